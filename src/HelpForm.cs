/*
 * Shows a help HTML file in a web browser control that fills the window. The constructor takes its
 * width from the caller and computes a spot just right of the parent window, keeping it in
 * newLocation. It picks the help file path from the installation folder or a development folder.
 * If the file exists it navigates there; otherwise it writes an error into the parent's message
 * box. The close handlers clear the static CineFrameCleaner.theHelpForm reference.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;


namespace CineFrameCleaner
{
    public class HelpForm: System.Windows.Forms.Form
    {
        /// <summary>
        /// Set only when the help file exists; otherwise it stays null.
        /// </summary>
        Uri theHelpFile;
        private System.Windows.Forms.WebBrowser webBrowserHelp;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Gives the window's position and receives the error message when the help file is
        /// missing.
        /// </summary>
        CineFrameCleaner theParent;
        int theWindowWidth;
        string helpFileName;
        string theHelpURL = "";
        string theInstFolder;
        int parentXPos;
        int parentYPos;
        int helpXPos;
        int helpYPos;
        Point newLocation;

        public HelpForm(CineFrameCleaner aParent, int aWindowWidth, string aInstFolder)
        {
            bool testFileOk = true;
            InitializeComponent();
            theInstFolder = aInstFolder;
            this.Size = new System.Drawing.Size(1200, 800);
            this.Text = CineFrameCleaner.theConstants.GetC((int)CharConstnames.cHelpText);
            theParent = aParent;
            theWindowWidth = aWindowWidth;
            parentXPos = theParent.Location.X;
            parentYPos = theParent.Location.Y;
            // The help window sits 3 pixels right of the parent's right edge; a parent at X = 100
            // with width 800 gives X = 903.
            helpXPos = parentXPos + theParent.Width + 3;
            helpYPos = parentYPos;
            newLocation = new System.Drawing.Point(helpXPos, helpYPos);

            // This replaces the 1200 x 800 size set earlier: the width comes from the caller and
            // the height is fixed at 700.
            this.Size = new Size(theWindowWidth, 700);

            SetLabels();
            helpFileName = CineFrameCleaner.theConstants.GetC((int)CharConstnames.cHelpFile);
            // The developer folder is used only when the installation folder has no help file.
            if (CineFrameCleaner.installationFolder.Contains ("bin") && !File.Exists(theInstFolder + CineFrameCleaner.bSl + helpFileName))
            {
                theHelpURL = "C:/Benutzer/DevUser/source/repos/FrameCleaner/" + helpFileName;
            } else
            {
                theHelpURL = theInstFolder + CineFrameCleaner.bSl + helpFileName;

            }

            // The chosen path is checked again, because the development path can be missing too.
            if (!File.Exists(theHelpURL))
            {
                testFileOk = false;
            } else
            {
                testFileOk = true;
            }
            if (testFileOk)
            {
                theHelpFile = new Uri("file://" + theHelpURL);
                Navigate(theHelpFile);
            } else
            {
                // The installation folder is appended to the message, so the user sees which
                // folder was searched.
                theParent.TBXMessages.Text = CineFrameCleaner.theConstants.GetM((int) MessageIndex.iErrorInNavigateHelp) + theInstFolder; 
            }
        }

        /// <summary>
        /// Only a malformed address is caught, and ignored; any other exception from Navigate
        /// reaches the caller.
        /// </summary>
        void Navigate(Uri address)
        {
            try
            {
                webBrowserHelp.Navigate(address);
            }
            catch (System.UriFormatException)
            {
                return;
            }
        }

        /// <summary>
        /// The parameter hides the newLocation field, so the field keeps the value the constructor
        /// computed.
        /// </summary>
        public void SetLocation(Point newLocation)
        {
            this.Location = newLocation;
        }


        private void HelpForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the form first, then clears the static reference so a new help form can be
        /// created.
        /// </summary>
        public void HelpForm_Close(object sender, EventArgs e)
        {
            this.Dispose();
            CineFrameCleaner.theHelpForm = null;
        }

        /// <summary>
        /// Clears only the static reference and leaves disposal to the form's normal close.
        /// </summary>
        private void HelpForm_Closing(object sender, EventArgs e)
        {
            CineFrameCleaner.theHelpForm = null;
        }

        private void webBrowserHelp_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // After each document finishes loading, the browser is sent to theHelpFile again.
            webBrowserHelp.Navigate(theHelpFile);
        }

        /// <summary>
        /// Public so the title can be set again from outside.
        /// </summary>
        public void SetLabels()
        {
            this.Text = CineFrameCleaner.theConstants.GetC((int)CharConstnames.cHelpText);
        }
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer.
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
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpForm));
            this.webBrowserHelp = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowserHelp
            // 
            this.webBrowserHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserHelp.Location = new System.Drawing.Point(0, 0);
            this.webBrowserHelp.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserHelp.Name = "webBrowserHelp";
            this.webBrowserHelp.Size = new System.Drawing.Size(984, 661);
            this.webBrowserHelp.TabIndex = 0;
            // 
            // HelpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.webBrowserHelp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HelpForm";
            this.Text = "HelpForm";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
