/*
 * Shows a frame at reduced size in a dialog and lets the user click where a template of a given
 * original size should sit. The constructor divides the bitmap and template sizes by
 * resizeFactorI, shrinks the frame with a bicubic filter and lays out the controls from the
 * reduced size. Each click in the picture box redraws the frame, outlines the whole pane in green
 * and the template in yellow centred on the click, and checks containment with RectWithin. A
 * contained position is scaled back up and stored in CineFrameCleaner.actInstance.templateRectO,
 * and the apply button is enabled; a position that is not contained clears that rectangle and
 * disables the button.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Accord.Imaging.Filters;

namespace CineFrameCleaner
{
    public class SelectTemplatePosition : System.Windows.Forms.Form
    {
        #region Constructor ---------------------------------------------------------------------
        // ***************************************************************
        // constructor
        // ***************************************************************
        public SelectTemplatePosition(System.Drawing.Bitmap aBitmap, int templateWidth, int templateHeight)
        {
            InitializeComponent();

            // Template sizes use integer division, so with resizeFactorI 2 a 200x100 template
            // becomes 100x50 on screen and an odd size such as 201 loses its half pixel; shiftHor
            // and shiftVert (50 and 25 here) centre that rectangle on the click point.
            resWidth = templateWidth / resizeFactorI;
            resHeight = templateHeight / resizeFactorI;
            shiftHor = resWidth / 2;
            shiftVert = resHeight / 2;
            // ---
            LBLCommandText.Location = new System.Drawing.Point(10, 10);
            LBLCommandText.Text = theConstants.GetM(25);
            BTNApply.Text = theConstants.GetC(67);
            // ---
            bmpWidth = aBitmap.Width;
            bmpHeight = aBitmap.Height;
            cmpWidth = bmpWidth / resizeFactorI;
            cmpHeight = bmpHeight / resizeFactorI;
            tmplWidth = templateWidth;
            tmplHeight = templateHeight;

            // The form is 40 pixels wider and 110 taller than the reduced frame to leave room for
            // borders, the command label above and the hint and button row below; an 800x600 frame
            // gives a 400x300 pane in a 440x410 form.
            System.Drawing.Size aSize = new System.Drawing.Size(bmpWidth / resizeFactorI + 40, bmpHeight / resizeFactorI + 110);
            this.Size = aSize;
            // ---
            PBXFrame.Location = new System.Drawing.Point(10, 35);
            PBXFrame.Size = new System.Drawing.Size(bmpWidth / resizeFactorI, bmpHeight / resizeFactorI);
            resizeFilter = new Accord.Imaging.Filters.ResizeBicubic(bmpWidth / resizeFactorI, bmpHeight / resizeFactorI);
            // ---
            LBLHint.Location = new System.Drawing.Point(10, 35 + (bmpHeight / resizeFactorI) + 7);
            LBLHint.Text = " ";

            BTNApply.Location = new System.Drawing.Point(this.Size.Width - 130, 35 + (bmpHeight / resizeFactorI) + 5);
            // ---
            paneImage = resizeFilter.Apply(aBitmap);
            compArea = new System.Drawing.Rectangle(0, 0, cmpWidth, cmpHeight);
            // ---
            paneGr = PBXFrame.CreateGraphics();
            PBXFrame.Image = paneImage;

            // Apply stays disabled until a click places the template fully inside the frame.
            BTNApply.Enabled = false;

            this.Validate();
        }
        #endregion
        #region Definition of public fields -----------------------------------------------------
        // ***********************************************************************
        // definitions of public fields
        // ***********************************************************************
        public int x, y;      // coordinates with mouse click
        /// <summary>
        /// The field initializer reads the static constants when the form is created, so they must
        /// already be set before this dialog is constructed.
        /// </summary>
        public LanguageConstants theConstants = CineFrameCleaner.theConstants;
        public ResizeBicubic resizeFilter;
        public float resizeFactorD = 2;
        public int resizeFactorI = 2;
        public int bmpWidth = 0;
        public int bmpHeight = 0;
        public int tmplWidth = 0;
        public int tmplHeight = 0;

        public int resWidth = 0;
        public int resHeight = 0;
        public int shiftHor = 0;        // half of the new width ((for the rectangle))
        public int shiftVert = 0;       // half of the new height

        /// <summary>
        /// newTemplate is in reduced screen pixels, and only the click handler assigns it.
        /// </summary>
        public Rectangle newTemplate = new System.Drawing.Rectangle(0, 0, 0, 0);
        public Rectangle manDefRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        public Graphics paneGr = null;

        public Pen yellowPen = new Pen(Color.Yellow, 1.0f);
        public Pen greenPen = new Pen(Color.LightGreen, 1.0f);
        public Image paneImage = null;
        public Rectangle compArea = new System.Drawing.Rectangle(0, 0, 0, 0);

        public int cmpWidth = 0;
        public int cmpHeight = 0;
        #endregion
        #region Controls ------------------------------------------------------------------------
        private System.Windows.Forms.Label LBLCommandText;
        private System.Windows.Forms.PictureBox PBXFrame;
        private System.Windows.Forms.Button BTNApply;
        private System.Windows.Forms.Label LBLHint;
        #endregion
        #region Method definitions --------------------------------------------------------------

        // ***********************************************************************
        // method definitions
        // ***********************************************************************
        public void ApplySetting()
        {
            CloseForm();
        }
        // ---------------------------------------------------------------------------------
        public void CloseForm()
        {
            // Disposes the shared drawing surface before the form itself.
            paneGr.Dispose();
            this.Dispose();
        }
        // ---------------------------------------------------------------------------------
        // OK button clicked
        // ---------------------------------------------------------------------------------
        private void BTNApply_Click(object sender, EventArgs e)
        {
            // Ends the modal dialog before it is disposed, so its owner is enabled again.
            this.DialogResult = DialogResult.OK;
            ApplySetting();
            CloseForm();
        }

        // ---------------------------------------------------------------------------------
        private void SelectTemplatePosition_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseForm();
        }

        // ---------------------------------------------------------------------------------
        private void PBXFrame_MouseClick(object sender, MouseEventArgs e)
        {
            bool isWithin = true;
            int xP, yP;

            // Click coordinates are pane pixels; the picture box was sized to exactly the reduced
            // image, so in Zoom mode they match image pixels.
            xP = e.X;
            yP = e.Y;
            // With a 100x50 reduced template, a click at (120, 80) gives a rectangle at (70, 55)
            // that is centred on the click.
            newTemplate = new System.Drawing.Rectangle(xP - shiftHor, yP - shiftVert, resWidth, resHeight);

            // The pane is cleared and the reduced image is drawn again, so outlines from earlier
            // clicks are wiped before the new ones are drawn.
            paneGr.Clear(Color.White);
            paneGr.DrawImage(paneImage, new System.Drawing.Point(0, 0));
            paneGr.DrawRectangle(greenPen, compArea);
            paneGr.DrawRectangle(yellowPen, newTemplate);

            isWithin = RectWithin(compArea, newTemplate);

            if (isWithin == false)
            {
                LBLHint.Text = theConstants.GetM(26);
                BTNApply.Enabled = false;
                // An invalid position clears the shared template rectangle, so no position from an
                // earlier click is left behind.
                CineFrameCleaner.actInstance.templateRectO = Rectangle.Empty;
            }
            else
            {
                // The position is multiplied back by resizeFactorI, while the size is the original
                // template size rather than resWidth times the factor; in the example, (70, 55)
                // becomes (140, 110) with size 200x100.
                CineFrameCleaner.actInstance.templateRectO = new System.Drawing.Rectangle(newTemplate.X * resizeFactorI,
                                                                      newTemplate.Y * resizeFactorI, tmplWidth, tmplHeight);
                LBLHint.Text = " ";
                BTNApply.Enabled = true;
            }
        }

        // ---------------------------------------------------------------------------------
        public bool RectWithin(Rectangle largeRect, Rectangle smallRect)
        {
            // Returns true when smallRect lies fully inside largeRect, and touching edges count as
            // inside: with largeRect (0, 0, 400, 300), a 100x50 rectangle at (300, 250) passes,
            // while one at (-20, 55) fails the left test.
            bool within = true;

            // Start must be >= 0
            if (smallRect.X < largeRect.X) within = false;
            if (smallRect.Y < largeRect.Y) within = false;

            // Width and height of the larger image must be >= topLeft + size of 
            // small image
            if (largeRect.X + largeRect.Width < smallRect.X + smallRect.Width) within = false;
            if (largeRect.Y + largeRect.Height < smallRect.Y + smallRect.Height) within = false;

            return within;
        }
        #endregion
        #region Windows Form Designer generated code --------------------------------------------
        /// <summary>
        /// Sets the starting layout and wires the click and closing handlers; the constructor then
        /// overrides the positions, sizes and texts of the labels, picture box, button and form.
        /// </summary>
        private void InitializeComponent()
        {
            this.LBLCommandText = new System.Windows.Forms.Label();
            this.PBXFrame = new System.Windows.Forms.PictureBox();
            this.BTNApply = new System.Windows.Forms.Button();
            this.LBLHint = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PBXFrame)).BeginInit();
            this.SuspendLayout();
            // 
            // LBLCommandText
            // 
            this.LBLCommandText.AutoSize = true;
            this.LBLCommandText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLCommandText.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.LBLCommandText.Location = new System.Drawing.Point(24, 24);
            this.LBLCommandText.Name = "LBLCommandText";
            this.LBLCommandText.Size = new System.Drawing.Size(512, 18);
            this.LBLCommandText.TabIndex = 0;
            this.LBLCommandText.Text = "Click with the mouse to point where the template should be located";
            // 
            // PBXFrame
            // 
            this.PBXFrame.Location = new System.Drawing.Point(12, 50);
            this.PBXFrame.Name = "PBXFrame";
            this.PBXFrame.Size = new System.Drawing.Size(509, 352);
            this.PBXFrame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBXFrame.TabIndex = 1;
            this.PBXFrame.TabStop = false;
            this.PBXFrame.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PBXFrame_MouseClick);
            // 
            // BTNApply
            // 
            this.BTNApply.Location = new System.Drawing.Point(435, 419);
            this.BTNApply.Name = "BTNApply";
            this.BTNApply.Size = new System.Drawing.Size(101, 23);
            this.BTNApply.TabIndex = 2;
            this.BTNApply.Text = "apply";
            this.BTNApply.UseVisualStyleBackColor = true;
            this.BTNApply.Click += new System.EventHandler(this.BTNApply_Click);
            // 
            // LBLHint
            // 
            this.LBLHint.AutoSize = true;
            this.LBLHint.ForeColor = System.Drawing.Color.Red;
            this.LBLHint.Location = new System.Drawing.Point(10, 423);
            this.LBLHint.Name = "LBLHint";
            this.LBLHint.Size = new System.Drawing.Size(371, 13);
            this.LBLHint.TabIndex = 3;
            this.LBLHint.Text = "The yellow rectangle mus be positioned completely inside the green rectangle";
            // 
            // SelectTemplatePosition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(567, 450);
            this.Controls.Add(this.LBLHint);
            this.Controls.Add(this.BTNApply);
            this.Controls.Add(this.PBXFrame);
            this.Controls.Add(this.LBLCommandText);
            this.Name = "SelectTemplatePosition";
            this.Text = "SlectTemplatePosition";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectTemplatePosition_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.PBXFrame)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }     // class SelectTemplatePosition
}
