/*
 * Sharpens 24-bit bitmaps in place and starts the Windows Forms application. Both ApplyInPlace
 * overloads lock the bitmap and copy its pixel bytes into a managed buffer. They then compute new
 * values row by row in parallel from unchanged data, copy the buffer back and unlock. The first
 * overload weighs each pixel against four of its neighbours. The second blurs a copy with
 * GaussianBlurSeparable, using weights from CreateGaussianKernel, and adds back the scaled
 * difference between original and blur. Main applies visual-style, text and DPI settings through
 * ApplicationConfiguration before running Form1.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WebCam
{
    public static class ParallelSharpen
    {
        public static void ApplyInPlace(Bitmap image)
        {
            if (image == null) return;
            // Images under 2 pixels in either dimension are returned unchanged and never locked.
            if (image.Width < 2 || image.Height < 2) return;

            Rectangle rect = new Rectangle(0, 0, image.Width, image.Height);
            // Requesting Format24bppRgb makes every pixel exactly three bytes, which the x * 3
            // indexing below relies on.
            var bd = image.LockBits(rect, System.Drawing.Imaging.ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);

            IntPtr ptr = bd.Scan0;
            // A row can be padded beyond width * 3 bytes, so the copy size uses the stride; a
            // 5-pixel-wide row needs 15 bytes but its stride is rounded up to a multiple of 4,
            // i.e. 16.
            int bytes = Math.Abs(bd.Stride) * image.Height;
            byte[] buffer = new byte[bytes];
            System.Runtime.InteropServices.Marshal.Copy(ptr, buffer, 0, bytes);

            int width = image.Width;
            int height = image.Height;
            int stride = bd.Stride;

            // src is a snapshot, so every pixel reads original neighbour values while other
            // threads overwrite buffer; reading buffer instead would make results depend on row
            // scheduling.
            byte[] src = (byte[])buffer.Clone();

            Parallel.For(0, height, y =>
            {
                // Each iteration writes only row y of buffer, so parallel rows never write the
                // same bytes.
                int rowOffset = y * stride;
                for (int x = 0; x < width; x++)
                {
                    int i = rowOffset + x * 3;

                    // Sąsiedzi
                    int upRow = Math.Max(y - 1, 0) * stride;
                    int downRow = Math.Min(y + 1, height - 1) * stride;
                    int leftCol = Math.Max(x - 1, 0) * 3;
                    int rightCol = Math.Min(x + 1, width - 1) * 3;

                    // poziom wyżej (góra)
                    int upLeft = src[upRow + leftCol];
                    int upLeftG = src[upRow + leftCol + 1];
                    int upLeftB = src[upRow + leftCol + 2];

                    // środkowy piksel
                    byte centerRed = src[rowOffset + x * 3];
                    byte centerGreen = src[rowOffset + x * 3 + 1];
                    byte centerBlue = src[rowOffset + x * 3 + 2];

                    // poziom niżej (dół)
                    int downLeft = src[downRow + leftCol];
                    int downLeftG = src[downRow + leftCol + 1];
                    int downLeftB = src[downRow + leftCol + 2];

                    // górny piksel, kolumna środkowa
                    int upRed = src[upRow + x * 3];
                    int upGreen = src[upRow + x * 3 + 1];
                    int upBlue = src[upRow + x * 3 + 2];

                    // dolny prawy
                    int downRight = src[downRow + rightCol];
                    int downRightG = src[downRow + rightCol + 1];
                    int downRightB = src[downRow + rightCol + 2];

                    // wzmocnienie: center*5 - sum of neighbours
                    int outR = (int)(centerRed * 5.0f - (upLeft + downLeft + upRed + downRight));
                    int outG = (int)(centerGreen * 5.0f - (upLeftG + downLeftG + upGreen + downRightG));
                    int outB = (int)(centerBlue * 5.0f - (upLeftB + downLeftB + upBlue + downRightB));

                    // Results can fall outside 0..255, so they are clamped before narrowing to
                    // byte.
                    buffer[i] = (byte)Math.Clamp(outR, 0, 255);
                    buffer[i + 1] = (byte)Math.Clamp(outG, 0, 255);
                    buffer[i + 2] = (byte)Math.Clamp(outB, 0, 255);
                }
            });

            // The modified bytes must be copied back before UnlockBits, or the bitmap keeps its
            // old pixels.
            System.Runtime.InteropServices.Marshal.Copy(buffer, 0, ptr, bytes);
            image.UnlockBits(bd);
        }
        public static void ApplyInPlace(Bitmap image, int radius, int sharpness)
{
    if (image == null) return;
    if (image.Width < 2 || image.Height < 2) return;

    Rectangle rect = new Rectangle(0, 0, image.Width, image.Height);
    var bd = image.LockBits(rect,
        System.Drawing.Imaging.ImageLockMode.ReadWrite,
        PixelFormat.Format24bppRgb);

    IntPtr ptr = bd.Scan0;
    int bytes = Math.Abs(bd.Stride) * image.Height;
    byte[] buffer = new byte[bytes];
    System.Runtime.InteropServices.Marshal.Copy(ptr, buffer, 0, bytes);

    int width = image.Width;
    int height = image.Height;
    int stride = bd.Stride;

    // blurred starts as a copy only to get the right size; the vertical blur pass overwrites every
    // pixel of it.
    byte[] blurred = (byte[])buffer.Clone();

    // === 1. Gaussian blur: pionowy + poziomy (dwa przejścia) ===
    GaussianBlurSeparable(buffer, blurred, width, height, stride, radius);

    // === 2. Sharpness = intensywność detalu ===
    float amount = sharpness / 10f;  

    // === 3. Sumowanie detalu do oryginału ===
    Parallel.For(0, height, y =>
    {
        int row = y * stride;
        for (int x = 0; x < width; x++)
        {
            int idx = row + x * 3;

            int blurR = blurred[idx];
            int blurG = blurred[idx + 1];
            int blurB = blurred[idx + 2];

            int srcR = buffer[idx];
            int srcG = buffer[idx + 1];
            int srcB = buffer[idx + 2];

            int detailR = srcR - blurR;
            int detailG = srcG - blurG;
            int detailB = srcB - blurB;

            // amount is sharpness / 10, so sharpness 15 gives 1.5: with src 120 and blur 100 the
            // detail is 20 and the output 120 + 30 = 150; sharpness 0 leaves pixels unchanged, and
            // the cast truncates toward zero.
            int outR = srcR + (int)(detailR * amount);
            int outG = srcG + (int)(detailG * amount);
            int outB = srcB + (int)(detailB * amount);

            buffer[idx] = (byte)Math.Clamp(outR, 0, 255);
            buffer[idx + 1] = (byte)Math.Clamp(outG, 0, 255);
            buffer[idx + 2] = (byte)Math.Clamp(outB, 0, 255);
        }
    });

    System.Runtime.InteropServices.Marshal.Copy(buffer, 0, ptr, bytes);
    image.UnlockBits(bd);
}

// === Szybki separowany Gaussian Blur ===
private static void GaussianBlurSeparable(byte[] src, byte[] dest, int w, int h, int stride, int radius)
{
    // Radii below 1 are raised to 1, giving a 3-tap kernel.
    if (radius < 1) radius = 1;

    float[] kernel = CreateGaussianKernel(radius);

    // Tymczasowy bufor
    byte[] temp = (byte[])src.Clone();

    // ========== 1. Przejście poziome (Horizontal Pass) ==========
    Parallel.For(0, h, y =>
    {
        // The horizontal pass reads src and writes temp, and the vertical pass reads temp and
        // writes dest, so neither pass reads values it is still writing.
        int row = y * stride;

        for (int x = 0; x < w; x++)
        {
            float r = 0, g = 0, b = 0;
            float wsum = 0;

            for (int k = -radius; k <= radius; k++)
            {
                // Clamping the sample column repeats the edge pixel for taps beyond the border.
                int sx = Math.Clamp(x + k, 0, w - 1);
                int idx = row + sx * 3;
                float weight = kernel[k + radius];

                r += src[idx] * weight;
                g += src[idx + 1] * weight;
                b += src[idx + 2] * weight;
                wsum += weight;
            }

            int dIdx = row + x * 3;
            // Dividing by wsum scales the result by the total of the weights used; as the kernel
            // is already normalised, wsum is about 1.
            temp[dIdx] = (byte)Math.Clamp(r / wsum, 0, 255);
            temp[dIdx + 1] = (byte)Math.Clamp(g / wsum, 0, 255);
            temp[dIdx + 2] = (byte)Math.Clamp(b / wsum, 0, 255);
        }
    });

    // ========== 2. Przejście pionowe (Vertical Pass) ==========
    Parallel.For(0, h, y =>
    {
        for (int x = 0; x < w; x++)
        {
            float r = 0, g = 0, b = 0;
            float wsum = 0;

            for (int k = -radius; k <= radius; k++)
            {
                int sy = Math.Clamp(y + k, 0, h - 1);
                int idx = sy * stride + x * 3;
                float weight = kernel[k + radius];

                r += temp[idx] * weight;
                g += temp[idx + 1] * weight;
                b += temp[idx + 2] * weight;
                wsum += weight;
            }

            int dIdx = y * stride + x * 3;
            dest[dIdx] = (byte)Math.Clamp(r / wsum, 0, 255);
            dest[dIdx + 1] = (byte)Math.Clamp(g / wsum, 0, 255);
            dest[dIdx + 2] = (byte)Math.Clamp(b / wsum, 0, 255);
        }
    });
}

// === Tworzy znormalizowany kernel 1D ===
private static float[] CreateGaussianKernel(int radius)
{
    int size = radius * 2 + 1;
    float[] kernel = new float[size];
    // sigma is half the radius; radius 2 gives sigma 1 and five weights exp(-x²/2) for x = -2..2,
    // about 0.135, 0.607, 1, 0.607, 0.135, which normalise to roughly 0.054, 0.244, 0.403, 0.244,
    // 0.054.
    float sigma = radius / 2.0f;
    float sum = 0;

    for (int i = 0; i < size; i++)
    {
        int x = i - radius;
        kernel[i] = (float)Math.Exp(-(x * x) / (2 * sigma * sigma));
        sum += kernel[i];
    }

    // Normalizacja
    for (int i = 0; i < size; i++)
        kernel[i] /= sum;

    return kernel;
}

    }
    static class Program
    {
        /// <summary>
        /// Windows Forms requires the UI thread to run in a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Configuration must happen before the first form is created.
            ApplicationConfiguration.Initialize();
            Application.Run(new Form1());
        }
    }

    static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            // SetCompatibleTextRenderingDefault must be called before any window is created, or it
            // throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.SetHighDpiMode(HighDpiMode.SystemAware);
        }
    }
}
