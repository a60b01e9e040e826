/*
 * Tests the view's zoom buttons, zoom wheel, zoom hint and panning through a Harness that builds
 * the form over a flat gray frame and raises protected mouse handlers by name. Each test sets
 * radio buttons or raises events, waits with Settled or Until for the picture to reach a scale,
 * then checks the picture box size, location or checked button.
 */
namespace WebCam.Tests
{
	public class ViewTests
	{
		/// <summary>
		/// Raises the wheel handler on the variable zoom field at (5,5); a delta of 120 is one
		/// notch up and -120 one notch down.
		/// </summary>
		static void Wheel(Harness h, int delta) =>
			Harness.Raise(h.Get<RadioButton>("RbZoomVar"), "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 5, 5, delta));

		[Fact]
		public void Zoom_ButtonsSetTheScaleOfTheTurnedPicture()
		{
			using Harness h = new(null, Harness.Flat(64, 48, Color.Gray));
			PictureBox pic = h.Get<PictureBox>("pic");
			h.Get<RadioButton>("rbZoom2").Checked = true;
			h.Settled(2f);
			// The 64x48 frame at 2x gives 96x128, so width and height swap.
			Assert.Equal(new Size(96, 128), pic.Size);
			h.Get<RadioButton>("rbZoom1").Checked = true;
			h.Settled(1f);
			Assert.Equal(new Size(48, 64), pic.Size);
			h.Get<RadioButton>("RbZoomVar").Text = "1.4";
			h.Get<RadioButton>("RbZoomVar").Checked = true;
			h.Settled(1.4f);
			// 48*1.4 = 67.2 and 64*1.4 = 89.6 both drop their fractions, giving 67x89.
			Assert.Equal(new Size(67, 89), pic.Size);
			// Fit: the whole picture fits the panel and fills one of its sides.
			h.Get<RadioButton>("rbZoomFit").Checked = true;
			// Waits until the picture has grown past its 2x width and dorestart is clear before
			// the panel is measured.
			Harness.Until(() => pic.Width > 96 && !h.Get<bool>("dorestart"));
			Size panel = h.Get<SplitContainer>("splitContainer1").Panel2.Size;
			Assert.True(pic.Width <= panel.Width && pic.Height <= panel.Height);
			// One side may fall a pixel short of the panel, to allow for rounding.
			Assert.True(pic.Width >= panel.Width - 1 || pic.Height >= panel.Height - 1);
		}

		[Fact]
		public void ZoomWheel_StepsBetweenFitAndFive()
		{
			using Harness h = new(null, Harness.Flat(64, 48, Color.Gray));
			RadioButton field = h.Get<RadioButton>("RbZoomVar");
			Wheel(h, 120);
			Assert.True(field.Checked);
			Assert.Equal("1.5", field.Text);
			Assert.Equal(1.5f, Form1.Params.varZoom);
			h.Settled(1.5f);
			field.Text = "1.1";
			// From 1.1, a notch down lands on the 1x button instead of the field.
			Wheel(h, -120);
			Assert.True(h.Get<RadioButton>("rbZoom1").Checked);
			field.Text = "1.9";
			Wheel(h, 120);
			Assert.True(h.Get<RadioButton>("rbZoom2").Checked);
			field.Text = "5.0";
			Wheel(h, 120);
			// At 5.0, a notch up leaves the value unchanged.
			Assert.Equal("5.0", field.Text);
			Assert.True(field.Checked);
			// Below 0.3 is fit, and up from fit is 1.
			field.Text = "0.3";
			Wheel(h, -120);
			Assert.True(h.Get<RadioButton>("rbZoomFit").Checked);
			Wheel(h, 120);
			Assert.True(h.Get<RadioButton>("rbZoom1").Checked);
			h.Settled(1f);
		}

		[Fact]
		public void ZoomHint_ShowsWhileTheMouseIsOverTheZoomGroup()
		{
			using Harness h = new(null, Harness.Flat(64, 48, Color.Gray));
			Label hint = h.Get<Label>("lblZoomTooltip");
			foreach (string name in new[] { "gbZoom", "RbZoomVar", "rbZoom1" })
			{
				Harness.Raise(h.Get<Control>(name), "OnMouseEnter", EventArgs.Empty);
				Assert.True(hint.Visible);
				Harness.Raise(h.Get<Control>(name), "OnMouseLeave", EventArgs.Empty);
				Assert.False(hint.Visible);
			}
		}

		static Point Drag(Harness h)
		{
			PictureBox pic = h.Get<PictureBox>("pic");
			Point before = pic.Location;
			Harness.Raise(pic, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
			Harness.Raise(pic, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 30, 50, 0));
			Harness.Raise(pic, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 30, 50, 0));
			// This move happens after release, so it must not pan; only the held move from (10,10)
			// to (30,50) counts, giving (20,40).
			Harness.Raise(pic, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 90, 90, 0));
			return new Point(pic.Left - before.X, pic.Top - before.Y);
		}

		[Fact]
		public void Pan_DragsThePicture_NotInFitModeNorWithParametersOpen()
		{
			using Harness h = new(null, Harness.Flat(640, 480, Color.Gray));
			Assert.Equal(Point.Empty, Drag(h));
			h.Get<RadioButton>("rbZoom2").Checked = true;
			h.Settled(2f);
			Assert.Equal(new Point(20, 40), Drag(h));
			// With the parameters opened, the same 2x drag must leave the picture still.
			h.Get<Button>("btParams").PerformClick();
			h.Get<RadioButton>("rbZoom2").Checked = true;
			h.Settled(2f);
			Assert.Equal(Point.Empty, Drag(h));
		}
	}
}
