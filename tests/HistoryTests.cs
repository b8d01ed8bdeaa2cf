using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DownloadMP3YoutubeNEW.Tests
{
    public class HistoryTests
    {
        /// <summary>
        /// History rows are name|link|path, and these paths point at no real file.
        /// </summary>
        private const string RowA = "Song A.mp3|https://www.youtube.com/watch?v=aaa|/tmp/none/Song A.mp3";
        private const string RowB = "Song B.mp3|https://www.youtube.com/watch?v=bbb|/tmp/none/Song B.mp3";

        [Fact]
        public void StartShowsEachHistoryRow()
        {
            UI.Reset(RowA, RowB);
            using (var form = UI.Open())
            {
                var list = UI.Get<ListView>(form, "lvHistory");
                Assert.Equal(2, list.Items.Count);
                // Row order follows the file, and the columns are name, link, path.
                Assert.Equal("Song B.mp3", list.Items[1].SubItems[0].Text);
                Assert.Equal("https://www.youtube.com/watch?v=bbb", list.Items[1].SubItems[1].Text);
                Assert.Equal("/tmp/none/Song B.mp3", list.Items[1].SubItems[2].Text);
            }
        }

        [Fact]
        public void FirstStartCreatesEmptyHistoryWithoutError()
        {
            UI.Reset();
            // A null message means no message box was shown while opening.
            string message = UI.Message(() =>
            {
                using (var form = UI.Open())
                    Assert.Empty(UI.Get<ListView>(form, "lvHistory").Items);
            });
            Assert.Null(message);
            // Opening with no history creates the file.
            Assert.True(File.Exists(UI.History));
        }

        [Fact]
        public void MouseEnterPastesOnlyYoutubeLinks()
        {
            UI.Reset();
            using (var form = UI.Open())
            {
                var link = UI.Get<TextBox>(form, "txtLinkYoutube");
                // OnMouseEnter is protected, so it is reached through reflection and raised on the
                // form.
                var onMouseEnter = typeof(Control).GetMethod("OnMouseEnter",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // The spaces around the link are trimmed before it is pasted.
                Clipboard.SetText("  https://www.youtube.com/watch?v=abc ");
                onMouseEnter.Invoke(form, new object[] { System.EventArgs.Empty });
                Assert.Equal("https://www.youtube.com/watch?v=abc", link.Text);
                // Text that isn't a YouTube link leaves the box unchanged.
                Clipboard.SetText("some other text");
                onMouseEnter.Invoke(form, new object[] { System.EventArgs.Empty });
                Assert.Equal("https://www.youtube.com/watch?v=abc", link.Text);
            }
        }

        [Fact]
        public void ContextMenuCopiesNameLinkAndPath()
        {
            UI.Reset(RowA, RowB);
            using (var form = UI.Open())
            {
                // The second row is selected so the copies can't come from row A.
                UI.Select(form, 1);
                UI.Click(form, "toolStripMenuSaoChepTen");
                Assert.Equal("Song B.mp3", Clipboard.GetText());
                UI.Click(form, "toolStripMenuSaoChepLienKet");
                Assert.Equal("https://www.youtube.com/watch?v=bbb", Clipboard.GetText());
                UI.Click(form, "toolStripMenuSaoChepDuongDan");
                Assert.Equal("/tmp/none/Song B.mp3", Clipboard.GetText());
            }
        }

        [Fact]
        public void ClearHistoryDeletesFileAndQRFolder()
        {
            UI.Reset(RowA);
            // Created first so its removal shows the clear deleted it.
            Directory.CreateDirectory(UI.QRFolder);
            using (var form = UI.Open())
            {
                string message = UI.Message(() => UI.Get<Button>(form, "btnXoaLichSu").PerformClick());
                Assert.Equal("Xóa thành công", message);
                Assert.Empty(UI.Get<ListView>(form, "lvHistory").Items);
                // Reloading the list creates the history file again, empty.
                Assert.Equal(0, new FileInfo(UI.History).Length);
                Assert.False(Directory.Exists(UI.QRFolder));
            }
        }

        [Fact]
        public void OpenSongWhoseFileIsMissingSaysSo()
        {
            UI.Reset(RowA);
            using (var form = UI.Open())
            {
                UI.Select(form, 0);
                string message = UI.Message(() => UI.Click(form, "toolStripMenuItemMoBaiHat"));
                Assert.Equal("Bài hát không tồn tại hoặc đã bị xóa, đổi tên", message);
            }
        }

        [Fact]
        public void ShowFolderOfARowWithoutAPathSaysSoAndGoesOn()
        {
            UI.Reset("Song.mp3|https://www.youtube.com/watch?v=s|");
            using (var form = UI.Open())
            {
                UI.Select(form, 0);
                // A row with an empty path gives a message, and the form stays open afterwards.
                Assert.NotNull(UI.Message(() => UI.Click(form, "toolStripMenuHienThiThuMucDaTai")));
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void ShowQRCodeOpensTheTitlesSavedPicture()
        {
            UI.Reset("Title.mp3|https://www.youtube.com/watch?v=t|/tmp/none/Title.mp3",
                "Other.mp3|https://www.youtube.com/watch?v=o|");
            Directory.CreateDirectory(UI.QRFolder);
            // The picture is named after the title without .mp3, so Title.mp3 gives Title.png.
            string picture = UI.QRFolder + "\\Title.png";
            using (var bitmap = new System.Drawing.Bitmap(20, 20)) bitmap.Save(picture);
            using (var form = UI.Open())
            {
                UI.Select(form, 0);
                string shown = UI.WhileModal(() => UI.Click(form, "ToolStripMenuItemHienThiMaQR"),
                    dialog =>
                    {
                        var box = UI.Get<PictureBox>(dialog, "picQR");
                        return dialog.Name + " " + box.ImageLocation + " " + box.Image?.Width;
                    });
                // Width 20 shows the loaded image is the bitmap saved above.
                Assert.Equal("frmQR " + picture + " 20", shown);

                // A title without a saved picture shows the error picture.
                UI.Select(form, 1);
                // Other.mp3 has no saved picture, so the box falls back to its ErrorImage.
                shown = UI.WhileModal(() => UI.Click(form, "ToolStripMenuItemHienThiMaQR"), dialog =>
                {
                    var box = UI.Get<PictureBox>(dialog, "picQR");
                    return (box.Image == box.ErrorImage).ToString();
                });
                Assert.Equal("True", shown);
            }
        }
    }
}
