/*
 * Tests for the frame processing: the two sharpen filters, contrast limits and averaging, the knee
 * curve, the edge-light rings, grey balance and invert. A few tests watch the live camera until a
 * processed picture shows up. Most use Stopped and then run Harness.Process once, on a fresh
 * picture with a chosen previous frame. They read the result back from the shown picture, from the
 * static Form1.paramVal and Form1.Params, and from private fields. Harness puts that static state
 * back before each test, so values set here do not carry over.
 */
namespace WebCam.Tests
{
	public class ProcessingTests
	{
		/// <summary>
		/// Equal red, green and blue make one channel enough to check.
		/// </summary>
		static Color Grey(int v) => Color.FromArgb(v, v, v);

		/// <summary>
		/// A left-direction start with no processing checked, whose camera is then stopped, so that
		/// each test runs the processing once on pictures of its own; averaging frames are due.
		/// </summary>
		static Harness Stopped(int width = 64, int height = 48)
		{
			Harness h = new(Harness.Plain, Harness.Flat(width, height, Color.Gray));
			h.StopCamera();
			h.Get<CheckBox>("cbMitteln").Checked = true;
			// Second 11 stays clear of countdown second 4, at which averaging is skipped.
			h.Set("seccount", 11);
			h.Set("framecount", 0);
			return h;
		}

		[Fact]
		public void Sharpen_BothFiltersRaiseTheEdgeOfTheLivePicture()
		{
			// A step from 50 to 100 at x 32.
			using Harness h = new(Harness.Plain, Harness.Picture(64, 48, (x, y) => Grey(x < 32 ? 50 : 100)));
			h.Get<CheckBox>("cbSharpen1").Checked = true;
			// Waiting for the edge value first ensures that the filter has reached the view; Next
			// then takes a frame from after that.
			Harness.Until(() => h.Shown()!.GetPixel(32, 20).R == 200);
			Bitmap shown = h.Next();
			// The flat parts keep 50 and 100, while the two pixels at the step are pushed apart to
			// 0 and 200.
			Assert.Equal(new[] { 50, 0, 200, 100 }, new[] { 10, 31, 32, 50 }.Select(x => (int)shown.GetPixel(x, 20).R));
			h.Get<CheckBox>("cbSharpen1").Checked = false;
			h.Get<CheckBox>("cbSharpen2").Checked = true;
			// Waits until the first filter's 0 at the dark side of the step has gone from view.
			Harness.Until(() => h.Shown()!.GetPixel(31, 20).R != 0);
			shown = h.Next();
			Assert.True(shown.GetPixel(31, 20).R < 50 && shown.GetPixel(32, 20).R > 100);
			Assert.Equal(50, shown.GetPixel(5, 20).R);
		}

		[Fact]
		public void Sharpen1_Kernel_CentreTimesFiveLessFourNeighbours_Clamped()
		{
			Bitmap b = Harness.Picture(5, 5, (x, y) => Grey(x == 2 && y == 2 ? 60 : x == 3 && y == 3 ? 10 : 50));
			// The overload without further arguments runs the five-point kernel; the one with two
			// numbers runs the unsharp mask.
			ParallelSharpen.ApplyInPlace(b);
			// 5*60 - (50 + 50 + 50 + 10) = 140; the dark pixel gives 5*10 - 4*50 < 0.
			Assert.Equal(140, b.GetPixel(2, 2).R);
			Assert.Equal(0, b.GetPixel(3, 3).R);
			Assert.Equal(50, b.GetPixel(0, 0).R);
		}

		[Fact]
		public void Sharpen2_UnsharpMask_AddsTheDetailTimesStrengthTenths()
		{
			Bitmap b = Harness.Picture(8, 4, (x, y) => Grey(x < 4 ? 100 : 200));
			ParallelSharpen.ApplyInPlace(b, 1, 10);
			// Blurred across the step 110 and 189: 100 - 10 and 200 + 11.
			Assert.Equal(new[] { 100, 100, 100, 90, 211, 200, 200, 200 }, Enumerable.Range(0, 8).Select(x => (int)b.GetPixel(x, 1).R));
			b = Harness.Picture(8, 4, (x, y) => Grey(x < 4 ? 100 : 200));
			// With strength 0 no detail is added, so the pixel beside the step keeps 100.
			ParallelSharpen.ApplyInPlace(b, 1, 0);
			Assert.Equal(100, b.GetPixel(3, 1).R);
		}

