using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using OpenQA.Selenium.Chrome;
using Xunit;

namespace DownloadMP3YoutubeNEW.Tests
{
    /// <summary>Tests that go through the converter site; run them under stubs/with-stubs.</summary>
    public class ConverterTests : IDisposable
    {
        private const string Link = "https://www.youtube.com/watch?v=abc123";
        private readonly frmMain form;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts from reset state and a
        /// fresh form.
        /// </summary>
        public ConverterTests()
        {
            UI.Reset();
            form = UI.Open();
        }

        public void Dispose() => form.Close();

        [Fact]
        public void GetConvertsAtTheChosenQualityAndReusesTheBrowser()
        {
            UI.Get(form, Link, "rad192KBPS");
            Assert.Equal(100, UI.Get<ProgressBar>(form, "progressBarCover").Value);
            Assert.True(UI.Get<Button>(form, "btnDownload").Enabled);
            Assert.Equal("mp3 192 kbps of " + Link + ", time none", UI.Converted(form));
            // Kept so the second Get can be checked to reuse this browser rather than start
            // another.
            var browser = UI.Get<ChromeDriver>(form, "chrome");

            UI.Get(form, Link, "rad320KBPS");
            Assert.Same(browser, UI.Get<ChromeDriver>(form, "chrome"));
            Assert.Equal("mp3 320 kbps of " + Link + ", time none", UI.Converted(form));
        }

        [Fact]
        public void GetWithAnEmptyLinkDoesNothing()
        {
            UI.Get<Button>(form, "btnGet").PerformClick();
            // Lets the queued click handling run before the asserts; a null browser shows none was
            // started.
            Application.DoEvents();
            Assert.Null(UI.Get<ChromeDriver>(form, "chrome"));
            Assert.Equal("", UI.Get<Label>(form, "lblTrangThai1").Text);
        }

        [Fact]
        public void GetWithTimeRangeSendsStartAndEnd()
        {
            UI.Get<CheckBox>(form, "chkThoiGian").Checked = true;
            Assert.True(UI.Get<Panel>(form, "pnTime").Enabled);
            // The mask fills digits into hh:mm:ss, so 000010 becomes 00:00:10 and 000130 becomes
            // 00:01:30.
            UI.Get<MaskedTextBox>(form, "mtxtThoiGianTu").Text = "000010";
            UI.Get<MaskedTextBox>(form, "mtxtThoiGianDen").Text = "000130";
            UI.Get(form, Link, "rad128KBPS");
            Assert.Equal("mp3 128 kbps of " + Link + ", time 00:00:10-00:01:30", UI.Converted(form));
        }

        [Fact]
        public void GetWithQRSavesAndShowsTheSitesPicture()
        {
            UI.Get<CheckBox>(form, "chkSuDungMaQR").Checked = true;
            Assert.True(UI.Get<Label>(form, "lblNote").Visible);
            UI.Get(form, Link, "rad256KBPS");
            // The picture is named after the video id in the link, abc123.
            string picture = UI.QRFolder + "\\abc123.png";
            using (var saved = new Bitmap(picture)) Assert.Equal(new Size(105, 105), saved.Size);
            var shown = UI.Get<PictureBox>(form, "picQR");
            Assert.Equal(picture, shown.ImageLocation);
            Assert.Equal(new Size(105, 105), shown.Image.Size);
        }

        [Fact]
        public void DownloadSavesTheFileAndAddsAHistoryRow()
        {
            UI.Get(form, Link, "rad192KBPS");
            string path = Path.Combine(Path.GetTempPath(), "abc123-saved.mp3");
            // Removed first so a file left by an earlier run can't make the save look done.
            File.Delete(path);
            // The success message shows the file name upper-cased.
            Assert.Equal("saved\nTải thành công ABC123-SAVED.MP3", UI.Download(form, path));
            Assert.Equal("mp3 192 kbps of " + Link + ", time none", File.ReadAllText(path).Trim());
            Assert.Equal("abc123-saved.mp3|" + Link + "|" + path, File.ReadAllLines(UI.History).Single());
            Assert.Single(UI.Get<ListView>(form, "lvHistory").Items);

            // A download that fails says so and adds no row.
            string failed = UI.Download(form, "/proc/abc123.mp3");
            Assert.StartsWith("saved\n", failed);
            Assert.DoesNotContain("Tải thành công", failed);
            Assert.Single(File.ReadAllLines(UI.History));
        }

