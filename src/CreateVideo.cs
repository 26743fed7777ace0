/*
 * Turns a numbered image sequence into a video by running the bundled FFMPEG.exe below the
 * installation folder, can then stabilise that video in two passes through a generated batch file,
 * and plays the result with FFPLAY.exe. The constructor splits the image path it is given into
 * base folder, project id, subdirectory letter and image type, and derives the output folder and
 * video name from them. SetTemplateText joins these with the rate and pattern fields into
 * stmtTemplate, which the run button passes to the encoder. The handlers share state through
 * fields. The run and double-click steps set videoFile, the stabilise step reads it and writes
 * videoFileS, and playback prefers videoFileS when that file exists.
 */
using Accord.Imaging;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;

namespace CineFrameCleaner
{
    public partial class CreateVideo : Form
    {
        /// <summary>
        /// Separator used to join every path below. Folder fields end with it, and file names are
        /// appended straight after them.
        /// </summary>
        public static string bSl = Path.DirectorySeparatorChar.ToString();
        public static string lineFeed = Environment.NewLine;
        /// <summary>
        /// Supplies the numbered interface texts (GetC) and messages (GetM) that replace the
        /// designer's English texts.
        /// </summary>
        public LanguageConstants theConstants = CineFrameCleaner.theConstants;

        public static string dQ = "\"";
        public static System.Drawing.Color dGrey = Color.DimGray;
        public string[] fileNames;
        public int lastFrameNoI;
        public int imgURLLen;
        public string theInstFolder = "";
        public FolderBrowserDialog theFolderBrowserDialogFC;

        public string srcFilePath = "";
        public string videoFilePath = "";
        public string videoType = "MP4";
        public string videoFile = "";
        /// <summary>
        /// Path of the stabilised file: the video name with "S" before the extension, e.g.
        /// "ABCDAS.MP4" next to "ABCDA.MP4".
        /// </summary>
        public string videoFileS = "";
        public string activeFrame = "";
        public string maxFrameNo = "";
        public string baseURL = "";
        public string projId = "";
        public string subDir = "";
        public string imgType = "";
        public int baseURLLen = 0;
        public int lastBS = 0;
        public int lastPeriod = 0;
        public string lastFrameNo = "0";
        /// <summary>
        /// Argument string given to FFMPEG.exe by the run button. It is set by SetTemplateText or
        /// taken verbatim from a hand-edited template box.
        /// </summary>
        public string stmtTemplate = "not specified";
        public string avsFileName = " ";
        ProcessStartInfo cmd = null;
        ProcessStartInfo VideoLan = null;
        string appId = "";
        public int imgFileCount;
        public int videoFrameCnt = 0;
        public FileInfo vidFile = null;
        public FileInfo vidFileS = null;
        FileInfo startFile = null;
        string arguments = "";
        /// <summary>
        /// Last generated argument text, shown again when an edited template is applied.
        /// </summary>
        string oldArgs = "";
        /// <summary>
        /// vidstabdetect shakiness written into the batch file: "1" for high, "5" for medium (the
        /// default), "10" for low clip stability.
        /// </summary>
        string shakiness = "5";

