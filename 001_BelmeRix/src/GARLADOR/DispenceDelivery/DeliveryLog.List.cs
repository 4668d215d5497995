using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR.DispenceDelivery
{
    /// <summary>The delivery log's Rx list (search, scan by Rx#), its delivery slip with drugs and the Rx's delivery status.</summary>
    public partial class DeliveryLog
    {
        /// <summary>
        /// Lists the active Rx of the date range (or the one Rx# given, whatever its date) with the
        /// checked Rx statuses, the patient picked and the PRN choice; a message when none is found
        /// and ShowMsg is set.
        /// </summary>
        private void getdata(string RxNo, bool ShowMsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string statuses = ",";
                for (int i = 0; i < ccbRxStatus.Items.Count; i++)
                {
                    if (ccbRxStatus.GetItemChecked(i))
                        statuses += GetRxStatusValue(((CCBoxItem)ccbRxStatus.Items[i]).Value.ToString()) + ",";
                }
                SqlCommand cmd = new SqlCommand("select row_number() over (order by pt.PName, p.Fill_Date) as [SNo], p.Recordid as [Recordid], p.PatientID as [PatientID], p.RxPrintID as [Rx#], " +
                    "convert(varchar(10), p.Fill_Date, 101) as [Fill Date], pt.PName as [Patient], pt.Address as [Address], d.Drug_Name as [Drug], p.QtyFilled as [Qty], p.Copay as [Copay], ms.ShortDesc as [RxS], " +
                    "md.ShortDesc as [DelS], case when p.VerifiedDate is null then 'N' else 'Y' end as [RxV], case when p.ProductVerifiedDate is null then 'N' else 'Y' end as [PV] " +
                    "from RX_Process p left join RX_Patient pt on pt.RecordID = p.PatientID left join RX_Drug d on d.RecordID = p.DrugID " +
                    "left join MRxStatus ms on ms.ID = p.RxStatus left join MRxDeliveryStatus md on md.ID = p.Dispense_Status " +
                    "where isnull(p.Status, 1) = 1 and (@RxNo <> '' and p.RxPrintID = @RxNo or @RxNo = '' and p.Fill_Date >= @From and p.Fill_Date < @To " +
                    "and @Status like '%,' + convert(varchar(10), p.RxStatus) + ',%' and (@PatientID = '' or convert(varchar(20), p.PatientID) = @PatientID) " +
                    "and (@PRN = 0 or @PRN = 1 and isnull(p.IsPRN, 0) = 1 or @PRN = 2 and isnull(p.IsPRN, 0) = 0)) order by SNo");
                cmd.Parameters.AddWithValue("@RxNo", RxNo.Replace("-", "").Trim());
                cmd.Parameters.AddWithValue("@From", dtpFrom.Value.Date);
                cmd.Parameters.AddWithValue("@To", dtpTo.Value.Date.AddDays(1));
                cmd.Parameters.AddWithValue("@Status", statuses);
                cmd.Parameters.AddWithValue("@PatientID", txtPatient.TextBox1.Text.Trim() == "" ? "" : txtPatient.GetID.ToString().Trim());
                cmd.Parameters.AddWithValue("@PRN", cmbType.SelectedIndex == 1 || cmbType.SelectedIndex == 2 ? cmbType.SelectedIndex : 0);
                DataTable dt = DB.GetData(cmd) ?? new DataTable();
                dgvList.DataSource = dt;
                if (dt.Rows.Count > 0)
                    setgrid();
                else if (ShowMsg)
                    Validation.v.MsgBox("No Record Found");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "getdata", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>The list with the select column, the ids hidden.</summary>
        private void setgrid()
        {
            ClsGeneral.DgvSetting(dgvList, true, "Qty,Copay", "SNo,RxV,PV");
            dgvList.Columns["Select"].Width = 40;
            dgvList.Columns["SNo"].Width = 35;
            dgvList.Columns["Recordid"].Visible = false;
            dgvList.Columns["PatientID"].Visible = false;
            DgvSNoChangeColor("");
        }

        /// <summary>The Rx scanned or typed in the Rx# box.</summary>
        private void GetDeliveryByRxID()
        {
            if (txtRx.Text.Trim() != "")
                getdata(txtRx.Text.Trim(), true);
        }

        /// <summary>The Rx status code an item of the status list stands for.</summary>
        private string GetRxStatusValue(string value)
        {
            return value.Trim();
        }

        /// <summary>Sets the Rx's delivery (dispense) status.</summary>
        private void ChangeRxDeliveryStatus(string RxID, string Status)
        {
            SqlCommand cmd = new SqlCommand("update RX_Process set Dispense_Status = @Status, ModifiedDate = getdate() where RecordID = @RxID");
            cmd.Parameters.AddWithValue("@Status", Convert.ToInt32(Status));
            cmd.Parameters.AddWithValue("@RxID", Convert.ToInt64(RxID.Trim()));
            DB.GetData(cmd);
        }

        /// <summary>
        /// The slip of the Rx with their Rx# and fill date, drawn and printed (or previewed when
        /// isPreview is set) by PrintReportNew; true when it went to the printer.
        /// </summary>
        private bool getPrintWthDrug(string RxIDs, string FutureFilldate, string DriverID, string Remarks, bool WithRx)
        {
            try
            {
                cmbDeliveryDeriver.SelectedValue = DriverID;
                DataTable dt = objDriver.GetRetailTempReportNew(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), RxIDs).Copy();
                if (FutureFilldate.Trim() != "")
                {
                    foreach (DataRow dr in dt.Rows)
                        dr["Fill_Date"] = FutureFilldate;
                }
                if (dt.Rows.Count == 0)
                    return false;
                PrintReportNew(dt, isPreview ? "PrintPriview" : "Print");
                return !isPreview && GlobalData.GlobalVariables.CassetPrinter != "";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "getPrintWthDrug", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>Draws a text of the printed page: bold when isBold is "1", in the font family given.</summary>
        private void drawStringDoc(PrintPageEventArgs e, string str, float X, float Y, float font, string isBold, string isUnderline, string FontFamily)
        {
            FontStyle style = isBold == "1" ? FontStyle.Bold : (isUnderline == "1" ? FontStyle.Underline : FontStyle.Regular);
            e.Graphics.DrawString(str, new Font(FontFamily, font, style), Brushes.Black, X, Y, new StringFormat());
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            IsRxScan = false;
            getdata("", true);
        }

        /// <summary>Enter in the Rx# box finds that Rx.</summary>
        private void txtRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                btnSearch_Click(sender, e);
        }

        private void txtPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                btnShow.Focus();
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                dtpTo.Focus();
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                btnShow.Focus();
        }

        /// <summary>Escape closes the log.</summary>
        private void DeliveryLog_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
                Close();
        }
    }
}
