using BelmeRix.InterStore;
using GlobalData;
using GARLADOR.BLL;
using GARLADOR.BLL.Utility;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static GARLADOR.Validation;

namespace GARLADOR
{
    public partial class Refills : Form
    {
        /// <summary>
        /// Reloads the saved-prescription list and binds it to the grid. Any failure is logged
        /// under the name "BindSearchRx", shown to the user, and focus goes back to the
        /// serial-number box.
        /// </summary>
        void getdata()
        {
            try
            {
                ResetGrid(dgvPatient);
                dSRxList = null;
                DGVPName.Visible = false;
                if (objRx == null) objRx = new Rxprocessing();
                // One pharmacy NCPDP value passes an empty id to DisplayProfileSaved. Every other
                // pharmacy passes this machine's hard-disk id.
                if (GlobalVariables.PharmacyNCPDP == "1027134")
                    dSRxList = objRx.DisplayProfileSaved("");
                else
                    dSRxList = objRx.DisplayProfileSaved(GlobalVariables.harddiskid);

                // A null result leaves the grid cleared by ResetGrid and does not make it visible.
                if (dSRxList == null) return;
                dgvPatient.Visible = true;
                bindGrid(dSRxList);
            }
            catch (Exception ExecptionObj)
            {
                Errorlog.WriteError("Refills", "BindSearchRx", ExecptionObj.Message, ExecptionObj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ExecptionObj.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ExecptionObj)
            {
                v.MsgBox(ExecptionObj.Message);
                Errorlog.WriteError("Refills", "btnCancel_Click", ExecptionObj.Message, ExecptionObj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal. Null becomes an
        /// empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Passes the value through only when it holds nothing but digits, whitespace and commas,
        /// so it can go into an IN (...) list or "=" unquoted. Anything else, including null or an
        /// empty string, becomes the literal NULL. "= NULL" and "IN (NULL)" match no rows, so a bad
        /// id makes the query return nothing rather than fail.
        /// </summary>
        private static string SqlIdList(string value)
        {
            return value != null && Regex.IsMatch(value, @"^[0-9\s,]+$") ? value : "NULL";
        }
        /// <summary>
        /// If the row's parent Rx has undeleted 'out' transfers created on or after the row's
        /// CreatedDate, the row is shown as transferred out ("T-O"). Qty becomes the sum of
        /// transferred quantities, and Rem and the Tag ids come from the newest transfer. Any error
        /// leaves the row unchanged.
        /// </summary>
        private void TransferOutSetting(int rowindex)
        {
            try
            {
                // Both dates are cut to whole days with style 101 (mm/dd/yyyy), so any transfer on
                // the same day as CreatedDate counts. Rows come newest first, so Rows[0] is the
                // latest transfer.
                dtTFoutData = DB.GetData("select isnull(QtyTransfered,0) QtyTransfered, RecordID,qtyRem from  rx_transferin where parentrxid in (" + SqlIdList(dgvPatient.Rows[rowindex].Cells["ParentRxID"].Value.ToString()) + ") and  isnull(IsDeleted,0) = 0 and type='out' and convert(datetime,convert(varchar(50),createddate,101)) >= convert(datetime,convert(varchar(50),  '" + SqlText(dgvPatient.Rows[rowindex].Cells["CreatedDate"].Value.ToString()) + "',101)) order by recordid desc ");
                decimal TransferQty; TransferQty = 0;

                foreach (DataRow srow in dtTFoutData.Rows)
                {
                    // Sums every transfer. For example, transfers of 30.00 and 60.00 give a Qty of
                    // 90.
                    TransferQty = TransferQty + Convert.ToDecimal(srow["QtyTransfered"].ToString());
                }
                if (dtTFoutData.Rows.Count > 0)
                {
                    // Replace(".00", "") trims whole amounts only, so "90.00" shows as "90" while
                    // "90.50" stays as it is.
                    dgvPatient.Rows[rowindex].Cells["Qty"].Value = TransferQty.ToString().Replace(".00", "");
                    dgvPatient.Rows[rowindex].Cells["RxS"].Tag = dtTFoutData.Rows[0]["RecordID"].ToString().Trim();
                    dgvPatient.Rows[rowindex].Cells["Dis"].Tag = dtTFoutData.Rows[0]["RecordID"].ToString().Trim();
                    dgvPatient.Rows[rowindex].Cells["RxS"].Value = "T-O";
                    dgvPatient.Rows[rowindex].Cells["Dis"].Value = "T-O";
                    // Keeps the part of the Rx number before the first '-' and adds "-T". For
                    // example, "12345-2" becomes "12345-T".
                    dgvPatient.Rows[rowindex].Cells["RxPrintID"].Value = dgvPatient.Rows[rowindex].Cells["RxPrintID"].Value.ToString().Split('-')[0].ToString() + "-T";
                    dgvPatient.Rows[rowindex].Cells["Rem"].Value = dtTFoutData.Rows[0]["qtyRem"].ToString().Replace(".00", "");
                    dgvPatient.Rows[rowindex].Cells["Dis"].Style.BackColor = Color.Red;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sets widths, headers and visibility for the grid columns. Columns that may be missing
        /// from the result set are wrapped in their own try/catch or null check, so one missing
        /// column does not stop the rest. An exception outside those guards ends the whole layout
        /// at that point and only moves focus back to the serial-number box.
        /// </summary>
        private void DgvWidth()
        {
            try
            {
                dgvPatient.DefaultCellStyle.Font = new Font("Arial", 8, FontStyle.Bold);
                // Column lookup by name is case-insensitive, so "Select" and "select" refer to the
                // same column.
                dgvPatient.Columns["Select"].Width = 15;
                dgvPatient.Columns["select"].HeaderText = "";
                dgvPatient.Columns["RxPrintID"].Width = 55;
                dgvPatient.Columns["FillDate"].Width = 50;
                try
                {
                    dgvPatient.Columns["Expiry"].Visible = false;
                }
                catch
                {
                }
                try
                {
                    dgvPatient.Columns["Orderedqty"].Visible = false;
                }
                catch
                {
                }
                try
                {
                    if (dgvPatient.Columns["WrittenDate"] != null)
                    {
                        if (GlobalVariables.WrittenDateColumn == "1") dgvPatient.Columns["WrittenDate"].Width = 50;
                        else dgvPatient.Columns["WrittenDate"].Visible = false;
                    }
                }
                catch
                {
                }
                dgvPatient.Columns["DrugName"].Width = 120;
                dgvPatient.Columns["Qty"].Width = 30;
                dgvPatient.Columns["REM"].Width = 30;
                dgvPatient.Columns["Ref"].Width = 30;
                dgvPatient.Columns["Plan"].Width = 45;
                dgvPatient.Columns["Days"].Width = 26;
                try
                {
                    // The DueDays column is relabelled "DSF".
                    dgvPatient.Columns["DueDays"].Width = 26; dgvPatient.Columns["DueDays"].HeaderText = "DSF";
                }
                catch
                {
                }
                try
                {
                    // Width is set here and reset to 23 below when CRxColumn/SRRColumn is "1".
                    // Otherwise the column is hidden below.
                    dgvPatient.Columns["CRx"].Width = 26;
                    dgvPatient.Columns["SRR"].Width = 26;
                }
                catch
                {
                }
                if (dgvPatient.Columns["InsPaid"] != null) dgvPatient.Columns["InsPaid"].Width = 35;
                if (dgvPatient.Columns["PatPaid"] != null) dgvPatient.Columns["PatPaid"].Width = 35;
                dgvPatient.Columns["Total"].Width = 35;
                if (dgvPatient.Columns["AutoRef"] != null) dgvPatient.Columns["AutoRef"].Width = 40;
                dgvPatient.Columns["RxS"].Width = 35;
                dgvPatient.Columns["Dis"].Width = 35;
                if (GlobalVariables.ShowMarColumnInProfile == "1") dgvPatient.Columns["MAR"].Width = 23;
                else dgvPatient.Columns["MAR"].Visible = false;
                if (GlobalVariables.EmarColumn == "1")
                {
                    try
                    {
                        dgvPatient.Columns["eMar"].Width = 23;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        dgvPatient.Columns["eMar"].Visible = false;
                    }
                    catch
                    {
                    }
                }
                // These settings share one try block. If PP is missing, the CRx, SRR, PickupDate,
                // VQ and LP settings after it are skipped as well.
                try
                {
                    if (GlobalVariables.PPColumn == "1") dgvPatient.Columns["PP"].Width = 23;
                    else dgvPatient.Columns["PP"].Visible = false;

                    if (GlobalVariables.CRxColumn == "1") dgvPatient.Columns["CRx"].Width = 23;
                    else dgvPatient.Columns["CRx"].Visible = false;

                    if (GlobalVariables.SRRColumn == "1") dgvPatient.Columns["SRR"].Width = 23;
                    else dgvPatient.Columns["SRR"].Visible = false;

                    if (GlobalVariables.PickupDateColumn == "1") dgvPatient.Columns["PickupDate"].Width = 90;
                    else dgvPatient.Columns["PickupDate"].Visible = false;

                    if (GlobalVariables.VQColumn == "1") dgvPatient.Columns["VQ"].Width = 23;
                    else dgvPatient.Columns["VQ"].Visible = false;

                    if (GlobalVariables.LP == "1") dgvPatient.Columns["LP"].Width = 23;
                    else dgvPatient.Columns["LP"].Visible = false;
                }
                catch
                {
                }
                dgvPatient.Columns["Prescriber"].Width = 110;
                try
                {
                    if (dgvPatient.Columns["Scan"] != null)
                    {
                        if (GlobalVariables.ScanColumn == "1") dgvPatient.Columns["Scan"].Width = 30;
                        else dgvPatient.Columns["Scan"].Visible = false;
                    }
                    // If SuspendRx is missing, CreatedDate is left visible.
                    dgvPatient.Columns["SuspendRx"].Visible = false;
                    dgvPatient.Columns["CreatedDate"].Visible = false;
                }
                catch
                {
                }
                dgvPatient.Columns["IsSureScript"].Visible = false;
                if (dgvPatient.Columns["PRN"] != null) dgvPatient.Columns["PRN"].Visible = false;
                dgvPatient.Columns["Dis"].HeaderText = "DisS";
                dgvPatient.Columns["MAR"].HeaderText = "MAR";
                dgvPatient.Columns["Rxstatus"].Visible = false;
                dgvPatient.Columns["Dispense_Status"].Visible = false;
                dgvPatient.Columns["HoldRemarks"].Visible = false;
                dgvPatient.Columns["DrugID"].Visible = false;
                dgvPatient.Columns["PrescriberId"].Visible = false;
                if (dgvPatient.Columns["SortID"] != null) dgvPatient.Columns["SortID"].Visible = false;
                dgvPatient.Columns["RxprintID"].HeaderText = "Rx #";
                dgvPatient.Columns["pendingstatus"].Visible = false;
                dgvPatient.Columns["Status"].Visible = false;
                dgvPatient.Columns["reason"].Visible = false;
                try
                {
                    // "0.00##" shows at least two and at most four decimals. For example, 1.5
                    // shows as "1.50" and 1.23456 as "1.2346".
                    dgvPatient.Columns["NetCost"].DefaultCellStyle.Format = "0.00##";
                    dgvPatient.Columns["Profit"].DefaultCellStyle.Format = "0.00##";
                    if (GlobalVariables.GPColumn == "1")
                    {
                        dgvPatient.Columns["Profit"].Width = 45; dgvPatient.Columns["Profit"].HeaderText = "GP";
                    }
                    else dgvPatient.Columns["Profit"].Visible = false;
                    if (GlobalVariables.IsNetCost)
                    {
                        dgvPatient.Columns["NetCost"].HeaderText = "Cost";
                        dgvPatient.Columns["NetCost"].Width = 40;
                        dgvPatient.Columns["Fee"].Width = 35;
                        // The EstDIR column is shown with the header "EstMFP".
                        dgvPatient.Columns["EstDIR"].Width = 45; dgvPatient.Columns["EstDIR"].HeaderText = "EstMFP";
                    }
                    else
                    {
                        dgvPatient.Columns["NetCost"].Visible = false;
                        dgvPatient.Columns["Fee"].Visible = false;
                        dgvPatient.Columns["EstDIR"].Visible = false;
                    }
                }
                catch
                {
                }
                try
                {
                    if (GlobalVariables.BilledAmount)
                    {
                        dgvPatient.Columns["Billed"].Width = 40;
                    }
                    else
                    {
                        dgvPatient.Columns["Billed"].Visible = false;
                    }
                }
                catch
                {
                }
                try
                {
                    if (GlobalVariables.ShowMaintenanceColumnOnProfile.Trim() == "1")
                    {
                        dgvPatient.Columns["Maint"].Visible = true;
                        dgvPatient.Columns["Maint"].Width = 35;
                        dgvPatient.Columns["Maint"].Width = 35;
                    }
                    else
                    {
                        dgvPatient.Columns["Maint"].Visible = false;
                        dgvPatient.Columns["Maint"].Visible = false;
                    }
                }
                catch
                {
                }
                try
                {
                    if (GlobalVariables.LTCRxTypeColumn == "1") dgvPatient.Columns["LTCRx"].Width = 75;
                    else dgvPatient.Columns["LTCRx"].Visible = false;
                }
                catch
                {
                }
                if (dgvPatient.Columns["SNo"] != null)
                {
                    dgvPatient.Columns["SNo"].Width = 20; dgvPatient.Columns["SNo"].HeaderText = "";
                }
                try
                {
                    dgvPatient.Columns["Automation"].Visible = false;
                }
                catch
                {
                }
            }
            catch (Exception)
            {
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        /// <summary>
        /// Entry point with no parameters that runs the colouring pass with the refill-due-thread
        /// flag set to false.
        /// </summary>
        public void ChangeRstateColoronThread()
        {
            ChangeRstateColor(false);
        }
        /// <summary>
        /// Colours the whole row YellowGreen when IsQtyRem is "1", unless RxS is "PRO". A missing
        /// or null cell is ignored.
        /// </summary>
        private void GetRefilldueRowColor(int rowindex)
        {
            try
            {
                // PRO rows keep their own colouring and are never marked refill-due.
                if (dgvPatient.Rows[rowindex].Cells["RxS"].Value.ToString().ToUpper().Trim() == "PRO") return;
                if (dgvPatient.Rows[rowindex].Cells["IsQtyRem"].Value.ToString() == "1")
                {
                    dgvPatient.Rows[rowindex].DefaultCellStyle.BackColor = Color.YellowGreen;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Colours every grid row from its status. Each row has its own try/catch, so one bad row
        /// does not stop the others. Many steps run a database query per row, so the cost grows
        /// with the page size. The parameter is not read here.
        /// </summary>
        private void ChangeRstateColor(bool IsRefilDueonThread)
        {
            try
            {
                // Runs before colouring, so the first row's selection highlight is already in
                // place.
                SetSelectedRecords();
                foreach (DataGridViewRow srow in dgvPatient.Rows)
                {
                    try
                    {
                        // Runs first because it can rewrite RxS and Dis to "T-O", Qty and Rem, and
                        // the checks below read those values.
                        TransferOutSetting(srow.Index);

                        // Status "0" is the inactive branch. Every other value, including any
                        // non-numeric text, takes the active branch.
                        if (srow.Cells["Status"].Value.ToString() != "0")
                        {
                            GetRefilldueRowColor(srow.Index);
                            if (srow.Cells["VirtualRPH"].Value.ToString() == "1")
                            {
                                try
                                {
                                    if (srow.Cells["UserType"].Value.ToString() == "2")
                                        srow.DefaultCellStyle.BackColor = Color.LightSeaGreen;
                                    else
                                        srow.DefaultCellStyle.BackColor = Color.Yellow;
                                }
                                catch
                                {
                                }
                            }
                            // Only one of these RxS/suspend colours applies, in this order. A
                            // suspended row whose RxS is "T-A" gets only the DodgerBlue RxS cell.
                            if (srow.Cells["RxS"].Value.ToString() == "T-A")
                            {
                                srow.Cells["RxS"].Style.BackColor = Color.DodgerBlue;
                            }
                            else if (srow.Cells["SuspendRx"].Value.ToString().Trim() == "1")
                            {
                                // A suspended row overrides the whole-row colours set just above
                                // (refill-due or VirtualRPH).
                                srow.DefaultCellStyle.BackColor = Color.IndianRed;
                            }
                            else if (srow.Cells["RxS"].Value.ToString() == "PRO")
                            {
                                srow.Cells["RxS"].Style.BackColor = Color.CadetBlue; srow.Cells["Dis"].Style.BackColor = Color.CadetBlue;
                            }
                            else if (srow.Cells["RxS"].Value.ToString() == "T-R")
                            {
                                srow.Cells["RxS"].Style.BackColor = Color.Crimson;
                            }
                            else if (srow.Cells["RxS"].Value.ToString() == "H")
                            {
                                srow.Cells["RxS"].Style.BackColor = Color.LightGreen;
                            }
                            else
                            {
                                srow.Cells["RxS"].Style.BackColor = Color.PaleGoldenrod;
                            }

                            try
                            {
                                // A fill date after today is marked LightPink. Unparsable dates
                                // are skipped by the catch.
                                if (Convert.ToDateTime(srow.Cells["FillDate"].Value.ToString()).Date > GlobalVariables.CurrentDate.Date)
                                {
                                    srow.Cells["FillDate"].Style.BackColor = Color.LightPink;
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                // An Expiry before today marks the FillDate cell, not the Expiry
                                // cell, and overrides the LightPink future-fill colour. The Expiry
                                // column is hidden in the layout, so FillDate is where expiry is
                                // shown.
                                if (Convert.ToDateTime(srow.Cells["Expiry"].Value.ToString()).Date < GlobalVariables.CurrentDate.Date)
                                {
                                    srow.Cells["FillDate"].Style.BackColor = Color.LightCoral;
                                }
                            }
                            catch
                            {
                            }
                            if (srow.Cells["Dis"].Value.ToString() == "NPU" || srow.Cells["Dis"].Value.ToString() == "OFD" || srow.Cells["Dis"].Value.ToString() == "ND" || srow.Cells["Dis"].Value.ToString() == "TBD" || srow.Cells["Dis"].Value.ToString() == "TBS")
                            {
                                srow.Cells["Dis"].Style.BackColor = Color.LightGreen;
                            }
                            // String.Contains on "1,2" matches "1", "2" and ",", and also an empty
                            // or blank pendingstatus. All of these turn the row into "PI"
                            // (pending) and replace the RxS/Dis colours chosen earlier.
                            if ("1,2".Contains(srow.Cells["pendingstatus"].Value.ToString().Trim()))
                            {
                                srow.DefaultCellStyle.ForeColor = Color.Black;
                                srow.Cells["RxS"].Value = "PI";
                                srow.Cells["RxS"].Style.BackColor = Color.DarkSalmon; srow.Cells["Dis"].Style.BackColor = Color.DarkSalmon;
                                srow.Cells["Dis"].Value = "PI";
                                srow.DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                            }

                            // When the PRN column is missing, the indexer throws instead of
                            // returning null, and the catch for the whole row skips every step
                            // after this one.
                            if (srow.Cells["PRN"] != null && srow.Cells["PRN"].Value.ToString() == "1")
                            {
                                srow.Cells["MAR"].Style.BackColor = Color.LightSalmon;
                            }

                            // Rem is highlighted when it is smaller than Qty. For example, Rem 20
                            // against Qty 30 is coloured. Transferred-out and "H" rows are left
                            // out because their Qty and Rem mean something else.
                            if (srow.Cells["Rem"].Value.ToString().Trim() != "" && srow.Cells["RxS"].Value.ToString() != "T-O" && srow.Cells["RxS"].Value.ToString() != "H" && srow.Cells["Dis"].Value.ToString() != "T-O")
                            {
                                if (ClsGeneral.IsNumeric(srow.Cells["Rem"].Value.ToString().Trim()) && ClsGeneral.IsNumeric(srow.Cells["Qty"].Value.ToString().Trim()))
                                {
                                    if (Convert.ToDecimal(srow.Cells["Rem"].Value.ToString().Trim()) < Convert.ToDecimal(srow.Cells["Qty"].Value.ToString().Trim()))
                                    {
                                        srow.Cells["Rem"].Style.BackColor = Color.LightSalmon;
                                    }
                                }
                            }

                            // A missing Maint column or a null value throws here and ends the
                            // colouring for this row.
                            if (srow.Cells["Maint"].Value.ToString().ToLower().Trim() == "y")
                            {
                                srow.Cells["Maint"].Style.BackColor = Color.LightCoral;
                            }

                            if (GlobalVariables.SureScriptEnabled.Trim() == "1")
                            {
                                if (srow.Cells["IsSureScript"].Value.ToString() == "1")
                                {
                                    // The prescriber cell is highlighted only when getServiceLevel
                                    // finds an active service-level window.
                                    if (getServiceLevel(srow.Cells["PrescriberId"].Value.ToString().Trim()))
                                    {
                                        srow.Cells["Prescriber"].Style.BackColor = Color.LightSalmon;
                                    }
                                }
                            }
                            // Sets a default fore colour so a White fore colour set by the Sienna
                            // branch does not stay after a rebind.
                            srow.Cells["Ref"].Style.ForeColor = Color.Black;
                            try
                            {
                                // A refill request with ResponseStatus 1 gives PeachPuff. Any
                                // other logged request for this Rx gives Sienna with white text. A
                                // row with no request keeps the default.
                                DataTable dtrx = DB.GetData("select RxID from Rx_RefillRequestLog where isnull(ResponseStatus,0)=1 and RxID=" + SqlIdList(srow.Cells["RecordID"].Value.ToString().Trim()));
                                if (dtrx.Rows.Count > 0)
                                {
                                    srow.Cells["Ref"].Style.BackColor = Color.PeachPuff;
                                    srow.Cells["Ref"].Style.ForeColor = Color.Black;
                                }
                                else
                                {
                                    dtrx = DB.GetData("select RxID from Rx_RefillRequestLog where RxID=" + SqlIdList(srow.Cells["RecordID"].Value.ToString().Trim()));
                                    if (dtrx.Rows.Count > 0)
                                    {
                                        srow.Cells["Ref"].Style.BackColor = Color.Sienna;
                                        srow.Cells["Ref"].Style.ForeColor = Color.White;
                                    }
                                }
                            }
                            catch
                            {
                            }

                            try
                            {
                                // RecordID "0" or empty means the row has no processed Rx, so the
                                // lookup is skipped.
                                if (srow.Cells["RecordID"].Value.ToString().Trim() != "0" && srow.Cells["RecordID"].Value.ToString().Trim() != "")
                                {
                                    DataTable rdt = DB.GetData("select isnull(MedSync,0) MedSync from rx_process where isnull(MedSync,0)=1  and recordid='" + SqlText(srow.Cells["RecordID"].Value.ToString().Trim()) + "'");
                                    if (rdt.Rows.Count > 0)
                                    {
                                        // A MedSync Rx is shown by a DarkMagenta Rx number.
                                        srow.Cells["RxprintID"].Style.ForeColor = Color.DarkMagenta;
                                    }
                                }
                            }
                            catch
                            {
                            }

                            try
                            {
                                if (srow.Cells["Automation"] != null && srow.Cells["Automation"].Value.ToString() == "1")
                                {
                                    srow.Cells["DrugName"].Style.BackColor = Color.SkyBlue;
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (srow.Cells["LP"] != null && srow.Cells["LP"].Value.ToString() == "N")
                                {
                                    srow.Cells["LP"].Style.BackColor = Color.LightYellow;
                                }
                            }
                            catch
                            {
                            }

                            try
                            {
                                // AI "y" overrides any earlier whole-row back colour with Yellow.
                                if (srow.Cells["AI"].Value.ToString().ToLower().Trim() == "y") srow.DefaultCellStyle.BackColor = Color.Yellow;
                            }
                            catch
                            {
                            }
                        }
                        else if (srow.Cells["Status"].Value.ToString() == "0")
                        {
                            // An inactive row is greyed, shown as "INA", and loses any row back
                            // colour. Cell-level colours set elsewhere stay.
                            srow.DefaultCellStyle.ForeColor = Color.DarkGray;
                            srow.Cells["RxS"].Value = "INA";
                            srow.DefaultCellStyle.BackColor = Color.Empty;
                        }

                        // Runs for active and inactive rows alike. An Rx whose processing NCPDP is
                        // not this pharmacy's is marked on the Plan cell, as a fill from another
                        // store.
                        try
                        {
                            if (srow.Cells["RecordID"].Value.ToString().Trim() != "0" && srow.Cells["RecordID"].Value.ToString().Trim() != "")
                            {
                                DataTable rdt = DB.GetData("select NCPDP from rx_process where recordid='" + SqlText(srow.Cells["RecordID"].Value.ToString().Trim()) + "'");
                                if (rdt.Rows.Count > 0)
                                {
                                    if (rdt.Rows[0]["NCPDP"].ToString().Trim() != GlobalVariables.PharmacyNCPDP)
                                    {
                                        srow.Cells["Plan"].Style.BackColor = Color.LightCyan;
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }

                        // Replaces the long-term-care type codes with display labels. Any other
                        // value is left as it is. These run for both active and inactive rows.
                        try
                        {
                            if (srow.Cells["LTCRx"].Value.ToString().ToLower() == "New".ToLower())
                            {
                                srow.Cells["LTCRx"].Value = "Rx Add"; srow.Cells["LTCRx"].Style.BackColor = Color.LightBlue;
                            }
                            else if (srow.Cells["LTCRx"].Value.ToString().ToLower() == "Refill".ToLower())
                            {
                                srow.Cells["LTCRx"].Style.BackColor = Color.LightGreen; srow.Cells["LTCRx"].Value = "Rx Continue";
                            }
                            else if (srow.Cells["LTCRx"].Value.ToString().ToLower() == "Change".ToLower())
                            {
                                srow.Cells["LTCRx"].Value = "Rx Change"; srow.Cells["LTCRx"].Style.BackColor = Color.LightSalmon;
                            }
                            else if (srow.Cells["LTCRx"].Value.ToString().ToLower() == "Packaged Item".ToLower())
                            {
                                srow.Cells["LTCRx"].Value = "Pkg Item"; srow.Cells["LTCRx"].Style.BackColor = Color.LightYellow;
                            }
                        }
                        catch
                        {
                        }

                        try
                        {
                            if (GlobalVariables.CRxColumn == "1")
                            {
                                // Marks CRx "Y" when a CANCELRX message relates to this Rx's
                                // SureScript message id. An empty RelatesToMsgID is excluded so it
                                // cannot match an Rx with an empty message id.
                                DataTable cancelrx = DB.GetData("select RecordID from SS_ReceiveResponse where MsgType = 'CANCELRX' and RelatesToMsgID!='' and RelatesToMsgID in (select SureScriptMsgID from RX_Process where RecordID = '" + SqlText(srow.Cells["RecordID"].Value.ToString().Trim()) + "')");
                                if (cancelrx.Rows.Count > 0)
                                {
                                    srow.Cells["CRx"].Value = "Y";
                                    srow.Cells["CRx"].Style.BackColor = Color.Red;
                                }
                            }
                        }
                        catch
                        {
                        }

                        try
                        {
                            if (GlobalVariables.SRRColumn == "1")
                            {
                                // Only the newest SS_Request for the Rx is read. Precedence:
                                // refilled is YellowGreen, then denied is Red, and accepted but
                                // not yet answered is Yellow. A request that was not accepted
                                // leaves SRR unchanged.
                                DataTable ss_request = DB.GetData("select top 1 isnull(IsAccepted,0) as 'IsAccepted',isnull(IsRefilled,0) as 'IsRefilled',isnull(IsDenied,0) as 'IsDenied',convert(varchar(20),CreatedDate,101) as 'SentDate',convert(varchar(20),CreatedDate,108) as 'SentTime' from SS_Request where rxid=" + SqlIdList(srow.Cells["RecordID"].Value.ToString().Trim()) + " order by recordid desc");
                                if (ss_request.Rows.Count > 0)
                                {
                                    if (ss_request.Rows[0]["IsAccepted"].ToString().Trim() == "1")
                                    {
                                        srow.Cells["SRR"].Value = "Y";
                                        if (ss_request.Rows[0]["IsRefilled"].ToString().Trim() == "1")
                                            srow.Cells["SRR"].Style.BackColor = Color.YellowGreen;
                                        else if (ss_request.Rows[0]["IsDenied"].ToString().Trim() == "1")
                                            srow.Cells["SRR"].Style.BackColor = Color.Red;
                                        else
                                            srow.Cells["SRR"].Style.BackColor = Color.Yellow;
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns true only when the prescriber has a non-empty, non-"0" service level that
        /// parses, and today lies strictly between the active start and end dates. A start or end
        /// that falls on today returns false. So does a missing or invalid date, because it is
        /// replaced by today. Errors are logged and return false.
        /// </summary>
        private bool getServiceLevel(string PrescriberID)
        {
            try
            {
                // An empty id returns false without a query. Other non-numeric ids become NULL and
                // find no row.
                if (PrescriberID == "") return false;
                DataTable dt = DB.GetData("select isnull(SS_ActiveStartTime,'') as 'SS_ActiveStartTime',isnull(SS_ActiveEndTime,'') as 'SS_ActiveEndTime',isnull(SS_ServiceLevel,'') as 'SS_ServiceLevel' from rx_prescriber where recordid=" + SqlIdList(PrescriberID));
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["ss_ServiceLevel"].ToString().Trim() == "") return false;
                    if (dt.Rows[0]["ss_ServiceLevel"].ToString().Trim() == "0") return false;
                    ArrayList lst_SL = ClsGeneral.GetServiceCodes(dt.Rows[0]["ss_ServiceLevel"].ToString());
                    if (lst_SL == null)
                    {
                        return false;
                    }
                    // An invalid or empty date becomes Now, and the same-day check below then
                    // rejects it.
                    DateTime StartDate = !ClsGeneral.IsValidateDate(dt.Rows[0]["SS_ActiveStartTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(dt.Rows[0]["SS_ActiveStartTime"].ToString());
                    DateTime EndDate = !ClsGeneral.IsValidateDate(dt.Rows[0]["SS_ActiveEndTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(dt.Rows[0]["SS_ActiveEndTime"].ToString());
                    if (StartDate.Date == DateTime.Now.Date || EndDate.Date == DateTime.Now.Date)
                    {
                        return false;
                    }
                    if (StartDate.Date > DateTime.Now.Date)
                    {
                        return false;
                    }
                    if (EndDate.Date < DateTime.Now.Date)
                    {
                        return false;
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "getServiceLevel", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }
        /// <summary>
        /// Colours the grid only while isrigght is set.
        /// </summary>
        public void ChangeColorCalThread()
        {
            if (!isrigght) return;
            ChangeRstateColoronThread();
        }
        /// <summary>
        /// Reloads the patient's Rx list when a patient id is set, then works out the page count.
        /// With no patient, dSRxList keeps its current value. If that is null, the Rows access
        /// throws a NullReferenceException, which is not caught here.
        /// </summary>
        public void LoadRxData()
        {
            try
            {
                string PatientID = txtPName.Tag == null ? "0" : txtPName.Tag.ToString();
                // When Tag is null, PatientID is already "0", so txtPName.Tag is only read again
                // here when it is not null.
                PatientID = PatientID == "" ? "0" : txtPName.Tag.ToString();
                if (PatientID != null && PatientID != "" && PatientID != "0")
                {
                    dSRxList = objRx.ProfileRx(PatientID);
                }
                // Rounds the page count up. For example, 45 rows at 20 per page gives 2 full pages
                // plus 1, so 3. RecordPerPage of 0 throws DivideByZeroException, which is not
                // caught here.
                TotalPage = dSRxList.Rows.Count / RecordPerPage;
                if (dSRxList.Rows.Count % RecordPerPage > 0)
                {
                    TotalPage = TotalPage + 1;
                }
                try
                {
                    this.lblPageing.Text = "Page : " + CurrentPage + " of " + TotalPage;
                }
                catch (Win32Exception ex)
                {
                    throw ex;
                }
            }
            catch (Win32Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Moves one page back. On page 1 it stays on page 1 and returns before rebinding. The
        /// early returns leave the cursor reset by the finally block.
        /// </summary>
        private void getPageUp()
        {
            try
            {
                if (this.DGVPName.Visible == true) return;
                if (this.IsPagingAllowed == false) return;
                if (dSRxList == null) return;
                this.Cursor = Cursors.WaitCursor;
                if (!(CurrentPage > 1))
                {
                    CurrentPage = 1;
                    return;
                }

                // Selects the sno range of the previous page. For example, CurrentPage 3 with 20
                // per page gives sno 21 to 40. The "??" never takes effect because the
                // concatenated string is never null.
                DataRow[] FilteredRows = dSRxList.Select("sno >=" + Convert.ToString(((CurrentPage - 1) * RecordPerPage - RecordPerPage) + 1) +
                                       " and sno <=" + Convert.ToString((CurrentPage - 1) * RecordPerPage) ?? string.Empty);
                CurrentPage = CurrentPage - 1;
                lblPageing.Text = "Page : " + CurrentPage + " of " + TotalPage;
                // CopyToDataTable throws when no rows match, for example when sno has gaps. The
                // catch shows that message, and CurrentPage has already been decremented by then.
                bindGrid(FilteredRows.CopyToDataTable());
                ChangeRstateColor(false);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Moves one page forward. On or past the last page it pins CurrentPage to TotalPage and
        /// does not rebind.
        /// </summary>
        private void getPageDown()
        {
            try
            {
                if (this.DGVPName.Visible == true) return;
                if (this.IsPagingAllowed == false) return;
                if (dSRxList == null) return;
                this.Cursor = Cursors.WaitCursor;
                if (!(CurrentPage < TotalPage))
                {
                    CurrentPage = TotalPage;
                    return;
                }

                // Selects the next page. For example, CurrentPage 1 with 20 per page gives sno 21
                // to 40.
                DataRow[] FilteredRows = dSRxList.Select(" sno >=" + Convert.ToString((CurrentPage * RecordPerPage) + 1) +
                                   " and sno <=" + Convert.ToString((CurrentPage + 1) * RecordPerPage) ?? string.Empty);
                CurrentPage = CurrentPage + 1;
                lblPageing.Text = "Page : " + CurrentPage + " of " + TotalPage;
                bindGrid(FilteredRows.CopyToDataTable());
                ChangeRstateColor(false);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Ticks and highlights only the first grid row (the loop breaks after one row), and only
        /// when paging is allowed.
        /// </summary>
        private void SetSelectedRecords()
        {
            if (this.IsPagingAllowed == false) return;
            foreach (DataGridViewRow srow in dgvPatient.Rows)
            {
                srow.Cells["Select"].Value = true;
                srow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                srow.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                break;
            }
        }
        /// <summary>
        /// Binds rows to the grid. Unless searching by Rx id, it adds a SortID: 1 for rxstatus "6",
        /// 2 for rows with a positive numeric Ref, 0 for the rest. The view sort by SortID is then
        /// replaced by the grid sort on SNo. Every column except "select" is made read-only.
        /// </summary>
        private void bindGrid(DataTable dtprofile)
        {
            selectedRecord2 = "";
            ResetGrid(dgvPatient);

            if (chkSearchByRxID.Checked == false)
            {
                DataTable dt = new DataTable();
                DataColumn dColumn = new DataColumn();
                dColumn.ColumnName = "SortID";
                dColumn.DataType = typeof(Int32);
                dt.Columns.Add(dColumn);
                // Merge brings in the source schema and rows. SortID is added first so it is the
                // first column and exists before the rows are filled.
                dt.Merge(dtprofile);
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["rxstatus"].ToString() == "6")
                    {
                        dr["SortID"] = 1;
                    }
                    else if (ClsGeneral.IsNumeric(dr["Ref"].ToString()) && Convert.ToDecimal(dr["Ref"].ToString()) > 0)
                    {
                        dr["SortID"] = 2;
                    }
                    else
                    {
                        dr["SortID"] = 0;
                    }
                }
                dt.DefaultView.Sort = "SortID desc";
                dgvPatient.DataSource = dt.DefaultView;
                // This grid sort on SNo replaces the SortID ordering set on the view just above.
                dgvPatient.Sort(dgvPatient.Columns["SNo"], ListSortDirection.Ascending);
            }
            else
            {
                txtSNo.Text = "";
                dgvPatient.DataSource = dtprofile;
            }
            // Called after DataSource is set, because the new columns only exist from that point.
            ClsGeneral.DgvSetting(dgvPatient, true, "qty,rem,rxprintid,total,PatPaid,DueDays,InsPaid,Profit,NetCost,EstDIR,Billed", "Scan,Maint,Ref,Sno,select,rxs,dis,PP,eMar,VQ,LP,MAR,AutoRef,days,COB,CRx,SRR");
            ClsGeneral.DisableDGVSorting(dgvPatient);
            dgvPatient.ReadOnly = false;
            foreach (DataGridViewColumn srow in dgvPatient.Columns)
            {
                if (srow.Name.ToLower() == "select") continue;
                else
                    srow.ReadOnly = true;
            }
            if (dgvPatient.Columns["IsOtherTime"] != null)
            {
                dgvPatient.Columns["IsOtherTime"].Visible = false;
            }
            try
            {
                dgvPatient.Columns["VirtualRPH"].Visible = false;
            }
            catch
            {
            }
            try
            {
                dgvPatient.Columns["UserType"].Visible = false;
            }
            catch
            {
            }
            dgvPatient.Columns["RecordId"].Visible = false;
            dgvPatient.Columns["Rxid"].Visible = false;
            dgvPatient.Columns["Isqtyrem"].Visible = false;
            dgvPatient.Columns["rxcontrolclass"].Visible = false;
            dgvPatient.Columns["parentrxid"].Visible = false;
            dgvPatient.Columns["select"].ReadOnly = false;
            dgvPatient.Columns["patient"].Visible = false;
            // Runs after binding, because column widths and visibility need the newly created
            // columns.
            DgvWidth();
            if (chkSearchByRxID.Checked == false)
            {
                txtSNo.Focus();
                txtSNo.Select();
            }
            else
            {
                txtPName.TextBox1.Text = "";
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.Select();
            }
        }
    }
}