        public CreateVideo( string installationFolder, string imgUrl )
        {
            InitializeComponent();
            theInstFolder = installationFolder;
            SetGUIText();
            imgURLLen = imgUrl.Length;
            imgFileCount = CineFrameCleaner.actInstance.fileCount;
            COBVideoTypes.Text = videoType;

            // An empty path only shows a message; every derived field stays empty and no template
            // is built.
            if (imgURLLen < 1 )
            {
                CineFrameCleaner.actInstance.SetText(theConstants.GetM(34));
            }
            else
            {

                // The path must contain "FRAMES". Everything before its first occurrence is the
                // base folder that also receives the VIDEOS folder.
                baseURLLen = imgUrl.IndexOf( "FRAMES" );
                baseURL = imgUrl.Substring(0, baseURLLen);
                lastBS = imgUrl.LastIndexOf( bSl );
                srcFilePath = imgUrl.Substring( 0, lastBS );
                // Both values come from the end of the image folder's name. With the last
                // separator at index 40, the project id is characters 27 to 30 and the
                // subdirectory letter is character 39.
                projId = srcFilePath.Substring( lastBS - 13, 4 );
                subDir = srcFilePath.Substring(lastBS - 1, 1);
                lastPeriod = imgUrl.LastIndexOf( "." ); 
                imgType = imgUrl.Substring(lastPeriod + 1);
                // File name without extension, still beginning with the separator because the
                // substring starts at lastBS.
                activeFrame = imgUrl.Substring( lastBS, lastPeriod - lastBS );
                videoFilePath = baseURL + "VIDEOS" + bSl;
                TBXSrcImgDir.Text = srcFilePath;
                TBXVideoOutputDir.Text = videoFilePath;
                TBXNbrSceme.Text = "%06d";
                // E.g. project "ABCD", letter "A" and type MP4 give "<base>VIDEOS\ABCDA.MP4"; the
                // images are expected to be named "ABCDA" plus the number pattern.
                videoFile = TBXVideoOutputDir.Text.Trim() + projId + subDir + "." + videoType ;
                if (!Directory.Exists( videoFilePath ) )
                {
                    Directory.CreateDirectory( videoFilePath );
                }
                // Without an existing source folder, the template box keeps the placeholder text
                // from SetGUIText, and stmtTemplate stays "not specified".
                if ( Directory.Exists( srcFilePath ) )
                {
                    SetTemplateText();
                }
                if ( File.Exists( videoFile ) )
                {
                    BTNStabilize.Enabled = true;
                }
                // videoFile always holds at least "." plus the type here, so this branch enables
                // playback; PlayVideo checks itself whether the files exist.
                if ( videoFile.Length < 1 && videoFileS.Length < 1 )
                {
                    BTNPlayVideo.Enabled = false;
                }
                else
                {
                    BTNPlayVideo.Enabled = true;
                }

            }

        }

        /// <summary>
        /// Builds the encoder arguments from the current field values. The -r before -i sets the
        /// input frame rate and the -r after it sets the output rate. Example: "-y -r 18 -i
        /// "&lt;dir&gt;\&lt;projId&gt;&lt;subDir&gt;%06d.png" -r 25
        /// "&lt;videoDir&gt;&lt;projId&gt;&lt;subDir&gt;.MP4"", the paths quoted as they may
        /// contain spaces. This runs only from the constructor and on a type change, so edits to
        /// the rate or pattern fields apply only then; the output file takes the selected type.
        /// </summary>
        private void SetTemplateText()
        {
            videoFile = TBXVideoOutputDir.Text.Trim() + projId + subDir + "." + videoType;
            stmtTemplate = " -r " + TBXInputFrameRate.Text.Trim()
                            + " -i " + dQ + TBXSrcImgDir.Text.Trim()
                            + bSl + projId + subDir.Trim()
                            + TBXNbrSceme.Text.Trim()
                            + "." + imgType + dQ
                            + " -r " + TBXOutputFrameRate.Text.Trim()
                            + " " + dQ + videoFile + dQ;
            // A leading -y lets FFMPEG overwrite an existing output file without asking, which it
            // would otherwise wait for in its hidden window.
            if ( CBXRemove.Checked )
            {
                stmtTemplate = " -y " + stmtTemplate;
            }
            TBXCmdTempl.Text = stmtTemplate.Trim();
            oldArgs = stmtTemplate.Trim();

        }

