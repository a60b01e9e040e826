/*
 * Holds the image-processing settings as one value: per-instance contrast, mean, gray-balance,
 * Knick and frame values with flags, plus static members shared by the whole program for the
 * camera, variable zoom, ring color levels and the second sharpen pass. The constructor sets the
 * defaults, and Form1 keeps one instance that it changes through the setters.
 */
namespace WebCam
{
	partial class Form1
	{

		public struct Params
		{
			private int _ParKontrastDiv;         //KD param KontrastDivisor
			private int _ParKontrastHmin;		//Hu param KontrastGrundWert(Min)
			private int _ParKontrastHmax;		//Ho param KontrastOberWert(Max)
			private int _ParMittelwert;      //MW param Mittelwert
			private int _ParGrayBal;			//GB param GrayBalLevel
			private bool _ParOpt;				//OPT param Optionen
			private int _ParKnick;				//nrSBKnick param SchwarzBereichKnick
			private bool _ParAuto;				//ParAuto param Autokalib
			private bool _ParInvert;
			private bool _ParDarkMode;
			private bool _ParFind;
			private int _ParFindDif;
			/// <summary>
			/// The four entries are left column, first row, right column and last row. Because this
			/// is an array, a copy of the struct shares these four values with the original instead
			/// of getting its own.
			/// </summary>
			private int[] _ParFrame = new int[4];
			private int[]? _ParCamSize = null;
			public int ParKontrastDiv { readonly get => _ParKontrastDiv; set => _ParKontrastDiv = value; }
			public int ParKontrastHmin { readonly get => _ParKontrastHmin; set => _ParKontrastHmin = value; }
			public int ParKontrastHmax { readonly get => _ParKontrastHmax; set => _ParKontrastHmax = value; }
			public int ParMean { readonly get => _ParMittelwert; set => _ParMittelwert = value; }
			public int ParGrayBal { readonly get => _ParGrayBal; set => _ParGrayBal = value; }
			public bool ParOpt { readonly get => _ParOpt; set => _ParOpt = value; }
			public int ParKnick { readonly get => _ParKnick; set => _ParKnick = value; }
			public int[] ParFrame { readonly get => _ParFrame; set => _ParFrame = value; }
			public bool ParAuto { readonly get => _ParAuto; set => _ParAuto = value; }
			public bool ParInvert { readonly get => _ParInvert; set => _ParInvert = value; }
			public bool ParDarkMode { readonly get => _ParDarkMode; set => _ParDarkMode = value; }
			public bool ParFind { readonly get => _ParFind; set => _ParFind = value; }
			public int ParFindDif { readonly get => _ParFindDif; set => _ParFindDif = value; }
			public int[] ParCamSize { readonly get => _ParCamSize; set => _ParCamSize = value; }
			/// <summary>
			/// Static members belong to no instance, so they survive any copy or reset of a Params
			/// value. The ring arrays are indexed by ring, and rings 0 to 3 are read and written by
			/// the frame processing and the ini code.
			/// </summary>
			public static string camera_ident = "";
			public static float varZoom = 1.4f;
			public static int[] parRingR = [192, 192, 192, 192, 192];
			public static int[] parRingG = [192, 192, 192, 192, 192];
			public static int[] parRingB = [192, 192, 192, 192, 192];
			public static int[] parSharp2 = [4, 6];
			/// <summary>
			/// The field initializers run first, so ParFrame is a fresh four-entry array when it is
			/// filled with 0, 0, 640, 480 here. ParCamSize stays null.
			/// </summary>
			public Params()
			{
				ParKontrastDiv = 128;
				ParKontrastHmin = 0;
				ParKontrastHmax = 255;
				ParMean = 1;
				ParGrayBal = 1;
				ParOpt = false;
				ParKnick = 32;
				ParFrame[0] = 0;
				ParFrame[1] = 0;
				ParFrame[2] = 640;
				ParFrame[3] = 480;
				ParAuto = false;
				ParInvert = false;
				ParDarkMode = false;
				ParFind = false;
				ParFindDif = 16;
			}
		}
	}
}
