using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CineFrameCleaner.Tests
{
    public class VideoTests : FrameCleanerTest
    {
        [Fact]
        public void CreateAvsFileWritesTheImageSourceLine()
        {
            string frames = MakeFrames(3) + Path.DirectorySeparatorChar;
            CineFrameCleaner main = NewMain();
            Click(main, "CreateAVSFile");
            Assert.Equal(CineFrameCleaner.theConstants.GetM(33), main.TBXMessages.Text);
            CineFrameCleaner.theINITValues.SetINIParmS("actURL", FramePath(2));
            Click(main, "CreateAVSFile");
            string avs = Path.Combine(dir, "film", "IT73", "VIDEOS", "IT73_0.avs");
            Assert.Equal("ImageSource(\"" + frames + "IT730%06d.JPG\", start = 0, end = 3, fps = 18, use_DevIL = false)",
                         File.ReadAllText(avs).Trim());
            main.Dispose();
        }

        [Fact]
        public void FfmpegVideoRunEditStabilizeAndShow()
        {
            MakeFrames(3);
            // FFMPEGbin of the install folder: the stand-in links in stubs/.
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "FFMPEGbin"));
            Process.Start("ln", "-s " + stubs + " " + Path.Combine(dir, "FFMPEGbin")).WaitForExit();
            CineFrameCleaner main = NewMain();
            main.activeFrame.actFrameURL = FramePath(1);
            string videos = Path.Combine(dir, "film", "IT73", "VIDEOS") + Path.DirectorySeparatorChar;
            string frames = Path.Combine(dir, "film", "IT73", "FRAMES", "0");
            WithDialog(() => Click(main, "FFMPEGVideoCreationToolStripMenuItem"), dialog =>
            {
                Assert.Equal("-y  -r 18 -i " + frames + Path.DirectorySeparatorChar + "IT730%06d.JPG -r 25 " + videos + "IT730.MP4",
                             Text(dialog, "TBXCmdTempl"));
                Click(dialog, "BTNRun");
                Assert.True(new FileInfo(videos + "IT730.MP4").Length > 0);
                Assert.True(((Button)Get(dialog, "BTNStabilize")).Enabled);

                SetText(dialog, "TBXCmdTempl", Text(dialog, "TBXCmdTempl").Replace("IT730.MP4", "edited.MP4"));
                Call(Get(dialog, "TBXCmdTempl"), "OnDoubleClick", EventArgs.Empty);
                Click(dialog, "BTNRun");
                Assert.True(File.Exists(videos + "edited.MP4"));

                Click(dialog, "CBXStabHigh");
                // Stabilize.bat is started through the shell, which only Windows runs.
                try { Click(dialog, "BTNStabilize"); } catch (Win32Exception) { }
                string bat = File.ReadAllText(Path.Combine(dir, "Stabilize.bat"));
                // Both passes work on the video of the last run.
                Assert.Contains("FFMPEG.exe -i \"" + videos + "edited.MP4\" -vf vidstabdetect=shakiness=1:", bat);
                Assert.Contains("-i \"" + videos + "edited.MP4\" -vf vidstabtransform=", bat);
                Assert.Contains("\"" + videos + "IT730S.MP4\"", bat);

                Click(dialog, "BTNPlayVideo");
                Assert.StartsWith(CineFrameCleaner.theConstants.GetM(37).Replace("&1", Path.Combine(dir, "FFMPEGbin", "FFPLAY.exe")).Substring(0, 20), Text(dialog, "TBXMessages"));
                Assert.EndsWith(CineFrameCleaner.theConstants.GetM(38), Text(dialog, "TBXMessages"));
                Click(dialog, "BTNExit");
                Assert.True(dialog.IsDisposed);
            });
            main.Dispose();
        }
    }
}
