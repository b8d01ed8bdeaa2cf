using System;
using System.Windows.Forms;

namespace DownloadMP3YoutubeNEW
{
    internal static class Program
    {
        /// <summary>
        /// Windows Forms and the clipboard need a single-threaded apartment.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
