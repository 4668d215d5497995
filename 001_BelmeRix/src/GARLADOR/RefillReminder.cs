/*
 * Part of a WinForms form that lists prescriptions due for refill in grids, groups them by
 * patient, colours rows by status and prints a chosen set of columns. dgvDetailsformat and
 * dgvSummaryformat turn a flat table into per-patient blocks: a header row carrying the patient
 * name, then that patient's rows numbered from 1. The layout methods size and hide columns on the
 * bound grids and then call the colouring methods, which tell header rows apart by their empty SNo
 * cell. The summary colouring also queries the database for each row to fill the ReqSent cell.
 * Printing hides the columns the user did not pick, records them in AllVisibleColumns and shows a
 * preview. The matching EndPrint handler shows them again, so PrintDetails pairs with
 * printDocument1 and PrintSummary pairs with printDocument2.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using GARLADOR.BLL;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Management;
using System.Linq;
using System.ServiceModel;
using Spire.Pdf;
using GlobalData;

namespace GARLADOR
{
    internal partial class RefillReminder : Form
    {
        /// <summary>
        /// Grid whose columns PrintSummary last hid, so printDocument2_EndPrint restores that same
        /// grid; it stays null until the first PrintSummary call, and EndPrint then falls back to
        /// dgvSummary.
        /// </summary>
        private DataGridView summaryPrintGrid;

        /// <summary>
        /// Returns a table with Dt's schema in which each distinct PatientId, in order of first
        /// appearance, gets a header row followed by all its rows with SNo renumbered from 1. For
        /// example, source rows for patients A, B, A become: header A, A 1, A 2, header B, B 1. A
        /// failing row or cell is skipped silently. A failure outside the loop is shown, logged,
        /// and the rows built so far are returned.
        /// </summary>
        private DataTable dgvDetailsformat(DataTable Dt)
        {
            DataTable dt = new DataTable();
            try
            {
                // Clone copies the columns and constraints only, so the grouped rows are the only
                // rows in the result.
                dt = Dt.Clone();

                // Holds every patient id already grouped, each wrapped in commas, so that id 1 is
                // not found inside ",11,". For example, ",11," does not contain ",1,", so patient
                // 1 still gets its own block.
                string val = "";
                DataRow[] Dr;
                DataRow newRow, NewRow1;
                int i = 1;
                foreach (DataRow sourceRow in Dt.Rows)
                {
                    try
                    {
                        if (val.Contains("," + sourceRow["PatientId"].ToString() + ","))
                            continue;

                        val += "," + sourceRow["PatientId"].ToString() + ",";
                        // Collects every row for this patient in table order, including the
                        // current one, so the whole block is emitted the first time the patient is
                        // met.
                        Dr = Dt.Select("PatientId='" + sourceRow["PatientId"].ToString() + "'");
                        if (Dr.Length > 0)
                        {
                            // Only DrugName is set on the header row, so its SNo stays DBNull,
                            // which reads as "" in a cell and is the mark SetColumnColor and
                            // SetSummaryColumnColour use to style header rows.
                            NewRow1 = dt.NewRow();
                            NewRow1["DrugName"] = Dr[0]["PatientName"].ToString();
                            dt.Rows.Add(NewRow1);
                            // Numbering restarts for each patient, so SNo counts within a block,
                            // not across the table.
                            i = 1;
                            foreach (DataRow patientRow in Dr)
                            {
                                try
                                {
                                    newRow = dt.NewRow();
                                    // Copies each column by name as text, because both tables
                                    // share one schema. SNo is replaced by the block counter, and
                                    // any value that cannot be assigned is left empty by the inner
                                    // catch.
                                    foreach (DataColumn column in dt.Columns)
                                    {
                                        try
                                        {
                                            if (column.ColumnName == "SNo")
                                                newRow[column.ColumnName] = i.ToString();
                                            else
                                                newRow[column.ColumnName] = patientRow[column.ColumnName].ToString();
                                        }
                                        catch { }
                                    }
                                    dt.Rows.Add(newRow);
                                    i++;
                                }
                                catch { }
                            }
                            // Marks the added rows as unchanged, so the returned table shows no
                            // pending row additions.
                            dt.AcceptChanges();
                        }
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomationQ", "dgvFormat", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            return dt;
        }

        /// <summary>
        /// Lays out dgvDetails after its data is bound, because every step looks columns up by
        /// name. A missing column in the unguarded statements ends the method early and skips
        /// SetColumnColor. Columns that may be absent are set inside their own try blocks, so their
        /// failure stops only that block.
        /// </summary>
        private void SetDisplayColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDetails, true, "Rx#,Qty,days,Ref,InsPaid,PatPaid,Total,AcqCost,NetCost,NetProfit,QtyRem", "SNo,Select,PRN,IsAutoRefill,Type,Mar,Active,Class,RxS,DiS");
                // Replaces the default font with an 8-point regular font of the same family, so
                // the fixed widths below fit the text.
                dgvDetails.DefaultCellStyle.Font = new Font(dgvDetails.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvDetails.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                // Leaves the cells editable, unlike a read-only grid.
                dgvDetails.ReadOnly = false;
                //visible columns false
                dgvDetails.Columns["ReqSent"].Visible = false;
                dgvDetails.Columns["RecordId"].Visible = false;
                dgvDetails.Columns["PrescriberID"].Visible = false;
                dgvDetails.Columns["parentrxid"].Visible = false;
                dgvDetails.Columns["RxStatus"].Visible = false;
                dgvDetails.Columns["SPI"].Visible = false;
                dgvDetails.Columns["PatientId"].Visible = false;
                dgvDetails.Columns["PatientName"].Visible = false;
                dgvDetails.Columns["SNo"].Width = 35;
                dgvDetails.Columns["Select"].HeaderText = "";
                dgvDetails.Columns["Select"].Width = 20;
                dgvDetails.Columns["SNo"].HeaderText = "";
                dgvDetails.Columns["Rx#"].Width = 57;
                dgvDetails.Columns["Sig"].Width = 180;
                dgvDetails.Columns["PRN"].Width = 35;
                dgvDetails.Columns["Phone"].Width = 67;
                dgvDetails.Columns["LastFill"].Width = 57;
                dgvDetails.Columns["DrugName"].Width = 300;
                dgvDetails.Columns["Qty"].Width = 30;
                dgvDetails.Columns["days"].Width = 35;
                dgvDetails.Columns["days"].HeaderText = "Days";
                dgvDetails.Columns["Ref"].Width = 30;
                dgvDetails.Columns["Plan"].Width = 50;
                dgvDetails.Columns["Prescriber"].Width = 100;
                dgvDetails.Columns["Remarks"].Width = 120;
                dgvDetails.Columns["RxS"].Width = 35;
                dgvDetails.Columns["DiS"].Width = 35;
                dgvDetails.Columns["DueDate"].Width = 57;
                dgvDetails.Columns["IsAutoRefill"].Width = 50;
                dgvDetails.Columns["IsAutoRefill"].HeaderText = "AutoRef";
                dgvDetails.Columns["Type"].Width = 40;
                dgvDetails.Columns["LTC"].Width = 90;
                dgvDetails.Columns["Mar"].Width = 40;
                dgvDetails.Columns["Active"].Width = 40;
                dgvDetails.Columns["Class"].Width = 40;
                // One missing column here skips the assignments after it in this block, but the
                // layout continues after the block. In this grid the cost columns are hidden and
                // only NetProfit stays visible, under the header GP.
                try
                {
                    dgvDetails.Columns["Age"].Width = 40;
                    dgvDetails.Columns["DOB"].Width = 60;
                    dgvDetails.Columns["QtyRem"].Width = 50;
                    dgvDetails.Columns["RefExp"].Width = 60;
                    dgvDetails.Columns["InsPaid"].Visible = false;
                    dgvDetails.Columns["PatPaid"].Visible = false;
                    dgvDetails.Columns["Total"].Visible = false;
                    dgvDetails.Columns["AcqCost"].Visible = false;
                    dgvDetails.Columns["NetCost"].Visible = false;
                    dgvDetails.Columns["NetProfit"].Width = 50;
                    dgvDetails.Columns["NetProfit"].HeaderText = "GP";
                    dgvDetails.Columns["Address"].Width = 100;
                }
                catch { }
                try
                {
                    // The RemoveFromRefReq column is hidden but still read to tint flagged rows
                    // LightSalmon. A row whose value is null throws and is skipped. Header rows
                    // are tinted later by SetColumnColor, so their green wins.
                    dgvDetails.Columns["RemoveFromRefReq"].Visible = false;
                    foreach (DataGridViewRow dr in dgvDetails.Rows)
                    {
                        try
                        {
                            if (dr.Cells["RemoveFromRefReq"].Value.ToString().Trim() == "1")
                                dr.DefaultCellStyle.BackColor = Color.LightSalmon;
                        }
                        catch { }
                    }
                }
                catch { }
                try
                {
                    // Index 1 of cmbShowLastPickup shows the LastPickup column at width 100; every
                    // other index hides it.
                    if (cmbShowLastPickup.SelectedIndex == 1)
                    {
                        dgvDetails.Columns["LastPickup"].Visible = true;
                        dgvDetails.Columns["LastPickup"].Width = 100;
                    }
                    else
                    {
                        dgvDetails.Columns["LastPickup"].Visible = false;
                    }
                }
                catch { }
                try
                {
                    dgvDetails.Columns["DueDays"].Visible = false;
                }
                catch { }
                // Format "0.00##" shows numeric Qty values with two to four decimals; for example,
                // 5 shows as 5.00 and 2.12345 as 2.1235.
                dgvDetails.Columns["Remark"].Visible = false;
                dgvDetails.Columns["Qty"].DefaultCellStyle.Format = "0.00##";

                // Runs last, so its header colours override the row tint set above.
                SetColumnColor();
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Styles header rows (empty SNo) with a light green background, which is also used as the
        /// selection colour so selecting a header does not hide it, and a bold 8-point font. Other
        /// rows get only a green Phone cell. A row whose SNo is null throws and is left unstyled.
        /// </summary>
        public void SetColumnColor()
        {
            foreach (DataGridViewRow dr in dgvDetails.Rows)
            {
                try
                {
                    if (dr.Cells["SNo"].Value.ToString() == "")
                    {
                        dr.DefaultCellStyle.BackColor = Color.LightGreen;
                        dr.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                        dr.DefaultCellStyle.Font = new Font(dgvDetails.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                    }
                    else
                    {
                        dr.Cells["Phone"].Style.BackColor = Color.LightGreen;
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Groups rows by patient exactly as dgvDetailsformat does. The one difference is that the
        /// header row here also carries the PatientId as well as the patient name.
        /// </summary>
        private DataTable dgvSummaryformat(DataTable Dt)
        {
            DataTable dt = new DataTable();
            try
            {
                dt = Dt.Clone();

                string val = "";
                DataRow[] Dr;
                DataRow newRow, NewRow1;
                int i = 1;
                foreach (DataRow sourceRow in Dt.Rows)
                {
                    try
                    {
                        if (val.Contains("," + sourceRow["PatientId"].ToString() + ","))
                            continue;

                        val += "," + sourceRow["PatientId"].ToString() + ",";
                        Dr = Dt.Select("PatientId='" + sourceRow["PatientId"].ToString() + "'");
                        if (Dr.Length > 0)
                        {
                            NewRow1 = dt.NewRow();
                            NewRow1["DrugName"] = Dr[0]["PatientName"].ToString();
                            // Unlike the detail grid, the summary header row keeps the patient's
                            // id alongside the name.
                            NewRow1["PatientId"] = Dr[0]["PatientId"].ToString();
                            dt.Rows.Add(NewRow1);
                            i = 1;
                            foreach (DataRow patientRow in Dr)
                            {
                                try
                                {
                                    newRow = dt.NewRow();
                                    foreach (DataColumn column in dt.Columns)
                                    {
                                        try
                                        {
                                            if (column.ColumnName == "SNo")
                                                newRow[column.ColumnName] = i.ToString();
                                            else
                                                newRow[column.ColumnName] = patientRow[column.ColumnName].ToString();
                                        }
                                        catch { }
                                    }
                                    dt.Rows.Add(newRow);
                                    i++;
                                }
                                catch { }
                            }
                            dt.AcceptChanges();
                        }
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomationQ", "dgvFormat", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            return dt;
        }
        /// <summary>
        /// Lays out dgvSummary. Compared with the detail grid, it hides Phone, Ref and DueDate, and
        /// shows ReqSent, SPI, Remark and the cost columns, each given a width. It ends with
        /// SetSummaryColumnColour, which runs database queries for each row. An unguarded missing
        /// column ends the method and skips that colouring.
        /// </summary>
        private void SetSummaryColumnWidth()
        {
            try
            {
                // Unlike the detail call, this list also names ReqSent and DueDays.
                ClsGeneral.DgvSetting(dgvSummary, true, "Rx#,Qty,days,Ref,QtyRem,InsPaid,PatPaid,Total,AcqCost,NetCost,NetProfit,DueDays", "SNo,Select,ReqSent,PRN,IsAutoRefill,Type,Active,Mar,Class,RxS,DiS");
                dgvSummary.DefaultCellStyle.Font = new Font(dgvSummary.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvSummary.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                //visible columns false
                dgvSummary.Columns["RecordId"].Visible = false;
                dgvSummary.Columns["PrescriberID"].Visible = false;
                dgvSummary.Columns["parentrxid"].Visible = false;
                dgvSummary.Columns["RxStatus"].Visible = false;
                dgvSummary.Columns["PatientID"].Visible = false;
                dgvSummary.Columns["PatientName"].Visible = false;
                dgvSummary.Columns["Phone"].Visible = false;
                dgvSummary.Columns["Ref"].Visible = false;
                dgvSummary.Columns["DueDate"].Visible = false;
                try
                {
                    dgvSummary.Columns["RemoveFromRefReq"].Visible = false;
                }
                catch { }
                dgvSummary.Columns["SNo"].Width = 30;
                dgvSummary.Columns["SNo"].HeaderText = "";
                dgvSummary.Columns["Select"].Width = 20;
                dgvSummary.Columns["Select"].HeaderText = "";
                dgvSummary.Columns["Rx#"].Width = 57;
                dgvSummary.Columns["Sig"].Width = 200;
                dgvSummary.Columns["ReqSent"].Width = 52;
                dgvSummary.Columns["PRN"].Width = 35;
                dgvSummary.Columns["LastFill"].Width = 57;
                dgvSummary.Columns["DrugName"].Width = 300;
                dgvSummary.Columns["Qty"].Width = 30;
                dgvSummary.Columns["days"].Width = 35;
                dgvSummary.Columns["days"].HeaderText = "Days";
                dgvSummary.Columns["SPI"].Width = 80;
                dgvSummary.Columns["Plan"].Width = 50;
                dgvSummary.Columns["Prescriber"].Width = 120;
                dgvSummary.Columns["Remarks"].Width = 120;
                dgvSummary.Columns["RxS"].Width = 35;
                dgvSummary.Columns["DiS"].Width = 35;
                dgvSummary.Columns["IsAutoRefill"].Width = 50;
                dgvSummary.Columns["IsAutoRefill"].HeaderText = "AutoRef";
                dgvSummary.Columns["Type"].Width = 40;
                dgvSummary.Columns["LTC"].Width = 90;
                dgvSummary.Columns["Mar"].Width = 40;
                dgvSummary.Columns["Active"].Width = 45;
                dgvSummary.Columns["Class"].Width = 40;
                dgvSummary.Columns["Remark"].Width = 40;
                // Same "0.00##" quantity format as the detail grid.
                dgvSummary.Columns["Qty"].DefaultCellStyle.Format = "0.00##";
                // Columns that may be absent are set in separate try blocks, so a failure in one
                // block does not stop the widths in the next.
                try
                {
                    dgvSummary.Columns["Age"].Width = 40;
                    dgvSummary.Columns["DOB"].Width = 60;
                    dgvSummary.Columns["QtyRem"].Width = 50;
                    dgvSummary.Columns["RefExp"].Width = 60;
                    dgvSummary.Columns["InsPaid"].Width = 50;
                    dgvSummary.Columns["PatPaid"].Width = 50;
                    dgvSummary.Columns["Total"].Width = 50;
                    dgvSummary.Columns["AcqCost"].Width = 50;
                    dgvSummary.Columns["NetCost"].Width = 50;
                    dgvSummary.Columns["NetProfit"].Width = 50;
                    dgvSummary.Columns["NetProfit"].HeaderText = "GP";
                }
                catch { }
                try
                {
                    dgvSummary.Columns["LastPickup"].Width = 100;
                }
                catch { }
                try
                {
                    dgvSummary.Columns["DueDays"].Width = 55;
                }
                catch { }
                SetSummaryColumnColour();
            }
            catch (Exception ex) { }

        }
        /// <summary>
        /// For each non-header row, it applies a row tint and then fills ReqSent from the
        /// refill-request tables. Each row is handled in its own try, so an exception skips the
        /// rest of that row only. For example, a null RemoveFromRefReq cell skips that row's date
        /// check and lookup. A row can trigger up to three queries, so the cost grows with the row
        /// count.
        /// </summary>
        public void SetSummaryColumnColour()
        {
            try
            {
                // dt is reused for each query result; its first value is never read.
                DataTable dt = new DataTable();
                foreach (DataGridViewRow dr in dgvSummary.Rows)
                {
                    try
                    {
                        if (dr.Cells["SNo"].Value.ToString() == "")
                        {
                            dr.DefaultCellStyle.BackColor = Color.LightGreen;
                            dr.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                            dr.DefaultCellStyle.Font = new Font(dgvSummary.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                        }
                        else
                        {
                            // Salmon marks rows flagged for removal. The expired-refill check
                            // below runs afterwards, so its red overrides salmon when both apply.
                            if (dr.Cells["RemoveFromRefReq"].Value.ToString().Trim() == "1")
                                dr.DefaultCellStyle.BackColor = Color.LightSalmon;

                            if (ClsGeneral.IsValidateDate(dr.Cells["RefExp"].Value.ToString().Trim()))
                            {
                                // Only calendar dates are compared. With RefExp 03/01 and a
                                // current date of 03/02 the row turns red; a RefExp equal to today
                                // does not.
                                if (Convert.ToDateTime(dr.Cells["RefExp"].Value.ToString().Trim()).Date < GlobalVariables.CurrentDate.Date)
                                {
                                    dr.DefaultCellStyle.BackColor = Color.Red;
                                }
                            }

                            long rxId;
                            // Rows without a numeric RecordId get no request lookup, and only a
                            // parsed number is placed in the query text.
                            if (!long.TryParse(dr.Cells["RecordId"].Value.ToString().Trim(), out rxId))
                                continue;

                            // Takes the most recent request for this prescription, because rows
                            // are sorted by recordid in descending order. isnull turns missing
                            // flags into 0.
                            dt = DB.GetData("select top 1 isnull(IsAccepted,0) as 'IsAccepted',isnull(IsRefilled,0) as 'IsRefilled',isnull(IsDenied,0) as 'IsDenied',convert(varchar(20),CreatedDate,101) as 'SentDate',convert(varchar(20),CreatedDate,108) as 'SentTime' from SS_Request where rxid=" + rxId + " order by recordid desc");
                            if (dt.Rows.Count > 0)
                            {
                                // When a request exists, ReqSent is set to "Y" and its colour
                                // shows the outcome: accepted and refilled is YellowGreen,
                                // accepted and denied is Red, accepted with neither is Yellow, and
                                // not accepted is Sienna. IsRefilled is tested first, so a row
                                // with both flags set shows YellowGreen.
                                dr.Cells["ReqSent"].Value = "Y";
                                if (dt.Rows[0]["IsAccepted"].ToString().Trim() == "1")
                                {
                                    if (dt.Rows[0]["IsRefilled"].ToString().Trim() == "1")
                                        dr.Cells["ReqSent"].Style.BackColor = Color.YellowGreen;
                                    else if (dt.Rows[0]["IsDenied"].ToString().Trim() == "1")
                                        dr.Cells["ReqSent"].Style.BackColor = Color.Red;
                                    else
                                        dr.Cells["ReqSent"].Style.BackColor = Color.Yellow;
                                }
                                else
                                {
                                    dr.Cells["ReqSent"].Style.BackColor = Color.Sienna;
                                }
                            }
                            else
                            {
                                // With no request row, the refill request log is checked. A log
                                // entry with ResponseStatus 1 gives a yellow "Y", any other entry
                                // gives a Sienna "Y", and no entry leaves ReqSent unchanged.
                                dt = DB.GetData("select RxID from Rx_RefillRequestLog where isnull(ResponseStatus,0)=1 and RxID=" + rxId);
                                if (dt.Rows.Count > 0)
                                {
                                    dr.Cells["ReqSent"].Value = "Y";
                                    dr.Cells["ReqSent"].Style.BackColor = Color.Yellow;
                                }
                                else
                                {
                                    dt = DB.GetData("select RxID from Rx_RefillRequestLog where RxID=" + rxId);
                                    if (dt.Rows.Count > 0)
                                    {
                                        dr.Cells["ReqSent"].Value = "Y";
                                        dr.Cells["ReqSent"].Style.BackColor = Color.Sienna;
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                }
            }
            catch { }

        }
        /// <summary>
        /// Lays out dgvRequiredSummary and sets each row's SSActive cell from a lookup of its
        /// prescriber in rx_prescriber, one query per row. Any exception, including a null
        /// PrescriberID, stops the remaining rows; it is logged without a message box.
        /// </summary>
        private void SetRequiredRefillSummaryWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvRequiredSummary, false, "QtyRem", "SNo,Select,TotalRx,SSActive");
                dgvRequiredSummary.DefaultCellStyle.Font = new Font(dgvRequiredSummary.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvRequiredSummary.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvRequiredSummary.Columns["PrescriberID"].Visible = false;
                dgvRequiredSummary.Columns["SNo"].Width = 30;
                dgvRequiredSummary.Columns["SNo"].HeaderText = "";
                dgvRequiredSummary.Columns["TotalRx"].Width = 65;
                dgvRequiredSummary.Columns["Prescriber"].Width = 250;
                dgvRequiredSummary.Columns["Address"].Width = 400;
                dgvRequiredSummary.Columns["City"].Width = 150;
                dgvRequiredSummary.Columns["State"].Width = 100;
                dgvRequiredSummary.Columns["Zip"].Width = 60;
                dgvRequiredSummary.Columns["Phone"].Width = 90;
                dgvRequiredSummary.Columns["Fax"].Width = 90;
                dgvRequiredSummary.Columns["SPI"].Width = 100;
                dgvRequiredSummary.Columns["SSActive"].Width = 70;
                foreach (DataGridViewRow dr in dgvRequiredSummary.Rows)
                {                   
                    // Single quotes in the id are doubled before it is placed inside the quoted
                    // SQL literal.
                    DataTable dtPres = DB.GetData("select isnull(IsSureScript,'0') as 'IsSureScript',isnull(sure_scripts_spi,'') as 'SPI', isnull(SS_ServiceLevel,'') as 'SS_ServiceLevel' from rx_prescriber where recordid='" + dr.Cells["PrescriberID"].Value.ToString().Trim().Replace("'", "''") + "'");
                    if (dtPres.Rows.Count > 0)
                    {
                        // When ValidateServiceLevel is "1", a prescriber qualifies only with
                        // IsSureScript "1" and a non-empty SPI; otherwise SSActive is left as it
                        // was, not set to "N". A non-numeric service level gives "Y" when it
                        // contains "refill" in any letter case. A numeric level is split by
                        // GetServiceCodes, and the row gets "Y" when the codes include "2".
                        if(GlobalVariables.ValidateServiceLevel == "1"){
                            if (dtPres.Rows[0]["IsSureScript"].ToString().Trim() == "1" && dtPres.Rows[0]["SPI"].ToString().Trim() != "")
                            {
                                if(!ClsGeneral.IsNumeric(dtPres.Rows[0]["SS_ServiceLevel"].ToString().Trim())){
                                    if(dtPres.Rows[0]["SS_ServiceLevel"].ToString().ToLower().Trim().Contains("refill")){
                                        dr.Cells["SSActive"].Value = "Y";
                                    }else{
                                        dr.Cells["SSActive"].Value = "N";
                                    }                                
                                }else{
                                    Object[] codes = ClsGeneral.GetServiceCodes(dtPres.Rows[0]["SS_ServiceLevel"].ToString().Trim()).ToArray();
                                    if(codes.Contains("2")){
                                        dr.Cells["SSActive"].Value = "Y";
                                    }else{
                                        dr.Cells["SSActive"].Value = "N";
                                    }
                                }
                            }
                        }else{
                            if (dtPres.Rows[0]["SPI"].ToString().Trim() != "")
                                dr.Cells["SSActive"].Value = "Y";
                            else
                                dr.Cells["SSActive"].Value = "N";
                        }
                    }
                }
            }
            catch (Exception ex) { Errorlog.WriteError("RefillReminder", "SetRequiredRefillSummaryWidth", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName); }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Picks the grid to print from the active tab. On the details tab, dgvDetails goes to
        /// PrintDetails. On the summary tab, dgvSummary goes to PrintSummary. On the require-refill
        /// tab, dgvRequiredDetail is used when it has rows, otherwise dgvRequiredSummary. Each path
        /// opens PrintSelectPopup, limited to 8 columns, and returns when nothing was picked. A
        /// details or summary tab with an empty grid falls through to the final "No Record Found".
        /// Any exception escaping the branches is swallowed.
        /// </summary>
        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDetails.Rows.Count > 0 && tabDailyRxAnlysis.SelectedTab.Name == "tabpageDetails")
                {
                    PrintSelectPopup psp = new PrintSelectPopup();
                    psp.originalGRDView = dgvDetails;
                    ClsGeneral.MDIFormSetting(psp);
                    psp.maxcolallowed = 8;
                    psp.txtSNo.Focus();
                    ClsGeneral.BackGroundPopup(psp);
                    if (psp.selectedcolumns == "")
                        return;
                    try
                    {
                        // The column selection is stored on the form before printing starts.
                        visiblecolumns = psp.selectedcolumns;
                        PrintDetails(psp.selectedcolumns);
                    }
                    catch (Exception ex)
                    {
                        Validation.v.ErrorMsgBox(ex.Message);
                    }
                }
                else if (dgvSummary.Rows.Count > 0 && tabDailyRxAnlysis.SelectedTab.Name == "tabPageSumary")
                {
                    PrintSelectPopup psp = new PrintSelectPopup();
                    psp.originalGRDView = dgvSummary;
                    ClsGeneral.MDIFormSetting(psp);
                    psp.maxcolallowed = 8;
                    psp.txtSNo.Focus();
                    ClsGeneral.BackGroundPopup(psp);
                    if (psp.selectedcolumns == "")
                        return;
                    try
                    {
                        visiblecolumns = psp.selectedcolumns;
                        PrintSummary(psp.selectedcolumns, dgvSummary, "Require Refill Request");
                    }
                    catch (Exception ex)
                    {
                        Validation.v.ErrorMsgBox(ex.Message);
                    }
                }
                else if (tabDailyRxAnlysis.SelectedTab.Name == "tabPageRequireRefillRequest")
                {
                    if (dgvRequiredDetail.Rows.Count > 0)
                    {
                        PrintSelectPopup psp = new PrintSelectPopup();
                        psp.originalGRDView = dgvRequiredDetail;
                        ClsGeneral.MDIFormSetting(psp);
                        psp.maxcolallowed = 8;
                        psp.txtSNo.Focus();
                        ClsGeneral.BackGroundPopup(psp);
                        if (psp.selectedcolumns == "")
                            return;
                        try
                        {
                            visiblecolumns = psp.selectedcolumns;
                            PrintSummary(psp.selectedcolumns, dgvRequiredDetail, "Require Refill Request Summary");
                        }
                        catch (Exception ex)
                        {
                            Validation.v.ErrorMsgBox(ex.Message);
                        }
                    }
                    else if (dgvRequiredSummary.Rows.Count > 0)
                    {
                        PrintSelectPopup psp = new PrintSelectPopup();
                        psp.originalGRDView = dgvRequiredSummary;
                        ClsGeneral.MDIFormSetting(psp);
                        psp.maxcolallowed = 8;
                        psp.txtSNo.Focus();
                        ClsGeneral.BackGroundPopup(psp);
                        if (psp.selectedcolumns == "")
                            return;
                        try
                        {
                            visiblecolumns = psp.selectedcolumns;
                            PrintSummary(psp.selectedcolumns, dgvRequiredSummary, "Require Refill Request Summary");
                        }
                        catch (Exception ex)
                        {
                            Validation.v.ErrorMsgBox(ex.Message);
                        }
                    }
                    else
                    {
                        Validation.v.ErrorMsgBox("No Record Found..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found");
                }
            }
            catch { }
        }
        /// <summary>
        /// Hides each visible column of dgvDetails whose name is not found in visiblecolumns, and
        /// appends it to the comma list AllVisibleColumns so printDocument1_EndPrint can show it
        /// again. The test is a substring search on the selection text, so a column stays visible
        /// whenever its name appears anywhere in that text. ClsGeneral.DgvPrinting then prepares
        /// printDocument1 with the report title and the date range, and the preview opens at 100%
        /// zoom.
        /// </summary>
        private void PrintDetails(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Cleared first so only columns hidden by this print are restored afterwards.
                AllVisibleColumns = "";
                foreach (DataGridViewColumn dr in dgvDetails.Columns)
                {
                    if (dgvDetails.Columns[dr.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(dr.Name))
                        {
                            dgvDetails.Columns[dr.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + dr.Name + ",";
                        }
                    }
                }
                // The date range comes from dtpFrom and dtpTo, formatted as MM/dd/yyyy.
                ClsGeneral.DgvPrinting(dgvDetails, printDocument1, "Refill Reminder Report", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog ppd = new PrintPreviewDialog();
                ppd.Document = printDocument1;
                ppd.Width = 850;
                ppd.Height = 600;
                ppd.PrintPreviewControl.Zoom = 1.0;
                ClsGeneral.BackGroundPopup(ppd);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DailyRxAnalysis", "PrintReport", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Does the same as PrintDetails for any grid, using printDocument2 and the given report
        /// name. It first stores the grid in summaryPrintGrid so printDocument2_EndPrint restores
        /// the columns on the grid that was actually printed. Unlike PrintDetails it does not
        /// switch to the wait cursor.
        /// </summary>
        private void PrintSummary(string visiblecolumns, DataGridView dgv,string ReportName)
        {
            try
            {
                AllVisibleColumns = "";
                summaryPrintGrid = dgv;
                foreach (DataGridViewColumn dr in dgv.Columns)
                {
                    if (dgv.Columns[dr.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(dr.Name))
                        {
                            dgv.Columns[dr.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + dr.Name + ",";
                        }
                    }
                }

                ClsGeneral.DgvPrinting(dgv, printDocument2, ReportName, dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog ppd = new PrintPreviewDialog();
                ppd.Document = printDocument2;
                ppd.Width = 850;
                ppd.Height = 600;
                ppd.PrintPreviewControl.Zoom = 1.0;
                ClsGeneral.BackGroundPopup(ppd);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DailyRxAnalysis", "PrintReport", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Draws one page from ClsGeneral.MyDataGridViewPrinter, which DgvPrinting prepared. A true
        /// result sets HasMorePages, so the print loop asks for another page.
        /// </summary>
        private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Same page loop for printDocument1, except that errors appear in an error message box.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Shows again each hidden column of dgvDetails whose name occurs in AllVisibleColumns.
        /// This is also a substring test, so a column hidden before printing can be shown if its
        /// name is contained in a listed name.
        /// </summary>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            foreach (DataGridViewColumn dr in dgvDetails.Columns)
            {
                if (!dgvDetails.Columns[dr.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dr.Name))
                    {
                        dgvDetails.Columns[dr.Name].Visible = true;
                    }
                }

            }
        }
        private void printDocument2_EndPrint(object sender, PrintEventArgs e)
        {
            // Uses dgvSummary when no PrintSummary call has set summaryPrintGrid yet.
            DataGridView dgv = summaryPrintGrid ?? dgvSummary;
            foreach (DataGridViewColumn dr in dgv.Columns)
            {
                if (!dgv.Columns[dr.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dr.Name))
                    {
                        dgv.Columns[dr.Name].Visible = true;
                    }
                }

            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover styling, so tabbing onto the button highlights it
        /// the same way.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }

        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's normal look through EnabledButton, passing its current Enabled
        /// state. The cast means these handlers expect a Button as the sender.
        /// </summary>
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }


    }
}
