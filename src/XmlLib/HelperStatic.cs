/*
 * Static helpers for file existence checks, checksum validation with error message boxes, saving
 * and restoring UI layout as space-separated number strings, and opening the application's
 * registry key. Each Get method pairs with a Set method: GetLVColWidths yields "w1 w2 ..." and
 * GetWindowLocation or GetWindowSize yields two numbers, which the matching Set methods parse
 * back. The column width methods swallow parse errors, while the window methods let int.Parse
 * exceptions reach the caller.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
namespace XmlLib
{
    public class HelperStatic
    {
        /// <summary>
        /// Exception falls File nicht vorhanden
        /// </summary>
        /// <param name="sFilename"></param>
        public static void CheckExisting(string sFilename)
        {
            // FileInfo.Exists is false for a directory path too, so a directory name also throws
            // here.
            var fileInfo = new FileInfo(sFilename);
            if (!fileInfo.Exists)
            {
                throw new Exception("file " + sFilename + " does not exist");
            }
        }

        /// <summary>
        /// Prüft, ob die Datei existiert
        /// </summary>
        /// <param name="sFilename"></param>
        public static bool IsExisting(string sFilename)
        {
            var fileInfo = new FileInfo(sFilename);
            if (fileInfo.Exists)
            {
                return true;
            }
            return false;
        }

        public static bool CheckFileChecksum(string sFileName)
        {
            // Shows boxes for both a missing file and a checksum mismatch.
            return CheckFileChecksum(sFileName, true, true);
        }

        /// <summary>
        /// Test checksum of a file
        /// 
        /// Warns if file not exist and/or checksum is wrong
        /// 
        /// Attention
        /// 
        /// Checksum algorithm must match!
        /// 
        /// </summary>
        public static bool CheckFileChecksum(string sFileName, bool bShowErrorBoxMissingFile, bool bShowErrorChecksum)
        {
            if (!File.Exists(sFileName))
            {
                if (bShowErrorBoxMissingFile)
                {
                    MessageBox.Show("Datei nicht gefunden / File missing" + Environment.NewLine + sFileName,
                                    "Fehler / Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
                return false;
            }
            // This flag decides whether the checksum is validated at all, not only whether a box
            // is shown; when false, an existing file counts as valid.
            if (!bShowErrorChecksum)
            {
                return true;
            }
            uint uiChecksum = 0, uiCalculated = 0;
            // Once validation runs, the missing-checksum box is shown without any further flag
            // check.
            if (!FileChecksum.Checksum.ReadChecksum(sFileName, ref uiChecksum))
            {
                MessageBox.Show("Checksumme nicht gefunden / Missing checksum in file" + Environment.NewLine + sFileName,
                                "Fehler / Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }
            // The stored value read above is compared with the value calculated here; any
            // difference is a failure.
            FileChecksum.Checksum.CalculateChecksum(sFileName, ref uiCalculated, FileChecksum.HashOptions.FileWithChecksum);
            if (uiChecksum != uiCalculated)
            {
                MessageBox.Show("Checksummen Fehler in Datei / Checksum error in file" + Environment.NewLine + sFileName,
                                "Fehler / Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Three columns of widths 60, 120 and 80 give "60 120 80"; an exception returns whatever
        /// was built so far.
        /// </summary>
        public static string GetLVColWidths(ListView oLv)
        {
            var s = "";
            try
            {
                for (int i = 0; i != oLv.Columns.Count; i++)
                {
                    if (i > 0)
                        s += " ";
                    ColumnHeader c = oLv.Columns[i];
                    s += c.Width.ToString();
                }
            }
            catch (Exception)
            {
            }
            return s;
        }
        public static void SetLVColWidths(ListView oLv, string sValues)
        {
            try
            {
                char[] cs = {' '};
                string[] words = sValues.Split(cs);
                // Stops at the shorter of the word list and the column list; a non-numeric word
                // ends the loop, keeping the widths already set.
                for (int i = 0; i < words.Length && i < oLv.Columns.Count; i++)
                {
                    oLv.Columns[i].Width = int.Parse(words[i]);
                }
            }
            catch (Exception)
            {
            }
        }
        public static string GetWindowLocation(Form oForm)
        {
            return "" + oForm.Location.X + " " + oForm.Location.Y;
        }
        public static void SetWindowLocation(Form oForm, string sValues)
        {
            char[] cs = new char[] { ' ' };
            string[] words = sValues.Split(cs);
            // Needs at least two words; extra words are ignored, and one word or an empty string
            // leaves the location unchanged.
            if (words.Length > 1)
            {
                oForm.Location = new System.Drawing.Point(int.Parse(words[0]), int.Parse(words[1]));
            }
        }
        public static string GetWindowSize(Form oForm)
        {
            return "" + oForm.Size.Width + " " + oForm.Size.Height;
        }
        public static void SetWindowSize(Form oForm, string sValues)
        {
            char[] cs = new char[] { ' ' };
            string[] words = sValues.Split(cs);
            // Same rule as SetWindowLocation: width first, then height.
            if (words.Length > 1)
            {
                oForm.Size = new System.Drawing.Size(int.Parse(words[0]), int.Parse(words[1]));
            }
        }
        /// <summary>
        /// Opens the key under the current user and creates it if absent; a newly created key is
        /// returned writable whatever bWritable is.
        /// </summary>
        public static RegistryKey GetAppRegistryKey(bool bWritable)
        {
            var sRegKey = @"Software\Siemens AG\GenericPlugIn";
            sRegKey += "2010"; // beware if constant is not used, then every year a new key is created!
            RegistryKey oSiemens = Registry.CurrentUser.OpenSubKey(sRegKey, bWritable);
            if (oSiemens == null)
            {
                return Registry.CurrentUser.CreateSubKey(sRegKey);
            }

            return oSiemens;
        }
    }
}
