/*
 * Tests for how the program starts and how it is set up. They cover which camera is chosen, how
 * each direction turns the picture, how settings are read from WebCam.ini at start and written on
 * close, and what holds when keys or the file are missing. Each camera is a picture file that
 * Harness saves into its own folder. The camera's name is that file's name, so cam0, cam1 and so
 * on follow the order of the pictures passed in. Checks compare the shown picture's size and
 * marked pixels with the expected turn.
 */
namespace WebCam.Tests
{
	public class StartTests
	{
		static readonly Color Red = Color.FromArgb(255, 0, 0);
		static readonly Color Blue = Color.FromArgb(0, 0, 255);

		[Fact]
		public void Start_ShowsTheLivePictureTurnedForTop()
		{
			using Harness h = new(null, Harness.Picture(200, 100, (x, y) => x < 100 ? Red : Blue));
			// Next waits for a frame that arrives after the start.
			Bitmap shown = h.Next();
			// Top turns the picture 90 degrees clockwise: its left half comes on top.
			Assert.Equal(new Size(100, 200), shown.Size);
			Assert.Equal(Red.ToArgb(), shown.GetPixel(50, 40).ToArgb());
			Assert.Equal(Blue.ToArgb(), shown.GetPixel(50, 160).ToArgb());
			Assert.Equal("cam0", h.Get<ComboBox>("cboCamera").Text);
		}

		[Fact]
		public void Start_PicksTheWidestCamera_OrElseTheSavedOne()
		{
			// Harness saves the bitmaps to files, so both starts can use the same two objects.
			Bitmap narrow = Harness.Flat(64, 48, Red), wide = Harness.Flat(128, 96, Blue);
			using (Harness h = new(null, narrow, wide))
			{
				// With no settings file the wider cam1, 128 pixels wide, wins; turned for top it
				// shows as 96x128.
				Assert.Equal("cam1", h.Get<ComboBox>("cboCamera").Text);
				Assert.Equal(new Size(96, 128), h.Next().Size);
			}
			// {cams} becomes the cameras' folder, so the saved camera_ident names cam0. The saved
			// choice wins over the wider camera, and its 64x48 picture shows as 48x64.
			using (Harness h = new("[UI]\ncamera_ident = {cams}/cam0.png\n", narrow, wide))
			{
				Assert.Equal("cam0", h.Get<ComboBox>("cboCamera").Text);
				Assert.Equal(new Size(48, 64), h.Next().Size);
			}
		}

