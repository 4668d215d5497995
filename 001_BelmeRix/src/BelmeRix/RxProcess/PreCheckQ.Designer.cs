using System.Drawing;
using System.Windows.Forms;

namespace BelmeRix.RxProcess
{
    partial class PreCheckQ
    {
        private TextBox txtSNo;
        private Button btnGenReport, lbl__RxStatus, btn_____PreviousScan, btn____NextScan, btnAckAIQ, btnEditRx, btnRefillHistory___________________, button3, btnProfile_________;
        private DataGridView dgvSearch;
        private Panel pnlInfo_________;
        private Label lbl__RxNo, lbl__MAR, lbl__MarTimings, lblscanpage, lblAIWait____________;
        private PictureBox picBoxScanRx;
        private TrackBar trackBar1;
        private ToolTip toolTip1;
        private Timer timer1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        /// <summary>The queue on the left, the chosen Rx's panel (its image, MAR and actions) on the right.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new ToolTip(this.components) { OwnerDraw = true };
            this.timer1 = new Timer(this.components) { Interval = 500, Enabled = true };
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.txtSNo = new TextBox { Name = "txtSNo", Location = new Point(10, 10), Size = new Size(100, 20) };
            this.btnGenReport = new Button { Name = "btnGenReport", Text = "&Generate", Location = new Point(120, 8), Size = new Size(90, 25) };
            this.dgvSearch = new DataGridView { Name = "dgvSearch", Location = new Point(10, 40), Size = new Size(760, 560), ReadOnly = true, AllowUserToAddRows = false };
            this.pnlInfo_________ = new Panel { Name = "pnlInfo_________", Location = new Point(780, 40), Size = new Size(570, 720), Visible = false };
            this.lbl__RxNo = new Label { Name = "lbl__RxNo", Location = new Point(0, 0), Size = new Size(150, 20) };
            this.lbl__RxStatus = new Button { Name = "lbl__RxStatus", Location = new Point(160, 0), Size = new Size(80, 22) };
            this.lbl__MAR = new Label { Name = "lbl__MAR", Location = new Point(250, 0), Size = new Size(60, 20) };
            this.lbl__MarTimings = new Label { Name = "lbl__MarTimings", Location = new Point(320, 0), Size = new Size(240, 20) };
            this.picBoxScanRx = new PictureBox { Name = "picBoxScanRx", Location = new Point(0, 30), Size = new Size(550, 575), SizeMode = PictureBoxSizeMode.StretchImage };
            this.lblscanpage = new Label { Name = "lblscanpage", Location = new Point(0, 610), Size = new Size(120, 20), Text = "No Image" };
            this.btn_____PreviousScan = new Button { Name = "btn_____PreviousScan", Text = "<", Location = new Point(130, 608), Size = new Size(30, 24) };
            this.btn____NextScan = new Button { Name = "btn____NextScan", Text = ">", Location = new Point(165, 608), Size = new Size(30, 24) };
            this.trackBar1 = new TrackBar { Name = "trackBar1", Minimum = 0, Maximum = 5, Location = new Point(200, 608), Size = new Size(150, 24) };
            this.lblAIWait____________ = new Label { Name = "lblAIWait____________", Text = "AI is verifying, please wait...", Location = new Point(360, 610), Size = new Size(200, 20), Visible = false };
            this.btnAckAIQ = new Button { Name = "btnAckAIQ", Text = "&Ack", Location = new Point(0, 640), Size = new Size(90, 27) };
            this.btnEditRx = new Button { Name = "btnEditRx", Text = "&Edit Rx", Location = new Point(95, 640), Size = new Size(90, 27) };
            this.btnRefillHistory___________________ = new Button { Name = "btnRefillHistory___________________", Text = "Refill &History", Location = new Point(190, 640), Size = new Size(100, 27) };
            this.button3 = new Button { Name = "button3", Text = "&MAR Timing", Location = new Point(295, 640), Size = new Size(90, 27) };
            this.btnProfile_________ = new Button { Name = "btnProfile_________", Text = "&Profile", Location = new Point(390, 640), Size = new Size(90, 27) };
            this.pnlInfo_________.Controls.AddRange(new Control[] { this.lbl__RxNo, this.lbl__RxStatus, this.lbl__MAR, this.lbl__MarTimings, this.picBoxScanRx, this.lblscanpage,
                this.btn_____PreviousScan, this.btn____NextScan, this.trackBar1, this.lblAIWait____________, this.btnAckAIQ, this.btnEditRx, this.btnRefillHistory___________________, this.button3, this.btnProfile_________ });
            this.Controls.AddRange(new Control[] { this.txtSNo, this.btnGenReport, this.dgvSearch, this.pnlInfo_________ });
            this.toolTip1.Draw += this.toolTip1_Draw;
            this.toolTip1.Popup += this.toolTip1_Popup;
            this.timer1.Tick += this.timer1_Tick;
            this.backgroundWorker1.DoWork += this.backgroundWorker1_DoWork;
            this.backgroundWorker1.RunWorkerCompleted += this.backgroundWorker1_RunWorkerCompleted;
            this.btnGenReport.Click += this.btnGenReport_Click;
            this.dgvSearch.CellClick += this.dgvSearch_CellClick;
            this.dgvSearch.CellMouseEnter += this.dgvSearch_CellMouseEnter;
            this.dgvSearch.CellMouseLeave += this.dgvSearch_CellMouseLeave;
            this.pnlInfo_________.Paint += this.pnlInfo__________Paint;
            this.lbl__RxStatus.Click += this.lbl__RxStatus_Click;
            this.btn_____PreviousScan.Click += this.btn_____PreviousScan_Click;
            this.btn____NextScan.Click += this.btn____NextScan_Click;
            this.trackBar1.Scroll += this.trackBar1_Scroll;
            this.btnAckAIQ.Click += this.btnAckAIQ_Click;
            this.btnEditRx.Click += this.btnEditRx_Click;
            this.btnRefillHistory___________________.Click += this.btnRefillHistory___________________Click;
            this.button3.Click += this.button3_Click;
            this.btnProfile_________.Click += this.btnProfile_________Click;
            this.ClientSize = new Size(1360, 770);
            this.Name = "PreCheckQ";
            this.Text = "Pre-Check Q";
        }
    }
}