        /// <summary>
        /// Replaces the designer texts with numbered texts and sets the start state. Some labels
        /// are assigned twice (e.g. 70 then 79), and the later number is the one shown.
        /// </summary>
        private void SetGUIText()
        {
            LBLImageSource.Text = theConstants.GetC(70);
            LBLVideoOutputDir.Text = theConstants.GetC(71);
            LBLVideoType.Text = theConstants.GetC(72);
            LBLTitel.Text = theConstants.GetC(77);
            TBXMessages.Text = theConstants.GetC(78);
            LBLImageSource.Text = theConstants.GetC(79);
            LBLVideoOutputDir.Text = theConstants.GetC(80);
            BtnSearchImgFile.Text = theConstants.GetC(81);
            BTNSearchVideoDir.Text = theConstants.GetC(81);
            LBLRemove.Text = theConstants.GetC(82);
            LBLStabilize.Text = theConstants.GetC(83);
            LBLVideoType.Text = theConstants.GetC(84);
            LBLSceme.Text = theConstants.GetC(85);
            LBLInputFrameRate.Text = theConstants.GetC(86);
            LBLOutputFrameRate.Text = theConstants.GetC(87);
            LBLCmdTempl.Text = theConstants.GetC(88);
            LBLCmdTemplHint1.Text = theConstants.GetC(99);
            LBLCmdTemplHint2.Text = theConstants.GetC(100);
            LBLCmdTemplHint3.Text = theConstants.GetC(101);
            LBLClipStability.Text = theConstants.GetC(107);
            CBXStabHigh.Text = theConstants.GetC(108);
            CBXStabStd.Text = theConstants.GetC(109);
            CBXStabLow.Text = theConstants.GetC(110);
            // Defaults: high-quality stabilisation and medium clip stability (shakiness "5"). Both
            // boxes are already checked in the designer.
            CBXStabilizeHigh.Checked = true;
            CBXStabilizeHigh.Text = theConstants.GetC(94);
            CBXStabilizeStandard.Text = theConstants.GetC(93);
            BTNExit.Text = theConstants.GetC(11);
            BTNRun.Text = theConstants.GetC(74);
            BTNRun.Select();
            BTNCancel.Text = theConstants.GetC(75);
            BTNCancel.Enabled = false;
            BTNStabilize.Text = theConstants.GetC(76);
            // Stabilise stays disabled until the constructor finds an existing video or a run
            // finishes with the high option checked.
            BTNStabilize.Enabled = false;
            TBXCmdTempl.Text = theConstants.GetC(92);
            CBXRemove.Text = theConstants.GetC(95);
            BTNPlayVideo.Text = theConstants.GetC(97);
            CBXStabStd.Checked = true;
        }

        /// <summary>
        /// Returns the chosen folder, or "" for any other dialog result. Only Cancel and Abort also
        /// show a message. Callers write the result straight into a box, so cancelling empties it.
        /// </summary>
        public string FindFolder()
        {
            DialogResult theDialogResult = new DialogResult();
            string imgURL = "";
            theFolderBrowserDialogFC = new FolderBrowserDialog();
            theDialogResult = theFolderBrowserDialogFC.ShowDialog();
            if (theDialogResult == DialogResult.Abort
                || theDialogResult == DialogResult.Cancel)
            {
                TBXMessages.Text = theConstants.GetM(2);
            }
            else if (theDialogResult == DialogResult.OK)
            {
                imgURL = theFolderBrowserDialogFC.SelectedPath;
            }
            return imgURL;
        }

        /// <summary>
        /// The template is not rebuilt here; a new source folder reaches the arguments only after a
        /// video type change or a hand edit.
        /// </summary>
        private void BtnSearchImgFile_Click(object sender, EventArgs e)
        {
            string imgURL = "";
            imgURL = FindFolder();
            TBXSrcImgDir.Text = imgURL;
        }

        private void BTNSearchVideoDir_Click(object sender, EventArgs e)
        {
            string imgURL = "";
            imgURL = FindFolder();
            // File names are joined to this folder without a separator, so it ends with one.
            if (imgURL.Length > 0 && !imgURL.EndsWith(bSl))
            {
                imgURL = imgURL + bSl;
            }
            TBXVideoOutputDir.Text = imgURL;
        }

