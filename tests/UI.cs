using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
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

        public static void Select(frmMain form, int row)
        {
            var list = Get<ListView>(form, "lvHistory");
            list.SelectedItems.Clear();
            list.Items[row].Selected = true;
        }

        public static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in All(child)) yield return inner;
            }
        }

        public static void Click(frmMain form, string item) => Get<ToolStripItem>(form, item).PerformClick();

        /// <summary>Pumps the form's messages until done() holds, for at most a minute. Gives what
        /// the message boxes shown meanwhile said, or null.</summary>
        public static string WaitFor(Func<bool> done)
        {
            var end = DateTime.Now.AddMinutes(1);
            string seen = Message(() =>
            {
                while (!done() && DateTime.Now < end)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
            });
            if (!done()) throw new TimeoutException(seen);
            return seen;
        }

        /// <summary>Pastes the link, picks the quality and presses Get until the status says success.</summary>
        public static void Get(frmMain form, string link, string quality)
        {
            Get<TextBox>(form, "txtLinkYoutube").Text = link;
            Get<RadioButton>(form, quality).Checked = true;
            Get<Button>(form, "btnGet").PerformClick();
            Assert.Null(WaitFor(() => Get<Label>(form, "lblTrangThai1").Text == "Thành công"));
        }

        /// <summary>The file the converter site gives for the browser's current conversion.</summary>
        public static string Converted(frmMain form)
        {
            var chrome = Get<OpenQA.Selenium.Chrome.ChromeDriver>(form, "chrome");
            using (var web = new WebClient { Encoding = System.Text.Encoding.UTF8 })
                return web.DownloadString(chrome.FindElementById("downloadq").GetAttribute("href")).Trim();
        }

        /// <summary>Presses Download, saves to the path in the save dialog named after the title and
        /// waits for the message that ends the download. Gives "saved" and that message.</summary>
        public static string Download(frmMain form, string path)
        {
            bool told = false;
            return WhileModal(() =>
            {
                Get<Button>(form, "btnDownload").PerformClick();
                WaitFor(() => told);
            }, dialog =>
            {
                if (dialog.GetType().Name == "MessageBoxForm")
                {
                    told = true;
                    return MessageText(dialog);
                }
                var name = All(dialog).OfType<ComboBox>().FirstOrDefault(box => box.Text == "abc123");
                if (name == null) return null;
                name.Text = path;
                dialog.AcceptButton.PerformClick();
                return "saved";
            });
        }

        private static bool watching;

        /// <summary>Runs the action; each modal window it opens is read, then closed. A read that
        /// gives null is tried again at the next tick.</summary>
        public static string WhileModal(Action action, Func<Form, string> read)
        {
            // Inside another WhileModal, that one reads the windows.
            if (watching)
            {
                action();
                return null;
            }
            watching = true;
            string seen = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (!open.Modal) continue;
                    string text = read(open);
                    if (text == null) return;
                    seen = seen == null ? text : seen + "\n" + text;
                    if (open.DialogResult == DialogResult.None) open.Close();
                    return;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
                watching = false;
            }
            return seen;
        }

        /// <summary>The texts of the message boxes the action shows, or null when it shows none.</summary>
        public static string Message(Action action) => WhileModal(action, MessageText);

        /// <summary>What a message box says (Mono's message box form).</summary>
        public static string MessageText(Form box) => Get<string>(box, "msgbox_text");
    }
}
