namespace WebCam.Tests
{
	public class ParamsTests
	{
		static NumericUpDown Field(string name) => (NumericUpDown)Form1.pf!.Controls[name];

		[Fact]
		public void ParamsWindow_SetsTheValues_DrawsTheFrame_RefreshesEachSecond()
		{
			using Harness h = new("[UI]\nsharpen = false\n", Harness.Flat(640, 480, Color.FromArgb(100, 100, 100)));
			h.Get<RadioButton>("rbZoom1").Checked = true;
			h.Settled(1f);
			h.Get<Button>("btParams").PerformClick();
			Assert.NotNull(Form1.pf);
			Assert.True(h.Get<RadioButton>("rbZoomFit").Checked);
			Harness.Until(() => h.Get<float>("zoom") != 1f && !h.Get<bool>("dorestart"));
			Assert.True(Form1.paramVal.ParOpt);
			Assert.Equal(0, Form1.paramVal.ParMean);
			Assert.Equal(32, Field("udKnick").Value);
			// The top direction turns the camera to 480x640, and the frame is its inner 80 %.
			Harness.Until(() => Field("udRandlichtXmax").Value == 432 && Field("udRandlichtYmax").Value == 576);
			Field("udKnick").Value = 40;
			Field("udLimDiv").Value = 200;
			Field("udGrayBal").Value = 3;
			Field("udRandlichtR0").Value = 150;
			Field("udRandlichtB3").Value = 120;
			Field("udSharpen2a").Value = 2;
			Field("udSharpen2b").Value = 9;
			Field("udFindDif").Value = 30;
			Field("udRandlichtXmin").Value = 100;
			Field("udRandlichtYmin").Value = 50;
			Assert.Equal((40, 200, 3, 30), (Form1.paramVal.ParKnick, Form1.paramVal.ParKontrastDiv, Form1.paramVal.ParGrayBal, Form1.paramVal.ParFindDif));
			Assert.Equal((150, 120), (Form1.Params.parRingR[0], Form1.Params.parRingB[3]));
			Assert.Equal(new[] { 2, 9 }, Form1.Params.parSharp2);
			Assert.Equal(new[] { 100, 50, 432, 576 }, Form1.paramVal.ParFrame);
			// The frame is drawn into the averaged picture as a 4 px border.
			Color border = Color.FromArgb(255, 128, 128);
			Harness.Until(() => h.Shown()!.GetPixel(200, 52).ToArgb() == border.ToArgb());
			Bitmap shown = h.Next();
			Assert.Equal(border.ToArgb(), shown.GetPixel(101, 300).ToArgb());
			Assert.NotEqual(border.ToArgb(), shown.GetPixel(200, 60).ToArgb());
			// Each second the window shows the contrast limits that the averaging measured,
			// and with Auto the measured ring means.
			Harness.Until(() => Field("udKontrastHmin").Value == 15 && Field("udKontrastHmax").Value == 129, 3000);
			((CheckBox)Form1.pf!.Controls["cbAuto"]).Checked = true;
			Harness.Until(() => Field("udRandlichtR0").Value == 100 && Field("udRandlichtB3").Value == 100, 3000);
			Form1.pf!.Close();
			Assert.Null(Form1.pf);
			Assert.False(Form1.paramVal.ParOpt);
			Assert.Equal(1, Form1.paramVal.ParMean);
		}

		[Fact]
		public void Find_SetsTheFrameAtTheFirstStepOutFromTheCentre_OrAtTheEnds()
		{
			using Harness h = new(Harness.Plain, Harness.Flat(640, 480, Color.Gray));
			h.StopCamera();
			h.Get<Button>("btParams").PerformClick();
			((CheckBox)Form1.pf!.Controls["cbFind"]).Checked = true;
			Assert.True(Form1.paramVal.ParFind);
			Assert.True(h.Get<CheckBox>("cbMitteln").Checked);
			// Find stays on when the window closes; closed, it draws no frame into the picture.
			Form1.pf!.Close();
			h.Set("seccount", 11);
			// A white page from 200,120 to 439,359 on black; its edge blocks lie one block inside.
			Bitmap page() => Harness.Picture(640, 480, (x, y) => x >= 200 && x < 440 && y >= 120 && y < 360 ? Color.White : Color.Black);
			h.Process(page(), Harness.Flat(640, 480, Color.Gray));
			Assert.Equal(new[] { 240, 160, 400, 320 }, Form1.paramVal.ParFrame);
			// No step is larger than FindDif 255: the frame ends at the last pixel of the last
			// whole block, and with the window open the worker draws it there and goes on.
			h.Get<Button>("btParams").PerformClick();
			Field("udFindDif").Value = 255;
			Bitmap shown = h.Process(page(), Harness.Flat(640, 480, Color.Gray));
			Assert.Equal(new[] { 81, 40, 639, 479 }, Form1.paramVal.ParFrame);
			Assert.Equal(Color.FromArgb(255, 128, 128).ToArgb(), shown.GetPixel(639, 240).ToArgb());
			Assert.False(h.Get<bool>("frameprocess"));
			Form1.pf!.Close();
		}

		[Fact]
		public void Profile_SaveWritesTheSettings_LoadReadsThem()
		{
			using Harness h = new(null, Harness.Flat(64, 48, Color.Gray));
			h.Get<Button>("btParams").PerformClick();
			Field("udKnick").Value = 40;
			Harness.Answer("profile.ini");
			((Button)Form1.pf!.Controls["btSave"]).PerformClick();
			string[] saved = File.ReadAllLines(Path.Combine(h.Dir, "profile.ini"));
			Assert.Contains("Knick = 40", saved);
			Assert.Contains("KontrastDiv = 128", saved);
			File.WriteAllText(Path.Combine(h.Dir, "other.ini"), "[UI]\ninvert = true\n[Camera]\nKnick = 20\nRandlichtG2 = 77\n");
			Harness.Answer("other.ini");
			((Button)Form1.pf!.Controls["btLoad"]).PerformClick();
			Assert.Equal(20, Form1.paramVal.ParKnick);
			Assert.Equal(77, Form1.Params.parRingG[2]);
			Assert.True(h.Get<CheckBox>("cbInvert").Checked);
			Form1.pf!.Close();
		}

		[Fact]
		public void ClickIntoPicture_SetsTheBoundsOfItsQuarter_DirectionLeft()
		{
			using Harness h = new(null, Harness.Picture(640, 480, (x, y) => Color.Gray));
			h.Get<Button>("btParams").PerformClick();
			h.Get<RadioButton>("rbLeft").Checked = true;
			h.Get<RadioButton>("rbZoom1").Checked = true;
			PictureBox pic = h.Get<PictureBox>("pic");
			Harness.Until(() => pic.Width == 640 && pic.Height == 480 && h.Get<float>("zoom") == 1f);
			Assert.Equal(new[] { 64, 48, 576, 432 }, Form1.paramVal.ParFrame);
			// Lower right quarter: Xmax and Ymax.
			Harness.Raise(pic, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 400, 300, 0));
			Assert.Equal(new[] { 64, 48, 400, 300 }, Form1.paramVal.ParFrame);
			// Upper left quarter: Xmin and Ymin.
			Harness.Raise(pic, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 200, 0));
			Assert.Equal(new[] { 100, 200, 400, 300 }, Form1.paramVal.ParFrame);
			Form1.pf!.Close();
		}
	}
}
