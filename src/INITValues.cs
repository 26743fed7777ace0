/*
 * Keeps program settings as one string of "key=value;" entries, read from INIFile.txt in the
 * current directory or written there on first construction. Getters find a key's first occurrence
 * in the string, take the text between the next "=" and ";", and convert it to int, decimal or
 * bool. Setters append a new entry or replace a value in place. Changes stay in memory until
 * SaveINIParms writes the trimmed string over the file, so callers must save after setting.
 */
using CineFrameCleaner;
using System;
using System.IO;
using System.Windows.Forms;

namespace CineFrameCleaner
{
    public class INITValues
    {
        public string installationDir;
        public string iniParmPath;
        public string bSl = CineFrameCleaner.bSl;
        public string theParmString = "";
        public MessageBoxIcon theIcon = MessageBoxIcon.Asterisk;

        public INITValues()
        {
            installationDir = Environment.CurrentDirectory;

            // If the current directory comes back blank, the root of drive C is used, so the
            // settings path is still built.
            if (installationDir.Trim().Length == 0)
            {
                installationDir = "C:" + bSl;
            }

            iniParmPath = installationDir + bSl + "INIFile.txt";

            // A new file holds only the workDir entry; an existing file's whole text becomes the
            // settings string.
            if(!File.Exists(iniParmPath))
            {
                CreateINIFile(iniParmPath);
            }
            else
            {
                ReadINIParms(iniParmPath);
            }

        }

        public void CreateINIFile(string aIniParmPath)
        {
            // The writer opens in append mode, so any text already in the file stays and the entry
            // is added after it.
            StreamWriter STWT = new StreamWriter(iniParmPath, true);

            SetINIParmS("workDir", installationDir);

            STWT.Write(theParmString);
            STWT.Flush();
            STWT.Close();

        }

        public void ReadINIParms(string aIniParmPath)
        {
            if (File.Exists(aIniParmPath) == false)
            {
                SetINIParmS("version", CineFrameCleaner.theVersion);

                SaveINIParms();
                return;
            }

            StreamReader STRD = new StreamReader(aIniParmPath);

            theParmString = STRD.ReadToEnd();
            STRD.Close();
        }

        //save theParmString
        public void SaveINIParms()
        {
            // The default writer mode overwrites, so the file ends up holding exactly the trimmed
            // settings string.
            StreamWriter STWT = new StreamWriter(iniParmPath);

            STWT.Write(theParmString.Trim());
            STWT.Flush();
            STWT.Close();
        }

        public void ShowINIParms()
        {
            MessageBox.Show(GetINIParmString(), CineFrameCleaner.theConstants.GetM(4), MessageBoxButtons.OK, theIcon);
        }

        public string GetINIParmString()
        {
            return theParmString;
        }

        public int GetINIParmI(string key)
        {
            int returnInt = 0;
            string mString = "0";

            mString = GetINIParmS(key.Trim());

            // A missing key gives 0; a value that is not an integer makes Convert.ToInt32 throw.
            if (mString.Length < 1)
            {
                mString = "0";
                returnInt = 0;
            }
            else
            {
                returnInt = Convert.ToInt32(mString);
            }

            return returnInt;
        }

        public decimal GetINIParmD(string key)
        {
            decimal returnDecimal;
            returnDecimal = 0;
            string mString = GetINIParmS(key).Trim();

            // A missing key gives 0; a value is parsed with the culture in CineFrameCleaner.invC.
            if (mString.Length > 0)
            {
                returnDecimal = Convert.ToDecimal(mString, CineFrameCleaner.invC);
            }

            return returnDecimal;
        }

        public bool GetINIParmB(string key)
        {
            bool returnBool = false;
            string mString = GetINIParmS(key).ToLower();

            // A missing key counts as true, as does any value that contains "true".
            if (mString.Contains("true") || mString.Length < 1)
            {
                returnBool = true;
            }
            else
            {
                returnBool = false;
            }

            return returnBool;
        }

        public string GetINIParmS(string key)
        {
            string returnString;

            int iStart, iEnd, iLength;

            // IndexOf matches the first occurrence anywhere in the string, so text inside an
            // earlier key or value matches too.
            int iKey = theParmString.IndexOf(key);

            if (iKey < 0)
            {
                returnString = "";
                return returnString;
            }

            // For "a=9; b=7;" and key "b": iKey is 5, iStart 7, iEnd 8, so the result is "7".
            iStart = theParmString.IndexOf("=", iKey) + 1;
            iEnd = theParmString.IndexOf(";", iStart);

            iLength = iEnd - iStart;

            returnString = theParmString.Substring(iStart, iLength);

            returnString = returnString.Trim();

            return returnString;

        }

        public void RemoveParm(string key)
        {
            string startSt, endSt;
            int End;

            int iKey = theParmString.IndexOf(key);

            if (iKey < 0)
            {
                return;
            }

            
            End = theParmString.IndexOf(';', iKey);

            // Cutting at iKey - 1 also drops the space before the entry; "a=9; b=7;" without "b"
            // gives "a=9;".
            startSt = theParmString.Substring(0, Math.Max(0, iKey - 1));
            endSt = theParmString.Substring(End + 1);

            theParmString = startSt + endSt;

            return;

        }

        public void SetINIParmI(string key, int aValue)
        {
            string saValue = Convert.ToString(aValue).Trim();

            SetINIParmS(key, saValue);
            return;
        }

        public void SetINIParmB(string key, bool aValue)
        {
            // Lower-case text is stored as "true" or "false", which is the form GetINIParmB looks
            // for.
            string aS = aValue.ToString().ToLower();

            SetINIParmS(key, aS);
            return;
        }

        public void SetINIParmS(string key, string aValue)
        {

            string startSt, endSt, tempSt;
            int Start, End;

            int iKey = theParmString.IndexOf(key);

            if (iKey < 0)
            {
                // Starting from "", setting "a" to "5" gives " a=5; ", which the final Trim turns
                // into "a=5;".
                tempSt = " " + key + "=" + aValue.Trim() + "; ";
                theParmString = theParmString + tempSt;
               
            }
            else
            {
                Start = theParmString.IndexOf("=", iKey);//start of replaced
                End = theParmString.IndexOf(";", Start);// end of replaced
                tempSt = aValue.Trim();
                // startSt keeps the "=" and endSt starts at the ";", so only the old value is
                // replaced: "a" set to "9" turns "a=5; b=7;" into "a=9; b=7;".
                startSt = theParmString.Substring(0, Start + 1);
                endSt = theParmString.Substring(End);
                theParmString = startSt + tempSt + endSt;
            }


            // The trim drops the spaces that new entries add at both ends of the string.
            theParmString = theParmString.Trim();

            return;
        }

    }
}
