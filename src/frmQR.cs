using System.Windows.Forms;

namespace DownloadMP3YoutubeNEW
{
    public partial class frmQR : Form
    {
        public frmQR(string name)
        {
            InitializeComponent();
            // The picture frmMain.QR() saved for this title.
            picQR.ImageLocation = Application.StartupPath + "\\QR\\" + name + ".png";
        }
    }
}
