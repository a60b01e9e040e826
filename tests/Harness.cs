using System.Reflection;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebCam.Tests
{
	/// <summary>
	/// Starts Form1 as Program.Main does, in a working folder of its own, with the stand-in camera
	/// filming the pictures the test makes (cam0.png, cam1.png, ... in name order). {cams} in the
	/// WebCam.ini text stands for their folder.
	/// </summary>
	sealed class Harness : IDisposable
	{
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
		/// <summary>
		/// A WebCam.ini that turns the picture not at all and checks no processing.
		/// </summary>
		public const string Plain = "[UI]\ndirection = left\nsharpen = false\nmean = false\n";

		public readonly string Dir;
		public readonly Form1 Form;

		public Harness(string? ini, params Bitmap[] cameras)
		{
			Dir = Path.Combine(Path.GetTempPath(), "webcam-test-" + Guid.NewGuid().ToString("N"));
			string cams = Path.Combine(Dir, "cams");
			Directory.CreateDirectory(cams);
			for (int i = 0; i < cameras.Length; i++)
				cameras[i].Save(Path.Combine(cams, $"cam{i}.png"));
			if (ini != null) File.WriteAllText(Path.Combine(Dir, Form1.ininame), ini.Replace("{cams}", cams));
			Directory.SetCurrentDirectory(Dir);
			Environment.SetEnvironmentVariable("WEBCAM_CAMERAS", cams);
			// Mono's file dialogs without a folder of their own start in the desktop folder.
			Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Dir);
			// Static state of an earlier test is set back to what a new program has.
			Form1.paramVal = new();
			Form1.pf = null;
			Form1.Params.camera_ident = "";
			Form1.Params.varZoom = 1.4f;
			Form1.Params.parRingR = [192, 192, 192, 192, 192];
			Form1.Params.parRingG = [192, 192, 192, 192, 192];
			Form1.Params.parRingB = [192, 192, 192, 192, 192];
			Form1.Params.parSharp2 = [4, 6];
			foreach (string flag in new[] { "dorestart", "dozoom", "restarted" })
				typeof(Form1).GetField(flag, All)!.SetValue(null, false);
			// A control touched off the thread that made it throws, as under a debugger on Windows.
			Control.CheckForIllegalCrossThreadCalls = true;
			Form = new Form1();
			Form.Show();
			if (cameras.Length > 0) Until(() => Shown() != null);
		}

		public T Get<T>(string name) => (T)typeof(Form1).GetField(name, All)!.GetValue(Form)!;

		public void Set(string name, object? value) => typeof(Form1).GetField(name, All)!.SetValue(Form, value);

		public object? Call(string name, params object?[] args) => typeof(Form1).GetMethod(name, All)!.Invoke(Form, args);

		/// <summary>
		/// Stops the timer, so that no restart brings the camera back, and the camera, and waits for
		/// the frame in work: no live frame comes between after this.
		/// </summary>
		public void StopCamera()
		{
			Get<System.Windows.Forms.Timer>("timer1").Stop();
			Call("StopVideo", Get<AForge.Video.DirectShow.VideoCaptureDevice>("videoCaptureDevice"));
			Until(() => !Get<bool>("frameprocess"));
		}

		/// <summary>
		/// Runs the frame processing once, as the worker does, on frame with previous as the last
		/// processed frame; returns the picture shown then. The camera must be stopped.
		/// </summary>
		public Bitmap Process(Bitmap frame, Bitmap? previous)
		{
			Set("img", frame);
			Set("imgc", previous);
			Set("img2", null);
			Call("VideoCaptureDevice_NewFrame2", null, null);
			Until(() => Get<PictureBox>("pic").Image == frame);
			return Shown()!;
		}

		/// <summary>
		/// Raises an event of a control through its own On... method, as a user's action does.
		/// </summary>
		public static void Raise(Control control, string method, EventArgs e) =>
			typeof(Control).GetMethod(method, All)!.Invoke(control, [e]);

		static System.Windows.Forms.Timer? timer;

		/// <summary>
		/// Answers the next file dialogs, one name each, as a user types it and presses Open or Save.
		/// </summary>
		public static void Answer(params string[] names)
		{
			Queue<string> queue = new(names);
			Form? seen = null;
			int ticks = 0;
			timer = new() { Interval = 200 };
			timer.Tick += (s, e) =>
			{
				Form? dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
				// Mono's dialog deadlocks when it closes while it still makes its thumbnails, so
				// the answer comes after the dialog has stood for a while.
				if (dialog != seen) { seen = dialog; return; }
				if (dialog == null || ++ticks % 4 != 0) return;
				dialog.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = queue.Dequeue();
				dialog.Controls.OfType<Button>().First(b => b.Text is "Open" or "Save").PerformClick();
				if (queue.Count == 0) timer!.Stop();
			};
			timer.Start();
		}

		/// <summary>
		/// Handles the window messages until done or ms have passed.
		/// </summary>
		static void Wait(Func<bool> done, int ms)
		{
			var watch = System.Diagnostics.Stopwatch.StartNew();
			while (!done() && watch.ElapsedMilliseconds < ms)
			{
				Application.DoEvents();
				Thread.Sleep(5);
			}
		}

		public static void Pump(int ms) => Wait(() => false, ms);

		public static void Until(Func<bool> done, int ms = 8000)
		{
			Wait(done, ms);
			Assert.True(done(), "timed out");
		}

		/// <summary>
		/// Waits until the view has restarted with the given zoom.
		/// </summary>
		public void Settled(float zoom) => Until(() => Get<float>("zoom") == zoom && !Get<bool>("dorestart"));

		/// <summary>
		/// A copy of the picture that pic shows now, or null.
		/// </summary>
		public Bitmap? Shown()
		{
			Image? image = Get<PictureBox>("pic").Image;
			return image == null ? null : new Bitmap(image);
		}

		/// <summary>
		/// Waits for a picture from a frame that arrives after this call.
		/// </summary>
		public Bitmap Next()
		{
			Image? old = Get<PictureBox>("pic").Image;
			Until(() => Get<PictureBox>("pic").Image != old);
			Pump(100);
			return Shown()!;
		}

		public void Dispose()
		{
			timer?.Stop();
			foreach (Form open in Application.OpenForms.Cast<Form>().Reverse().ToList())
				open.Close();
			Form.Dispose();
			Pump(50);
			Directory.SetCurrentDirectory(Path.GetTempPath());
			try { Directory.Delete(Dir, true); } catch (IOException) { }
		}

		public static Bitmap Flat(int width, int height, Color color)
		{
			Bitmap b = new(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			using Graphics g = Graphics.FromImage(b);
			g.Clear(color);
			return b;
		}

		/// <summary>
		/// A picture of the given size whose pixels come from f(x, y).
		/// </summary>
		public static Bitmap Picture(int width, int height, Func<int, int, Color> f)
		{
			Bitmap b = new(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
					b.SetPixel(x, y, f(x, y));
			return b;
		}
	}
}
