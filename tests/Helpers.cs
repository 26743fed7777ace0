/*
 * Base class for the UI tests. Each test gets a fresh temporary folder as both working and install
 * folder, and Dispose removes it again. The helpers reach the program's private fields, protected
 * event methods and modal dialogs through reflection and a timer. MakeFrames writes a short film
 * of JPEG frames built from Pattern, a block hash, so a test can compute the expected colour of
 * any frame pixel and compare it with Near.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

// The program keeps its state in statics (actInstance, theConstants, theINITValues).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CineFrameCleaner.Tests
{
    /// <summary>
    /// Each test runs in its own temporary working folder, the program's install folder.
    /// </summary>
    public abstract class FrameCleanerTest : IDisposable
    {
        protected readonly string dir;
        private readonly string oldDir;
        /// <summary>
        /// All lets Get and Call reach private, protected and static members as well as public
        /// ones.
        /// </summary>
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        protected FrameCleanerTest()
        {
            oldDir = Environment.CurrentDirectory;
            // A GUID name keeps the folders of separate tests apart.
            dir = Path.Combine(Path.GetTempPath(), "fct" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
        }

        public void Dispose()
        {
            // The working folder is process-wide, so it is restored first. The folder is then
            // deleted recursively with everything the test wrote.
            Environment.CurrentDirectory = oldDir;
            Directory.Delete(dir, true);
        }

        protected CineFrameCleaner NewMain(string lang = "EN")
        {
            return new CineFrameCleaner(lang, dir);
        }

        protected static object Get(object o, string name)
        {
            // GetField searches the object's runtime type. A name it does not find gives null, and
            // the GetValue call then throws NullReferenceException.
            return o.GetType().GetField(name, All).GetValue(o);
        }

        protected static object Call(object o, string name, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(name, All).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the exception the invoked method raised, so failures show it instead of
                // the reflection wrapper.
                throw e.InnerException;
            }
        }

        protected static string Text(object o, string name)
        {
            object c = Get(o, name);
            // Menu items derive from ToolStripItem, not Control, so each kind needs its own cast.
            return c is ToolStripItem ? ((ToolStripItem)c).Text : ((Control)c).Text;
        }

        protected static void SetText(object o, string name, string text)
        {
            ((Control)Get(o, name)).Text = text;
        }

        /// <summary>Clicks a menu item or control of a form through its event wiring.</summary>
        protected static void Click(object o, string name)
        {
            object c = Get(o, name);
            // PerformClick raises the menu item's Click. For a control, the protected OnClick
            // raises Click without the window being shown.
            if (c is ToolStripItem) ((ToolStripItem)c).PerformClick();
            else Call(c, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Runs action while a timer answers the first modal dialog it finds with onDialog.
        /// </summary>
        protected static void WithDialog(Action action, Action<Form> onDialog)
        {
            // This is the Windows Forms timer. Its Tick runs on the UI thread from the message
            // loop, including the loop ShowDialog runs, so it fires while action is blocked inside
            // the dialog.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal)
                    {
                        timer.Stop();
                        // The timer stops before onDialog runs, so only the first modal form found
                        // is handled. onDialog has to close that form, for example by setting
                        // DialogResult, or action never returns.
                        onDialog(f);
                        return;
                    }
                }
            };
            timer.Start();
            // If action opens no modal form, the timer is stopped here.
            try { action(); } finally { timer.Stop(); }
        }

        /// <summary>
        /// Frames film/IT73/FRAMES/0/IT730000001.JPG .. IT73000000&lt;count&gt;.JPG, 640x480: 8x8
        /// blocks whose content moves 8 pixels right per frame, and a dark 6x6 speck at x 300..305,
        /// y 200..205 of frame 3.
        /// </summary>
        protected string MakeFrames(int count = 5)
        {
            string folder = Path.Combine(dir, "film", "IT73", "FRAMES", "0");
            Directory.CreateDirectory(folder);
            for (int n = 1; n <= count; n++)
            {
                // 3 bytes per pixel, stored in the B, G, R order that Format24bppRgb uses in
                // memory.
                byte[] px = new byte[640 * 480 * 3];
                for (int y = 0; y < 480; y++)
                    for (int x = 0; x < 640; x++)
                    {
                        Color c = (n == 3 && x >= 300 && x <= 305 && y >= 200 && y <= 205) ? Color.Black : Pattern(x - 8 * n, y);
                        int p = (y * 640 + x) * 3;
                        px[p] = c.B; px[p + 1] = c.G; px[p + 2] = c.R;
                    }
                Bitmap b = new Bitmap(640, 480, PixelFormat.Format24bppRgb);
                BitmapData d = b.LockBits(new Rectangle(0, 0, 640, 480), ImageLockMode.WriteOnly, b.PixelFormat);
                // Rows are copied one by one because d.Stride may differ from 640 * 3.
                for (int y = 0; y < 480; y++) Marshal.Copy(px, y * 640 * 3, d.Scan0 + y * d.Stride, 640 * 3);
                b.UnlockBits(d);
                EncoderParameters q = new EncoderParameters(1);
                q.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
                // Saved at JPEG quality 100 through the program's own encoder lookup.
                b.Save(FramePath(n), CineFrameCleaner.GetEncoder(ImageFormat.Jpeg), q);
                b.Dispose();
            }
            return folder;
        }

        protected string FramePath(int n)
        {
            // n is appended without padding: n = 3 gives IT730000003.JPG.
            return Path.Combine(dir, "film", "IT73", "FRAMES", "0", "IT73000000" + n + ".JPG");
        }

        /// <summary>The content of a frame at x, y before the frame's own shift.</summary>
        protected static Color Pattern(int x, int y)
        {
            // x >> 3 and y >> 3 are the 8x8 block indices. The shift rounds down for negative x
            // too, so a shifted x below 0 still falls into 8-wide blocks (-1 >> 3 = -1).
            int h = unchecked(((x >> 3) * 73856093) ^ ((y >> 3) * 19349663));
            // Each channel takes 7 bits of the hash, giving 40..167, so every pattern pixel stays
            // well away from the black speck.
            return Color.FromArgb(40 + (h & 0x7F), 40 + ((h >> 7) & 0x7F), 40 + ((h >> 14) & 0x7F));
        }

        protected static bool Near(Color a, Color b, int tolerance)
        {
            // Each channel on its own must lie within the tolerance.
            return Math.Abs(a.R - b.R) <= tolerance && Math.Abs(a.G - b.G) <= tolerance && Math.Abs(a.B - b.B) <= tolerance;
        }
    }
}
