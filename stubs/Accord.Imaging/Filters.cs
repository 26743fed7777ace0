// Stand-in for Accord.NET (Accord.Imaging.Filters): only the filters and members Frame Cleaner
// calls, written from its callers and working on System.Drawing bitmaps.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Accord.Imaging.Filters
{
    public class Crop
    {
        private Rectangle rect;

        public Crop(Rectangle rect)
        {
            this.rect = rect;
        }

        public Bitmap Apply(Bitmap image)
        {
            Rectangle cut = Rectangle.Intersect(rect, new Rectangle(0, 0, image.Width, image.Height));
            return image.Clone(cut, image.PixelFormat);
        }
    }

    public class ResizeBicubic
    {
        private int newWidth, newHeight;

        public ResizeBicubic(int newWidth, int newHeight)
        {
            this.newWidth = newWidth;
            this.newHeight = newHeight;
        }

        public Bitmap Apply(Bitmap image)
        {
            // This stub always returns 24 bpp RGB, whatever the input. Accord.NET's ResizeBicubic
            // keeps an 8 bpp grayscale input as 8 bpp grayscale.
            Bitmap result = new Bitmap(newWidth, newHeight, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, newWidth, newHeight);
            }
            return result;
        }
    }

    /// <summary>
    /// Each channel of a pixel is clamped into the min..max of that channel over its size x size
    /// neighbours, the pixel itself left out.
    /// </summary>
    public class ConservativeSmoothing
    {
        private int size;

        public ConservativeSmoothing(int size)
        {
            this.size = size;
        }

        public Bitmap Apply(Bitmap image)
        {
            int bpp, stride;
            byte[] src = Image.ReadBytes(image, out bpp, out stride);
            byte[] dst = (byte[])src.Clone();
            int r = size / 2, w = image.Width, h = image.Height;
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    for (int c = 0; c < Math.Min(bpp, 3); c++)
                    {
                        int min = 255, max = 0;
                        for (int ny = Math.Max(0, y - r); ny <= Math.Min(h - 1, y + r); ny++)
                        {
                            for (int nx = Math.Max(0, x - r); nx <= Math.Min(w - 1, x + r); nx++)
                            {
                                if (nx == x && ny == y) continue;
                                int v = src[ny * stride + nx * bpp + c];
                                if (v < min) min = v;
                                if (v > max) max = v;
                            }
                        }
                        int pos = y * stride + x * bpp + c;
                        dst[pos] = (byte)Math.Max(min, Math.Min(max, (int)src[pos]));
                    }
                }
            }
            return Image.FromBytes(dst, w, h, image.PixelFormat);
        }
    }

    /// <summary>
    /// A pixel is white where the summed channel difference to OverlayImage exceeds the threshold,
    /// else black.
    /// </summary>
    public class ThresholdedDifference
    {
        private int threshold;

        public ThresholdedDifference(int threshold)
        {
            this.threshold = threshold;
        }

        public Bitmap OverlayImage { get; set; }
        public int WhitePixelsCount { get; private set; }

        public Bitmap Apply(Bitmap image)
        {
            int bpp, oBpp, stride, oStride;
            byte[] src = Image.ReadBytes(image, out bpp, out stride);
            byte[] ovl = Image.ReadBytes(OverlayImage, out oBpp, out oStride);
            WhitePixelsCount = 0;
            for (int y = 0; y < image.Height; y++)
            {
                for (int x = 0; x < image.Width; x++)
                {
                    int pos = y * stride + x * bpp, diff = 0;
                    for (int c = 0; c < Math.Min(bpp, 3); c++)
                    {
                        diff += Math.Abs(src[pos + c] - ovl[y * oStride + x * oBpp + c]);
                    }
                    byte v = (byte)(diff > threshold ? 255 : 0);
                    if (v == 255) WhitePixelsCount++;
                    for (int c = 0; c < bpp; c++)
                    {
                        src[pos + c] = v;
                    }
                }
            }
            return Image.FromBytes(src, image.Width, image.Height, image.PixelFormat);
        }
    }

    public class Grayscale
    {
        /// <summary>
        /// This stub ignores the three coefficients and has no Apply. Accord.NET's Grayscale keeps
        /// them as the channel weights of its conversion to an 8 bpp grayscale image.
        /// </summary>
        public Grayscale(double cr, double cg, double cb)
        {
        }
    }

    /// <summary>
    /// This stub is empty. Accord.NET's ExtractChannel takes a channel index and extracts that
    /// channel as a grayscale image.
    /// </summary>
    public class ExtractChannel
    {
    }
}
