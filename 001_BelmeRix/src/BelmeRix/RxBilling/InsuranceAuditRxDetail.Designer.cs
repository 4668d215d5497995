using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;

namespace BelmeRix.RxBilling
{
    /// <summary>
    /// The audit of the insurance audit's Rxs, one after the other (ArrRxIDs): each Rx's patient,
    /// prescriber, drug and fill beside its scanned image, with the AI's check of each field. Next
    /// marks the Rx audited and shows the next one.
    /// </summary>
    public partial class InsuranceAuditRxDetail
    {
        private System.ComponentModel.IContainer components = null;
        public bool IsVerified;
        public string RxRecordIDForVerify = "0";
        public string RxRecordIDForCompare = "0";
        public VerifyRX[] ArrRxIDs;
        string RecordID = "";
        string RxScannedImages = "";
        List<Image> arrScanedImages = new List<Image>();
        bool IsAIVerifying;

        private TextBox lbl__PName, lbl__DOB, lbl__PreName, lbl__Dea, lbl__DrugName, lbl__NDC______________, lbl__DrugStrength,
            lbl__WrittenDate, lbl__FillQty, lbl__Days, lbl__DAW, txtSigInfo;
        private Label lbl__PNameCheck, lbl__DOBCheck, lbl__PreNameCheck, lbl__DeaCheck, lbl__DrugNameCheck, lbl__NDCCheck,
            lbl__WrittenDateCheck, lbl__FillQtyCheck, lbl__DaysCheck, lbl__DAWCheck, txt_____SigInfoCheck, lblscanpage, lblAIWait____________;
        private PictureBox picBoxScanRx;
        private Button btnNext, btnCancel;

