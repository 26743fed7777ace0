namespace CineFrameCleaner
{
    partial class CreateVideo
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateVideo));
            this.TBXMessages = new System.Windows.Forms.TextBox();
            this.LBLTitel = new System.Windows.Forms.Label();
            this.LBLImageSource = new System.Windows.Forms.Label();
            this.TBXSrcImgDir = new System.Windows.Forms.TextBox();
            this.BtnSearchImgFile = new System.Windows.Forms.Button();
            this.LBLVideoOutputDir = new System.Windows.Forms.Label();
            this.TBXVideoOutputDir = new System.Windows.Forms.TextBox();
            this.BTNSearchVideoDir = new System.Windows.Forms.Button();
            this.LBLVideoType = new System.Windows.Forms.Label();
            this.COBVideoTypes = new System.Windows.Forms.ComboBox();
            this.BTNExit = new System.Windows.Forms.Button();
            this.BTNRun = new System.Windows.Forms.Button();
            this.BTNCancel = new System.Windows.Forms.Button();
            this.LBLSceme = new System.Windows.Forms.Label();
            this.TBXNbrSceme = new System.Windows.Forms.TextBox();
            this.LBLCmdTempl = new System.Windows.Forms.Label();
            this.TBXCmdTempl = new System.Windows.Forms.TextBox();
            this.LBLInputFrameRate = new System.Windows.Forms.Label();
            this.LBLOutputFrameRate = new System.Windows.Forms.Label();
            this.TBXInputFrameRate = new System.Windows.Forms.TextBox();
            this.TBXOutputFrameRate = new System.Windows.Forms.TextBox();
            this.BTNPlayVideo = new System.Windows.Forms.Button();
            this.LBLRemove = new System.Windows.Forms.Label();
            this.CBXRemove = new System.Windows.Forms.CheckBox();
            this.LBLStabilize = new System.Windows.Forms.Label();
            this.CBXStabilizeHigh = new System.Windows.Forms.CheckBox();
            this.BTNStabilize = new System.Windows.Forms.Button();
            this.CBXStabilizeStandard = new System.Windows.Forms.CheckBox();
            this.LBLCmdTemplHint1 = new System.Windows.Forms.Label();
            this.LBLCmdTemplHint2 = new System.Windows.Forms.Label();
            this.LBLCmdTemplHint3 = new System.Windows.Forms.Label();
            this.LBLClipStability = new System.Windows.Forms.Label();
            this.CBXStabHigh = new System.Windows.Forms.CheckBox();
            this.CBXStabStd = new System.Windows.Forms.CheckBox();
            this.CBXStabLow = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // TBXMessages
            // 
            this.TBXMessages.ForeColor = System.Drawing.Color.Red;
            this.TBXMessages.Location = new System.Drawing.Point(2, 1);
            this.TBXMessages.Multiline = true;
            this.TBXMessages.Name = "TBXMessages";
            this.TBXMessages.Size = new System.Drawing.Size(553, 62);
            this.TBXMessages.TabIndex = 0;
            this.TBXMessages.Text = " no information yet";
            // 
            // LBLTitel
            // 
            this.LBLTitel.AutoSize = true;
            this.LBLTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLTitel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLTitel.Location = new System.Drawing.Point(16, 66);
            this.LBLTitel.Name = "LBLTitel";
            this.LBLTitel.Size = new System.Drawing.Size(252, 24);
            this.LBLTitel.TabIndex = 1;
            this.LBLTitel.Text = "Create Video with FFMPG";
            // 
            // LBLImageSource
            // 
            this.LBLImageSource.AutoSize = true;
            this.LBLImageSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLImageSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLImageSource.Location = new System.Drawing.Point(17, 95);
            this.LBLImageSource.Name = "LBLImageSource";
            this.LBLImageSource.Size = new System.Drawing.Size(186, 18);
            this.LBLImageSource.TabIndex = 2;
            this.LBLImageSource.Text = "Image Source Directory";
            // 
            // TBXSrcImgDir
            // 
            this.TBXSrcImgDir.Location = new System.Drawing.Point(210, 95);
            this.TBXSrcImgDir.Name = "TBXSrcImgDir";
            this.TBXSrcImgDir.Size = new System.Drawing.Size(251, 20);
            this.TBXSrcImgDir.TabIndex = 3;
            // 
            // BtnSearchImgFile
            // 
            this.BtnSearchImgFile.ForeColor = System.Drawing.Color.Blue;
            this.BtnSearchImgFile.Location = new System.Drawing.Point(467, 95);
            this.BtnSearchImgFile.Name = "BtnSearchImgFile";
            this.BtnSearchImgFile.Size = new System.Drawing.Size(76, 20);
            this.BtnSearchImgFile.TabIndex = 4;
            this.BtnSearchImgFile.Text = "search";
            this.BtnSearchImgFile.UseVisualStyleBackColor = true;
            this.BtnSearchImgFile.Click += new System.EventHandler(this.BtnSearchImgFile_Click);
            // 
            // LBLVideoOutputDir
            // 
            this.LBLVideoOutputDir.AutoSize = true;
            this.LBLVideoOutputDir.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLVideoOutputDir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLVideoOutputDir.Location = new System.Drawing.Point(17, 124);
            this.LBLVideoOutputDir.Name = "LBLVideoOutputDir";
            this.LBLVideoOutputDir.Size = new System.Drawing.Size(179, 18);
            this.LBLVideoOutputDir.TabIndex = 5;
            this.LBLVideoOutputDir.Text = "Video Output Directory";
            // 
            // TBXVideoOutputDir
            // 
            this.TBXVideoOutputDir.Location = new System.Drawing.Point(210, 125);
            this.TBXVideoOutputDir.Name = "TBXVideoOutputDir";
            this.TBXVideoOutputDir.Size = new System.Drawing.Size(251, 20);
            this.TBXVideoOutputDir.TabIndex = 6;
            // 
            // BTNSearchVideoDir
            // 
            this.BTNSearchVideoDir.ForeColor = System.Drawing.Color.Blue;
            this.BTNSearchVideoDir.Location = new System.Drawing.Point(467, 124);
            this.BTNSearchVideoDir.Name = "BTNSearchVideoDir";
            this.BTNSearchVideoDir.Size = new System.Drawing.Size(76, 20);
            this.BTNSearchVideoDir.TabIndex = 7;
            this.BTNSearchVideoDir.Text = "search";
            this.BTNSearchVideoDir.UseVisualStyleBackColor = true;
            this.BTNSearchVideoDir.Click += new System.EventHandler(this.BTNSearchVideoDir_Click);
            // 
            // LBLVideoType
            // 
            this.LBLVideoType.AutoSize = true;
            this.LBLVideoType.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLVideoType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLVideoType.Location = new System.Drawing.Point(17, 228);
            this.LBLVideoType.Name = "LBLVideoType";
            this.LBLVideoType.Size = new System.Drawing.Size(91, 18);
            this.LBLVideoType.TabIndex = 8;
            this.LBLVideoType.Text = "Video type ";
            // 
            // COBVideoTypes
            // 
            this.COBVideoTypes.FormattingEnabled = true;
            this.COBVideoTypes.Items.AddRange(new object[] {
            "MP4",
            "AVI",
            "MKV",
            "MOV"});
            this.COBVideoTypes.Location = new System.Drawing.Point(210, 229);
            this.COBVideoTypes.Name = "COBVideoTypes";
            this.COBVideoTypes.Size = new System.Drawing.Size(76, 21);
            this.COBVideoTypes.TabIndex = 9;
            this.COBVideoTypes.Text = "select type";
            this.COBVideoTypes.SelectedIndexChanged += new System.EventHandler(this.COBVideoTypes_SelectedIndexChanged);
            // 
            // BTNExit
            // 
            this.BTNExit.ForeColor = System.Drawing.Color.Blue;
            this.BTNExit.Location = new System.Drawing.Point(455, 382);
            this.BTNExit.Name = "BTNExit";
            this.BTNExit.Size = new System.Drawing.Size(86, 23);
            this.BTNExit.TabIndex = 10;
            this.BTNExit.Text = "e x i t ";
            this.BTNExit.UseVisualStyleBackColor = true;
            this.BTNExit.Click += new System.EventHandler(this.BTNExit_Click);
            // 
            // BTNRun
            // 
            this.BTNRun.ForeColor = System.Drawing.Color.Blue;
            this.BTNRun.Location = new System.Drawing.Point(249, 382);
            this.BTNRun.Name = "BTNRun";
            this.BTNRun.Size = new System.Drawing.Size(86, 23);
            this.BTNRun.TabIndex = 11;
            this.BTNRun.Text = "r u n";
            this.BTNRun.UseVisualStyleBackColor = true;
            this.BTNRun.Click += new System.EventHandler(this.BTNRun_Click);
            // 
            // BTNCancel
            // 
            this.BTNCancel.ForeColor = System.Drawing.Color.Blue;
            this.BTNCancel.Location = new System.Drawing.Point(352, 382);
            this.BTNCancel.Name = "BTNCancel";
            this.BTNCancel.Size = new System.Drawing.Size(86, 23);
            this.BTNCancel.TabIndex = 12;
            this.BTNCancel.Text = "cancel";
            this.BTNCancel.UseVisualStyleBackColor = true;
            // 
            // LBLSceme
            // 
            this.LBLSceme.AutoSize = true;
            this.LBLSceme.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLSceme.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLSceme.Location = new System.Drawing.Point(306, 228);
            this.LBLSceme.Name = "LBLSceme";
            this.LBLSceme.Size = new System.Drawing.Size(122, 18);
            this.LBLSceme.TabIndex = 13;
            this.LBLSceme.Text = "Number sceme";
            // 
            // TBXNbrSceme
            // 
            this.TBXNbrSceme.Location = new System.Drawing.Point(467, 226);
            this.TBXNbrSceme.Name = "TBXNbrSceme";
            this.TBXNbrSceme.Size = new System.Drawing.Size(76, 20);
            this.TBXNbrSceme.TabIndex = 14;
            // 
            // LBLCmdTempl
            // 
            this.LBLCmdTempl.AutoSize = true;
            this.LBLCmdTempl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLCmdTempl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLCmdTempl.Location = new System.Drawing.Point(17, 296);
            this.LBLCmdTempl.Name = "LBLCmdTempl";
            this.LBLCmdTempl.Size = new System.Drawing.Size(145, 18);
            this.LBLCmdTempl.TabIndex = 15;
            this.LBLCmdTempl.Text = "Comand Template";
            // 
            // TBXCmdTempl
            // 
            this.TBXCmdTempl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBXCmdTempl.Location = new System.Drawing.Point(210, 290);
            this.TBXCmdTempl.Multiline = true;
            this.TBXCmdTempl.Name = "TBXCmdTempl";
            this.TBXCmdTempl.Size = new System.Drawing.Size(333, 86);
            this.TBXCmdTempl.TabIndex = 16;
            this.TBXCmdTempl.Text = " not set";
            this.TBXCmdTempl.DoubleClick += new System.EventHandler(this.TBXCmdTempl_DoubleClick);
            // 
            // LBLInputFrameRate
            // 
            this.LBLInputFrameRate.AutoSize = true;
            this.LBLInputFrameRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLInputFrameRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLInputFrameRate.Location = new System.Drawing.Point(17, 259);
            this.LBLInputFrameRate.Name = "LBLInputFrameRate";
            this.LBLInputFrameRate.Size = new System.Drawing.Size(121, 18);
            this.LBLInputFrameRate.TabIndex = 17;
            this.LBLInputFrameRate.Text = "Input framerate";
            // 
            // LBLOutputFrameRate
            // 
            this.LBLOutputFrameRate.AutoSize = true;
            this.LBLOutputFrameRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLOutputFrameRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLOutputFrameRate.Location = new System.Drawing.Point(307, 259);
            this.LBLOutputFrameRate.Name = "LBLOutputFrameRate";
            this.LBLOutputFrameRate.Size = new System.Drawing.Size(135, 18);
            this.LBLOutputFrameRate.TabIndex = 18;
            this.LBLOutputFrameRate.Text = "Output framerate";
            // 
            // TBXInputFrameRate
            // 
            this.TBXInputFrameRate.Location = new System.Drawing.Point(210, 260);
            this.TBXInputFrameRate.Name = "TBXInputFrameRate";
            this.TBXInputFrameRate.Size = new System.Drawing.Size(35, 20);
            this.TBXInputFrameRate.TabIndex = 19;
            this.TBXInputFrameRate.Text = "18";
            // 
            // TBXOutputFrameRate
            // 
            this.TBXOutputFrameRate.Location = new System.Drawing.Point(467, 257);
            this.TBXOutputFrameRate.Name = "TBXOutputFrameRate";
            this.TBXOutputFrameRate.Size = new System.Drawing.Size(30, 20);
            this.TBXOutputFrameRate.TabIndex = 20;
            this.TBXOutputFrameRate.Text = "25";
            // 
            // BTNPlayVideo
            // 
            this.BTNPlayVideo.ForeColor = System.Drawing.Color.Blue;
            this.BTNPlayVideo.Location = new System.Drawing.Point(20, 382);
            this.BTNPlayVideo.Name = "BTNPlayVideo";
            this.BTNPlayVideo.Size = new System.Drawing.Size(103, 23);
            this.BTNPlayVideo.TabIndex = 21;
            this.BTNPlayVideo.Text = "Video abspielen";
            this.BTNPlayVideo.UseVisualStyleBackColor = true;
            this.BTNPlayVideo.Click += new System.EventHandler(this.BTNPlayVideo_Click);
            // 
            // LBLRemove
            // 
            this.LBLRemove.AutoSize = true;
            this.LBLRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLRemove.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLRemove.Location = new System.Drawing.Point(17, 194);
            this.LBLRemove.Name = "LBLRemove";
            this.LBLRemove.Size = new System.Drawing.Size(137, 18);
            this.LBLRemove.TabIndex = 22;
            this.LBLRemove.Text = "existing video file";
            // 
            // CBXRemove
            // 
            this.CBXRemove.AutoSize = true;
            this.CBXRemove.Checked = true;
            this.CBXRemove.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBXRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBXRemove.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.CBXRemove.Location = new System.Drawing.Point(210, 198);
            this.CBXRemove.Name = "CBXRemove";
            this.CBXRemove.Size = new System.Drawing.Size(65, 20);
            this.CBXRemove.TabIndex = 23;
            this.CBXRemove.Text = "delete";
            this.CBXRemove.UseVisualStyleBackColor = true;
            // 
            // LBLStabilize
            // 
            this.LBLStabilize.AutoSize = true;
            this.LBLStabilize.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLStabilize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLStabilize.Location = new System.Drawing.Point(17, 151);
            this.LBLStabilize.Name = "LBLStabilize";
            this.LBLStabilize.Size = new System.Drawing.Size(117, 18);
            this.LBLStabilize.TabIndex = 24;
            this.LBLStabilize.Text = "Stabilize video";
            // 
            // CBXStabilizeHigh
            // 
            this.CBXStabilizeHigh.AutoSize = true;
            this.CBXStabilizeHigh.Checked = true;
            this.CBXStabilizeHigh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBXStabilizeHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBXStabilizeHigh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.CBXStabilizeHigh.Location = new System.Drawing.Point(210, 155);
            this.CBXStabilizeHigh.Name = "CBXStabilizeHigh";
            this.CBXStabilizeHigh.Size = new System.Drawing.Size(90, 20);
            this.CBXStabilizeHigh.TabIndex = 25;
            this.CBXStabilizeHigh.Text = "high (slow)";
            this.CBXStabilizeHigh.UseVisualStyleBackColor = true;
            this.CBXStabilizeHigh.CheckedChanged += new System.EventHandler(this.CBXStabilizeHigh_CheckedChanged);
            // 
            // BTNStabilize
            // 
            this.BTNStabilize.ForeColor = System.Drawing.Color.Blue;
            this.BTNStabilize.Location = new System.Drawing.Point(146, 382);
            this.BTNStabilize.Name = "BTNStabilize";
            this.BTNStabilize.Size = new System.Drawing.Size(86, 23);
            this.BTNStabilize.TabIndex = 26;
            this.BTNStabilize.Text = "start stabilize";
            this.BTNStabilize.UseVisualStyleBackColor = true;
            this.BTNStabilize.Click += new System.EventHandler(this.BTNStabilize_Click);
            // 
            // CBXStabilizeStandard
            // 
            this.CBXStabilizeStandard.AutoSize = true;
            this.CBXStabilizeStandard.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBXStabilizeStandard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.CBXStabilizeStandard.Location = new System.Drawing.Point(210, 175);
            this.CBXStabilizeStandard.Name = "CBXStabilizeStandard";
            this.CBXStabilizeStandard.Size = new System.Drawing.Size(80, 20);
            this.CBXStabilizeStandard.TabIndex = 27;
            this.CBXStabilizeStandard.Text = "standard";
            this.CBXStabilizeStandard.UseVisualStyleBackColor = true;
            this.CBXStabilizeStandard.CheckedChanged += new System.EventHandler(this.CBXStabilizeStandard_CheckedChanged);
            // 
            // LBLCmdTemplHint1
            // 
            this.LBLCmdTemplHint1.AutoSize = true;
            this.LBLCmdTemplHint1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLCmdTemplHint1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLCmdTemplHint1.Location = new System.Drawing.Point(17, 318);
            this.LBLCmdTemplHint1.Name = "LBLCmdTemplHint1";
            this.LBLCmdTemplHint1.Size = new System.Drawing.Size(186, 15);
            this.LBLCmdTemplHint1.TabIndex = 28;
            this.LBLCmdTemplHint1.Text = "Be careful when editing this field,";
            // 
            // LBLCmdTemplHint2
            // 
            this.LBLCmdTemplHint2.AutoSize = true;
            this.LBLCmdTemplHint2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLCmdTemplHint2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLCmdTemplHint2.Location = new System.Drawing.Point(17, 333);
            this.LBLCmdTemplHint2.Name = "LBLCmdTemplHint2";
            this.LBLCmdTemplHint2.Size = new System.Drawing.Size(119, 15);
            this.LBLCmdTemplHint2.TabIndex = 29;
            this.LBLCmdTemplHint2.Text = "obey FFMEPG rules.";
            // 
            // LBLCmdTemplHint3
            // 
            this.LBLCmdTemplHint3.AutoSize = true;
            this.LBLCmdTemplHint3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLCmdTemplHint3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLCmdTemplHint3.Location = new System.Drawing.Point(17, 348);
            this.LBLCmdTemplHint3.Name = "LBLCmdTemplHint3";
            this.LBLCmdTemplHint3.Size = new System.Drawing.Size(168, 15);
            this.LBLCmdTemplHint3.TabIndex = 30;
            this.LBLCmdTemplHint3.Text = "DoubleClick to apply changes";
            // 
            // LBLClipStability
            // 
            this.LBLClipStability.AutoSize = true;
            this.LBLClipStability.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLClipStability.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLClipStability.Location = new System.Drawing.Point(380, 162);
            this.LBLClipStability.Name = "LBLClipStability";
            this.LBLClipStability.Size = new System.Drawing.Size(99, 18);
            this.LBLClipStability.TabIndex = 31;
            this.LBLClipStability.Text = "Clip stability";
            // 
            // CBXStabHigh
            // 
            this.CBXStabHigh.AutoSize = true;
            this.CBXStabHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBXStabHigh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.CBXStabHigh.Location = new System.Drawing.Point(343, 188);
            this.CBXStabHigh.Name = "CBXStabHigh";
            this.CBXStabHigh.Size = new System.Drawing.Size(52, 20);
            this.CBXStabHigh.TabIndex = 32;
            this.CBXStabHigh.Text = "high";
            this.CBXStabHigh.UseVisualStyleBackColor = true;
            this.CBXStabHigh.CheckedChanged += new System.EventHandler(this.CBXStabHigh_CheckedChanged);
            // 
            // CBXStabStd
            // 
            this.CBXStabStd.AutoSize = true;
            this.CBXStabStd.Checked = true;
            this.CBXStabStd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBXStabStd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBXStabStd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.CBXStabStd.Location = new System.Drawing.Point(404, 188);
            this.CBXStabStd.Name = "CBXStabStd";
            this.CBXStabStd.Size = new System.Drawing.Size(75, 20);
            this.CBXStabStd.TabIndex = 33;
            this.CBXStabStd.Text = "medium";
            this.CBXStabStd.UseVisualStyleBackColor = true;
            this.CBXStabStd.CheckedChanged += new System.EventHandler(this.CBXStabStd_CheckedChanged);
            // 
            // CBXStabLow
            // 
            this.CBXStabLow.AutoSize = true;
            this.CBXStabLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBXStabLow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.CBXStabLow.Location = new System.Drawing.Point(485, 188);
            this.CBXStabLow.Name = "CBXStabLow";
            this.CBXStabLow.Size = new System.Drawing.Size(47, 20);
            this.CBXStabLow.TabIndex = 34;
            this.CBXStabLow.Text = "low";
            this.CBXStabLow.UseVisualStyleBackColor = true;
            this.CBXStabLow.CheckedChanged += new System.EventHandler(this.CBXStabLow_CheckedChanged);
            // 
            // CreateVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 413);
            this.Controls.Add(this.CBXStabLow);
            this.Controls.Add(this.CBXStabStd);
            this.Controls.Add(this.CBXStabHigh);
            this.Controls.Add(this.LBLClipStability);
            this.Controls.Add(this.LBLCmdTemplHint3);
            this.Controls.Add(this.LBLCmdTemplHint2);
            this.Controls.Add(this.LBLCmdTemplHint1);
            this.Controls.Add(this.CBXStabilizeStandard);
            this.Controls.Add(this.BTNStabilize);
            this.Controls.Add(this.CBXStabilizeHigh);
            this.Controls.Add(this.LBLStabilize);
            this.Controls.Add(this.CBXRemove);
            this.Controls.Add(this.LBLRemove);
            this.Controls.Add(this.BTNPlayVideo);
            this.Controls.Add(this.TBXOutputFrameRate);
            this.Controls.Add(this.TBXInputFrameRate);
            this.Controls.Add(this.LBLOutputFrameRate);
            this.Controls.Add(this.LBLInputFrameRate);
            this.Controls.Add(this.TBXCmdTempl);
            this.Controls.Add(this.LBLCmdTempl);
            this.Controls.Add(this.TBXNbrSceme);
            this.Controls.Add(this.LBLSceme);
            this.Controls.Add(this.BTNCancel);
            this.Controls.Add(this.BTNRun);
            this.Controls.Add(this.BTNExit);
            this.Controls.Add(this.COBVideoTypes);
            this.Controls.Add(this.LBLVideoType);
            this.Controls.Add(this.BTNSearchVideoDir);
            this.Controls.Add(this.TBXVideoOutputDir);
            this.Controls.Add(this.LBLVideoOutputDir);
            this.Controls.Add(this.BtnSearchImgFile);
            this.Controls.Add(this.TBXSrcImgDir);
            this.Controls.Add(this.LBLImageSource);
            this.Controls.Add(this.LBLTitel);
            this.Controls.Add(this.TBXMessages);
            this.ForeColor = System.Drawing.Color.Red;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CreateVideo";
            this.Text = "Create Video (FFMPEG)";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox TBXMessages;
        private System.Windows.Forms.Label LBLTitel;
        private System.Windows.Forms.Label LBLImageSource;
        private System.Windows.Forms.TextBox TBXSrcImgDir;
        private System.Windows.Forms.Button BtnSearchImgFile;
        private System.Windows.Forms.Label LBLVideoOutputDir;
        private System.Windows.Forms.TextBox TBXVideoOutputDir;
        private System.Windows.Forms.Button BTNSearchVideoDir;
        private System.Windows.Forms.Label LBLVideoType;
        private System.Windows.Forms.ComboBox COBVideoTypes;
        private System.Windows.Forms.Button BTNExit;
        private System.Windows.Forms.Button BTNRun;
        private System.Windows.Forms.Button BTNCancel;
        private System.Windows.Forms.Label LBLSceme;
        private System.Windows.Forms.TextBox TBXNbrSceme;
        private System.Windows.Forms.Label LBLCmdTempl;
        private System.Windows.Forms.TextBox TBXCmdTempl;
        private System.Windows.Forms.Label LBLInputFrameRate;
        private System.Windows.Forms.Label LBLOutputFrameRate;
        private System.Windows.Forms.TextBox TBXInputFrameRate;
        private System.Windows.Forms.TextBox TBXOutputFrameRate;
        private System.Windows.Forms.Button BTNPlayVideo;
        private System.Windows.Forms.Label LBLRemove;
        private System.Windows.Forms.CheckBox CBXRemove;
        private System.Windows.Forms.Label LBLStabilize;
        private System.Windows.Forms.CheckBox CBXStabilizeHigh;
        private System.Windows.Forms.Button BTNStabilize;
        private System.Windows.Forms.CheckBox CBXStabilizeStandard;
        private System.Windows.Forms.Label LBLCmdTemplHint1;
        private System.Windows.Forms.Label LBLCmdTemplHint2;
        private System.Windows.Forms.Label LBLCmdTemplHint3;
        private System.Windows.Forms.Label LBLClipStability;
        private System.Windows.Forms.CheckBox CBXStabHigh;
        private System.Windows.Forms.CheckBox CBXStabStd;
        private System.Windows.Forms.CheckBox CBXStabLow;
    }
}