		[Fact]
		public void ChooseCamera_RestartsTheViewWithIt()
		{
			using Harness h = new(null, Harness.Flat(64, 48, Red), Harness.Flat(64, 48, Blue));
			Assert.Equal(Red.ToArgb(), h.Next().GetPixel(10, 10).ToArgb());
			// Picking the second entry restarts the view with the blue camera and stores its file
			// path as camera_ident.
			h.Get<ComboBox>("cboCamera").SelectedIndex = 1;
			Harness.Until(() => h.Shown()!.GetPixel(10, 10).ToArgb() == Blue.ToArgb());
			Assert.EndsWith("cam1.png", Form1.Params.camera_ident);
			// A click restarts the camera even when the choice stays.
			object camera = h.Get<object>("videoCaptureDevice");
			Harness.Raise(h.Get<ComboBox>("cboCamera"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
			Harness.Until(() => h.Get<object>("videoCaptureDevice") != camera);
			Assert.EndsWith("cam1.png", Form1.Params.camera_ident);
		}

		[Fact]
		public void Direction_TurnsThePicture()
		{
			// Red marks the top left corner of the camera picture.
			using Harness h = new(null, Harness.Picture(200, 100, (x, y) => x < 50 && y < 25 ? Red : Blue));
			// Left keeps the picture; right turns it half way round; top puts the red corner at
			// the top right and bottom puts it at the bottom left.
			var turns = new (string button, Size size, Point red)[]
			{
				("rbLeft", new Size(200, 100), new Point(10, 10)),
				("rbRight", new Size(200, 100), new Point(190, 90)),
				("rbTop", new Size(100, 200), new Point(90, 10)),
				("rbBottom", new Size(100, 200), new Point(10, 190)),
			};
			foreach (var (button, size, red) in turns)
			{
				h.Get<RadioButton>(button).Checked = true;
				// Frames turned for the previous direction may still be in view, so the test waits
				// for both the new size and the red corner.
				Harness.Until(() => h.Shown()!.Size == size && h.Shown()!.GetPixel(red.X, red.Y).ToArgb() == Red.ToArgb());
				Bitmap shown = h.Next();
				Assert.Equal(Red.ToArgb(), shown.GetPixel(red.X, red.Y).ToArgb());
				// The point mirrored through the centre must be blue, which tells a real turn from
				// a picture that is red all over.
				Assert.Equal(Blue.ToArgb(), shown.GetPixel(size.Width - 1 - red.X, size.Height - 1 - red.Y).ToArgb());
			}
		}

		[Fact]
		public void Settings_AreReadAtStartAndWrittenOnClose()
		{
			string ini = "[UI]\ndirection = left\ninvert = true\nsharpen = false\nmean = false\nvarZoom = 2.5\n"
				+ "[Camera]\nKnick = 40\nRandlichtR0 = 150\nRandlichtB3 = 99\n";
			using Harness h = new(ini, Harness.Flat(64, 48, Red));
			Assert.True(h.Get<RadioButton>("rbLeft").Checked);
			Assert.True(h.Get<CheckBox>("cbInvert").Checked);
			Assert.False(h.Get<CheckBox>("cbSharpen1").Checked);
			Assert.False(h.Get<CheckBox>("cbMitteln").Checked);
			// The zoom value read from the file appears as the text of the variable zoom button.
			Assert.Equal("2.5", h.Get<RadioButton>("RbZoomVar").Text);
			Assert.Equal(40, Form1.paramVal.ParKnick);
			Assert.Equal(150, Form1.Params.parRingR[0]);
			Assert.Equal(99, Form1.Params.parRingB[3]);
			h.Get<RadioButton>("rbBottom").Checked = true;
			Form1.paramVal.ParKnick = 48;
			// A frame is let through after the change of direction before the form closes and
			// writes the file.
			h.Next();
			h.Form.Close();
			string[] written = File.ReadAllLines(Path.Combine(h.Dir, Form1.ininame));
			// KontrastDiv is absent from this file but written as 256, the value a missing key
			// takes.
			foreach (string line in new[] { "direction = bottom", "invert = true", "varZoom = 2.5", "Knick = 48", "RandlichtR0 = 150", "RandlichtB3 = 99", "KontrastDiv = 256" })
				Assert.Contains(line, written);
		}

		[Fact]
		public void Settings_MissingKeysTakeDefaults_NoFileKeepsBuiltIns()
		{
			// An empty file leaves every key missing: sharpen 1 and averaging come on, sharpen 2
			// stays off, the direction is top, and the divisor and FindDif take 256 and 16.
			using (Harness h = new("", Harness.Flat(64, 48, Red)))
			{
				Assert.True(h.Get<CheckBox>("cbSharpen1").Checked);
				Assert.True(h.Get<CheckBox>("cbMitteln").Checked);
				Assert.False(h.Get<CheckBox>("cbSharpen2").Checked);
				Assert.True(h.Get<RadioButton>("rbTop").Checked);
				Assert.Equal(256, Form1.paramVal.ParKontrastDiv);
				Assert.Equal(16, Form1.paramVal.ParFindDif);
			}
			// With no file at all the built-in values stay: both boxes off and a divisor of 128.
			using (Harness h = new(null, Harness.Flat(64, 48, Red)))
			{
				Assert.False(h.Get<CheckBox>("cbSharpen1").Checked);
				Assert.False(h.Get<CheckBox>("cbMitteln").Checked);
				Assert.Equal(128, Form1.paramVal.ParKontrastDiv);
			}
		}
	}
}
