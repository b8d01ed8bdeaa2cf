#region

using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace DownloadMP3YoutubeNEW
{
    internal class FileFactory
    {
        public static List<string> DocFile()
        {
            var fileTemp = new FileInfo(Application.StartupPath + "\\History.txt");
            if (fileTemp.Exists)
            {
                // Clear the hidden flag before opening the file; the flag is set back only after a
                // successful read, so a failed read leaves the file visible.
                fileTemp.Attributes = FileAttributes.Normal;

                // An empty file gives null, not an empty list, so callers must handle null both
                // here and when the file is missing.
                if (fileTemp.Length <= 0)
                {
                    return null;
                }

                var strData = new List<string>();
                using (var fStream = new FileStream(Application.StartupPath + "\\History.txt", FileMode.Open,
                    FileAccess.Read))
                {
                    using (var srFile = new StreamReader(fStream))
                    {
                        var fileNext = srFile.ReadLine();
                        while (fileNext != null)
                        {
                            strData.Add(fileNext);
                            fileNext = srFile.ReadLine();
                        }

                        srFile.Close();
                        fileTemp.Attributes = FileAttributes.Hidden;
                    }

                    fStream.Close();
                }

                return strData;
            }
            // A missing history file is created empty and hidden, and the method still returns
            // null.
            fileTemp.Create().Close();
            fileTemp.Refresh();
            fileTemp.Attributes = FileAttributes.Hidden;
            return null;
        }

        /// <summary>
        /// Appends one line to the history file, creating it first if it does not exist.
        /// </summary>
        public static void GhiFile(string str)
        {
            var fileTemp = new FileInfo(Application.StartupPath + "\\History.txt");
            if (fileTemp.Exists)
            {
                // The attribute is set to Normal before writing, then back to Hidden after the
                // write.
                fileTemp.Attributes = FileAttributes.Normal;
                using (var fStream = new FileStream(Application.StartupPath + "\\History.txt", FileMode.Append,
                    FileAccess.Write))
                {
                    using (var sw = new StreamWriter(fStream))
                    {
                        sw.WriteLine(str);
                        sw.Close();
                        fileTemp.Attributes = FileAttributes.Hidden;
                    }

                    fStream.Close();
                }
            }
            else
            {
                fileTemp.Create().Close();
                fileTemp.Refresh();
                fileTemp.Attributes = FileAttributes.Normal;
                // The file was just created empty, so opening it at the start gives the same
                // result as appending.
                using (var fStream = new FileStream(Application.StartupPath + "\\History.txt", FileMode.Open,
                    FileAccess.Write))
                {
                    using (var sw = new StreamWriter(fStream))
                    {
                        sw.WriteLine(str);
                        sw.Close();
                        fileTemp.Attributes = FileAttributes.Hidden;
                    }

                    fStream.Close();
                }
            }
        }

        /// <summary>
        /// Returns false and leaves the QR folder alone when there is no history file; the QR
        /// folder is deleted recursively only when the history file exists.
        /// </summary>
        public static bool XoaTep()
        {
            try
            {
                var fileTemp = new FileInfo(Application.StartupPath + "\\History.txt");
                if (fileTemp.Exists)
                {
                    fileTemp.Delete();
                    var dicTemp = new DirectoryInfo(Application.StartupPath + "\\QR");
                    if (dicTemp.Exists)
                    {
                        dicTemp.Delete(true);
                    }

                    return true;
                }

                return false;
            }
            catch
            {
                throw;
            }
        }
    }
}
