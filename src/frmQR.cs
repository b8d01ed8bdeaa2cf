using System.IO;
using System.Windows.Forms;

namespace DownloadMP3YoutubeNEW
{
    public partial class frmQR : Form
    {
        public frmQR(string name)
        {
            InitializeComponent();
            // The picture frmMain.QR() saved for this title; a title without one shows the error picture.
            try
            {
                picQR.ImageLocation = Application.StartupPath + "\\QR\\" + name + ".png";
            }
            catch (FileNotFoundException)
            {
                picQR.Image = picQR.ErrorImage;
            }
        }
    }
}