        /// <summary>
        /// Changing the type rebuilds the whole template, so any hand edit in the template box is
        /// replaced.
        /// </summary>
        private void COBVideoTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            COBVideoTypes.Text = (string) COBVideoTypes.SelectedItem;
            videoType = (string)COBVideoTypes.SelectedItem;
            videoType = videoType.Trim();
            TBXMessages.Text = theConstants.GetC( 96 ) + videoType;
            SetTemplateText();
        }

        /// <summary>
        /// Runs the encoder synchronously. WaitForExit blocks the form until FFMPEG ends, and the
        /// elapsed time is then shown with the result text.
        /// </summary>
        private void BTNRun_Click(object sender, EventArgs e)
        {
            string buttonText = theConstants.GetC(106);
            DateTime start = DateTime.Now;
            DateTime stop = DateTime.Now;
            TimeSpan duration = stop - start;
            string h = "";
            string m = "";
            string s = "";
            // FFMPEG.exe is expected at "<installation folder>\FFMPEGbin\FFMPEG.exe". If it is
            // missing, nothing runs and the result text stays GetC(106).
            appId = theInstFolder + bSl + "FFMPEGbin" + bSl + "FFMPEG.exe";
            startFile = new FileInfo( appId );
            arguments = stmtTemplate;
            if ( startFile.Exists )
            {
                try
                {
                    cmd = new ProcessStartInfo();
                    cmd.FileName = appId;
                    cmd.Arguments = arguments;
                    cmd.CreateNoWindow = true;
                    cmd.UseShellExecute = true;
                    BTNCancel.Enabled = true;
                    Process exeProcess = Process.Start(cmd);
                    // start is taken again after the process has started, so the time excludes the
                    // setup. stop is taken after the one-second pause, so that second is included.
                    start = DateTime.Now;
                    TBXMessages.Text = theConstants.GetC(102) + start.ToString();
                    exeProcess.WaitForExit();
                    exeProcess.Dispose();
                    Thread.Sleep(1000);
                    // The stabilise button is enabled after a run only when the high option is
                    // checked.
                    if ( CBXStabilizeHigh.Checked )
                    {
                        BTNStabilize.Enabled = true;
                        BTNStabilize.Select();
                    }
                    buttonText = theConstants.GetC(105);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("180 ex=" + ex);
                    buttonText = theConstants.GetC(106);
                }
            }
            stop = DateTime.Now;
            duration = stop - start;
            // Each part is padded to two digits: 1 h 5 min 42 s shows "01h 05m 42s". Hours
            // excludes whole days, so a run of 25 hours shows "01h".
            h = duration.Hours.ToString();
            if (h.Length == 1)
            {
                h = "0" + h;
            }
            m = duration.Minutes.ToString();
            if ( m.Length == 1 )
            {
                m = ("0" + m);
            }
            s = duration.Seconds.ToString();
            if (s.Length == 1)
            {
                s = "0" + s;
            }

            string message = theConstants.GetC(103);
            // "&1" in the message template is replaced by the success or failure text chosen
            // above.
            message = message.Replace( "&1" , buttonText);
            TBXMessages.Text = message + stop.ToString()
                           + ".  " + theConstants.GetC(104)
                           + h + "h "
                           + m + "m "
                           + s + "s ";
        }

        private void BTNCancel_Click(object sender, EventArgs e)
        {
        }

        private void BTNExit_Click(object sender, EventArgs e)
        {
            // Ends the modal dialog before Dispose frees the form, so its owner is enabled again.
            DialogResult = DialogResult.OK;
            Dispose();
        }

