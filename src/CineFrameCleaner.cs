/*
 * Runs the main window of a cleaning tool for numbered scan frames: it loads an active frame with
 * its preceding and following neighbours, lets the user drag rectangles over faults on the
 * shrunken active image, and on the next saved move fills those rectangles from a chosen neighbour
 * and writes the frame back as JPEG. Before filling, HandleActiveImage cuts a template from the
 * active frame with CreateTemplate, finds it again in a neighbour through GetMatch and
 * UseExhaustiveTemplateMatching, and keeps the offset in activeFrame.evalShiftCorner, which
 * ReplaceFromSource and the overlays subtract. Rectangles are kept in three scales: full-size
 * pixels, PBXActImg pixels via shrinkRatio and neighbour-box pixels via resizeRatio. Settings and
 * the last frame path go to and from theINITValues, and all texts come from theConstants.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Windows.Forms;
using CineFrameCleaner.Properties;
using Accord.Imaging;
using Accord.Imaging.Filters;
using CineFrameCleaner;

namespace CineFrameCleaner
{
    public partial class CineFrameCleaner : Form
    {
        private MenuStrip menuStripFC;
        private ToolStripMenuItem FileTSMI;
        private ToolStripMenuItem ShowINIContentTSMI;
        private ToolStripMenuItem FindStartFileTSMI;
        private ToolStripMenuItem ExitTSMI;
        private ToolStripMenuItem FunctionsTSMI;
        private ToolStripMenuItem HelpTSMI;
        private ToolStripMenuItem AboutTSMI;
        private ToolStripMenuItem HelpDocumentTSMI;
        private ToolStripMenuItem SelectLanguageTSMI;
        private PictureBox PBXPrevImg;
        private PictureBox PBXFollImg;
        private Label LblMousePosition;
        private Label LblMouseX;
        private TextBox TBxMousX;
        private Label LblMouseY;
        private TextBox TBxMousY;
        private Label LblSelRectS;
        private TextBox TBxSelRectS;
        private Label LbLActURL;
        private Label LblActiveURL;
        private Button BTNExit;
        private Button BTNPreceedingFrame;
        private Button BTNFindStartFile;
        private Button BTNFollowingFrame;
        private Button BTNReplPrec;
        private Button BTNReplFollow;
        private Button BTNUndo;
        private Label LblPrevURL;
        private Label LblColorSource;
        private Label LBLJPGQual;
        private TextBox TBxJPGQual;
        private FolderBrowserDialog folderBrowserDialogFC;
        private Label LblMaxColorDiff;
        private TextBox TBXMaxCollDiff;
        private Label LblFollURL;
        private ToolStripMenuItem SetImageFolderTSMI;
        private OpenFileDialog openFileDialogFC;
        private Button BtnSave;
        private Label LblTargetType;
        private ComboBox CBxTargetType;
        private PictureBox PBXMarkP;
        private PictureBox PBXMarkF;
        public TextBox TBXMessages;
        private ToolStripMenuItem CreateAVSFile;
        private ToolStripMenuItem testForUpdatesTSMI;
        private TextBox TBxShiftXfull;
        private TextBox TBxShiftYfull;
        private ToolStripMenuItem ContinueLastSessionTSMI;
        private TextBox TBxSelRectT;
        private Label LblSelRectO;
        private Label LBLShift;
        private Label LBLImgShiftY;
        private Label LBLImgShiftX;
        private Label LBLPixReplaced;
        private Button BTNChangeTemplate;
        private Label LBLcolor;
        private TextBox TBXPixColor;
        private PictureBox PBXActImg;
        private Label LBLAdjustSens;
        private Button BTNPlus;
        private Button BTNMinus;
        private Label LBLActSens;
        private TextBox TBXActSensLow;
        private Button BTNoldTempl;
        private ToolStripMenuItem FFMPEGVideoCreationToolStripMenuItem;
        private TextBox TBXMinBright;
        private Label LBLSimLimHL;
        private Label LBLColSrsImg;
        private Button CBXSwitchSrcImg;
        private ToolStripMenuItem smoothImageColorsToolStripMenuItem;
        private ToolStripMenuItem setImageViewerToolStripMenuItem;
        private ToolStripMenuItem convertToPositiveToolStripMenuItem;
        public static ResizeBicubic resizeSmallFilter = null;
        public static ResizeBicubic shrinkFilter = null;
        /// <summary>
        /// Crop over the search area rectangleSA, rebuilt by CreateTemplate whenever a template is
        /// cut.
        /// </summary>
        public static Crop cropFilterSA = null;
    
        /// <summary>
        /// Written to the INI as version and compared by TestForUpdatesTSMI_Click, as text, with
        /// the 14 characters read from the downloaded document; a remote version counts as newer
        /// only when its text sorts after this one.
        /// </summary>
        public static string theVersion = "V 1.6 20200730";
        public static string selLanguage = "EN";
        /// <summary>
        /// Left padding for frame numbers in AdjacentURL: the first 6 - n characters go before an
        /// n-digit number, so 124 becomes 000124.
        /// </summary>
        public static string sixZeros = "000000";
        /// <summary>
        /// Separator of the platform; LastIndexOf on it splits a frame path into its folder, with
        /// trailing separator, and its file name.
        /// </summary>
        public static string bSl = Path.DirectorySeparatorChar.ToString();
        public static string dQ = "\"";
        public static string CRLF = "\r\n";
        /// <summary>
        /// Set by HandleMouseEventHandler when it has added the five PBXActImg handlers and cleared
        /// when it removes them; a request that matches the flag does nothing.
        /// </summary>
        public static bool mouseEvents = false;
        public static string installationFolder = "";
        /// <summary>
        /// Result store of UseExhaustiveTemplateMatching: X and Y are the corner of the best match
        /// in the compared frame, Width holds the number of matches found and Height the final
        /// similarity threshold times 100, which GetMatch tests against 86.
        /// </summary>
        public static Rectangle bestMatchRect = new Rectangle(0,0,0,0);
        public static int cleanAreaIndex = -1;
		public static INITValues theINITValues = null;
		public static AboutFrameCleanerDialog theAboutDialog = null;
		public static SelectLangDialog theSelLangDialog = null; 
		/// <summary>
		/// Signature of SetText, used to run it again on the UI thread.
		/// </summary>
		public delegate void SetTextDelegate(string aMsgText);       
        /// <summary>
        /// A default Point, (0,0), used by the mouse handlers as "no position"; a press snapped to
        /// (0,0) therefore counts as no press.
        /// </summary>
        public readonly static Point Empty;

        /// <summary>
        /// Holds the active, preceding and following images and their paths; most methods here read
        /// and replace its fields rather than pass images around.
        /// </summary>
        public TheFrame activeFrame = new TheFrame();

        public static ExtractChannel greenChannel;

        /// <summary>
        /// Path of an external viewer program chosen in FindStartFile with type "E"; it goes into
        /// the INI as imgViewer only when the lower-cased path contains ".exe".
        /// </summary>
        public static string imageViewer;
        public static Rectangle WorkArea;
        public static Rectangle screenDimension;
        // The similarity values are written with a point, whatever the culture of the machine.
        public static System.Globalization.CultureInfo invC = System.Globalization.CultureInfo.InvariantCulture;
        /// <summary>
        /// Set in the constructor from the widths of PBXActImg and PBXPrevImg, 800 and 400 as laid
        /// out.
        /// </summary>
        public static int workWidth;
        public static int compWidth;
        public static CineFrameCleaner actInstance;
        public static HelpForm theHelpForm;
        /// <summary>
        /// Help window size, computed in the constructor as half the working-area width by the
        /// working-area height less 200; a 1920x1040 area gives 960x840.
        /// </summary>
        public static Size hfSize;
        /// <summary>
        /// Help window corner, right-aligned with a 10-pixel gap: the 960-wide window on a
        /// 1920-wide area starts at (950, 10).
        /// </summary>
        public static Point hfLocation;
        public static Point optShift;

        /// <summary>
        /// Crop of the active frame at the template rectangle; GetMatch looks for it in a
        /// neighbour. CreateTemplate and BTNoldTempl_Click replace it.
        /// </summary>
        public Bitmap templateBitmap;
        /// <summary>
        /// Set to the preceding or following frame by HandleActiveImage and RedrawPane.
        /// </summary>
        public Bitmap theCompareImg;

        /// <summary>
        /// Template rectangle in full-size pixels of the active frame; ContinueLastSession and
        /// BTNoldTempl_Click centre it, e.g. (1560, 1170, 80, 60) for a 3200x2400 frame, and
        /// GetMatch measures the shift from its corner.
        /// </summary>
        public Rectangle templateRectO = Rectangle.Empty;
        public Rectangle manTemplateRectO = Rectangle.Empty;
        /// <summary>
        /// Area searched in the neighbour, twice the template width and height, set by
        /// CreateTemplate and handed by UseExhaustiveTemplateMatching to findMatchingPosition.
        /// </summary>
        public static Rectangle rectangleSA;
        public Size templateSizeO;
        public Point templateTopLeftS;
        public Size templateSizeS;

        public Point templCenter = Point.Empty;
        /// <summary>
        /// Corner of the last cropped template, passed to UseExhaustiveTemplateMatching.
        /// </summary>
        public Point templULCorner = Point.Empty;

        /// <summary>
        /// Matched template in full-size pixels of the neighbour, returned by GetMatch.
        /// HandleActiveImage derives the next three from it: divided by shrinkRatio for PBXActImg,
        /// divided by resizeRatio for the neighbour boxes, and moved back by evalShiftCorner before
        /// that division.
        /// </summary>
        public Rectangle bestFitRectO = new Rectangle(0, 0, 0, 0);
        public Rectangle bestFitRectS = new Rectangle(0, 0, 0, 0);
        public Rectangle bestFitRectR = new Rectangle(0, 0, 0, 0);
        public Rectangle bestFitRectRM = new Rectangle(0, 0, 0, 0);

        public int bestSimilarity;

        /// <summary>
        /// Clean areas drawn by the user. PbxActImg_MouseUp appends to caRectFull (full-size
        /// pixels), caRectShrinked (PBXActImg pixels), caRectFullShift and caRectHalfShift
        /// together, so one index names the same area in each of those four; resetCleanAreas
        /// empties all five after every successful save.
        /// </summary>
        public List<Rectangle> caRectFull = new List<Rectangle>();
        public List<Rectangle> caRectShrinked = new List<Rectangle>();
        public List<Rectangle> caRectShrinkShift = new List<Rectangle>();
        public List<Rectangle> caRectFullShift = new List<Rectangle>();
        public List<Rectangle> caRectHalfShift = new List<Rectangle>();
        /// <summary>
        /// Index of the last appended area, set in PbxActImg_MouseUp.
        /// </summary>
        public int caIndex = 0;
        /// <summary>
        /// Set to the area count by resetCleanAreas, which is then 0.
        /// </summary>
        public int caNoElem = 0;

        /// <summary>
        /// The last drawn area in the scales of the lists above; aCleanAreaOM is aCleanAreaO moved
        /// back by evalShiftCorner and aCleanAreaSM halves aCleanAreaOM.
        /// </summary>
        public Rectangle aCleanAreaS;
        public Rectangle aCleanAreaO;
        public Rectangle aCleanAreaOM;
        public Rectangle aCleanAreaSM;
        public Rectangle aCleanAreaT = new Rectangle(0, 0, 0, 0);
        public Rectangle aCleanAreaSmall;

        public int sW;
        public int sH;

        /// <summary>
        /// Neighbour that supplies replacement colours: "P" selects prevFrameOrg and any other
        /// value follFrameOrg. CBXSwitchSrcImg_Click toggles it, and each saved move sets it to the
        /// side just left: "F" after going back, "P" after going forward.
        /// </summary>
        public string colorSourceImg = "P";

        public static LanguageConstants theConstants;

        public FolderBrowserDialog theFolderBrowserDialogFC;
        public OpenFileDialog theOpenFileDialogFC;

        /// <summary>
        /// Number of entries in the frame folder, counted by CreateAVSFile_Click.
        /// </summary>
        public int fileCount;
        public bool doRedraw = false;
        public string targetType = "JPG";
        /// <summary>
        /// Template size in full-size pixels; CreateTemplate doubles both for the search area,
        /// giving 160x120.
        /// </summary>
        public int templateWidth = 80;
        public int templateHeight = 60;
        /// <summary>
        /// Read from the INI key tmplSens with the invariant culture; UseExhaustiveTemplateMatching
        /// then overwrites templSensitiv with the threshold it ended at, and that value appears in
        /// the replaced-pixel message.
        /// </summary>
        public string templSensitivS = "0.950";
        public float templSensitiv = 0.95f;

        /// <summary>
        /// Lowest similarity UseExhaustiveTemplateMatching may try, shown in TBXActSensLow and
        /// moved in 0.01 steps by BTNPlus_Click and BTNMinus_Click between 0.85 and 0.999.
        /// </summary>
        public string templSensL = "0.850";
        public double templSensLD = 0.85;

        public int maxShiftHI = 30;
        public string maxShiftHS = "30";

        public int maxShiftWI = 60;
        public string maxShiftWS = "60";

        /// <summary>
        /// Darkness limit of ReplaceFromSource: a target pixel is replaced when a channel lies
        /// below the 3x3 source mean by more than this. TBXMaxCollDiff_TextChanged keeps it at 60
        /// or below.
        /// </summary>
        public int maxColDiffI = 60;
        public string maxColDiffS = "60";

        /// <summary>
        /// Brightness limit of ReplaceFromSource: a target pixel whose channel average exceeds it
        /// is replaced, so at 255 no pixel qualifies.
        /// </summary>
        public string minBrightnessS = "240";
        public int minBrightnessI = 240;

        public int wPixCAct2P = 0;
        public int wPixCAct2F = 0;
        public int wPixCPrev = 0;
        /// <summary>
        /// ContinueLastSession sets wPixCMaxDelta to two thirds of the frame's pixel count.
        /// </summary>
        public int wPixCMaxDelta= 0;
        /// <summary>
        /// Starting folder of the open-file dialog in FindStartFile; set from the constructor
        /// argument and by SetImageFolderTSMI_Click.
        /// </summary>
        public string imageFolder = "C:/";
        public string prevImageURL = "";
        public string follImageURL = "";
        /// <summary>
        /// Folder of the active frame including the trailing separator, or empty when the path has
        /// no separator.
        /// </summary>
        public static string actualImageFolder;

        public string aImgNoStr = "";
        public int aImgNoI = 0;
        public int actImgNoI = 0;
        public int noPos = 0;
        public int resLen = 0;
        public string aConvRes = "";

        /// <summary>
        /// Quality handed to the JPEG encoder; TBxJPGQual_Leave keeps it at 70 or more.
        /// </summary>
        public long jpgQuality = 80L;
        public string jpgQualityS = "80";

        public Point ulWPos;
        public Point ulIPos;

        /// <summary>
        /// Graphics from CreateGraphics on the picture boxes: what they draw is not kept by the
        /// controls and is lost on repaint, so RedrawPane disposes and recreates them and draws
        /// everything again. cSrcGr is pointed at prevGr when a session starts.
        /// </summary>
        public Graphics actGr;
     
        public Graphics prevGr;
       
        public Graphics follGr;
     
        public Graphics cSrcGr;

        /// <summary>
        /// mousePositionSS and mousePositionES hold a drag in PBXActImg pixels, mousePositionSO and
        /// mousePositionEO the same points in full-size pixels; Empty marks no drag.
        /// </summary>
        public Point mousePositionSS = Empty;
        public Point mousePositionES = Empty;
        public Point mousePositionSO = Empty;
        public Point mousePositionEO = Empty;
        public Rectangle orgArea;
        public Rectangle orgAreaR;
        public Rectangle orgAreaS;
        public ImagePreview showMerged;
        /// <summary>
        /// Red marks clean areas, yellow the matched template and green the template position moved
        /// back by evalShiftCorner.
        /// </summary>
        public Pen redPen = new Pen(Brushes.Red);
        public Pen yellowPen = new Pen(Brushes.Yellow);
        public Pen greenPen = new Pen(Brushes.LightGreen);
        /// <summary>
        /// Full-size width over PBXActImg width, set by SetShrinkRatio: a 3200-wide frame in the
        /// 800-wide box gives 4.0. While it is 0, PbxActImg_MouseUp records no area.
        /// </summary>
        public double shrinkRatio = 0.0d;
        /// <summary>
        /// Full-size width over PBXPrevImg width, set in HandleActiveImage: 3200 / 400 gives 8.0.
        /// </summary>
        public double resizeRatio = 0.0d;
        /// <summary>
        /// Message gathered during an action and shown by SetText, which then empties it;
        /// AdjacentURL appends to it instead of replacing it.
        /// </summary>
        public string aMsg = "";

        /// <summary>
        /// Direction of the last move, "F" or "P"; RedrawPane compares with prevFrameOrg for "P"
        /// and with follFrameOrg for anything else, and HandleActiveImage focuses the matching
        /// button.
        /// </summary>
        public string nextFrame = "F";

        /// <summary>
        /// Builds the form, loads language texts and INI values, and prepares the drawing surfaces.
        /// theConstants and theINITValues are created before InitializeConstants because it reads
        /// both, and the INI is read there before the JPEG quality below.
        /// </summary>
        public CineFrameCleaner(string aLang, string aBaseDir)
        {
            InitializeComponent();
            // mouseEvents is still false here, so this call removes nothing; it only has an effect
            // once HandleMouseEventHandler(true) has run.
            HandleMouseEventHandler(false); 
            this.imageFolder = aBaseDir;
            selLanguage = aLang;
            actInstance = this;
            theConstants = new LanguageConstants();
            theConstants.SetConstants(selLanguage);
            theINITValues = new INITValues();
            theINITValues.SetINIParmS("version", theVersion);
            InitializeConstants();
            TBXMessages.Text = "";
            // An empty jpgQuality entry falls back to 80 before the value is parsed and checked by
            // TBxJPGQual_Leave.
            jpgQualityS = theINITValues.GetINIParmS("jpgQuality").Trim();
            if (jpgQualityS.Length < 1)
            {
                jpgQualityS = "80";
            }
            TBxJPGQual.Text = jpgQualityS;
            jpgQuality = (long)Convert.ToDouble(jpgQualityS);
            // Checked and stored at start as when the box is left.
            TBxJPGQual_Leave(this, EventArgs.Empty);
            EnableButtons();
            // The Graphics must exist from the start, since RedrawPane disposes them before making
            // new ones and a null one would throw there.
            actGr = this.PBXActImg.CreateGraphics();
            prevGr = this.PBXPrevImg.CreateGraphics();
            follGr = this.PBXFollImg.CreateGraphics();
            // Selects JPG, then puts targetType, already read from the INI by InitializeConstants,
            // as the box text; SaveAsJPGImage writes JPEG in any case.
            this.CBxTargetType.SelectedIndex = 0;
            this.CBxTargetType.Text = targetType;
            this.colorSourceImg = "P";
            this.cSrcGr = this.prevGr;
            this.PBXMarkF.BackColor = Color.Red;
            this.PBXMarkP.BackColor = Color.Red;
            workWidth = this.PBXActImg.Width;
            compWidth = this.PBXPrevImg.Width;
            screenDimension = Screen.GetWorkingArea(this);
            installationFolder = System.Environment.CurrentDirectory;
            hfSize = new Size(screenDimension.Width / 2, screenDimension.Height - 200);
            hfLocation = new Point((screenDimension.Width - hfSize.Width - 10), 10);
            // Shows the message InitializeConstants left in aMsg.
            SetText(aMsg);
            this.BTNFindStartFile.Select();
        }

        /// <summary>
        /// Puts the texts of the selected language on menus, labels and buttons, then reads each
        /// setting from the INI, substitutes a default when the entry is empty and writes it back,
        /// so after SaveINIParms the file holds every key. A non-numeric maxColD or minBright entry
        /// makes Convert.ToInt32 throw; tmplSens is parsed with the invariant culture.
        /// </summary>
        public void InitializeConstants()
        {
            this.Text = theConstants.GetC(0) + " Version " + theVersion;

            FileTSMI.Text = theConstants.GetC(4);
            FunctionsTSMI.Text = theConstants.GetC(5);
            HelpTSMI.Text = theConstants.GetC(6);
            this.testForUpdatesTSMI.Text = theConstants.GetC(52);
            SelectLanguageTSMI.Text = theConstants.GetC(7);
            ShowINIContentTSMI.Text = theConstants.GetC(8);
            ShowINIContentTSMI.Enabled = true;

            this.SetImageFolderTSMI.Text = theConstants.GetC(24);
            FindStartFileTSMI.Text = theConstants.GetC(9);
            this.ContinueLastSessionTSMI.Text = theConstants.GetC(10);
            ExitTSMI.Text = theConstants.GetC(11);
            this.smoothImageColorsToolStripMenuItem.Text = theConstants.GetC(111);
            this.convertToPositiveToolStripMenuItem.Text = theConstants.GetC(130);
            this.setImageViewerToolStripMenuItem.Text = theConstants.GetC(124);
            this.CreateAVSFile.Text = theConstants.GetC(57);
            this.FFMPEGVideoCreationToolStripMenuItem.Text = theConstants.GetC(69);

            AboutTSMI.Text = theConstants.GetC(1);
            HelpDocumentTSMI.Text = theConstants.GetC(12);

            LblMousePosition.Text = theConstants.GetC(26);
            LblMouseX.Text = theConstants.GetC(27);
            LblMouseY.Text = theConstants.GetC(28);

            LBLcolor.Text = theConstants.GetC(44);

            LBLShift.Text = theConstants.GetC(25);
            LBLImgShiftX.Text = theConstants.GetC(27);
            LBLImgShiftY.Text = theConstants.GetC(28);

            LblSelRectS.Text = theConstants.GetC(29);
            LblSelRectO.Text = theConstants.GetC(32);
            this.LblTargetType.Text = theConstants.GetC(47);
            this.LblColorSource.Text = theConstants.GetC(34);
            // Shows the preceding-frame button text without its first two characters; the constant
            // needs at least two characters or Substring throws.
            this.LBLColSrsImg.Text = theConstants.GetC(36).Substring(2);
            this.LblMaxColorDiff.Text = theConstants.GetC(31);
            LbLActURL.Text = theConstants.GetC(33);
            this.LBLJPGQual.Text=theConstants.GetC(35);
            this.LBLActSens.Text = theConstants.GetC(64);
            this.LBLSimLimHL.Text = theConstants.GetC(65);
            this.LBLAdjustSens.Text = theConstants.GetC(63);
            this.LBLPixReplaced.Text="";
            
            LblActiveURL.Text = "";
            LblPrevURL.Text = "";
            LblFollURL.Text = "";
            BTNExit.Text = theConstants.GetC(11);
            BTNPreceedingFrame.Text = theConstants.GetC(36);
            BTNFindStartFile.Text = theConstants.GetC(9);
            BTNFollowingFrame.Text = theConstants.GetC(37);
            BTNReplPrec.Text = theConstants.GetC(38);
            BTNReplFollow.Text = theConstants.GetC(39);
            BtnSave.Text = theConstants.GetC(46);
            BTNUndo.Text = theConstants.GetC(40);
            this.BTNoldTempl.Text = theConstants.GetC(66);
            this.BTNChangeTemplate.Text = theConstants.GetC(61);
            this.BTNChangeTemplate.Enabled = false;

            // An empty actURL leaves a hint in aMsg; otherwise aMsg names the frame to continue
            // with, which the constructor then shows through SetText.
            activeFrame.actFrameURL = theINITValues.GetINIParmS("actURL");
            if (activeFrame.actFrameURL.Length < 1)
            {
                activeFrame.actFrameURL = "";
                aMsg = theConstants.GetM(27);
            }
            else
            {
                aMsg = theConstants.GetM(24) + " " + activeFrame.actFrameURL;
            }
            targetType = theINITValues.GetINIParmS("targetType");
            if (targetType.Length < 1)
            {
                targetType = "JPG";
            }
            theINITValues.SetINIParmS("targetType", targetType);
            maxColDiffS = theINITValues.GetINIParmS("maxColD").Trim();
            if (maxColDiffS.Length < 1)
            {
                maxColDiffS = "3";
            }
            maxColDiffI = Convert.ToInt32(maxColDiffS);
            theINITValues.SetINIParmS("maxColD", maxColDiffS);
            this.TBXMaxCollDiff.Text = maxColDiffS;
            minBrightnessS = theINITValues.GetINIParmS("minBright");
            if (minBrightnessS.Length < 1)
            {
                minBrightnessS = "240";
            }
            minBrightnessI = Convert.ToInt32(minBrightnessS);
            theINITValues.SetINIParmS("minBright", minBrightnessS);
            TBXMinBright.Text = minBrightnessS;
            colorSourceImg = theINITValues.GetINIParmS("cleanSource");
            if (colorSourceImg.Length < 1)
            {
                colorSourceImg = "P";
            }
            theINITValues.SetINIParmS("cleanSource", colorSourceImg);
            templSensitivS = theINITValues.GetINIParmS("tmplSens");
            if (templSensitivS.Length < 1)
            {
                templSensitivS = "0.950";
            }
            templSensitiv = (float)Convert.ToDouble(templSensitivS, invC);
            theINITValues.SetINIParmS("tmplSens", templSensitivS);
            theINITValues.SaveINIParms();
            // The lower similarity box starts from templSensL, not from the INI.
            TBXActSensLow.Text = templSensL;
        }

        /// <summary>
        /// Sets the start state of the buttons: navigation and replacement stay disabled until a
        /// frame is loaded, find-start-file is enabled. Continue-last-session is enabled only when
        /// the INI holds a non-empty actURL, which is also copied into activeFrame.actFrameURL.
        /// </summary>
        public void EnableButtons()
		{
            BTNExit.Enabled = true;  
            BTNFindStartFile.Enabled = false;
            BTNPreceedingFrame.Enabled = false;
            BTNFollowingFrame.Enabled = false;
            BTNReplPrec.Enabled = false;
            BTNReplFollow.Enabled = false;
            BTNUndo.Enabled = true;

            activeFrame.actFrameURL = theINITValues.GetINIParmS("actURL");
            FindStartFileTSMI.Enabled = true;
            BTNFindStartFile.Enabled = true;
            if (activeFrame.actFrameURL.Length == 0)
            {
                ContinueLastSessionTSMI.Enabled = false;
                BTNFindStartFile.Select();
                this.TBXMessages.Text = theConstants.GetM(5);
            }
            else
            {
                ContinueLastSessionTSMI.Enabled = true;
                ContinueLastSessionTSMI.Select();
            }
            redPen.Width = 1.0f;
		}
		
		/// <summary>
		/// Closes the About, language and help windows that are open, saves the INI and disposes
		/// the form. Clearing the static dialog references lets a later menu click build new
		/// dialogs.
		/// </summary>
		public void Terminate()
		{
            if (theAboutDialog != null)
			{
                theAboutDialog.TerminateDialog();
				theAboutDialog = null;
			}
			if (theSelLangDialog != null)
			{
				theSelLangDialog.TerminateDialog();
				theSelLangDialog = null;
			}
            if (theHelpForm != null)
            {
                theHelpForm.HelpForm_Close(this, null);
                theSelLangDialog = null;
            }
            theINITValues.SaveINIParms();
            base.Dispose();
		}

        /// <summary>
        /// Adds (action true) or removes (false) the five PBXActImg mouse handlers as one group,
        /// with mouseEvents recording which was done last. ContinueLastSession removes them while a
        /// frame is being set up and adds them at its end.
        /// </summary>
        private void HandleMouseEventHandler(bool action)
        {
            if (action == false)
            {                                 //remove event
                if (mouseEvents == true)
                {
                    this.PBXActImg.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.PbxActImg_MouseDown);
                    this.PBXActImg.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.PbxActImg_MouseMove);
                    this.PBXActImg.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.PbxActImg_MouseUp);
                    this.PBXActImg.MouseEnter -= new System.EventHandler(this.PBXActImg_MouseEnter);
                    this.PBXActImg.MouseLeave -= new System.EventHandler(this.PBXActImg_MouseLeave);
                    mouseEvents = false;
                }
            }
            else
            {                                 //install events
                if (mouseEvents == false)
                {
                    this.PBXActImg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PbxActImg_MouseDown);
                    this.PBXActImg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PbxActImg_MouseMove);
                    this.PBXActImg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PbxActImg_MouseUp);
                    this.PBXActImg.MouseEnter += new System.EventHandler(this.PBXActImg_MouseEnter);
                    this.PBXActImg.MouseLeave += new System.EventHandler(this.PBXActImg_MouseLeave);
                    mouseEvents = true;
                }
            }
        }

        private void PBXActImg_MouseEnter(object sender, System.EventArgs e)
        {
        }

        private void PBXActImg_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts a drag. Both drag points are reset first, so a right or middle press leaves no
        /// start and the next MouseUp records nothing. Coordinates below 2 snap to 0, so a press at
        /// (1, 57) starts at (0, 57); a press with both below 2 becomes (0,0), equal to Empty, and
        /// counts as no start.
        /// </summary>
        private void PbxActImg_MouseDown(object sender, MouseEventArgs e)
        {
            this.mousePositionSS = Empty;
            this.mousePositionES = Empty;
            
            if (e.Button == MouseButtons.Left)
            {
                int clX;
                int clY;
                if (e.X < 2)
                {
                    clX = 0;
                }
                else
                {
                    clX = e.X;
                }
                if (e.Y < 2)
                {
                     clY = 0;
                }
                else
                {
                    clY = e.Y;
                }
                if (this.actGr == null)
                {
                    this.actGr = this.PBXActImg.CreateGraphics();
                }
                this.mousePositionSS = new Point(clX, clY);
            }
        }

        /// <summary>
        /// Ends a left-button drag: converts start and end from PBXActImg pixels to full-size
        /// pixels, keeps them below the frame width and height, appends the area to the clean-area
        /// lists and redraws. With shrinkRatio 4.0, a drag from (100, 50) to (120, 70) becomes
        /// (400, 200) to (480, 280), the rectangle (400, 200, 80, 80). A drag up or to the left
        /// gives a negative width or height. The drag points are reset at the end in every case.
        /// </summary>
        private void PbxActImg_MouseUp(object sender, MouseEventArgs e)
        {
            int clX = 0;
            int clY = 0;
            int width = 0;
            int height = 0;

            int oX = 0;
            int oY = 0;
            int oWidth = 0;
            int oHeight = 0;

            int borderX = this.PBXActImg.Width;
            int borderY = PBXActImg.Height;
            int endX;
            if (e.X > borderX - 1)
            {
                endX = borderX;
            }
            else
            {
                endX = e.X;
            }
            int endY;
            if (e.Y > borderY - 1)
            {
                endY = borderY;
            }
            else
            {
                endY = e.Y;
            }
            if (e.X < 1)
            {
                endX = 0;
            }
            else
            {
                endX = e.X;
            }
            if (e.Y < 1)
            {
                endY= 0;
            }
            else
            {
                endY = e.Y;
            }
            if (e.Button == MouseButtons.Left)
            {
                // Needs a start from PbxActImg_MouseDown inside the box and, below, a shrinkRatio
                // already set by SetShrinkRatio.
                if (this.mousePositionSS != Empty)
                {
                    if (this.mousePositionSS.X < borderX && this.mousePositionSS.Y < borderY)
                    {
                        this.mousePositionES = new Point(endX, endY);
                        if (this.shrinkRatio > 0.0d)
                        {
                            this.mousePositionEO.X = this.DoBlowUpFromS(endX);
                            this.mousePositionEO.Y = this.DoBlowUpFromS(endY);
                            this.mousePositionSO.X = this.DoBlowUpFromS(this.mousePositionSS.X);
                            this.mousePositionSO.Y = this.DoBlowUpFromS(this.mousePositionSS.Y);
                            // Each corner is held on the last valid pixel, 3199 for a 3200-wide
                            // frame, so both corners lie inside the frame.
                            if (!(this.mousePositionEO.X < activeFrame.actFrameOrg.Width))
                            {
                                this.mousePositionEO.X = activeFrame.actFrameOrg.Width - 1;
                            }
                            if (!(this.mousePositionEO.Y < activeFrame.actFrameOrg.Height))
                            {
                                this.mousePositionEO.Y = activeFrame.actFrameOrg.Height - 1;                               
                            }
                            if (!(this.mousePositionSO.X < activeFrame.actFrameOrg.Width))
                            {
                                this.mousePositionSO.X = activeFrame.actFrameOrg.Width - 1;
                            }
                            if (!(this.mousePositionSO.Y < activeFrame.actFrameOrg.Height))
                            {
                                this.mousePositionSO.Y = activeFrame.actFrameOrg.Height - 1;
                            }
            
                            this.aCleanAreaO.Width = this.mousePositionEO.X - this.mousePositionSO.X;
                            this.aCleanAreaO.Height = this.mousePositionEO.Y - this.mousePositionSO.Y;
                           
                            this.aCleanAreaO = new Rectangle(this.mousePositionSO.X, this.mousePositionSO.Y, this.aCleanAreaO.Width, this.aCleanAreaO.Height);
                            
                            oX = this.mousePositionSO.X;
                            oY = this.mousePositionSO.Y;
                            oWidth = this.aCleanAreaO.Width;
                            oHeight = this.aCleanAreaO.Height;
                            this.aCleanAreaT = new Rectangle(oX, oY, oWidth, oHeight);

                            clX = this.mousePositionSS.X;
                            clY = this.mousePositionSS.Y;
                            width = this.mousePositionES.X - this.mousePositionSS.X;
                            height = this.mousePositionES.Y - this.mousePositionSS.Y;
                            this.aCleanAreaS = new Rectangle(clX, clY, width, height);
                            this.TBxSelRectS.Text = "X=" + clX.ToString() + " Y=" + clY.ToString() + " W=" + width.ToString() + " H=" + height.ToString();
                            this.TBxSelRectT.Text = "X=" + oX.ToString() + " Y=" + oY.ToString() + " W=" + oWidth.ToString() + " H=" + oHeight.ToString();
                      
                            caRectFull.Add(aCleanAreaT);
                            caRectShrinked.Add(aCleanAreaS);

                            // The area moved back by the shift GetMatch found, i.e. where the same
                            // content lies in the neighbour; RedrawPane draws it on the neighbour
                            // box.
                            this.aCleanAreaOM = new Rectangle((aCleanAreaO.X - activeFrame.evalShiftCorner.X), (aCleanAreaO.Y - activeFrame.evalShiftCorner.Y), oWidth, oHeight);
                            caRectFullShift.Add(aCleanAreaOM);
                            this.aCleanAreaSM = new Rectangle(aCleanAreaOM.X / 2, aCleanAreaOM.Y / 2, aCleanAreaOM.Width / 2, aCleanAreaOM.Height / 2);
                            caRectHalfShift.Add(aCleanAreaOM);

                            this.caIndex = caRectFull.Count - 1;
                            try
                            {
                                // The new area is drawn at once; a failure while drawing is only
                                // written to the console, and the area stays recorded.
                                this.RedrawPane(this.nextFrame, caRectHalfShift, caRectFullShift, colorSourceImg);
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine("CFC 503 ReDraw Exception =" + ex);
                            }
                        }
                    }
                }
            }
            mousePositionSS = Empty;
            mousePositionES = Empty;
        }

        /// <summary>
        /// Shows the pointer position in PBXActImg pixels and the colour of the matching full-size
        /// pixel. The text turns white when the channel average is below 150, e.g. (40, 60, 80)
        /// averages 60; a position outside the frame makes GetPixel throw and the colour box is
        /// cleared. While shrinkRatio is 0 every position maps to pixel (0, 0).
        /// </summary>
        private void PbxActImg_MouseMove(object sender, MouseEventArgs e)
        {
            int mX = e.X;
            int mY = e.Y;
            int oX = 0;
            int oY = 0;
            Color aPixCol = Color.White;
            int aGrey = 0;
            mousePositionES.X = e.X;
            mousePositionES.Y = e.Y;
            this.TBxMousX.Text = Convert.ToString(mX).Trim();
            this.TBxMousY.Text = Convert.ToString(mY).Trim();
            oX = this.DoBlowUpFromS(mX);
            oY = this.DoBlowUpFromS(mY);
            
            if (TheFrame.actInstance.actFrameOrg != null)
            {
                try
                {
                    aPixCol = TheFrame.actInstance.actFrameOrg.GetPixel(oX, oY);
                    aGrey = (aPixCol.R + aPixCol.G + aPixCol.B) / 3;
                    if (aGrey < 150)
                    {
                        this.TBXPixColor.ForeColor = Color.White;
                    }
                    else
                    {
                        this.TBXPixColor.ForeColor = Color.Black;
                    }
                    this.TBXPixColor.BackColor = aPixCol;

                    this.TBXPixColor.Text = aPixCol.R.ToString() + "," + aPixCol.G.ToString() + "," + aPixCol.B.ToString();
                }
                catch (Exception)
                {
                    this.TBXPixColor.Text = "";
                    this.TBXPixColor.BackColor = Color.White;
                }
            }
        }

		private void TBxJPGQual_Leave(object sender, EventArgs e)
		{
            jpgQualityS = this.TBxJPGQual.Text.Trim();
            try
            {
                // The cast drops any fractional part; the text is parsed with the current culture.
                jpgQuality = (long)Convert.ToDouble(jpgQualityS);
            }
            catch (Exception)
            {
                this.TBXMessages.Text = theConstants.GetM(20);
                return;
            }
            // Checked when the box is left, so a value can be typed digit by digit. Values below 70
            // are reset to 80 and are not stored in the INI. Text that cannot be parsed leaves the
            // previous quality in effect.
            if (jpgQuality < 70)
            {
                jpgQuality = 80;
                this.TBxJPGQual.Text = "80";
                this.TBXMessages.Text = theConstants.GetM(10);
            }
            else
            {
                this.TBxJPGQual.Text = jpgQualityS;
                theINITValues.SetINIParmS("jpgQuality", jpgQualityS);
            }
        }

        /// <summary>
        /// Parses through decimal with the current culture, so separators follow the machine
        /// settings, unlike the similarity values which use invC; text that is not a number throws.
        /// </summary>
        public float ConvertToFloat(string aString)
		{
            decimal aVal;
            float aFloat = 0;
            aVal = Convert.ToDecimal(aString);
            aFloat = (float)aVal;
            return aFloat;
		}

        /// <summary>
        /// Shows aMsgText in TBXMessages from any thread: off the UI thread it calls itself again
        /// through Invoke, which waits until the UI thread has run it. Clearing aMsg afterwards
        /// keeps a gathered message from being shown twice.
        /// </summary>
        public void SetText(string aMsgText)
        {
            if (this.TBXMessages.InvokeRequired)
            {
                SetTextDelegate get = new SetTextDelegate(SetText);
                this.Invoke(get, new object[] { aMsgText });
            }
            else
            {
                try
                {
                    this.TBXMessages.Text = aMsgText;
                    aMsg = "";
                }
                catch (Exception ex)
                {
                    Console.WriteLine("572 ex=" + ex);
                }
            }
        }

        /// <summary>
        /// Builds the path of the frame dir steps away by changing the six-digit number that ends
        /// the file name. The layout read is one character, six digits, then a four-character
        /// extension: for "scan000123.jpg" the character is 'n', the number 123, and dir +1 gives
        /// "scan000124.jpg". A name too short or without digits there yields an empty string.
        /// Number 0 gives 1 for either direction and disables the preceding button; any other
        /// number enables it.
        /// </summary>
        public string AdjacentURL(string aBaseURL, int dir)
        {
            bool isEx = false;
            int aVal = 0;       // new int value to fill
            string aStrO = "";  // the character before the number and the 6 digits of the old file name
            string aStrN = "";  // the number part of new file name with 6 digits
            string aPart = "";  // the character before the 6 digits
            string newURL = aBaseURL;
            string sharedPart = "";

            int aLen = -1;   // filename length
            string oldNoStr = ""; // the 6 digits of the active input file name
            int old_aVal = -1;  // the integer version of oldNoStr
            try
            {
                aLen = aBaseURL.Length;
                aPart = aBaseURL.Substring(aLen - 11, 1);
                oldNoStr = aBaseURL.Substring(aLen - 10, 6);
                old_aVal = Convert.ToInt32(oldNoStr);
            }
            catch (Exception)
            {
                old_aVal = -1;
                isEx = true;
                newURL = "";
            }

            string aValStr = "";
            int aValLen = -1;
            if (isEx == false)
            {// we can continue
                if (old_aVal > 0)
                {
                    aVal = old_aVal + dir;
                    this.BTNPreceedingFrame.Enabled = true;
                }
                else
                {
                    aVal = 1;
                    this.BTNPreceedingFrame.Enabled = false;
                }
                aValStr = Convert.ToString(aVal).Trim();
                aValLen = aValStr.Length;
                // A seven-digit result makes diff negative and Substring throws; this part lies
                // outside the try.
                int diff = 6 - aValLen;

                aStrO = aPart + oldNoStr;
                aStrN = sixZeros.Substring(0, diff) + Convert.ToString(aVal).Trim();

                sharedPart = aPart + aStrN;

                // Replace works on the whole path, so every occurrence of the character plus the
                // six old digits changes, including one inside a folder name.
                newURL = aBaseURL.Replace(aStrO, sharedPart);
                // test if result exists
                if (TheFrame.actInstance.FileExists(newURL) == false)
                {
                    if (aMsg.Contains(theConstants.GetM(6)) == false)
                    {
                        aMsg = aMsg + " " + theConstants.GetM(6);
                    }
                }

            }
            return newURL;

        }

        /// <summary>
        /// Full-size coordinate of a PBXActImg coordinate, truncated: with shrinkRatio 4.0, 37
        /// becomes 148.
        /// </summary>
        public int DoBlowUpFromS(int aValue)
        {
            int loc = (int)(aValue * shrinkRatio);
            return loc;
        }

        /// <summary>
        /// Full-size coordinate of a neighbour-box coordinate, truncated: with resizeRatio 8.0, 25
        /// becomes 200.
        /// </summary>
        public int DoBlowUpFromR(int aValue)
        {
            int loc = (int)(aValue * resizeRatio);
            return loc;
        }

        /// <summary>
        /// PBXActImg coordinate of a full-size coordinate, truncated: with shrinkRatio 4.0, 150
        /// becomes 37.
        /// </summary>
        public int DoShrink(int aValue)
        {
            int shr = (int)(aValue / shrinkRatio);
            return shr;
        }

        /// <summary>
        /// Neighbour-box coordinate of a full-size coordinate, truncated: with resizeRatio 8.0,
        /// 1180 becomes 147.
        /// </summary>
        public int DoResize(int aValue)
        {
            int shr = (int)(aValue / resizeRatio);
            return shr;
        }

        /// <summary>
        /// Returns the installed codec whose format ID equals format.Guid, or null when none does;
        /// the list searched comes from GetImageDecoders.
        /// </summary>
        public static ImageCodecInfo GetEncoder(ImageFormat format)
        {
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
        /// Writes aImage to theURL with the JPEG codec at the given quality, whatever extension
        /// theURL has. On success the clean-area lists are emptied, so areas apply only to the
        /// frame they were drawn on; on any failure only message M(9) is shown and the areas stay.
        /// </summary>
        public void SaveAsJPGImage(Bitmap aImage, string theURL, long quality)
        {
            try
            {
                ImageCodecInfo myImageCodecInfo;
                EncoderParameter myEncoderParameter;
                EncoderParameters myEncoderParameters;

                // Get an ImageCodecInfo object that represents the JPEG codec.
                myImageCodecInfo = GetEncoder(ImageFormat.Jpeg);

                // Create an Encoder object based on the GUID

                // for the Quality parameter category.
                System.Drawing.Imaging.Encoder myEncoder =
                    System.Drawing.Imaging.Encoder.Quality;

                // Create an EncoderParameters object.
                // An EncoderParameters object has an array of EncoderParameter
                // objects. In this case, there is only one

                // EncoderParameter object in the array.
                myEncoderParameters = new EncoderParameters(1);

                // Save the image as a JPEG file with quality level passed.
                myEncoderParameter = new EncoderParameter(myEncoder, quality);
                myEncoderParameters.Param[0] = myEncoderParameter;
                aImage.Save(theURL, myImageCodecInfo, myEncoderParameters);
                this.TBXMessages.Text = theConstants.GetM(8) + theURL;
                this.resetCleanAreas();
            }
            catch (Exception)
            {
                this.TBXMessages.Text = theConstants.GetM(9);
            }
        }

        /// <summary>
        /// Divides the frame width by the PBXActImg width, e.g. 3200 / 800 = 4.0; the same ratio
        /// serves both axes, so overlays line up for frames with the box's 4:3 shape. Throws when
        /// no active frame is loaded, which ContinueLastSession catches.
        /// </summary>
        public double SetShrinkRatio()
		{
            double aOW = activeFrame.actFrameOrg.Width;
            double aSW = this.PBXActImg.Width;
            shrinkRatio = aOW / aSW;
            return shrinkRatio;
		}

		private void SetImageFolderTSMI_Click(object sender, System.EventArgs e)
		{
            this.theFolderBrowserDialogFC = new System.Windows.Forms.FolderBrowserDialog();
            this.theFolderBrowserDialogFC.ShowNewFolderButton = false;
            this.theFolderBrowserDialogFC.ShowDialog();
            // A cancelled dialog leaves SelectedPath empty, so only a message is shown and
            // imageFolder keeps its value.
            if (this.theFolderBrowserDialogFC.SelectedPath.Trim().Length < 1)
            {
                this.TBXMessages.Text = theConstants.GetC(0);
            }
            else
            {
                imageFolder = theFolderBrowserDialogFC.SelectedPath;
                this.TBXMessages.Text = theConstants.GetC(45) + imageFolder;
                FindStartFileTSMI.Enabled = true;
                BTNFindStartFile.Enabled = true;
                BTNFindStartFile.Select();
            }
		}

		private void SelectLanguageTSMI_Click(object sender, System.EventArgs e)
		{
			// Only one language dialog is made; while theSelLangDialog is set, further clicks do
			// nothing.
			if(theSelLangDialog == null)
            {
				theSelLangDialog = new SelectLangDialog();
				theSelLangDialog.Show();
			}
		}

		private void ShowINIContentTSMI_Click(object sender, System.EventArgs e)
		{
			theINITValues.ShowINIParms();	
		}

		private void FindStartFileTSMI_Click(object sender, System.EventArgs e)
		{
			FindStartFile("I");
		}

        private void ContinueLastSessionTSMI_Click(object sender, System.EventArgs e)
        {
            ContinueLastSession(true);
        }

        /// <summary>
        /// Opens the frame stored as actURL when doLoad is true, or keeps the current one, then
        /// prepares a session: shrink ratio, centred template, neighbour paths and images,
        /// graphics, empty clean-area lists and a first match through HandleActiveImage. In the
        /// success path the mouse handlers are removed before the frame is processed; they are
        /// added at the end in every case.
        /// </summary>
        private void ContinueLastSession(bool doLoad)
		{
            bool wasEx = false;
            BTNFindStartFile.Enabled = true;
            BTNReplFollow.Enabled = true;
			if(doLoad == true)
            {
				activeFrame.actFrameURL = theINITValues.GetINIParmS("actURL");
				activeFrame.CreateFrames(activeFrame.actFrameURL);
            }
			else
			{
			}

            this.colorSourceImg = "P";
            try
            {
                this.shrinkRatio = this.SetShrinkRatio();
                wasEx = false;
            }
            catch (Exception)
            {
                // If the frame could not be loaded, SetShrinkRatio throws; the message names the
                // path and the set-up is skipped up to the final steps.
                aMsg = theConstants.GetM(26).Replace("&1", activeFrame.actFrameURL);
                wasEx = true;
            }
            if (wasEx == false)
            {              
                // Two thirds of the pixel count: 3200 x 2400 gives 5,120,000.
                wPixCMaxDelta = activeFrame.actFrameOrg.Width * activeFrame.actFrameOrg.Height * 2 / 3;
                // Template centred in the frame: for 3200x2400 and 80x60 the corner is (1560,
                // 1170).
                templateRectO = new Rectangle((activeFrame.actFrameOrg.Width / 2) - (templateWidth / 2), (activeFrame.actFrameOrg.Height / 2) - (templateHeight / 2), templateWidth, templateHeight);

                activeFrame.prevFrameURL = AdjacentURL(activeFrame.actFrameURL, -1);
                activeFrame.follFrameURL = AdjacentURL(activeFrame.actFrameURL, + 1);
                // An empty neighbour path means the active name does not follow the number layout
                // AdjacentURL reads; the path is cleared so the session does not continue with it.
                if (activeFrame.prevFrameURL.Length == 0 || activeFrame.follFrameURL.Length == 0)
                {
                   aMsg = theConstants.GetM(34).Replace("&1",activeFrame.actFrameURL); 
                   activeFrame.actFrameURL = "";
                }
                else
                {
                    // At the first or last frame a neighbour file is missing; CreateFrames then
                    // keeps the active frame in its place.
                    if (activeFrame.FileExists(activeFrame.prevFrameURL))
                    {
                        activeFrame.prevFrameOrg = Accord.Imaging.Image.FromFile(activeFrame.prevFrameURL);
                    }
                    if (activeFrame.FileExists(activeFrame.follFrameURL))
                    {
                        activeFrame.follFrameOrg = Accord.Imaging.Image.FromFile(activeFrame.follFrameURL);
                    }
                    BTNReplPrec.Enabled = true;
                    if (this.prevGr == null)
                    {
                        this.prevGr = this.PBXPrevImg.CreateGraphics();
                    }
                    if (this.follGr == null)
                    {
                        this.follGr = this.PBXFollImg.CreateGraphics();
                    }
                    this.cSrcGr = this.prevGr;
                    BTNChangeTemplate.Enabled = true;
                    HandleMouseEventHandler(false);
                    this.resetCleanAreas();
                   
                    templateRectO = new Rectangle((activeFrame.actFrameOrg.Width / 2) - (templateWidth / 2), (activeFrame.actFrameOrg.Height / 2) - (templateHeight / 2), templateWidth, templateHeight);
                    this.BTNChangeTemplate.Click -= new System.EventHandler(this.BTNChangeTemplate_Click);
                    HandleActiveImage(activeFrame.actFrameURL, templateRectO, "F", this.colorSourceImg);
                    this.BTNChangeTemplate.Click += new System.EventHandler(this.BTNChangeTemplate_Click);
                    this.aMsg = theConstants.GetM(24) + activeFrame.actFrameURL;
                }
            }
            // FollowingFrame(false) saves nothing: it refreshes the path labels, stores actURL in
            // the INI and runs HandleActiveImage again with direction F.
            FollowingFrame(false);
            // If actFrameURL was cleared, LastIndexOf gives -1 and the folder becomes empty.
            int aInd = activeFrame.actFrameURL.LastIndexOf(CineFrameCleaner.bSl) + 1;
            actualImageFolder = activeFrame.actFrameURL.Substring(0, aInd);
            HandleMouseEventHandler(true);
		}
     
        /// <summary>
        /// Draws the three frames stretched into their boxes; the following frame is also set as
        /// PBXFollImg.Image in zoom mode, which the control keeps across repaints, unlike the
        /// Graphics drawing.
        /// </summary>
        public void ShowAll3Iimages()
        {
            actGr = PBXActImg.CreateGraphics();
            prevGr = PBXPrevImg.CreateGraphics();
            follGr = PBXFollImg.CreateGraphics();
            actGr.DrawImage(activeFrame.actFrameOrg, 0, 0, PBXActImg.Width, PBXActImg.Height);
            prevGr.DrawImage(activeFrame.prevFrameOrg, 0, 0, PBXPrevImg.Width, PBXPrevImg.Height);
            follGr.DrawImage(activeFrame.follFrameOrg, 0, 0, PBXFollImg.Width, PBXFollImg.Height);
            this.PBXFollImg.SizeMode = PictureBoxSizeMode.Zoom;
            this.PBXFollImg.Image = activeFrame.follFrameOrg;
        }

		private void ExitTSMI_Click(object sender, System.EventArgs e)
		{
			this.Terminate();
		}

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only one About dialog: a second click brings the open one to the front.
            if (theAboutDialog == null)
            {
                theAboutDialog = new AboutFrameCleanerDialog();
                theAboutDialog.Show();
            }
            else
            {
                theAboutDialog.BringToFront();
            }
        }
        
        /// <summary>
        /// Downloads a text document, reads the version that follows the marker "FrameCleaner:" and
        /// compares it with theVersion. Any download or parsing error, including a document too
        /// short for the 14 characters, leaves newVersion empty and shows message M(18).
        /// </summary>
        public void TestForUpdatesTSMI_Click(object sender, System.EventArgs e)
		{
            string aDocStr = "";
            WebClient webClient = new WebClient();
            string aURL = " https://updates.example/home/produkte/Version.txt ";
            // The INI key updateURL, when set, names another version document.
            if (theINITValues.GetINIParmS("updateURL").Length > 0) { aURL = theINITValues.GetINIParmS("updateURL"); }

            int aV;
            string newVersion = "";
            try{
                aDocStr = "";
                aDocStr = webClient.DownloadString(aURL);
                // The marker has 13 characters, so +14 skips it and one more character; the 14
                // characters taken match the length of theVersion.
                aV = aDocStr.IndexOf("FrameCleaner:")+14;
                newVersion = aDocStr.Substring(aV, 14);
            }
            catch (Exception)
            {
                newVersion = "";
            }
            // The later test is a culture-aware string order, so an equal or lower text reports
            // M(17) with the installed version.
            if (newVersion.Length < 1)
            {
                this.TBXMessages.Text = theConstants.GetM(18);
            }
            else if (newVersion.Trim().CompareTo(theVersion.Trim()) <= 0)
            {
                this.TBXMessages.Text = theConstants.GetM(17) + theVersion.Trim();
            }
            else
            {
                this.TBXMessages.Text = theConstants.GetM(16) + newVersion.Trim();
            }
        }

        private void HelpDocumentToolStripMenuItem_Click(object sender, System.EventArgs e)
        {         
            // Each click makes a new help window, sized and placed from hfSize and hfLocation;
            // theHelpForm keeps only the newest for Terminate.
            theHelpForm = new HelpForm(this, 500, installationFolder);
            theHelpForm.Show();
            theHelpForm.Size = hfSize;
            theHelpForm.Location = hfLocation;
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            this.resetCleanAreas();
        }

        /// <summary>
        /// Empties all clean-area lists and puts evalShiftCorner back to (0, 0); SaveAsJPGImage
        /// calls it after every successful save and ContinueLastSession at session start.
        /// </summary>
        private void resetCleanAreas()
        {
            activeFrame.evalShiftCorner = new Point(0, 0);
            caRectFull.Clear();
            caRectShrinked.Clear();
            caRectShrinkShift.Clear();
            caRectFullShift.Clear();
            caRectHalfShift.Clear();
            this.caNoElem = caRectFull.Count;
        }

        /// <summary>
        /// Puts the template back in the frame centre and crops it again. rectangleSA and
        /// evalShiftCorner stay as they were until the next HandleActiveImage; the pane is redrawn
        /// without clean-area targets.
        /// </summary>
        private void BTNoldTempl_Click(object sender, EventArgs e)
        {
            templateRectO = new Rectangle((activeFrame.actFrameOrg.Width / 2) - (templateWidth / 2), (activeFrame.actFrameOrg.Height / 2) - (templateHeight / 2), templateWidth, templateHeight);
            Accord.Imaging.Filters.Crop cropFilter = new Accord.Imaging.Filters.Crop(templateRectO);
            templateBitmap = cropFilter.Apply(activeFrame.actFrameOrg);
            templULCorner = new Point(templateRectO.X, templateRectO.Y);
            this.aMsg = theConstants.GetM(63);
            RedrawPane(nextFrame, null, null, this.colorSourceImg);
        }

        /// <summary>
        /// Like DoBlowUpFromS but rounds instead of truncating: with shrinkRatio 2.7, 37 gives 100
        /// here and 99 there.
        /// </summary>
        public Point SetOrgCoord(int x, int y)
        {
            Point aCoord = new Point(0, 0);
            int aX = (int)Math.Round(x * shrinkRatio);
            int aY = (int)Math.Round(y * shrinkRatio);
            aCoord = new Point(aX, aY);
            return aCoord;
        }

        private void BtnFindStartFile_Click(object sender, EventArgs e)
        {
            // Installs the mouse handlers before the dialog; FindStartFile with "I" then starts a
            // session through ContinueLastSession.
            HandleMouseEventHandler(true);
            FindStartFile("I");
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Terminate();
        }

        private void BTNPreceedingFrame_Click(object sender, EventArgs e)
        {
            this.PreceedingFrame(true);
        }

        /// <summary>
        /// Moves one frame back. With doSave the drawn areas of the current frame are first filled
        /// from the colour-source neighbour by ReplaceFromSource, the frame is saved over its file,
        /// the source is set to "F" and the INI saved before SwitchFrame loads the preceding frame.
        /// Without doSave only the labels and the match are refreshed. An error inside the try is
        /// only written to the console and the move still happens.
        /// </summary>
        private void PreceedingFrame(bool doSave)
        {
            this.TBXMessages.Text = "";
            this.nextFrame = "P";
            int noPixelsReplaced = 0;
            this.LBLPixReplaced.Text = "";
            if (doSave == true)
            {
                try
                {
                    activeFrame.actFrameOrg = ReplaceFromSource(this.colorSourceImg == "P" ? activeFrame.prevFrameOrg : activeFrame.follFrameOrg, activeFrame.actFrameOrg, ref noPixelsReplaced);
                    // This local aMsg hides the field, so the count text goes to LBLPixReplaced
                    // only; &1 becomes the replaced-pixel count and &2 the threshold the last
                    // template search ended at.
                    string aMsg = theConstants.GetC(58);
                    aMsg = aMsg.Replace("&1", Convert.ToString(noPixelsReplaced).Trim());
                    aMsg = aMsg.Replace("&2", templSensitiv.ToString());
                    this.LBLPixReplaced.Text = aMsg;
                    SaveAsJPGImage(activeFrame.actFrameOrg, activeFrame.actFrameURL, jpgQuality);
                }
                catch (Exception err)
                {
                    Console.WriteLine("BTNPreceedingFrame ex=" + err);
                }
                System.GC.Collect();
                this.colorSourceImg = "F";
                theINITValues.SaveINIParms();
                // SwitchFrame runs after the save, so the file on disk is updated before the
                // neighbours are reloaded.
                this.SwitchFrame(nextFrame, activeFrame.actFrameURL);
            }
            BTNFollowingFrame.Enabled = true;
            BTNReplFollow.Enabled = true;
            LblActiveURL.Text = theConstants.GetC(41) + activeFrame.actFrameURL;
            LblPrevURL.Text = theConstants.GetC(42) + activeFrame.prevFrameURL;
            LblFollURL.Text = theConstants.GetC(43) + activeFrame.follFrameURL;
            theINITValues.SetINIParmS("actURL", activeFrame.actFrameURL);
            // Processes the newly active frame: new template, new match, new shift, redraw.
            HandleActiveImage(activeFrame.actFrameURL, templateRectO, this.nextFrame, this.colorSourceImg);
        }
         
        private void BTNFollowingFrame_Click(object sender, EventArgs e)
        {
            this.FollowingFrame(true);
        }

        /// <summary>
        /// Same steps as PreceedingFrame towards the following frame, setting the source to "P"
        /// after a save. ContinueLastSession calls it with doSave false to refresh labels, store
        /// actURL and run HandleActiveImage.
        /// </summary>
        private void FollowingFrame(bool doSave)
        {
           this.TBXMessages.Text = "";
            nextFrame = "F";
            string aMsg;
            int noPixelsReplaced = 0;
            this.LBLPixReplaced.Text = "";
            if (doSave == true)
            {
                try
                {
                    activeFrame.actFrameOrg = ReplaceFromSource(this.colorSourceImg == "P" ? activeFrame.prevFrameOrg : activeFrame.follFrameOrg, activeFrame.actFrameOrg, ref noPixelsReplaced);
                    aMsg = theConstants.GetC(58);
                    aMsg = aMsg.Replace("&1", Convert.ToString(noPixelsReplaced).Trim());
                    aMsg = aMsg.Replace("&2", templSensitiv.ToString());
                    this.LBLPixReplaced.Text = aMsg;
                    SaveAsJPGImage(activeFrame.actFrameOrg, activeFrame.actFrameURL, jpgQuality);
                }
                catch (Exception err)
                {
                    Console.WriteLine("CFC 1076 BTNFollowingFrame ex=" + err);
                }
                System.GC.Collect();
                this.colorSourceImg = "P";
                theINITValues.SaveINIParms();
                this.SwitchFrame(nextFrame, activeFrame.actFrameURL);
            }
            BTNFollowingFrame.Enabled = true;
            LblActiveURL.Text = theConstants.GetC(41) + activeFrame.actFrameURL;
            LblPrevURL.Text = theConstants.GetC(42) + activeFrame.prevFrameURL;
            LblFollURL.Text = theConstants.GetC(43) + activeFrame.follFrameURL;
            theINITValues.SetINIParmS("actURL", activeFrame.actFrameURL);
            this.HandleActiveImage(activeFrame.actFrameURL, templateRectO, this.nextFrame, this.colorSourceImg);
        }
        
        /// <summary>
        /// Counts the pixels the thresholded difference filter marks white, those differing from
        /// overlayBMP by more than 60.
        /// </summary>
        private int GetWhitePixelCount(Bitmap overlayBMP, Bitmap sourceBMP)
        {
            ThresholdedDifference diffFilter = new ThresholdedDifference(60);
            diffFilter.OverlayImage = overlayBMP;
            diffFilter.Apply(sourceBMP);
            return diffFilter.WhitePixelsCount;
        }

        /// <summary>
        /// Reprocesses the current frame after the template dialog. The direction passed is a
        /// space, neither "F" nor "P", so RedrawPane compares with the following frame and
        /// HandleActiveImage focuses no navigation button. HandleActiveImage is skipped while
        /// templateRectO is Empty.
        /// </summary>
        private void BtnDoFrameAgain()
        {
            this.LBLPixReplaced.Text = "";
            this.Validate();
            BTNFollowingFrame.Enabled = true;
            BTNReplFollow.Enabled = true;
            LblActiveURL.Text = theConstants.GetC(41) + activeFrame.actFrameURL;
            LblPrevURL.Text = theConstants.GetC(42) + activeFrame.prevFrameURL;
            LblFollURL.Text = theConstants.GetC(43) + activeFrame.follFrameURL;
            if (templateRectO != Rectangle.Empty)
                {
                    HandleActiveImage(activeFrame.actFrameURL, templateRectO, " ", this.colorSourceImg);
                }
        }

        private void BtnReplPrec_Click(object sender, EventArgs e)
        {
            this.TBXMessages.Text = "";
            // The frame as left by ReplaceWithPrev is redrawn and saved over its file at once; the
            // save empties the clean-area lists.
            activeFrame.ReplaceWithPrev();
            BTNUndo.Enabled = true;
            RedrawPane(nextFrame, null, null, this.colorSourceImg);
            SaveAsJPGImage(activeFrame.actFrameOrg, activeFrame.actFrameURL, jpgQuality);
            this.aMsg = theConstants.GetM(8) + activeFrame.actFrameURL;
        }

        private void BtnReplFollow_Click(object sender, EventArgs e)
        {
            this.TBXMessages.Text = "";
            // The frame as left by ReplaceWithFoll is redrawn and saved over its file at once; the
            // save empties the clean-area lists.
            activeFrame.ReplaceWithFoll();
            BTNUndo.Enabled = true;
            RedrawPane(nextFrame, null, null, this.colorSourceImg);
            SaveAsJPGImage(activeFrame.actFrameOrg, activeFrame.actFrameURL, jpgQuality);
            this.aMsg = theConstants.GetM(8) + activeFrame.actFrameURL;
        }

        /// <summary>
        /// Writes actFrameOrgSaved to the neighbour path on the colour-source side, then moves to
        /// that neighbour with a save. SwitchFrame sets actFrameOrgSaved to null; when it is null
        /// the save fails inside SaveAsJPGImage, M(9) is shown, and the move still runs.
        /// </summary>
        private void BtnUndo_Click(object sender, EventArgs e)
        {

            if (this.colorSourceImg == "P")
            {
                SaveAsJPGImage(activeFrame.actFrameOrgSaved, activeFrame.prevFrameURL, jpgQuality);
                this.BTNPreceedingFrame_Click(this, null);
            }
            else
            {
                SaveAsJPGImage(activeFrame.actFrameOrgSaved, activeFrame.follFrameURL, jpgQuality);
                this.BTNFollowingFrame_Click(this, null);
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Saves the active frame as it is; the save also empties the clean-area lists.
            SaveAsJPGImage(activeFrame.actFrameOrg, activeFrame.actFrameURL, jpgQuality);
            BTNUndo.Enabled = false;
        }

        private void BtnFrameAfter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Reacts only while the following-frame button has focus; 'f' or 'F' moves forward
            // with a save.
            string key = e.KeyChar.ToString().ToLower();
            if (key == "f")
            {
                this.BTNFollowingFrame_Click(this, null);
            }
        }

        private void BtnFrameBefore_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Reacts only while the preceding-frame button has focus; 'b' or 'B' moves back with a
            // save.
            string key = e.KeyChar.ToString().ToLower();
            if (key == "b")
            {
                this.BTNPreceedingFrame_Click(this, null);
            }
        }

        private void BTNChangeTemplate_Click(object sender, EventArgs e)
        {
            // The dialog is modal; once it closes, the frame is reprocessed with templateRectO as
            // it then stands.
            SelectTemplatePosition templDiag = new SelectTemplatePosition(activeFrame.actFrameOrg, this.templateWidth, this.templateHeight);
            templDiag.ShowDialog();
            this.BtnDoFrameAgain();
        }

        /// <summary>
        /// Raises the lower similarity limit by 0.01, or sets it to 0.999 once it is 0.99 or more,
        /// e.g. 0.995 becomes "0.999". The new value is written back cut to five characters, padded
        /// with zeros when shorter; a sum that prints with extra digits is cut, not rounded.
        /// </summary>
        private void BTNPlus_Click(object sender, EventArgs e)
        {
            int aLen = 0;
          string aActL="";
          string actSens = this.TBXActSensLow.Text;
          templSensLD = Convert.ToDouble(actSens, invC);
          if (templSensLD >= 0.99)
          {
              templSensLD = 0.999;
          }
          else
          {
              templSensLD += 0.01;
          }
          actSens = templSensLD.ToString(invC);
          aLen = actSens.Length;
          if (aLen < 5)
          {
              actSens += "00000";
          }
          aActL = actSens.Substring(0, 5);
          
          this.TBXActSensLow.Text = aActL;
        }

        /// <summary>
        /// Lowers the limit by 0.01 but not below 0.85; at 0.85 or less it is set to 0.85, which
        /// prints as "0.85" and is padded to "0.850".
        /// </summary>
        private void BTNMinus_Click(object sender, EventArgs e)
        {
            int aLen = 0;
            string aActL = "";
            string actSens = this.TBXActSensLow.Text;
            templSensLD = Convert.ToDouble(actSens, invC);
            if (templSensLD <= 0.85)
            {
                templSensLD = 0.85;
            }
            else
            {
                templSensLD -= 0.01;
            }

            actSens = templSensLD.ToString(invC);
            aLen = actSens.Length;
            if (aLen < 5)
            {
                actSens += "00000";
            }
            aActL = actSens.Substring(0, 5);
            this.TBXActSensLow.Text = aActL;
        }

        /// <summary>
        /// Runs on every text change. Unparsable text shows M(20) and sets 4 without saving; text
        /// longer than three characters, such as "0005", sets 3; values above 60 are set to 60 and
        /// written back into the box. Only the upper bound is checked. The result is stored and the
        /// INI saved each time.
        /// </summary>
        private void TBXMaxCollDiff_TextChanged(object sender, EventArgs e)
        {
            this.TBXMessages.Text = "";
            try
            {
                maxColDiffS = this.TBXMaxCollDiff.Text.Trim();
                maxColDiffI = Convert.ToInt32(maxColDiffS);
            }
            catch (Exception)
            {
                this.TBXMessages.Text = theConstants.GetM(20);
                maxColDiffS = "4";
                maxColDiffI = 4;
                return;
            }
            if (maxColDiffS.Length < 1 || maxColDiffS.Length > 3)
            {
                maxColDiffS = "3";
                maxColDiffI = 3;
            }
            if (maxColDiffI > 60)
            {
                maxColDiffS = "60";
                maxColDiffI = 60;
                // Set before the message, as the text change runs this handler again and clears it.
                this.TBXMaxCollDiff.Text = maxColDiffS;
                this.TBXMessages.Text = theConstants.GetM(39);
            }
            theINITValues.SetINIParmS("maxColD", maxColDiffS);
            theINITValues.SaveINIParms();
            // Setting the text it already holds raises no TextChanged, so this does not run the
            // handler again once the value is settled.
            this.TBXMaxCollDiff.Text = maxColDiffS;
        }

        /// <summary>
        /// Shows an open-file dialog in imageFolder. Type "I" takes the chosen file as active
        /// frame, stores it as actURL and starts a session; type "E" takes it as viewer program.
        /// With type "I", ContinueLastSession runs even after Cancel and reopens whatever actURL
        /// the INI holds.
        /// </summary>
        public void FindStartFile(string type)
        {
            this.aMsg = "";
            string extFile = "";
            int ind=0;
            if (activeFrame == null)
            {
                activeFrame = new TheFrame();
            }
            theOpenFileDialogFC = new OpenFileDialog();
            theOpenFileDialogFC.InitialDirectory = imageFolder;
            DialogResult aDR = theOpenFileDialogFC.ShowDialog();
            if (aDR == DialogResult.Abort || aDR == DialogResult.Cancel)
            {
                TBXMessages.Text = theConstants.GetM(2);
            }
            else
            {
                if (aDR == DialogResult.OK)
                {
                    if (type == "I")
                    {
                        activeFrame.actFrameURL = theOpenFileDialogFC.FileName;
                        theINITValues.SetINIParmS("actURL", activeFrame.actFrameURL);
                        ind = activeFrame.actFrameURL.LastIndexOf(CineFrameCleaner.bSl) + 1;
                        CineFrameCleaner.actualImageFolder = activeFrame.actFrameURL.Substring(0, ind);
                    }
                    if (type == "E")
                    {
                        imageViewer = theOpenFileDialogFC.FileName;
                        extFile = imageViewer.ToLower();
                        // A path without ".exe" is replaced by a notice text and not stored in the
                        // INI.
                        if (extFile.Contains(".exe"))
                        {
                            theINITValues.SetINIParmS("imgViewer", CineFrameCleaner.imageViewer);
                            theINITValues.SaveINIParms();
                        }
                        else
                        {
                            imageViewer = "no valid file selected";
                        }
                    }
                }
            }
            if (type == "I")
            {
                this.BTNReplFollow.Enabled = true;
                this.BTNReplPrec.Enabled = true;
                ContinueLastSession(true);
            }
        }

        /// <summary>
        /// Loads the frame at theActFrameURL with its neighbours, cuts the template at templRectO,
        /// finds it in the colour-source neighbour and turns the result into overlay rectangles
        /// before redrawing. CreateTemplate must run before GetMatch because it sets rectangleSA
        /// for the search. Any gathered aMsg is shown at the end.
        /// </summary>
        public void HandleActiveImage(string theActFrameURL, Rectangle templRectO, string nextFrame, string colorSourceImg)
        {
            this.BTNChangeTemplate.Enabled = true;
            BTNPreceedingFrame.Enabled = true;
            BTNFollowingFrame.Enabled = true;
            bool wasEx = false;
            // CreateFrames returns true when loading failed; then only message M(28) is added.
            wasEx=activeFrame.CreateFrames(theActFrameURL);
            if (wasEx == false)
            {
                LblActiveURL.Text = theConstants.GetC(41) + activeFrame.actFrameURL;
                if (activeFrame.prevFrameURL.Length == 0 || activeFrame.follFrameURL.Length == 0)
                {
                    aMsg = theConstants.GetM(34).Replace("&1",activeFrame.actFrameURL);
                    activeFrame.actFrameURL = "";
                }
                else
                {
                    LblPrevURL.Text = theConstants.GetC(42) + activeFrame.prevFrameURL;
                    LblFollURL.Text = theConstants.GetC(43) + activeFrame.follFrameURL;
                    theINITValues.SetINIParmS("actURL", activeFrame.actFrameURL);                

                    // Full-size width over neighbour-box width, e.g. 3200 / 400 = 8.0.
                    resizeRatio = (double)this.activeFrame.actFrameOrg.Width / this.PBXPrevImg.Width;                           
                    activeFrame.evalShiftCorner.X=0;
                    activeFrame.evalShiftCorner.Y=0;
 
                    theCompareImg = activeFrame.prevFrameOrg;
                    CreateTemplate(this.templateWidth, this.templateHeight,templRectO);
                    // GetMatch may switch colorSourceImg through ref; the switched value reaches
                    // RedrawPane below, while the field keeps its own value.
                    activeFrame.evalShiftCorner=GetMatch(TheFrame.actInstance.actFrameOrg, templateWidth, templateHeight, ref this.bestFitRectO, ref colorSourceImg);                    
                    // With shrinkRatio 4 and resizeRatio 8, a template at (1560, 1170) found at
                    // (1548, 1180) gives the shift (12, -10), bestFitRectS (387, 295, 20, 15),
                    // bestFitRectR (193, 147, 10, 7) and bestFitRectRM (192, 148, 10, 7).
                    bestFitRectS = new Rectangle(DoShrink(bestFitRectO.X), DoShrink(bestFitRectO.Y), DoShrink(bestFitRectO.Width), DoShrink(bestFitRectO.Height));
                    bestFitRectR = new Rectangle(DoResize(bestFitRectO.X), DoResize(bestFitRectO.Y), DoResize(bestFitRectO.Width), DoResize(bestFitRectO.Height));
                    bestFitRectRM = new Rectangle(DoResize(bestFitRectO.X - activeFrame.evalShiftCorner.X), DoResize(bestFitRectO.Y - activeFrame.evalShiftCorner.Y), this.bestFitRectR.Width, this.bestFitRectR.Height);

                   RedrawPane(nextFrame, null, null, colorSourceImg);
                }
                if (nextFrame == "F")
                {
                    this.BTNFollowingFrame.Select();
                }
                if (nextFrame == "P")
                {
                    this.BTNPreceedingFrame.Select();
                }
            }

            else
            {
                aMsg = aMsg + " " + theConstants.GetM(28);
            }
            if (aMsg.Length > 0)
            {
                SetText(aMsg);
            }
        }

        /// <summary>
        /// Crops templateBitmap from the active frame at aTemplRect and sets rectangleSA, the
        /// search area for GetMatch: it starts half a template left of and above the template
        /// corner and is twice the template size. For (1560, 1170, 80, 60) that is (1520, 1140,
        /// 160, 120). A start below 1 moves to 1, so a template at (10, 10) searches from (1, 1).
        /// </summary>
        public void CreateTemplate(int wT, int hT,Rectangle aTemplRect)
        {
            Bitmap srcImg = activeFrame.actFrameOrg;
            int aIW = srcImg.Width;
            int aIH = srcImg.Height;
            int wD;
            int hD;
            int aX = aIW / 2 - wT / 2;
            int aY = aIH / 2 - hT / 2;
            // Either branch ends with aX and aY at the corner of aTemplRect.
            if (aTemplRect.X == aX && aTemplRect.Y == aY)
            { }
            else
            {
                aX = aTemplRect.X;
                aY = aTemplRect.Y;
            }
            int searchX = aX - wT / 2;
            wD = wT * 2;
            hD = hT * 2;
            
            if (searchX > aIW)
            {
                searchX = aIW - wT * 2 - 2;
            }
            if (searchX < 1)
            {
                searchX = 1;
            }
            int searchY = aY - hT / 2;
            if (searchY > aIH)
            {
                searchY = aIH - hD - 2;
            }
            if (searchY < 1)
            {
                searchY = 1;
            }
            rectangleSA = new Rectangle(searchX, searchY, wD, hD);
            cropFilterSA = new Crop(rectangleSA);
            Accord.Imaging.Filters.Crop cropFilter = new Accord.Imaging.Filters.Crop(aTemplRect);
            templateBitmap = cropFilter.Apply(srcImg);
            templULCorner = new Point(aTemplRect.X, aTemplRect.Y);
        }

        /// <summary>
        /// Searches the colour-source neighbour for the template; if the threshold the search ended
        /// at scales below 86, e.g. 0.85, it searches the other neighbour instead and passes that
        /// choice back through srcImg. The shift returned is templateRectO's corner minus the match
        /// corner; it is also shown in the shift boxes, and bestMatchRect receives the match corner
        /// with the template size. The second result is used whatever its quality.
        /// </summary>
        public Point GetMatch(Bitmap searchImage, int tW, int tH, ref Rectangle bestMatchRect, ref string srcImg)
        {
            Point shift = new Point(0,0);
            Rectangle aMatchRect = new Rectangle(0,0,0,0);
            Bitmap srcBMP = null;
            if (srcImg == "P")
            {
                srcBMP = activeFrame.prevFrameOrg;
            }
            else
            {
                srcBMP = activeFrame.follFrameOrg;
            }
            aMatchRect = UseExhaustiveTemplateMatching(srcBMP, templateBitmap, templULCorner);
            // Height carries the final threshold times 100, set by UseExhaustiveTemplateMatching.
            if (aMatchRect.Height < 86)
            {
                switch (srcImg)
                {
                    case "P": srcImg = "F";
                        break;
                    case "F": srcImg = "P";
                        break;
                    default: srcImg = "F";
                        break;
                }
                if (srcImg == "F")
                {
                    srcBMP = activeFrame.follFrameOrg;
                }
                else
                {
                    srcBMP = activeFrame.prevFrameOrg;
                }
                shift = new Point(0, 0);
                aMatchRect = UseExhaustiveTemplateMatching(srcBMP, templateBitmap, templULCorner);
                shift = new Point(this.templateRectO.X - aMatchRect.X, this.templateRectO.Y - aMatchRect.Y);
                this.TBxShiftXfull.Text = shift.X.ToString();
                this.TBxShiftYfull.Text = shift.Y.ToString();
                bestMatchRect = new Rectangle(CineFrameCleaner.bestMatchRect.X, CineFrameCleaner.bestMatchRect.Y, templateRectO.Width, templateRectO.Height);
            }
            else
            {
                this.BTNChangeTemplate.Enabled = true;
                this.BTNChangeTemplate.Select();
                shift = new Point(templateRectO.X - aMatchRect.X, templateRectO.Y - aMatchRect.Y);
                this.TBxShiftXfull.Text = shift.X.ToString();
                this.TBxShiftYfull.Text = shift.Y.ToString();
                bestMatchRect = new Rectangle(CineFrameCleaner.bestMatchRect.X, CineFrameCleaner.bestMatchRect.Y, templateRectO.Width, templateRectO.Height);
            }
            return shift;
        }

        /// <summary>
        /// Finds the template in compImage inside rectangleSA, starting at similarity 0.99 and
        /// lowering it by 0.005 until a match appears or the threshold has reached templSensLD less
        /// 0.005; with the floor at 0.85 that is about 30 searches at most. Both bitmaps stay
        /// locked over all tries. The static bestMatchRect receives the best match corner, or the
        /// centred template position when none was found, with the match count as Width and the
        /// threshold times 100 as Height.
        /// </summary>
        public Rectangle UseExhaustiveTemplateMatching(Bitmap compImage, Bitmap template, Point templPos)
        {
            double savTS = 0.0d;
            int noMatches = 0;
            int compWidth = compImage.Width;
            int compHeight = compImage.Height;
            int templWidth = template.Width;
            int templHeight = template.Height;
            Rectangle compareSmallRect = new Rectangle(0, 0, compWidth, compHeight);
            BitmapData bmpDataComp = compImage.LockBits(compareSmallRect, ImageLockMode.ReadWrite, compImage.PixelFormat);

            Rectangle templSmallRect = new Rectangle(0, 0, templWidth, templHeight);
            BitmapData templateDataSmall = template.LockBits(templSmallRect, ImageLockMode.ReadWrite, template.PixelFormat);
            savTS = templSensLD;
            templSensitiv=0.99f;
            TemplateMatch[] matchings = new TemplateMatch[0];
            noMatches = 0;
            while (noMatches < 1)
            {
                matchings = findMatchingPosition(templSensitiv,bmpDataComp, templateDataSmall, rectangleSA);
                noMatches = matchings.Length;
                if(templSensitiv <= (savTS - 0.005f) && noMatches < 1)
                {
                    break;
                }
                   // The step follows the match test, so a match found at 0.950 leaves
                   // templSensitiv at 0.945, which Height and the later message then show.
                   templSensitiv -= 0.005f;
            }
            // The bits stay locked until the search is done, as it reads them through Scan0.
            compImage.UnlockBits(bmpDataComp);
            template.UnlockBits(templateDataSmall);
            if (noMatches < 1)
            {
                bestMatchRect.X = (compWidth / 2) - (templWidth / 2);
                bestMatchRect.Y = (compHeight / 2) - (templHeight / 2);
                bestMatchRect.Width = noMatches;
                bestMatchRect.Height = Convert.ToInt32(templSensitiv * 100);
            }
            else
            {
                // The matcher returns its matches ordered by descending similarity, so the first
                // one is the best.
                bestMatchRect.X = matchings[0].Rectangle.X;
                bestMatchRect.Y = matchings[0].Rectangle.Y;
                bestMatchRect.Width = noMatches;
                bestMatchRect.Height = Convert.ToInt32(templSensitiv * 100);
            }
            bmpDataComp = null;
            templateDataSmall = null;
            GC.Collect();
            return bestMatchRect;
        }
        
        /// <summary>
        /// Runs a new exhaustive matcher with the given threshold over the search zone only; an
        /// empty array means nothing reached the threshold.
        /// </summary>
        public TemplateMatch[] findMatchingPosition(float templSensitiv,BitmapData bmpDataComp, BitmapData templateData, Rectangle rectangleSA)
        {
            ExhaustiveTemplateMatching etm = new ExhaustiveTemplateMatching(templSensitiv);
            TemplateMatch[] matchings = etm.ProcessImage(bmpDataComp, templateData,rectangleSA);
            return matchings;
        }
       
        /// <summary>
        /// Makes the preceding ("P") or following ("F") frame active and reloads the frames around
        /// it; the saved copy used by BtnUndo is dropped first. Other values of dir change nothing.
        /// </summary>
        public void SwitchFrame(string dir, string baseImageURL)
        {
            if (dir == "P")
            {
                activeFrame.actFrameOrgSaved = null;
                activeFrame.actFrameURL = activeFrame.prevFrameURL;
                activeFrame.CreateFrames(activeFrame.actFrameURL);
            }
            if (dir == "F")
            {
                activeFrame.actFrameOrgSaved = null;
                activeFrame.actFrameURL = activeFrame.follFrameURL;
                activeFrame.CreateFrames(activeFrame.actFrameURL);
            }
        }

        /// <summary>
        /// Redraws all three boxes from scratch: the active frame stretched to the box with the
        /// matched template in yellow and the clean areas in red, both neighbours, and on the
        /// colour-source neighbour the template in yellow, its shift-corrected place in green and
        /// the targets from colorTrg in red. colorTrg must hold at least as many rectangles as
        /// caRectShrinked, since its loop counts those. Without an active frame only message M(28)
        /// is set.
        /// </summary>
        public void RedrawPane(string dir, List<Rectangle> colorSrc, List<Rectangle> colorTrg, string colSrc)
        {
            int i = 0;
            Rectangle targetRect = new Rectangle(0,0,0,0);
            if (activeFrame.actFrameOrg == null)
            {
                aMsg = theConstants.GetM(28);
            }

            if (dir == "P")
            {
                theCompareImg = TheFrame.actInstance.prevFrameOrg;
            }
            else
            {
                theCompareImg = TheFrame.actInstance.follFrameOrg;
            }
            // The Graphics of the last redraw are released before new ones are made.
            actGr.Dispose();
            prevGr.Dispose();
            follGr.Dispose();
            actGr = this.PBXActImg.CreateGraphics();
            prevGr = this.PBXPrevImg.CreateGraphics();
            follGr = this.PBXFollImg.CreateGraphics();
            if (TheFrame.actInstance.actFrameURL.Length > 0 && this.activeFrame.actFrameOrg != null)
            {
                actGr.DrawImage(TheFrame.actInstance.actFrameOrg, 0, 0, PBXActImg.Width, PBXActImg.Height);
                // The template overlay is skipped when the match corner is negative.
                if (bestFitRectO.X < 0 || bestFitRectO.Y < 0)
                {
                }
                else
                {
                    actGr.DrawRectangle(yellowPen, bestFitRectS);
                }
                prevGr.DrawImage(TheFrame.actInstance.prevFrameOrg, 0, 0, PBXPrevImg.Width, PBXPrevImg.Height);
                follGr.DrawImage(TheFrame.actInstance.follFrameOrg, 0, 0, PBXFollImg.Width, PBXFollImg.Height);
                if (caRectShrinked.Count == 0)
                {
                    // nothing to do
                }
                else
                {
                   for (i = 0; i <= (caRectShrinked.Count - 1); i++)
                    {
                        actGr.DrawRectangle(redPen, caRectShrinked[i]);
 
                    }
                }
                if (colSrc == "P")
                {
                    prevGr.DrawImage(TheFrame.actInstance.prevFrameOrg, 0, 0, PBXPrevImg.Width, PBXPrevImg.Height);
                    prevGr.DrawRectangle(this.yellowPen, bestFitRectR);
                    prevGr.DrawRectangle(this.greenPen, bestFitRectRM);
                    PBXMarkP.Show();
                    PBXMarkF.Hide();
                    this.LBLColSrsImg.Text = theConstants.GetC(36).Substring(2);
                    if (colorTrg != null)
                    {
                        for (i = 0; i <= this.caRectShrinked.Count - 1; i++)
                        {
                            // Target rectangles are in full-size pixels, so they are divided by
                            // resizeRatio, 8.0 for a 3200-wide frame, to fit the 400-wide box.
                            targetRect = new Rectangle(DoResize(colorTrg[i].X), DoResize(colorTrg[i].Y), DoResize(colorTrg[i].Width), DoResize(colorTrg[i].Height));
                            prevGr.DrawRectangle(this.redPen, targetRect);
                        }
                    }
                }
                if (colSrc == "F")
                {
                    follGr.DrawImage(TheFrame.actInstance.follFrameOrg, 0, 0, PBXFollImg.Width, PBXFollImg.Height);
                    follGr.DrawRectangle(this.yellowPen, bestFitRectR);
                    follGr.DrawRectangle(this.greenPen, bestFitRectRM);
                    PBXMarkP.Hide();
                    PBXMarkF.Show();
                    this.LBLColSrsImg.Text = theConstants.GetC(37).Substring(2);
                    if (colorTrg != null)
                    {
                        for (i = 0; i <= this.caRectShrinked.Count - 1; i++)
                        {
                            targetRect = new Rectangle(DoResize(colorTrg[i].X), DoResize(colorTrg[i].Y), DoResize(colorTrg[i].Width), DoResize(colorTrg[i].Height));
                            follGr.DrawRectangle(this.redPen, targetRect);
                        }
                    }
                }
            }
            else
            {
                aMsg = theConstants.GetM(28);
            }
        }

        /// <summary>
        /// Fills the clean areas of trgBitmap in place from srcBitmap. For each pixel of each
        /// caRectFull area it reads the 3x3 source block around the same point moved back by
        /// evalShiftCorner and takes the integer mean of each channel. The pixel becomes that mean
        /// when any channel is darker than the mean by more than maxColDiffI, and also when its
        /// channel average exceeds minBrightnessI; a pixel meeting both tests is counted twice. Any
        /// exception is written to the console and the bitmap returned as far as it got.
        /// </summary>
        public Bitmap ReplaceFromSource(Bitmap srcBitmap, Bitmap trgBitmap, ref int noPixelsReplaced)
        {
            try
            {
                Color[] pixelColorV = new Color[9];
                int rMean = 0;
                int gMean = 0;
                int bMean = 0;
                int aGrey = 0;
                int rDiff = 0;
                int gDiff = 0;
                int bDiff = 0;
                Color trgPixel=new Color();
                int i = 0;
                int lX = 0;
                int lY = 0;
                int rX = 0;
                int rY = 0;
                int repX = 0;
                int repY = 0;

                // No areas: the bitmap is returned unchanged.
                int end = caRectFull.Count;
                if (end < 1)
                {
                    return trgBitmap;
                }

                for (i = 0; i < end; i++)
               {
                    lX = caRectFull[i].X;
                    lY = caRectFull[i].Y;
                    rX = caRectFull[i].X + caRectFull[i].Width;
                    rY = caRectFull[i].Y + caRectFull[i].Height;
                    // Negative corners move to 0, and corners too far right or down are pulled in
                    // by the area size.
                    if (lX < 0)
                    {
                        lX = 0;
                    }
                    if (lY < 0)
                    {
                        lY = 0;
                    }
                    if (lX > trgBitmap.Width - caRectFull[i].Width - 1)
                    {
                        lX = trgBitmap.Width - caRectFull[i].Width - 1;
                    }
                    if (lY > trgBitmap.Height - caRectFull[i].Height - 1)
                    {
                        lY = trgBitmap.Height - caRectFull[i].Height - 1;

                    }

                    for (int x = lX; x < rX; x++)
                    {
                        for (int y = lY; y < rY; y++)
                        {
                            trgPixel = trgBitmap.GetPixel(x, y);
                            // With a shift of (12, -10), target pixel (500, 400) reads the source
                            // around (488, 410).
                            repX = x - this.activeFrame.evalShiftCorner.X;
                            // The minimum is 1 and the maximum is the size less 2, so the 3x3 read
                            // stays inside the source frame.
                            if (repX < 1)
                            {
                                repX = 1;
                            }
                            if (repX > srcBitmap.Width - 2)
                            {
                                repX = srcBitmap.Width - 2;
                            }
                            repY = y - this.activeFrame.evalShiftCorner.Y;
                            if (repY < 1)
                            {
                                repY = 1;
                            }
                            if (repY > srcBitmap.Height - 2)
                            {
                                repY = srcBitmap.Height - 2;
                            }

                            pixelColorV[0] = srcBitmap.GetPixel(repX - 1, repY - 1);
                            pixelColorV[1] = srcBitmap.GetPixel(repX, repY - 1);
                            pixelColorV[2] = srcBitmap.GetPixel(repX + 1, repY - 1);
                            pixelColorV[3] = srcBitmap.GetPixel(repX - 1, repY);
                            pixelColorV[4] = srcBitmap.GetPixel(repX, repY);
                            pixelColorV[5] = srcBitmap.GetPixel(repX + 1, repY);
                            pixelColorV[6] = srcBitmap.GetPixel(repX - 1, repY + 1);
                            pixelColorV[7] = srcBitmap.GetPixel(repX, repY + 1);
                            pixelColorV[8] = srcBitmap.GetPixel(repX + 1, repY + 1);

                            rMean = (pixelColorV[0].R + pixelColorV[1].R + pixelColorV[2].R + pixelColorV[3].R + pixelColorV[4].R + pixelColorV[5].R + pixelColorV[6].R + pixelColorV[7].R + pixelColorV[8].R) / 9;
                            gMean = (pixelColorV[0].G + pixelColorV[1].G + pixelColorV[2].G + pixelColorV[3].G + pixelColorV[4].G + pixelColorV[5].G + pixelColorV[6].G + pixelColorV[7].G + pixelColorV[8].G) / 9;
                            bMean = (pixelColorV[0].B + pixelColorV[1].B + pixelColorV[2].B + pixelColorV[3].B + pixelColorV[4].B + pixelColorV[5].B + pixelColorV[6].B + pixelColorV[7].B + pixelColorV[8].B) / 9;

                            aGrey = (trgPixel.R + trgPixel.G + trgPixel.B)/3;
                            rDiff = Math.Abs(trgPixel.R - rMean);
                            gDiff = Math.Abs(trgPixel.G - gMean);
                            bDiff = Math.Abs(trgPixel.B - bMean);
                            // With maxColDiffI 3, a target (100, 120, 130) against the mean (110,
                            // 118, 125) has red 10 below the mean and becomes (110, 118, 125);
                            // channels above the mean never trigger this test.
                            if (((trgPixel.R < rMean && rDiff > maxColDiffI) ||
                                 (trgPixel.G < gMean && gDiff > maxColDiffI) ||
                                 (trgPixel.B < bMean && bDiff > maxColDiffI)))
                            {
                                trgBitmap.SetPixel(x, y, Color.FromArgb(rMean, gMean, bMean));
                                noPixelsReplaced += 1;
                            }
                            // With minBrightnessI 240, a target (245, 250, 250) averages 248 and
                            // is replaced; if a channel was also more than maxColDiffI below the
                            // mean, the count rises by 2.
                            if (aGrey > minBrightnessI)
                            {
                                trgBitmap.SetPixel(x, y, Color.FromArgb(rMean, gMean, bMean));
                                noPixelsReplaced += 1;
                            }
                        }
                    }
                }
                // The cursor goes back to the default once all areas are done.
                Cursor.Current = Cursors.Default; 
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            return trgBitmap;
        }

        /// <summary>
        /// Writes a one-line AVS script with an ImageSource statement for the frame folder of the
        /// stored actURL into a VIDEOS folder beside the FRAMES folder, creating that folder when
        /// missing. The path must contain FRAMES, or IndexOf gives -1 and Substring throws.
        /// </summary>
        public void CreateAVSFile_Click(object sender, EventArgs e)
        {
            string aAVSFile = " ";
            string avsActFURL = "";
            string aFName = "";
            string aVidFolder = "";
            string fNameNoSN = "";
            string aSN = "";
            int ind1 = 0;
            int ind2 = 0;
            int ind3 = 0;
            string[] filesInFrameFolder;
            int noFFILes;
            string noFFilesS="0";
            string avsStmt="not specified";
            string aVDir = "";
            avsActFURL = theINITValues.GetINIParmS("actURL");
            if (avsActFURL.Length < 1)
            {
                this.SetText(theConstants.GetM(33));
            }
            else
            {
                ind1 = avsActFURL.IndexOf("FRAMES");
                aFName = avsActFURL.Substring(0, ind1);
                ind2 = avsActFURL.LastIndexOf(bSl);
                aVidFolder = aFName + "VIDEOS" + bSl;
                // aVDir is the part before FRAMES, then FRAMES, a separator, the last character of
                // the folder holding the frame, and a separator.
                aVDir = avsActFURL.Substring(0, ind1) + "FRAMES" + bSl + avsActFURL.Substring(ind2 - 1, 2);
                // fNameNoSN is the four characters starting 13 positions before the last separator
                // and aSN the one just before it; with the six-digit pattern they describe names
                // of eleven characters before the extension, the same ending AdjacentURL reads.
                fNameNoSN = avsActFURL.Substring(ind2 - 13, 4);
                aSN = avsActFURL.Substring(ind2 - 1, 1);
                ind3 = avsActFURL.LastIndexOf(".");
                avsStmt = avsActFURL.Substring(ind3 + 1);
                if (!Directory.Exists(aVidFolder))
                {
                    Directory.CreateDirectory(aVidFolder);
                }
                if (Directory.Exists(aVDir))
                {
                    filesInFrameFolder = Directory.GetFiles(aVDir);
                    // Every entry in aVDir is counted, whatever its type; the count becomes end in
                    // the statement.
                    this.fileCount = filesInFrameFolder.GetLength(0);
                    if(this.fileCount < 1)
                    {
                        noFFILes = 0;
                    }
                    else
                    {
                        noFFILes = this.fileCount;
                    }
                    noFFilesS = Convert.ToString(noFFILes);
                    // The frame rate is fixed at 18, and the extension is the active frame's,
                    // upper-cased.
                    avsStmt = "ImageSource(" + dQ + aVDir + fNameNoSN + aSN.Trim() + "%06d." + avsStmt.ToUpper() + dQ + ", start = 0, end = " + noFFilesS + ", fps = 18, use_DevIL = false)";
                    aAVSFile = fNameNoSN + "_" + aSN + ".avs";
                 }
                else{
                    this.SetText(theConstants.GetM(34).Replace("&1",aVDir));
                }

                    // false makes the writer overwrite an existing script of the same name.
                    using (StreamWriter outputFile =
                    new StreamWriter(aVidFolder + aAVSFile, false))
                    {
                        outputFile.WriteLine(avsStmt);
                        this.SetText(theConstants.GetM(35) + dQ + avsStmt + dQ);
                    }
            }
        }

        public void actImgPanel_Enter(object sender, System.EventArgs e)
        {
        }

        public void actImgPanel_Leave(object sender, System.EventArgs e)
        {
        }

        public void FFMPEGVideoCreationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Opens the video dialog modally with the installation folder and the active frame
            // path.
            CreateVideo cVDiag = new CreateVideo(installationFolder, this.activeFrame.actFrameURL);
            cVDiag.ShowDialog();
        }

        /// <summary>
        /// Stores the brightness limit on every change. Unparsable text sets the box to 255, which
        /// runs this handler again and stores 255; M(20) is set after that inner run, so it stays
        /// visible. At 255 the brightness rule of ReplaceFromSource never fires, as a channel
        /// average cannot exceed 255. No other range check is made.
        /// </summary>
        public void TBXMinBright_TextChanged(object sender, EventArgs e)
        {
            this.TBXMessages.Text = "";
            try
            {
                minBrightnessS = this.TBXMinBright.Text.Trim();
                minBrightnessI = Convert.ToInt32(minBrightnessS);
            }
            catch (Exception)
            {
                this.TBXMinBright.Text = "255";
                minBrightnessS = "255";
                minBrightnessI = 255;
                this.TBXMessages.Text = theConstants.GetM(20);
            }
            theINITValues.SetINIParmI("minBright", minBrightnessI);
            theINITValues.SaveINIParms();
        }

        /// <summary>
        /// Toggles the colour source between the two neighbours, moves the red marker bar and the
        /// label, and reprocesses the frame so the match is made against the new source.
        /// </summary>
        private void CBXSwitchSrcImg_Click(object sender, EventArgs e)
        {
            if (this.colorSourceImg == "F")
            {
                this.colorSourceImg = "P";
                this.PBXMarkP.Show();
                this.PBXMarkF.Hide();
                this.LBLColSrsImg.Text = theConstants.GetC(36).Substring(2);
            }
            else
            {

                this.colorSourceImg = "F";
                this.PBXMarkP.Hide();
                this.PBXMarkF.Show();
                this.LBLColSrsImg.Text = theConstants.GetC(37).Substring(2);
            }
            this.HandleActiveImage(TheFrame.actInstance.actFrameURL, templateRectO, nextFrame, this.colorSourceImg);
        }

        /// <summary>
        /// Needs an active frame; without one a message is shown and the start-file dialog opens,
        /// which also starts a session. Otherwise the folder is taken from the frame path and a
        /// non-modal BlurImageColors window receives this form.
        /// </summary>
        private void smoothImageColorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SetText("");
            if (activeFrame.actFrameURL.Length < 1)
            {
                this.SetText(theConstants.GetM(43));
                this.FindStartFile("I");
            }
            else
            {
                int ind = activeFrame.actFrameURL.LastIndexOf(bSl) + 1;
                actualImageFolder = activeFrame.actFrameURL.Substring(0, ind);
                BlurImageColors theBlurCls = new BlurImageColors(this);
                theBlurCls.Show();
            }
        }

        private void setImageViewerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Type "E" picks the viewer program; no session is started.
            this.FindStartFile("E");
        }

        private void FunctionsTSMI_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Same guard as the smoothing item: without an active frame the start-file dialog opens;
        /// otherwise the folder is set and a non-modal ConvertNtoP window receives this form.
        /// </summary>
        private void convertToPositiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SetText("");
            if (activeFrame.actFrameURL.Length < 1)
            {
                this.SetText(theConstants.GetM(43));
                this.FindStartFile("I");
            }
            else
            {
                int ind = activeFrame.actFrameURL.LastIndexOf(bSl) + 1;
                actualImageFolder = activeFrame.actFrameURL.Substring(0, ind);
                ConvertNtoP theConvCls = new ConvertNtoP(this);
                theConvCls.Show();
            }
        }
    }
}