		[Fact]
		public void Averaging_StretchesAndAveragesTheLivePicture()
		{
			using Harness h = new(Harness.Plain, Harness.Flat(64, 48, Grey(100)));
			h.Get<CheckBox>("cbMitteln").Checked = true;
			// Limits 15 and 129 from the histograms stretch 100 to 197, and the running mean
			// with the previous frame settles at 196.
			Harness.Until(() => h.Shown()!.GetPixel(32, 24).R == 196);
			// All channels are equal, so the red low limit and the blue high limit stand for all
			// six.
			Assert.Equal(15, h.Get<int>("minR"));
			Assert.Equal(129, h.Get<int>("maxB"));
			Assert.Equal(196, h.Next().GetPixel(0, 0).G);
		}

		[Fact]
		public void KneeCurve_HalvesTheDarkAndCompressesTheBright_MeanWithThePrevious()
		{
			using Harness h = Stopped();
			// The processing works in place, so each run takes a new picture.
			Bitmap bands() => Harness.Picture(64, 48, (x, y) => Grey(x < 20 ? 20 : x < 40 ? 100 : 255));
			// With ParMean 0 the previous frame plays no part: the bands come out as 11, 96 and
			// 247, not drawn toward 100.
			Form1.paramVal.ParMean = 0;
			Bitmap shown = h.Process(bands(), Harness.Flat(64, 48, Grey(100)));
			Assert.Equal(new[] { 11, 96, 247 }, new[] { 10, 30, 50 }.Select(x => (int)shown.GetPixel(x, 24).R));
			Form1.paramVal.ParMean = 1;
			// Limits of 0 and 255 take the stretch out. What remains is the knee curve averaged
			// with the grey 100 previous frame, for example 55 = (10 + 100) / 2 for the band of 20
			// halved to 10.
			h.Set("minR", 0); h.Set("minG", 0); h.Set("minB", 0);
			h.Set("maxR", 255); h.Set("maxG", 255); h.Set("maxB", 255);
			// Resetting framecount makes averaging due again for the second run.
			h.Set("framecount", 0);
			shown = h.Process(bands(), Harness.Flat(64, 48, Grey(100)));
			Assert.Equal(new[] { 55, 98, 173 }, new[] { 10, 30, 50 }.Select(x => (int)shown.GetPixel(x, 24).R));
		}

		[Fact]
		public void Limits_FromTheHistograms_OrFixedWhenDivBelowOne()
		{
			using Harness h = Stopped();
			Form1.paramVal.ParMean = 0;
			// 64x48 with Div 128 lets 24 pixels lie beyond each limit: 30 at 5 and 30 at 250.
			Bitmap b() => Harness.Picture(64, 48, (x, y) => Grey(y == 0 && x < 30 ? 5 : y == 1 && x < 30 ? 250 : 100));
			h.Process(b(), Harness.Flat(64, 48, Grey(100)));
			// More than 24 pixels lie at 5 and at 250, so each limit lands one level beyond them:
			// 4 and 251 in every channel.
			Assert.Equal(new[] { 4, 4, 4, 251, 251, 251 }, new[] { "minR", "minG", "minB", "maxR", "maxG", "maxB" }.Select(h.Get<int>));
			// (100 - 4) stretched by 255 / 247 and less half the knee.
			h.Set("framecount", 0);
			Assert.Equal(95, h.Process(b(), Harness.Flat(64, 48, Grey(100))).GetPixel(40, 30).R);
			Assert.Equal((4 + 4 + 4) / 3, Form1.paramVal.ParKontrastHmin);
			Assert.Equal(251, Form1.paramVal.ParKontrastHmax);
			// A divisor of 0 ignores the histograms. The fixed limits 50 and 150 drive the
			// stretch, and the measured limits read back as the full 0 and 255.
			Form1.paramVal.ParKontrastDiv = 0;
			Form1.paramVal.ParKontrastHmin = 50;
			Form1.paramVal.ParKontrastHmax = 150;
			h.Set("framecount", 0);
			Assert.Equal(127, h.Process(b(), Harness.Flat(64, 48, Grey(100))).GetPixel(40, 30).R);
			Assert.Equal(new[] { 0, 255 }, new[] { "minR", "maxB" }.Select(h.Get<int>));
		}