        /// <summary>
        /// Plays the stabilised file when it exists, otherwise videoFile, in a separate player
        /// window that is not awaited.
        /// </summary>
        private void PlayVideo()
        {
            string appId = theInstFolder + bSl + "FFMPEGbin" + bSl + "FFPLAY.exe";
            string parameters = "";
            FileInfo startFile = new FileInfo( appId );
            videoFileS = TBXVideoOutputDir.Text.Trim() + projId + subDir + "S." + videoType;
            // Starts on videoFile, so when no stabilised file exists, the check below covers the
            // plain video instead.
            FileInfo vidFileS = new FileInfo( videoFile );
            parameters = videoFile;
            if ( File.Exists( videoFileS ) )
            {
                vidFileS = new FileInfo(videoFileS);
                parameters = videoFileS;
            }
            if ( startFile.Exists && vidFileS.Exists )
            {
                VideoLan = new ProcessStartInfo();
                VideoLan.FileName = appId;
                VideoLan.Arguments = dQ + parameters + dQ;
                VideoLan.CreateNoWindow = false;
                VideoLan.UseShellExecute = true;
                Process.Start(VideoLan);
                // The player is started but not awaited; the form only pauses one second.
                Thread.Sleep(1000);
            }
            else
            {
                // Placeholders: "&1" becomes the player path, "&2" the video file and "&3" the
                // stabilised file.
                string message = theConstants.GetM(37);
                string message1 = theConstants.GetM(38);
                message = message.Replace( "&1", appId);
                message = message.Replace( "&2", videoFile);
                if (videoFileS.Length == 0)
                {
                    message = message.Replace("/", "");
                    message = message.Replace("&3", "");
                }
                else
                { 
                    message = message.Replace("&3", videoFileS);
                }
                TBXMessages.Text = message + lineFeed + message1;
            }
        }

        private void BTNPlayVideo_Click(object sender, EventArgs e)
        {
            PlayVideo();
        }

        /// <summary>
        /// Writes and starts the stabilisation batch but does not wait for it, so the duration
        /// shown covers only writing and starting the batch, not the stabilisation itself.
        /// </summary>
        private void BTNStabilize_Click(object sender, EventArgs e)
        {
            bool success = true;
            DateTime start = DateTime.Now;
            DateTime stop = DateTime.Now;
            TimeSpan duration = stop - start;
            string h = "";
            string m = "";
            string s = "";
            appId = theInstFolder + bSl + "FFMPEGbin" + bSl + "FFMPEG.exe";
            // Recomputed from the current output folder and type, so it always pairs with the name
            // SetTemplateText builds.
            videoFileS = TBXVideoOutputDir.Text.Trim() + projId + subDir + "S." + videoType;
            FileInfo startFile = new FileInfo(appId);
            start = DateTime.Now;
            if ( startFile.Exists )
            {
                success = generateBATFile( videoFile, videoFileS );
                if ( success )
                {
                    DoStabilize();
                }
                else
                {
                    success = false;
                }

            }
            stop = DateTime.Now;
            duration = stop - start;
            h = duration.Hours.ToString();
            if (h.Length == 1)
            {
                h = "0" + h;
            }
            m = duration.Minutes.ToString();
            if (m.Length == 1)
            {
                m = ("0" + m);
            }
            s = duration.Seconds.ToString();
            if (s.Length == 1)
            {
                s = "0" + s;
            }

            TBXMessages.Text = "Processing ended " + success.ToString()
                               + " at " + stop.ToString()
                               + ".  Duration: "
                               + h + "h "
                               + m + "m "
                               + s + "s ";
        }

