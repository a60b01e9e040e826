// Small working replacement for AForge.Imaging.Filters.Invert, which no registry serves here.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace AForge.Imaging.Filters
{
    public class Invert
    {
        /// <summary>
        /// Turns each colour byte v of the picture into 255 - v.
        /// </summary>
        public void ApplyInPlace(Bitmap image)
        {
            Rectangle all = new(0, 0, image.Width, image.Height);
            BitmapData data = image.LockBits(all, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            int rowBytes = image.Width * 3;
            byte[] row = new byte[rowBytes];
            for (int y = 0; y < image.Height; y++)
            {
                IntPtr start = data.Scan0 + y * data.Stride;
                Marshal.Copy(start, row, 0, rowBytes);
                for (int i = 0; i < rowBytes; i++) row[i] = (byte)(255 - row[i]);
                Marshal.Copy(row, 0, start, rowBytes);
            }
            image.UnlockBits(data);
        }
    }
}
