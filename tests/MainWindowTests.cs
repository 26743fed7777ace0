/*
 * Checks main-window start-up, language switching, the INI parameter string rules, the About
 * dialog's lifetime, the preview layout and exit. Windows come from NewMain, optionally with a
 * language code. INIFile.txt in the test folder is read back to see what was written.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CineFrameCleaner.Tests
{
    public class MainWindowTests : FrameCleanerTest
    {
        [Fact]
        public void StartTakesTheLanguageArgumentAndWritesTheDefaultKeys()
        {
            // The "DE" argument switches every caption to German.
            CineFrameCleaner main = NewMain("DE");
            Assert.Equal("Datei", Text(main, "FileTSMI"));
            Assert.StartsWith("Schmalfilm Bilder Reiniger", main.Text);
            Assert.Equal(CineFrameCleaner.theConstants.GetM(27), main.TBXMessages.Text);
            string ini = File.ReadAllText(Path.Combine(dir, "INIFile.txt"));
            // Start-up writes these default keys and values into the INI file.
            foreach (string key in new[] { "workDir=", "version=", "targetType=JPG", "maxColD=3", "minBright=240", "cleanSource=P", "tmplSens=0.950" })
            {
                Assert.Contains(key, ini);
            }
            main.Dispose();
        }

        [Fact]
        public void ProgramStartsInEnglishForAnUnknownLanguage()
        {
            string caption = null;
            // The entry point blocks until its window closes. So a timer on the UI thread reads
            // the caption after 300 ms and closes the window, which lets Invoke return.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                caption = Text(CineFrameCleaner.actInstance, "FileTSMI");
                CineFrameCleaner.actInstance.Close();
            };
            timer.Start();
            // "XX" is not a known language code, and dir is passed as the second argument.
            typeof(CineFrameCleaner).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "XX", dir } });
            Assert.Equal("File", caption);
        }

        [Fact]
        public void SelectLanguageSwitchesTheCaptions()
        {
            CineFrameCleaner main = NewMain("EN");
            Click(main, "SelectLanguageTSMI");
            SelectLangDialog dialog = CineFrameCleaner.theSelLangDialog;
            Click(dialog, "cBxGerman");
            Click(dialog, "btnReturn");
            Assert.Equal("Datei", Text(main, "FileTSMI"));
            Assert.Equal("f_folgendes Bild", Text(main, "BTNFollowingFrame"));
            // Returning disposes the dialog and clears the static reference to it.
            Assert.Null(CineFrameCleaner.theSelLangDialog);
            Assert.True(dialog.IsDisposed);
            main.Dispose();
        }

        [Fact]
        public void IniStringRules()
        {
            CineFrameCleaner main = NewMain();
            INITValues ini = CineFrameCleaner.theINITValues;
            ini.theParmString = "a=1; b=2;";
            // The value " 5 " is trimmed to "5" and replaces b in place. The new key c is appended
            // at the end.
            ini.SetINIParmS("b", " 5 ");
            ini.SetINIParmS("c", "x");
            Assert.Equal("a=1; b=5; c=x;", ini.GetINIParmString());
            Assert.Equal("5", ini.GetINIParmS("b"));
            // A missing key yields "", 0 and 0m, but true for the boolean getter.
            Assert.Equal("", ini.GetINIParmS("missing"));
            Assert.Equal(0, ini.GetINIParmI("missing"));
            Assert.Equal(0m, ini.GetINIParmD("missing"));
            Assert.True(ini.GetINIParmB("missing"));
            // Removing b drops its entry and its separator, leaving the others in order.
            ini.RemoveParm("b");
            Assert.Equal("a=1; c=x;", ini.GetINIParmString());
            main.Dispose();
        }

        [Fact]
        public void AboutOpensWithTheVersionAndAgainAfterItEnds()
        {
            CineFrameCleaner main = NewMain();
            Click(main, "AboutTSMI");
            AboutFrameCleanerDialog about = CineFrameCleaner.theAboutDialog;
            Assert.Equal("About Frame Cleaner", about.Text);
            Assert.Contains(CineFrameCleaner.theVersion, Text(about, "LBLAbout"));
            Click(about, "BTNReturn");
            // Returning clears theAboutDialog, so the next click builds a new dialog.
            Assert.Null(CineFrameCleaner.theAboutDialog);
            Click(main, "AboutTSMI");
            Assert.NotNull(CineFrameCleaner.theAboutDialog);
            Assert.NotSame(about, CineFrameCleaner.theAboutDialog);
            main.Terminate();
        }

        [Fact]
        public void ImagePreviewPutsTheTemplateBesideTheCompareImage()
        {
            ImagePreview preview = new ImagePreview();
            // With no images and a 400 by 300 size, only the layout is checked.
            preview.showImages(Point.Empty, new Size(400, 300), 0, null, null, null);
            Control compare = (Control)Get(preview, "PBXComp");
            Assert.Equal(new Size(400, 300), preview.PBXTemplate.Size);
            // The template box sits to the right of the compare box and within the client width,
            // with linkLabel1 aligned to its left edge.
            Assert.True(preview.PBXTemplate.Left > compare.Right);
            Assert.True(preview.PBXTemplate.Right <= preview.ClientSize.Width);
            Assert.Equal(preview.PBXTemplate.Left, ((Control)Get(preview, "linkLabel1")).Left);
            preview.Dispose();
        }

        [Fact]
        public void ExitSavesTheIni()
        {
            CineFrameCleaner main = NewMain();
            CineFrameCleaner.theINITValues.SetINIParmS("actURL", "x.JPG");
            Click(main, "ExitTSMI");
            Assert.Contains("actURL=x.JPG;", File.ReadAllText(Path.Combine(dir, "INIFile.txt")));
            // Exit both saves the INI and disposes the window.
            Assert.True(main.IsDisposed);
        }
    }
}
