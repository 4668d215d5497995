using System;
using System.Collections;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AdvancedPOS.BLL.POS;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;

namespace GARLADOR
{
    /// <summary>
    /// The claim transmission queue (ClaimType "Transmission") and the reversal screen ("Reversal"):
    /// the controls InitializeComponent builds and the state the pieces share.
    /// </summary>
    public partial class RxTransmit
    {
        private System.Windows.Forms.Label ____label2;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button btnBatchTransmit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnEditRx;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnGetSearchRx;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnPrintLabel;
        private System.Windows.Forms.Button btnRxLogLabel;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnTransmit;
        private System.Windows.Forms.Button btnUnSelectAll;
        private System.Windows.Forms.CheckBox chkAllUser;
        private System.Windows.Forms.CheckBox chkPrintQ;
        private System.Windows.Forms.CheckBox chkRx;
        private System.Windows.Forms.ComboBox cmbPatientType;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.DataGridView grdRxList;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblName;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabLTC;
        private System.Windows.Forms.TabPage tabRetail;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolTip toolTip1;
        private GARLADOR.Controls.SearchCombo txtPName;
        private System.Windows.Forms.TextBox txtRxNo;
        private System.Windows.Forms.TextBox txtSNo;

        /// <summary>The progress label (Processed n of m) under the name the batch code uses.</summary>
        private Label label2
        {
            get { return ____label2; }
        }

        public string ClaimType = "";
        public string Flag = "";
        public bool IsFromRx;
        public ProcessRx mdiparent;
        bool IsFromOutSide;
        ProcessRx frmRx;
        ShowResponse2 frmResonse;
        Rx_COBNew frmRxCOB;
        ClaimBillingProcess CBP;
        RxTransmission ObjRxTransmission = new RxTransmission();
        RxCob objCob;
        RxCobDetail objCobDetail;
        PrintingLog objPrintingLog;
        POSParent objPOSParent;
        RxBatchRefill objBatchRefill;
        RefillAction[] arrRx;
        string[] arrrxid;
        ArrayList arrRequest, arrResp, ArrRxid;
        DataTable dt, dtInsplan, dtMisc, dtRxList, dtrxstatus, OldRxDt = new DataTable(), TemDt3, TemDt4, TempDt;
        string Request = "", ClaimTransID = "", NewPatInsplanID = "", PatientInsPlanID = "", newTotalAmount = "", PreviousClaimRequest = "",
            PreviousClaimResponse = "", ALLMultipleCOBRequest = "", MultipleCOBHeaderRequest = "", NewCOBRequest = "", ResAmount = "",
            ResQualifier = "", RxParentId = "", selectedRecord = "", covtype = "";
        int CurrentIndex, totalInsalreadytransmitted;
        bool Iscancelpressed, Isprocessesstarted, lockleaveevents, eventcalls;
        System.Diagnostics.Process myProcess;
        Control[] Allctrls;

        /// <summary>Shows or hides the claim switch's (RSI) window.</summary>
        [DllImport("user32.dll")]
        static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        public RxTransmit() : this("Transmission")
        {
        }

        public RxTransmit(string ClaimType)
        {
            this.ClaimType = ClaimType;
            InitializeComponent();
        }

        /// <summary>The queue (or, for a reversal, the search by Rx#) as the screen opens.</summary>
        private void RxTransmit_Load(object sender, EventArgs e)
        {
            toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
            if (ClaimType == "Reversal")
                VisibleGrid(chkRx.Checked);
            if (cmbPatientType.SelectedIndex != 0 && cmbPatientType.Items.Count > 0)
                cmbPatientType.SelectedIndex = 0;
            else
                BindAllRx("0");
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
    }
}
