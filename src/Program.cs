using System;
using System.Windows.Forms;

namespace CineFrameCleaner
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] parms)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string theLanguage = "EN"; string theImageFolder = "C://";

            if (parms.Length < 1) { parms = new string[] { theLanguage, theImageFolder };       }
            else if (parms.Length < 2) { parms = new string[] { parms[0], theImageFolder }; }
            // Only a two-character code equal to DE or EN in any letter case is kept, as typed, so
            // "de" is passed on in lower case. Anything else, such as "GER", becomes EN.
            if (parms[0].Length == 2) { if (parms[0].ToUpper() == "DE" || parms[0].ToUpper() == "EN") { theLanguage = parms[0].Trim(' '); } else { theLanguage = "EN"; } } else { theLanguage = "EN"; }
            if (parms[1].Length < 1) { parms[1] = " "; theImageFolder = " "; } else { theImageFolder = parms[1].Trim(' '); }

            Application.Run(new CineFrameCleaner(theLanguage, theImageFolder)); // Commandline Arguments (not clickonce command-line arguments) not available for CLICKONCE
        }
    }
}
