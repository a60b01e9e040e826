namespace WebCam.Tests
{
	public class ParamsTests
	{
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
