using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;

namespace GARLADOR
{
    /// <summary>
    /// The pharmacist's verification of the filled Rxs (ArrRxIDs), one after the other: each Rx's
    /// patient, prescriber, drug and fill beside its scanned image, checked by the AI against the
    /// stored electronic message or the image. Verify records it verified with the consultation
    /// given and shows the next one; the screen closes after the last.
    /// </summary>
    public partial class Rx_VerificationQueue : Form
    {
        private System.ComponentModel.IContainer components = null;
        public VerifyRX[] ArrRxIDs;
        private string RecordID = "0", str = "", drugnameforedumsg = "";
        private bool IsAIVerifying;
        private int checkPrint;
        private CysaRen.GARLADORRichTextBox txtEMDEduMsg = null;

        public Rx_VerificationQueue()
        {
            InitializeComponent();
            cmbConsultation.SelectedIndex = 0;
            Load += (s, e) => ShowNext();
        }

        /// <summary>Shows the next queued Rx with its first scanned image; the screen closes when none is left.</summary>
        private void ShowNext()
        {
            VerifyRX next = ArrRxIDs == null ? null : ArrRxIDs.FirstOrDefault(x => x != null);
            if (next == null)
            {
                Close();
                return;
            }
            ArrRxIDs[Array.IndexOf(ArrRxIDs, next)] = null;
            RecordID = next.RxRecordIDForVerify;
            DataTable dt = DB.GetData("GetVerificationRecord", "@RxId", RecordID);
            string[] columns = { "RxPrintID", "Phone", "DrugStrength", "PrFax", "PrescriberID", "PName", "DOB", "PrescriberName", "DEA_Number", "Drug_Name", "NDC_ProductID",
                "written_date", "DAW", "Refills", "Days", "Tdays", "QtyFilled", "SigInfo" };
            Control[] fields = { lbl__RxNo, lbl__pphone, lbl__DrugStrength, lbl__PrescriberFax, lblPrescriberID, lbl__PName, lbl__DOB, lbl__PreName, lbl__Dea,
                lbl_________DrugName______________, lbl__NDC______________, lbl__WrittenDate, lbl__DAW, lbl__Refill, lbl__Days, lbl__DaysT, lbl__FillQty, txtSigInfo };
            for (int i = 0; i < columns.Length; i++)
                fields[i].Text = ClsGeneral.GetDataField(dt, columns[i]);
            lbl__NDC______________.Text = ClsGeneral.FromatDrugNDC(lbl__NDC______________.Text);
            txtComment.Text = "";
            cmbConsultation.SelectedIndex = 0;
            foreach (Control check in new Control[] { lbl__PNameCheck, lbl__DOBCheck, lbl__PreNameCheck, lbl__DeaCheck, lbl__DrugNameCheck, lbl__NDCCheck, lbl__WrittenDateCheck,
                lbl__DAWCheck, lbl__RefillCheck, lbl__DaysCheck, lbl__DaysCheckT, lbl__FillQtyCheck, lbl__OriginCheck, txt_____SigInfoCheck })
                check.Visible = false;
            picBoxScanRx.Image = BelmeRix.Properties.Resources.noRxImage;
            picBoxScanRx.Tag = "";
            string scan = ClsGeneral.GetDataField(dt, "ScanRx").Split(',').Select(n => n.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", ""))
                .FirstOrDefault(n => n != "" && File.Exists(Path.Combine(GlobalVariables.SaveScanRxPath, n)));
            if (scan != null)
            {
                picBoxScanRx.Image = Image.FromFile(Path.Combine(GlobalVariables.SaveScanRxPath, scan));
                picBoxScanRx.Tag = "//thumb_" + scan;
            }
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>Records the shown Rx verified by the pharmacist, with the consultation (YES / NO) and its notes, then shows the next one.</summary>
        private void btnVerifiedBy_Click(object sender, EventArgs e)
        {
            if (RecordID == "" || RecordID == "0" || !ClsGeneral.IsNumeric(RecordID))
            {
                Validation.v.MsgBox("Rx#  '" + lbl__RxNo.Text + "'Invalid..!!");
                return;
            }
            SqlCommand cmd = new SqlCommand("update RX_Process set IsVerified = 1, VerifiedDate = @Date, VerifiedBy = @User, VerifiedByRPH = @RPH, Consultation = @Consultation, "
                + "ConsultationNotes = @Notes where RecordID = @RxID");
            cmd.Parameters.AddWithValue("@Date", GlobalVariables.CurrentDate);
            cmd.Parameters.AddWithValue("@User", Sp.Id(GlobalVariables.LoggedInUserID));
            cmd.Parameters.AddWithValue("@RPH", Sp.Id(GlobalVariables.RPH_RecordID));
            cmd.Parameters.AddWithValue("@Consultation", cmbConsultation.SelectedIndex == 1 ? 1 : 0);
            cmd.Parameters.AddWithValue("@Notes", txtComment.Text.Trim().ToUpper());
            cmd.Parameters.AddWithValue("@RxID", Sp.Id(RecordID));
            DB.GetData(cmd);
            // The Rx's entry in the verification queue (one is made when it has none) is marked verified.
            cmd = new SqlCommand("update Rx_VerificationQueue set IsVerified = 1 where RxID = @RxID and isnull(IsVerified, 0) <> 1");
            cmd.Parameters.AddWithValue("@RxID", Sp.Id(RecordID));
            DB.GetData(cmd);
            cmd = new SqlCommand("insert into Rx_VerificationQueue (RxID, IsVerified, CreatedBy) select @RxID, 1, @User where not exists (select 1 from Rx_VerificationQueue where RxID = @RxID and IsVerified = 1)");
            cmd.Parameters.AddWithValue("@RxID", Sp.Id(RecordID));
            cmd.Parameters.AddWithValue("@User", GlobalVariables.LoggedInUserID);
            DB.GetData(cmd);
            ShowNext();
        }

        /// <summary>The Rx's stored electronic message as label / value rows (Patient, DOB, Prescriber, Drug, NDC); none when the Rx came otherwise.</summary>
        private DataTable ShowSSMsgDetail(string rxID)
        {
            SqlCommand cmd = new SqlCommand("select s.PatientName Patient, s.DOB, s.PrescriberName Prescriber, s.DrugName Drug, s.NDC from SS_ReceiveResponse s "
                + "join RX_Process p on p.SureScriptMsgID = s.MsgID where p.RecordID = @RxID");
            cmd.Parameters.AddWithValue("@RxID", Sp.Id(rxID));
            DataTable msg = DB.GetData(cmd), rows = new DataTable();
            rows.Columns.Add("Lbl");
            rows.Columns.Add("Value");
            if (msg.Rows.Count > 0)
                foreach (DataColumn c in msg.Columns)
                    rows.Rows.Add(c.ColumnName, msg.Rows[0][c].ToString());
            return rows;
        }
    }
}
