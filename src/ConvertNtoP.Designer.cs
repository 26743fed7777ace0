using System;
using System.Drawing;
using System.Windows.Forms;

namespace CineFrameCleaner
{
    public partial class ConvertNtoP : Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConvertNtoP));
            this.BTNShowConvDir = new System.Windows.Forms.Button();
            this.LBLHeader = new System.Windows.Forms.Label();
            this.BTNExit = new System.Windows.Forms.Button();
            this.BTNConvAll = new System.Windows.Forms.Button();
            this.BTNConvSingle = new System.Windows.Forms.Button();
            this.BTNSearchS = new System.Windows.Forms.Button();
            this.TBXSingleImg = new System.Windows.Forms.TextBox();
            this.LBLSingleImage = new System.Windows.Forms.Label();
            this.BTNSearchL = new System.Windows.Forms.Button();
            this.TBXLastImg = new System.Windows.Forms.TextBox();
            this.LBLLastImage = new System.Windows.Forms.Label();
            this.BTNSearchF = new System.Windows.Forms.Button();
            this.TBXFirstImg = new System.Windows.Forms.TextBox();
            this.LBLStartImage = new System.Windows.Forms.Label();
            this.TBXMessages = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // BTNShowConvDir
            // 
            this.BTNShowConvDir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNShowConvDir.ForeColor = System.Drawing.Color.Blue;
            this.BTNShowConvDir.Location = new System.Drawing.Point(362, 235);
            this.BTNShowConvDir.Name = "BTNShowConvDir";
            this.BTNShowConvDir.Size = new System.Drawing.Size(147, 31);
            this.BTNShowConvDir.TabIndex = 29;
            this.BTNShowConvDir.Text = "view imgages";
            this.BTNShowConvDir.UseVisualStyleBackColor = true;
            this.BTNShowConvDir.Click += new System.EventHandler(BTNShowConvDir_Click);
            // 
            // LBLHeader
            // 
            this.LBLHeader.AutoSize = true;
            this.LBLHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLHeader.ForeColor = System.Drawing.Color.Blue;
            this.LBLHeader.Location = new System.Drawing.Point(15, 65);
            this.LBLHeader.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.LBLHeader.Name = "LBLHeader";
            this.LBLHeader.Size = new System.Drawing.Size(269, 18);
            this.LBLHeader.TabIndex = 28;
            this.LBLHeader.Text = "Select the images to be processed";
            // 
            // BTNExit
            // 
            this.BTNExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNExit.ForeColor = System.Drawing.Color.Blue;
            this.BTNExit.Location = new System.Drawing.Point(522, 235);
            this.BTNExit.Name = "BTNExit";
            this.BTNExit.Size = new System.Drawing.Size(95, 31);
            this.BTNExit.TabIndex = 27;
            this.BTNExit.Text = "e x i t ";
            this.BTNExit.UseVisualStyleBackColor = true;
            this.BTNExit.Click += new System.EventHandler(this.BTNExit_Click);
            // 
            // BTNConvAll
            // 
            this.BTNConvAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNConvAll.ForeColor = System.Drawing.Color.Blue;
            this.BTNConvAll.Location = new System.Drawing.Point(189, 235);
            this.BTNConvAll.Name = "BTNConvAll";
            this.BTNConvAll.Size = new System.Drawing.Size(147, 31);
            this.BTNConvAll.TabIndex = 26;
            this.BTNConvAll.Text = "blur all images";
            this.BTNConvAll.UseVisualStyleBackColor = true;
            this.BTNConvAll.Click += new System.EventHandler(this.BTNConvAll_Click);
            // 
            // BTNConvSingle
            // 
            this.BTNConvSingle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNConvSingle.ForeColor = System.Drawing.Color.Blue;
            this.BTNConvSingle.Location = new System.Drawing.Point(16, 235);
            this.BTNConvSingle.Name = "BTNConvSingle";
            this.BTNConvSingle.Size = new System.Drawing.Size(147, 31);
            this.BTNConvSingle.TabIndex = 25;
            this.BTNConvSingle.Text = "conv single image";
            this.BTNConvSingle.UseVisualStyleBackColor = true;
            this.BTNConvSingle.Click += new System.EventHandler(this.BTNConvSingle_Click);
            // 
            // BTNSearchS
            // 
            this.BTNSearchS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNSearchS.ForeColor = System.Drawing.Color.Blue;
            this.BTNSearchS.Location = new System.Drawing.Point(522, 186);
            this.BTNSearchS.Name = "BTNSearchS";
            this.BTNSearchS.Size = new System.Drawing.Size(95, 31);
            this.BTNSearchS.TabIndex = 24;
            this.BTNSearchS.Text = "search";
            this.BTNSearchS.UseVisualStyleBackColor = true;
            this.BTNSearchS.Click += new System.EventHandler(this.BTNSearchS_Click);
            // 
            // TBXSingleImg
            // 
            this.TBXSingleImg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBXSingleImg.Location = new System.Drawing.Point(149, 190);
            this.TBXSingleImg.Name = "TBXSingleImg";
            this.TBXSingleImg.Size = new System.Drawing.Size(361, 22);
            this.TBXSingleImg.TabIndex = 23;
            this.TBXSingleImg.TextChanged += new System.EventHandler(this.TBXSingleImg_TextChanged);
            // 
            // LBLSingleImage
            // 
            this.LBLSingleImage.AutoSize = true;
            this.LBLSingleImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLSingleImage.ForeColor = System.Drawing.Color.Blue;
            this.LBLSingleImage.Location = new System.Drawing.Point(15, 191);
            this.LBLSingleImage.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.LBLSingleImage.Name = "LBLSingleImage";
            this.LBLSingleImage.Size = new System.Drawing.Size(104, 18);
            this.LBLSingleImage.TabIndex = 22;
            this.LBLSingleImage.Text = "Single image";
            // 
            // BTNSearchL
            // 
            this.BTNSearchL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNSearchL.ForeColor = System.Drawing.Color.Blue;
            this.BTNSearchL.Location = new System.Drawing.Point(522, 139);
            this.BTNSearchL.Name = "BTNSearchL";
            this.BTNSearchL.Size = new System.Drawing.Size(95, 31);
            this.BTNSearchL.TabIndex = 21;
            this.BTNSearchL.Text = "search";
            this.BTNSearchL.UseVisualStyleBackColor = true;
            this.BTNSearchL.Click += new System.EventHandler(this.BTNSearchL_Click);
            // 
            // TBXLastImg
            // 
            this.TBXLastImg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBXLastImg.Location = new System.Drawing.Point(149, 143);
            this.TBXLastImg.Name = "TBXLastImg";
            this.TBXLastImg.Size = new System.Drawing.Size(361, 22);
            this.TBXLastImg.TabIndex = 20;
            this.TBXLastImg.TextChanged += new System.EventHandler(this.TBXLastImg_TextChanged);
            // 
            // LBLLastImage
            // 
            this.LBLLastImage.AutoSize = true;
            this.LBLLastImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLLastImage.ForeColor = System.Drawing.Color.Blue;
            this.LBLLastImage.Location = new System.Drawing.Point(15, 144);
            this.LBLLastImage.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.LBLLastImage.Name = "LBLLastImage";
            this.LBLLastImage.Size = new System.Drawing.Size(90, 18);
            this.LBLLastImage.TabIndex = 19;
            this.LBLLastImage.Text = "Last image";
            // 
            // BTNSearchF
            // 
            this.BTNSearchF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNSearchF.ForeColor = System.Drawing.Color.Blue;
            this.BTNSearchF.Location = new System.Drawing.Point(522, 95);
            this.BTNSearchF.Name = "BTNSearchF";
            this.BTNSearchF.Size = new System.Drawing.Size(95, 31);
            this.BTNSearchF.TabIndex = 18;
            this.BTNSearchF.Text = "search";
            this.BTNSearchF.UseVisualStyleBackColor = true;
            this.BTNSearchF.Click += new System.EventHandler(this.BTNSearchF_Click);
            // 
            // TBXFirstImg
            // 
            this.TBXFirstImg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBXFirstImg.Location = new System.Drawing.Point(149, 99);
            this.TBXFirstImg.Name = "TBXFirstImg";
            this.TBXFirstImg.Size = new System.Drawing.Size(361, 22);
            this.TBXFirstImg.TabIndex = 17;
            this.TBXFirstImg.TextChanged += new System.EventHandler(this.TBXFirstImg_TextChanged);
            // 
            // LBLStartImage
            // 
            this.LBLStartImage.AutoSize = true;
            this.LBLStartImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLStartImage.ForeColor = System.Drawing.Color.Blue;
            this.LBLStartImage.Location = new System.Drawing.Point(15, 100);
            this.LBLStartImage.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.LBLStartImage.Name = "LBLStartImage";
            this.LBLStartImage.Size = new System.Drawing.Size(92, 18);
            this.LBLStartImage.TabIndex = 16;
            this.LBLStartImage.Text = "First image";
            // 
            // TBXMessages
            // 
            this.TBXMessages.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.TBXMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBXMessages.ForeColor = System.Drawing.Color.Red;
            this.TBXMessages.Location = new System.Drawing.Point(7, 8);
            this.TBXMessages.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.TBXMessages.Multiline = true;
            this.TBXMessages.Name = "TBXMessages";
            this.TBXMessages.ReadOnly = true;
            this.TBXMessages.Size = new System.Drawing.Size(614, 46);
            this.TBXMessages.TabIndex = 15;
            // 
            // ConvertNtoP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 279);
            this.Controls.Add(this.BTNShowConvDir);
            this.Controls.Add(this.LBLHeader);
            this.Controls.Add(this.BTNExit);
            this.Controls.Add(this.BTNConvAll);
            this.Controls.Add(this.BTNConvSingle);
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
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ConvertNtoP";
            this.Text = "Convert Image form negative to positive";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Vom Windows Form-Designer generierter Code

        private System.Windows.Forms.Button BTNShowConvDir;
        private System.Windows.Forms.Label LBLHeader;
        private System.Windows.Forms.Button BTNExit;
        private System.Windows.Forms.Button BTNConvAll;
        private System.Windows.Forms.Button BTNConvSingle;
        private System.Windows.Forms.Button BTNSearchS;
        private System.Windows.Forms.TextBox TBXSingleImg;
        private System.Windows.Forms.Label LBLSingleImage;
        private System.Windows.Forms.Button BTNSearchL;
        private System.Windows.Forms.TextBox TBXLastImg;
        private System.Windows.Forms.Label LBLLastImage;
        private System.Windows.Forms.Button BTNSearchF;
        private System.Windows.Forms.TextBox TBXFirstImg;
        private System.Windows.Forms.Label LBLStartImage;
        private System.Windows.Forms.TextBox TBXMessages;
        #endregion
    }
}
