/*
 * Tests the video commands: writing an AviSynth script for the frame folder and driving the FFmpeg
 * dialog through run, edit, play, stabilize and folder choice. Helper programs are placed in the
 * test folder, and the files they write are read back to see how they were called.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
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
            // With no actURL set, the command only reports message 33.
            Assert.Equal(CineFrameCleaner.theConstants.GetM(33), main.TBXMessages.Text);
            CineFrameCleaner.theINITValues.SetINIParmS("actURL", FramePath(2));
            Click(main, "CreateAVSFile");
            string avs = Path.Combine(dir, "film", "IT73", "VIDEOS", "IT73_0.avs");
            // "IT730%06d" names frame 1 as IT730000001.JPG. Three frames give start 0 and end 3,
            // at 18 frames per second.
            Assert.Equal("ImageSource(\"" + frames + "IT730%06d.JPG\", start = 0, end = 3, fps = 18, use_DevIL = false)",
                         File.ReadAllText(avs).Trim());
            main.Dispose();
        }

        [Fact]
        public void FfmpegVideoRunEditStabilizeAndShow()
        {
            MakeFrames(3);
            // FFMPEGbin of the install folder: the stand-in's ffmpeg, and a player that writes down
            // what it was started with.
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "FFMPEGbin"));
            Directory.CreateDirectory(Path.Combine(dir, "FFMPEGbin"));
            Process.Start("ln", "-s " + stubs + "/FFMPEG.exe " + Path.Combine(dir, "FFMPEGbin", "FFMPEG.exe")).WaitForExit();
            File.WriteAllText(Path.Combine(dir, "FFMPEGbin", "FFPLAY.exe"), "#!/bin/sh\necho \"$@\" > \"" + Path.Combine(dir, "played.txt") + "\"\n");
            Process.Start("chmod", "+x " + Path.Combine(dir, "FFMPEGbin", "FFPLAY.exe")).WaitForExit();
            // A project folder whose path holds a space.
            Process.Start("ln", "-s film \"" + Path.Combine(dir, "my film") + "\"").WaitForExit();
            CineFrameCleaner main = NewMain();
            // The active frame is placed under the linked folder, so every generated path contains
            // a space.
            main.activeFrame.actFrameURL = FramePath(1).Replace("film", "my film");
            string videos = Path.Combine(dir, "my film", "IT73", "VIDEOS") + Path.DirectorySeparatorChar;
            string frames = Path.Combine(dir, "my film", "IT73", "FRAMES", "0");
            WithDialog(() => Click(main, "FFMPEGVideoCreationToolStripMenuItem"), dialog =>
            {
                // Both paths are quoted because of the space. The input rate is 18 and the output
                // rate 25, and the output is named IT730.MP4 in VIDEOS.
                Assert.Equal("-y  -r 18 -i \"" + frames + Path.DirectorySeparatorChar + "IT730%06d.JPG\" -r 25 \"" + videos + "IT730.MP4\"",
                             Text(dialog, "TBXCmdTempl"));
                ComboBox types = (ComboBox)Get(dialog, "COBVideoTypes");
                types.SelectedItem = "MKV";
                // Choosing another video type changes only the output extension.
                Assert.EndsWith(videos + "IT730.MKV\"", Text(dialog, "TBXCmdTempl"));
                types.SelectedItem = "MP4";
                Click(dialog, "BTNRun");
                Assert.True(new FileInfo(videos + "IT730.MP4").Length > 0);
                // A successful run writes a non-empty video and enables the stabilize button.
                Assert.True(((Button)Get(dialog, "BTNStabilize")).Enabled);

                SetText(dialog, "TBXCmdTempl", Text(dialog, "TBXCmdTempl").Replace("IT730.MP4", "edited.MP4"));
                Call(Get(dialog, "TBXCmdTempl"), "OnDoubleClick", EventArgs.Empty);
                Click(dialog, "BTNRun");
                // The run writes edited.MP4, so the edited command text is what actually runs.
                Assert.True(File.Exists(videos + "edited.MP4"));
                // With no stabilised video, the plain one is played.
                Click(dialog, "BTNPlayVideo");
                Assert.Equal(videos + "edited.MP4", File.ReadAllText(Path.Combine(dir, "played.txt")).Trim());

                Click(dialog, "CBXStabHigh");
                Click(dialog, "CBXStabilizeStandard");
                // Stabilize.bat is started through the shell, which only Windows runs.
                try { Click(dialog, "BTNStabilize"); } catch (Win32Exception) { }
                // Stabilize.bat is written to the test folder before the shell start fails.
                string bat = File.ReadAllText(Path.Combine(dir, "Stabilize.bat"));
                // Both passes work on the video of the last run.
                Assert.Contains("FFMPEG.exe -i \"" + videos + "edited.MP4\" -vf vidstabdetect=shakiness=1:", bat);
                Assert.Contains("-i \"" + videos + "edited.MP4\" -vf vidstabtransform=", bat);
                // The stabilized output takes the base name plus S, giving IT730S.MP4.
                Assert.Contains("\"" + videos + "IT730S.MP4\"", bat);
                // These transform settings correspond to the high and standard options clicked
                // above.
                Assert.Contains("smoothing=6:crop=keep:invert=0:relative=1:zoom=0:optzoom=2:zoomspeed=0.2:maxangle=0.04:interpol=bicubic", bat);

                // A folder picked with the browse button is joined to file names with a separator.
                Timer answer = new Timer { Interval = 300 };
                answer.Tick += (s, e) =>
                {
                    answer.Stop();
                    FolderBrowserDialog folders = ((CreateVideo)dialog).theFolderBrowserDialogFC;
                    folders.SelectedPath = dir;
                    ((Button)typeof(FolderBrowserDialog).GetField("okButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(folders)).PerformClick();
                };
                answer.Start();
                Click(dialog, "BTNSearchVideoDir");
                // The chosen folder is stored with a trailing separator.
                Assert.Equal(dir + Path.DirectorySeparatorChar, Text(dialog, "TBXVideoOutputDir"));

                Click(dialog, "BTNExit");
                Assert.True(dialog.IsDisposed);
            });
            main.Dispose();
        }
    }
}
