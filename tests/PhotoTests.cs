namespace WebCam.Tests
{
	public class PhotoTests
	{
		[Fact]
		public void Photo_CountsDown_ClickSkipsAhead_ShotIsSavedAndFrozen_ClickReturnsToLive()
		{
			using Harness h = new(Harness.Plain, Harness.Picture(64, 48, (x, y) => x < 32 ? Color.Red : Color.Blue));
			Button foto = h.Get<Button>("btFoto");
			foto.PerformClick();
			// The first click starts the countdown; seeing "5" means one second has been counted,
			// and no shot may have been saved yet.
			Harness.Until(() => foto.Text == "5");
			Assert.False(File.Exists(Path.Combine(h.Dir, "temp.png")));
			// A click during the countdown takes the shot on the next tick.
			foto.PerformClick();
			// The 1500 ms bound is well short of the seconds still left on the countdown, so this
			// passes only if the second click brings the shot forward.
			Harness.Until(() => h.Get<bool>("isfoto"), 1500);
			// Plain turns nothing, so the saved shot keeps the camera's 64x48 size and its red
			// left and blue right halves.
			using (Bitmap saved = new(Path.Combine(h.Dir, "temp.png")))
			{
				Assert.Equal(new Size(64, 48), saved.Size);
				Assert.Equal(Color.Red.ToArgb(), saved.GetPixel(10, 10).ToArgb());
				Assert.Equal(Color.Blue.ToArgb(), saved.GetPixel(50, 10).ToArgb());
			}
			// The camera now films green, but the shot stays until a click returns to live view.
			Harness.Flat(64, 48, Color.Lime).Save(Path.Combine(h.Dir, "cams", "new.png"));
			File.Copy(Path.Combine(h.Dir, "cams", "new.png"), Path.Combine(h.Dir, "cams", "cam0.png"), true);
			h.Set("dorestart", true);
			Harness.Pump(500);
			// New frames still arrive, as Next proves, but the frozen shot stays in view.
			Assert.Equal(Color.Red.ToArgb(), h.Next().GetPixel(10, 10).ToArgb());
			foto.PerformClick();
			Harness.Until(() => h.Shown()!.GetPixel(10, 10).ToArgb() == Color.Lime.ToArgb());
			Assert.False(h.Get<bool>("isfoto"));
		}

		[Fact]
		public void Countdown_ShowsFiveToOne_ThenShootsAtSix()
		{
			using Harness h = new(Harness.Plain, Harness.Flat(64, 48, Color.Gray));
			// With the camera stopped, only the direct calls below move the countdown on.
			h.StopCamera();
			Button foto = h.Get<Button>("btFoto");
			foto.PerformClick();
			Assert.Equal(0, h.Get<int>("seccount"));
			var texts = new List<string>();
			for (int second = 1; second <= 6; second++)
			{
				// Putting the millisecond counter just short of a second makes each direct tick
				// finish one second, whatever the timer's interval is.
				h.Set("mscount", 980);
				h.Call("Timer1_Tick", null, EventArgs.Empty);
				texts.Add(foto.Text);
			}
			// The sixth second blanks the button text and sets dofoto, which asks for the shot.
			Assert.Equal(new[] { "5", "4", "3", "2", "1", " " }, texts);
			Assert.True(h.Get<bool>("dofoto"));
			// Later seconds do nothing more.
			h.Set("dofoto", false);
			h.Set("mscount", 980);
			h.Call("Timer1_Tick", null, EventArgs.Empty);
			Assert.False(h.Get<bool>("dofoto"));
		}

		[Fact]
		public void Help_WithoutAnleitungPdf_SaysTheHelpFileWasNotFound()
		{
			using Harness h = new(Harness.Plain, Harness.Flat(64, 48, Color.Gray));
			string? said = null;
			// The message box blocks inside the button click, so a timer polls for the second
			// window. It reads the box's text and cancels it, which lets PerformClick return.
			System.Windows.Forms.Timer timer = new() { Interval = 200 };
			timer.Tick += (s, e) =>
			{
				Form? window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != h.Form);
				if (window == null) return;
				timer.Stop();
				said = window.Controls[0].Text;
				window.DialogResult = DialogResult.Cancel;
			};
			timer.Start();
			h.Get<Button>("btHelp").PerformClick();
			Assert.Equal("Help-Datei \nnicht gefunden!", said);
		}

		[Fact]
		public void DarkMode_TogglesAndIsSavedAtOnce()
		{
			using Harness h = new(Harness.Plain, Harness.Flat(64, 48, Color.Gray));
			string ini = Path.Combine(h.Dir, Form1.ininame);
			h.Get<Button>("btParams").PerformClick();
			// The parameter window is opened first, so the test sees that one toggle colours both
			// windows and rewrites the settings file before anything is closed.
			h.Get<Button>("btnDrakMode").PerformClick();
			Assert.Equal(Color.FromArgb(40, 40, 40).ToArgb(), h.Form.BackColor.ToArgb());
			Assert.Equal(Color.FromArgb(40, 40, 40).ToArgb(), Form1.pf!.BackColor.ToArgb());
			Assert.Contains("darkmode = true", File.ReadAllLines(ini));
			h.Get<Button>("btnDrakMode").PerformClick();
			Assert.Equal(SystemColors.Control.ToArgb(), h.Form.BackColor.ToArgb());
			Assert.Equal(SystemColors.Control.ToArgb(), Form1.pf!.BackColor.ToArgb());
			Assert.Contains("darkmode = false", File.ReadAllLines(ini));
		}

		[Fact]
		public void OpenTempPng_IsRenamedFirstAndShownFrozen()
		{
			using Harness h = new(null, Harness.Picture(64, 48, (x, y) => Color.FromArgb(0, 0, 0)));
			Harness.Picture(48, 64, (x, y) => Color.FromArgb(255, 255, 255)).Save(Path.Combine(h.Dir, "temp.png"));
			// The first dialog opens temp.png; the second answers the save dialog that renames it
			// to kept.png.
			Harness.Answer("temp.png", "kept.png");
			h.Call("ptOpenPic_Click", null, EventArgs.Empty);
			Assert.False(File.Exists(Path.Combine(h.Dir, "temp.png")));
			Assert.True(File.Exists(Path.Combine(h.Dir, "kept.png")));
			Assert.Equal(Path.Combine(h.Dir, "kept.png"), h.Get<string>("fotoname"));
			// The opened picture, not turned, stands in for the black live frames.
			Bitmap shown = h.Next();
			Assert.Equal(new Size(48, 64), shown.Size);
			// A white pixel can only come from the opened picture, since the camera films black.
			Assert.Equal(Color.White.ToArgb(), shown.GetPixel(30, 20).ToArgb());
		}
	}
}
