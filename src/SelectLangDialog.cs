using System;
using System.Windows.Forms;

namespace CineFrameCleaner
{
  public partial class SelectLangDialog : Form
  {
    public string selectedLanguage = CineFrameCleaner.selLanguage;

    #region SelectLangDialogConstructor
    public SelectLangDialog()
    {
      InitializeComponent();
      SetFormConstants();

      // If selLanguage is neither "DE" nor "EN", the designer default leaves German checked.
      if (CineFrameCleaner.selLanguage == "DE")
        {
        cBxGerman.Checked = true;
        cBxEnglish.Checked = false;
        }
      if (CineFrameCleaner.selLanguage == "EN")
        {
        cBxGerman.Checked = false;
        cBxEnglish.Checked = true;
        }
      }

    public void SetFormConstants()
      {
      this.Text = CineFrameCleaner.theConstants.GetC (7) + " " + CineFrameCleaner.theConstants.GetC (2);

      lblSelectLangauge.Text = CineFrameCleaner.theConstants.GetC (7);
      cBxGerman.Text = CineFrameCleaner.theConstants.GetC (17);   //"German";
      cBxEnglish.Text = CineFrameCleaner.theConstants.GetC (16);   //"English";
      cBxFrench.Text = CineFrameCleaner.theConstants.GetC (18);   //"French";
      cBxItalian.Text = CineFrameCleaner.theConstants.GetC (21);   //"Italian";
      cBxSpanish.Text = CineFrameCleaner.theConstants.GetC (19);   //"Spanish";
      cBxDutch.Text = CineFrameCleaner.theConstants.GetC (20);   //"Dutch";
      cBxPolish.Text = CineFrameCleaner.theConstants.GetC (23);   //"Polish";

      btnReturn.Text = CineFrameCleaner.theConstants.GetC (13);   //"r e t u r n";

      gBxImplemented.Text = CineFrameCleaner.theConstants.GetC (14);   //"implemented";
      gBxNOtImplemented.Text = CineFrameCleaner.theConstants.GetC (15);   //"not yet implemented";
      }

    public void TerminateDialog()
      {
      // The shared reference is cleared before Dispose so nothing reaches the disposed form
      // through it.
      CineFrameCleaner.theSelLangDialog = null;
      this.Dispose();
      }
    #endregion

    #region EventHandler
    private void BtnReturn_Click(object sender, EventArgs e)
    {
      // With no checkbox clicked, selectedLanguage is still the language in use, which is set again.
      CineFrameCleaner.selLanguage = selectedLanguage.Trim();
      if (selectedLanguage.Trim ().Length != 0)
        CineFrameCleaner.theConstants.SetConstants (selectedLanguage);
      CineFrameCleaner.actInstance.InitializeConstants ();

      TerminateDialog ();
    }

    // evaluate language selection
    private void CbxEnglish_Click(object sender, EventArgs e) 
      {
      // Click fires after Checked has already toggled, so unchecking a box leaves selectedLanguage
      // unchanged. The language in use stays in selLanguage until return is clicked.
      if (cBxEnglish.Checked == true)
        {
        CineFrameCleaner.selLanguage = CineFrameCleaner.theConstants.theLanguage;
        selectedLanguage = "EN";
        // Clearing the other box keeps at most one language checked.
        cBxGerman.Checked = false;
        }
      }
    private void CbxGerman_Click(object sender, EventArgs e) 
      {
      if (cBxGerman.Checked == true)
        {
        CineFrameCleaner.selLanguage = CineFrameCleaner.theConstants.theLanguage;
        selectedLanguage = "DE";
        cBxEnglish.Checked = false;
        }
      } 
    #endregion
  }
}
