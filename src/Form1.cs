/*
 * Shows a live DirectShow webcam picture through AForge, rotated to one of four directions,
 * corrected and zoomable, with a timed snapshot and settings kept in WebCam.ini. Load probes the
 * cameras and reads the ini. After that, UI handlers mostly raise flags, and timer1's tick runs
 * Restart on the UI thread to build or relayout the capture and drives the snapshot countdown.
 * Each frame arrives on the capture thread, is rotated and cloned, and is then processed on a pool
 * task, which hands the bitmap to pic by BeginInvoke. The static paramVal, the ini data and the
 * frame bitmaps are shared across these threads, and _lock guards the countdown counters and the
 * photo swap.
 */
using AForge.Imaging.Filters;
using AForge.Video;
using AForge.Video.DirectShow;
using IniParser;
using IniParser.Model;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

// ReSharper disable AccessToModifiedClosure

namespace WebCam
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Set first thing in Form1_Load. The static getIniData reaches the controls through it, so
		/// getIniData must not run before Load.
		/// </summary>
		public static Form1? mainForm;
		/// <summary>
		/// Only one parameter window is opened from here; a second click brings the existing one to
		/// the front.
		/// </summary>
		public static FormParams? pf = null;
		/// <summary>
		/// This is a static field, not a property, so setter calls such as paramVal.ParKnick = 32
		/// change the stored value in place rather than a copy.
		/// </summary>
		public static Params paramVal = new();
		/// <summary>
		/// Restart requests: dorestart makes the next timer tick call Restart, restarted keeps the
		/// tick from calling it again until it returns, and dozoom makes Restart only redo zoom and
		/// layout on the running device instead of stopping and recreating it.
		/// </summary>
		private static bool dorestart = false;
		private static bool dozoom = false;
		private static bool restarted = false;
		private FilterInfoCollection? filterInfoCollection;
		private VideoCaptureDevice? videoCaptureDevice;
		private static readonly FileIniDataParser parser = new();
		private const string tempfilename = "temp.png";
		/// <summary>
		/// img is the frame being processed and then shown. img2 is the bitmap shown before it,
		/// disposed once the new one is on screen. imgc is a copy of the last processed frame,
		/// which the next frame is averaged and compared with. imgp is the stored photo that
		/// replaces live frames while isfoto is set.
		/// </summary>
		private Bitmap? img = null;
		private Bitmap? img2 = null;
		private Bitmap? imgc = null;
		private Bitmap? imgp = null;
		/// <summary>
		/// isfoto means a photo is shown instead of live video; dofoto means the next processed
		/// frame is saved as the photo.
		/// </summary>
		private bool isfoto = false;
		private bool dofoto = false;
		/// <summary>
		/// Countdown clock advanced by Timer1_Tick: mscount adds 20 per tick, and every 1000 moves
		/// seccount on by one. A seccount of 0 starts the countdown, 6 takes the photo, and
		/// anything higher leaves the button idle.
		/// </summary>
		private int mscount = 0;
		private int seccount = 10;
		private string fotoname = tempfilename;
		/// <summary>
		/// True from the moment a frame is taken until its processing task ends. Frames arriving
		/// meanwhile are dropped, so at most one frame is processed at a time.
		/// </summary>
		private bool frameprocess = false;
		/// <summary>
		/// Cycles 0 to 3. The histogram and ring-sampling pass runs when it is 0, which is every
		/// fourth processed frame, or on every frame while ParOpt is set.
		/// </summary>
		private int framecount = 0;
		/// <summary>
		/// Per-channel contrast bounds taken from the histograms after each processed frame and
		/// used for the next one. They are reset to 0 and 255 whenever processing is skipped.
		/// </summary>
		private int minR = 0;
		private int minG = 0;
		private int minB = 0;
		private int maxR = 255;
		private int maxG = 255;
		private int maxB = 255;
		private int[] histR = new int[256];
		private int[] histG = new int[256];
		private int[] histB = new int[256];
		/// <summary>
		/// meancount counts processed frames in a row. rgbdif is the mean absolute byte difference
		/// between a processed frame and the one before, taken from the last histogram pass.
		/// Processing goes on while fewer than 8 frames were done or the difference stays below 20.
		/// </summary>
		private int meancount = 0;
		private long rgbdif = 0;
		public const string ininame = "WebCam.ini";
		/// <summary>
		/// Holds the ini contents. getIniData must have filled it before the first frame, because
		/// the frame handler writes the direction into it.
		/// </summary>
		private static IniData data;
		private readonly object _lock = new object();
		/// <summary>
		/// pLocX/pLocY is the view centre as an offset from the picture centre, in unzoomed frame
		/// pixels; pPX/pPY is the panel size Restart saw last.
		/// </summary>
		int pLocX, pLocY;  // Aktuelle Ansichtszentrum
		int pPX, pPY;
		/// <summary>
		/// Size of the capture frame before rotation. These defaults stay until a device reports
		/// its resolution.
		/// </summary>
		int vwidth = 1024;
		int vheight = 768;
		float zoom = 1.0f;

		public Form1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Euclidean length of (x, y), truncated to int; for example, (3, 4) gives 5 and (320, 240)
		/// gives 400.
		/// </summary>
		private static int diagonal(int x, int y) => (int)Math.Sqrt((x * x) + (y * y));

		/// <summary>
		/// Only raises the flag; the restart itself happens on the next timer tick. With a running
		/// device, it first clears the frame's left and first-row entries.
		/// </summary>
		private void DoRestart(object? sender, EventArgs e)
		{
			if (videoCaptureDevice != null && videoCaptureDevice.IsRunning)
			{
				paramVal.ParFrame[0] = 0;
				paramVal.ParFrame[1] = 0;
			}
			dorestart = true;
		}

		/// <summary>
		/// Blocks until the capture thread has stopped, then scrolls the panel back to its origin
		/// and puts pic at the top left corner.
		/// </summary>
		protected void StopVideo(VideoCaptureDevice videoCaptureDevice)
		{
			if (videoCaptureDevice != null && videoCaptureDevice.IsRunning)
			{
				videoCaptureDevice.SignalToStop();
				videoCaptureDevice.WaitForStop();
				splitContainer1.Panel2.AutoScrollPosition = new Point(0, 0);
				pic.Left = 0;
				pic.Top = 0;
			}
		}

		/// <summary>
		/// Handles Panel2 resizes and is also called from Load and from camera selection. It
		/// recentres the view and requests a restart, but only once a device object exists. The
		/// camera probe in Load keeps the device null between selections, so the probe starts
		/// nothing.
		/// </summary>
		private void Button1_Click(object? sender, EventArgs? e)
		{
			pLocX = 0;
			pLocY = 0;
			if (videoCaptureDevice != null)
			{
				DoRestart(sender, e);
			}
		}

		/// <summary>
		/// CheckedChanged fires both for the button losing the check and for the one gaining it;
		/// only the checked one acts. Its text, such as "2" or "F", is copied into RbZoomVar, whose
		/// text Restart reads as the factor, and dozoom keeps the running camera.
		/// </summary>
		private void ReZoom(object? sender, EventArgs e)
		{
			if (((RadioButton?)sender)!.Checked)
			{
				RbZoomVar.Text = ((RadioButton?)sender)!.Text;
				DoRestart(sender, e);
				dozoom = true;
			}
		}

		/// <summary>
		/// Runs on the UI thread from Timer1_Tick. It remembers the view centre, stops the device
		/// unless only the zoom changed, and selects the saved camera. It then opens that camera at
		/// its widest resolution and sets the zoom, picture size, default frame and scroll
		/// position.
		/// </summary>
		private void Restart(object? sender, EventArgs e)
		{
			// Keeps Timer1_Tick from calling Restart again until the flags are cleared at the end.
			restarted = true;
			pPX = splitContainer1.Panel2.Width;
			pPY = splitContainer1.Panel2.Height;
			if (videoCaptureDevice != null && videoCaptureDevice.IsRunning)
			{
				// Centre of pic relative to the panel centre, scaled back to frame pixels.
				// Example: at zoom 2, pic spans -648 to 1912 in a 1264-wide panel, so its centre
				// 632 minus 632 gives 0; moved 200 pixels further left, it gives -100.
				pLocX = (int)(((pic.Left+ pic.Right) / 2 - pPX / 2)/ zoom);
				pLocY = (int)(((pic.Top + pic.Bottom) / 2 - pPY / 2) / zoom);
				if (!dozoom)
				{
					StopVideo(videoCaptureDevice);
				}
				splitContainer1.Panel2.AutoScrollPosition = new Point(0, 0);
			}
			// Selecting a different index raises CboCamera_SelectedIndexChanged, which resets the
			// view centre and requests another restart; that request is cleared at the end of this
			// method. An ident that is no longer present is dropped, and the current selection is
			// used.
			if (Params.camera_ident != "")
			{
				bool f1 = false;
				for (int d = 0; d < filterInfoCollection!.Count; d++)
				{
					if (Params.camera_ident == filterInfoCollection![d].MonikerString)
					{
						cboCamera.SelectedIndex = d;
						f1 = true;
						break;
					}
				}
				if (!f1) Params.camera_ident = "";
			}
			if (!dozoom)
			{
				videoCaptureDevice = new VideoCaptureDevice(filterInfoCollection![cboCamera.SelectedIndex].MonikerString);
				videoCaptureDevice.NewFrame += VideoCaptureDevice_NewFrame;
				try
				{
					// Picks the capability with the widest frame, with res0 holding "width;index";
					// ties keep the first. A failure leaves the device at its default resolution, and the
					// view at the last frame size (1024x768 at first).
					if (videoCaptureDevice.VideoCapabilities.Length != 0)
					{
						// Example: capability widths 640, 1280, 1280 give "640;0", then "1280;1",
						// and the third does not replace it, so index 1 is used.
						string res0 = "0;0";
						for (int d = 0; d < videoCaptureDevice.VideoCapabilities.Length; d++)
						{
							if (videoCaptureDevice.VideoCapabilities[d].FrameSize.Width > Convert.ToInt32(res0.Split(';')[0]))
							{
								res0 = videoCaptureDevice.VideoCapabilities[d].FrameSize.Width + ";" + d;
							}
						}
						videoCaptureDevice.VideoResolution = videoCaptureDevice.VideoCapabilities[Convert.ToInt32(res0.Split(';')[1])];
					}
				}
				catch { }
				videoCaptureDevice.Start();
			}
			// VideoResolution stays null when it could not be set, which keeps the previous size.
			// During a zoom-only restart, the running device keeps its size.
			vwidth = videoCaptureDevice.VideoResolution?.FrameSize.Width ?? vwidth;
			vheight = videoCaptureDevice.VideoResolution?.FrameSize.Height ?? vheight;
			// Fit: left and right show the frame unrotated or turned 180 degrees, so its width
			// fills the panel width. Top and bottom turn it 90 or 270 degrees, so its width runs
			// along the panel height. The smaller scale wins. Example: a 1264x940 panel and a
			// 1280x720 frame shown top give 1264/720 = 1.76 and 940/1280 = 0.73, so zoom is 0.73.
			if (rbZoomFit.Checked || RbZoomVar.Text == "F")
			{
				float s1; float s2;
				if (rbRight.Checked || rbLeft.Checked)
				{
					s1 = (float)pPX / vwidth;
					s2 = (float)pPY / vheight;
				}
				else
				{
					s1 = (float)pPX / vheight;
					s2 = (float)pPY / vwidth;
				}
				if (s1 > s2) zoom = s2;
				else zoom = s1;
				pLocX = 0;
				pLocY = 0;
				pic.Left = 0;
				pic.Top =0;
			}
			else
			{
				zoom = float.Parse(RbZoomVar.Text);
			}
			// Sizes pic to the zoomed, possibly rotated frame and resets the frame to the inner
			// area from one tenth to nine tenths of each side. For a 720-wide rotated picture,
			// that is columns 72 to 648.
			if (rbRight.Checked || rbLeft.Checked)
			{
				pic.Width = (int)(vwidth * zoom);
				pic.Height = (int)(vheight * zoom);
				paramVal.ParFrame[2] = vwidth * 9 / 10;
				paramVal.ParFrame[3] = vheight * 9 / 10;
				paramVal.ParFrame[0] = vwidth / 10;
				paramVal.ParFrame[1] = vheight / 10;
			}
			else
			{
				pic.Height = (int)(vwidth * zoom);
				pic.Width = (int)(vheight * zoom);
				paramVal.ParFrame[2] = vheight * 9 / 10;
				paramVal.ParFrame[3] = vwidth * 9 / 10;
				paramVal.ParFrame[0] = vheight / 10;
				paramVal.ParFrame[1] = vwidth / 10;				
			}
			// Scrolls so that the remembered centre lands mid-panel. Example: pic 2560 wide in a
			// 1264 panel with pLocX 0 gives neu_x = 632 - 1280 = -648, so the panel scrolls 648
			// pixels and the picture is centred.
			int neu_x = (int)((pLocX * zoom) + (pPX / 2) - (pic.Width / 2));
			int neu_y = (int)((pLocY * zoom) + (pPY / 2) - (pic.Height / 2));
			splitContainer1.Panel2.AutoScrollPosition = new Point(-neu_x, -neu_y);
			dorestart = false;
			restarted = false;
			dozoom = false;
			// A framecount of 0 makes the next processed frame rebuild the histograms.
			framecount = 0;
		}

		/// <summary>
		/// Runs on the capture thread for each frame, and frames are dropped while one is in
		/// process. The frame is rotated in place to the chosen direction and cloned into img, or
		/// the stored photo is cloned instead. The previous img moves to img2 for disposal after
		/// display, and frameprocess stays set until the pool task finishes.
		/// </summary>
		private void VideoCaptureDevice_NewFrame(object? sender, NewFrameEventArgs eventArgs)
		{
			if (frameprocess) return;
			frameprocess = true;
			if (rbLeft.Checked)
			{
				data["UI"]["direction"] = "left";
			}
			if (rbRight.Checked)
			{
				data["UI"]["direction"] = "right";
				eventArgs.Frame.RotateFlip(RotateFlipType.Rotate180FlipNone);
			}
			if (rbTop.Checked)
			{
				data["UI"]["direction"] = "top";
				eventArgs.Frame.RotateFlip(RotateFlipType.Rotate90FlipNone);
			}
			if (rbBottom.Checked)
			{
				data["UI"]["direction"] = "bottom";
				eventArgs.Frame.RotateFlip(RotateFlipType.Rotate270FlipNone);
			}
			img2 = img;
			if (!isfoto || imgp == null)
				img = (Bitmap)eventArgs.Frame.Clone();
			else
				img = (Bitmap)imgp.Clone();
			void task_process() => VideoCaptureDevice_NewFrame2(sender, eventArgs);
			_ = Task.Run(task_process);
		}

		/// <summary>
		/// Pulls each channel average toward the common mean, with weight ParGrayBal for the old
		/// value and 1 for the mean. Example: with ParGrayBal 1, the values 200, 150, 100 have mean
		/// 150 and become 175, 150, 125. ParGrayBal 0 makes all three equal the mean.
		/// </summary>
		private void GrayBal(ref long mr, ref long mg, ref long mb)
		{
			int fac_old = paramVal.ParGrayBal; int fac_new = fac_old + 1;
			long gmean = (mr + mg + mb) / 3;
			mr = (mr * fac_old + gmean) / fac_new;
			mg = (mg * fac_old + gmean) / fac_new;
			mb = (mb * fac_old + gmean) / fac_new;
		}

        /// <summary>
        /// Processes img on a pool thread: ring light correction, contrast stretch, optional
        /// averaging with the previous processed frame, histogram and ring sampling, and frame
        /// finding with an outline. Then come the snapshot, sharpening, inversion and display. The
        /// per-pixel work runs only when averaging is on, a previous frame of equal size exists,
        /// and seccount is neither 4 nor 10. Otherwise the bounds are reset and the frame goes on
        /// uncorrected.
        /// </summary>
        private void VideoCaptureDevice_NewFrame2(object? sender, NewFrameEventArgs eventArgs)
		{
			int secc;
			lock (_lock)
			{
				secc = seccount;
			}
			int lim21dif = 20;
			int lim32dif = 20;
			int lim43dif = 20;
			if (cbMitteln.Checked && imgc != null && imgc.Width == img.Width && imgc.Height == img.Height && secc != 4 && secc != 10)
			{
				// A change too big for averaging, seen after 8 frames, skips one frame and resets
				// meancount and rgbdif, so the next frame starts over.
				if (meancount < 8 || rgbdif < 20)
				{
					Rectangle imagesize = new(0, 0, img.Width, img.Height); // Bereich definieren (gesamtes Bild)
					// Both bitmaps are locked as 24 bits per pixel, where bytes come in blue,
					// green, red order; hence col 0 below is blue and col 2 is red. Pixel offsets
					// are computed as x*3 + y*width*3.
					BitmapData imgData = img.LockBits(imagesize, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb); // BitmapData von img holen
					BitmapData imgcData = imgc.LockBits(imagesize, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb); // BitmapData von imgc holen
					IntPtr ptr = imgData.Scan0; // Zugriff auf Pixel
					int size = Math.Abs(imgData.Stride) * img.Height; // Pufferlänge
					byte[] rgbValues = new byte[size];
					IntPtr ptrm = imgcData.Scan0;
					byte[] rgbValuesm = new byte[size];
					Marshal.Copy(ptr, rgbValues, 0, size); // Pixeldaten aus Speicher kopieren
					Marshal.Copy(ptrm, rgbValuesm, 0, size);
					int v; //Graustufe des aktuellen Pixels
					int mvt = 0; //normierter Abstand vom Mittelpunkt (0..128)
					int x; //Spalte des aktuellen Pixels
					int y; //Zeile des aktuellen Pixels
					int am; //Abstand aktueller vom mittelpunkt
					int z = 0; //Gruppe des aktuellen Pixels (0..3)
					int ringf = 0; //Randlichtfaktor des aktuellen Pixels
					// maxC2fac scales a value so that the full range becomes 255 + Knick before
					// the dark part is halved; with Knick 32, it is 287*255 = 73185.
					int maxC2 = paramVal.ParKnick; //nrSBKnick
					int maxC22 = maxC2 / 2;
					int maxC2fac = (paramVal.ParKnick + 255) * 255;
					int imgh2 = rgbValues.Length / 2;
					int imgw3 = img.Width * 3;
					// Ring factor for the pixel's distance z, which runs from 0 at the centre to
					// about 128 in the corners. The factor is 255 below 36, then falls linearly by
					// the ring differences across 36-56, 56-76 and beyond 76, and never goes below
					// 31. Example: ring levels 192, 172, 152, 132 and z 66 give f = 20 + 10*20/20
					// = 30, so the factor is 225. Equal levels keep 255 everywhere.
					int setf(int rc01dif, int rc02dif, int rc12dif, int rc23dif)
					{
						int f;
						if (z < 36) f = 0;
						else if (z < 56) f = (z - 36) * rc01dif / lim21dif;
						else if (z < 76) f = rc01dif + (z - 56) * rc12dif / lim32dif;
						else f = rc02dif + (z - 76) * rc23dif / lim43dif;
						if (f > 224) f = 224;
						return 255 - f;
					}
					// Stretches v from minC..minC+difC to 0..255+Knick, raised by 255 over the
					// ring factor, then bends the curve. Values up to Knick are halved, higher
					// ones lose Knick/2, and anything beyond 255-Knick has its excess halved,
					// capped at 255. Example with Knick 32, no ring loss and full range: 20
					// becomes 22, then 11; 100 becomes 112, then 96; 250 becomes 281, then 265,
					// then 244.
					void calcv(int minC, int difC)
					{
						v = (v - minC) * maxC2fac / ringf / difC;
						if (v <= maxC2)
						{
							v /= 2;
							if (v < 0) { v = 0; return; }
						}
						else
						{
							if (v > maxC2)
							{
								v -= maxC22;
								if ((v) > (255 - maxC2))
								{
									v -= (v - (255 - maxC2)) / 2;
									if (v > 255) v = 255;
								}
							}
						}
					}
					// Paints one pixel of the frame outline with blue 128, green 128 and red 255.
					void setrgb(int xn, int yn)
					{
						int i = xn * 3 + yn * imgw3;
						rgbValues[i] = 128;
						rgbValues[i + 1] = 128;
						rgbValues[i + 2] = 255;
					}
					int imgw2 = img.Width / 2;
					// Half the image diagonal, so that mvt = distance*128/maxdist reaches about
					// 128 in a corner; for 640x480, maxdist is 400.
					int maxdist = diagonal(img.Width, img.Height) / 2;
					bool lclAuto = paramVal.ParAuto;
					int[] ringr = Params.parRingR;
					int[] ringg = Params.parRingG;
					int[] ringb = Params.parRingB;
					int rc01dif = ringr[0] - ringr[1];
					int rc02dif = ringr[0] - ringr[2];
					int rc12dif = ringr[1] - ringr[2];
					int rc23dif = ringr[2] - ringr[3];
					int gc01dif = ringg[0] - ringg[1];
					int gc02dif = ringg[0] - ringg[2];
					int gc12dif = ringg[1] - ringg[2];
					int gc23dif = ringg[2] - ringg[3];
					int bc01dif = ringb[0] - ringb[1];
					int bc02dif = ringb[0] - ringb[2];
					int bc12dif = ringb[1] - ringb[2];
					int bc23dif = ringb[2] - ringb[3];
					// The frame shrunk by 5 pixels on each side bounds the ring sampling; the
					// outline is drawn on the unshrunk frame below.
					int left_x = paramVal.ParFrame[0] + 5;
					int down_y = paramVal.ParFrame[1] + 5;
					int right_x = paramVal.ParFrame[2] - 5;
					int top_y = paramVal.ParFrame[3] - 5;
					int[] cnt_sbz = new int[5];
					long[] cnt_sbr = new long[5];
					long[] cnt_sbg = new long[5];
					long[] cnt_sbb = new long[5];
					// A divisor below 1 switches to the fixed bounds ParKontrastHmin/Hmax for all
					// channels. Otherwise the automatic bounds are averaged over the channels and
					// written back into those two fields.
					int teiler = paramVal.ParKontrastDiv;
					if (teiler < 1)
					{
						minR = paramVal.ParKontrastHmin;
						maxR = paramVal.ParKontrastHmax;
						minG = minR;
						maxG = maxR;
						minB = minG;
						maxB = maxG;
					}
					else
					{
						paramVal.ParKontrastHmin = (minR + minG + minB) / 3;
						paramVal.ParKontrastHmax = (maxR + maxG + maxB) / 3;
					}
					int dr = maxR - minR;
					int dg = maxG - minG;
					int db = maxB - minB;
					int blocklim = paramVal.ParFindDif;
					int left_xs = paramVal.ParFrame[0];
					int down_ys = paramVal.ParFrame[1];
					int right_xs = paramVal.ParFrame[2];
					int top_ys = paramVal.ParFrame[3];
					bool issbz = false;
					// Full pass: refills the histograms from the raw values and sums raw values at
					// the exact ring distances 36, 56, 76 and 96 inside the shrunk frame. It also
					// measures the change against the previous frame.
					if (paramVal.ParOpt || framecount == 0)
					{
						Array.Fill(histR, 0);
						Array.Fill(histG, 0);
						Array.Fill(histB, 0);
						for (int i = 0; i < rgbValues.Length; i++)
						{
							int col = i % 3;
							v = rgbValues[i]; //Grauwert des Pixels
							if (col == 0)
							{
								// Distance from the image centre: the row comes from the byte's
								// distance to the buffer middle, the column from its position in
								// the row. Example for 640x480 at the first pixel: y = 460800/1920
								// = 240, x = 320, am = 400, mvt = 128.
								y = Math.Abs(imgh2 - i) / imgw3; //Pixelzeile des Pixels
								x = Math.Abs(imgw2 - i / 3 % img.Width); //Pixelspalte des Pixels
								int pxb = i / imgw3;
								int pxa = (i / 3) % img.Width;
								// issbz is computed once per pixel, at its blue byte, and reused
								// for the green and red bytes.
								issbz = pxa >= left_x && pxa <= right_x && pxb >= down_y && pxb <= top_y;
								am = diagonal(x, y);
								mvt = am * 128 / maxdist;
							}
							z = mvt;
							// k 0 to 3 picks the ring for a pixel exactly at that distance; 4
							// collects all other pixels and is not averaged.
							int k = 4;
							if (z == 36) k = 0;
							else if (z == 56) k = 1;
							else if (z == 76) k = 2;
							else if (z == 96) k = 3;
							if (col == 0)
							{
								ringf = setf(bc01dif, bc02dif, bc12dif, bc23dif);
								histB[v]++;
								if (issbz)
								{
									cnt_sbb[k] += v;
									// The pixel count is kept on the blue byte only, so each pixel
									// counts once for all three channel sums.
									cnt_sbz[k]++;
								}
								calcv(minB, db);
							}
							if (col == 1)
							{
								ringf = setf(gc01dif, gc02dif, gc12dif, gc23dif);
								histG[v]++;
								if (issbz)
									cnt_sbg[k] += v;
								calcv(minG, dg);
							}
							if (col == 2)
							{
								ringf = setf(rc01dif, rc02dif, rc12dif, rc23dif);
								histR[v]++;
								if (issbz)
									cnt_sbr[k] += v;
								calcv(minR, dr);
							}
							// rgbdif adds each byte's change against the previous processed frame.
							// With ParMean 1, the output byte is the average of the two, which
							// smooths noise over time.
							rgbdif += Math.Abs(v - rgbValuesm[i]);
							if (paramVal.ParMean == 1)
								rgbValues[i] = (byte)((v + rgbValuesm[i]) / 2);
							else
								rgbValues[i] = (byte)v;
						}
						// Ring averages: a ring with no samples takes the average of the ring
						// before it, and then each ring is pulled toward gray. With ParAuto set,
						// these become the ring levels setf uses from the next frame on, and they
						// are saved to the ini.
						rgbdif /= rgbValues.Length;
						if (cnt_sbz[0] > 0) { cnt_sbr[0] /= cnt_sbz[0]; cnt_sbg[0] /= cnt_sbz[0]; cnt_sbb[0] /= cnt_sbz[0]; }
						if (cnt_sbz[1] > 0) { cnt_sbr[1] /= cnt_sbz[1]; cnt_sbg[1] /= cnt_sbz[1]; cnt_sbb[1] /= cnt_sbz[1]; }
						else { cnt_sbr[1] = cnt_sbr[0]; cnt_sbg[1] = cnt_sbg[0]; cnt_sbb[1] = cnt_sbb[0]; }
						if (cnt_sbz[2] > 0) { cnt_sbr[2] /= cnt_sbz[2]; cnt_sbg[2] /= cnt_sbz[2]; cnt_sbb[2] /= cnt_sbz[2]; }
						else { cnt_sbr[2] = cnt_sbr[1]; cnt_sbg[2] = cnt_sbg[1]; cnt_sbb[2] = cnt_sbb[1]; }
						if (cnt_sbz[3] > 0) { cnt_sbr[3] /= cnt_sbz[3]; cnt_sbg[3] /= cnt_sbz[3]; cnt_sbb[3] /= cnt_sbz[3]; }
						else { cnt_sbr[3] = cnt_sbr[2]; cnt_sbg[3] = cnt_sbg[2]; cnt_sbb[3] = cnt_sbb[2]; }
						GrayBal(ref cnt_sbr[0], ref cnt_sbg[0], ref cnt_sbb[0]);
						GrayBal(ref cnt_sbr[1], ref cnt_sbg[1], ref cnt_sbb[1]);
						GrayBal(ref cnt_sbr[2], ref cnt_sbg[2], ref cnt_sbb[2]);
						GrayBal(ref cnt_sbr[3], ref cnt_sbg[3], ref cnt_sbb[3]);
						if (lclAuto)
						{
							for (int ring = 0; ring < 4; ring++)
							{
								Params.parRingR[ring] = (int)cnt_sbr[ring];
								Params.parRingG[ring] = (int)cnt_sbg[ring];
								Params.parRingB[ring] = (int)cnt_sbb[ring];
							}
						}
					}
					else
					{
						// Light pass for the other frames: the same correction with the bounds and
						// ring levels already known, but no histograms or sampling. A shown photo
						// is not averaged here.
						for (int i = 0; i < rgbValues.Length; i++)
						{
							int col = i % 3;
							v = rgbValues[i]; //Grauwert des Pixels
							if (col == 0)
							{
								y = Math.Abs(imgh2 - i) / imgw3; //Pixelzeile des Pixels
								x = Math.Abs(imgw2 - i / 3 % img.Width); //Pixelspalte des Pixels
								am = diagonal(x, y);
								mvt = am * 128 / maxdist;
							}
							z = mvt;
							if (col == 0)
							{
								ringf = setf(bc01dif, bc02dif, bc12dif, bc23dif);
								calcv(minB, db);
							}
							if (col == 1)
							{
								ringf = setf(gc01dif, gc02dif, gc12dif, gc23dif);
								calcv(minG, dg);
							}
							if (col == 2)
							{
								ringf = setf(rc01dif, rc02dif, rc12dif, rc23dif);
								calcv(minR, dr);
							}
							if (paramVal.ParMean == 1 && !isfoto)
								rgbValues[i] = (byte)((v + rgbValuesm[i]) / 2);
							else
								rgbValues[i] = (byte)v;
						}
					}
					// Frame finding: 40x40 blocks along the middle row and the middle column are
					// rated by brightness. Each edge is placed at the first jump of more than
					// ParFindDif between the neighbours of a block, searching from the centre
					// outward.
					if (paramVal.ParFind)
					{   //wichtige Variablen: left_x, down_y, top_y, right_x
						int imgw = img.Width;
						int imgh = img.Height;
						int blockcnt = 400;
						int blackcnt = 25;
						int[] blockvalC = new int[256];
						int blockanz = imgw / 40 + 1;
						int[] blockvalx = new int[blockanz];            // Position Maximum Histogramm der Grauwerte auf der x-Achse in 40er Breite
						int[] blackvalx = new int[blockanz];            // Position Minimum Histogramm der Grauwerte auf der x-Achse in 40er Breite
						// Gray level of pixel (x, y) from the processed bytes, as the mean of its
						// three channels.
						int blockwert(int x, int y)                     //	x ist die Spalte , y die Zeile ; Abfrage der Graustufe des Pixels [x,y]
						{                                               //  ohne if, das sollte schneller sein
							int pos = x * 3 + y * imgw3;
							return (rgbValues[pos] + rgbValues[pos + 1] + rgbValues[pos + 2]) / 3;
						}
						///=======================  finde blockvalx, blackvalx  ========================
						void getBlockX(int x, int y)
						{
							// Scanning the block's 256-level histogram from the top, blockvalx
							// gets the level at which 400 of the 1600 pixels are reached, which is
							// the brightness of the brightest quarter. Scanning from the bottom,
							// blackvalx gets the level at which 25 pixels are reached. A level
							// that is never reached keeps the 0 set before the scan.
							Array.Fill(blockvalC!, 0);
							for (int s = x; s < x + 40; s++)
								for (int z = y; z < y + 40; z++)
									blockvalC[blockwert(s, z)]++;
							int k = 0;
							for (int p = 255; p > 0; p--)
							{
								k += blockvalC[p];
								if (k >= blockcnt)
								{
									blockvalx[x / 40] = p;
									p = 0;
								}
							}
							k = 0;
							for (int p = 0; p <= 255; p++)
							{
								k += blockvalC[p];
								if (k >= blackcnt)
								{
									blackvalx[x / 40] = p;
									p = 256;
								}
							}
						}
						///===========================================================
						// Finde blockvaly, blackvaly
						int blockanzy = imgh / 40 + 1;
						int[] blockvaly = new int[blockanzy];            // Position Maximum Histogramm der Grauwerte auf der y-Achse in 40er Breite
						int[] blackvaly = new int[blockanzy];            // Position Minimum Histogramm der Grauwerte auf der y-Achse in 40er Breite
						// Same rating as getBlockX, for blocks down a column, stored by row.
						void getBlockY(int x, int y)
						{
							Array.Fill(blockvalC!, 0);
							for (int s = x; s < x + 40; s++)
								for (int z = y; z < y + 40; z++)
									blockvalC[blockwert(s, z)]++;
							int k = 0;
							for (int p = 255; p > 0; p--)
							{
								k += blockvalC[p];
								if (k >= blockcnt)
								{
									blockvaly[y / 40] = p;
									p = 0;
								}
							}
							k = 0;
							for (int p = 0; p <= 255; p++)
							{
								k += blockvalC[p];
								if (k >= blackcnt)
								{
									blackvaly[y / 40] = p;
									p = 256;
								}
							}
						}
						///===========================================================
						Array.Fill(blockvalx, 0);
						Array.Fill(blackvalx, 0);
						// Blocks are taken every 40 pixels across the vertical middle while a
						// whole block fits.
						int ycs = (imgh - 40) / 2;
						for (int xs = 0; xs < imgw - 40; xs += 40)
						{
							getBlockX(xs, ycs);
						}
						// Left edge: going leftward from the centre block, the first block whose
						// right neighbour outshines its left neighbour by more than blocklim puts
						// the edge at the start of that right neighbour. Example with levels 20,
						// 20, 20, 20, 120, 125, 125 and so on, and blocklim 16: the first hit is i
						// = 4 (125 - 20), so the edge is column 200. With no hit, the edge becomes
						// 81.
						for (int i = blockanz / 2; i > 0; i--)
						{
							if (blockvalx[i + 1] - blockvalx[i - 1] > blocklim)
							{
								paramVal.ParFrame[0] = (i + 1) * 40;
								break;
							}
							else
							{
								if (i == 1)
									paramVal.ParFrame[0] = (i + 1) * 40 + 1;
							}
						}
						// Right edge: the mirror search rightward puts the edge at the start of
						// the block where brightness drops. With no hit, it becomes the last pixel
						// of block blockanz-2.
						for (int i = blockanz / 2; i < blockanz - 1; i++)
						{
							if (blockvalx[i - 1] - blockvalx[i + 1] > blocklim)
							{
								paramVal.ParFrame[2] = i * 40;
								break;
							}
							else
							{
								if (i == blockanz - 2)
									paramVal.ParFrame[2] = (i + 1) * 40 - 1;
							}
						}
						int xxs = (imgw - 40) / 2;
						Array.Fill(blockvaly, 0);
						Array.Fill(blackvaly, 0);
						for (int ys = 0; ys < imgh - 40; ys += 40)
						{
							getBlockY(xxs, ys);
						}
						// The first and last rows are found the same way along the middle column.
						// With no hit, they become 40 and the last pixel of block blockanzy-2.
						for (int i = blockanzy / 2; i > 0; i--)
						{
							if (blockvaly[i + 1] - blockvaly[i - 1] > blocklim)
							{
								paramVal.ParFrame[1] = (i + 1) * 40;
								break;
							}
							else
							{
								if (i == 1)
									paramVal.ParFrame[1] = i * 40;
							}
						}
						for (int i = blockanzy / 2; i < blockanzy - 1; i++)
						{
							if (blockvaly[i - 1] - blockvaly[i + 1] > blocklim)
							{
								paramVal.ParFrame[3] = i * 40;
								break;
							}
							else
							{
								if (i == blockanzy - 2)
									paramVal.ParFrame[3] = (i + 1) * 40 - 1;
							}
						}
						left_xs = paramVal.ParFrame[0]; down_ys = paramVal.ParFrame[1];
						right_xs = paramVal.ParFrame[2]; top_ys = paramVal.ParFrame[3];
					}
					// While ParOpt is on, a 4-pixel outline is painted inside the frame edges,
					// which Pic_MouseDown then moves.
					if (paramVal.ParOpt)
					{
						for (int xr = left_xs; xr < right_xs; xr++)
						{
							for (int yr = down_ys; yr < down_ys + 4; yr++)
							{
								setrgb(xr, yr);
							}
							for (int yr = top_ys; yr > top_ys - 4; yr--)
							{
								setrgb(xr, yr);
							}
						}
						for (int yr = down_ys; yr < top_ys; yr++)
						{
							for (int xr = left_xs; xr < left_xs + 4; xr++)
							{
								setrgb(xr, yr);
							}
							for (int xr = right_xs; xr > right_xs - 4; xr--)
							{
								setrgb(xr, yr);
							}
						}
					}
					// The buffer is written back before unlocking, since all the work so far has
					// only touched the copy.
					Marshal.Copy(rgbValues, 0, ptr, size); // Pixeldaten zurück in Speicher kopieren
					img.UnlockBits(imgData); // BitmapData von img freigeben
					imgc.UnlockBits(imgcData); //BitmapData von imgc freigeben
					int minh = 0; int mint = 0; int mind = 0;
					minR = 0; minG = 0; minB = 0;
					int ha;
					// Bounds for the next frame: ha is the pixel count divided by ParKontrastDiv.
					// Each bound is the farthest level whose cumulative count from its end is
					// still below ha, with the low bound limited to 0-15 and the high bound to
					// 129-255. Example: 640x480 with divisor 256 gives ha = 1200. A divisor of 0
					// or less keeps 0 and 255.
					if (paramVal.ParKontrastDiv > 0) //teiler
						ha = img.Width * img.Height / paramVal.ParKontrastDiv;
					else
						ha = 0;
					for (int i = 0; i < 16; i++)
					{
						minh += histR[i];
						mint += histG[i];
						mind += histB[i];
						if (minh < ha) minR = i;
						if (mint < ha) minG = i;
						if (mind < ha) minB = i;
					}
					minh = 0; mint = 0; mind = 0;
					maxR = 255; maxG = 255; maxB = 255;
					for (int i = 255; i > 128; i--)
					{
						minh += histR[i];
						mint += histG[i];
						mind += histB[i];
						if (minh < ha) maxR = i;
						if (mint < ha) maxG = i;
						if (mind < ha) maxB = i;
					}
					meancount++;
				}
				else
				{
					minR = 0; minG = 0; minB = 0;
					maxR = 255; maxG = 255; maxB = 255;
					meancount = 0; rgbdif = 0;
				}
			}
			else
			{
				minR = 0; minG = 0; minB = 0;
				maxR = 255; maxG = 255; maxB = 255;
				meancount = 0; rgbdif = 0;
			}
			// The processed frame, before sharpening and inversion, becomes the reference for the
			// next frame. When a snapshot is due, it is also saved to temp.png and kept as imgp,
			// so later frames show it.
			imgc?.Dispose();
			imgc = (Bitmap)img.Clone();
			if (dofoto)
			{
				imgc.Save(tempfilename);
				imgp?.Dispose();
				imgp = (Bitmap)img.Clone();
				fotoname = tempfilename;
				dofoto = false;
				isfoto = true;
			}
			// Sharpening runs only while the last measured change is below 20; rgbdif is 0 after
			// processing was skipped.
			if (rgbdif < 20)
			{
				if (cbSharpen1.Checked)
					ParallelSharpen.ApplyInPlace(img);
				if (cbSharpen2.Checked)
					ParallelSharpen.ApplyInPlace(img, Params.parSharp2[0], Params.parSharp2[1]);
			}
			//Now we can filter the image
			if (paramVal.ParInvert)
				new Invert().ApplyInPlace(img);
			// pic takes the new bitmap on the UI thread, and the previous one is disposed only after
			// pic shows the new one. Both are held here, as the next frame replaces img and img2.
			Bitmap? shown = img, previous = img2;
			pic.BeginInvoke(() => { pic.Image = shown; previous?.Dispose(); });
			framecount = (framecount + 1) % 4;
			// frameprocess is cleared last, which lets the capture thread hand over the next
			// frame.
			frameprocess = false;
		}

		/// <summary>
		/// Loads the ini, fills in defaults for missing keys, and applies the values to the
		/// controls and to Params; it needs mainForm. Checking a direction or a checkbox here fires
		/// the same handlers as a click, and a direction change requests a restart. Int32.Parse
		/// throws on a non-numeric value; only the zoom value is parsed inside a try. Without a
		/// file, a fresh data set is made and the Params defaults stay.
		/// </summary>
		public static void getIniData(string filename)
		{
			if (File.Exists(filename))
			{
				data = parser.ReadFile(filename); //Lesen der Ini-Datei
				if (data["UI"]["camera_ident"] == null) data["UI"]["camera_ident"] = "";
				if (data["UI"]["varZoom"] == null) data["UI"]["varZoom"] = "1.4";
				if (data["UI"]["direction"] == null) data["UI"]["direction"] = "top";
				string d1 = data["UI"]["direction"];
				if (d1 == "left") mainForm!.rbLeft.Checked = true;
				if (d1 == "top") mainForm!.rbTop.Checked = true;
				if (d1 == "right") mainForm!.rbRight.Checked = true;
				if (d1 == "bottom") mainForm!.rbBottom.Checked = true;
				if (data["UI"]["finddif"] == null) data["UI"]["finddif"] = "16";
				if (data["UI"]["graybal"] == null) data["UI"]["graybal"] = "1";
				if (data["UI"]["sharpen"] == null) data["UI"]["sharpen"] = "true";
				if (data["UI"]["sharpen"] == "true") mainForm!.cbSharpen1.Checked = true;
				if (data["UI"]["sharpen2"] == null) data["UI"]["sharpen2"] = "false";
				if (data["UI"]["sharpen2"] == "true") mainForm!.cbSharpen2.Checked = true;
				if (data["UI"]["sharpen2a"] == null) data["UI"]["sharpen2a"] = "4";
				if (data["UI"]["sharpen2b"] == null) data["UI"]["sharpen2b"] = "6";
				if (data["UI"]["mean"] == null) data["UI"]["mean"] = "true";
				if (data["UI"]["mean"] == "true") mainForm!.cbMitteln.Checked = true;
				if (data["UI"]["invert"] == null) data["UI"]["invert"] = "false";
				if (data["UI"]["invert"] == "true") mainForm!.cbInvert.Checked = true;
				if (data["Camera"]["RandlichtR0"] == null) data["Camera"]["RandlichtR0"] = "192";
				if (data["Camera"]["RandlichtG0"] == null) data["Camera"]["RandlichtG0"] = "192";
				if (data["Camera"]["RandlichtB0"] == null) data["Camera"]["RandlichtB0"] = "192";
				if (data["Camera"]["RandlichtR1"] == null) data["Camera"]["RandlichtR1"] = "192";
				if (data["Camera"]["RandlichtG1"] == null) data["Camera"]["RandlichtG1"] = "192";
				if (data["Camera"]["RandlichtB1"] == null) data["Camera"]["RandlichtB1"] = "192";
				if (data["Camera"]["RandlichtR2"] == null) data["Camera"]["RandlichtR2"] = "192";
				if (data["Camera"]["RandlichtG2"] == null) data["Camera"]["RandlichtG2"] = "192";
				if (data["Camera"]["RandlichtB2"] == null) data["Camera"]["RandlichtB2"] = "192";
				if (data["Camera"]["RandlichtR3"] == null) data["Camera"]["RandlichtR3"] = "192";
				if (data["Camera"]["RandlichtG3"] == null) data["Camera"]["RandlichtG3"] = "192";
				if (data["Camera"]["RandlichtB3"] == null) data["Camera"]["RandlichtB3"] = "192";
				if (data["Camera"]["Knick"] == null) data["Camera"]["Knick"] = "32";
				if (data["Camera"]["KontrastDiv"] == null) data["Camera"]["KontrastDiv"] = "256";
				Params.camera_ident = data["UI"]["camera_ident"];
				string s1 = data["UI"]["varZoom"];
				try
				{
					// A zoom value that does not parse leaves varZoom and the button text as they
					// were.
					Params.varZoom = float.Parse(s1);
					mainForm!.RbZoomVar.Text = Params.varZoom.ToString("0.0");
				}
				catch { }
				Params.parRingR[0] = Int32.Parse(data["Camera"]["RandlichtR0"]);
				Params.parRingG[0] = Int32.Parse(data["Camera"]["RandlichtG0"]);
				Params.parRingB[0] = Int32.Parse(data["Camera"]["RandlichtB0"]);
				Params.parRingR[1] = Int32.Parse(data["Camera"]["RandlichtR1"]);
				Params.parRingG[1] = Int32.Parse(data["Camera"]["RandlichtG1"]);
				Params.parRingB[1] = Int32.Parse(data["Camera"]["RandlichtB1"]);
				Params.parRingR[2] = Int32.Parse(data["Camera"]["RandlichtR2"]);
				Params.parRingG[2] = Int32.Parse(data["Camera"]["RandlichtG2"]);
				Params.parRingB[2] = Int32.Parse(data["Camera"]["RandlichtB2"]);
				Params.parRingR[3] = Int32.Parse(data["Camera"]["RandlichtR3"]);
				Params.parRingG[3] = Int32.Parse(data["Camera"]["RandlichtG3"]);
				Params.parRingB[3] = Int32.Parse(data["Camera"]["RandlichtB3"]);
				Params.parSharp2[0] = Int32.Parse(data["UI"]["sharpen2a"]);
				Params.parSharp2[1] = Int32.Parse(data["UI"]["sharpen2b"]);
				paramVal.ParKnick = Int32.Parse(data["Camera"]["Knick"]);
				paramVal.ParKontrastDiv = Int32.Parse(data["Camera"]["KontrastDiv"]);
				paramVal.ParFindDif = Int32.Parse(data["UI"]["finddif"]);
				paramVal.ParGrayBal = Int32.Parse(data["UI"]["graybal"]);
				if (data["UI"]["darkmode"] == null) data["UI"]["darkmode"] = "false";
				// Only the Dark Mode button is recolored here; the rest of the window changes when
				// BtnDarkMode_Click runs.
				if (data["UI"]["darkmode"] == "true")
				{
					paramVal.ParDarkMode = true;
					mainForm!.btnDarkMode.BackColor = Color.FromArgb(40, 40, 40);
					mainForm.btnDarkMode.ForeColor = Color.WhiteSmoke;
				}
				else
				{
					paramVal.ParDarkMode = false;
					mainForm!.btnDarkMode.BackColor = SystemColors.Control;
					mainForm.btnDarkMode.ForeColor = SystemColors.ControlText;
				}
			}
			else
			{
				data = new IniData();
				data["UI"]["fullscreen"] = "true";
			}
		}
		/// <summary>
		/// Writes Params back into the ini data and saves it. Keys that the handlers keep up to
		/// date, such as direction, sharpen and mean, are written as they stand.
		/// </summary>
		public static void saveIniData(string filename)
		{
			data["UI"]["camera_ident"] = Params.camera_ident;
			data["UI"]["varZoom"] = Params.varZoom.ToString();
			data["Camera"]["RandlichtR0"] = Params.parRingR[0].ToString();
			data["Camera"]["RandlichtG0"] = Params.parRingG[0].ToString();
			data["Camera"]["RandlichtB0"] = Params.parRingB[0].ToString();
			data["Camera"]["RandlichtR1"] = Params.parRingR[1].ToString();
			data["Camera"]["RandlichtG1"] = Params.parRingG[1].ToString();
			data["Camera"]["RandlichtB1"] = Params.parRingB[1].ToString();
			data["Camera"]["RandlichtR2"] = Params.parRingR[2].ToString();
			data["Camera"]["RandlichtG2"] = Params.parRingG[2].ToString();
			data["Camera"]["RandlichtB2"] = Params.parRingB[2].ToString();
			data["Camera"]["RandlichtR3"] = Params.parRingR[3].ToString();
			data["Camera"]["RandlichtG3"] = Params.parRingG[3].ToString();
			data["Camera"]["RandlichtB3"] = Params.parRingB[3].ToString();
			data["Camera"]["Knick"] = paramVal.ParKnick.ToString();
			data["Camera"]["KontrastDiv"] = paramVal.ParKontrastDiv.ToString();
			data["UI"]["finddif"] = paramVal.ParFindDif.ToString();
			data["UI"]["graybal"] = paramVal.ParGrayBal.ToString();
			data["UI"]["sharpen2a"] = Params.parSharp2[0].ToString();
			data["UI"]["sharpen2b"] = Params.parSharp2[1].ToString();
			data["UI"]["invert"] = paramVal.ParInvert.ToString().ToLower();
			data["UI"]["darkmode"] = paramVal.ParDarkMode.ToString().ToLower();
			parser.WriteFile(filename, data);
		}

		/// <summary>
		/// Load order matters: mainForm must be set before getIniData, and the probe runs before
		/// the saved camera is known. A placeholder device lets Button1_Click request the first
		/// restart, and timer1 is already running, so its next tick performs it.
		/// </summary>
		private void Form1_Load(object? sender, EventArgs? e)
		{
			mainForm = this;
			filterInfoCollection = new FilterInfoCollection(FilterCategory.VideoInputDevice);
			foreach (FilterInfo device in filterInfoCollection)
			{
				cboCamera.Items.Add(device.Name);
			}

			int lclcam = 0;
			// res1 holds "width;index" of the widest capability seen on any camera, so the camera
			// with the widest frame wins, and the earlier one wins on ties. Example: widths up to
			// 1280 on camera 0 and 1920 on camera 1 select camera 1.
			string res1 = "0;0";
			// Compared below as it stood before the probe, whose SelectedIndex changes overwrite it.
			string lclident = Params.camera_ident;
			try
			{
				for (int d = 0; d < filterInfoCollection!.Count; d++)
				{
					// Changing the selection raises CboCamera_SelectedIndexChanged, which
					// overwrites camera_ident. The device is still null at that point, so no
					// restart is requested.
					cboCamera.SelectedIndex = d;
					videoCaptureDevice = new VideoCaptureDevice(filterInfoCollection![cboCamera.SelectedIndex].MonikerString);
					if (videoCaptureDevice.VideoCapabilities.Length != 0)
					{
						// A camera that matches the saved ident and reports capabilities is taken
						// at once. Any exception ends the probe with the best camera found so far.
						if (lclident == filterInfoCollection![d].MonikerString)
						{
							lclcam = d;
							videoCaptureDevice = null;
							break;
						}
						else
						{
							for (int z = 0; z < videoCaptureDevice.VideoCapabilities.Length; z++)
							{
								if (videoCaptureDevice.VideoCapabilities[z].FrameSize.Width > Convert.ToInt32(res1.Split(';')[0]))
								{
									res1 = videoCaptureDevice.VideoCapabilities[z].FrameSize.Width + ";" + z;
									lclcam = d;
								}
							}
							videoCaptureDevice.VideoResolution = videoCaptureDevice.VideoCapabilities[Convert.ToInt32(res1.Split(';')[1])];
						}
					}
					videoCaptureDevice = null;
				}
			}
            catch { }
            // After this, camera_ident names the selected camera. getIniData then replaces it with
            // the saved ident, and Restart falls back to this selection when that ident is not
            // found.
            cboCamera.SelectedIndex = lclcam;
			// A placeholder that is not running, so Restart skips stopping it and replaces it.
			videoCaptureDevice = new VideoCaptureDevice();
			getIniData(ininame);
			//set zoom mouse events
			RbZoomVar.MouseEnter += Zoom_MouseEnter;
			RbZoomVar.MouseLeave += Zoom_MouseLeave;
			rbZoomFit.MouseEnter += Zoom_MouseEnter;
			rbZoomFit.MouseLeave += Zoom_MouseLeave;
			rbZoom2.MouseEnter += Zoom_MouseEnter;
			rbZoom2.MouseLeave += Zoom_MouseLeave;
			rbZoom1.MouseEnter += Zoom_MouseEnter;
			rbZoom1.MouseLeave += Zoom_MouseLeave;
			gbZoom.MouseEnter += Zoom_MouseEnter;
			gbZoom.MouseLeave += Zoom_MouseLeave;
			RbZoomVar.MouseWheel += Zoom_mousewheel;
			ChangeFilter();
			timer1.Start();
			Button1_Click(sender, e);
		}

		public static void ChangeFilter()
		{
		}

		/// <summary>
		/// The timer is stopped first so that no restart runs during shutdown; then the capture
		/// thread is waited for before the settings are saved.
		/// </summary>
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			timer1.Stop();
			if (videoCaptureDevice != null)
			{
				videoCaptureDevice.SignalToStop();
				videoCaptureDevice.WaitForStop();
			}
			saveIniData(ininame);
		}

		private int _xPos;
		private int _yPos;
		private bool _dragging;
		private void Pic_MouseUp(object sender, MouseEventArgs e)
		{
			_dragging = false;
		}

		/// <summary>
		/// Reacts to the left button only, and normally starts a drag. With ParOpt on, the click is
		/// converted to frame pixels and moves the nearer edge on each axis. Example: at zoom 0.5,
		/// in a top view of a 1280x720 frame, a click at (100, 300) gives x 200, below 360, so the
		/// left edge becomes 200; y 600 is below 640, so the first row becomes 600.
		/// </summary>
		private void Pic_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left) return;
			if (!paramVal.ParOpt)
			{
				_dragging = true;
				_xPos = e.X;
				_yPos = e.Y;
			}
			else
			{
				int x = (int)(e.X / zoom);
				int y = (int)(e.Y / zoom);
				if (rbRight.Checked || rbLeft.Checked)
				{
					if (x < vwidth / 2)
					{ 
						paramVal.ParFrame[0] = x; 
					}
					else 
					{ 
						paramVal.ParFrame[2] = x; 
					}
                    if (y < vheight / 2)
					{
						paramVal.ParFrame[1] = y; 
					}
                    else 
					{ 
						paramVal.ParFrame[3] = y; 
					}
                }
				else
				{
					if (x < vheight / 2)
					{ 
						paramVal.ParFrame[0] = x; 
					}
					else 
					{ 
						paramVal.ParFrame[2] = x; 
					}
                    if (y < vwidth / 2)
					{
						paramVal.ParFrame[1] = y; 
					}
                    else 
					{ 
						paramVal.ParFrame[3] = y; 
					}
				}
			}
		}

		private void Pic_MouseMove(object sender, MouseEventArgs e)  //BackGround bewegen
		{
			// No dragging while the frame is being edited or the picture is fitted. Because e is
			// relative to pic, which moves along, adding the cursor's movement since the press
			// keeps the grabbed point under the cursor.
			if (paramVal.ParOpt || rbZoomFit.Checked) return;
			if (_dragging && sender is PictureBox pictureBox)
			{
				pictureBox.Top = e.Y + pictureBox.Top - _yPos;
				pictureBox.Left = e.X + pictureBox.Left - _xPos;
			}
		}

		/// <summary>
		/// The frame task reads the sharpen and mean checkboxes directly; these handlers only keep
		/// their state in the ini data.
		/// </summary>
		private void CbSharpen1_CheckedChanged(object? sender, EventArgs e)
		{
			if (cbSharpen1.Checked)
				data["UI"]["sharpen"] = "true";
			else
				data["UI"]["sharpen"] = "false";
		}

		private void CbSharpen2_CheckedChanged(object? sender, EventArgs e)
		{
			if (cbSharpen2.Checked)
				data["UI"]["sharpen2"] = "true";
			else
				data["UI"]["sharpen2"] = "false";
		}

		/// <summary>
		/// Invert is also copied into ParInvert, which the frame task reads.
		/// </summary>
		private void CbInvert_CheckedChanged(object? sender, EventArgs e)
		{
			if (cbInvert.Checked)
			{
				paramVal.ParInvert = true;
				data["UI"]["invert"] = "true";
			}
			else
			{
				paramVal.ParInvert = false;
				data["UI"]["invert"] = "false";
			}
		}

		private void CbMitteln_CheckedChanged(object? sender, EventArgs e)
		{
			if (cbMitteln.Checked)
				data["UI"]["mean"] = "true";
			else
				data["UI"]["mean"] = "false";
		}

		/// <summary>
		/// While a photo is shown, a click returns to live video with the counters idle. Otherwise
		/// a click starts the countdown at 0. If a countdown is already running, the click skips to
		/// its last moment: seccount 5 and mscount 980 reach 6 on the next tick.
		/// </summary>
		private void BtFoto_Click(object? sender, EventArgs e)
		{
			if (isfoto)
			{
				btFoto.BackgroundImage = Properties.Resources.foto;
				lock (_lock)
				{
					mscount = 0;
					seccount = 10;
					isfoto = false;
					dorestart = true;
				}
			}
			else
			{
				lock (_lock)
				{
					if (seccount < 6)
					{
						mscount = 980;
						seccount = 5;
					}
					else
					{
						btFoto.BackgroundImage = Properties.Resources.fotocnt;
						mscount = 0;
						seccount = 0;
					}
				}
			}
		}

		/// <summary>
		/// Runs every 20 ms: performs a requested restart, then counts time. For seccount 1 to 5,
		/// the button shows 5 down to 1. At 6, the text clears, a restart is requested, and the
		/// next processed frame is marked for saving.
		/// </summary>
		private void Timer1_Tick(object sender, EventArgs e)
		{
			if (dorestart && !restarted)
			{
				Restart(sender, e);
			}
			if ((mscount += 20) >= 1000)
			{
				lock (_lock)
				{
					mscount = 0;
					seccount++;
				}
				if (!isfoto)
				{
					if (seccount < 6 && seccount > 0)
					{
						int c = 6 - seccount;
						btFoto.Text = c.ToString();
						btFoto.Refresh();
					}
					if (seccount == 6)
					{
						btFoto.Text = " ";
						btFoto.Refresh();
						dorestart = true;
						dofoto = true;
						btFoto.BackgroundImage = Properties.Resources.nofoto;
					}
				}
			}
		}

		private void UdZoom_ValueChanged(object? sender, EventArgs e)
		{
			DoRestart(sender, e);
		}

		/// <summary>
		/// Wheel on the variable zoom: steps of 0.1 between 0.3 and 5, with fit ("F") counted as 0.
		/// Scrolling up from fit jumps to 1, and scrolling down below 0.3 selects fit. Exactly 1 or
		/// 2 selects those buttons; other values check RbZoomVar and become varZoom. The new text
		/// fires ReZoom through TextChanged, which requests the restart. Example: 1.4 scrolled up
		/// gives 1.5.
		/// </summary>
		private void Zoom_mousewheel(object? sender, MouseEventArgs e)
		{
			float z1 = 0f;
			if (RbZoomVar.Text != "F")
			{
				z1 = float.Parse(RbZoomVar.Text);
			}
			if (e.Delta > 0)
			{
				if (z1 < 0.3f) z1 = 1f;
				else if (z1 < 5) z1 += 0.1f;
			}
			if (e.Delta < 0)
			{
				if (z1 < 0.3f)
					z1 = 0;
				else
					z1 -= 0.1f;
			}
			if (z1 < 0.3f)
			{
				z1 = 0.3f;
				RbZoomVar.Text = z1.ToString("0.0");
				rbZoomFit.Checked = true;
			}
			else
			{
				if (z1 == 1f)
				{ 
					rbZoom1.Checked = true; 
				}
				else if (z1 == 2f)
				{ 
					rbZoom2.Checked = true; 
				}
				else 
				{ 
					RbZoomVar.Checked = true; 
					Params.varZoom = z1;
				}
				RbZoomVar.Text = z1.ToString("0.0");
			}
		}

		/// <summary>
		/// Opens Anleitung.pdf from the working directory through the shell, or shows a small
		/// message window when it is missing.
		/// </summary>
		private void BtHelp_Click(object? sender, EventArgs? e)
		{
			if (File.Exists("Anleitung.pdf"))
				_ = Process.Start(new ProcessStartInfo("Anleitung.pdf") { UseShellExecute = true });
			else
			{
				Form F1 = new();
				Label l1 = new()
				{
					Text = "Help-Datei \nnicht gefunden!",
					Font = new Font("Arial", 20, FontStyle.Bold),
					AutoSize = true
				};
				F1.Controls.Add(l1);
				_ = F1.ShowDialog();
			}
		}

		/// <summary>
		/// Switches to fit zoom first, then opens the parameter window or brings the open one
		/// forward.
		/// </summary>
		private void BtParams_Click(object? sender, EventArgs e)
		{
			rbZoomFit.Checked = true;
			if (pf != null) 
			{ 
				pf.Focus(); 
				return; 
			}
			pf = new FormParams();
			pf.IniVal();
			pf.Show();
		}

		/// <summary>
		/// Shared by both dark-mode buttons. Toggles the colors of the form and its top bar, saves
		/// the ini at once, and calls IniVal on an open parameter window.
		/// </summary>
		private void BtnDarkMode_Click(object? sender, EventArgs e)
		{
			paramVal.ParDarkMode = !paramVal.ParDarkMode;
			if (paramVal.ParDarkMode)
			{
				this.BackColor = Color.FromArgb(40, 40, 40);
				this.ForeColor = Color.WhiteSmoke;
				btnDarkMode.BackColor = Color.FromArgb(40, 40, 40);
				btnDarkMode.ForeColor = Color.WhiteSmoke;
				btnDrakMode.BackColor = Color.FromArgb(40, 40, 40);
				btnDrakMode.ForeColor = Color.WhiteSmoke;
				btFoto.BackColor = Color.FromArgb(50, 50, 50);
				btFoto.ForeColor = Color.WhiteSmoke;
				btParams.BackColor = Color.FromArgb(50, 50, 50);
				btParams.ForeColor = Color.WhiteSmoke;
				btHelp.BackColor = Color.FromArgb(50, 50, 50);
				btHelp.ForeColor = Color.WhiteSmoke;
				ptOpenPic.BackColor = Color.FromArgb(50, 50, 50);
				ptOpenPic.ForeColor = Color.WhiteSmoke;
                gbDirection.ForeColor = Color.WhiteSmoke;
                gbZoom.ForeColor = Color.WhiteSmoke;
                splitContainer1.Panel1.BackColor = Color.FromArgb(50, 50, 50);
            }
			else
			{
				this.BackColor = SystemColors.Control;
				this.ForeColor = SystemColors.ControlText;
				btnDarkMode.BackColor = SystemColors.Control;
				btnDarkMode.ForeColor = SystemColors.ControlText;
                btnDrakMode.BackColor = SystemColors.Control;
                btnDrakMode.ForeColor = SystemColors.ControlText;
                btFoto.BackColor = SystemColors.Control;
                btFoto.ForeColor = SystemColors.ControlText;
                btParams.BackColor = SystemColors.Control;
                btParams.ForeColor = SystemColors.ControlText;
                btHelp.BackColor = SystemColors.Control;
                btHelp.ForeColor = SystemColors.ControlText;
                ptOpenPic.BackColor = SystemColors.Control;
                ptOpenPic.ForeColor = SystemColors.ControlText;
                gbDirection.ForeColor = SystemColors.ControlText;
                gbZoom.ForeColor = SystemColors.ControlText;
                splitContainer1.Panel1.BackColor = Color.WhiteSmoke;
            }
            saveIniData(ininame);
			pf?.IniVal();
		}

		/// <summary>
		/// Both a selection change and a click on the list record the chosen camera and request a
		/// restart with the view recentred.
		/// </summary>
		private void CboCamera_SelectedIndexChanged(object? sender, EventArgs e)
		{
			if (filterInfoCollection != null) 
			{
				Params.camera_ident = filterInfoCollection![cboCamera.SelectedIndex].MonikerString;
			}
			Button1_Click(sender, e);
		}

		private void cboCamera_MouseClick(object? sender, MouseEventArgs e)
		{
			if (filterInfoCollection != null)
			{
				Params.camera_ident = filterInfoCollection![cboCamera.SelectedIndex].MonikerString;
			}
			Button1_Click(sender, e);
		}

		/// <summary>
		/// Returns the path unchanged when the file is missing or the dialog is cancelled. On OK
		/// with a different name, any file already there is deleted and the file is moved. A
		/// failure is shown, and the old path is returned.
		/// </summary>
		public string RenameFileWithDialog(string currentFilePath)
		{
			if (!File.Exists(currentFilePath))
			{
				return currentFilePath; // Datei ist nicht vorhanden → keine Abfrage nötig
			}
			using (var saveFileDialog = new SaveFileDialog())
			{
				saveFileDialog.FileName = Path.GetFileName(currentFilePath);
				saveFileDialog.InitialDirectory = Path.GetDirectoryName(currentFilePath);
				saveFileDialog.Filter = "Bilddateien (*.jpg;*.png;*.bmp)|*.jpg;*.png;*.bmp;";
				saveFileDialog.Title = "Datei zuerst UMBENENNEN";
				saveFileDialog.OverwritePrompt = true;
				saveFileDialog.RestoreDirectory = true;
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					string neuerPfad = saveFileDialog.FileName;
					try
					{
						if (currentFilePath != neuerPfad)
						{
							if (File.Exists(neuerPfad))
								File.Delete(neuerPfad); // vorhandene Datei überschreiben
							File.Move(currentFilePath, neuerPfad);
							currentFilePath = neuerPfad;
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show("Fehler beim Umbenennen: " + ex.Message);
					}
				}
			}
			return currentFilePath;
		}

		/// <summary>
		/// Shows a saved picture instead of live video, and the temp photo must first be renamed
		/// through the dialog. Up to 20 waits of 100 ms let a running frame finish before
		/// frameprocess is claimed, so the capture thread drops frames while the photo and
		/// reference bitmaps are swapped.
		/// </summary>
		private void ptOpenPic_Click(object? sender, EventArgs e)
		{
			OpenFileDialog fileDialog = new()
			{
				Title = "Gespeichertes Bild auswählen",
			};
			string currentdir = Directory.GetCurrentDirectory();
			fileDialog.InitialDirectory = currentdir;
			fileDialog.FileName = fotoname;
			fileDialog.Filter = "Bilddateien (*.jpg;*.png;*.bmp)|*.jpg;*.png;*.bmp;";
			if (fileDialog.ShowDialog() == DialogResult.OK)
			{
				fotoname = fileDialog.FileName;
				if (File.Exists(fotoname))
				{
					if (fotoname == Path.Combine(currentdir, tempfilename))
					{
						fotoname = RenameFileWithDialog(fotoname);
					}
					int wait = 20;
					while (frameprocess && wait > 0)
					{
						wait--;
						Thread.Sleep(100);
					}
					frameprocess = true;
					// Read through memory, so that the file is not held open while the picture lives.
					pic.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(fotoname)));
					lock (_lock)
					{
						imgp = (Bitmap)pic.Image.Clone();
						imgc?.Dispose();
						imgc = (Bitmap)imgp.Clone();
						btFoto.BackgroundImage = Properties.Resources.nofoto;
						mscount = 0;
						// seccount 11 is past the countdown, so the button stays idle until
						// clicked.
						seccount = 11;
						isfoto = true;
					}
					frameprocess = false;
                    void task_process() => VideoCaptureDevice_NewFrame2(sender, (NewFrameEventArgs)e);
                    _ = Task.Run(task_process);
				}
			}
		}

		/// <summary>
		/// Shows the hint on using the wheel while the mouse is over the zoom group or its buttons.
		/// </summary>
		private void Zoom_MouseEnter(object? sender, EventArgs e)
		{
			lblZoomTooltip.Visible = true;
		}
		private void Zoom_MouseLeave(object? sender, EventArgs e)
		{
			lblZoomTooltip.Visible = false;
		}
	}
}
