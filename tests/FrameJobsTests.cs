/*
 * Drives the main window through reflection on five generated frames whose content moves 8 pixels
 * right per frame. The tests cover frame stepping, repair of a marked area from a neighbour,
 * replacement, save and undo, template placement, the similarity limit and the checks on the
 * settings fields. Most tests start from ContinueOnFrame3, which writes INIFile.txt in the install
 * folder before creating the window. The expected shifts follow from the frames: frame 3 at x
 * equals frame 2 at x - 8 and frame 4 at x + 8.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CineFrameCleaner.Tests
{
    public class FrameJobsTests : FrameCleanerTest
    {
        /// <summary>Frames 1..5, main window continued on frame 3 with JPG quality 100.</summary>
        private CineFrameCleaner ContinueOnFrame3()
        {
            MakeFrames();
            // jpgQuality=100 keeps re-saved frames close to Pattern, so the colour checks can use
            // small tolerances.
            File.WriteAllText(Path.Combine(dir, "INIFile.txt"), "actURL=" + FramePath(3) + "; jpgQuality=100;");
            CineFrameCleaner main = NewMain();
            Click(main, "ContinueLastSessionTSMI");
            return main;
        }

        /// <summary>Drags a clean area on the active pane from (x1, y1) to (x2, y2), pane coordinates.</summary>
        private static void Mark(CineFrameCleaner main, int x1, int y1, int x2, int y2)
        {
            Control pane = (Control)Get(main, "PBXActImg");
            // The mouse handlers are protected, so Call invokes them directly. The drag runs from
            // the first point to the second.
            Call(pane, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
            Call(pane, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
        }

        [Fact]
        public void ContinueLastSessionLoadsTheFramesAndFindsTheShift()
        {
            CineFrameCleaner main = ContinueOnFrame3();
            Assert.NotNull(main.activeFrame.prevFrameOrg);
            Assert.NotNull(main.activeFrame.follFrameOrg);
            Assert.Equal(FramePath(3), main.activeFrame.actFrameURL);
            // The content of frame 3 at x is Pattern(x - 24), the same as frame 2 at x - 8. That
            // gives a shift of 8 in X and 0 in Y against the preceding frame.
            Assert.Equal("8", Text(main, "TBxShiftXfull"));
            Assert.Equal("0", Text(main, "TBxShiftYfull"));
            Assert.Equal(0.8, main.shrinkRatio);
            main.Dispose();
        }

        [Fact]
        public void NoStoredFrameOrTheLastFrameLeavesTheProgramRunning()
        {
            CineFrameCleaner main = NewMain();
            // Cancelling the start-file dialog loads no frame and shows GetM(28). The test then
            // goes on with a fresh window.
            WithDialog(() => Click(main, "BTNFindStartFile"), dialog => dialog.DialogResult = DialogResult.Cancel);
            Assert.Contains(CineFrameCleaner.theConstants.GetM(28), main.TBXMessages.Text);
            main.Dispose();

            MakeFrames();
            File.WriteAllText(Path.Combine(dir, "INIFile.txt"), "actURL=" + FramePath(5) + ";");
            main = NewMain();
            Click(main, "ContinueLastSessionTSMI");
            Assert.Equal(FramePath(5), main.activeFrame.actFrameURL);
            // There is no frame 6 on disk, so the following slot holds the active frame itself and
            // message GetM(6) is shown.
            Assert.Same(main.activeFrame.actFrameOrg, main.activeFrame.follFrameOrg);
            Assert.Contains(CineFrameCleaner.theConstants.GetM(6), main.TBXMessages.Text);
            main.Dispose();
        }

        [Fact]
        public void FollowingFrameRepairsTheMarkedAreaFromThePrecedingFrame()
        {
            CineFrameCleaner main = ContinueOnFrame3();
            Mark(main, 370, 245, 388, 263);
            // Pane to frame pixels: 370 * 0.8 = 296, 245 * 0.8 = 196, and (388 - 370) * 0.8 =
            // 14.4, shown as 14. So the marked area is 296..309 x 196..209, which covers the speck
            // at 300..305 x 200..205.
            Assert.Equal("X=296 Y=196 W=14 H=14", Text(main, "TBxSelRectT"));
            // The source area in the preceding frame is the same rectangle moved by the X shift:
            // 296 - 8 = 288.
            Assert.Equal(new Rectangle(288, 196, 14, 14), main.caRectFullShift[0]);
            // Repairs frame 3 from frame 2, saves it under its own path and moves on to frame 4.
            Click(main, "BTNFollowingFrame");
            using (Bitmap saved = new Bitmap(FramePath(3)))
            {
                // The speck is gone; inside one 8x8 block the 3x3 source mean is the true content.
                for (int x = 300; x <= 305; x++)
                    for (int y = 200; y <= 205; y++)
                        Assert.True(saved.GetPixel(x, y).G >= 35, "a" + x + "," + y + saved.GetPixel(x, y));
                for (int x = 300; x <= 302; x++)
                    for (int y = 201; y <= 205; y++)
                        Assert.True(Near(saved.GetPixel(x, y), Pattern(x - 24, y), 20), "b" + x + "," + y + saved.GetPixel(x, y) + Pattern(x - 24, y));
                // x 320 and 290 lie outside 296..309, so these pixels keep their original content
                // and need only the JPEG tolerance of 8.
                Assert.True(Near(saved.GetPixel(320, 203), Pattern(320 - 24, 203), 8));
                Assert.True(Near(saved.GetPixel(290, 203), Pattern(290 - 24, 203), 8));
            }
            Assert.Equal(FramePath(4), main.activeFrame.actFrameURL);
            // The new position is also stored as actURL, the value the continue-session command
            // starts from.
            Assert.Equal(FramePath(4), CineFrameCleaner.theINITValues.GetINIParmS("actURL"));
            main.Dispose();
        }
    
        [Fact]
        public void PrecedingFrameRepairsFromTheFollowingFrame()
        {
            MakeFrames();
            File.WriteAllText(Path.Combine(dir, "INIFile.txt"), "actURL=" + FramePath(4) + "; jpgQuality=100;");
            CineFrameCleaner main = NewMain();
            Click(main, "ContinueLastSessionTSMI");
            // 'b' pressed on the preceding-frame button steps from frame 4 back to frame 3. The
            // colour source becomes F, the following frame 4, whose matching content sits at x +
            // 8; hence the shift -8.
            Call(Get(main, "BTNPreceedingFrame"), "OnKeyPress", new KeyPressEventArgs('b'));
            Assert.Equal(FramePath(3), main.activeFrame.actFrameURL);
            Assert.Equal("F", main.colorSourceImg);
            Assert.Equal("-8", Text(main, "TBxShiftXfull"));
            Mark(main, 370, 245, 388, 263);
            // The second 'b' repairs frame 3 from frame 4, saves it and steps back to frame 2.
            Call(Get(main, "BTNPreceedingFrame"), "OnKeyPress", new KeyPressEventArgs('b'));
            using (Bitmap saved = new Bitmap(FramePath(3)))
            {
                for (int x = 300; x <= 302; x++)
                    for (int y = 201; y <= 205; y++)
                        Assert.True(Near(saved.GetPixel(x, y), Pattern(x - 24, y), 20));
            }
            Assert.Equal(FramePath(2), main.activeFrame.actFrameURL);
            main.Dispose();
        }

        [Fact]
        public void ReplaceWithANeighbourSavesItUnderTheActiveName()
        {
            CineFrameCleaner main = ContinueOnFrame3();
            // Replacing with the preceding frame writes frame 2's content, Pattern(x - 16), into
            // frame 3's file. Replacing with the following frame then writes frame 4's content,
            // Pattern(x - 32).
            Click(main, "BTNReplPrec");
            using (Bitmap saved = new Bitmap(FramePath(3)))
            {
                Assert.True(Near(saved.GetPixel(100, 100), Pattern(100 - 16, 100), 20));
            }
            Click(main, "BTNReplFollow");
            using (Bitmap saved = new Bitmap(FramePath(3)))
            {
                Assert.True(Near(saved.GetPixel(100, 100), Pattern(100 - 32, 100), 20));
            }
            main.Dispose();
        }

        [Fact]
        public void SaveWritesTheActiveFrameAndUndoWritesItsUntouchedCopy()
        {
            CineFrameCleaner main = ContinueOnFrame3();
            File.Delete(FramePath(3));
            // The file was deleted just before, so its existence afterwards shows that the save
            // wrote it anew.
            Click(main, "BtnSave");
            Assert.True(File.Exists(FramePath(3)));
            Assert.Equal(CineFrameCleaner.theConstants.GetM(8) + FramePath(3), main.TBXMessages.Text);
            // As the code does it: the untouched copy goes over the preceding file, then it steps back.
            Click(main, "BTNUndo");
            // Pattern(100 - 24) is frame 3's content; frame 2's own would be Pattern(100 - 16).
            using (Bitmap saved = new Bitmap(FramePath(2)))
            {
                Assert.True(Near(saved.GetPixel(100, 100), Pattern(100 - 24, 100), 20));
            }
            Assert.Equal(FramePath(2), main.activeFrame.actFrameURL);
            main.Dispose();
        }

        [Fact]
        public void TemplatePositionIsPlacedOnTheHalfSizeFrameAndRematched()
        {
            CineFrameCleaner main = ContinueOnFrame3();
            string hint = null;
            // The dialog is modal, so its checks run in WithDialog's timer callback while the
            // click is still blocked.
            WithDialog(() => Click(main, "BTNChangeTemplate"), dialog =>
            {
                Control pane = (Control)Get(dialog, "PBXFrame");
                // (5, 5) on the half-size image is (10, 10) in the frame. An 80x60 template
                // centred there would start at (-30, -20). This click sets no template and leaves
                // Apply disabled.
                Call(pane, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                hint = Text(dialog, "LBLHint");
                Assert.Equal(Rectangle.Empty, main.templateRectO);
                Assert.False(((Button)Get(dialog, "BTNApply")).Enabled);
                Call(pane, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
                Assert.True(((Button)Get(dialog, "BTNApply")).Enabled);
                Click(dialog, "BTNApply");
            });
            Assert.Equal(CineFrameCleaner.theConstants.GetM(26), hint);
            // (100, 100) on the half-size image is (200, 200) in the frame. The 80x60 template
            // centred there starts at 200 - 40 = 160 and 200 - 30 = 170.
            Assert.Equal(new Rectangle(160, 170, 80, 60), main.templateRectO);
            // In frame 2 the same content lies 8 pixels to the left, at 152, which gives the shift
            // 8.
            Assert.Equal(new Rectangle(152, 170, 80, 60), main.bestFitRectO);
            Assert.Equal("8", Text(main, "TBxShiftXfull"));
            Click(main, "BTNoldTempl");
            // (280, 210, 80, 60) is the 80x60 rectangle centred on the 640x480 frame: 320 - 40 and
            // 240 - 30.
            Assert.Equal(new Rectangle(280, 210, 80, 60), main.templateRectO);
            main.Dispose();
        }

        [Fact]
        public void ColourSourceSwitchRematchesAgainstTheOtherNeighbour()
        {
            CineFrameCleaner main = ContinueOnFrame3();
            // Each click toggles the colour source between P and F. The template is matched again
            // against that neighbour, which flips the sign of the shift.
            Click(main, "CBXSwitchSrcImg");
            Assert.Equal("F", main.colorSourceImg);
            Assert.Equal("-8", Text(main, "TBxShiftXfull"));
            Click(main, "CBXSwitchSrcImg");
            Assert.Equal("P", main.colorSourceImg);
            Assert.Equal("8", Text(main, "TBxShiftXfull"));
            main.Dispose();
        }

        [Fact]
        public void SimilarityLimitStepsBetween085And0999()
        {
            // The steps are the same on a machine with a decimal comma.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE writes decimals with a comma, but the asserted text keeps the point.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                CineFrameCleaner main = NewMain();
                // Minus ends at 0.850, the lower end of the range, and plus then adds 0.010.
                Click(main, "BTNMinus");
                Assert.Equal("0.850", Text(main, "TBXActSensLow"));
                Click(main, "BTNPlus");
                Assert.Equal("0.860", Text(main, "TBXActSensLow"));
                SetText(main, "TBXActSensLow", "0.990");
                // 0.990 + 0.010 would be 1.000, but the value stops at 0.999. A further plus
                // leaves it there, both in the text and in templSensLD.
                Click(main, "BTNPlus");
                Assert.Equal("0.999", Text(main, "TBXActSensLow"));
                Click(main, "BTNPlus");
                Assert.Equal("0.999", Text(main, "TBXActSensLow"));
                Assert.Equal(0.999, main.templSensLD);
                main.Dispose();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void SettingsFieldsAreCheckedAndStored()
        {
            CineFrameCleaner main = NewMain();
            INITValues ini = CineFrameCleaner.theINITValues;
            Control quality = (Control)Get(main, "TBxJPGQual");
            quality.Text = "abc";
            // This field is checked on OnLeave. Text that is not a number gives GetM(20).
            Call(quality, "OnLeave", EventArgs.Empty);
            Assert.Equal(CineFrameCleaner.theConstants.GetM(20), main.TBXMessages.Text);
            quality.Text = "50";
            Call(quality, "OnLeave", EventArgs.Empty);
            // 50 is refused with GetM(10) and the field is set back to 80. 95 is accepted, kept as
            // a long in jpgQuality and written to the INI values.
            Assert.Equal(CineFrameCleaner.theConstants.GetM(10), main.TBXMessages.Text);
            Assert.Equal("80", quality.Text);
            quality.Text = "95";
            Call(quality, "OnLeave", EventArgs.Empty);
            Assert.Equal(95L, main.jpgQuality);
            Assert.Equal("95", ini.GetINIParmS("jpgQuality"));

            // These fields are checked as soon as their text is set, with no OnLeave needed.
            SetText(main, "TBXMaxCollDiff", "abc");
            Assert.Equal(CineFrameCleaner.theConstants.GetM(20), main.TBXMessages.Text);
            // After the bad input, maxColDiffI keeps its value 4.
            Assert.Equal(4, main.maxColDiffI);
            SetText(main, "TBXMaxCollDiff", "70");
            // 70 is above the limit. It gives GetM(39), the field shows 60, and maxColD=60 is
            // already in INIFile.txt on disk.
            Assert.Equal(CineFrameCleaner.theConstants.GetM(39), main.TBXMessages.Text);
            Assert.Equal("60", Text(main, "TBXMaxCollDiff"));
            Assert.Contains("maxColD=60;", File.ReadAllText(Path.Combine(dir, "INIFile.txt")));

            SetText(main, "TBXMinBright", "abc");
            Assert.Equal(CineFrameCleaner.theConstants.GetM(20), main.TBXMessages.Text);
            // Bad input in this field puts 255 into both the field and the file.
            Assert.Equal("255", Text(main, "TBXMinBright"));
            Assert.Contains("minBright=255;", File.ReadAllText(Path.Combine(dir, "INIFile.txt")));
            main.Dispose();
        }

        [Fact]
        public void AdjacentUrlCountsTheSixDigitsUpAndDown()
        {
            CineFrameCleaner main = NewMain();
            string frames = Path.Combine("film", "IT73", "FRAMES", "0") + Path.DirectorySeparatorChar;
            // Stepping changes the number at the end of the name and keeps its zero padding: 9 + 1
            // = 10, 9 - 1 = 8.
            Assert.Equal(frames + "IT730000010.JPG", main.AdjacentURL(frames + "IT730000009.JPG", 1));
            Assert.Equal(frames + "IT730000008.JPG", main.AdjacentURL(frames + "IT730000009.JPG", -1));
            // Stepping back from ...000 gives ...001 and disables the preceding-frame button. A
            // name with no digits after IT73 gives an empty string.
            Assert.Equal(frames + "IT730000001.JPG", main.AdjacentURL(frames + "IT730000000.JPG", -1));
            Assert.False(((Button)Get(main, "BTNPreceedingFrame")).Enabled);
            Assert.Equal("", main.AdjacentURL(frames + "IT73.JPG", 1));
            main.Dispose();
        }
    }
}
