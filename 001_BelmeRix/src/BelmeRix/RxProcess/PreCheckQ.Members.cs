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

namespace BelmeRix.RxProcess
{
    /// <summary>
    /// The pre-check queue: the filled Rxs waiting for their pre-check (PreCheckQ 1). A click shows
    /// the Rx with its scanned images beside the list; Ack pre-checks it.
    /// </summary>
    public partial class PreCheckQ
    {
        private System.ComponentModel.IContainer components = null;
        private List<Image> arrScanedImages = new List<Image>();
        private DataGridViewCell cell;
        private Rectangle cellDisplayRect;
        private string PatientID = "", RxRecordID = "", DrugID = "", tip = "";
        private int zoom = 1, IsSSSelected = 0;

        public PreCheckQ()
        {
            Tag = true;
            InitializeComponent();
            Load += (s, e) => GetData(false, "");
        }

        private void btnGenReport_Click(object sender, EventArgs e)
        {
            GetData(true, txtSNo.Text.Trim());
        }

        /// <summary>Lists the queue (only the Rx number given, when one is); no Rx is chosen afterwards.</summary>
        private void GetData(bool showmsg, string rxNo)
        {
            SqlCommand cmd = new SqlCommand("select row_number() over (order by p.Fill_Date, p.RecordID) [SNo], p.RecordID [Recordid], p.PatientID [PatientID], p.DrugID [DrugID], "
                + "p.RxPrintID [Rx#], p.Fill_Date [FillDate], pt.PName [Patient], d.Drug_Name [DrugName], p.QtyFilled [Qty], p.OrderedQty [Orderedqty], p.Days [Days], "
                + "pr.PrescriberName [Prescriber], s.ShortDesc [RxS], p.CreatedDate [CreatedDate], p.Written_Date [WrittenDate], p.Due_Date [DueDate], "
                + "p.Refill_Exp_Date [Expiry], d.AllowedFroAutomation [Automation] from RX_Process p left join RX_Patient pt on pt.RecordID = p.PatientID "
                + "left join RX_Drug d on d.RecordID = p.DrugID left join RX_Prescriber pr on pr.RecordID = p.PrescriberID left join MRxStatus s on s.ID = p.RxStatus "
                + "where isnull(p.PreCheckQ, 0) = 1 and isnull(p.Status, 1) = 1 and (@RxNo = '' or p.RxPrintID = @RxNo)");
            cmd.Parameters.AddWithValue("@RxNo", rxNo ?? "");
            DataTable dt = DB.GetData(cmd);
            dgvSearch.DataSource = dt;
            ClsGeneral.DgvSetting(dgvSearch, false, "Qty,Days", "SNo,RxS");
            string[] hidden = { "recordid", "patientid", "drugid", "createddate", "writtendate", "duedate", "expiry", "automation", "orderedqty" };
            foreach (DataGridViewColumn column in dgvSearch.Columns)
                column.Visible = Array.IndexOf(hidden, column.Name.ToLower()) < 0;
            PatientID = RxRecordID = DrugID = "";
            pnlInfo_________.Visible = false;
            if (dt.Rows.Count == 0 && showmsg)
                Validation.v.MsgBox("Record not Found..!!");
        }

