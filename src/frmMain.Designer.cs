namespace DownloadMP3YoutubeNEW
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.lblLinkYoutube = new DevComponents.DotNetBar.LabelX();
            this.txtLinkYoutube = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkThoiGian = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnGet = new DevComponents.DotNetBar.ButtonX();
            this.pnTime = new System.Windows.Forms.Panel();
            this.lblDen = new System.Windows.Forms.Label();
            this.lblTu = new System.Windows.Forms.Label();
            this.mtxtThoiGianDen = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.mtxtThoiGianTu = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.metroTileItem1 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.lblTrangThai = new System.Windows.Forms.Label();
            this.lblTrangThai1 = new System.Windows.Forms.Label();
            this.ctmLVHistory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuSaoChepTen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuSaoChepLienKet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuSaoChepDuongDan = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuMoDiaChiLienKetBangChrome = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuHienThiThuMucDaTai = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMoBaiHat = new System.Windows.Forms.ToolStripMenuItem();
            this.lblChatLuong = new System.Windows.Forms.Label();
            this.rad128KBPS = new System.Windows.Forms.RadioButton();
            this.rad320KBPS = new System.Windows.Forms.RadioButton();
            this.rad192KBPS = new System.Windows.Forms.RadioButton();
            this.rad256KBPS = new System.Windows.Forms.RadioButton();
            this.btnDownload = new DevComponents.DotNetBar.ButtonX();
            this.btniDownloadIDM = new DevComponents.DotNetBar.ButtonItem();
            this.progressBarCover = new System.Windows.Forms.ProgressBar();
            this.lblPercent = new DevComponents.DotNetBar.LabelX();
            this.timerCheck = new System.Windows.Forms.Timer(this.components);
            this.picQR = new System.Windows.Forms.PictureBox();
            this.chkSuDungMaQR = new System.Windows.Forms.CheckBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.gbLichSuDaTai = new System.Windows.Forms.GroupBox();
            this.lvHistory = new System.Windows.Forms.ListView();
            this.colTen = new System.Windows.Forms.ColumnHeader();
            this.colLink = new System.Windows.Forms.ColumnHeader();
            this.colViTriLuu = new System.Windows.Forms.ColumnHeader();
            this.btnXoaLichSu = new DevComponents.DotNetBar.ButtonX();
            this.ToolStripMenuItemHienThiMaQR = new System.Windows.Forms.ToolStripMenuItem();
            this.pnTime.SuspendLayout();
            this.ctmLVHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQR)).BeginInit();
            this.gbLichSuDaTai.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLinkYoutube
            // 
            this.lblLinkYoutube.AutoSize = true;
            this.lblLinkYoutube.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLinkYoutube.Location = new System.Drawing.Point(12, 12);
            this.lblLinkYoutube.Name = "lblLinkYoutube";
            this.lblLinkYoutube.Size = new System.Drawing.Size(80, 18);
            this.lblLinkYoutube.TabIndex = 0;
            this.lblLinkYoutube.Text = "Link Youtube";
            // 
            // txtLinkYoutube
            // 
            this.txtLinkYoutube.Border.Class = "TextBoxBorder";
            this.txtLinkYoutube.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLinkYoutube.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLinkYoutube.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.txtLinkYoutube.Location = new System.Drawing.Point(98, 11);
            this.txtLinkYoutube.Name = "txtLinkYoutube";
            this.txtLinkYoutube.PreventEnterBeep = true;
            this.txtLinkYoutube.Size = new System.Drawing.Size(558, 23);
            this.txtLinkYoutube.TabIndex = 1;
            // 
            // chkThoiGian
            // 
            this.chkThoiGian.AutoSize = true;
            this.chkThoiGian.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkThoiGian.Location = new System.Drawing.Point(98, 49);
            this.chkThoiGian.Name = "chkThoiGian";
            this.chkThoiGian.Size = new System.Drawing.Size(77, 18);
            this.chkThoiGian.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkThoiGian.TabIndex = 6;
            this.chkThoiGian.Text = "Thời gian";
            this.chkThoiGian.CheckedChanged += new System.EventHandler(this.chkThoiGian_CheckedChanged);
            // 
            // btnGet
            // 
            this.btnGet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGet.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGet.Location = new System.Drawing.Point(273, 172);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(100, 37);
            this.btnGet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGet.TabIndex = 2;
            this.btnGet.Text = "Get";
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // pnTime
            // 
            this.pnTime.Controls.Add(this.lblDen);
            this.pnTime.Controls.Add(this.lblTu);
            this.pnTime.Controls.Add(this.mtxtThoiGianDen);
            this.pnTime.Controls.Add(this.mtxtThoiGianTu);
            this.pnTime.Location = new System.Drawing.Point(181, 40);
            this.pnTime.Name = "pnTime";
            this.pnTime.Size = new System.Drawing.Size(475, 34);
            this.pnTime.TabIndex = 7;
            // 
            // lblDen
            // 
            this.lblDen.AutoSize = true;
            this.lblDen.Location = new System.Drawing.Point(242, 10);
            this.lblDen.Name = "lblDen";
            this.lblDen.Size = new System.Drawing.Size(42, 17);
            this.lblDen.TabIndex = 14;
            this.lblDen.Text = "Đến :";
            // 
            // lblTu
            // 
            this.lblTu.AutoSize = true;
            this.lblTu.Location = new System.Drawing.Point(17, 9);
            this.lblTu.Name = "lblTu";
            this.lblTu.Size = new System.Drawing.Size(33, 17);
            this.lblTu.TabIndex = 13;
            this.lblTu.Text = "Từ :";
            // 
            // mtxtThoiGianDen
            // 
            this.mtxtThoiGianDen.BackgroundStyle.Class = "TextBoxBorder";
            this.mtxtThoiGianDen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mtxtThoiGianDen.ButtonClear.Visible = true;
            this.mtxtThoiGianDen.Location = new System.Drawing.Point(294, 7);
            this.mtxtThoiGianDen.Mask = "00:00:00";
            this.mtxtThoiGianDen.Name = "mtxtThoiGianDen";
            this.mtxtThoiGianDen.Size = new System.Drawing.Size(110, 22);
            this.mtxtThoiGianDen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mtxtThoiGianDen.TabIndex = 12;
            this.mtxtThoiGianDen.Text = "000000";
            this.mtxtThoiGianDen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mtxtThoiGianTu
            // 
            this.mtxtThoiGianTu.BackgroundStyle.Class = "TextBoxBorder";
            this.mtxtThoiGianTu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mtxtThoiGianTu.ButtonClear.Visible = true;
            this.mtxtThoiGianTu.Location = new System.Drawing.Point(59, 7);
            this.mtxtThoiGianTu.Mask = "00:00:00";
            this.mtxtThoiGianTu.Name = "mtxtThoiGianTu";
            this.mtxtThoiGianTu.Size = new System.Drawing.Size(110, 22);
            this.mtxtThoiGianTu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mtxtThoiGianTu.TabIndex = 9;
            this.mtxtThoiGianTu.Text = "000000";
            this.mtxtThoiGianTu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // metroTileItem1
            // 
            this.metroTileItem1.GlobalItem = false;
            this.metroTileItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.metroTileItem1.Name = "metroTileItem1";
            this.metroTileItem1.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem1.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem1.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTileItem1.TitleText = "dada";
            // 
            // lblTrangThai
            // 
            this.lblTrangThai.AutoSize = true;
            this.lblTrangThai.Location = new System.Drawing.Point(453, 233);
            this.lblTrangThai.Name = "lblTrangThai";
            this.lblTrangThai.Size = new System.Drawing.Size(81, 17);
            this.lblTrangThai.TabIndex = 9;
            this.lblTrangThai.Text = "Trạng thái :";
            // 
            // lblTrangThai1
            // 
            this.lblTrangThai1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrangThai1.Location = new System.Drawing.Point(540, 233);
            this.lblTrangThai1.Name = "lblTrangThai1";
            this.lblTrangThai1.Size = new System.Drawing.Size(128, 17);
            this.lblTrangThai1.TabIndex = 10;
            // 
            // ctmLVHistory
            // 
            this.ctmLVHistory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuSaoChepTen,
            this.toolStripMenuSaoChepLienKet,
            this.toolStripMenuSaoChepDuongDan,
            this.toolStripMenuMoDiaChiLienKetBangChrome,
            this.toolStripMenuHienThiThuMucDaTai,
            this.toolStripMenuItemMoBaiHat,
            this.ToolStripMenuItemHienThiMaQR});
            this.ctmLVHistory.Name = "ctmLVHistory";
            this.ctmLVHistory.Size = new System.Drawing.Size(248, 180);
            // 
            // toolStripMenuSaoChepTen
            // 
            this.toolStripMenuSaoChepTen.Name = "toolStripMenuSaoChepTen";
            this.toolStripMenuSaoChepTen.Size = new System.Drawing.Size(247, 22);
            this.toolStripMenuSaoChepTen.Text = "Sao chép Tên";
            this.toolStripMenuSaoChepTen.Click += new System.EventHandler(this.toolStripMenuSaoChepTen_Click);
            // 
            // toolStripMenuSaoChepLienKet
            // 
            this.toolStripMenuSaoChepLienKet.Name = "toolStripMenuSaoChepLienKet";
            this.toolStripMenuSaoChepLienKet.Size = new System.Drawing.Size(247, 22);
            this.toolStripMenuSaoChepLienKet.Text = "Sao chép Liên kết";
            this.toolStripMenuSaoChepLienKet.Click += new System.EventHandler(this.toolStripMenuSaoChepLienKet_Click);
            // 
            // toolStripMenuSaoChepDuongDan
            // 
            this.toolStripMenuSaoChepDuongDan.Name = "toolStripMenuSaoChepDuongDan";
            this.toolStripMenuSaoChepDuongDan.Size = new System.Drawing.Size(247, 22);
            this.toolStripMenuSaoChepDuongDan.Text = "Sao chép Đường dẫn";
            this.toolStripMenuSaoChepDuongDan.Click += new System.EventHandler(this.toolStripMenuSaoChepDuongDan_Click);
            // 
            // toolStripMenuMoDiaChiLienKetBangChrome
            // 
            this.toolStripMenuMoDiaChiLienKetBangChrome.Name = "toolStripMenuMoDiaChiLienKetBangChrome";
            this.toolStripMenuMoDiaChiLienKetBangChrome.Size = new System.Drawing.Size(247, 22);
            this.toolStripMenuMoDiaChiLienKetBangChrome.Text = "Mở địa chỉ liên kết bằng Chrome";
            this.toolStripMenuMoDiaChiLienKetBangChrome.Click += new System.EventHandler(this.toolStripMenuMoDiaChiLienKetBangChrome_Click);
            // 
            // toolStripMenuHienThiThuMucDaTai
            // 
            this.toolStripMenuHienThiThuMucDaTai.Name = "toolStripMenuHienThiThuMucDaTai";
            this.toolStripMenuHienThiThuMucDaTai.Size = new System.Drawing.Size(247, 22);
            this.toolStripMenuHienThiThuMucDaTai.Text = "Mở thư mục đã tải";
            this.toolStripMenuHienThiThuMucDaTai.Click += new System.EventHandler(this.toolStripMenuHienThiThuMucDaTai_Click);
            // 
            // toolStripMenuItemMoBaiHat
            // 
            this.toolStripMenuItemMoBaiHat.Name = "toolStripMenuItemMoBaiHat";
            this.toolStripMenuItemMoBaiHat.Size = new System.Drawing.Size(247, 22);
            this.toolStripMenuItemMoBaiHat.Text = "Mở bài hát";
            this.toolStripMenuItemMoBaiHat.Click += new System.EventHandler(this.toolStripMenuItemMoBaiHat_Click);
            // 
            // lblChatLuong
            // 
            this.lblChatLuong.AutoSize = true;
            this.lblChatLuong.Location = new System.Drawing.Point(95, 91);
            this.lblChatLuong.Name = "lblChatLuong";
            this.lblChatLuong.Size = new System.Drawing.Size(84, 17);
            this.lblChatLuong.TabIndex = 14;
            this.lblChatLuong.Text = "Chất lượng :";
            // 
            // rad128KBPS
            // 
            this.rad128KBPS.AutoSize = true;
            this.rad128KBPS.Checked = true;
            this.rad128KBPS.Location = new System.Drawing.Point(181, 91);
            this.rad128KBPS.Name = "rad128KBPS";
            this.rad128KBPS.Size = new System.Drawing.Size(86, 21);
            this.rad128KBPS.TabIndex = 15;
            this.rad128KBPS.TabStop = true;
            this.rad128KBPS.Text = "128 Kbps";
            this.rad128KBPS.UseVisualStyleBackColor = true;
            // 
            // rad320KBPS
            // 
            this.rad320KBPS.AutoSize = true;
            this.rad320KBPS.Location = new System.Drawing.Point(568, 91);
            this.rad320KBPS.Name = "rad320KBPS";
            this.rad320KBPS.Size = new System.Drawing.Size(86, 21);
            this.rad320KBPS.TabIndex = 16;
            this.rad320KBPS.TabStop = true;
            this.rad320KBPS.Text = "320 Kbps";
            this.rad320KBPS.UseVisualStyleBackColor = true;
            // 
            // rad192KBPS
            // 
            this.rad192KBPS.AutoSize = true;
            this.rad192KBPS.Location = new System.Drawing.Point(310, 93);
            this.rad192KBPS.Name = "rad192KBPS";
            this.rad192KBPS.Size = new System.Drawing.Size(86, 21);
            this.rad192KBPS.TabIndex = 16;
            this.rad192KBPS.TabStop = true;
            this.rad192KBPS.Text = "192 Kbps";
            this.rad192KBPS.UseVisualStyleBackColor = true;
            // 
            // rad256KBPS
            // 
            this.rad256KBPS.AutoSize = true;
            this.rad256KBPS.Location = new System.Drawing.Point(439, 93);
            this.rad256KBPS.Name = "rad256KBPS";
            this.rad256KBPS.Size = new System.Drawing.Size(86, 21);
            this.rad256KBPS.TabIndex = 17;
            this.rad256KBPS.TabStop = true;
            this.rad256KBPS.Text = "256 Kbps";
            this.rad256KBPS.UseVisualStyleBackColor = true;
            // 
            // btnDownload
            // 
            this.btnDownload.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDownload.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDownload.Location = new System.Drawing.Point(406, 172);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(100, 37);
            this.btnDownload.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDownload.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btniDownloadIDM});
            this.btnDownload.TabIndex = 18;
            this.btnDownload.Text = "Download";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btniDownloadIDM
            // 
            this.btniDownloadIDM.Icon = ((System.Drawing.Icon)(resources.GetObject("btniDownloadIDM.Icon")));
            this.btniDownloadIDM.Name = "btniDownloadIDM";
            this.btniDownloadIDM.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btniDownloadIDM.Text = "Tải với IDM";
            this.btniDownloadIDM.Click += new System.EventHandler(this.btniDownloadIDM_Click);
            // 
            // progressBarCover
            // 
            this.progressBarCover.Location = new System.Drawing.Point(273, 229);
            this.progressBarCover.Name = "progressBarCover";
            this.progressBarCover.Size = new System.Drawing.Size(100, 21);
            this.progressBarCover.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarCover.TabIndex = 11;
            // 
            // lblPercent
            // 
            this.lblPercent.AutoSize = true;
            this.lblPercent.BackColor = System.Drawing.Color.Transparent;
            this.lblPercent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPercent.Location = new System.Drawing.Point(379, 231);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(22, 18);
            this.lblPercent.TabIndex = 12;
            this.lblPercent.Text = "0%";
            // 
            // timerCheck
            // 
            this.timerCheck.Interval = 300;
            this.timerCheck.Tick += new System.EventHandler(this.timerCheck_Tick);
            // 
            // picQR
            // 
            this.picQR.Location = new System.Drawing.Point(94, 155);
            this.picQR.Name = "picQR";
            this.picQR.Size = new System.Drawing.Size(110, 110);
            this.picQR.TabIndex = 19;
            this.picQR.TabStop = false;
            this.picQR.WaitOnLoad = true;
            // 
            // chkSuDungMaQR
            // 
            this.chkSuDungMaQR.AutoSize = true;
            this.chkSuDungMaQR.Location = new System.Drawing.Point(94, 128);
            this.chkSuDungMaQR.Name = "chkSuDungMaQR";
            this.chkSuDungMaQR.Size = new System.Drawing.Size(128, 21);
            this.chkSuDungMaQR.TabIndex = 20;
            this.chkSuDungMaQR.Text = "Sử dụng mã QR";
            this.chkSuDungMaQR.UseVisualStyleBackColor = true;
            this.chkSuDungMaQR.CheckedChanged += new System.EventHandler(this.chkSuDungMaQR_CheckedChanged);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.ForeColor = System.Drawing.Color.IndianRed;
            this.lblNote.Location = new System.Drawing.Point(231, 130);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(375, 17);
            this.lblNote.TabIndex = 21;
            this.lblNote.Text = "Sử dụng mã QR sẽ làm cho chương trình chậm chuyển đổi";
            // 
            // gbLichSuDaTai
            // 
            this.gbLichSuDaTai.Controls.Add(this.lvHistory);
            this.gbLichSuDaTai.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbLichSuDaTai.Location = new System.Drawing.Point(0, 271);
            this.gbLichSuDaTai.Name = "gbLichSuDaTai";
            this.gbLichSuDaTai.Size = new System.Drawing.Size(668, 146);
            this.gbLichSuDaTai.TabIndex = 22;
            this.gbLichSuDaTai.TabStop = false;
            this.gbLichSuDaTai.Text = "Lịch sử đã tải";
            // 
            // lvHistory
            // 
            this.lvHistory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTen,
            this.colLink,
            this.colViTriLuu});
            this.lvHistory.ContextMenuStrip = this.ctmLVHistory;
            this.lvHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvHistory.FullRowSelect = true;
            this.lvHistory.GridLines = true;
            this.lvHistory.LabelEdit = true;
            this.lvHistory.Location = new System.Drawing.Point(3, 19);
            this.lvHistory.MultiSelect = false;
            this.lvHistory.Name = "lvHistory";
            this.lvHistory.Size = new System.Drawing.Size(662, 124);
            this.lvHistory.TabIndex = 14;
            this.lvHistory.UseCompatibleStateImageBehavior = false;
            this.lvHistory.View = System.Windows.Forms.View.Details;
            // 
            // colTen
            // 
            this.colTen.Text = "Tên";
            this.colTen.Width = 300;
            // 
            // colLink
            // 
            this.colLink.Text = "Link";
            this.colLink.Width = 350;
            // 
            // colViTriLuu
            // 
            this.colViTriLuu.Text = "Vị trí lưu";
            this.colViTriLuu.Width = 300;
            // 
            // btnXoaLichSu
            // 
            this.btnXoaLichSu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnXoaLichSu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnXoaLichSu.Location = new System.Drawing.Point(543, 172);
            this.btnXoaLichSu.Name = "btnXoaLichSu";
            this.btnXoaLichSu.Size = new System.Drawing.Size(100, 37);
            this.btnXoaLichSu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnXoaLichSu.TabIndex = 23;
            this.btnXoaLichSu.Text = "Xóa lịch sử";
            this.btnXoaLichSu.Click += new System.EventHandler(this.btnXoaLichSu_Click);
            // 
            // ToolStripMenuItemHienThiMaQR
            // 
            this.ToolStripMenuItemHienThiMaQR.Name = "ToolStripMenuItemHienThiMaQR";
            this.ToolStripMenuItemHienThiMaQR.Size = new System.Drawing.Size(247, 22);
            this.ToolStripMenuItemHienThiMaQR.Text = "Hiển thị mã QR";
            this.ToolStripMenuItemHienThiMaQR.Click += new System.EventHandler(this.ToolStripMenuItemHienThiMaQR_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 417);
            this.Controls.Add(this.btnXoaLichSu);
            this.Controls.Add(this.gbLichSuDaTai);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.chkSuDungMaQR);
            this.Controls.Add(this.picQR);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.rad256KBPS);
            this.Controls.Add(this.rad192KBPS);
            this.Controls.Add(this.rad320KBPS);
            this.Controls.Add(this.rad128KBPS);
            this.Controls.Add(this.lblChatLuong);
            this.Controls.Add(this.lblPercent);
            this.Controls.Add(this.progressBarCover);
            this.Controls.Add(this.lblTrangThai1);
            this.Controls.Add(this.lblTrangThai);
            this.Controls.Add(this.pnTime);
            this.Controls.Add(this.chkThoiGian);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.txtLinkYoutube);
            this.Controls.Add(this.lblLinkYoutube);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DownloadMP3Youtube";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.MouseEnter += new System.EventHandler(this.frmMain_MouseEnter);
            this.pnTime.ResumeLayout(false);
            this.pnTime.PerformLayout();
            this.ctmLVHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picQR)).EndInit();
            this.gbLichSuDaTai.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.LabelX lblLinkYoutube;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLinkYoutube;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkThoiGian;
        private DevComponents.DotNetBar.ButtonX btnGet;
        private System.Windows.Forms.Panel pnTime;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv mtxtThoiGianDen;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv mtxtThoiGianTu;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem1;
        private System.Windows.Forms.Label lblTrangThai;
        private System.Windows.Forms.Label lblTrangThai1;
        private System.Windows.Forms.Label lblChatLuong;
        private System.Windows.Forms.RadioButton rad128KBPS;
        private System.Windows.Forms.RadioButton rad320KBPS;
        private System.Windows.Forms.RadioButton rad192KBPS;
        private System.Windows.Forms.RadioButton rad256KBPS;
        private DevComponents.DotNetBar.ButtonX btnDownload;
        private DevComponents.DotNetBar.ButtonItem btniDownloadIDM;
        private System.Windows.Forms.ProgressBar progressBarCover;
        private DevComponents.DotNetBar.LabelX lblPercent;
        private System.Windows.Forms.Timer timerCheck;
        private System.Windows.Forms.PictureBox picQR;
        private System.Windows.Forms.CheckBox chkSuDungMaQR;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.ContextMenuStrip ctmLVHistory;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuSaoChepTen;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuSaoChepLienKet;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuSaoChepDuongDan;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuMoDiaChiLienKetBangChrome;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuHienThiThuMucDaTai;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMoBaiHat;
        private System.Windows.Forms.Label lblTu;
        private System.Windows.Forms.Label lblDen;
        private System.Windows.Forms.GroupBox gbLichSuDaTai;
        private System.Windows.Forms.ListView lvHistory;
        private System.Windows.Forms.ColumnHeader colTen;
        private System.Windows.Forms.ColumnHeader colLink;
        private System.Windows.Forms.ColumnHeader colViTriLuu;
        private DevComponents.DotNetBar.ButtonX btnXoaLichSu;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemHienThiMaQR;
    }
}
