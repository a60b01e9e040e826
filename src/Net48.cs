// Members that .NET Framework 4.8 lacks and no package fills, for the calls the program makes.
namespace WebCam
{
	public enum HighDpiMode { SystemAware }

	static class Net48
	{
		extension(Array)
		{
			public static void Fill<T>(T[] array, T value)
			{
				for (int i = 0; i < array.Length; i++) array[i] = value;
			}
		}

		extension(Application)
		{
			/// <summary>
			/// .NET Framework takes the DPI mode from the application manifest, so there is nothing
			/// to set at run time.
			/// </summary>
			public static void SetHighDpiMode(HighDpiMode mode) { }
		}
	}
}
