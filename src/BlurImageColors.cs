/*
 * Lets the user smooth one image, or a numbered range of images, with Accord's
 * ConservativeSmoothing filter, writing each result as a JPEG into a folder derived from the
 * parent's current image folder. The constructor builds and creates that folder and fills every
 * caption from the language constants. For a range, setExtractPositions parses a six-character
 * frame number from the first and last paths, and the loop rebuilds each numbered path through
 * generateBluredURL. Each image then passes through BlurSingleImage, which calls SaveAsJPGImage.
 * The filter field is shared state: the three intensity boxes replace it, and both blur paths read
 * it.
 */
using Accord.Imaging.Filters;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace CineFrameCleaner
{
    public partial class BlurImageColors : Form
    {
        /// <summary>
        /// Set by the constructor so that the static BTNShowBlurDir_Click handler can reach this
        /// form's message box and output folder.
        /// </summary>
        public static BlurImageColors actInstance;
        public LanguageConstants theConstants = CineFrameCleaner.theConstants;
        public CineFrameCleaner theParent = null;
        public int imgFolderLength;
        /// <summary>
        /// Field initializers run before the constructor, so this holds the parent's folder at
        /// creation time; the constructor then extends it to the output folder.
        /// </summary>
        public string smoothedImageFolder = CineFrameCleaner.actualImageFolder;
        public string smoothesFolderAppendix;

        private string actPrefix = "";
        /// <summary>
        /// Written by generateBluredURL as a side effect and read by BTNBlurAll_Click right after
        /// each call.
        /// </summary>
        private string srcURL;
        private string nameID = "";
        
        /// <summary>
        /// These three positions are filled by setExtractPositions and are then reused by
        /// generateBluredURL for every frame in the range.
        /// </summary>
        private int lastBsl = 0;
        private int endPos = 0;
        private int startPos = 0;

        public string firstImgURL = "";
        public int startNumber;
        public string lastImgURL = "";
        public int endNumber;

        public string singleImgURL = "";
        public Bitmap aImage = null;

        /// <summary>
        /// Until an intensity box is changed, this size-5 filter is used. The designer marks the
        /// "normal" box checked before its handler is attached, so no handler runs at startup.
        /// </summary>
        public ConservativeSmoothing filter = new ConservativeSmoothing(5);

        public BlurImageColors(CineFrameCleaner aParent)
        {
            InitializeComponent();
            actInstance = this;
            
            // Make correct folder name
            imgFolderLength = smoothedImageFolder.Length;
            // Takes the second-to-last character of the folder path and appends "B". For example,
            // if the folder is D:\img\R\ and bSl is a backslash, the appendix is "RB" and the
            // output folder becomes D:\img\R\RB\. A folder path shorter than two characters makes
            // Substring throw.
            smoothesFolderAppendix = smoothedImageFolder.Substring(imgFolderLength - 2, 1) + "B";
            smoothedImageFolder = smoothedImageFolder + smoothesFolderAppendix + CineFrameCleaner.bSl;
            // The folder is created when it is missing, so that later saves into it do not fail on
            // a missing directory.
            DirectoryInfo theDir = new DirectoryInfo(smoothedImageFolder);
            if (!theDir.Exists)
            {
                theDir.Create();
            }

            theParent = aParent;
            this.Text = theConstants.GetC(111);
        
            LBLHeader.Text = theConstants.GetC(112);
            LBLStartImage.Text = theConstants.GetC(113);
            LBLLastImage.Text = theConstants.GetC(114);
            LBLSingleImage.Text = theConstants.GetC(115);
            LBLIntensity.Text = theConstants.GetC(120);
            CBXIntLow.Text = theConstants.GetC(121);
            CBXIntMed.Text = theConstants.GetC(122);
            CBXIntStrong.Text = theConstants.GetC(123);

            BTNSearchF.Text = theConstants.GetC(81);
            BTNSearchL.Text = theConstants.GetC(81);
            BTNSearchS.Text = theConstants.GetC(81);
            BTNBlurSingle.Text = theConstants.GetC(116);
            BTNBlurAll.Text = theConstants.GetC(117);
            BTNShowBlurDir.Text = theConstants.GetC(118);
            BTNExit.Text = theConstants.GetC(13);
            BTNExit.Enabled = true;
        }

        #region Buttons
        private void BTNSearchS_Click(object sender, EventArgs e)
        {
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

        private void BTNBlurSingle_Click(object sender, EventArgs e)
        {
            bool ok;
            singleImgURL = TBXSingleImg.Text.Trim();
            // This local shadows the aImage field, which stays null. An empty or unreadable path
            // throws here, outside any try block.
            Bitmap aImage = new Bitmap(singleImgURL);    
            int lastBsl = singleImgURL.LastIndexOf(CineFrameCleaner.bSl);
            // Because Substring starts at lastBsl, the separator itself is kept at the start of
            // imgName.
            string imgName = singleImgURL.Substring(lastBsl);
            string destURL = smoothedImageFolder + imgName;
            ok = BlurSingleImage(aImage, destURL);
            aImage.Dispose();
            if (ok)
            {
                TBXMessages.Text = theConstants.GetC(119) + destURL;
            }
        }
                
        /// <summary>
        /// Expects the six characters before the last dot to be the frame number. For
        /// D:\s\reel000123.jpg this gives actPrefix "D:\s\", nameID "reel" and startNumber 123.
        /// endNumber is read from lastImgURL at the same startPos, so the last path must match the
        /// first in length up to its number. Non-digit text there makes Convert.ToInt32 throw.
        /// </summary>
        private void setExtractPositions()
        {
            lastBsl = firstImgURL.LastIndexOf(CineFrameCleaner.bSl);
            endPos = firstImgURL.LastIndexOf(".");
            startPos = endPos - 6;
            actPrefix = firstImgURL.Substring(0, lastBsl+1);
            nameID = firstImgURL.Substring(lastBsl + 1, startPos - lastBsl - 1);
            startNumber = Convert.ToInt32(firstImgURL.Substring(startPos, 6).Trim());
            endNumber = Convert.ToInt32(lastImgURL.Substring(startPos, 6).Trim());           
        }

        /// <summary>
        /// Requires setExtractPositions to have run first. With imgNumber "000124", the result is
        /// the output folder plus "reel000124" plus the first image's extension, and srcURL becomes
        /// the matching source path. The source extension is kept even though the data is written
        /// as JPEG.
        /// </summary>
        private string generateBluredURL(string imgNumber)
        {
            string destURL = "";

            string folderPath = smoothedImageFolder + nameID;
            string theExtension = firstImgURL.Substring(endPos);

            // New image URL
            destURL = folderPath + imgNumber + theExtension; 
            
            // Source image URL
            srcURL = actPrefix + nameID + imgNumber + theExtension;

            return destURL;
        }

        public bool BlurSingleImage(Bitmap aBitmap, string aURL)
        {
            bool isOK = false;
            try
            {
                // Apply returns a new bitmap, which the using block disposes after saving; the
                // caller keeps ownership of aBitmap.
                using (Bitmap dstImage = filter.Apply(aBitmap))
                {
                    SaveAsJPGImage(dstImage, aURL, CineFrameCleaner.actInstance.jpgQuality);
                }

                TBXMessages.Text = theConstants.GetC(119) + aURL;
                isOK = true;
            }
            catch (Exception ex)
            {
                // SaveAsJPGImage rethrows its exceptions, so encoder and write failures end up
                // here as well, with the exception text after the path.
                TBXMessages.Text = theConstants.GetM(9) + "  " + aURL + " " + ex;
                isOK = false;
            }
            if (isOK) { TBXMessages.Text = theConstants.GetC(119) + aURL; }
            return isOK;
        }

        private void BTNBlurAll_Click(object sender, EventArgs e)
        {
            Bitmap aImage = null;
            string outMessage = theConstants.GetC(119);
            string destURL;
            string imgCounter;
            int actNumber = 0;
            bool allSaved = true;

            // Extract the url and start and end number from the user entered firstImgURL, but no calculation here
            firstImgURL = TBXFirstImg.Text.Trim();
            lastImgURL = TBXLastImg.Text.Trim();
            setExtractPositions();

            // Do the calculation here
            for (actNumber = startNumber; actNumber <= endNumber; actNumber++)
            {
                // Prefixing sixZeros and keeping the last six characters yields a counter of the
                // same width that setExtractPositions parsed. A number with more than six digits
                // is cut to its last six.
                imgCounter = CineFrameCleaner.sixZeros + Convert.ToString(actNumber).Trim();
                imgCounter = imgCounter.Substring(imgCounter.Length - 6);

                destURL = generateBluredURL(imgCounter);
                // A number missing from the sequence is skipped.
                if (!File.Exists(srcURL))
                {
                    continue;
                }
                // Each bitmap is disposed right after its blur, so only one source image is held
                // at a time.
                aImage = new Bitmap(srcURL);             
                // The message of the first failed image stays in the message box.
                if (!BlurSingleImage(aImage, destURL))
                {
                    allSaved = false;
                }
                aImage.Dispose();
                if (allSaved)
                {
                    TBXMessages.Text = (outMessage + destURL);             
                }
            }
            // This message replaces the per-frame text once the loop has covered startNumber
            // through endNumber, when every image was saved. The loop does not run when endNumber
            // is below startNumber.
            if (allSaved)
            {
                TBXMessages.Text = theConstants.GetM(41) + "  " + lastImgURL;
            }
        }

        private void BTNExit_Click(object sender, EventArgs e)
        {
            this.Dispose();
            return;
        }
        #endregion

        /// <summary>
        /// Returns "" after showing GetM(2) when the dialog is cancelled or aborted. Any other
        /// non-OK result also returns "", without a message.
        /// </summary>
        private string SearchImage()
        {
            string theURL = "";
            System.Windows.Forms.DialogResult result;

            OpenFileDialog theDialog = new OpenFileDialog();
            result = theDialog.ShowDialog();
            if ((result == DialogResult.Abort) | (result == DialogResult.Cancel))
            {
                TBXMessages.Text = theConstants.GetM(2);
                return "";
            }
            if (result == DialogResult.OK)
            {
                theURL = theDialog.FileName;
            }
            return theURL;         
        }

        //   Method to save some image as a high quality JPG.

        // Get the encoder for a certain image format. 
        public static ImageCodecInfo GetEncoder(ImageFormat format)
        {

            // Returns the first codec whose FormatID equals the format's Guid, or null when none
            // matches.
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
        /// Exceptions from encoding or writing are shown in the message box and passed on to the
        /// caller.
        /// </summary>
        public void SaveAsJPGImage(Bitmap aImage, string theURL, long quality)
        {
            try
            {
                ImageCodecInfo aEncoder = GetEncoder(ImageFormat.Jpeg);
                System.Drawing.Imaging.Encoder theEncoder = System.Drawing.Imaging.Encoder.Quality;
                // Only one parameter, the quality, is passed to the encoder. The value comes from
                // the parent's jpgQuality setting, on GDI+'s 0 to 100 scale.
                EncoderParameters theEncoderParams = new EncoderParameters(1);

                EncoderParameter theEncoderQuality = new EncoderParameter(theEncoder, quality);
                theEncoderParams.Param[0] = theEncoderQuality;

                aImage.Save(theURL, aEncoder, theEncoderParams);
            }
            catch (Exception ex)
            {
                TBXMessages.Text = ex.ToString();
                throw;
            }
        }

        /// <summary>
        /// This handler is static and wired without this, so it reaches the form only through
        /// actInstance. The viewer path comes from the INI key imgViewer and must contain ".exe" in
        /// any letter case.
        /// </summary>
        private static void BTNShowBlurDir_Click(object sender, EventArgs e)
        {
            string imgViewer = CineFrameCleaner.theINITValues.GetINIParmS("imgViewer");
            string imgViewerL = imgViewer.ToLower();
            if ((imgViewer.Length < 1) || !imgViewerL.Contains(".exe"))
            {
                actInstance.TBXMessages.Text = CineFrameCleaner.theConstants.GetM(42);
            }
            else
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.CreateNoWindow = false;
                // With shell execution turned off, FileName must point at the executable itself.
                // WaitForExit then blocks the form until the viewer closes, and a failed start
                // shows nothing.
                startInfo.UseShellExecute = false;
                startInfo.FileName = imgViewer;
                // Quoted, as the folder may contain spaces; the trailing backslash is trimmed so it
                // cannot escape the closing quote.
                startInfo.Arguments = CineFrameCleaner.dQ + actInstance.smoothedImageFolder.TrimEnd('\\') + CineFrameCleaner.dQ;
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                try
                {
                    using (Process exeProcess = Process.Start(startInfo))
                    {
                        exeProcess.WaitForExit();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The other two boxes' handlers are detached before they are unchecked, so their handlers
        /// cannot run and replace the filter just chosen; they are reattached afterwards. Sizes map
        /// to 3 for low, 7 for normal and 11 for strong. Unchecking the active box leaves the
        /// filter unchanged, so no box may be checked while the last choice still applies.
        /// </summary>
        private void CBXIntLow_CheckedChanged(object sender, EventArgs e)
        {
            this.CBXIntMed.CheckedChanged -= new System.EventHandler(this.CBXIntMed_CheckedChanged);
            this.CBXIntStrong.CheckedChanged -= new System.EventHandler(this.CBXIntStrong_CheckedChanged);
            if (CBXIntLow.Checked)
            {
                filter = new ConservativeSmoothing(3);
                CBXIntMed.Checked = false;
                CBXIntStrong.Checked = false;
            }
            this.CBXIntMed.CheckedChanged += new System.EventHandler(this.CBXIntMed_CheckedChanged);
            this.CBXIntStrong.CheckedChanged += new System.EventHandler(this.CBXIntStrong_CheckedChanged);
        }

        /// <summary>
        /// This handler follows the same detach, set and reattach order as the low handler, using
        /// size 7.
        /// </summary>
        private void CBXIntMed_CheckedChanged(object sender, EventArgs e)
        {
            this.CBXIntLow.CheckedChanged -= new System.EventHandler(this.CBXIntLow_CheckedChanged);
            this.CBXIntStrong.CheckedChanged -= new System.EventHandler(this.CBXIntStrong_CheckedChanged);
            if (CBXIntMed.Checked)
            {
                filter = new ConservativeSmoothing(7);
                CBXIntLow.Checked = false;
                CBXIntStrong.Checked = false;
            }
            this.CBXIntLow.CheckedChanged += new System.EventHandler(this.CBXIntLow_CheckedChanged);
            this.CBXIntStrong.CheckedChanged += new System.EventHandler(this.CBXIntStrong_CheckedChanged);
        }

        /// <summary>
        /// This handler follows the same pattern, using size 11.
        /// </summary>
        private void CBXIntStrong_CheckedChanged(object sender, EventArgs e)
        {
            this.CBXIntMed.CheckedChanged -= new System.EventHandler(this.CBXIntMed_CheckedChanged);
            this.CBXIntLow.CheckedChanged -= new System.EventHandler(this.CBXIntLow_CheckedChanged);
            if (CBXIntStrong.Checked)
            {
                filter = new ConservativeSmoothing(11);
                CBXIntLow.Checked = false;
                CBXIntMed.Checked = false;
            }
            this.CBXIntMed.CheckedChanged += new System.EventHandler(this.CBXIntMed_CheckedChanged);
            this.CBXIntLow.CheckedChanged += new System.EventHandler(this.CBXIntLow_CheckedChanged);
        }

        /// <summary>
        /// Keeps the field in step with typed text. The blur handlers also read the text box again
        /// before use.
        /// </summary>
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
    }
}
