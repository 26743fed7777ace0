/*
 * Tests the smoothing and negative-to-positive conversion windows that open from the main window's
 * menu. The tests click named controls, type into text boxes, and then check the status text and
 * the files written to the 0B and 0C folders beside the frame folder. Most tests start from
 * MainOnFrame1, and each reaches the window it opened through that window's static actInstance.
 * Other tests cover byte-wise inversion of an indexed image, batches with a missing frame or a
 * failed save, picking an image viewer, and the prompt shown when no start image is known.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace CineFrameCleaner.Tests
{
    public class ImageFunctionsTests : FrameCleanerTest
    {
        /// <summary>
        /// B and C build paths inside the 0B and 0C subfolders of frame folder 0 of film IT73,
        /// where smoothed and converted outputs land. Passing "" yields the folder itself.
        /// </summary>
        private string B(string name) { return Path.Combine(dir, "film", "IT73", "FRAMES", "0", "0B", name); }
        private string C(string name) { return Path.Combine(dir, "film", "IT73", "FRAMES", "0", "0C", name); }

        /// <summary>
        /// The frames must exist before NewMain runs. Setting actFrameURL afterwards makes frame 1
        /// the image the menu commands start from.
        /// </summary>
        private CineFrameCleaner MainOnFrame1()
        {
            MakeFrames(3);
            CineFrameCleaner main = NewMain();
            main.activeFrame.actFrameURL = FramePath(1);
            return main;
        }

        [Fact]
        public void SmoothSingleImagePullsALoneOutlierIntoItsNeighbours()
        {
            CineFrameCleaner main = MainOnFrame1();
            Click(main, "smoothImageColorsToolStripMenuItem");
            BlurImageColors smooth = BlurImageColors.actInstance;
            // The 0B output folder already exists as soon as the smoothing window opens, before
            // anything has been smoothed.
            Assert.True(Directory.Exists(B("")));
            // A grey image with one dark pixel.
            string single = Path.Combine(dir, "film", "IT73", "FRAMES", "0", "IT739000001.JPG");
            Bitmap grey = new Bitmap(64, 48, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(grey)) g.Clear(Color.FromArgb(120, 120, 120));
            grey.SetPixel(30, 20, Color.Black);
            // The image is saved in BMP format under a .JPG name, so no lossy compression softens
            // the dark pixel before smoothing.
            grey.Save(single, ImageFormat.Bmp);
            Click(smooth, "CBXIntLow");
            SetText(smooth, "TBXSingleImg", single);
            Click(smooth, "BTNBlurSingle");
            // The message is constant 119 followed by the smoothed folder and the input's own file
            // name, so the output keeps the input name.
            Assert.Equal(CineFrameCleaner.theConstants.GetC(119) + smooth.smoothedImageFolder + Path.DirectorySeparatorChar + "IT739000001.JPG", Text(smooth, "TBXMessages"));
            using (Bitmap smoothed = new Bitmap(B("IT739000001.JPG")))
            {
                // The smoothed pixel where the black dot was must lie within 12 of the surrounding
                // grey 120 on Near's measure.
                Assert.True(Near(smoothed.GetPixel(30, 20), Color.FromArgb(120, 120, 120), 12));
            }
            main.Dispose();
        }

        [Fact]
        public void SmoothAndConvertAllWriteEveryFrameFromFirstToLast()
        {
            CineFrameCleaner main = MainOnFrame1();
            Click(main, "smoothImageColorsToolStripMenuItem");
            BlurImageColors smooth = BlurImageColors.actInstance;
            Click(smooth, "CBXIntLow");
            SetText(smooth, "TBXFirstImg", FramePath(1));
            SetText(smooth, "TBXLastImg", FramePath(3));
            Click(smooth, "BTNBlurAll");
            // A finished batch reports message 41, two spaces and the path of the last frame
            // processed.
            Assert.Equal(CineFrameCleaner.theConstants.GetM(41) + "  " + FramePath(3), Text(smooth, "TBXMessages"));
            // "IT73000000" + n gives, for n = 2, IT730000002.JPG, which is the name of the second
            // frame.
            for (int n = 1; n <= 3; n++) Assert.True(File.Exists(B("IT73000000" + n + ".JPG")));

            // Conversion reads the original frames, not the smoothed ones, and writes to 0C.
            Click(main, "convertToPositiveToolStripMenuItem");
            ConvertNtoP convert = ConvertNtoP.actInstance;
            SetText(convert, "TBXFirstImg", FramePath(1));
            SetText(convert, "TBXLastImg", FramePath(3));
            Click(convert, "BTNConvAll");
            Assert.Equal(CineFrameCleaner.theConstants.GetM(44) + "  " + FramePath(3), Text(convert, "TBXMessages"));
            for (int n = 1; n <= 3; n++) Assert.True(File.Exists(C("IT73000000" + n + ".JPG")));
            main.Dispose();
        }

        [Fact]
        public void ConvertSingleImageInvertsEachChannel()
        {
            CineFrameCleaner main = MainOnFrame1();
            // Raising OnLeave commits the typed JPEG quality of 100. This keeps compression error
            // small enough for the tolerance of 20 below.
            SetText(main, "TBxJPGQual", "100");
            Call(Get(main, "TBxJPGQual"), "OnLeave", EventArgs.Empty);
            Click(main, "convertToPositiveToolStripMenuItem");
            ConvertNtoP convert = ConvertNtoP.actInstance;
            SetText(convert, "TBXSingleImg", FramePath(2));
            Click(convert, "BTNConvSingle");
            using (Bitmap converted = new Bitmap(C("IT730000002.JPG")))
            {
                Color c = Pattern(100 - 16, 100);
                // Each channel of the converted pixel at (100,100) must be within 20 of 255 minus
                // the matching channel of Pattern(84, 100).
                Assert.True(Near(converted.GetPixel(100, 100), Color.FromArgb(255 - c.R, 255 - c.G, 255 - c.B), 20));
            }
            main.Dispose();
        }

        [Fact]
        public void ConvertImageInvertsAGreyImageByteByByte()
        {
            Bitmap grey = new Bitmap(64, 64, PixelFormat.Format8bppIndexed);
            Rectangle all = new Rectangle(0, 0, 64, 64);
            BitmapData data = grey.LockBits(all, ImageLockMode.WriteOnly, grey.PixelFormat);
            // The buffer spans Stride times 64 rows, so any row padding is covered. At 8 bits per
            // pixel and a width of 64, each row is 64 bytes.
            byte[] before = new byte[data.Stride * 64];
            // The cast to byte wraps modulo 256. For example, i = 40 gives 280, stored as 24, so
            // the values sweep the whole byte range.
            for (int i = 0; i < before.Length; i++) before[i] = (byte)(i * 7);
            Marshal.Copy(before, 0, data.Scan0, before.Length);
            grey.UnlockBits(data);
            // ConvertImage takes the bitmap by reference and returns true when it succeeds.
            Assert.True(ConvertNtoP.ConvertImage(ref grey, ""));
            data = grey.LockBits(all, ImageLockMode.ReadOnly, grey.PixelFormat);
            byte[] after = new byte[before.Length];
            Marshal.Copy(data.Scan0, after, 0, after.Length);
            grey.UnlockBits(data);
            // Every raw byte must equal 255 minus its old value, for example 24 becomes 231. So
            // the index bytes themselves are inverted, not the palette.
            for (int i = 0; i < after.Length; i++) Assert.Equal(255 - before[i], after[i]);
        }

        [Fact]
        public void BatchesSkipAMissingFrameAndKeepTheMessageOfAFailedSave()
        {
            CineFrameCleaner main = MainOnFrame1();
            // Deleting frame 2 leaves a gap in the range that the batch has to step over.
            File.Delete(FramePath(2));
            // A folder in place of an output file makes its save fail.
            Click(main, "smoothImageColorsToolStripMenuItem");
            BlurImageColors smooth = BlurImageColors.actInstance;
            // A directory now occupies the output path for frame 3 in 0B.
            Directory.CreateDirectory(B("IT730000003.JPG"));
            SetText(smooth, "TBXFirstImg", FramePath(1));
            SetText(smooth, "TBXLastImg", FramePath(3));
            Click(smooth, "BTNBlurAll");
            // Frame 1 is still written, so neither the gap nor the later failure undoes earlier
            // output.
            Assert.True(File.Exists(B("IT730000001.JPG")));
            // The message starts with constant 9, two spaces and the failing output path. More
            // text may follow, hence StartsWith.
            Assert.StartsWith(CineFrameCleaner.theConstants.GetM(9) + "  " + B("IT730000003.JPG"), Text(smooth, "TBXMessages"));

            Click(main, "convertToPositiveToolStripMenuItem");
            ConvertNtoP convert = ConvertNtoP.actInstance;
            Directory.CreateDirectory(C("IT730000003.JPG"));
            SetText(convert, "TBXFirstImg", FramePath(1));
            SetText(convert, "TBXLastImg", FramePath(3));
            Click(convert, "BTNConvAll");
            Assert.True(File.Exists(C("IT730000001.JPG")));
            // For conversion, the failed save surfaces as exception text in the message box.
            Assert.Contains("Exception", Text(convert, "TBXMessages"));
            main.Dispose();
        }

        /// <summary>
        /// WithDialog clicks the menu item and runs the callback while the file dialog is open. The
        /// combo box and open button are private FileDialog fields, reached through reflection.
        /// </summary>
        private static void ChooseViewer(CineFrameCleaner main, string chosen)
        {
            // Types the name into Mono's file dialog and clicks its open button.
            WithDialog(() => Click(main, "setImageViewerToolStripMenuItem"), dialog =>
            {
                BindingFlags own = BindingFlags.NonPublic | BindingFlags.Instance;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", own).GetValue(main.theOpenFileDialogFC)).Text = chosen;
                ((Button)typeof(FileDialog).GetField("openSaveButton", own).GetValue(main.theOpenFileDialogFC)).PerformClick();
            });
        }

        [Fact]
        public void ImageViewerIsSetFromAnExeAndStartedWithTheFolder()
        {
            CineFrameCleaner main = MainOnFrame1();
            Click(main, "smoothImageColorsToolStripMenuItem");
            BlurImageColors smooth = BlurImageColors.actInstance;
            Click(smooth, "BTNShowBlurDir");
            // With no viewer configured, showing the folder only reports message 42.
            Assert.Equal(CineFrameCleaner.theConstants.GetM(42), Text(smooth, "TBXMessages"));

            // A viewer that writes down what it was started with.
            string viewer = Path.Combine(dir, "viewer.exe");
            // The viewer is a shell script that writes the arguments it gets into args.txt. chmod
            // makes it runnable.
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" > \"" + Path.Combine(dir, "args.txt") + "\"\n");
            Process.Start("chmod", "+x " + viewer).WaitForExit();
            File.WriteAllText(Path.Combine(dir, "viewer.sh"), "");
            // A file that does not end in .exe is refused, so imgViewer stays empty.
            ChooseViewer(main, Path.Combine(dir, "viewer.sh"));
            Assert.Equal("", CineFrameCleaner.theINITValues.GetINIParmS("imgViewer"));
            ChooseViewer(main, viewer);
            // Choosing the .exe writes imgViewer=<path>; to INIFile.txt straight away.
            Assert.Contains("imgViewer=" + viewer + ";", File.ReadAllText(Path.Combine(dir, "INIFile.txt")));
            Click(smooth, "BTNShowBlurDir");
            // The viewer is started with the smoothed folder as its argument.
            Assert.Equal(smooth.smoothedImageFolder, File.ReadAllText(Path.Combine(dir, "args.txt")).Trim());
            main.Dispose();
        }

        [Fact]
        public void MenuWithNoStartImageAsksForOne()
        {
            MakeFrames(3);
            CineFrameCleaner main = NewMain();
            // The start frame is known only from actURL in the INI values. Clearing actInstance
            // lets the test tell whether a smoothing window was created.
            CineFrameCleaner.theINITValues.SetINIParmS("actURL", FramePath(2));
            BlurImageColors.actInstance = null;
            string shown = null;
            WithDialog(() => Click(main, "smoothImageColorsToolStripMenuItem"), dialog =>
            {
                shown = main.TBXMessages.Text;
                // Cancelling the prompt must abort opening the smoothing window.
                dialog.DialogResult = DialogResult.Cancel;
            });
            // Message 43 is the text shown while the prompt is open.
            Assert.Equal(CineFrameCleaner.theConstants.GetM(43), shown);
            Assert.Null(BlurImageColors.actInstance);
            // Even after the cancel, the active frame is the frame named by actURL.
            Assert.Equal(FramePath(2), main.activeFrame.actFrameURL);
            main.Dispose();
        }
    }
}