        public InsuranceAuditRxDetail()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>The fields in two columns (caption, value, AI check mark), the scanned image on the right, Next and Cancel below.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            string[] captions = { "Patient", "DOB", "Prescriber", "DEA", "Drug", "NDC", "Strength", "Written Date", "Fill Qty", "Days", "DAW", "Sig" };
            TextBox[] values = new TextBox[captions.Length];
            Label[] checks = new Label[captions.Length];
            for (int i = 0; i < captions.Length; i++)
            {
                this.Controls.Add(new Label { Text = captions[i], Location = new Point(10, 12 + i * 28), Size = new Size(90, 20) });
                values[i] = new TextBox { Name = "value" + i, Location = new Point(105, 10 + i * 28), Size = new Size(260, 20), ReadOnly = i != 0 };
                values[i].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                checks[i] = new Label { Location = new Point(370, 10 + i * 28), Size = new Size(20, 20), BackgroundImageLayout = ImageLayout.Stretch, Visible = false };
                this.Controls.Add(values[i]);
                this.Controls.Add(checks[i]);
            }
            this.lbl__PName = values[0]; this.lbl__DOB = values[1]; this.lbl__PreName = values[2]; this.lbl__Dea = values[3];
            this.lbl__DrugName = values[4]; this.lbl__NDC______________ = values[5]; this.lbl__DrugStrength = values[6];
            this.lbl__WrittenDate = values[7]; this.lbl__FillQty = values[8]; this.lbl__Days = values[9]; this.lbl__DAW = values[10];
            this.txtSigInfo = values[11];
            this.txtSigInfo.Multiline = true;
            this.txtSigInfo.Height = 44;
            this.lbl__PNameCheck = checks[0]; this.lbl__DOBCheck = checks[1]; this.lbl__PreNameCheck = checks[2]; this.lbl__DeaCheck = checks[3];
            this.lbl__DrugNameCheck = checks[4]; this.lbl__NDCCheck = checks[5]; this.lbl__WrittenDateCheck = checks[7];
            this.lbl__FillQtyCheck = checks[8]; this.lbl__DaysCheck = checks[9]; this.lbl__DAWCheck = checks[10]; this.txt_____SigInfoCheck = checks[11];
            this.picBoxScanRx = new PictureBox { Location = new Point(400, 10), Size = new Size(420, 330), BorderStyle = BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.StretchImage };
            this.lblscanpage = new Label { Location = new Point(400, 345), Size = new Size(200, 20), Text = "No Image" };
            this.lblAIWait____________ = new Label { Location = new Point(610, 345), Size = new Size(210, 20), Text = "Please wait, AI is verifying...", Visible = false };
            this.btnNext = new Button { Name = "btnNext", Location = new Point(105, 370), Size = new Size(100, 27), Text = "&Next" };
            this.btnCancel = new Button { Name = "btnCancel", Location = new Point(215, 370), Size = new Size(100, 27), Text = "&Cancel" };
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel1_Click);
            foreach (Button b in new[] { this.btnNext, this.btnCancel })
            {
                b.Enter += new EventHandler(this.btnDisplay_Enter);
                b.Leave += new EventHandler(this.btnDisplay_Leave);
                b.MouseEnter += new EventHandler(this.btnDisplay_MouseEnter);
                b.MouseLeave += new EventHandler(this.btnDisplay_MouseLeave);
            }
            this.Controls.AddRange(new Control[] { this.picBoxScanRx, this.lblscanpage, this.lblAIWait____________, this.btnNext, this.btnCancel });
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(830, 410);
            this.Name = "InsuranceAuditRxDetail";
            this.Text = "Insurance Audit Rx Detail";
            this.FormClosing += new FormClosingEventHandler(this.Rx_VerificationQueue_FormClosing);
            this.Load += (s, e) => GetNonVerifiedSetting(false);
        }

        /// <summary>Marks the shown Rx audited and shows the next one (the screen closes after the last).</summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            GetNonVerifiedSetting(false);
        }

        /// <summary>Shows the Rx: its fields, its scanned images (Rx_WebCamRxDocument, else the ScanRx files) and the AI's check.</summary>
        private void GetNonVerifiedSelectedQ(string Recordid)
        {
            RecordID = Recordid;
            SqlCommand cmd = new SqlCommand("select pt.PName, pt.DOB, prs.PrescriberName, prs.DEA_Number DEA, d.Drug_Name, d.NDC_ProductID, d.DrugStrength Strength, p.Written_Date, p.QtyFilled, " +
                "p.Days, p.DAW, p.SigInfo, p.ScanRx from RX_Process p left join RX_Patient pt on pt.RecordID = p.PatientID left join RX_Prescriber prs on prs.RecordID = p.PrescriberID " +
                "left join RX_Drug d on d.RecordID = p.DrugID where p.RecordID = @RecordID");
            cmd.Parameters.AddWithValue("@RecordID", Sp.Id(Recordid));
            DataTable dt = DB.GetData(cmd);
            string[] columns = { "PName", "DOB", "PrescriberName", "DEA", "Drug_Name", "NDC_ProductID", "Strength", "Written_Date", "QtyFilled", "Days", "DAW", "SigInfo" };
            TextBox[] values = { lbl__PName, lbl__DOB, lbl__PreName, lbl__Dea, lbl__DrugName, lbl__NDC______________, lbl__DrugStrength, lbl__WrittenDate, lbl__FillQty, lbl__Days, lbl__DAW, txtSigInfo };
            for (int i = 0; i < columns.Length; i++)
            {
                DateTime date;
                string text = ClsGeneral.GetDataField(dt, columns[i]);
                values[i].Text = (i == 1 || i == 7) && DateTime.TryParse(text, out date) ? date.ToString("MM/dd/yyyy") : text;
            }
            picBoxScanRx.Image = Properties.Resources.noRxImage;
            picBoxScanRx.Tag = "";
            foreach (string item in ClsGeneral.GetDataField(dt, "ScanRx").Split(','))
            {
                string file = Path.Combine(GlobalVariables.SaveScanRxPath, item.Trim().Replace("thumb_", ""));
                if (item.Trim() == "" || !File.Exists(file))
                    continue;
                Image img = Image.FromFile(file);
                img.Tag = item.Trim();
                arrScanedImages.Add(img);
                if (picBoxScanRx.Tag.ToString() == "")
                {
                    picBoxScanRx.Image = img;
                    picBoxScanRx.Tag = img.Tag;
                }
            }
            RxScannedImages = ClsGeneral.GetDataField(dt, "ScanRx");
            setScanImageInfo();
            VerifyFieldByAI();
        }

        /// <summary>Enter moves on to the next field.</summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            Control[] current = Controls.Find(CurrentCtrl, true);
            if (current.Length > 0)
                SelectNextControl(current[0], true, true, true, true);
        }
    }
}
