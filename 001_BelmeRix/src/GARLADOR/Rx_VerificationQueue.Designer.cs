using System.Windows.Forms;

namespace GARLADOR
{
    partial class Rx_VerificationQueue
    {
        private System.Windows.Forms.Label lbl__RxNo, lbl__pphone, lbl__DrugStrength, lbl__PrescriberFax, lblPrescriberID, lblAIWait____________;
        private System.Windows.Forms.TextBox lbl__PName, lbl__DOB, lbl__PreName, lbl__Dea, lbl_________DrugName______________, lbl__NDC______________, lbl__WrittenDate,
            lbl__DAW, lbl__Refill, lbl__Days, lbl__DaysT, lbl__FillQty, txtSigInfo, txtComment;
        private System.Windows.Forms.Button lbl__PNameCheck, lbl__DOBCheck, lbl__PreNameCheck, lbl__DeaCheck, lbl__DrugNameCheck, lbl__NDCCheck, lbl__WrittenDateCheck,
            lbl__DAWCheck, lbl__RefillCheck, lbl__DaysCheck, lbl__DaysCheckT, lbl__FillQtyCheck, lbl__OriginCheck, txt_____SigInfoCheck, btnVerifiedBy, btnReport;
        private System.Windows.Forms.ComboBox cmbConsultation;
        private System.Windows.Forms.PictureBox picBoxScanRx;
        private System.Drawing.Printing.PrintDocument printDoc1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        /// <summary>The controls the code uses, in rows in the plainest layout, with the events it handles.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbl__RxNo = new System.Windows.Forms.Label { Name = "lbl__RxNo" };
            this.lbl__pphone = new System.Windows.Forms.Label { Name = "lbl__pphone" };
            this.lbl__DrugStrength = new System.Windows.Forms.Label { Name = "lbl__DrugStrength" };
            this.lbl__PrescriberFax = new System.Windows.Forms.Label { Name = "lbl__PrescriberFax" };
            this.lblPrescriberID = new System.Windows.Forms.Label { Name = "lblPrescriberID" };
            this.lblAIWait____________ = new System.Windows.Forms.Label { Name = "lblAIWait____________" };
            this.lbl__PName = new System.Windows.Forms.TextBox { Name = "lbl__PName" };
            this.lbl__DOB = new System.Windows.Forms.TextBox { Name = "lbl__DOB" };
            this.lbl__PreName = new System.Windows.Forms.TextBox { Name = "lbl__PreName" };
            this.lbl__Dea = new System.Windows.Forms.TextBox { Name = "lbl__Dea" };
            this.lbl_________DrugName______________ = new System.Windows.Forms.TextBox { Name = "lbl_________DrugName______________" };
            this.lbl__NDC______________ = new System.Windows.Forms.TextBox { Name = "lbl__NDC______________" };
            this.lbl__WrittenDate = new System.Windows.Forms.TextBox { Name = "lbl__WrittenDate" };
            this.lbl__DAW = new System.Windows.Forms.TextBox { Name = "lbl__DAW" };
            this.lbl__Refill = new System.Windows.Forms.TextBox { Name = "lbl__Refill" };
            this.lbl__Days = new System.Windows.Forms.TextBox { Name = "lbl__Days" };
            this.lbl__DaysT = new System.Windows.Forms.TextBox { Name = "lbl__DaysT" };
            this.lbl__FillQty = new System.Windows.Forms.TextBox { Name = "lbl__FillQty" };
            this.txtSigInfo = new System.Windows.Forms.TextBox { Name = "txtSigInfo" };
            this.txtComment = new System.Windows.Forms.TextBox { Name = "txtComment" };
            this.lbl__PNameCheck = new System.Windows.Forms.Button { Name = "lbl__PNameCheck" };
            this.lbl__DOBCheck = new System.Windows.Forms.Button { Name = "lbl__DOBCheck" };
            this.lbl__PreNameCheck = new System.Windows.Forms.Button { Name = "lbl__PreNameCheck" };
            this.lbl__DeaCheck = new System.Windows.Forms.Button { Name = "lbl__DeaCheck" };
            this.lbl__DrugNameCheck = new System.Windows.Forms.Button { Name = "lbl__DrugNameCheck" };
            this.lbl__NDCCheck = new System.Windows.Forms.Button { Name = "lbl__NDCCheck" };
            this.lbl__WrittenDateCheck = new System.Windows.Forms.Button { Name = "lbl__WrittenDateCheck" };
            this.lbl__DAWCheck = new System.Windows.Forms.Button { Name = "lbl__DAWCheck" };
            this.lbl__RefillCheck = new System.Windows.Forms.Button { Name = "lbl__RefillCheck" };
            this.lbl__DaysCheck = new System.Windows.Forms.Button { Name = "lbl__DaysCheck" };
            this.lbl__DaysCheckT = new System.Windows.Forms.Button { Name = "lbl__DaysCheckT" };
            this.lbl__FillQtyCheck = new System.Windows.Forms.Button { Name = "lbl__FillQtyCheck" };
            this.lbl__OriginCheck = new System.Windows.Forms.Button { Name = "lbl__OriginCheck" };
            this.txt_____SigInfoCheck = new System.Windows.Forms.Button { Name = "txt_____SigInfoCheck" };
            this.btnVerifiedBy = new System.Windows.Forms.Button { Name = "btnVerifiedBy" };
            this.btnReport = new System.Windows.Forms.Button { Name = "btnReport" };
            this.cmbConsultation = new System.Windows.Forms.ComboBox { Name = "cmbConsultation" };
            this.picBoxScanRx = new System.Windows.Forms.PictureBox { Name = "picBoxScanRx" };
            this.printDoc1 = new System.Drawing.Printing.PrintDocument();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.cmbConsultation.Items.AddRange(new object[] { "NO", "YES" });
            Control[] all = { this.lbl__RxNo, this.lbl__pphone, this.lbl__DrugStrength, this.lbl__PrescriberFax, this.lblPrescriberID, this.lblAIWait____________, this.lbl__PName, this.lbl__DOB, this.lbl__PreName, this.lbl__Dea, this.lbl_________DrugName______________, this.lbl__NDC______________, this.lbl__WrittenDate, this.lbl__DAW, this.lbl__Refill, this.lbl__Days, this.lbl__DaysT, this.lbl__FillQty, this.txtSigInfo, this.txtComment, this.lbl__PNameCheck, this.lbl__DOBCheck, this.lbl__PreNameCheck, this.lbl__DeaCheck, this.lbl__DrugNameCheck, this.lbl__NDCCheck, this.lbl__WrittenDateCheck, this.lbl__DAWCheck, this.lbl__RefillCheck, this.lbl__DaysCheck, this.lbl__DaysCheckT, this.lbl__FillQtyCheck, this.lbl__OriginCheck, this.txt_____SigInfoCheck, this.btnVerifiedBy, this.btnReport, this.cmbConsultation, this.picBoxScanRx };
            for (int i = 0; i < all.Length; i++)
                all[i].SetBounds(10 + i % 8 * 160, 10 + i / 8 * 28, 150, 24);
            this.Controls.AddRange(all);
            this.cmbConsultation.SelectedIndexChanged += this.cmbConsultation_SelectedIndexChanged;
            this.lbl__pphone.Click += this.lbl__pphone_Click;
            this.btnReport.Click += this.btnReport_Click;
            this.backgroundWorker1.DoWork += this.backgroundWorker1_DoWork;
            this.backgroundWorker1.RunWorkerCompleted += this.backgroundWorker1_RunWorkerCompleted;
            this.btnVerifiedBy.Click += this.btnVerifiedBy_Click;
            this.ClientSize = new System.Drawing.Size(1300, 180);
            this.Name = "Rx_VerificationQueue";
            this.Text = "Rx_VerificationQueue";
        }
    }
}