        [Fact]
        public void DownloadWithIDMHandsTheLinkToIDMan()
        {
            // with-stubs puts the IDMan.exe stand-in where Mono starts it; Directory.Exists looks
            // for the install folder under its literal name in the current folder.
            const string Install = "C:\\Program Files\\Internet Download Manager";
            Directory.CreateDirectory(Install);
            File.Delete("abc123.mp3");
            UI.Get(form, Link, "rad128KBPS");
            // A file saved earlier with Download is not this row's path.
            string earlier = Path.Combine(Path.GetTempPath(), "abc123-earlier.mp3");
            File.Delete(earlier);
            UI.Download(form, earlier);
            UI.Get<ToolStripItem>(form, "btniDownloadIDM").PerformClick();
            Assert.Null(UI.WaitFor(() => File.Exists("abc123.mp3") && new FileInfo("abc123.mp3").Length > 0));
            Assert.Equal("mp3 128 kbps of " + Link + ", time none", File.ReadAllText("abc123.mp3").Trim());
            // Row 1 comes after the earlier Download's row and holds the name without its
            // extension and an empty path.
            Assert.Equal("abc123|" + Link + "|", File.ReadAllLines(UI.History)[1]);
            Assert.Equal(2, UI.Get<ListView>(form, "lvHistory").Items.Count);
            File.Delete("abc123.mp3");
            File.Delete(earlier);
            // The install folder sits in the current folder, so later tests would see it if it
            // were left.
            Directory.Delete(Install);
        }

        [Fact]
        public void ErrorsWhileGettingLetGetBeUsedAgain()
        {
            var get = UI.Get<Button>(form, "btnGet");
            var timer = UI.Get<Timer>(form, "timerCheck");
            // A title that can't be a file name: the QR picture can't be saved under it.
            UI.Get<CheckBox>(form, "chkSuDungMaQR").Checked = true;
            UI.Get<TextBox>(form, "txtLinkYoutube").Text = "https://www.youtube.com/watch?v=AC/DC";
            get.PerformClick();
            // Get must come back enabled, with the polling timer stopped, after the failure.
            Assert.NotNull(UI.WaitFor(() => get.Enabled && !timer.Enabled));

            // The browser fails while the timer polls for the success page.
            UI.Get<TextBox>(form, "txtLinkYoutube").Text = Link;
            get.PerformClick();
            UI.WaitFor(() => timer.Enabled);
            UI.Get<ChromeDriver>(form, "chrome").Close();
            Assert.NotNull(UI.WaitFor(() => get.Enabled && !timer.Enabled));

            // The browser fails while Convert fills the form; its message is the form's own.
            UI.Get(form, Link, "rad320KBPS");
            UI.Get<ChromeDriver>(form, "chrome").Close();
            get.PerformClick();
            // InvokeRequired false means the message box was raised on the UI thread.
            Assert.Equal("main", UI.WhileModal(() => UI.WaitFor(() => get.Enabled),
                box => box.InvokeRequired ? "other thread" : "main"));
        }

        [Fact]
        public void OpenLinkWithChromeStartsChromeOnTheRowsLink()
        {
            // TickCount makes the link unique, so only processes from this launch match.
            string link = "https://www.youtube.com/watch?v=chrome" + Environment.TickCount;
            File.WriteAllText(UI.History, "Song.mp3|" + link + "|/tmp/none/Song.mp3\n");
            // Closed so the form opened next reads the history written above.
            form.Close();
            using (var opened = UI.Open())
            {
                UI.Select(opened, 0);
                UI.Click(opened, "toolStripMenuMoDiaChiLienKetBangChrome");
                Assert.Null(UI.WaitFor(() => Browsers(link).Any()));
            }
            // The first is the browser itself; its helpers end with it.
            Process.GetProcessById(Browsers(link).Min()).Kill();
        }

        [Fact]
        public void CloseQuitsTheBrowserAndItsDriver()
        {
            UI.Get(form, Link, "rad128KBPS");
            var chrome = UI.Get<ChromeDriver>(form, "chrome");
            var driver = UI.Get<ChromeDriverService>(form, "chromeServer").ServiceUrl;
            // The profile folder is on the browser's command line, so matching it finds the
            // browser's processes after close.
            var profile = (string)((System.Collections.Generic.Dictionary<string, object>)
                chrome.Capabilities.GetCapability("chrome"))["userDataDir"];
            form.Close();
            Assert.Empty(Browsers(profile));
            // A refused connection on the driver's port shows that the driver service has stopped.
            Assert.Throws<SocketException>(() => new TcpClient(driver.Host, driver.Port));
        }

        /// <summary>Processes whose command line holds the text.</summary>
        private static int[] Browsers(string text) =>
            Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(name => name.All(char.IsDigit))
                .Where(pid =>
                {
                    // A process can exit between listing /proc and reading its cmdline; that
                    // counts as no match.
                    try { return File.ReadAllText("/proc/" + pid + "/cmdline").Contains(text); }
                    catch (IOException) { return false; }
                }).Select(int.Parse).ToArray();
    }
}
