namespace CineFrameCleaner
{
    partial class BlurImageColors
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BlurImageColors));
            this.TBXMessages = new System.Windows.Forms.TextBox();
            this.LBLStartImage = new System.Windows.Forms.Label();
            this.TBXFirstImg = new System.Windows.Forms.TextBox();
            this.BTNSearchF = new System.Windows.Forms.Button();
            this.BTNSearchL = new System.Windows.Forms.Button();
            this.TBXLastImg = new System.Windows.Forms.TextBox();
            this.LBLLastImage = new System.Windows.Forms.Label();
            this.BTNSearchS = new System.Windows.Forms.Button();
            this.TBXSingleImg = new System.Windows.Forms.TextBox();
            this.LBLSingleImage = new System.Windows.Forms.Label();
            this.BTNBlurSingle = new System.Windows.Forms.Button();
            this.BTNBlurAll = new System.Windows.Forms.Button();
            this.BTNExit = new System.Windows.Forms.Button();
            this.LBLHeader = new System.Windows.Forms.Label();
            this.BTNShowBlurDir = new System.Windows.Forms.Button();
            this.LBLIntensity = new System.Windows.Forms.Label();
            this.CBXIntLow = new System.Windows.Forms.CheckBox();
            this.CBXIntMed = new System.Windows.Forms.CheckBox();
            this.CBXIntStrong = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // TBXMessages
            // 
            this.TBXMessages.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.TBXMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBXMessages.ForeColor = System.Drawing.Color.Red;
            this.TBXMessages.Location = new System.Drawing.Point(4, 3);
            this.TBXMessages.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.TBXMessages.Multiline = true;
            this.TBXMessages.Name = "TBXMessages";
            this.TBXMessages.ReadOnly = true;
            this.TBXMessages.Size = new System.Drawing.Size(614, 46);
            this.TBXMessages.TabIndex = 0;
            // 
            // LBLStartImage
            // 
            this.LBLStartImage.AutoSize = true;
            this.LBLStartImage.Location = new System.Drawing.Point(12, 88);
            this.LBLStartImage.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.LBLStartImage.Name = "LBLStartImage";
            this.LBLStartImage.Size = new System.Drawing.Size(92, 18);
            this.LBLStartImage.TabIndex = 1;
            this.LBLStartImage.Text = "First image";
            // 
            // TBXFirstImg
            // 
            this.TBXFirstImg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBXFirstImg.Location = new System.Drawing.Point(146, 87);
            this.TBXFirstImg.Name = "TBXFirstImg";
            this.TBXFirstImg.Size = new System.Drawing.Size(361, 22);
            this.TBXFirstImg.TabIndex = 2;
            this.TBXFirstImg.TextChanged += new System.EventHandler(this.TBXFirstImg_TextChanged);
            // 
            // BTNSearchF
            // 
            this.BTNSearchF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNSearchF.Location = new System.Drawing.Point(519, 83);
            this.BTNSearchF.Name = "BTNSearchF";
            this.BTNSearchF.Size = new System.Drawing.Size(95, 31);
            this.BTNSearchF.TabIndex = 3;
            this.BTNSearchF.Text = "search";
            this.BTNSearchF.UseVisualStyleBackColor = true;
            this.BTNSearchF.Click += new System.EventHandler(this.BTNSearchF_Click);
            // 
            // BTNSearchL
            // 
            this.BTNSearchL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNSearchL.Location = new System.Drawing.Point(519, 127);
            this.BTNSearchL.Name = "BTNSearchL";
            this.BTNSearchL.Size = new System.Drawing.Size(95, 31);
            this.BTNSearchL.TabIndex = 6;
            this.BTNSearchL.Text = "search";
            this.BTNSearchL.UseVisualStyleBackColor = true;
            this.BTNSearchL.Click += new System.EventHandler(this.BTNSearchL_Click);
            // 
            // TBXLastImg
            // 
            this.TBXLastImg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBXLastImg.Location = new System.Drawing.Point(146, 131);
            this.TBXLastImg.Name = "TBXLastImg";
            this.TBXLastImg.Size = new System.Drawing.Size(361, 22);
            this.TBXLastImg.TabIndex = 5;
            this.TBXLastImg.TextChanged += new System.EventHandler(this.TBXLastImg_TextChanged);
            // 
            // LBLLastImage
            // 
            this.LBLLastImage.AutoSize = true;
            this.LBLLastImage.Location = new System.Drawing.Point(12, 132);
            this.LBLLastImage.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.LBLLastImage.Name = "LBLLastImage";
            this.LBLLastImage.Size = new System.Drawing.Size(90, 18);
            this.LBLLastImage.TabIndex = 4;
            this.LBLLastImage.Text = "Last image";
            // 
            // BTNSearchS
            // 
            this.BTNSearchS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNSearchS.Location = new System.Drawing.Point(519, 174);
            this.BTNSearchS.Name = "BTNSearchS";
            this.BTNSearchS.Size = new System.Drawing.Size(95, 31);
            this.BTNSearchS.TabIndex = 9;
            this.BTNSearchS.Text = "search";
            this.BTNSearchS.UseVisualStyleBackColor = true;
            this.BTNSearchS.Click += new System.EventHandler(this.BTNSearchS_Click);
            // 
            // TBXSingleImg
            // 
            this.TBXSingleImg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBXSingleImg.Location = new System.Drawing.Point(146, 178);
            this.TBXSingleImg.Name = "TBXSingleImg";
            this.TBXSingleImg.Size = new System.Drawing.Size(361, 22);
            this.TBXSingleImg.TabIndex = 8;
            this.TBXSingleImg.TextChanged += new System.EventHandler(this.TBXSingleImg_TextChanged);
            // 
            // LBLSingleImage
            // 
            this.LBLSingleImage.AutoSize = true;
            this.LBLSingleImage.Location = new System.Drawing.Point(12, 179);
            this.LBLSingleImage.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.LBLSingleImage.Name = "LBLSingleImage";
            this.LBLSingleImage.Size = new System.Drawing.Size(104, 18);
            this.LBLSingleImage.TabIndex = 7;
            this.LBLSingleImage.Text = "Single image";
            // 
            // BTNBlurSingle
            // 
            this.BTNBlurSingle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNBlurSingle.Location = new System.Drawing.Point(13, 249);
            this.BTNBlurSingle.Name = "BTNBlurSingle";
            this.BTNBlurSingle.Size = new System.Drawing.Size(147, 31);
            this.BTNBlurSingle.TabIndex = 10;
            this.BTNBlurSingle.Text = "blur single image";
            this.BTNBlurSingle.UseVisualStyleBackColor = true;
            this.BTNBlurSingle.Click += new System.EventHandler(this.BTNBlurSingle_Click);
            // 
            // BTNBlurAll
            // 
            this.BTNBlurAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNBlurAll.Location = new System.Drawing.Point(186, 249);
            this.BTNBlurAll.Name = "BTNBlurAll";
            this.BTNBlurAll.Size = new System.Drawing.Size(147, 31);
            this.BTNBlurAll.TabIndex = 11;
            this.BTNBlurAll.Text = "blur all images";
            this.BTNBlurAll.UseVisualStyleBackColor = true;
            this.BTNBlurAll.Click += new System.EventHandler(this.BTNBlurAll_Click);
            // 
            // BTNExit
            // 
            this.BTNExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNExit.Location = new System.Drawing.Point(519, 249);
            this.BTNExit.Name = "BTNExit";
            this.BTNExit.Size = new System.Drawing.Size(95, 31);
            this.BTNExit.TabIndex = 12;
            this.BTNExit.Text = "e x i t ";
            this.BTNExit.UseVisualStyleBackColor = true;
            this.BTNExit.Click += new System.EventHandler(this.BTNExit_Click);
            // 
            // LBLHeader
            // 
            this.LBLHeader.AutoSize = true;
            this.LBLHeader.Location = new System.Drawing.Point(12, 53);
            this.LBLHeader.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.LBLHeader.Name = "LBLHeader";
            this.LBLHeader.Size = new System.Drawing.Size(269, 18);
            this.LBLHeader.TabIndex = 13;
            this.LBLHeader.Text = "Select the images to be processed";
            // 
            // BTNShowBlurDir
            // 
            this.BTNShowBlurDir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNShowBlurDir.Location = new System.Drawing.Point(359, 249);
            this.BTNShowBlurDir.Name = "BTNShowBlurDir";
            this.BTNShowBlurDir.Size = new System.Drawing.Size(147, 31);
            this.BTNShowBlurDir.TabIndex = 14;
            this.BTNShowBlurDir.Text = "open img. dir.";
            this.BTNShowBlurDir.UseVisualStyleBackColor = true;
            this.BTNShowBlurDir.Click += new System.EventHandler(BTNShowBlurDir_Click);
            // 
            // LBLIntensity
            // 
            this.LBLIntensity.AutoSize = true;
            this.LBLIntensity.Location = new System.Drawing.Point(14, 216);
            this.LBLIntensity.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.LBLIntensity.Name = "LBLIntensity";
            this.LBLIntensity.Size = new System.Drawing.Size(147, 18);
            this.LBLIntensity.TabIndex = 15;
            this.LBLIntensity.Text = "Smooting intensity";
            // 
            // CBXIntLow
            // 
            this.CBXIntLow.AutoSize = true;
            this.CBXIntLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBXIntLow.Location = new System.Drawing.Point(186, 215);
            this.CBXIntLow.Name = "CBXIntLow";
            this.CBXIntLow.Size = new System.Drawing.Size(47, 20);
            this.CBXIntLow.TabIndex = 16;
            this.CBXIntLow.Text = "low";
            this.CBXIntLow.UseVisualStyleBackColor = true;
            this.CBXIntLow.CheckedChanged += new System.EventHandler(this.CBXIntLow_CheckedChanged);
            // 
            // CBXIntMed
            // 
            this.CBXIntMed.AutoSize = true;
            this.CBXIntMed.Checked = true;
            this.CBXIntMed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBXIntMed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBXIntMed.Location = new System.Drawing.Point(274, 215);
            this.CBXIntMed.Name = "CBXIntMed";
            this.CBXIntMed.Size = new System.Drawing.Size(68, 20);
            this.CBXIntMed.TabIndex = 18;
            this.CBXIntMed.Text = "normal";
            this.CBXIntMed.UseVisualStyleBackColor = true;
            this.CBXIntMed.CheckedChanged += new System.EventHandler(this.CBXIntMed_CheckedChanged);
            // 
            // CBXIntStrong
            // 
            this.CBXIntStrong.AutoSize = true;
            this.CBXIntStrong.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBXIntStrong.Location = new System.Drawing.Point(382, 215);
            this.CBXIntStrong.Name = "CBXIntStrong";
            this.CBXIntStrong.Size = new System.Drawing.Size(60, 19);
            this.CBXIntStrong.TabIndex = 20;
            this.CBXIntStrong.Text = "strong";
            this.CBXIntStrong.UseVisualStyleBackColor = true;
            this.CBXIntStrong.CheckedChanged += new System.EventHandler(this.CBXIntStrong_CheckedChanged);
            // 
            // BlurImageColors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 289);
            this.Controls.Add(this.CBXIntStrong);
            this.Controls.Add(this.CBXIntMed);
            this.Controls.Add(this.CBXIntLow);
            this.Controls.Add(this.LBLIntensity);
            this.Controls.Add(this.BTNShowBlurDir);
            this.Controls.Add(this.LBLHeader);
            this.Controls.Add(this.BTNExit);
            this.Controls.Add(this.BTNBlurAll);
            this.Controls.Add(this.BTNBlurSingle);
            this.Controls.Add(this.BTNSearchS);
            this.Controls.Add(this.TBXSingleImg);
            this.Controls.Add(this.LBLSingleImage);
            this.Controls.Add(this.BTNSearchL);
            this.Controls.Add(this.TBXLastImg);
            this.Controls.Add(this.LBLLastImage);
            this.Controls.Add(this.BTNSearchF);
            this.Controls.Add(this.TBXFirstImg);
            this.Controls.Add(this.LBLStartImage);
            this.Controls.Add(this.TBXMessages);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "BlurImageColors";
            this.Text = "BlurImageColors";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox TBXMessages;
        private System.Windows.Forms.Label LBLStartImage;
        private System.Windows.Forms.TextBox TBXFirstImg;
        private System.Windows.Forms.Button BTNSearchF;
        private System.Windows.Forms.Button BTNSearchL;
        private System.Windows.Forms.TextBox TBXLastImg;
        private System.Windows.Forms.Label LBLLastImage;
        private System.Windows.Forms.Button BTNSearchS;
        private System.Windows.Forms.TextBox TBXSingleImg;
        private System.Windows.Forms.Label LBLSingleImage;
        private System.Windows.Forms.Button BTNBlurSingle;
        private System.Windows.Forms.Button BTNBlurAll;
        private System.Windows.Forms.Button BTNExit;
        private System.Windows.Forms.Label LBLHeader;
        private System.Windows.Forms.Button BTNShowBlurDir;
        private System.Windows.Forms.Label LBLIntensity;
        private System.Windows.Forms.CheckBox CBXIntLow;
        private System.Windows.Forms.CheckBox CBXIntMed;
        private System.Windows.Forms.CheckBox CBXIntStrong;
    }
}
