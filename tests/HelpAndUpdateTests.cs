/*
 * Checks the Help menu and the update check of the main window, run in the temporary install
 * folder. The help form is expected to point at the help file for the chosen language, HelpEN.html
 * or HilfeDE.html. The update check reads the version document named by the updateURL INI value.
 */
using System;
using System.IO;
using Xunit;

namespace CineFrameCleaner.Tests
{
    public class HelpAndUpdateTests : FrameCleanerTest
    {
        [Fact]
        public void HelpDocumentShowsTheHelpFileOfTheInstallFolder()
        {
            File.WriteAllText(Path.Combine(dir, "HelpEN.html"), "<html></html>");
            CineFrameCleaner main = NewMain();
            Click(main, "HelpDocumentTSMI");
            HelpForm help = CineFrameCleaner.theHelpForm;
            Assert.Equal("Frame Cleaner Help", help.Text);
            // The help file is expected as a file URI inside the install folder.
            Assert.Equal(new Uri("file://" + Path.Combine(dir, "HelpEN.html")), Get(help, "theHelpFile"));
            // Terminate also disposes the open help form.
            main.Terminate();
            Assert.True(help.IsDisposed);
        }

        [Fact]
        public void HelpDocumentMissingGivesTheMessageWithTheFolder()
        {
            File.WriteAllText(Path.Combine(dir, "HelpEN.html"), "<html></html>");
            // Only HelpEN.html exists, so with DE the German file is missing. The message is
            // GetM(13) followed by the install folder.
            CineFrameCleaner main = NewMain("DE");
            Click(main, "HelpDocumentTSMI");
            Assert.Equal(CineFrameCleaner.theConstants.GetM(13) + dir, main.TBXMessages.Text);
            Assert.EndsWith("HilfeDE.html", (string)Get(CineFrameCleaner.theHelpForm, "theHelpURL"));
            main.Dispose();
        }

        [Fact]
        public void TestForUpdatesComparesWithTheVersionDocument()
        {
            string doc = Path.Combine(dir, "Version.txt");
            CineFrameCleaner main = NewMain();
            // A file URI lets the update check run without a network.
            CineFrameCleaner.theINITValues.SetINIParmS("updateURL", new Uri(doc).AbsoluteUri);
            // The version comes from the line starting FrameCleaner:, with the Products line
            // before it passed over. A different version gives GetM(16) followed by that version.
            File.WriteAllText(doc, "Products\nFrameCleaner: V 1.7 20210101\n");
            Click(main, "testForUpdatesTSMI");
            Assert.Equal(CineFrameCleaner.theConstants.GetM(16) + "V 1.7 20210101", main.TBXMessages.Text);
            File.WriteAllText(doc, "FrameCleaner: " + CineFrameCleaner.theVersion + "\n");
            Click(main, "testForUpdatesTSMI");
            Assert.Equal(CineFrameCleaner.theConstants.GetM(17) + CineFrameCleaner.theVersion, main.TBXMessages.Text);
            // A request to port 9 on the loopback address is expected to fail, which gives
            // GetM(18).
            CineFrameCleaner.theINITValues.SetINIParmS("updateURL", "http://127.0.0.1:9/Version.txt");
            Click(main, "testForUpdatesTSMI");
            Assert.Equal(CineFrameCleaner.theConstants.GetM(18), main.TBXMessages.Text);
            main.Dispose();
        }
    }
}
