namespace CineFrameCleaner
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class CineFrameCleaner
	{
            private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CineFrameCleaner));
            this.ContinueLastSessionTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.LblTargetType = new System.Windows.Forms.Label();
            this.CBxTargetType = new System.Windows.Forms.ComboBox();
            this.LblMaxColorDiff = new System.Windows.Forms.Label();
            this.TBXMaxCollDiff = new System.Windows.Forms.TextBox();
            this.LBLJPGQual = new System.Windows.Forms.Label();
            this.TBxJPGQual = new System.Windows.Forms.TextBox();
            this.folderBrowserDialogFC = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialogFC = new System.Windows.Forms.OpenFileDialog();
            this.TBxShiftXfull = new System.Windows.Forms.TextBox();
            this.TBxShiftYfull = new System.Windows.Forms.TextBox();
            this.LblMousePosition = new System.Windows.Forms.Label();
            this.LblMouseX = new System.Windows.Forms.Label();
            this.TBxMousX = new System.Windows.Forms.TextBox();
            this.LblMouseY = new System.Windows.Forms.Label();
            this.TBxMousY = new System.Windows.Forms.TextBox();
            this.TBXPixColor = new System.Windows.Forms.TextBox();
            this.LBLActSens = new System.Windows.Forms.Label();
            this.TBXActSensLow = new System.Windows.Forms.TextBox();
            this.TBXMinBright = new System.Windows.Forms.TextBox();
            this.LBLSimLimHL = new System.Windows.Forms.Label();
            this.LBLcolor = new System.Windows.Forms.Label();
            this.BTNPlus = new System.Windows.Forms.Button();
            this.BTNMinus = new System.Windows.Forms.Button();
            this.LBLAdjustSens = new System.Windows.Forms.Label();
            this.menuStripFC = new System.Windows.Forms.MenuStrip();
            this.FileTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectLanguageTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowINIContentTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.SetImageFolderTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.FindStartFileTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.FunctionsTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.CreateAVSFile = new System.Windows.Forms.ToolStripMenuItem();
            this.FFMPEGVideoCreationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smoothImageColorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setImageViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.convertToPositiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.testForUpdatesTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpDocumentTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.TBXMessages = new System.Windows.Forms.TextBox();
            this.LBLShift = new System.Windows.Forms.Label();
            this.LBLImgShiftY = new System.Windows.Forms.Label();
            this.LBLImgShiftX = new System.Windows.Forms.Label();
            this.LblSelRectS = new System.Windows.Forms.Label();
            this.TBxSelRectS = new System.Windows.Forms.TextBox();
            this.LbLActURL = new System.Windows.Forms.Label();
            this.LblActiveURL = new System.Windows.Forms.Label();
            this.BTNExit = new System.Windows.Forms.Button();
            this.BTNPreceedingFrame = new System.Windows.Forms.Button();
            this.BTNFindStartFile = new System.Windows.Forms.Button();
            this.BTNFollowingFrame = new System.Windows.Forms.Button();
            this.BTNReplPrec = new System.Windows.Forms.Button();
            this.BTNReplFollow = new System.Windows.Forms.Button();
            this.BTNUndo = new System.Windows.Forms.Button();
            this.LblPrevURL = new System.Windows.Forms.Label();
            this.LblFollURL = new System.Windows.Forms.Label();
            this.BtnSave = new System.Windows.Forms.Button();
            this.TBxSelRectT = new System.Windows.Forms.TextBox();
            this.LblSelRectO = new System.Windows.Forms.Label();
            this.PBXMarkF = new System.Windows.Forms.PictureBox();
            this.PBXMarkP = new System.Windows.Forms.PictureBox();
            this.LblColorSource = new System.Windows.Forms.Label();
            this.LBLPixReplaced = new System.Windows.Forms.Label();
            this.BTNChangeTemplate = new System.Windows.Forms.Button();
            this.BTNoldTempl = new System.Windows.Forms.Button();
            this.LBLColSrsImg = new System.Windows.Forms.Label();
            this.CBXSwitchSrcImg = new System.Windows.Forms.Button();
            this.PBXFollImg = new System.Windows.Forms.PictureBox();
            this.PBXPrevImg = new System.Windows.Forms.PictureBox();
            this.PBXActImg = new System.Windows.Forms.PictureBox();
            this.menuStripFC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBXMarkF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBXMarkP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBXFollImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBXPrevImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBXActImg)).BeginInit();
            this.SuspendLayout();
            // 
            // ContinueLastSessionTSMI
            // 
            this.ContinueLastSessionTSMI.Image = ((System.Drawing.Image)(resources.GetObject("ContinueLastSessionTSMI.Image")));
            this.ContinueLastSessionTSMI.Name = "ContinueLastSessionTSMI";
            this.ContinueLastSessionTSMI.Size = new System.Drawing.Size(185, 22);
            this.ContinueLastSessionTSMI.Text = "Continue last session";
            this.ContinueLastSessionTSMI.Click += new EventHandler(ContinueLastSessionTSMI_Click);
            //
            // LblTargetType
            // 
            this.LblTargetType.AutoSize = true;
            this.LblTargetType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTargetType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LblTargetType.Location = new System.Drawing.Point(533, 715);
            this.LblTargetType.Name = "LblTargetType";
            this.LblTargetType.Size = new System.Drawing.Size(85, 16);
            this.LblTargetType.TabIndex = 34;
            this.LblTargetType.Text = "image type";
            // 
            // CBxTargetType
            // 
            this.CBxTargetType.FormattingEnabled = true;
            this.CBxTargetType.Items.AddRange(new object[] {
            "JPG",
            "PNG"});
            this.CBxTargetType.Location = new System.Drawing.Point(635, 714);
            this.CBxTargetType.Name = "CBxTargetType";
            this.CBxTargetType.Size = new System.Drawing.Size(62, 21);
            this.CBxTargetType.TabIndex = 35;
            this.CBxTargetType.Text = "JPG";
            // 
            // LblMaxColorDiff
            // 
            this.LblMaxColorDiff.AutoSize = true;
            this.LblMaxColorDiff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMaxColorDiff.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LblMaxColorDiff.Location = new System.Drawing.Point(665, 690);
            this.LblMaxColorDiff.Name = "LblMaxColorDiff";
            this.LblMaxColorDiff.Size = new System.Drawing.Size(68, 16);
            this.LblMaxColorDiff.TabIndex = 30;
            this.LblMaxColorDiff.Text = "grey diff.";
            // 
            // TBXMaxCollDiff
            // 
            this.TBXMaxCollDiff.Location = new System.Drawing.Point(759, 688);
            this.TBXMaxCollDiff.Name = "TBXMaxCollDiff";
            this.TBXMaxCollDiff.Size = new System.Drawing.Size(29, 20);
            this.TBXMaxCollDiff.TabIndex = 31;
            this.TBXMaxCollDiff.Text = "3";
            this.TBXMaxCollDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TBXMaxCollDiff.TextChanged += new System.EventHandler(this.TBXMaxCollDiff_TextChanged);
            // 
            // LBLJPGQual
            // 
            this.LBLJPGQual.AutoSize = true;
            this.LBLJPGQual.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLJPGQual.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLJPGQual.Location = new System.Drawing.Point(533, 689);
            this.LBLJPGQual.Name = "LBLJPGQual";
            this.LBLJPGQual.Size = new System.Drawing.Size(87, 16);
            this.LBLJPGQual.TabIndex = 28;
            this.LBLJPGQual.Text = "JPG quality";
            // 
            // TBxJPGQual
            // 
            this.TBxJPGQual.Location = new System.Drawing.Point(633, 689);
            this.TBxJPGQual.Name = "TBxJPGQual";
            this.TBxJPGQual.Size = new System.Drawing.Size(29, 20);
            this.TBxJPGQual.TabIndex = 29;
            this.TBxJPGQual.Text = "90";
            this.TBxJPGQual.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TBxJPGQual.Leave += new System.EventHandler(this.TBxJPGQual_Leave);
            // 
            // openFileDialogFC
            // 
            this.openFileDialogFC.FileName = "openFileDialogFC";
            // 
            // TBxShiftXfull
            // 
            this.TBxShiftXfull.Location = new System.Drawing.Point(36, 742);
            this.TBxShiftXfull.Name = "TBxShiftXfull";
            this.TBxShiftXfull.Size = new System.Drawing.Size(30, 20);
            this.TBxShiftXfull.TabIndex = 40;
            this.TBxShiftXfull.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TBxShiftYfull
            // 
            this.TBxShiftYfull.Location = new System.Drawing.Point(96, 742);
            this.TBxShiftYfull.Name = "TBxShiftYfull";
            this.TBxShiftYfull.Size = new System.Drawing.Size(30, 20);
            this.TBxShiftYfull.TabIndex = 41;
            this.TBxShiftYfull.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblMousePosition
            // 
            this.LblMousePosition.AutoSize = true;
            this.LblMousePosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMousePosition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LblMousePosition.Location = new System.Drawing.Point(11, 683);
            this.LblMousePosition.Name = "LblMousePosition";
            this.LblMousePosition.Size = new System.Drawing.Size(233, 16);
            this.LblMousePosition.TabIndex = 5;
            this.LblMousePosition.Text = "mouse position and pixel- color (RGB)";
            // 
            // LblMouseX
            // 
            this.LblMouseX.AutoSize = true;
            this.LblMouseX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMouseX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LblMouseX.Location = new System.Drawing.Point(11, 704);
            this.LblMouseX.Name = "LblMouseX";
            this.LblMouseX.Size = new System.Drawing.Size(23, 16);
            this.LblMouseX.TabIndex = 6;
            this.LblMouseX.Text = "X=";
            // 
            // TBxMousX
            // 
            this.TBxMousX.Location = new System.Drawing.Point(36, 702);
            this.TBxMousX.Name = "TBxMousX";
            this.TBxMousX.Size = new System.Drawing.Size(30, 20);
            this.TBxMousX.TabIndex = 7;
            this.TBxMousX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblMouseY
            // 
            this.LblMouseY.AutoSize = true;
            this.LblMouseY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMouseY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LblMouseY.Location = new System.Drawing.Point(70, 704);
            this.LblMouseY.Name = "LblMouseY";
            this.LblMouseY.Size = new System.Drawing.Size(24, 16);
            this.LblMouseY.TabIndex = 8;
            this.LblMouseY.Text = "Y=";
            // 
            // TBxMousY
            // 
            this.TBxMousY.Location = new System.Drawing.Point(96, 702);
            this.TBxMousY.Name = "TBxMousY";
            this.TBxMousY.Size = new System.Drawing.Size(30, 20);
            this.TBxMousY.TabIndex = 9;
            this.TBxMousY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TBXPixColor
            // 
            this.TBXPixColor.Location = new System.Drawing.Point(181, 703);
            this.TBXPixColor.Name = "TBXPixColor";
            this.TBXPixColor.ReadOnly = true;
            this.TBXPixColor.Size = new System.Drawing.Size(75, 20);
            this.TBXPixColor.TabIndex = 0;
            this.TBXPixColor.Text = "255,255,255";
            this.TBXPixColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LBLActSens
            // 
            this.LBLActSens.AutoSize = true;
            this.LBLActSens.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLActSens.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLActSens.Location = new System.Drawing.Point(134, 733);
            this.LBLActSens.Name = "LBLActSens";
            this.LBLActSens.Size = new System.Drawing.Size(93, 16);
            this.LBLActSens.TabIndex = 257;
            this.LBLActSens.Text = "similarity limits";
            // 
            // TBXActSensLow
            // 
            this.TBXActSensLow.Location = new System.Drawing.Point(246, 742);
            this.TBXActSensLow.Name = "TBXActSensLow";
            this.TBXActSensLow.ReadOnly = true;
            this.TBXActSensLow.Size = new System.Drawing.Size(67, 20);
            this.TBXActSensLow.TabIndex = 258;
            this.TBXActSensLow.Text = "0.900";
            this.TBXActSensLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TBXMinBright
            // 
            this.TBXMinBright.Location = new System.Drawing.Point(794, 688);
            this.TBXMinBright.Name = "TBXMinBright";
            this.TBXMinBright.Size = new System.Drawing.Size(34, 20);
            this.TBXMinBright.TabIndex = 261;
            this.TBXMinBright.Text = "240";
            this.TBXMinBright.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TBXMinBright.TextChanged += new System.EventHandler(this.TBXMinBright_TextChanged);
            // 
            // LBLSimLimHL
            // 
            this.LBLSimLimHL.AutoSize = true;
            this.LBLSimLimHL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLSimLimHL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLSimLimHL.Location = new System.Drawing.Point(134, 749);
            this.LBLSimLimHL.Name = "LBLSimLimHL";
            this.LBLSimLimHL.Size = new System.Drawing.Size(70, 16);
            this.LBLSimLimHL.TabIndex = 263;
            this.LBLSimLimHL.Text = "shigh - low";
            // 
            // LBLcolor
            // 
            this.LBLcolor.AutoSize = true;
            this.LBLcolor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLcolor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLcolor.Location = new System.Drawing.Point(134, 704);
            this.LBLcolor.Name = "LBLcolor";
            this.LBLcolor.Size = new System.Drawing.Size(45, 16);
            this.LBLcolor.TabIndex = 253;
            this.LBLcolor.Text = "color=";
            // 
            // BTNPlus
            // 
            this.BTNPlus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNPlus.Location = new System.Drawing.Point(319, 742);
            this.BTNPlus.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.BTNPlus.Name = "BTNPlus";
            this.BTNPlus.Size = new System.Drawing.Size(23, 22);
            this.BTNPlus.TabIndex = 255;
            this.BTNPlus.Text = "+";
            this.BTNPlus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BTNPlus.UseVisualStyleBackColor = true;
            this.BTNPlus.Click += new System.EventHandler(this.BTNPlus_Click);
            // 
            // BTNMinus
            // 
            this.BTNMinus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNMinus.Location = new System.Drawing.Point(348, 742);
            this.BTNMinus.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.BTNMinus.Name = "BTNMinus";
            this.BTNMinus.Size = new System.Drawing.Size(23, 22);
            this.BTNMinus.TabIndex = 256;
            this.BTNMinus.Text = "-";
            this.BTNMinus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BTNMinus.UseVisualStyleBackColor = true;
            this.BTNMinus.Click += new System.EventHandler(this.BTNMinus_Click);
            // 
            // LBLAdjustSens
            // 
            this.LBLAdjustSens.AutoSize = true;
            this.LBLAdjustSens.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLAdjustSens.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLAdjustSens.Location = new System.Drawing.Point(379, 745);
            this.LBLAdjustSens.Name = "LBLAdjustSens";
            this.LBLAdjustSens.Size = new System.Drawing.Size(68, 16);
            this.LBLAdjustSens.TabIndex = 254;
            this.LBLAdjustSens.Text = "anpassen";
            // 
            // menuStripFC
            // 
            this.menuStripFC.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileTSMI,
            this.FunctionsTSMI,
            this.HelpTSMI});
            this.menuStripFC.Location = new System.Drawing.Point(0, 0);
            this.menuStripFC.Name = "menuStripFC";
            this.menuStripFC.Size = new System.Drawing.Size(1250, 24);
            this.menuStripFC.TabIndex = 0;
            this.menuStripFC.Text = "menuStrip1";
            // 
            // FileTSMI
            // 
            this.FileTSMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectLanguageTSMI,
            this.ShowINIContentTSMI,
            this.SetImageFolderTSMI,
            this.FindStartFileTSMI,
            this.ContinueLastSessionTSMI,
            this.ExitTSMI});
            this.FileTSMI.Image = ((System.Drawing.Image)(resources.GetObject("FileTSMI.Image")));
            this.FileTSMI.Name = "FileTSMI";
            this.FileTSMI.Size = new System.Drawing.Size(53, 20);
            this.FileTSMI.Text = "File";
            // 
            // SelectLanguageTSMI
            // 
            this.SelectLanguageTSMI.Image = ((System.Drawing.Image)(resources.GetObject("SelectLanguageTSMI.Image")));
            this.SelectLanguageTSMI.Name = "SelectLanguageTSMI";
            this.SelectLanguageTSMI.Size = new System.Drawing.Size(185, 22);
            this.SelectLanguageTSMI.Text = "Select language";
            this.SelectLanguageTSMI.Click += new System.EventHandler(this.SelectLanguageTSMI_Click);
            // 
            // ShowINIContentTSMI
            // 
            this.ShowINIContentTSMI.Image = ((System.Drawing.Image)(resources.GetObject("ShowINIContentTSMI.Image")));
            this.ShowINIContentTSMI.Name = "ShowINIContentTSMI";
            this.ShowINIContentTSMI.Size = new System.Drawing.Size(185, 22);
            this.ShowINIContentTSMI.Text = "Show INI content";
            this.ShowINIContentTSMI.Click += new System.EventHandler(this.ShowINIContentTSMI_Click);
            // 
            // SetImageFolderTSMI
            // 
            this.SetImageFolderTSMI.Image = ((System.Drawing.Image)(resources.GetObject("SetImageFolderTSMI.Image")));
            this.SetImageFolderTSMI.Name = "SetImageFolderTSMI";
            this.SetImageFolderTSMI.Size = new System.Drawing.Size(185, 22);
            this.SetImageFolderTSMI.Text = "Set ImageFolder";
            this.SetImageFolderTSMI.Click += new System.EventHandler(this.SetImageFolderTSMI_Click);
            // 
            // FindStartFileTSMI
            // 
            this.FindStartFileTSMI.Image = ((System.Drawing.Image)(resources.GetObject("FindStartFileTSMI.Image")));
            this.FindStartFileTSMI.Name = "FindStartFileTSMI";
            this.FindStartFileTSMI.Size = new System.Drawing.Size(185, 22);
            this.FindStartFileTSMI.Text = "Find start file";
            this.FindStartFileTSMI.Click += new System.EventHandler(this.FindStartFileTSMI_Click);
            // 
            // ExitTSMI
            // 
            this.ExitTSMI.Image = ((System.Drawing.Image)(resources.GetObject("ExitTSMI.Image")));
            this.ExitTSMI.Name = "ExitTSMI";
            this.ExitTSMI.Size = new System.Drawing.Size(185, 22);
            this.ExitTSMI.Text = "Exit";
            this.ExitTSMI.Click += new System.EventHandler(this.ExitTSMI_Click);
            // 
            // FunctionsTSMI
            // 
            this.FunctionsTSMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CreateAVSFile,
            this.FFMPEGVideoCreationToolStripMenuItem,
            this.smoothImageColorsToolStripMenuItem,
            this.convertToPositiveToolStripMenuItem,
            this.setImageViewerToolStripMenuItem});
            this.FunctionsTSMI.Image = ((System.Drawing.Image)(resources.GetObject("FunctionsTSMI.Image")));
            this.FunctionsTSMI.Name = "FunctionsTSMI";
            this.FunctionsTSMI.ShowShortcutKeys = false;
            this.FunctionsTSMI.Size = new System.Drawing.Size(87, 20);
            this.FunctionsTSMI.Text = "Functions";
            this.FunctionsTSMI.Click += new System.EventHandler(this.FunctionsTSMI_Click);
            // 
            // CreateAVSFile
            // 
            this.CreateAVSFile.Image = ((System.Drawing.Image)(resources.GetObject("CreateAVSFile.Image")));
            this.CreateAVSFile.Name = "CreateAVSFile";
            this.CreateAVSFile.Size = new System.Drawing.Size(233, 22);
            this.CreateAVSFile.Text = "create AVS file (for VirtualDub)";
            this.CreateAVSFile.Click += new System.EventHandler(this.CreateAVSFile_Click);
            // 
            // FFMPEGVideoCreationToolStripMenuItem
            // 
            this.FFMPEGVideoCreationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FFMPEGVideoCreationToolStripMenuItem.Image")));
            this.FFMPEGVideoCreationToolStripMenuItem.Name = "FFMPEGVideoCreationToolStripMenuItem";
            this.FFMPEGVideoCreationToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.FFMPEGVideoCreationToolStripMenuItem.Text = "FFMPEG video creation";
            this.FFMPEGVideoCreationToolStripMenuItem.Click += new System.EventHandler(this.FFMPEGVideoCreationToolStripMenuItem_Click);
            // 
            // smoothImageColorsToolStripMenuItem
            // 
            this.smoothImageColorsToolStripMenuItem.Image = global::CineFrameCleaner.Properties.Resources.Blur_1_icon;
            this.smoothImageColorsToolStripMenuItem.Name = "smoothImageColorsToolStripMenuItem";
            this.smoothImageColorsToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.smoothImageColorsToolStripMenuItem.Text = "Smooth Image colors ";
            this.smoothImageColorsToolStripMenuItem.Click += new System.EventHandler(this.smoothImageColorsToolStripMenuItem_Click);
            // 
            // setImageViewerToolStripMenuItem
            // 
            this.setImageViewerToolStripMenuItem.Image = global::CineFrameCleaner.Properties.Resources.Pictures_icon;
            this.setImageViewerToolStripMenuItem.Name = "setImageViewerToolStripMenuItem";
            this.setImageViewerToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.setImageViewerToolStripMenuItem.Text = "Set image viewer";
            this.setImageViewerToolStripMenuItem.Click += new System.EventHandler(this.setImageViewerToolStripMenuItem_Click);
            // 
            // convertToPositiveToolStripMenuItem
            // 
            this.convertToPositiveToolStripMenuItem.Image = global::CineFrameCleaner.Properties.Resources.negTOPos;
            this.convertToPositiveToolStripMenuItem.Name = "convertToPositiveToolStripMenuItem";
            this.convertToPositiveToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.convertToPositiveToolStripMenuItem.Text = "Convert to positive";
            this.convertToPositiveToolStripMenuItem.Click += new System.EventHandler(this.convertToPositiveToolStripMenuItem_Click);
            // 
            // HelpTSMI
            // 
            this.HelpTSMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AboutTSMI,
            this.testForUpdatesTSMI,
            this.HelpDocumentTSMI});
            this.HelpTSMI.Image = ((System.Drawing.Image)(resources.GetObject("HelpTSMI.Image")));
            this.HelpTSMI.Name = "HelpTSMI";
            this.HelpTSMI.Size = new System.Drawing.Size(60, 20);
            this.HelpTSMI.Text = "Help";
            // 
            // AboutTSMI
            // 
            this.AboutTSMI.Image = ((System.Drawing.Image)(resources.GetObject("AboutTSMI.Image")));
            this.AboutTSMI.Name = "AboutTSMI";
            this.AboutTSMI.Size = new System.Drawing.Size(157, 22);
            this.AboutTSMI.Text = "About";
            this.AboutTSMI.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // testForUpdatesTSMI
            // 
            this.testForUpdatesTSMI.Image = ((System.Drawing.Image)(resources.GetObject("testForUpdatesTSMI.Image")));
            this.testForUpdatesTSMI.Name = "testForUpdatesTSMI";
            this.testForUpdatesTSMI.Size = new System.Drawing.Size(157, 22);
            this.testForUpdatesTSMI.Text = "Test for updates";
            this.testForUpdatesTSMI.Click += new System.EventHandler(this.TestForUpdatesTSMI_Click);
            // 
            // HelpDocumentTSMI
            // 
            this.HelpDocumentTSMI.Image = ((System.Drawing.Image)(resources.GetObject("HelpDocumentTSMI.Image")));
            this.HelpDocumentTSMI.Name = "HelpDocumentTSMI";
            this.HelpDocumentTSMI.Size = new System.Drawing.Size(157, 22);
            this.HelpDocumentTSMI.Text = "Help document";
            this.HelpDocumentTSMI.Click += new System.EventHandler(this.HelpDocumentToolStripMenuItem_Click);
            // 
            // TBXMessages
            // 
            this.TBXMessages.BackColor = System.Drawing.Color.White;
            this.TBXMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBXMessages.ForeColor = System.Drawing.Color.Red;
            this.TBXMessages.Location = new System.Drawing.Point(12, 27);
            this.TBXMessages.Multiline = true;
            this.TBXMessages.Name = "TBXMessages";
            this.TBXMessages.ReadOnly = true;
            this.TBXMessages.Size = new System.Drawing.Size(1223, 41);
            this.TBXMessages.TabIndex = 1;
            this.TBXMessages.Text = "no message so far !";
            // 
            // LBLShift
            // 
            this.LBLShift.AutoSize = true;
            this.LBLShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLShift.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLShift.Location = new System.Drawing.Point(11, 724);
            this.LBLShift.Name = "LBLShift";
            this.LBLShift.Size = new System.Drawing.Size(115, 16);
            this.LBLShift.TabIndex = 209;
            this.LBLShift.Text = "image shift values";
            // 
            // LBLImgShiftY
            // 
            this.LBLImgShiftY.AutoSize = true;
            this.LBLImgShiftY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLImgShiftY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLImgShiftY.Location = new System.Drawing.Point(70, 743);
            this.LBLImgShiftY.Name = "LBLImgShiftY";
            this.LBLImgShiftY.Size = new System.Drawing.Size(24, 16);
            this.LBLImgShiftY.TabIndex = 210;
            this.LBLImgShiftY.Text = "Y=";
            // 
            // LBLImgShiftX
            // 
            this.LBLImgShiftX.AutoSize = true;
            this.LBLImgShiftX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLImgShiftX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LBLImgShiftX.Location = new System.Drawing.Point(11, 743);
            this.LBLImgShiftX.Name = "LBLImgShiftX";
            this.LBLImgShiftX.Size = new System.Drawing.Size(23, 16);
            this.LBLImgShiftX.TabIndex = 211;
            this.LBLImgShiftX.Text = "X=";
            // 
            // LblSelRectS
            // 
            this.LblSelRectS.AutoSize = true;
            this.LblSelRectS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSelRectS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LblSelRectS.Location = new System.Drawing.Point(258, 689);
            this.LblSelRectS.Name = "LblSelRectS";
            this.LblSelRectS.Size = new System.Drawing.Size(108, 16);
            this.LblSelRectS.TabIndex = 10;
            this.LblSelRectS.Text = "Sel. rect. pres.";
            // 
            // TBxSelRectS
            // 
            this.TBxSelRectS.BackColor = System.Drawing.Color.White;
            this.TBxSelRectS.Location = new System.Drawing.Point(382, 688);
            this.TBxSelRectS.Name = "TBxSelRectS";
            this.TBxSelRectS.ReadOnly = true;
            this.TBxSelRectS.Size = new System.Drawing.Size(143, 20);
            this.TBxSelRectS.TabIndex = 11;
            this.TBxSelRectS.Text = "x=0, y=0, w=0, h=0";
            this.TBxSelRectS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LbLActURL
            // 
            this.LbLActURL.AutoSize = true;
            this.LbLActURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbLActURL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LbLActURL.Location = new System.Drawing.Point(832, 686);
            this.LbLActURL.Name = "LbLActURL";
            this.LbLActURL.Size = new System.Drawing.Size(69, 16);
            this.LbLActURL.TabIndex = 16;
            this.LbLActURL.Text = "Sel URL:";
            // 
            // LblActiveURL
            // 
            this.LblActiveURL.AutoSize = true;
            this.LblActiveURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblActiveURL.ForeColor = System.Drawing.Color.Green;
            this.LblActiveURL.Location = new System.Drawing.Point(836, 728);
            this.LblActiveURL.Name = "LblActiveURL";
            this.LblActiveURL.Size = new System.Drawing.Size(337, 15);
            this.LblActiveURL.TabIndex = 17;
            this.LblActiveURL.Text = "Active       = E:\\FilmProjekte\\IT73\\RAMES\\0\\IT730000303.JPG";
            // 
            // BTNExit
            // 
            this.BTNExit.Location = new System.Drawing.Point(703, 768);
            this.BTNExit.Name = "BTNExit";
            this.BTNExit.Size = new System.Drawing.Size(126, 23);
            this.BTNExit.TabIndex = 18;
            this.BTNExit.Text = "E X I T";
            this.BTNExit.UseVisualStyleBackColor = true;
            this.BTNExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // BTNPreceedingFrame
            // 
            this.BTNPreceedingFrame.Location = new System.Drawing.Point(132, 768);
            this.BTNPreceedingFrame.Name = "BTNPreceedingFrame";
            this.BTNPreceedingFrame.Size = new System.Drawing.Size(111, 23);
            this.BTNPreceedingFrame.TabIndex = 19;
            this.BTNPreceedingFrame.Text = "preceeding frame";
            this.BTNPreceedingFrame.UseVisualStyleBackColor = true;
            this.BTNPreceedingFrame.Click += new System.EventHandler(this.BTNPreceedingFrame_Click);
            this.BTNPreceedingFrame.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BtnFrameBefore_KeyPress);
            // 
            // BTNFindStartFile
            // 
            this.BTNFindStartFile.Location = new System.Drawing.Point(18, 768);
            this.BTNFindStartFile.Name = "BTNFindStartFile";
            this.BTNFindStartFile.Size = new System.Drawing.Size(111, 23);
            this.BTNFindStartFile.TabIndex = 20;
            this.BTNFindStartFile.Text = "find start file";
            this.BTNFindStartFile.UseVisualStyleBackColor = true;
            this.BTNFindStartFile.Click += new System.EventHandler(this.BtnFindStartFile_Click);
            // 
            // BTNFollowingFrame
            // 
            this.BTNFollowingFrame.Location = new System.Drawing.Point(246, 768);
            this.BTNFollowingFrame.Name = "BTNFollowingFrame";
            this.BTNFollowingFrame.Size = new System.Drawing.Size(111, 23);
            this.BTNFollowingFrame.TabIndex = 21;
            this.BTNFollowingFrame.Text = "following frame";
            this.BTNFollowingFrame.UseVisualStyleBackColor = true;
            this.BTNFollowingFrame.Click += new System.EventHandler(this.BTNFollowingFrame_Click);
            this.BTNFollowingFrame.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BtnFrameAfter_KeyPress);
            // 
            // BTNReplPrec
            // 
            this.BTNReplPrec.Location = new System.Drawing.Point(360, 768);
            this.BTNReplPrec.Name = "BTNReplPrec";
            this.BTNReplPrec.Size = new System.Drawing.Size(123, 23);
            this.BTNReplPrec.TabIndex = 22;
            this.BTNReplPrec.Text = "repl. with preceeding";
            this.BTNReplPrec.UseVisualStyleBackColor = true;
            this.BTNReplPrec.Click += new System.EventHandler(this.BtnReplPrec_Click);
            // 
            // BTNReplFollow
            // 
            this.BTNReplFollow.Location = new System.Drawing.Point(486, 768);
            this.BTNReplFollow.Name = "BTNReplFollow";
            this.BTNReplFollow.Size = new System.Drawing.Size(123, 23);
            this.BTNReplFollow.TabIndex = 23;
            this.BTNReplFollow.Text = "repl, with following";
            this.BTNReplFollow.UseVisualStyleBackColor = true;
            this.BTNReplFollow.Click += new System.EventHandler(this.BtnReplFollow_Click);
            // 
            // BTNUndo
            // 
            this.BTNUndo.Location = new System.Drawing.Point(703, 713);
            this.BTNUndo.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.BTNUndo.Name = "BTNUndo";
            this.BTNUndo.Size = new System.Drawing.Size(53, 23);
            this.BTNUndo.TabIndex = 24;
            this.BTNUndo.Text = "undo";
            this.BTNUndo.UseVisualStyleBackColor = true;
            this.BTNUndo.Click += new System.EventHandler(this.BtnUndo_Click);
            // 
            // LblPrevURL
            // 
            this.LblPrevURL.AutoSize = true;
            this.LblPrevURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPrevURL.ForeColor = System.Drawing.Color.Green;
            this.LblPrevURL.Location = new System.Drawing.Point(836, 707);
            this.LblPrevURL.Name = "LblPrevURL";
            this.LblPrevURL.Size = new System.Drawing.Size(175, 15);
            this.LblPrevURL.TabIndex = 25;
            this.LblPrevURL.Text = "Previous  = IT730000302.JPG  ";
            // 
            // LblFollURL
            // 
            this.LblFollURL.AutoSize = true;
            this.LblFollURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFollURL.ForeColor = System.Drawing.Color.Green;
            this.LblFollURL.Location = new System.Drawing.Point(836, 748);
            this.LblFollURL.Name = "LblFollURL";
            this.LblFollURL.Size = new System.Drawing.Size(178, 15);
            this.LblFollURL.TabIndex = 32;
            this.LblFollURL.Text = "Following = IT730000304.JPG  ";
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(613, 768);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(85, 23);
            this.BtnSave.TabIndex = 33;
            this.BtnSave.Text = "s a f e";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // TBxSelRectT
            // 
            this.TBxSelRectT.Location = new System.Drawing.Point(383, 715);
            this.TBxSelRectT.Name = "TBxSelRectT";
            this.TBxSelRectT.Size = new System.Drawing.Size(142, 20);
            this.TBxSelRectT.TabIndex = 207;
            this.TBxSelRectT.Text = "x=0, y=0, w=0, h=0";
            this.TBxSelRectT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblSelRectO
            // 
            this.LblSelRectO.AutoSize = true;
            this.LblSelRectO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSelRectO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LblSelRectO.Location = new System.Drawing.Point(258, 714);
            this.LblSelRectO.Name = "LblSelRectO";
            this.LblSelRectO.Size = new System.Drawing.Size(100, 16);
            this.LblSelRectO.TabIndex = 208;
            this.LblSelRectO.Text = "Sel. rect. org.";
            // 
            // PBXMarkF
            // 
            this.PBXMarkF.BackColor = System.Drawing.Color.Blue;
            this.PBXMarkF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PBXMarkF.Location = new System.Drawing.Point(825, 379);
            this.PBXMarkF.Name = "PBXMarkF";
            this.PBXMarkF.Size = new System.Drawing.Size(4, 300);
            this.PBXMarkF.TabIndex = 37;
            this.PBXMarkF.TabStop = false;
            this.PBXMarkF.Visible = false;
            // 
            // PBXMarkP
            // 
            this.PBXMarkP.BackColor = System.Drawing.Color.Blue;
            this.PBXMarkP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PBXMarkP.Location = new System.Drawing.Point(825, 76);
            this.PBXMarkP.Name = "PBXMarkP";
            this.PBXMarkP.Size = new System.Drawing.Size(4, 300);
            this.PBXMarkP.TabIndex = 36;
            this.PBXMarkP.TabStop = false;
            this.PBXMarkP.Visible = false;
            // 
            // LblColorSource
            // 
            this.LblColorSource.AutoSize = true;
            this.LblColorSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColorSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LblColorSource.Location = new System.Drawing.Point(454, 745);
            this.LblColorSource.Name = "LblColorSource";
            this.LblColorSource.Size = new System.Drawing.Size(98, 16);
            this.LblColorSource.TabIndex = 26;
            this.LblColorSource.Text = "color source:";
            // 
            // LBLPixReplaced
            // 
            this.LBLPixReplaced.AutoSize = true;
            this.LBLPixReplaced.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLPixReplaced.ForeColor = System.Drawing.Color.Green;
            this.LBLPixReplaced.Location = new System.Drawing.Point(836, 771);
            this.LBLPixReplaced.Name = "LBLPixReplaced";
            this.LBLPixReplaced.Size = new System.Drawing.Size(117, 15);
            this.LBLPixReplaced.TabIndex = 251;
            this.LBLPixReplaced.Text = "no replaced pixels =";
            // 
            // BTNChangeTemplate
            // 
            this.BTNChangeTemplate.Location = new System.Drawing.Point(703, 740);
            this.BTNChangeTemplate.Name = "BTNChangeTemplate";
            this.BTNChangeTemplate.Size = new System.Drawing.Size(126, 23);
            this.BTNChangeTemplate.TabIndex = 252;
            this.BTNChangeTemplate.Text = "change template pos";
            this.BTNChangeTemplate.UseVisualStyleBackColor = true;
            this.BTNChangeTemplate.Click += new System.EventHandler(this.BTNChangeTemplate_Click);
            // 
            // BTNoldTempl
            // 
            this.BTNoldTempl.Location = new System.Drawing.Point(757, 713);
            this.BTNoldTempl.Name = "BTNoldTempl";
            this.BTNoldTempl.Size = new System.Drawing.Size(72, 23);
            this.BTNoldTempl.TabIndex = 260;
            this.BTNoldTempl.Text = "std.templ.";
            this.BTNoldTempl.UseVisualStyleBackColor = true;
            this.BTNoldTempl.Click += new System.EventHandler(this.BTNoldTempl_Click);
            // 
            // LBLColSrsImg
            // 
            this.LBLColSrsImg.AutoSize = true;
            this.LBLColSrsImg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLColSrsImg.ForeColor = System.Drawing.Color.Black;
            this.LBLColSrsImg.Location = new System.Drawing.Point(554, 745);
            this.LBLColSrsImg.Name = "LBLColSrsImg";
            this.LBLColSrsImg.Size = new System.Drawing.Size(102, 16);
            this.LBLColSrsImg.TabIndex = 264;
            this.LBLColSrsImg.Text = "preceeding img";
            // 
            // CBXSwitchSrcImg
            // 
            this.CBXSwitchSrcImg.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBXSwitchSrcImg.Location = new System.Drawing.Point(670, 740);
            this.CBXSwitchSrcImg.Margin = new System.Windows.Forms.Padding(0);
            this.CBXSwitchSrcImg.Name = "CBXSwitchSrcImg";
            this.CBXSwitchSrcImg.Size = new System.Drawing.Size(28, 22);
            this.CBXSwitchSrcImg.TabIndex = 265;
            this.CBXSwitchSrcImg.Text = "P/F";
            this.CBXSwitchSrcImg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CBXSwitchSrcImg.UseVisualStyleBackColor = true;
            this.CBXSwitchSrcImg.Click += new System.EventHandler(this.CBXSwitchSrcImg_Click);
            // 
            // PBXFollImg
            // 
            this.PBXFollImg.BackColor = System.Drawing.Color.White;
            this.PBXFollImg.Location = new System.Drawing.Point(835, 379);
            this.PBXFollImg.Name = "PBXFollImg";
            this.PBXFollImg.Size = new System.Drawing.Size(400, 300);
            this.PBXFollImg.TabIndex = 4;
            this.PBXFollImg.TabStop = false;
            // 
            // PBXPrevImg
            // 
            this.PBXPrevImg.BackColor = System.Drawing.Color.White;
            this.PBXPrevImg.Location = new System.Drawing.Point(835, 76);
            this.PBXPrevImg.Name = "PBXPrevImg";
            this.PBXPrevImg.Size = new System.Drawing.Size(400, 300);
            this.PBXPrevImg.TabIndex = 3;
            this.PBXPrevImg.TabStop = false;
            // 
            // PBXActImg
            // 
            this.PBXActImg.BackColor = System.Drawing.Color.White;
            this.PBXActImg.Location = new System.Drawing.Point(14, 74);
            this.PBXActImg.Name = "PBXActImg";
            this.PBXActImg.Size = new System.Drawing.Size(800, 600);
            this.PBXActImg.TabIndex = 2;
            this.PBXActImg.TabStop = false;
            this.PBXActImg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PbxActImg_MouseDown);
            this.PBXActImg.MouseEnter += new System.EventHandler(this.PBXActImg_MouseEnter);
            this.PBXActImg.MouseLeave += new System.EventHandler(this.PBXActImg_MouseLeave);
            this.PBXActImg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PbxActImg_MouseMove);
            this.PBXActImg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PbxActImg_MouseUp);
            // 
            //CineFrameCleaner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1250, 799);
            this.Controls.Add(this.CBXSwitchSrcImg);
            this.Controls.Add(this.LBLColSrsImg);
            this.Controls.Add(this.LBLSimLimHL);
            this.Controls.Add(this.TBXMinBright);
            this.Controls.Add(this.BTNoldTempl);
            this.Controls.Add(this.TBXActSensLow);
            this.Controls.Add(this.LBLActSens);
            this.Controls.Add(this.BTNMinus);
            this.Controls.Add(this.BTNPlus);
            this.Controls.Add(this.LBLAdjustSens);
            this.Controls.Add(this.TBXPixColor);
            this.Controls.Add(this.LBLcolor);
            this.Controls.Add(this.BTNChangeTemplate);
            this.Controls.Add(this.LBLPixReplaced);
            this.Controls.Add(this.LBLImgShiftX);
            this.Controls.Add(this.LBLImgShiftY);
            this.Controls.Add(this.LBLShift);
            this.Controls.Add(this.LblSelRectO);
            this.Controls.Add(this.TBxSelRectT);
            this.Controls.Add(this.TBxShiftYfull);
            this.Controls.Add(this.TBxShiftXfull);
            this.Controls.Add(this.PBXMarkF);
            this.Controls.Add(this.PBXMarkP);
            this.Controls.Add(this.CBxTargetType);
            this.Controls.Add(this.LblTargetType);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.LblFollURL);
            this.Controls.Add(this.TBXMaxCollDiff);
            this.Controls.Add(this.LblMaxColorDiff);
            this.Controls.Add(this.TBxJPGQual);
            this.Controls.Add(this.LBLJPGQual);
            this.Controls.Add(this.LblColorSource);
            this.Controls.Add(this.LblPrevURL);
            this.Controls.Add(this.BTNUndo);
            this.Controls.Add(this.BTNReplFollow);
            this.Controls.Add(this.BTNReplPrec);
            this.Controls.Add(this.BTNFollowingFrame);
            this.Controls.Add(this.BTNFindStartFile);
            this.Controls.Add(this.BTNPreceedingFrame);
            this.Controls.Add(this.BTNExit);
            this.Controls.Add(this.LblActiveURL);
            this.Controls.Add(this.LbLActURL);
            this.Controls.Add(this.TBxSelRectS);
            this.Controls.Add(this.LblSelRectS);
            this.Controls.Add(this.TBxMousY);
            this.Controls.Add(this.LblMouseY);
            this.Controls.Add(this.TBxMousX);
            this.Controls.Add(this.LblMouseX);
            this.Controls.Add(this.LblMousePosition);
            this.Controls.Add(this.PBXFollImg);
            this.Controls.Add(this.PBXPrevImg);
            this.Controls.Add(this.PBXActImg);
            this.Controls.Add(this.TBXMessages);
            this.Controls.Add(this.menuStripFC);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripFC;
            this.Name = "CineFrameCleaner";
            this.Text = "Frame Clenaer V 1.0 (2019-04-21)";
            this.menuStripFC.ResumeLayout(false);
            this.menuStripFC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBXMarkF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBXMarkP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBXFollImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBXPrevImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBXActImg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
    }

    }
}
