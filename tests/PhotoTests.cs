namespace WebCam.Tests
{
	public class PhotoTests
	{
		[Fact]
		public void OpenTempPng_IsRenamedFirstAndShownFrozen()
		{
			using Harness h = new(null, Harness.Picture(64, 48, (x, y) => Color.FromArgb(0, 0, 0)));
			Harness.Picture(48, 64, (x, y) => Color.FromArgb(255, 255, 255)).Save(Path.Combine(h.Dir, "temp.png"));
			Harness.Answer("temp.png", "kept.png");
			h.Call("ptOpenPic_Click", null, EventArgs.Empty);
			Assert.False(File.Exists(Path.Combine(h.Dir, "temp.png")));
			Assert.True(File.Exists(Path.Combine(h.Dir, "kept.png")));
			Assert.Equal(Path.Combine(h.Dir, "kept.png"), h.Get<string>("fotoname"));
			// The opened picture, not turned, stands in for the black live frames.
			Bitmap shown = h.Next();
			Assert.Equal(new Size(48, 64), shown.Size);
			Assert.Equal(Color.White.ToArgb(), shown.GetPixel(30, 20).ToArgb());
		}
	}
}
