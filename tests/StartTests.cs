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
			Bitmap shown = h.Next();
			// Top turns the picture 90 degrees clockwise: its left half comes on top.
			Assert.Equal(new Size(100, 200), shown.Size);
			Assert.Equal(Red.ToArgb(), shown.GetPixel(50, 40).ToArgb());
			Assert.Equal(Blue.ToArgb(), shown.GetPixel(50, 160).ToArgb());
			Assert.Equal("cam0", h.Get<ComboBox>("cboCamera").Text);
		}
	}
}
