/*
 * Builds the About window for Help -> About. The constructor fills the title, the label and the
 * return button from numbered entries of the shared CineFrameCleaner.theConstants, so the window
 * follows the program's language. Closing it with the return button or with the window frame
 * clears the static CineFrameCleaner.theAboutDialog.
 */
using System;
using System.Windows.Forms;

namespace CineFrameCleaner
{
    /// <summary>
    /// About window of Help -> About: program name, version, copyright, home page and the
    /// frameworks used, with a return button.
    /// </summary>
    public class AboutFrameCleanerDialog : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label LBLAbout;
        private System.Windows.Forms.Button BTNReturn;

        public AboutFrameCleanerDialog()
        {
            InitializeComponent();
            LanguageConstants theConstants = CineFrameCleaner.theConstants;
            this.Text = theConstants.GetC(1);
            // The lines are joined with CineFrameCleaner.CRLF. An empty line separates entries 0,
            // 2, 3 and 59 from entries 125 and 126.
            LBLAbout.Text = theConstants.GetC(0) + CineFrameCleaner.CRLF + "Version " + theConstants.GetC(2) + CineFrameCleaner.CRLF
                            + theConstants.GetC(3) + CineFrameCleaner.CRLF + theConstants.GetC(59) + CineFrameCleaner.CRLF + CineFrameCleaner.CRLF
                            + theConstants.GetC(125) + CineFrameCleaner.CRLF + theConstants.GetC(126);
            BTNReturn.Text = theConstants.GetC(13);
        }

        public void TerminateDialog()
        {
            // The static is cleared before Dispose, so it never refers to a disposed window.
            // FormClosed does the same when the user closes the window from its frame.
            CineFrameCleaner.theAboutDialog = null;
            this.Dispose();
        }

        private void BTNReturn_Click(object sender, EventArgs e)
        {
            TerminateDialog();
        }

        private void AboutFrameCleanerDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            CineFrameCleaner.theAboutDialog = null;
        }

        private void InitializeComponent()
        {
            this.LBLAbout = new System.Windows.Forms.Label();
            this.BTNReturn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBLAbout
            // 
            this.LBLAbout.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLAbout.Location = new System.Drawing.Point(20, 20);
            this.LBLAbout.Name = "LBLAbout";
            this.LBLAbout.Size = new System.Drawing.Size(380, 150);
            this.LBLAbout.TabIndex = 0;
            // 
            // BTNReturn
            // 
            this.BTNReturn.Location = new System.Drawing.Point(290, 180);
            this.BTNReturn.Name = "BTNReturn";
            this.BTNReturn.Size = new System.Drawing.Size(110, 25);
            this.BTNReturn.TabIndex = 1;
            this.BTNReturn.UseVisualStyleBackColor = true;
            this.BTNReturn.Click += new System.EventHandler(this.BTNReturn_Click);
            // 
            // AboutFrameCleanerDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 220);
            this.Controls.Add(this.LBLAbout);
            this.Controls.Add(this.BTNReturn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AboutFrameCleanerDialog";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AboutFrameCleanerDialog_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
