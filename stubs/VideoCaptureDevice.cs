// Stand-in for the camera (AForge.Video.DirectShow): a camera is a device, so each picture file
// in the folder named by WEBCAM_CAMERAS is listed as one camera that films that picture.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string monikerString)
        {
            MonikerString = monikerString;
            Name = Path.GetFileNameWithoutExtension(monikerString);
        }

        public string Name { get; }
        public string MonikerString { get; }
    }

    /// <summary>
    /// One camera for each .png, .jpg or .bmp file in the WEBCAM_CAMERAS folder, in name order;
    /// none when the variable is unset.
    /// </summary>
    public class FilterInfoCollection : ReadOnlyCollection<FilterInfo>
    {
        public FilterInfoCollection(Guid category) : base(Find()) { }

        private static IList<FilterInfo> Find()
        {
            string? folder = Environment.GetEnvironmentVariable("WEBCAM_CAMERAS");
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder)) return new List<FilterInfo>();
            string[] kinds = [".png", ".jpg", ".bmp"];
            return Directory.GetFiles(folder)
                .Where(f => kinds.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .OrderBy(f => f, StringComparer.Ordinal)
                .Select(f => new FilterInfo(Path.GetFullPath(f)))
                .ToList();
        }
    }

    public class VideoCapabilities
    {
        public VideoCapabilities(Size frameSize) => FrameSize = frameSize;

        public Size FrameSize { get; }
    }

    /// <summary>
    /// Films its picture: a background thread raises NewFrame with a fresh 24bpp copy about every
    /// 40 ms until SignalToStop.
    /// </summary>
    public class VideoCaptureDevice
    {
        private readonly string? source;
        private Thread? thread;
        private volatile bool stop;

        public VideoCaptureDevice() => VideoCapabilities = [];

        public VideoCaptureDevice(string deviceMoniker)
        {
            source = deviceMoniker;
            using Image picture = Image.FromFile(deviceMoniker);
            VideoCapabilities = [new VideoCapabilities(picture.Size)];
        }

        public event NewFrameEventHandler? NewFrame;

        public VideoCapabilities[] VideoCapabilities { get; }

        public VideoCapabilities? VideoResolution { get; set; }

        public bool IsRunning => thread != null && thread.IsAlive;

        public void Start()
        {
            if (source == null || IsRunning) return;
            stop = false;
            thread = new Thread(Film) { IsBackground = true };
            thread.Start();
        }

        public void SignalToStop() => stop = true;

        public void WaitForStop() => thread?.Join();

        private void Film()
        {
            using Bitmap picture = new(source!);
            Rectangle all = new(0, 0, picture.Width, picture.Height);
            while (!stop)
            {
                using (Bitmap frame = picture.Clone(all, PixelFormat.Format24bppRgb))
                {
                    NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
                }
                Thread.Sleep(40);
            }
        }
    }
}
