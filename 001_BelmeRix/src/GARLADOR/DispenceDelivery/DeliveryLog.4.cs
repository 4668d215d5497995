/*
 * Builds and prints delivery paperwork from the delivery log grid dgvList and records the
 * resulting deliveries. btnPrint_Click collects the checked rows into a comma-separated list of
 * record ids and checks it with ValidateDeliverylog. It then drops any id the user declines while
 * that id sits in the printing log, and sends the list to one of several report builders chosen by
 * cmbDeliveryLbl. Afterwards it calls DeliveryStatus to write delivery records or change each Rx
 * status. GenerateRetailLTCReport packs each patient's prescriptions into three Rx columns per row
 * for a Crystal Reports document that is either printed or previewed. The grid's "select" column
 * and the shared fields RxIDs, AllVisibleColumns and IsRxScan carry state between handlers, such
 * as columns hidden for a summary printout and shown again afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using GARLADOR.BLL;

namespace GARLADOR.DispenceDelivery
{
    public partial class DeliveryLog : Form
    {
        #region Generate Reports

        /// <summary>
        /// Generate report for retail LTC
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private bool GenerateRetailLTCReport(DataTable dt,bool Preview,string FutureFillDate)
        {
            // Rewrites the rows so each patient's prescriptions sit side by side in Rx1/FillDate1,
            // Rx2/FillDate2 and Rx3/FillDate3. It drops rows left empty, binds the result to the
            // retail report, then prints or previews it depending on Preview.
            try
            {
                // Sorting through DefaultView and copying with ToTable makes dt a new table
                // ordered by PatientID, so the filling and row removal below work on that copy.
                dt.DefaultView.Sort = "PatientID";
                dt = dt.DefaultView.ToTable();
                string PatientID = "";
                DataView view = new DataView(dt);
                // ToTable(true, ...) yields one row per distinct PatientID, so each patient is
                // processed exactly once.
                DataTable distinctValues1 = view.ToTable(true, new string[] { "PatientID" });
                foreach (DataRow dr in distinctValues1.Rows)
                {
                    PatientID = dr["PatientID"].ToString();
                    // Select returns the rows of the sorted copy itself, not copies, so each
                    // patient row is both the source of an RxPrintId and a possible target slot
                    // for one.
                    DataRow[] dtrows = dt.Select("PatientID = '" + PatientID + "'");
                    if (dtrows.Length > 0)
                    {
                        // divisor is how many prescriptions go into each of the three Rx columns.
                        // It is 1 for up to three rows, otherwise Length / 3, plus one when the
                        // count is not a multiple of three. For 7 rows: 7 / 3 = 2, remainder 1, so
                        // 3. For 3 rows: 1, no remainder, so 1. For 2 rows: 1, remainder 2, so 2.
                        int divisor = 0;
                        if (dtrows.Length <= 3)
                        {
                            divisor = 1;
                        }
                        else
                        {
                            divisor = dtrows.Length / 3;
                        }
                        if (dtrows.Length % 3 > 0)
                        {
                            divisor++;
                        }
                        // The prescription at position i + 1 goes to column 1 while that position
                        // is at most divisor, to column 2 up to 2 * divisor, and to column 3 up to
                        // 3 * divisor. With 7 rows and divisor 3, positions 1 to 3 fill Rx1, 4 to
                        // 6 fill Rx2 and 7 fills Rx3. With 2 rows and divisor 2, both land in Rx1
                        // on separate rows.
                        for (int i = 0; i < dtrows.Length; i++)
                        {
                            if (i + 1 <= divisor)
                            {
                                // Scans from the top for the first row of the same patient whose
                                // Rx1 is still blank, writes the prescription there and stops.
                                // Successive prescriptions therefore fill Rx1 on the patient's
                                // first, second, third row and so on. A DBNull cell reads as an
                                // empty string, so untouched cells count as blank.
                                for (int j = 0; j < dt.Rows.Count; j++)
                                {
                                    if (dt.Rows[j]["PatientID"].ToString() == dtrows[i]["PatientID"].ToString()
                                        && dt.Rows[j]["Rx1"].ToString().Trim() == "")
                                    {
                                        dt.Rows[j]["Rx1"] = dtrows[i]["RxPrintId"].ToString();
                                        dt.Rows[j]["FillDate1"] = dtrows[i]["FillDate"].ToString();
                                        break;
                                    }
                                }
                            }
                            else if ((i + 1 > divisor) && (i + 1 <= (2 * divisor)))
                            {
                                // Same placement for the second column. Its prescriptions start
                                // again at the patient's first row, so one row can end up carrying
                                // up to three prescriptions side by side.
                                for (int j = 0; j < dt.Rows.Count; j++)
                                {
                                    if (dt.Rows[j]["PatientID"].ToString() == dtrows[i]["PatientID"].ToString()
                                        && dt.Rows[j]["Rx2"].ToString().Trim() == "")
                                    {
                                        dt.Rows[j]["Rx2"] = dtrows[i]["RxPrintId"].ToString();
                                        dt.Rows[j]["FillDate2"] = dtrows[i]["FillDate"].ToString();
                                        break;
                                    }
                                }
                            }
                            else if ((i + 1 > 2 * divisor) && (i + 1 <= (3 * divisor)))
                            {
                                // Third column, filled the same way. With 7 rows only the
                                // patient's first row receives an Rx3.
                                for (int j = 0; j < dt.Rows.Count; j++)
                                {
                                    if (dt.Rows[j]["PatientID"].ToString() == dtrows[i]["PatientID"].ToString()
                                        && dt.Rows[j]["Rx3"].ToString().Trim() == "")
                                    {
                                        dt.Rows[j]["Rx3"] = dtrows[i]["RxPrintId"].ToString();
                                        dt.Rows[j]["FillDate3"] = dtrows[i]["FillDate"].ToString();
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // Positions past 3 * divisor are placed into Rx1 in the same way
                                // as the first branch.
                                for (int j = 0; j < dt.Rows.Count; j++)
                                {
                                    if (dt.Rows[j]["PatientID"].ToString() == dtrows[i]["PatientID"].ToString()
                                        && dt.Rows[j]["Rx1"].ToString().Trim() == "")
                                    {
                                        dt.Rows[j]["Rx1"] = dtrows[i]["RxPrintId"].ToString();
                                        dt.Rows[j]["FillDate1"] = dtrows[i]["FillDate"].ToString();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // After packing, rows whose three Rx columns are all still null received no slot
                // and are removed. With 7 prescriptions for one patient, 3 rows remain and 4 are
                // dropped.
                DataRow[] row = dt.Select("rx1 is null and rx2 is null and rx3 is null");
                for (int index = 0; index < row.Length; index++)
                {
                    dt.Rows.Remove(row[index]);
                }
                // AcceptChanges commits the edits and removals so the table handed to the report
                // carries no pending row states.
                dt.AcceptChanges();
                // The report object is created once and reused on later calls; its FileName is
                // what the ReportDocument below loads.
                if (objRetailLtcReport == null) objRetailLtcReport = new BelmeRix.DispenceDelivery.RetailLtcReport();
                DataSet Dset = new DataSet();
                Dset.Clear();
                // A DataTable can belong to only one DataSet; the copy made by ToTable above has
                // none, so adding it here succeeds.
                Dset.Tables.Add(dt);
                Dset.Tables[0].TableName = "RetailLTCDataTable";
                objRetailLtcReport.SetDataSource(Dset);
                // A fresh ReportDocument is loaded from the report file on every call and kept in
                // crReportDocument, which the preview branch hands to the viewer. The four
                // parameters come from the pharmacy globals and the driver name shown in
                // cmbDeliveryDeriver.
                crReportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                crReportDocument.Load(objRetailLtcReport.FileName);
                crReportDocument.SetDataSource(Dset);
                crReportDocument.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName);
                crReportDocument.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress);
                crReportDocument.SetParameterValue("PhPhone", GlobalData.GlobalVariables.PharmacyPhone);
                crReportDocument.SetParameterValue("DriverName", cmbDeliveryDeriver.Text);
                // Any exception from setting letter paper is ignored so report generation
                // continues with whatever paper size the document already has.
                try
                {
                    crReportDocument.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperLetter;
                }
                catch
                { }

                // Print path: a Windows print dialog collects printer, copies and page range,
                // which are passed to PrintToPrinter. The PrintDocument only carries those
                // settings and is never printed itself.
                if (!Preview)
                {
                    PrintDocument pd = new PrintDocument();
                    PrintDialog print = new PrintDialog();
                    print.Document = pd;

                    DialogResult result = print.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        // Copies, FromPage and ToPage are passed on exactly as the dialog left
                        // them.
                        int copies = pd.PrinterSettings.Copies;
                        int pagefrom = pd.PrinterSettings.FromPage;
                        int pageto = pd.PrinterSettings.ToPage;
                        String printer_name = pd.PrinterSettings.PrinterName;
                        try
                        {
                            // An empty printer name skips printing, and failures while printing
                            // are swallowed. The method still returns true once the dialog was
                            // confirmed, so the caller sees true whenever the user pressed OK;
                            // cancelling falls through to the final false.
                            if (printer_name != "")
                            {
                                try
                                {
                                    crReportDocument.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperLetter;
                                }
                                catch
                                {
                                }
                                crReportDocument.PrintOptions.PrinterName = printer_name;
                                crReportDocument.PrintToPrinter(copies, false, pagefrom, pageto);
                            }
                        }
                        catch
                        {

                        }
                        return true;
                    }
                }
                else
                {
                    // Preview path: the viewer's own print button is hidden and isPrinted is
                    // cleared first, so the method returns whatever isPrinted holds after
                    // BackGroundPopup returns from showing the viewer.
                    objReportview.Rpt.ReportSource = crReportDocument;

                    objReportview.isPrinted = false;
                    objReportview.isPrinted = false;
                    objReportview.Rpt.ShowPrintButton = false;
                    objReportview.Rpt.Show();
                    ClsGeneral.BackGroundPopup(objReportview);
                    return objReportview.isPrinted;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Any error shows its message, is written to the error log with pharmacy and
                // machine details, and yields false, the same result as a cancelled print.
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DeliveryLog", "GenerateRetailLTCReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        #endregion

        #region User Define Fucntions
        /// <summary>
        /// To Change deliver status to deliver
        /// </summary>
        /// <param name="RxIDs"></param>
        /// <param name="IsChangeDeliver"></param>
        private void DeliveryStatus(string RxIDs, bool IsChangeDeliver)
        {
            try
            {
                // rxno and PatientId are shared fields reset here and overwritten per row. With
                // IsChangeDeliver, the ids are looked up through GetRetailReport and each returned
                // row gets a delivery record plus an update call on BelmeRix.AlbenorAPI. Otherwise
                // each id goes to ChangeRxDeliveryStatus with "9" and the same API call.
                rxno = "";
                if (IsChangeDeliver)
                {
                    // Dates are passed as MM/dd/yyyy strings. Only rows returned by
                    // GetRetailReport are recorded, so the delivery records follow that query's
                    // result rather than the raw RxIDs list.
                    DataTable dt = objDriver.GetRetailReport(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), RxIDs);
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            rxno = dt.Rows[i]["RecordID"].ToString();
                            PatientId = dt.Rows[i]["PatientId"].ToString();
                            // Each row writes its delivery record before its API update. An
                            // exception inside AddDeliveryrecord is caught there, so the loop goes
                            // on, while one from the API call ends the loop through the outer
                            // catch.
                            AddDeliveryrecord(PatientId, rxno);
                            new BelmeRix.AlbenorAPI().UpdateRxDispenseStatusToKarePortal(rxno);
                        }
                        dt.Clear();
                    }
                }
                else
                {
                    // Splits on commas and skips empty pieces, so a list such as "5,7," yields
                    // only 5 and 7.
                    string[] values = RxIDs.Split(',');
                    foreach (string s in values)
                    {
                        if (s.Trim() == "")
                        { continue; }
                        ChangeRxDeliveryStatus(s, "9");
                        new BelmeRix.AlbenorAPI().UpdateRxDispenseStatusToKarePortal(s);
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DeliveryLog", "DeliveryStatus", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// To update delivery status for selected row
        /// </summary>
        /// <param name="pid"></param>
        private void UpdateDeliveryStatus(string pid)
        {
            try
            {
                // The patient id is stored on objDb, which is then passed to its own
                // UpdateDeliveryStatus together with the current user and pharmacist record ids. A
                // null pid throws on Trim and ends in the catch.
                objDb.Patientid = pid.ToString().Trim();
                objDb.UpdateDeliveryStatus(objDb, GlobalData.GlobalVariables.UserRID, GlobalData.GlobalVariables.RPH_RecordID);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DeliveryLog", "UpdateDeliveryStatus", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Add Delivery record into delivery table
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="RxNo"></param>
        private void AddDeliveryrecord(string pid, string RxNo)
        {
            try
            {
                // objDb is shared state: Patientid, RxNo and DeliveredBy must all be set on it
                // before AddDeliveryStatus reads it. DeliveredBy is the driver combo's
                // SelectedValue; if that is null, ToString throws, no record is added, and the
                // error is shown and logged.
                objDb.Patientid = pid.ToString().Trim();
                objDb.RxNo = RxNo.ToString().Trim();
                objDb.DeliveredBy = cmbDeliveryDeriver.SelectedValue.ToString(); ;
                objDb.AddDeliveryStatus(objDb, GlobalData.GlobalVariables.UserRID, GlobalData.GlobalVariables.RPH_RecordID);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DeliveryLog", "AddDeliveryrecord", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region Print Functions
        /// <summary>
        /// To Print report of file
        /// </summary>
        private void PrintReport()
        {
            try
            {
                // ClsGeneral.DgvPrinting prepares the PrintDocument from the current grid with a
                // title and the dtpFrom to dtpTo range. The preview dialog is then shown at 850 by
                // 600 and 100% zoom.
                PrintDocument Printer = new PrintDocument();
                ClsGeneral.DgvPrinting(dgvList, Printer, "Delivery Log", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog PrtPrv = new PrintPreviewDialog();
                PrtPrv.Document = Printer;
                PrtPrv.Width = 850;
                PrtPrv.Height = 600;
                PrtPrv.PrintPreviewControl.Zoom = 1.0;
                ClsGeneral.BackGroundPopup(PrtPrv);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DeliveryLog", "PrintReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Lets the user choose at most 8 grid columns in PrintSelectPopup and prints only those.
        /// An empty grid does nothing, and an empty selection string stops before printing.
        /// </summary>
        private void btnPrintSummary_Click_1(object sender, EventArgs e)
        {
            if (dgvList.Rows.Count > 0)
            {
                PrintSelectPopup f = new PrintSelectPopup();
                f.originalGRDView = dgvList;
                ClsGeneral.MDIFormSetting(f);
                f.maxcolallowed = 8;
                f.txtSNo.Focus();
                f.FormBorderStyle = FormBorderStyle.Fixed3D;
                ClsGeneral.BackGroundPopup(f);
                if (f.selectedcolumns == "") return;
                try
                {
                    PrintReport1(f.selectedcolumns);
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    GARLADOR.BLL.Errorlog.WriteError("RegularInvMgmt", "btnPrint1_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }
            }
        }

        /// <summary>
        /// To Print report of file
        /// </summary>
        private void PrintReport1(string visiblecolumns)
        {
            try
            {
                // Hides every visible column whose name does not occur in visiblecolumns and
                // appends that name plus a comma to AllVisibleColumns, which
                // printDocument1_EndPrint reads to show them again. The check is a substring test
                // on the selection string, so a column whose name appears inside a selected name
                // stays visible.
                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                foreach (DataGridViewColumn dc in dgvList.Columns)
                {
                    if (dgvList.Columns[dc.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(dc.Name))
                        {
                            dgvList.Columns[dc.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + dc.Name + ",";
                        }
                    }
                }
                // The PrintDocument is set up only after the hiding above, so the printed grid
                // contains just the chosen columns.
                PrintDocument Printer = new PrintDocument();
                ClsGeneral.DgvPrinting(dgvList, Printer, " Delivery Report", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog PrtPrv = new PrintPreviewDialog();
                PrtPrv.Document = Printer;
                PrtPrv.Width = 850;
                PrtPrv.Height = 600;
                PrtPrv.PrintPreviewControl.Zoom = 1.0;
                ClsGeneral.BackGroundPopup(PrtPrv);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RegularInvMgmt", "PrintReport1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// To Print report of file
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // DrawDataGridView draws one page through ClsGeneral.MyDataGridViewPrinter and
                // returns true while rows remain. Setting HasMorePages then requests another
                // PrintPage call.
                bool bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (bContinue)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DeletedRxReport", "printDocument1_PrintPage", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region Control Events
        /// <summary>
        /// Leaving the report button returns focus to the dtpFrom date picker.
        /// </summary>
        private void BtnReport_Leave(object sender, EventArgs e)
        {
            try
            {
                dtpFrom.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DeliveryLog", "BtnReport_Leave", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// On Enter (character 13) with a visible, non-empty grid, MultipleSearchSN0 searches
        /// dgvList using txtSNo, and focus returns to txtSNo with its text selected; otherwise
        /// focus moves to dtpFrom. Either way the grid is recoloured in "find" mode.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (dgvList.Rows.Count > 0 && dgvList.Visible)
                {
                    ClsGeneral.MultipleSearchSN0(txtSNo, dgvList);
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    dtpFrom.Focus();
                }
                DgvSNoChangeColor("find");
            }
        }

        #region ButtonMouseEvents
        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so tabbing onto or off a button gives
        /// the same look as hovering.
        /// </summary>
        private void btnShow_Enter(object sender, EventArgs e)
        {
            btnShow_MouseEnter(sender, e);
        }

        private void btnShow_Leave(object sender, EventArgs e)
        {
            btnShow_MouseLeave(sender, e);
        }

        private void btnShow_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnShow_MouseLeave(object sender, EventArgs e)
        {
            // On leave the button's look is reset from its current Enabled state, so a disabled
            // button keeps its disabled appearance.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion
        /// <summary>
        /// To set CheckBox with color
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells (index -1) are ignored. A row with an empty SNo acts as a group row:
            // clicking it toggles every following row up to the next empty-SNo row, without the
            // verification message. Any other row toggles alone and may show that message.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                if (dgvList.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                {
                    for (int i = e.RowIndex + 1; i < dgvList.Rows.Count; i++)
                    {
                        if (dgvList.Rows[i].Cells["SNo"].Value.ToString() == "")
                        {
                            break;
                        }
                        SelectRecord(dgvList.Rows[i], false);
                    }
                }
                else if (dgvList.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" && Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value);
                    foreach (DataGridViewRow dr in dgvList.Rows)
                    {
                        SelectRecord(dgvList.Rows[dr.Index], false);
                    }
                }
                else
                {
                    SelectRecord(dgvList.Rows[e.RowIndex], true);
                }

                // The clicked row's selection colours are set from its final check state so the
                // highlight under the current cell matches, then every row's background is
                // refreshed.
                if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                }
                else
                {

                    dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }
                DgvSNoChangeColor("");
            }
        }

        /// <summary>
        /// When UnverifiedRxInDeliveryLog and Apply_Verification_Queue are both "1", only rows
        /// whose RxV is y (any case, trimmed) can toggle; other rows are forced unchecked, with a
        /// message when IsMsg is true. Otherwise the check simply flips. Any exception ends the
        /// method silently.
        /// </summary>
        private void SelectRecord(DataGridViewRow dgvDr, bool IsMsg)
        {
            try
            {
                if (GlobalData.GlobalVariables.UnverifiedRxInDeliveryLog == "1" && GlobalData.GlobalVariables.Apply_Verification_Queue == "1")
                {
                    if (dgvDr.Cells["RxV"].Value.ToString().ToLower().Trim() == "y")
                    {
                        dgvDr.Cells["select"].Value = !Convert.ToBoolean(dgvDr.Cells["select"].Value);
                    }
                    else
                    {
                        if (IsMsg) Validation.v.MsgBox("Selected RX# is currently in workflow and has not been verified.");
                        dgvDr.Cells["select"].Value = false;
                    }
                }
                else
                {
                    dgvDr.Cells["select"].Value = !Convert.ToBoolean(dgvDr.Cells["select"].Value);
                }

                if (Convert.ToBoolean(dgvDr.Cells["select"].Value))
                {
                    dgvDr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvDr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                }
                else
                {
                    dgvDr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvDr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }

            }
            catch { }
        }

        private void DgvSNoChangeColor(string flag)
        {
            // EndEdit commits a pending checkbox edit so the select values read below reflect the
            // latest click.
            dgvList.EndEdit();
            foreach (DataGridViewRow dr in dgvList.Rows)
            {
                // "find" mode gives checked rows the selection colours with black SNo text, and
                // unchecked rows the empty background. Any other flag sets only background
                // colours, checked or not.
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvList.EndEdit();
        }

        /// <summary>
        /// Lets the user pick patients from a PrintSelectPopup listing Patient Name by PatientID.
        /// It then checks the first cell of every row whose PatientID occurs in the returned string
        /// and clears it on all others, replacing earlier checks; the match is a substring test.
        /// </summary>
        private void btnSelPatient_Click(object sender, EventArgs e)
        {
            if (dgvList.RowCount > 0)
            {
                PrintSelectPopup f = new PrintSelectPopup();
                f.Column = "Patient Name";
                f.ColumnID = "PatientID";
                f.label1.Text = "Please select Patient..";
                f.originalGRDView = dgvList;
                ClsGeneral.MDIFormSetting(f);
                f.txtSNo.Focus();
                f.FormBorderStyle = FormBorderStyle.Fixed3D;
                ClsGeneral.BackGroundPopup(f);
                if (f.selectedcolumns == "") return;
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    if (f.selectedcolumns.Contains(dr.Cells["PatientID"].Value.ToString()))
                    {
                        dr.Cells[0].Value = true;
                    }
                    else
                    {
                        dr.Cells[0].Value = false;
                    }
                }
                DgvSNoChangeColor("");
            }
        }
        /// <summary>
        /// To Print report of file
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // When DeliveryPreviewMandatory is "1", printing goes only through PreviewReport, and
            // none of the checks, status changes or grid refresh below run.
            if(DeliveryPreviewMandatory=="1")
            {
                    PreviewReport();
            }
            else{ 
            try
            {
                isPreview = false;
                Cursor.Current = Cursors.WaitCursor;
                // Requires rows in the grid and a driver at an index above 0. Res becomes 1 as
                // soon as any row's Select box is checked.
                if (dgvList.Rows.Count > 0)
                {
                    if (cmbDeliveryDeriver.SelectedIndex > 0)
                    {
                        for (int i = 0; i < dgvList.Rows.Count; i++)
                        {
                            if (Convert.ToBoolean(dgvList.Rows[i].Cells["Select"].Value))
                            {
                                Res = 1;
                                break;
                            }
                        }
                        if (Res == 0)
                        {
                            Validation.v.MsgBox("No Record Selected");
                            return;
                        }
                        // RxIDs is built from the Recordid of the checked rows and is a shared
                        // field. The steps below may shrink it before it reaches the report and
                        // status code.
                        RxIDs = ClsGeneral.GetCheckedDetail(dgvList, "select", "Recordid");
                        if (!ValidateDeliverylog(RxIDs)) return;
                        string rxno = RxIDs;
                        bool IsChangeDeliver = false;
                       
                        // With chkDuplicatePrint checked this is a reprint: there is no delivery
                        // prompt and no printing-log check, and DeliveryStatus is skipped later.
                        if (!chkDuplicatePrint.Checked)
                        {
                            // The first RX_Miscellaneous row decides whether printing also marks
                            // deliveries. Only when IsDeliveryApplied is "1" and the user answers
                            // Yes does IsChangeDeliver become true, which makes DeliveryStatus
                            // write delivery records instead of calling ChangeRxDeliveryStatus.
                            DataTable IsDel = GARLADOR.BLL.DB.GetData("select top 1 Isnull(IsDeliveryApplied,'0') as 'IsDeliveryApplied' from RX_Miscellaneous ");
                            if (IsDel.Rows.Count > 0)
                            {
                                if (IsDel.Rows[0]["IsDeliveryApplied"].ToString().Trim() == "1")
                                {
                                    if (Validation.v.MsgBoxWarningYesNo("Rx# Delivery status will be automatic change to delivered.\r\n\r\nMake sure you get all the prints for delivery.\r\nDo you want to continue ?") == DialogResult.Yes)
                                    {
                                        IsChangeDeliver = true;
                                    }
                                    else
                                        IsChangeDeliver = false;
                                }
                                else
                                    IsChangeDeliver = false;
                            }
                            else
                                IsChangeDeliver = false;
                            // Each id that parses as a number is looked up in PrintingLog joined
                            // to RX_Process. If it is found, the user is asked, and a No removes
                            // that id and its trailing comma from RxIDs: "5,7," with 5 declined
                            // becomes "7,".
                            string[] values1 = rxno.Split(',');
                            foreach (string s in values1)
                            {
                                if (s.Trim() == "")
                                { continue; }
                                long recordId;
                                if (!long.TryParse(s.Trim(), out recordId))
                                { continue; }
                                DataTable LabelPrintQ = DB.GetData("Select x.RxPrintID FROM   dbo.PrintingLog p inner join RX_Process x on x.recordid = convert(bigint,p.[No]) where p.No = " + recordId);
                                if (LabelPrintQ.Rows.Count > 0)
                                {
                                    if (Validation.v.MsgBoxWarningYesNo("Rx# " + LabelPrintQ.Rows[0]["RxPrintID"].ToString() + " is in LabelPrintQ"+ "\r\n\r\nDo you want to continue ?") == DialogResult.No)
                                    {
                                        RxIDs = RxIDs.Replace(s + ",", "").Replace(s, "");
                                    }
                                }
                            }
                        }
                           
                        // If every id was removed, the method stops here. A single trailing comma
                        // is trimmed, so "7," becomes "7" before reaching the report builders.
                        if (RxIDs.Length > 0)
                        {
                            if (RxIDs.Trim() == "")
                                return;
                            if (RxIDs.Substring(RxIDs.Length - 1, 1).Trim() == ",")
                            {
                                RxIDs = RxIDs.Remove(RxIDs.Length - 1, 1);
                            }
                            if (RxIDs.Trim() == "")
                                return;
                            // cmbDeliveryLbl's index picks the report: 0 GetReport; 1 and 5
                            // getPrintWthDrug with false; 2 GetReportNew; 3 GetRetailLtcReport; 4
                            // GetReportWithTotal; 6 GetReportNewInSeperatePages; 7
                            // GetDeliveryReportDriverWise with apostrophes stripped from the
                            // driver name and the current date; 8
                            // GetReportDeliverSlipInSeperatePages; 9 and 10 getPrintWthDrug with
                            // true. Other indexes print nothing but still run the steps after.
                            if (cmbDeliveryLbl.SelectedIndex.ToString() == "1")
                            {
                                getPrintWthDrug(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString(),txtRemarks.Text.Trim(),false);
                            }
                            else if (cmbDeliveryLbl.SelectedIndex.ToString() == "0")
                            {
                                GetReport(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString());
                            }
                            else if (cmbDeliveryLbl.SelectedIndex.ToString() == "2")
                            {
                                GetReportNew(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString());
                            }
                            else if (cmbDeliveryLbl.SelectedIndex.ToString() == "3")
                            {
                                string RxIDss = "";
                                // This builder returns an id list through its ref argument and
                                // RxIDs is replaced by it, so PrintCMSSheet and DeliveryStatus act
                                // on that list rather than the original selection.
                                GetRetailLtcReport(RxIDs, false, "", cmbDeliveryDeriver.SelectedValue.ToString(), ref RxIDss);
                                RxIDs = RxIDss;
                            }
                            else if (cmbDeliveryLbl.SelectedIndex.ToString() == "4")
                            {
                                GetReportWithTotal(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString());
                            }
                            else if (cmbDeliveryLbl.SelectedIndex.ToString() == "5")
                            {
                                getPrintWthDrug(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString(), txtRemarks.Text.Trim(), false);
                            }
                            else if (cmbDeliveryLbl.SelectedIndex.ToString() == "6")
                            {
                                GetReportNewInSeperatePages(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString());
                            }
                            else if(cmbDeliveryLbl.SelectedIndex.ToString() == "7")
                            {
                                GetDeliveryReportDriverWise(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString(), cmbDeliveryDeriver.Text.Replace("'", "").ToString(), GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"));
                            }
                            else if (cmbDeliveryLbl.SelectedIndex.ToString() == "8")
                            {
                                GetReportDeliverSlipInSeperatePages(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString());
                            }
                            else if (cmbDeliveryLbl.SelectedIndex.ToString() == "9")
                            {
                                getPrintWthDrug(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString(), txtRemarks.Text.Trim(), true);
                            }
                            else if (cmbDeliveryLbl.SelectedIndex.ToString() == "10")
                            {
                                getPrintWthDrug(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString(), txtRemarks.Text.Trim(), true);
                            }
                            // PrintCMSSheet runs on the same list, then statuses change unless
                            // this is a reprint. The grid is reloaded through getdata unless rows
                            // came from an Rx scan, in which case it is only cleared.
                            PrintCMSSheet(RxIDs);
                            if (!chkDuplicatePrint.Checked)
                            {
                                DeliveryStatus(RxIDs, IsChangeDeliver);
                            }
                            if (!IsRxScan)
                                getdata("", false);
                            else
                                dgvList.DataSource = null;
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("Select delivery driver");
                        cmbDeliveryDeriver.Focus();
                        cmbDeliveryDeriver.SelectAll();
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record found");
                }
            }
            catch (Exception ex)
            {
                
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DeliveryLog", "BtnReport_Click_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            } 
        }


        /// <summary>
        /// Unless AllowDistinctNHDelivery is set, rejects a selection whose records span more than
        /// one nursingid in rxv_process_new; zero or one distinct value passes.
        /// fn_ParseDelimitedStrings splits the list on the server, and single quotes are doubled to
        /// keep it inside its SQL literal. An error returns false, blocking the print.
        /// </summary>
        private bool ValidateDeliverylog(string RxIDs)
        {
            try
            {
                if (AllowDistinctNHDelivery)
                    return true;
                DataTable distinctnh = GARLADOR.BLL.DB.GetData("select distinct nursingid from rxv_process_new where recordid in " +
                    " (select distinct [value] from dbo.fn_ParseDelimitedStrings('" + (RxIDs ?? "").Replace("'", "''") + "', ',')) ");
                if (distinctnh.Rows.Count > 1)
                {
                    Validation.v.MsgBox("Selected Rx# belongs to different NursingHome,\r\n\r\nwhich can not be printed simultaneously");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Delivery Log", "ValidateDeliverylog", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;

            }
        }
        /// <summary>
        /// Shows again each hidden column whose name occurs in AllVisibleColumns, undoing the
        /// hiding done by PrintReport1. Because the check is a substring test, a hidden column
        /// whose name is part of a listed name is shown as well.
        /// </summary>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            foreach (DataGridViewColumn dc in dgvList.Columns)
            {
                if (!dgvList.Columns[dc.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dc.Name))
                    {
                        dgvList.Columns[dc.Name].Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// Exports the grid through ClsGeneral.ExportReport, reporting progress on progressBar1.
        /// The finally block restores the default cursor even when the export fails.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvList, "DeliveryLog", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Delivery Log", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Runs GetDeliveryByRxID, then sets IsRxScan so btnPrint_Click clears the grid after
        /// printing instead of reloading it through getdata. txtRx is emptied and refocused for the
        /// next entry.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            GetDeliveryByRxID();
            IsRxScan = true;
            txtRx.Text = "";
            txtRx.Focus();
            txtRx.SelectAll();
        }

    }
}