        /// <summary>
        /// Writes Stabilize.bat into the installation folder. The batch first runs vidstabdetect,
        /// which analyses the motion and discards its video output ("-f null -"). It then runs
        /// vidstabtransform, which applies the correction and writes the target file. Both passes
        /// run from FFMPEGbin, so both filters use the same default transforms file in that folder.
        /// The method returns true once the file is written; a write failure throws instead of
        /// returning false.
        /// </summary>
        private bool generateBATFile(string sourceFile, string targetFile )
        {
            bool success = false;
            string batFileName = theInstFolder + bSl + "Stabilize.bat";
            // The drive letter, e.g. "D:", is written as its own line because cd alone does not
            // switch drives in cmd. The installation folder must start with a drive.
            string driveName = theInstFolder.Substring( 0, 2 );
            string theBATInfo = "";
            string filterParms = "";
            // The standard box gives smoothing 6 with bicubic interpolation. Otherwise, including
            // when neither quality box is checked, smoothing 5 with bilinear is used.
            bool standard = true;
            if (CBXStabilizeStandard.Checked)
            {
                standard = true;
            }
            else
            {
                standard = false;
            }

            if ( !standard )
            {
                filterParms = " -vf vidstabtransform=smoothing=5:crop=keep:invert=0:relative=1:zoom=0:optzoom=2" +
                          ":zoomspeed=0.2:maxangle=0.04:interpol=bilinear ";
            }
            else
            {
                filterParms = " -vf vidstabtransform=smoothing=6:crop=keep:invert=0:relative=1:zoom=0:optzoom=2" +
                          ":zoomspeed=0.2:maxangle=0.04:interpol=bicubic ";
            }

            // The second pass reads the field videoFile, which the caller also passes as
            // sourceFile. It keeps all streams (-map 0), encodes video losslessly with libx264 at
            // -crf 0, and encodes audio as AAC at 192k.
            theBATInfo = "@ECHO ON" + lineFeed
                         + "CLS" + lineFeed
                         + "ECHO " + dQ + theConstants.GetC(89) + dQ + lineFeed
                         + driveName + lineFeed
                         + "cd " + dQ + theInstFolder + dQ + lineFeed
                         + "cd FFMPEGbin" + lineFeed
                         + "FFMPEG.exe -i " + dQ + sourceFile + dQ
                         + " -vf vidstabdetect=shakiness=" + shakiness + ":stepsize=4:accuracy=15:mincontrast=0.2 -f null - "
                         + lineFeed
                         + "ECHO " + dQ + theConstants.GetC(90) + dQ + lineFeed
                         + "FFMPEG.exe"
                         + " -y"
                         + " -i " + dQ + videoFile + dQ
                         + filterParms
                         + " -map 0"
                         + " -c:v libx264"
                         + " -crf 0"
                         + " -c:a aac -b:a 192k "
                         + dQ + targetFile + dQ
                         + lineFeed
                         + "ECHO " + dQ + theConstants.GetC(91) + dQ + lineFeed
                         + "PAUSE" + lineFeed
                         + "EXIT"
                ;
            // The file is rewritten on every call, so it always reflects the current options and
            // shakiness.
            if (File.Exists(batFileName))
            {
                File.Delete( batFileName );
            }
            StreamWriter outFile = new StreamWriter( batFileName );
            outFile.Write(theBATInfo);
            outFile.Flush();
            outFile.Close();
            success = true;
            return success;
        }

        /// <summary>
        /// Starts the batch file and returns at once. Its console shows progress and waits at PAUSE
        /// for a key.
        /// </summary>
        private void DoStabilize()
        {
            appId = theInstFolder + bSl + "Stabilize.bat";
            
            Process Prog = new Process();
            Prog.StartInfo.FileName = appId;
            Prog.Start();
        }

        /// <summary>
        /// The two quality boxes act like radio buttons. Checking one clears the other, and the
        /// other's handler is detached meanwhile so the change does not fire back. Unchecking
        /// leaves both cleared.
        /// </summary>
        private void CBXStabilizeHigh_CheckedChanged(object sender, EventArgs e)
        {
            if ( CBXStabilizeHigh.Checked )
            {
                CBXStabilizeStandard.CheckedChanged -= new System.EventHandler(CBXStabilizeStandard_CheckedChanged);
                CBXStabilizeStandard.Checked = false;
                CBXStabilizeStandard.CheckedChanged += new System.EventHandler(CBXStabilizeStandard_CheckedChanged);
            }
        }

        private void CBXStabilizeStandard_CheckedChanged(object sender, EventArgs e)
        {
            if (CBXStabilizeStandard.Checked)
            {
                CBXStabilizeHigh.CheckedChanged -= new System.EventHandler(CBXStabilizeHigh_CheckedChanged);
                CBXStabilizeHigh.Checked = false;
                CBXStabilizeHigh.CheckedChanged += new System.EventHandler(CBXStabilizeHigh_CheckedChanged);
            }
        }

