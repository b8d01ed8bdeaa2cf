using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DownloadMP3YoutubeNEW;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DownloadMP3YoutubeNEW.Tests
{
    /// <summary>Opens frmMain as Program does and reaches its controls and dialogs.</summary>
    internal static class UI
    {
        public static readonly string History = Application.StartupPath + "\\History.txt";
        public static readonly string QRFolder = Application.StartupPath + "\\QR";

        public static void Reset(params string[] lines)
        {
            if (File.Exists(History)) File.Delete(History);
            if (Directory.Exists(QRFolder)) Directory.Delete(QRFolder, true);
            if (lines.Length > 0) File.WriteAllLines(History, lines);
        }

        public static frmMain Open()
        {
            var form = new frmMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object owner, string field) =>
            (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        public static void Select(frmMain form, int row) => Get<ListView>(form, "lvHistory").Items[row].Selected = true;

        public static void Click(frmMain form, string item) => Get<ToolStripItem>(form, item).PerformClick();

        /// <summary>Runs the action; each modal window it opens is read, then closed.</summary>
        public static string WhileModal(Action action, Func<Form, string> read)
        {
            string seen = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (!open.Modal) continue;
                    seen = seen == null ? read(open) : seen + "\n" + read(open);
                    open.Close();
                    return;
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return seen;
        }

        /// <summary>The texts of the message boxes the action shows, or null when it shows none.</summary>
        public static string Message(Action action) =>
            WhileModal(action, box => Get<string>(box, "msgbox_text"));
    }
}
