/*
 * Drives a headless Chrome session through an online video-converter page to turn a YouTube link
 * into an MP3, then downloads the result and keeps a history list. Get runs Convert off the form's
 * thread to fill in the converter form, choose the bitrate and an optional start and end time, and
 * press start. timerCheck then polls the browser URL until it reaches the success page or gives
 * up. After success, Download fetches the page's download link with WebClient, or the IDM item
 * passes it to Internet Download Manager, and each finished download appends a name|link|path line
 * through FileFactory and reloads the list. The chrome, chromeServer and linkPresent fields are
 * shared by these steps, and GiaiPhong quits the browser after errors and on close, so the next
 * Get starts a fresh one.
 */
using DevComponents.DotNetBar;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DownloadMP3YoutubeNEW
{
    public partial class frmMain : Form
    {
        public frmMain() => InitializeComponent();

        // Configure Chrome
        private ChromeOptions chromeOptions;
        /// <summary>
        /// Created together with chrome the first time Convert needs a browser, and disposed by
        /// GiaiPhong.
        /// </summary>
        private ChromeDriverService chromeServer;
        /// <summary>
        /// Reused across conversions while non-null; the page it is left on after success is what
        /// QR, GetTitleMusic and both download handlers read from, so it must not be released
        /// between conversion and download.
        /// </summary>
        private ChromeDriver chrome;

        // Progress
        private string linkPresent;
        /// <summary>
        /// Counts timer ticks for one conversion; it drives both the progress bar (capped at 100)
        /// and the timeout, and it is reset to 0 on success, timeout or error.
        /// </summary>
        private int tickCount;
        /// <summary>
        /// Path picked in the save dialog, kept so the download-completed handler can build the
        /// history entry after the asynchronous download ends.
        /// </summary>
        private string fileName;
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Sets the starting enabled and visible state before the history list is filled from
            // disk.
            LoadingDefault();
            LoadingHistory();
        }
        private void LoadingDefault()
        {
            // Download reads its link from the converter's success page, so only timerCheck_Tick
            // enables it, once it sees that page.
            btnDownload.Enabled = false;
            // The time panel follows chkThoiGian through its CheckedChanged handler; it starts
            // disabled to match the unchecked box.
            pnTime.Enabled = false;
            picQR.Visible = false;
            lblNote.Visible = false;
        }

        private void LoadingHistory()
        {
            try
            {
                // Cleared first because this method is called again after every download and after
                // clearing history, and would otherwise append duplicate rows.
                lvHistory.Items.Clear();
                // A null from FileFactory.DocFile leaves the list empty; otherwise each returned
                // line becomes one row.
                if (FileFactory.DocFile() != null)
                {
                    foreach (string line in FileFactory.DocFile())
                    {
                        string[] array = line.Split('|');
                        ListViewItem item = new ListViewItem(array[0]);
                        item.SubItems.Add(array[1]);
                        item.SubItems.Add(array[2]);
                        lvHistory.Items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Any failure also releases the browser.
                GiaiPhong();
                return;
            }
        }

        private async void btnGet_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty link box makes the click do nothing.
                if (txtLinkYoutube.Text != "")
                {
                    picQR.Visible = false;
                    btnGet.Enabled = false;
                    // The link is captured here, so history records the link that was converted
                    // even if the clipboard handler changes the text box before the download
                    // finishes.
                    linkPresent = txtLinkYoutube.Text;
                    Status("Processing");

                    // Convert runs on a pool thread so the browser steps, including the fixed
                    // two-second wait, do not freeze the form. It returns false after showing its
                    // own error; then the polling timer is never started and Get is enabled again.
                    Task<bool> convert = new Task<bool>(Convert);
                    convert.Start();
                    bool check = await convert;
                    convert.Dispose();
                    if (check)
                    {
                        Status("Converting");
                        // Ticks every 300 ms as set in the designer; completion is only detected
                        // there.
                        timerCheck.Start();
                    }
                    else
                    {
                        btnGet.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                btnGet.Enabled = true;
                GiaiPhong();
                return;
            }
        }

        /// <summary>
        /// Returns true as soon as the converter's start button is clicked, not when conversion
        /// finishes. All three paths (time range, first run, later runs) navigate to the converter
        /// page again before filling it in, so state from an earlier conversion is discarded.
        /// </summary>
        private bool Convert()
        {
            try
            {
                if (chkThoiGian.Checked)
                {
                    // The browser is created once and reused; without a time range the same
                    // creation happens in the else branch.
                    if (chrome == null)
                    {
                        chromeOptions = new ChromeOptions();
                        // Headless, so the automated page never shows a window; the driver's
                        // console window is hidden as well.
                        chromeOptions.AddArguments("disable-infobars", "headless");
                        chromeServer = ChromeDriverService.CreateDefaultService();
                        chromeServer.HideCommandPromptWindow = true;
                        chrome = new ChromeDriver(chromeServer, chromeOptions);
                    }
                    chrome.Navigate().GoToUrl("https://www.onlinevideoconverter.com/youtube-converter");
                    chrome.FindElementById("texturl").SendKeys(txtLinkYoutube.Text.Trim());
                    chrome.FindElementById("select_main").Click();
                    // Picks the second entry of the select_main list.
                    chrome.FindElementByXPath("//*[@id=\"select_main\"]/div/ul[1]/li[2]/a").Click();
                    chrome.FindElementById("advanced-options-link").Click();
                    // Fixed pause after opening the advanced options, before the bitrate control
                    // is searched for.
                    Thread.Sleep(2000);
                    chrome.FindElementByXPath("//*[@id=\"audioBitrate\"]").Click();
                    // The page's bitrate list runs opposite to the radio buttons: 128 → li[4], 192
                    // → li[3], 256 → li[2], and the final else (320) → li[1].
                    if (rad128KBPS.Checked)
                    {
                        chrome.FindElementByXPath("//*[@id=\"audioBitrate\"]/div/ul/li[4]/a").Click();
                    }
                    else if (rad192KBPS.Checked)
                    {
                        chrome.FindElementByXPath("//*[@id=\"audioBitrate\"]/div/ul/li[3]/a").Click();
                    }
                    else if (rad256KBPS.Checked)
                    {
                        chrome.FindElementByXPath("//*[@id=\"audioBitrate\"]/div/ul/li[2]/a").Click();
                    }
                    else
                    {
                        chrome.FindElementByXPath("//*[@id=\"audioBitrate\"]/div/ul/li[1]/a").Click();
                    }
                    // Start time
                    chrome.FindElementByXPath("//*[@id=\"advancedoptions\"]/ul/li[3]/div[1]/div[2]/div/label/b").Click();
                    // Start and end values are typed as the masked boxes' Text returns them.
                    var startTimeField = chrome.FindElementByClassName("time-from");
                    startTimeField.Click();
                    startTimeField.SendKeys(mtxtThoiGianTu.Text);
                    // End time
                    chrome.FindElementByXPath("//*[@id=\"advancedoptions\"]/ul/li[3]/div[2]/div[2]/div/label/b").Click();
                    var endTimeField = chrome.FindElementByClassName("time-to");
                    endTimeField.Click();
                    endTimeField.SendKeys(mtxtThoiGianDen.Text);
                    chrome.FindElementByClassName("start-button").Click();
                }
                else
                {
                    // On the first run without a time range the browser is created and the whole
                    // form is filled in here, returning early; later runs skip to the block below.
                    if (chrome == null)
                    {
                        chromeOptions = new ChromeOptions();
                        chromeOptions.AddArguments("disable-infobars", "headless");
                        chromeServer = ChromeDriverService.CreateDefaultService();
                        chromeServer.HideCommandPromptWindow = true;
                        chrome = new ChromeDriver(chromeServer, chromeOptions);
                        chrome.Navigate().GoToUrl("https://www.onlinevideoconverter.com/youtube-converter");
                        chrome.FindElementById("texturl").SendKeys(txtLinkYoutube.Text.Trim());
                        chrome.FindElementById("select_main").Click();
                        chrome.FindElementByXPath("//*[@id=\"select_main\"]/div/ul[1]/li[2]/a").Click();
                        chrome.FindElementById("advanced-options-link").Click();
                        Thread.Sleep(2000);
                        chrome.FindElementByXPath("//*[@id=\"audioBitrate\"]").Click();
                        if (rad128KBPS.Checked)
                        {
                            chrome.FindElementByXPath("//*[@id=\"audioBitrate\"]/div/ul/li[4]/a").Click();
                        }
                        else if (rad192KBPS.Checked)
                        {
                            chrome.FindElementByXPath("//*[@id=\"audioBitrate\"]/div/ul/li[3]/a").Click();
                        }
                        else if (rad256KBPS.Checked)
                        {
                            chrome.FindElementByXPath("//*[@id=\"audioBitrate\"]/div/ul/li[2]/a").Click();
                        }
                        else
                        {
                            chrome.FindElementByXPath("//*[@id=\"audioBitrate\"]/div/ul/li[1]/a").Click();
                        }
                        chrome.FindElementByClassName("start-button").Click();
                        return true;
                    }


                    // Later runs without a time range reuse the existing browser.
                    chrome.Navigate().GoToUrl("https://www.onlinevideoconverter.com/youtube-converter");
                    chrome.FindElementById("texturl").SendKeys(txtLinkYoutube.Text.Trim());
                    chrome.FindElementById("select_main").Click();
                    chrome.FindElementByXPath("//*[@id=\"select_main\"]/div/ul[1]/li[2]/a").Click();
                    chrome.FindElementById("advanced-options-link").Click();
                    Thread.Sleep(2000);
                    chrome.FindElementByXPath("//*[@id=\"audioBitrate\"]").Click();
                    if (rad128KBPS.Checked)
                    {
                        chrome.FindElementByXPath("//*[@id=\"audioBitrate\"]/div/ul/li[4]/a").Click();
                    }
                    else if (rad192KBPS.Checked)
                    {
                        chrome.FindElementByXPath("//*[@id=\"audioBitrate\"]/div/ul/li[3]/a").Click();
                    }
                    else if (rad256KBPS.Checked)
                    {
                        chrome.FindElementByXPath("//*[@id=\"audioBitrate\"]/div/ul/li[2]/a").Click();
                    }
                    else
                    {
                        chrome.FindElementByXPath("//*[@id=\"audioBitrate\"]/div/ul/li[1]/a").Click();
                    }
                    chrome.FindElementByClassName("start-button").Click();
                }
            }
            catch (Exception ex)
            {
                // Convert runs on a pool thread; the message is shown on the form's thread.
                Invoke(new Action(() => MessageBox.Show(ex.Message)));
                // False tells btnGet_Click not to start the polling timer.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Polls the headless browser every tick; success is detected only by its URL turning into
        /// the converter's success page.
        /// </summary>
        private void timerCheck_Tick(object sender, EventArgs e)
        {
            try
            {
                // Progress is the tick count, not real conversion progress, e.g. after 50 ticks
                // (about 15 s) the bar shows 50%.
                progressBarCover.Value = Math.Min(tickCount, 100);
                lblPercent.Text = progressBarCover.Value.ToString() + "%";
                if (chrome.Url == "https://www.onlinevideoconverter.com/success")
                {
                    // Both branches finish the same way; the checked one also crops and shows the
                    // QR code first.
                    if (chkSuDungMaQR.Checked)
                    {
                        progressBarCover.Value = 100;
                        lblPercent.Text = "100%";
                        btnGet.Enabled = true;
                        Status("Success");
                        btnDownload.Enabled = true;
                        QR();
                        tickCount = 0;
                        timerCheck.Stop();
                        timerCheck.Dispose();
                    }
                    else
                    {
                        progressBarCover.Value = 100;
                        lblPercent.Text = "100%";
                        btnGet.Enabled = true;
                        Status("Success");
                        btnDownload.Enabled = true;
                        tickCount = 0;
                        timerCheck.Stop();
                        timerCheck.Dispose();
                    }
                }

                // This runs after the success check, which resets tickCount to 0, so a finished
                // conversion never also reports a timeout on the same tick. With the 300 ms
                // interval, the timeout fires after about 101 ticks, roughly 30 seconds.
                if (tickCount > 100)
                {
                    timerCheck.Stop();
                    timerCheck.Dispose();
                    tickCount = 0;
                    btnGet.Enabled = true;
                    MessageBox.Show("Lỗi! Kiểm tra lại tốc độ mạng");
                }

                // Incremented after the checks, so the first tick shows 0%.
                tickCount++;
            }
            catch (Exception ex)
            {
                // After an error the browser is released, so the next Get opens a new Chrome.
                timerCheck.Stop();
                tickCount = 0;
                btnGet.Enabled = true;
                MessageBox.Show(ex.Message);
                GiaiPhong();
                return;
            }
        }

        /// <summary>
        /// Crops the QR image out of a full-page screenshot, using the element's on-page size and
        /// location as the crop rectangle, e.g. an image at (400, 300) sized 150×150 gives
        /// Rectangle(400, 300, 150, 150); an area outside the screenshot makes Clone throw, which
        /// timerCheck_Tick's catch reports.
        /// </summary>
        private void QR()
        {
            // The QR file is named after the song title, with '|' replaced the same way as history
            // entries.
            string name = GetTitleMusic().Replace('|', '-');
            IWebElement webEleQR = chrome.FindElementByXPath("//*[@id=\"stepProcessEnd\"]/div[1]/div/div[1]/div/div/div/div/div[3]/div/a/img");
            int height = webEleQR.Size.Height; // Kích thước theo chiều cao của bức ảnh
            int width = webEleQR.Size.Width; // Kích thước theo chiều rộng của bức ảnh
            int x = webEleQR.Location.X;
            int y = webEleQR.Location.Y;
            DirectoryInfo qrFolder = new DirectoryInfo(Application.StartupPath + "\\QR");
            if (!qrFolder.Exists) qrFolder.Create(); // Tạo thư mục QR
            qrFolder.Refresh();
            // Attributes are reset to Normal while files are written, and set back to Hidden at
            // the end, so the folder stays hidden between uses.
            qrFolder.Attributes = FileAttributes.Normal;
            Rectangle cropArea = new Rectangle(x, y, width, height); // Tạo một khung cho bức ảnh

            // Xử lý cắt ảnh
            chrome.GetScreenshot().SaveAsFile(qrFolder + "\\SC.png", ScreenshotImageFormat.Png);
            // The using blocks dispose both bitmaps before File.Delete runs; GDI+ keeps the source
            // file locked while a Bitmap built from it is alive, so deleting it earlier would
            // fail.
            using (Bitmap bitmap = new Bitmap(qrFolder + "\\SC.png"))
            using (Bitmap bmpCrop = bitmap.Clone(cropArea, bitmap.PixelFormat))
                bmpCrop.Save(qrFolder + "\\" + name + ".png");
            File.Delete(qrFolder + "\\SC.png");

            // Xử lý vị trí mã QR
            picQR.ImageLocation = qrFolder + "\\" + name + ".png";
            picQR.Visible = true;
            qrFolder.Attributes = FileAttributes.Hidden;

        }

        /// <summary>
        /// Reads the title attribute of the link on the success page, so it only works after a
        /// conversion has reached that page.
        /// </summary>
        private string GetTitleMusic()
        {
            return chrome.FindElementByXPath("//*[@id=\"stepProcessEnd\"]/div[1]/div/div[1]/div/div/div/div/div[1]/div[2]/p[1]/b/a").GetAttribute("title");
        }
        /// <summary>
        /// Same URL test as timerCheck_Tick, returned as a bool.
        /// </summary>
        private bool CheckStatusLink()
        {
            if (chrome.Url == "https://www.onlinevideoconverter.com/success")
                return true;
            return false;
        }

        /// <summary>
        /// Any string other than the three handled leaves the label unchanged.
        /// </summary>
        private void Status(string status)
        {
            if (status.Equals("Processing"))
            {
                // Trang thai Processing
                lblTrangThai1.ForeColor = Color.Red;
                lblTrangThai1.Text = "Đang xử lý";
            }
            else if (status.Equals("Converting"))
            {
                // Trang thai Converting
                lblTrangThai1.ForeColor = Color.Red;
                lblTrangThai1.Text = "Đang chuyển đổi";
            }
            else if (status.Equals("Success"))
            {
                // Trang thai Success
                lblTrangThai1.ForeColor = Color.Green;
                lblTrangThai1.Text = "Thành công";
            }
        }

        private void frmMain_MouseEnter(object sender, EventArgs e)
        {
            // Whenever the pointer enters the form, clipboard text containing a YouTube address
            // replaces the link box; other clipboard text leaves it as is.
            string clipboardText = Clipboard.GetText();
            if (clipboardText.Contains("https://www.youtube.com/"))
            {
                txtLinkYoutube.Text = clipboardText.Trim();
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            try
            {
                // Read from the success page still open in chrome, so this needs a finished
                // conversion and a browser that has not been released.
                string downloadLink = chrome.FindElementById("downloadq").GetAttribute("href");
                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.Filter = "MP3|*.mp3";
                // Suggested file name is the song title with '|' replaced, keeping the name usable
                // as a history field.
                saveDialog.FileName = GetTitleMusic().Replace('|', '-');

                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    fileName = saveDialog.FileName;
                    WebClient webClient = new WebClient();
                    webClient.DownloadFileCompleted += Download_DownloadFileCompleted;
                    // Returns at once; Download_DownloadFileCompleted runs when the transfer ends
                    // or fails.
                    webClient.DownloadFileAsync(new Uri(downloadLink), saveDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                GiaiPhong();
                return;
            }
           
        }

        private void Download_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                // A failed download adds no history row.
                if (e.Error != null)
                {
                    MessageBox.Show(e.Error.Message);
                    return;
                }
                // The history name is the saved file's name, e.g. "C:\Music\Song.mp3" gives
                // "Song.mp3".
                string title = Path.GetFileName(fileName).Replace('|', '-');
                FileFactory.GhiFile(title + "|" + linkPresent + "|" + fileName);
                MessageBox.Show("Tải thành công " + Path.GetFileName(fileName).ToUpper(), "Tải");
                LoadingHistory();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                GiaiPhong();
                return;
            }
        }

        private void btniDownloadIDM_Click(object sender, EventArgs e)
        {
            try
            {
                string downloadLink = chrome.FindElementById("downloadq").GetAttribute("href");
                // The link is quoted, with any inner quotes encoded as %22, so IDMan receives it
                // as a single argument.
                string quotedLink = "\"" + downloadLink.Replace("\"", "%22") + "\"";

                // Both Program Files folders are checked; when both exist, the first path is used.
                bool idm32 = Directory.Exists("C:\\Program Files\\Internet Download Manager");
                bool idm64 = Directory.Exists("C:\\Program Files (x86)\\Internet Download Manager");
                if (idm32 || idm64)
                {
                    if (idm32)
                    {
                        Process.Start("C:\\Program Files\\Internet Download Manager\\IDMan.exe", "/d " + quotedLink);
                    }
                    else
                    {
                        Process.Start("C:\\Program Files (x86)\\Internet Download Manager\\IDMan.exe", "/d " + quotedLink);
                    }
                    // IDM saves the file where it is set to, so the history entry has no path.
                    string title = GetTitleMusic().Replace('|', '-');
                    FileFactory.GhiFile(title + "|" + linkPresent + "|");
                    LoadingHistory();
                }
                else
                {
                    // Without IDM in either folder, its download page is opened instead.
                    MessageBox.Show("Please install Internet Download Manager " + Process.Start("https://www.internetdownloadmanager.com/download.html"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                GiaiPhong();
                return;
            }  
        }

        private void chkThoiGian_CheckedChanged(object sender, EventArgs e)
        {
            pnTime.Enabled = chkThoiGian.Checked;
        }

        /// <summary>
        /// Quits the browser, disposes the driver service and nulls chrome so Convert creates a new
        /// one; when chrome is already null it does nothing.
        /// </summary>
        private void GiaiPhong()
        {
            if (chrome != null)
            {
                chrome.Quit();
                chromeServer.Dispose();
                chrome = null;
            }
        }

        /// <summary>
        /// The note and the picture box are shown and hidden together.
        /// </summary>
        private void chkSuDungMaQR_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSuDungMaQR.Checked)
            {
                lblNote.Visible = true;
                picQR.Visible = true;
            }
            else
            {
                lblNote.Visible = false;
                picQR.Visible = false;
            }

        }
        /// <summary>
        /// Each history menu item reads one column (0 name, 1 link, 2 path) of the single selected
        /// row; MultiSelect is off, so SelectedItems[0] is the only one, and nothing happens
        /// without a selection.
        /// </summary>
        private void toolStripMenuSaoChepTen_Click(object sender, EventArgs e)
        {
            if (lvHistory.SelectedIndices.Count > 0)
            {
                Clipboard.SetText(lvHistory.SelectedItems[0].SubItems[0].Text);
            }
        }

        private void toolStripMenuSaoChepLienKet_Click(object sender, EventArgs e)
        {
            if (lvHistory.SelectedIndices.Count > 0)
            {
                Clipboard.SetText(lvHistory.SelectedItems[0].SubItems[1].Text);
            }
        }

        private void toolStripMenuSaoChepDuongDan_Click(object sender, EventArgs e)
        {
            if (lvHistory.SelectedIndices.Count > 0)
            {
                Clipboard.SetText(lvHistory.SelectedItems[0].SubItems[2].Text);
            }
        }

        private void toolStripMenuMoDiaChiLienKetBangChrome_Click(object sender, EventArgs e)
        {
            if (lvHistory.SelectedIndices.Count > 0)
            {
                var selectedItem = lvHistory.SelectedItems[0];
                // The link is quoted, with inner quotes encoded as %22, so Chrome gets it as one
                // argument.
                Process.Start("chrome.exe", "\"" + selectedItem.SubItems[1].Text.Replace("\"", "%22") + "\"");
            }
        }

        private void toolStripMenuHienThiThuMucDaTai_Click(object sender, EventArgs e)
        {
            if (lvHistory.SelectedIndices.Count > 0)
            {
                try
                {
                    // Opens the folder containing the saved file; any failure to open it is shown
                    // in a message box.
                    Process.Start(Path.GetDirectoryName(lvHistory.SelectedItems[0].SubItems[2].Text));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void toolStripMenuItemMoBaiHat_Click(object sender, EventArgs e)
        {
            if (lvHistory.SelectedIndices.Count > 0)
            {
                ListViewItem selectedItem = lvHistory.SelectedItems[0];
                // The path is checked first, so a moved or deleted file gives a message instead of
                // a failed launch.
                if (File.Exists(selectedItem.SubItems[2].Text))
                {
                    Process.Start(Path.GetFullPath(selectedItem.SubItems[2].Text));
                }
                else
                {
                    MessageBox.Show("Bài hát không tồn tại hoặc đã bị xóa, đổi tên", "Lỗi");
                }
            }
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the form releases the headless browser and its driver.
            GiaiPhong();
        }

        private void btnXoaLichSu_Click(object sender, EventArgs e)
        {
            try
            {
                // The list is reloaded and the message shown only when FileFactory.XoaTep returns
                // true.
                if (FileFactory.XoaTep())
                {
                    LoadingHistory();
                    MessageBox.Show("Xóa thành công", "Thông báo");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // After a failure the clear-history button stays disabled.
                btnXoaLichSu.Enabled = false;
                return;
            }
            
        }

        private void ToolStripMenuItemHienThiMaQR_Click(object sender, EventArgs e)
        {
            if (lvHistory.SelectedIndices.Count == 0)
            {
                return;
            }
            // The history name is passed with every ".mp3" removed, e.g. "Song.mp3" becomes
            // "Song".
            frmQR qrForm = new frmQR(lvHistory.SelectedItems[0].SubItems[0].Text.Replace(".mp3",""));
            qrForm.ShowDialog();
        }
    }
}
