/*
 * Keeps a history list in a hidden text file, History.txt, in the application's startup folder.
 * One method reads every line, one appends a line, and one deletes the file together with a QR
 * folder beside it. The reader and writer clear the file's Hidden attribute before opening it and
 * set it hidden again once the stream is done. Reading a missing file creates it empty and hidden.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DownloadMP3YoutubeNEW
{
    internal class FileFactory
    {
        public static List<string> DocFile()
        {
            var historyFile = new FileInfo(Application.StartupPath + "\\History.txt");
            if (historyFile.Exists)
            {
                historyFile.Attributes = FileAttributes.Normal;

                // An empty file returns null, the same as a missing file, so callers must check
                // for null rather than for an empty list.
                if (historyFile.Length <= 0)
                {
                    return null;
                }

                var lines = new List<string>();
                using (var fStream = new FileStream(Application.StartupPath + "\\History.txt", FileMode.Open,
                    FileAccess.Read))
                {
                    using (var srFile = new StreamReader(fStream))
                    {
                        var line = srFile.ReadLine();
                        while (line != null)
                        {
                            lines.Add(line);
                            line = srFile.ReadLine();
                        }

                        srFile.Close();
                        historyFile.Attributes = FileAttributes.Hidden;
                    }

                    fStream.Close();
                }

                return lines;
            }
            historyFile.Create().Close();
            // Refresh makes the FileInfo see the newly created file before its attributes are set.
            historyFile.Refresh();
            historyFile.Attributes = FileAttributes.Hidden;
            // Null here means no history yet; a later read of the new empty file also returns null
            // through the length check.
            return null;
        }

        public static void GhiFile(string str)
        {
            var historyFile = new FileInfo(Application.StartupPath + "\\History.txt");
            if (historyFile.Exists)
            {
                historyFile.Attributes = FileAttributes.Normal;
                // Append places str after the existing lines as a new line.
                using (var fStream = new FileStream(Application.StartupPath + "\\History.txt", FileMode.Append,
                    FileAccess.Write))
                {
                    using (var sw = new StreamWriter(fStream))
                    {
                        sw.WriteLine(str);
                        sw.Close();
                        historyFile.Attributes = FileAttributes.Hidden;
                    }

                    fStream.Close();
                }
            }
            else
            {
                historyFile.Create().Close();
                historyFile.Refresh();
                historyFile.Attributes = FileAttributes.Normal;
                // The file was just created empty, so Open starts writing at its beginning, giving
                // the same result as appending.
                using (var fStream = new FileStream(Application.StartupPath + "\\History.txt", FileMode.Open,
                    FileAccess.Write))
                {
                    using (var sw = new StreamWriter(fStream))
                    {
                        sw.WriteLine(str);
                        sw.Close();
                        historyFile.Attributes = FileAttributes.Hidden;
                    }

                    fStream.Close();
                }
            }
        }

        /// <summary>
        /// Returns true only when History.txt existed and was deleted; the QR folder is deleted
        /// recursively only in that case, and errors from either delete reach the caller.
        /// </summary>
        public static bool XoaTep()
        {
            try
            {
                var historyFile = new FileInfo(Application.StartupPath + "\\History.txt");
                if (historyFile.Exists)
                {
                    historyFile.Delete();
                    var qrFolder = new DirectoryInfo(Application.StartupPath + "\\QR");
                    if (qrFolder.Exists)
                    {
                        qrFolder.Delete(true);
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