        /// <summary>Shows the clicked Rx: its number, status, MAR, scanned images, and the AI's reading of them.</summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dgvSearch.Rows[e.RowIndex];
            RxRecordID = row.Cells["Recordid"].Value.ToString();
            PatientID = row.Cells["PatientID"].Value.ToString();
            DrugID = row.Cells["DrugID"].Value.ToString();
            DataTable dt = DB.GetData("GetVerificationRecord", "@RxId", RxRecordID);
            lbl__RxNo.Text = ClsGeneral.GetDataField(dt, "RxPrintID");
            lbl__RxStatus.Text = ClsGeneral.GetDataField(dt, "RxStatus");
            lbl__MAR.Text = ClsGeneral.GetDataField(dt, "PrintOnMAR") == "1" ? "Yes" : "No";
            lbl__MarTimings.Text = ClsGeneral.GetDataField(dt, "MarTimings").Trim(',').Replace(",", " , ");
            arrScanedImages = new List<Image>();
            picBoxScanRx.Image = Properties.Resources.noRxImage;
            picBoxScanRx.Tag = "";
            foreach (string item in ClsGeneral.GetDataField(dt, "ScanRx").Split(','))
            {
                string name = item.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "");
                if (name == "" || !File.Exists(Path.Combine(GlobalVariables.SaveScanRxPath, name))) continue;
                Image img = Image.FromFile(Path.Combine(GlobalVariables.SaveScanRxPath, name));
                img.Tag = "//thumb_" + name;
                arrScanedImages.Add(img);
            }
            lblscanpage.Text = "No Image";
            if (arrScanedImages.Count > 0)
                btn_____PreviousScan_Click(sender, e);
            pnlInfo_________.Visible = true;
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>With the AI check on, the AI reader's report of the shown scanned image, as the image's tool tip.</summary>
        private void VerifyFieldByAI()
        {
            string tag = Convert.ToString(picBoxScanRx.Tag);
            string image = Path.Combine(GlobalVariables.SaveScanRxPath, tag.Replace("thumb_", "").Replace("//", "").Replace("\\", ""));
            if (GlobalVariables.VerifyRxByAI != "1" || tag == "" || !File.Exists(image)) return;
            BeginInvoke((Action)(() => lblAIWait____________.Visible = true));
            string report = "";
            WebServiceCall.ImageValidatorByAI(image, true, ref report);
            BeginInvoke((Action)(() => { lblAIWait____________.Visible = false; toolTip1.SetToolTip(picBoxScanRx, report); }));
        }

        /// <summary>The patient's fills of the drug (the profile's drug history).</summary>
        private void DisplayDrugUses(string drugID, string patientID)
        {
            DataTable refills = new Rxprocessing().DisplayProfileDrugHistoryInfo(drugID, patientID).Tables[0];
            if (refills.Rows.Count == 0) return;
            ProfileHistory history = new ProfileHistory();
            DataTable dt = DB.GetData(GlobalVariables.GenericDrugQuery.Replace("$DrugID$", drugID.Trim()).Replace("order by Drug_Name", ""));
            history.GenericDrug = ClsGeneral.GetDataField(dt, "GenericDrug").Trim();
            history.DtRefills = refills;
            history.IsDrugHistory = true;
            ClsGeneral.MDIFormSetting(history);
            ClsGeneral.BackGroundPopup(history);
        }

        /// <summary>The Rx's MAR timings, to change.</summary>
        private void DisplayMARTiming(string rxID, string patientID)
        {
            Rx_AddInfo info = new Rx_AddInfo { isMARTimingChange = true, Rxid = rxID.Trim(), PatientID = patientID, CancelButton = null, isClosed = true };
            ClsGeneral.MDIFormSetting(info);
            info.ShowDialog();
            info.isClosed = false;
        }

        /// <summary>Opens the Rx in the Rx entry.</summary>
        private void EditRxOnRxProcess(string rxID)
        {
            ProcessRx frmRx = (ProcessRx)ParentForm;
            RefillAction[] arrRx = { new RefillAction { OpenMode = "2", RxRecordIDForEdit = rxID } };
            frmRx.OpenMode = 2;
            frmRx.FromProfile = 1;
            frmRx.RxRecordIDForEdit = rxID;
            frmRx.ArrRxIDs = arrRx;
            frmRx.RxRecordIDForCompare = rxID;
            GlobalVariables.ControlRemoved = false;
            frmRx.LoadRxForm();
            frmRx.SetCursor(true);
        }

        /// <summary>Opens the patient: the profile to print under tele-pharmacy, else the full profile.</summary>
        private void EditMode(string patientID)
        {
            if (GlobalVariables.TelePharmacy == "1")
            {
                ((ProcessRx)ParentForm).LoadForm(new PrintProfile { PatientIDFrmVQ = patientID, frmVerify = true });
                return;
            }
            profile oProfile = new profile { PatIDFromRx = patientID, FromRefillReminder = true };
            oProfile.LoadDataOnFormLoad();
            ((ProcessRx)ParentForm).LoadForm(oProfile);
            oProfile.ChangeColorCalThread();
        }
    }
}
