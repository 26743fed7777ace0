/*
 * Shows three images side by side (source, compare and template), with a position and a difference
 * value below them. The constructor places the window at (10, 10). showImages then sizes the
 * window and every control from one image size and fills them in. The designer's 322 x 234 boxes
 * are only defaults that showImages replaces. The OK button disposes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CineFrameCleaner
{
    public class ImagePreview: System.Windows.Forms.Form
    { 
        public System.Windows.Forms.PictureBox PBXSource;
        private System.Windows.Forms.Button BTNExit;
        private System.Windows.Forms.PictureBox PBXComp;
        private System.Windows.Forms.TextBox TBXPosition;
        private System.Windows.Forms.LinkLabel LBLPosition;
        private System.Windows.Forms.LinkLabel LBLDiffAct;
        private System.Windows.Forms.TextBox TBXDiffAct;
        private System.Windows.Forms.LinkLabel LBLSource;
        private System.Windows.Forms.LinkLabel LBLcompare;
        public PictureBox PBXTemplate;
        private LinkLabel linkLabel1;
        private System.ComponentModel.IContainer components = null;
        public ImagePreview()
        {
            InitializeComponent();
            // The location is fixed here, so each preview opens at the same screen point.
            Location = new Point(10, 10);
        }

        /// <summary>
        /// Lays out the boxes from aSize and fills them. The source box sits at x = 12, the compare
        /// box at aSize.Width + 24 and the template box at 2 * aSize.Width + 36, 12 pixels apart.
        /// </summary>
        public void showImages(Point position, Size aSize, int diffAct, Bitmap srcImage, Bitmap cmpImage, Bitmap template)
        {
            // For 322 x 234 images the window becomes 1026 x 334: three boxes plus margins wide,
            // and the image height plus room for the label and value rows.
            this.Size = new Size(aSize.Width * 3 + 60, aSize.Height + 100);
            PBXSource.Size = aSize;
            PBXSource.Location = new Point(12, 12);
            PBXComp.Size = aSize;
            PBXComp.Location = new Point(aSize.Width + 24, 12);
            // Captions sit 20 pixels below the boxes and the value row 35 pixels below; with
            // height 234 that gives y = 254 and y = 269.
            LBLSource.Location = new Point(12, 20 + aSize.Height);
            LBLcompare.Location = new Point(aSize.Width + 24, 20 + aSize.Height);
            LBLPosition.Location = new Point(12, 35 + aSize.Height);
            TBXPosition.Location = new Point(100, 35 + aSize.Height);
            LBLDiffAct.Location = new Point(aSize.Width + 24, 35 + aSize.Height);
            // The diff value box starts 50 pixels right of its label, at x = aSize.Width + 74.
            TBXDiffAct.Location = new Point(50 + aSize.Width + 24, 35 + aSize.Height);
            PBXTemplate.Size = aSize;
            PBXTemplate.Location = new Point(2 * aSize.Width + 36, 12);
            linkLabel1.Location = new Point(2 * aSize.Width + 36, 20 + aSize.Height);
            // The button follows the new window width; a width of 1026 puts it at x = 916.
            BTNExit.Location = new Point(this.Size.Width - 110, 30 + aSize.Height);
            PBXSource.Image = srcImage;
            PBXComp.Image = cmpImage;
            // The template is optional; when null, the template box keeps whatever image it had
            // before.
            if (template != null)
            {
                PBXTemplate.Image = template;
            }
            TBXPosition.Text = position.ToString();
            TBXDiffAct.Text = diffAct.ToString();
        }

        /// <summary>
        /// Wired to the OK button; disposing the form closes it.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The positions and sizes set here are defaults that showImages overwrites on every call.
        /// </summary>
        private void InitializeComponent()
        {
            this.PBXSource = new System.Windows.Forms.PictureBox();
            this.BTNExit = new System.Windows.Forms.Button();
            this.PBXComp = new System.Windows.Forms.PictureBox();
            this.TBXPosition = new System.Windows.Forms.TextBox();
            this.LBLPosition = new System.Windows.Forms.LinkLabel();
            this.LBLDiffAct = new System.Windows.Forms.LinkLabel();
            this.TBXDiffAct = new System.Windows.Forms.TextBox();
            this.LBLSource = new System.Windows.Forms.LinkLabel();
            this.LBLcompare = new System.Windows.Forms.LinkLabel();
            this.PBXTemplate = new System.Windows.Forms.PictureBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.PBXSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBXComp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBXTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // PBXSource
            // 
            this.PBXSource.Location = new System.Drawing.Point(12, 12);
            this.PBXSource.Name = "PBXSource";
            this.PBXSource.Size = new System.Drawing.Size(322, 234);
            this.PBXSource.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PBXSource.TabIndex = 3;
            this.PBXSource.TabStop = false;
            // 
            // BTNExit
            // 
            this.BTNExit.Location = new System.Drawing.Point(942, 502);
            this.BTNExit.Name = "BTNExit";
            this.BTNExit.Size = new System.Drawing.Size(75, 23);
            this.BTNExit.TabIndex = 4;
            this.BTNExit.Text = "OK";
            this.BTNExit.UseVisualStyleBackColor = true;
            this.BTNExit.Click += new System.EventHandler(this.Button1_Click);
            // 
            // PBXComp
            // 
            this.PBXComp.Location = new System.Drawing.Point(355, 12);
            this.PBXComp.Name = "PBXComp";
            this.PBXComp.Size = new System.Drawing.Size(322, 234);
            this.PBXComp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PBXComp.TabIndex = 5;
            this.PBXComp.TabStop = false;
            // 
            // TBXPosition
            // 
            this.TBXPosition.Location = new System.Drawing.Point(84, 509);
            this.TBXPosition.Name = "TBXPosition";
            this.TBXPosition.Size = new System.Drawing.Size(241, 20);
            this.TBXPosition.TabIndex = 6;
            // 
            // LBLPosition
            // 
            this.LBLPosition.AutoSize = true;
            this.LBLPosition.Location = new System.Drawing.Point(9, 512);
            this.LBLPosition.Name = "LBLPosition";
            this.LBLPosition.Size = new System.Drawing.Size(69, 13);
            this.LBLPosition.TabIndex = 7;
            this.LBLPosition.TabStop = true;
            this.LBLPosition.Text = "Position x,y =";
            // 
            // LBLDiffAct
            // 
            this.LBLDiffAct.AutoSize = true;
            this.LBLDiffAct.Location = new System.Drawing.Point(366, 512);
            this.LBLDiffAct.Name = "LBLDiffAct";
            this.LBLDiffAct.Size = new System.Drawing.Size(47, 13);
            this.LBLDiffAct.TabIndex = 9;
            this.LBLDiffAct.TabStop = true;
            this.LBLDiffAct.Text = "Diff act :";
            // 
            // TBXDiffAct
            // 
            this.TBXDiffAct.Location = new System.Drawing.Point(440, 509);
            this.TBXDiffAct.Name = "TBXDiffAct";
            this.TBXDiffAct.Size = new System.Drawing.Size(113, 20);
            this.TBXDiffAct.TabIndex = 10;
            // 
            // LBLSource
            // 
            this.LBLSource.AutoSize = true;
            this.LBLSource.Location = new System.Drawing.Point(12, 249);
            this.LBLSource.Name = "LBLSource";
            this.LBLSource.Size = new System.Drawing.Size(39, 13);
            this.LBLSource.TabIndex = 14;
            this.LBLSource.TabStop = true;
            this.LBLSource.Text = "source";
            // 
            // LBLcompare
            // 
            this.LBLcompare.AutoSize = true;
            this.LBLcompare.Location = new System.Drawing.Point(352, 249);
            this.LBLcompare.Name = "LBLcompare";
            this.LBLcompare.Size = new System.Drawing.Size(48, 13);
            this.LBLcompare.TabIndex = 15;
            this.LBLcompare.TabStop = true;
            this.LBLcompare.Text = "compare";
            // 
            // PBXTemplate
            // 
            this.PBXTemplate.Location = new System.Drawing.Point(699, 12);
            this.PBXTemplate.Name = "PBXTemplate";
            this.PBXTemplate.Size = new System.Drawing.Size(322, 234);
            this.PBXTemplate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PBXTemplate.TabIndex = 16;
            this.PBXTemplate.TabStop = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(696, 249);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(47, 13);
            this.linkLabel1.TabIndex = 17;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "template";
            // 
            // ImagePreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1033, 546);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.PBXTemplate);
            this.Controls.Add(this.LBLcompare);
            this.Controls.Add(this.LBLSource);
            this.Controls.Add(this.TBXDiffAct);
            this.Controls.Add(this.LBLDiffAct);
            this.Controls.Add(this.LBLPosition);
            this.Controls.Add(this.TBXPosition);
            this.Controls.Add(this.PBXComp);
            this.Controls.Add(this.BTNExit);
            this.Controls.Add(this.PBXSource);
            this.Name = "ImagePreview";
            this.Text = "ImagePreview";
            ((System.ComponentModel.ISupportInitialize)(this.PBXSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBXComp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBXTemplate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
