using System;
using System.IO;

namespace Velderia
{
    public enum EnPath { Csvdata = 0 }

    /// <summary>
    /// Folder and string helpers.
    /// </summary>
    public static class ClsFiles
    {
        /// <summary>
        /// 0 (Csvdata) = the default log folder, 3 = the folder used when the chosen one cannot be
        /// written. The folder is created; no trailing separator.
        /// </summary>
        public static string CPath(int n)
        {
            Environment.SpecialFolder f = (n == 3) ? Environment.SpecialFolder.LocalApplicationData
                                                   : Environment.SpecialFolder.MyDocuments;
            string path = Path.Combine(Environment.GetFolderPath(f), "KSM");
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// The right-most n characters. Example: NRight("1234", 2) gives "34".
        /// </summary>
        public static string NRight(string s, int n)
        {
            return s.Length <= n ? s : s.Substring(s.Length - n);
        }
    }
}
