// Stand-in for Accord.NET (Accord.Imaging): only the members Frame Cleaner calls, written from
// its callers and working on System.Drawing bitmaps.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace Accord.Imaging
{
    public static class Image
    {
        /// <summary>Loads a bitmap in the file's pixel format without keeping the file open.</summary>
        public static Bitmap FromFile(string fileName)
        {
            return new Bitmap(new MemoryStream(File.ReadAllBytes(fileName)));
        }

        public static Bitmap Clone(Bitmap source)
        {
            return source.Clone(new Rectangle(0, 0, source.Width, source.Height), source.PixelFormat);
        }

        // Copies the pixel bytes of locked bitmap data, row by row, into one array.
        internal static byte[] ReadBytes(BitmapData data, out int bytesPerPixel)
        {
            bytesPerPixel = System.Drawing.Image.GetPixelFormatSize(data.PixelFormat) / 8;
            byte[] bytes = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
            return bytes;
        }

        internal static byte[] ReadBytes(Bitmap bitmap, out int bytesPerPixel, out int stride)
        {
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.ReadOnly, bitmap.PixelFormat);
            stride = data.Stride;
            byte[] bytes = ReadBytes(data, out bytesPerPixel);
            bitmap.UnlockBits(data);
            return bytes;
        }

        internal static Bitmap FromBytes(byte[] bytes, int width, int height, PixelFormat format)
        {
            Bitmap bitmap = new Bitmap(width, height, format);
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, format);
            Marshal.Copy(bytes, 0, data.Scan0, bytes.Length);
            bitmap.UnlockBits(data);
            return bitmap;
        }
    }

    public class TemplateMatch
    {
        public TemplateMatch(Rectangle rect, float similarity)
        {
            Rectangle = rect;
            Similarity = similarity;
        }

        public Rectangle Rectangle { get; private set; }
        public float Similarity { get; private set; }
    }

    public class ExhaustiveTemplateMatching
    {
        private float similarityThreshold;

        public ExhaustiveTemplateMatching(float similarityThreshold)
        {
            this.similarityThreshold = similarityThreshold;
        }

        /// <summary>
        /// Every position of the template inside searchZone (cut to the image) whose similarity
        /// 1 - sum|difference| / (255 * width * height * channels) reaches the threshold, best first.
        /// </summary>
        public TemplateMatch[] ProcessImage(BitmapData image, BitmapData template, Rectangle searchZone)
        {
            // This stub accepts any pixel format. Accord.NET throws
            // UnsupportedImageFormatException for source formats other than 8 bpp grayscale and 24
            // bpp RGB.
            int bpp, tBpp;
            byte[] img = Image.ReadBytes(image, out bpp);
            byte[] tpl = Image.ReadBytes(template, out tBpp);
            int tW = template.Width, tH = template.Height;
            searchZone.Intersect(new Rectangle(0, 0, image.Width, image.Height));
            long maxDiff = 255L * tW * tH * bpp;
            long allowed = (long)((1.0 - similarityThreshold) * maxDiff);
            var matches = new System.Collections.Generic.List<TemplateMatch>();
            for (int y = searchZone.Y; y + tH <= searchZone.Bottom; y++)
            {
                for (int x = searchZone.X; x + tW <= searchZone.Right; x++)
                {
                    long diff = 0;
                    for (int ty = 0; ty < tH && diff <= allowed; ty++)
                    {
                        int iPos = (y + ty) * image.Stride + x * bpp;
                        int tPos = ty * template.Stride;
                        for (int i = 0; i < tW * bpp; i++)
                        {
                            diff += System.Math.Abs(img[iPos + i] - tpl[tPos + i]);
                        }
                    }
                    // This stub returns every position that reaches the threshold. Accord.NET
                    // keeps only the local maxima of its similarity map, so neighbouring positions
                    // of one match appear once there.
                    if (diff <= allowed)
                    {
                        matches.Add(new TemplateMatch(new Rectangle(x, y, tW, tH), 1.0f - (float)diff / maxDiff));
                    }
                }
            }
            matches.Sort((a, b) => b.Similarity.CompareTo(a.Similarity));
            return matches.ToArray();
        }
    }
}