		[Fact]
		public void EdgeLight_FallingRingsBrightenTheCorners()
		{
			using Harness h = Stopped();
			Form1.paramVal.ParMean = 0;
			// The chained assignment makes all three channels share one array; Harness gives each
			// test fresh arrays.
			Form1.Params.parRingR = Form1.Params.parRingG = Form1.Params.parRingB = [192, 176, 160, 144, 192];
			Bitmap shown = h.Process(Harness.Flat(64, 48, Grey(100)), Harness.Flat(64, 48, Grey(100)));
			// A corner lies at distance 128, where the divisor is 255 - 73 = 182; the centre keeps 255.
			Assert.Equal(141, shown.GetPixel(0, 0).R);
			Assert.Equal(96, shown.GetPixel(32, 24).R);
		}

		[Fact]
		public void Auto_MeasuredRingMeansReplaceTheRings_AfterGreyBalance()
		{
			using Harness h = Stopped(640, 480);
			// The frame covers the whole picture, so the ring means are measured from the flat
			// colour 90, 120, 150.
			Form1.paramVal.ParAuto = true;
			Form1.paramVal.ParFrame = [0, 0, 640, 480];
			h.Process(Harness.Flat(640, 480, Color.FromArgb(90, 120, 150)), Harness.Flat(640, 480, Color.Gray));
			// GrayBal 1 pulls each mean half way to their average 120.
			Assert.Equal(new[] { 105, 105, 105, 105 }, Form1.Params.parRingR.Take(4));
			Assert.Equal(new[] { 120, 120, 120, 120 }, Form1.Params.parRingG.Take(4));
			Assert.Equal(new[] { 135, 135, 135, 135 }, Form1.Params.parRingB.Take(4));
		}

		[Fact]
		public void GrayBal_PullsTheMeansTowardTheirAverage()
		{
			using Harness h = Stopped();
			object[] means = [200L, 180L, 160L];
			// Passing the array itself as the argument list lets Invoke return the changed means
			// in it. With 1, each mean moves half way to 180, so 200 becomes 190 and 160 becomes
			// 170. With 0, all of them become 180.
			Form1.paramVal.ParGrayBal = 1;
			h.Call("GrayBal", means);
			Assert.Equal(new object[] { 190L, 180L, 170L }, means);
			means = [200L, 180L, 160L];
			Form1.paramVal.ParGrayBal = 0;
			h.Call("GrayBal", means);
			Assert.Equal(new object[] { 180L, 180L, 180L }, means);
		}

		[Fact]
		public void Averaging_IsSkippedAtCountdownSecond4_AndResetWhenFramesChange()
		{
			using Harness h = Stopped();
			Form1.paramVal.ParMean = 0;
			// At countdown second 4 averaging is skipped, so a flat 100 shows unchanged. With
			// averaging, the same input shows 96, as the last run below proves.
			h.Set("seccount", 4);
			Assert.Equal(100, h.Process(Harness.Flat(64, 48, Grey(100)), Harness.Flat(64, 48, Grey(100))).GetPixel(5, 5).R);
			h.Set("seccount", 11);
			// A stored frame difference of 20 counts as changed frames. The mean count is then
			// reset and this frame passes as 100, and the following run averages again.
			h.Set("meancount", 8);
			h.Set("rgbdif", 20L);
			Assert.Equal(100, h.Process(Harness.Flat(64, 48, Grey(100)), Harness.Flat(64, 48, Grey(100))).GetPixel(5, 5).R);
			Assert.Equal(0, h.Get<int>("meancount"));
			Assert.Equal(96, h.Process(Harness.Flat(64, 48, Grey(100)), Harness.Flat(64, 48, Grey(100))).GetPixel(5, 5).R);
		}

		[Fact]
		public void Invert_TurnsEachColourByteAround_BothWindowsInStep()
		{
			using Harness h = new(Harness.Plain, Harness.Flat(64, 48, Color.FromArgb(10, 100, 200)));
			h.Get<CheckBox>("cbInvert").Checked = true;
			Harness.Until(() => h.Shown()!.GetPixel(5, 5).R == 245);
			Assert.Equal(Color.FromArgb(245, 155, 55).ToArgb(), h.Next().GetPixel(5, 5).ToArgb());
			h.Get<Button>("btParams").PerformClick();
			// The parameter window has its own invert box, kept in step with the main one:
			// clearing it clears the main box and ParInvert.
			CheckBox paramsInvert = (CheckBox)Form1.pf!.Controls["cbInvert"];
			Assert.True(paramsInvert.Checked);
			paramsInvert.Checked = false;
			Assert.False(h.Get<CheckBox>("cbInvert").Checked);
			Assert.False(Form1.paramVal.ParInvert);
			Harness.Until(() => h.Shown()!.GetPixel(5, 5).R == 10);
		}
	}
}