        /// <summary>
        /// Applies a hand-edited command. The output file is read as everything from the character
        /// before the first volume separator (":" on Windows, "/" elsewhere) after the last "-r",
        /// without its quotes. This assumes the output path is the final argument and is absolute,
        /// e.g. "... -r 25 "D:\x\VIDEOS\ab.MP4"" gives "D:\x\VIDEOS\ab.MP4". Without such a
        /// path the output file stays as it was.
        /// </summary>
        private void TBXCmdTempl_DoubleClick(object sender, EventArgs e)
        {
            // The message shows the previously generated arguments, not the edit, so the former
            // command can be restored by hand.
            TBXMessages.Text = theConstants.GetC(98) + oldArgs;
            // The edited text becomes the run arguments unchanged, so rates, -y and the pattern
            // now come only from the edit.
            stmtTemplate = TBXCmdTempl.Text;
            int li = stmtTemplate.LastIndexOf("-r");
            int ei = li < 0 ? -1 : stmtTemplate.IndexOf(Path.VolumeSeparatorChar, li);
            if (ei > 0)
            {
                videoFile = stmtTemplate.Substring(ei - 1).Trim().Trim('"');
            }
        }

        /// <summary>
        /// The three clip-stability boxes behave like radio buttons. Checking one sets shakiness
        /// and clears the others while their handlers are detached, so no handler re-enters.
        /// Unchecking the checked box keeps the last shakiness value.
        /// </summary>
        private void CBXStabHigh_CheckedChanged(object sender, EventArgs e)
        {
            CBXStabStd.CheckedChanged -= new System.EventHandler(CBXStabStd_CheckedChanged);
            CBXStabLow.CheckedChanged -= new System.EventHandler(CBXStabLow_CheckedChanged);
            if (CBXStabHigh.Checked)
            {
                shakiness = "1";
                CBXStabStd.Checked = false;
                CBXStabLow.Checked = false;

            }
            CBXStabStd.CheckedChanged += new System.EventHandler(CBXStabStd_CheckedChanged);
            CBXStabLow.CheckedChanged += new System.EventHandler(CBXStabLow_CheckedChanged);
        }

        /// <summary>
        /// Same pattern as the high box; a check sets shakiness "5" and clears high and low.
        /// </summary>
        private void CBXStabStd_CheckedChanged(object sender, EventArgs e)
        {
            CBXStabHigh.CheckedChanged -= new System.EventHandler(CBXStabHigh_CheckedChanged);
            CBXStabLow.CheckedChanged -= new System.EventHandler(CBXStabLow_CheckedChanged);
            if (CBXStabStd.Checked)
            {
                shakiness = "5";
                CBXStabHigh.Checked = false;
                CBXStabLow.Checked = false;

            }
            CBXStabHigh.CheckedChanged += new System.EventHandler(CBXStabHigh_CheckedChanged);
            CBXStabLow.CheckedChanged += new System.EventHandler(CBXStabLow_CheckedChanged);
        }

        /// <summary>
        /// Same pattern; a check sets shakiness "10", the value of vidstabdetect's shakiness option
        /// used for the least stable clips.
        /// </summary>
        private void CBXStabLow_CheckedChanged(object sender, EventArgs e)
        {
            CBXStabHigh.CheckedChanged -= new System.EventHandler(CBXStabHigh_CheckedChanged);
            CBXStabStd.CheckedChanged -= new System.EventHandler(CBXStabStd_CheckedChanged);
            if (CBXStabLow.Checked)
            {
                shakiness = "10";
                CBXStabHigh.Checked = false;
                CBXStabStd.Checked = false;

            }
            CBXStabHigh.CheckedChanged += new System.EventHandler(CBXStabHigh_CheckedChanged);
            CBXStabStd.CheckedChanged += new System.EventHandler(CBXStabStd_CheckedChanged);
        }
    }
}
