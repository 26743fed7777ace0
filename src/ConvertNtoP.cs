/*
 * Turns negative film scans into positives by inverting each colour byte in memory and saving the
 * result as JPEG in a sibling folder created on construction. Paths come from the search dialogs
 * or are typed into the text boxes, whose change handlers keep the URL fields current. A single
 * image is inverted directly. A run first parses the first and last paths for the six-digit frame
 * number, then rebuilds each frame's source and output path from the parsed prefix, name and
 * extension. The viewer button opens the output folder in an external program named in the INI
 * settings.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using System.IO;

namespace CineFrameCleaner
{

    public partial class ConvertNtoP : Form
    {
        /// <summary>
        /// Set by the constructor to the newest form, so the static viewer handler acts on the form
        /// built most recently.
        /// </summary>
        public static ConvertNtoP actInstance;
        public CineFrameCleaner theParent;
        public LanguageConstants theConstants = CineFrameCleaner.theConstants;
        public string firstImgURL = "";
        public string lastImgURL = "";
        public string singleImgURL = "";
        public int imgFolderLength;
        /// <summary>
        /// Both conversion handlers declare their own local aImage, so this field is not used by
        /// them.
        /// </summary>
        public Bitmap aImage = null;
        public string convertedImageFolder = CineFrameCleaner.actualImageFolder;
        public string convertedFolderAppendix;
        string actPrefix = "";
        string nameID = "";
        string srcURL;
        /// <summary>
        /// These positions, prefix and name are written by setExtractPositions and read by
        /// generateConvURL, so they describe whichever first image was parsed last.
        /// </summary>
        int lastBsl = 0;
        int endPos = 0;
        int startPos = 0;
        public int startNumber;
        public int endNumber;


        public ConvertNtoP(CineFrameCleaner aParent)
        {
            InitializeComponent();
            this.Text = theConstants.GetC(127);
            theParent = aParent;
            actInstance = this;
            //
            //aImage is actual image
            //
            imgFolderLength = convertedImageFolder.Length;
            // Takes the character before the last one and adds "C"; for "C:\film\A\" that is "A",
            // giving "C:\film\A\AC" plus CineFrameCleaner.bSl. A folder path shorter than two
            // characters throws here.
            convertedFolderAppendix = convertedImageFolder.Substring(imgFolderLength - 2, 1) + "C";
            convertedImageFolder = convertedImageFolder + convertedFolderAppendix + CineFrameCleaner.bSl;

            DirectoryInfo di = new DirectoryInfo(convertedImageFolder);
            // The output folder is created if missing, so later saves need not check for it.
            if (!di.Exists)
            {
                di.Create();
            }

            this.Text = theConstants.GetC(127);
            LBLHeader.Text = theConstants.GetC(112);
            LBLStartImage.Text = theConstants.GetC(113);
            LBLLastImage.Text = theConstants.GetC(114);
            LBLSingleImage.Text = theConstants.GetC(115);
            BTNSearchF.Text = theConstants.GetC(81);
            BTNSearchL.Text = theConstants.GetC(81);
            BTNSearchS.Text = theConstants.GetC(81);
            BTNConvSingle.Text = theConstants.GetC(128);
            BTNConvAll.Text = theConstants.GetC(129);
            BTNShowConvDir.Text = theConstants.GetC(118);
            BTNExit.Text = theConstants.GetC(13);
            BTNExit.Enabled = true;
        }

        private void BTNSearchS_Click(object sender, EventArgs e)
        {
            // On cancel SearchImage returns an empty string, which clears the text box and,
            // through TextChanged, the URL field as well.
            singleImgURL = SearchImage();
            TBXSingleImg.Text = singleImgURL;
        }

        private void BTNSearchL_Click(object sender, EventArgs e)
        {
            lastImgURL = SearchImage();
            TBXLastImg.Text = lastImgURL;
        }

        private void BTNSearchF_Click(object sender, EventArgs e)
        {
            firstImgURL = SearchImage();
            TBXFirstImg.Text = firstImgURL;
        }

        private void BTNConvSingle_Click(object sender, EventArgs e)
        {
            singleImgURL = TBXSingleImg.Text.Trim();
            Bitmap aImage = new Bitmap(singleImgURL);
            bool runStatus = false;
            int lastBsl = singleImgURL.LastIndexOf(CineFrameCleaner.bSl);
            string actUrl;
            // The name is cut from the last separator onward and appended to the converted folder,
            // so the output has the same file name as the source.
            string fileName = singleImgURL.Substring(lastBsl);
            actUrl = convertedImageFolder + fileName;

            // The inversion works on the bitmap in place, so aImage holds the positive when it is
            // saved.
            runStatus = ConvertNtoP.ConvertImage(ref aImage, actUrl);
            if (runStatus)
            {
                TBXMessages.Text = theConstants.GetC(119) + actUrl;
                SaveAsJPGImage(aImage, actUrl, CineFrameCleaner.actInstance.jpgQuality);
            }
            aImage.Dispose();
        }

        public static bool ConvertImage(ref Bitmap singleImg, string actUrl)
        {
            unsafe
            {
                bool run = false;

                // Locking in the image's own pixel format keeps the bytes as stored, which is why
                // the byte width below depends on that format.
                BitmapData bitmapData = singleImg.LockBits(new Rectangle(0, 0,
                    singleImg.Width, singleImg.Height), ImageLockMode.ReadWrite,
                    singleImg.PixelFormat);

                try
                {
                    // 24bpp is treated as 3 bytes per pixel and 32bpp as 4, whose fourth (alpha)
                    // byte is never touched. Every other format (1, 8 or 16 bit grey, 48 bit
                    // colour) is walked byte by byte over the bytes that hold a row's pixels.
                    int bytesPerPixel = 0;
                    int bitsPerPixel = Image.GetPixelFormatSize(singleImg.PixelFormat);

                    byte* ptrFirstPixel = (byte*)bitmapData.Scan0;
                    if (singleImg.PixelFormat == PixelFormat.Format24bppRgb)
                    {
                        bytesPerPixel = 3;
                    }
                    else if (bitsPerPixel == 32)
                    {
                        bytesPerPixel = 4;
                    }
                    else
                    {
                        bytesPerPixel = 1;
                    }

                    int stride = bitmapData.Stride;
                    int heightInPixelsIn = singleImg.Height;
                    int widthInBytesIn = singleImg.Width;
                    if (bytesPerPixel == 1)
                    {
                        // Bits are rounded up to whole bytes: a 1 bpp row of width 10 gives
                        // (10+7)/8 = 2 bytes, and a 16 bpp row of width 10 gives 20 bytes.
                        widthInBytesIn = (singleImg.Width * bitsPerPixel + 7) / 8;
                    }

                    for (int y = 0; y < heightInPixelsIn; y++)
                    {
                        // Rows start at multiples of the stride rather than of the byte width,
                        // because each stored row may carry padding after its pixels.
                        int currentLine = y * stride;

                        for (int x = 0; x < widthInBytesIn; x++)
                        {
                            // For 24 bpp the pixel at x = 5 in row 0 starts at byte 15; a value of
                            // (10, 20, 30) there becomes (245, 235, 225).
                            int pos = currentLine + x * bytesPerPixel;

                            for (int c = Math.Min(bytesPerPixel, 3) - 1; c >= 0; c--)
                            {
                                ptrFirstPixel[pos + c] = (byte)(255 - ptrFirstPixel[pos + c]);
                            }
                        }
                    }
                    run = true;
                }
                finally
                {
                    // Unlocking in finally hands the bits back even if the walk throws; the
                    // exception then reaches the caller instead of a false result.
                    singleImg.UnlockBits(bitmapData);
                }
                return run;
            }
        }

        private string SearchImage()
        {
            DialogResult result;
            string aFileName = "";
            OpenFileDialog aFile = new OpenFileDialog();

            result = aFile.ShowDialog();
            // A cancelled dialog shows a message and leaves the result empty; any result other
            // than OK also returns an empty string.
            if (result == DialogResult.Abort || result == DialogResult.Cancel)
            {
                TBXMessages.Text = theConstants.GetM(2);
            }
            else
            {
                if (result == DialogResult.OK)
                {
                    aFileName = aFile.FileName;
                }
            }
            return aFileName;
        }

        public static ImageCodecInfo GetEncoder(ImageFormat format)
        {

            // The codec is looked up in the decoder list by matching FormatID against the format's
            // Guid; null is returned when nothing matches.
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();

            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }

        /// <summary>
        /// Save errors go to the message box instead of being thrown, so a batch run continues past
        /// a failed save. The result tells whether the image was saved.
        /// </summary>
        public bool SaveAsJPGImage(Bitmap aImage, string theURL, long quality)
        {
            try
            {
                ImageCodecInfo jpegCodec = GetEncoder(ImageFormat.Jpeg);
                System.Drawing.Imaging.Encoder encoder = System.Drawing.Imaging.Encoder.Quality;
                EncoderParameters encoderParameters = new EncoderParameters(1);
                // The quality value is passed as a long, since that is the type the JPEG quality
                // parameter is read as.
                EncoderParameter encoderParameter = new EncoderParameter(encoder, quality);
                encoderParameters.Param[0] = encoderParameter;
                aImage.Save(theURL, jpegCodec, encoderParameters);
            }
            catch (Exception f)
            {
                TBXMessages.Text = f.ToString();
                return false;
            }
            return true;
        }

        private void TBXFirstImg_TextChanged(object sender, EventArgs e)
        {
            firstImgURL = TBXFirstImg.Text.Trim();
        }

        private void TBXLastImg_TextChanged(object sender, EventArgs e)
        {
            lastImgURL = TBXLastImg.Text.Trim();
        }

        private void TBXSingleImg_TextChanged(object sender, EventArgs e)
        {
            singleImgURL = TBXSingleImg.Text.Trim();
        }

        void setExtractPositions()
        {
            lastBsl = firstImgURL.LastIndexOf(CineFrameCleaner.bSl);
            endPos = firstImgURL.LastIndexOf(".");
            // The six characters before the last dot hold the frame number. For
            // "C:\f\scan000012.jpg" this gives prefix "C:\f\", nameID "scan" and startNumber 12.
            startPos = endPos - 6;
            actPrefix = firstImgURL.Substring(0, lastBsl + 1);
            nameID = firstImgURL.Substring(lastBsl + 1, (startPos - (lastBsl + 1)));
            startNumber = Convert.ToInt32(firstImgURL.Substring(startPos, 6).Trim());
            // The last number is read at the same offset, so both paths need the same folder and
            // name length; non-digit text there makes Convert.ToInt32 throw.
            endNumber = Convert.ToInt32(lastImgURL.Substring(startPos, 6).Trim());
        }

        string generateConvURL(string imgNumber)
        {
            string jpgURL = "";
            string firstPart = "";
            string theExtension = "";

            firstPart = convertedImageFolder + nameID;
            // The extension is taken from the first image, so output files keep the source
            // extension even though their content is JPEG.
            theExtension = firstImgURL.Substring(endPos);
            jpgURL = firstPart + imgNumber + theExtension;
            // The source path is stored in a field rather than returned, so the caller must call
            // this before testing srcURL.
            srcURL = actPrefix + nameID + imgNumber + theExtension;
            return jpgURL;
        }

        private void BTNConvAll_Click(object sender, EventArgs e)
        {
            Bitmap aImage = null;
            string theMessage = theConstants.GetC(119);
            string convURL;
            string imgNumber;
            int aLoop = 0;
            bool allSaved = true;

            firstImgURL = TBXFirstImg.Text.Trim();
            lastImgURL = TBXLastImg.Text.Trim();
            // Throws if the paths lack a separator or dot or the number cannot be parsed; nothing
            // has been converted by then.
            setExtractPositions();

            // If the last number is below the first, the loop does not run and the final message
            // is still shown.
            for (aLoop = startNumber; aLoop <= endNumber; aLoop++)
            {
                imgNumber = CineFrameCleaner.sixZeros + Convert.ToString(aLoop).Trim();
                // Appending the number to CineFrameCleaner.sixZeros and keeping the last six
                // characters gives a fixed six-character field matching the parsed width.
                imgNumber = imgNumber.Substring(imgNumber.Length - 6);
                convURL = generateConvURL(imgNumber);
                // A number missing from the sequence is skipped.
                if (!File.Exists(srcURL))
                {
                    continue;
                }
                aImage = new Bitmap(srcURL);

                ConvertImage(ref aImage, convURL);
                // The text of the first failed save stays in the message box.
                if (!SaveAsJPGImage(aImage, convURL, CineFrameCleaner.actInstance.jpgQuality))
                {
                    allSaved = false;
                }
                aImage.Dispose();
                // A progress message is written only while no save has failed, so a failure text
                // is not overwritten by later frames.
                if (allSaved)
                {
                    TBXMessages.Text = theMessage + convURL;
                }
            }
            if (allSaved)
            {
                TBXMessages.Text = theConstants.GetM(44) + "  " + lastImgURL;
            }
        }

        private static void BTNShowConvDir_Click(object sender, EventArgs e)
        {
            string imgViewer = CineFrameCleaner.theINITValues.GetINIParmS("imgViewer");
            string imgViewerL = imgViewer.ToLower();
            // The viewer setting must be non-empty and contain ".exe" in any case; otherwise a
            // message is shown and nothing starts.
            if ((imgViewer.Length < 1) || (!imgViewerL.Contains(".exe")))
            {
                actInstance.TBXMessages.Text = CineFrameCleaner.theConstants.GetM(42);
                return;
            }

            ProcessStartInfo theProcInfo = new ProcessStartInfo();
            theProcInfo.CreateNoWindow = false;
            theProcInfo.UseShellExecute = false;
            theProcInfo.FileName = imgViewer;
            // The trailing backslash is trimmed so it cannot escape the closing quote when the
            // viewer parses its command line.
            theProcInfo.Arguments = CineFrameCleaner.dQ + actInstance.convertedImageFolder.TrimEnd('\\') + CineFrameCleaner.dQ;
            theProcInfo.WindowStyle = ProcessWindowStyle.Hidden;
            try
            {
                using (Process theProc = Process.Start(theProcInfo))
                {
                    // Waiting for exit blocks this form's UI thread until the viewer is closed; a
                    // failed start is silently ignored.
                    theProc.WaitForExit();
                }
            }
            catch
            {
            }
        }

        private void BTNExit_Click(object sender, EventArgs e)
        {
            // Exiting disposes the form, which also closes it.
            Dispose();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
