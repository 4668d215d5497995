/*
 * Fills, totals, formats and prints a grid of charge account balances in one of two modes: one
 * billing group picked in cmbGroup, or individual accounts filtered by the other combo boxes.
 * getdata picks the mode and runs the matching query. It then calls GetTotalBalance for the
 * summary labels and, in the individual mode only, gridwidth for the column layout. After that it
 * runs format to turn Balance and TotalDue into two-decimal text, and onlyread to lock every
 * column except the first. The visibility of lblTotalPayment is state shared between getdata and
 * GetTotalBalance, and it chooses how the totals are shown; two date helpers compute a due date
 * and four monthly cut-offs and load a balance report into form fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Data.Sql;
using System.Data.SqlClient;
using GlobalData;
using GARLADOR.BLL;
using GARLADOR.Controls;

namespace GARLADOR
{
    public partial class ChargeAccountStatement : Form
    {
        #region Search record
        /// <summary>
        /// Clears the grid and labels, then takes the group branch when cmbGroup has a selection
        /// past its first item, or the individual branch otherwise. In the individual branch the
        /// filters come from the combo boxes. Both branches show "Record Not Found..!!" and hide
        /// the grid when the query returns no rows. Any exception is shown to the user and logged.
        /// </summary>
        private void getdata()
        {
            try
            {
                // Hidden first because GetTotalBalance reads this label's visibility as the
                // group-mode flag; only the group branch turns it back on.
                lblTotalPayment.Visible = false;
                if (dgvDisplayPrint.DataSource != null) dgvDisplayPrint.DataSource = null;
                DataTable dtPatient = new DataTable();

                // An emptied name box also clears the stored Tag, so a patient picked earlier does
                // not stay in force.
                if (txtPatienName.TextBox1.Text == "") txtPatienName.Tag = "";
                string PatientID = txtPatienName.Tag.ToString().Trim();
                string LTCID = cmbPatientType.SelectedValue.ToString();
                string PatientType = cmbPatientType.Text.Trim();
                string ChargeAccId = cmbLTCName.SelectedValue.ToString();

                if (cmbGroup.SelectedIndex > 0)
                {
                    // The "yyy" pattern prints at least three year digits, so a four-digit year
                    // comes out in full.
                    dtPatient = objAccRec.ChargeAccountGroupStatement_New(dtpTo.Value.ToString("MM/dd/yyy"), cmbGroup.SelectedValue.ToString());
                    if (dtPatient.Rows.Count > 0)
                    {
                        // Quotes inside the group value are doubled so they stay within the SQL
                        // literal. Null credits count as zero, and only rows with status '1' are
                        // summed.
                        System.Data.DataTable dt = DB.GetData("select sum(convert(money,isnull(amtcredited,0))) as 'AmountPaid' from rx_chargeaccgrouptransaction where  BillingID='" + cmbGroup.SelectedValue.ToString().Replace("'", "''") + "' and status = '1' ");
                        if (dt.Rows.Count > 0)
                        {
                            // SUM over no matching rows yields NULL, which comes back as empty
                            // text; in that case the payment label stays hidden and the totals
                            // fall back to the non-group display.
                            if (dt.Rows[0]["AmountPaid"].ToString() != "")
                            {
                                lblTotalPayment.Visible = true;
                                lblTotalPayment.Text = dt.Rows[0]["AmountPaid"].ToString().Trim();
                            }
                        }
                        dgvDisplayPrint.Visible = true;
                        btnUnselect.Visible = true;
                        // Must run after the payment label is filled: GetTotalBalance parses that
                        // label's bare number and then rewrites it with a "Total Payment : "
                        // prefix.
                        GetTotalBalance(dtPatient);
                        dgvDisplayPrint.DataSource = dtPatient;
                        dgvDisplayPrint.BringToFront();
                        ClsGeneral.DgvSetting(dgvDisplayPrint, true, "Balance,TotalDue", "Select,SNo,Remark");
                        // The grid as a whole stays editable so that onlyread can leave the first
                        // column open while it locks the others.
                        dgvDisplayPrint.ReadOnly = false;
                        dgvDisplayPrint.Columns["RecordID"].Visible = false;
                        dgvDisplayPrint.Columns["BillingID"].Visible = false;
                        dgvDisplayPrint.Columns["Billing Type"].Visible = false;
                        dgvDisplayPrint.Columns["ViewRemark"].Visible = false;

                        dgvDisplayPrint.Columns["SNo"].Width = 20;
                        dgvDisplayPrint.Columns["Select"].Width = 20;
                        dgvDisplayPrint.Columns["Select"].HeaderText = "";
                        dgvDisplayPrint.Columns["SNo"].HeaderText = "";

                        dgvDisplayPrint.Columns["Patient Name"].Width = 150;
                        dgvDisplayPrint.Columns["Address"].Width = 200;
                        dgvDisplayPrint.Columns["BillingType"].Width = 70;
                        dgvDisplayPrint.Columns["Remark"].Width = 40;
                        if (dgvDisplayPrint.Columns["Description"] != null) dgvDisplayPrint.Columns["Description"].Width = 120;
                        dgvDisplayPrint.Columns["Balance"].Width = 80;
                        dgvDisplayPrint.Columns["TotalDue"].Width = 100;
                        // RemoveCommainString is applied to the "Address" column after binding.
                        ClsGeneral.RemoveCommainString(dgvDisplayPrint, "Address");

                        foreach (DataGridViewRow row1 in dgvDisplayPrint.Rows)
                        {
                            // A Remark cell with any non-blank text is painted salmon.
                            if (dgvDisplayPrint.Rows[row1.Index].Cells["Remark"].Value.ToString().Trim() != "") dgvDisplayPrint.Rows[row1.Index].Cells["Remark"].Style.BackColor = Color.Salmon;
                        }
                        total();
                        format();
                        onlyread();

                        lblRecord.Text = "Total : " + dtPatient.Rows.Count.ToString();

                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    else
                    {
                        Validation.v.MsgBox("Record Not Found..!!");
                        dtPatient.Clear();
                        dgvDisplayPrint.Visible = false;
                        txtPatienName.TextBox1.Focus();
                        txtPatienName.TextBox1.SelectAll();
                    }
                }
                else
                {
                    string ReferenceTypeID = "";
                    // The first item of cmbReferenceType is skipped, so the reference type filter
                    // is sent as empty text unless a later item is chosen.
                    if (cmbReferenceType.SelectedIndex > 0) ReferenceTypeID = cmbReferenceType.SelectedValue.ToString().Trim();
                    string Suspended = "0";
                    if (chkSuspended.Checked) Suspended = "1";

                    // The filter combos are passed as their index in text form, for example a
                    // second item gives "1". GetTotalBalance and gridwidth also treat index 1 as
                    // the choice that shows that amount.
                    dtPatient = objAccRec.ChargeAccountStatement_New(AllPatientBilling(), ChargeAccId, LTCID, dtpTo.Value.ToString("MM/dd/yyy"), cmbPreviousBalance.SelectedIndex.ToString(), cmbCharges.SelectedIndex.ToString(), cmbPayment.SelectedIndex.ToString(), Suspended, cmbLastPayment.SelectedIndex.ToString().Trim(), ReferenceTypeID);

                    if (dtPatient.Rows.Count > 0)
                    {
                        // Columns.Remove by name throws if no such column exists; any throw here
                        // lands in the outer catch and the search stops with a message.
                        if (dgvDisplayPrint.Columns.Count > 1)
                        {
                            dgvDisplayPrint.Columns.Remove("btnPayment");
                        }

                        dgvDisplayPrint.Visible = true;
                        btnUnselect.Visible = true;
                        GetTotalBalance(dtPatient);
                        dgvDisplayPrint.DataSource = dtPatient;
                        dgvDisplayPrint.BringToFront();
                        // Setting UseColumnTextForButtonValue makes every row's button read "Pay".
                        // gridwidth hides this column right after it is added.
                        DataGridViewButtonColumn btnPartyDetail = new DataGridViewButtonColumn();
                        btnPartyDetail.HeaderText = "Pay";
                        btnPartyDetail.Text = "Pay";
                        btnPartyDetail.Name = "btnPayment";
                        btnPartyDetail.UseColumnTextForButtonValue = true;
                        dgvDisplayPrint.Columns.Add(btnPartyDetail);
                        gridwidth();
                        total();
                        format();
                        onlyread();

                        lblRecord.Text = "Total : " + dtPatient.Rows.Count.ToString();

                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    else
                    {
                        Validation.v.MsgBox("Record Not Found..!!");
                        dtPatient.Clear();
                        dgvDisplayPrint.Visible = false;
                        txtPatienName.TextBox1.Focus();
                        txtPatienName.TextBox1.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "getdata", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Adds up the Balance, Previous, Charges and Payment columns over all rows, then fills the
        /// summary labels in one of two ways. The group display is used when lblTotalPayment is
        /// visible; otherwise only the amounts whose combo is set to index 1 are shown. A null
        /// table leaves the labels cleared and lblTotalBal hidden.
        /// </summary>
        private void GetTotalBalance(DataTable dtPatient)
        {
            lblTotalAmountDue.Visible = false;
            lblTotalPrevious.Text = "";
            lblCurrentCharges.Text = "";
            lblPayment.Text = "";
            decimal Total = 0;
            decimal TotalPre = 0;
            decimal TotalC = 0;
            decimal TotalP = 0;
            lblTotalBal.Visible = false;
            if (dtPatient == null) return;
            // Each row has its own try. If a cell lookup or conversion throws, for example because
            // the table has no "Previous" column, the rest of that row is skipped, but the amounts
            // already added from it stay in the totals.
            foreach (DataRow r in dtPatient.Rows)
            {
                try
                {
                    // The numeric test runs on the lower-cased text before any "dr" is removed;
                    // "dr" is stripped only from the value that gets converted.
                    if (ClsGeneral.IsNumeric(r["Balance"].ToString().ToLower().Trim()))
                    {
                        Total += Convert.ToDecimal(r["Balance"].ToString().ToLower().Trim().Replace("dr", ""));
                    }
                    if (r["Previous"] != null)
                    {
                        if (ClsGeneral.IsNumeric(r["Previous"].ToString().ToLower().Trim()))
                        {
                            TotalPre += Convert.ToDecimal(r["Previous"].ToString().ToLower().Trim().Replace("dr", ""));
                        }
                    }
                    if (r["Charges"] != null)
                    {
                        if (ClsGeneral.IsNumeric(r["Charges"].ToString().ToLower().Trim()))
                        {
                            TotalC += Convert.ToDecimal(r["Charges"].ToString().ToLower().Trim().Replace("dr", ""));
                        }
                    }
                    if (r["Payment"] != null)
                    {
                        if (ClsGeneral.IsNumeric(r["Payment"].ToString().ToLower().Trim()))
                        {
                            TotalP += Convert.ToDecimal(r["Payment"].ToString().ToLower().Trim().Replace("dr", ""));
                        }
                    }
                }
                catch { }
            }
            lblTotalBal.Text = "Total Balance : " + string.Format("{0:0.00}", Total);
            if (lblTotalPayment.Visible)
            {
                // In group mode this overwrites the two-decimal text with the raw decimal.
                // lblTotalBal is hidden here, but the last statement of the method shows it again
                // in both modes.
                lblTotalBal.Text = "Total Balance : " + Total;
                lblTotalBal.Visible = false;
                lblTotalAmountDue.Visible = true;
                // Amount due is the summed balance minus the credited total still held as bare
                // text in lblTotalPayment. For example, 150.00 minus "40.0000" gives 110.0000,
                // which is cut to "110.00", parsed, and shown as "Total Amt Due : 110.00".
                lblTotalAmountDue.Text = "Total Amt Due : " + string.Format("{0:0.00}", Convert.ToDouble((Total - Convert.ToDecimal(lblTotalPayment.Text.Trim() == "" ? "0" : lblTotalPayment.Text.Trim())).ToString().Replace(".0000", ".00")));
                // Replaces the bare number with display text. Any later parse of this label would
                // now meet the "Total Payment : " prefix.
                lblTotalPayment.Text = "Total Payment : " + string.Format("{0:0.00}", Convert.ToDouble(lblTotalPayment.Text.Replace(".0000", ".00").Trim()));
            }
            else
            {
                lblTotalPrevious.Visible = true;
                lblCurrentCharges.Visible = true;
                lblPayment.Visible = true;
                // When the combo is on any index other than 1, the label keeps the empty text set
                // at the start, so nothing shows.
                if (cmbPreviousBalance.SelectedIndex == 1) lblTotalPrevious.Text = "Previous : " + string.Format("{0:0.00}", TotalPre);
                if (cmbCharges.SelectedIndex == 1) lblCurrentCharges.Text = "Current Charges : " + string.Format("{0:0.00}", TotalC);
                if (cmbPayment.SelectedIndex == 1) lblPayment.Text = "Payments : " + string.Format("{0:0.00}", TotalP);
            }
            lblTotalBal.Visible = true;
        }

        //Format charge and payment

        private void format()
        {
            try
            {

                string val = "";
                string val1 = "";
                for (int i = 0; i < dgvDisplayPrint.Rows.Count; i++)
                {
                    try
                    {

                        val = dgvDisplayPrint.Rows[i].Cells["Balance"].Value.ToString();
                        dgvDisplayPrint.Rows[i].Cells["Balance"].Value = string.Format("{0:0.00}", Convert.ToDouble(val));

                        val1 = dgvDisplayPrint.Rows[i].Cells["TotalDue"].Value.ToString();
                        dgvDisplayPrint.Rows[i].Cells["TotalDue"].Value = string.Format("{0:0.00}", Convert.ToDouble(val1));

                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "format", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        #endregion

        //Grid width
        private void gridwidth()
        {
            try
            {
                // DgvSetting is given this column list and "Select,SNo,Remark", then the grid is
                // made editable again.
                ClsGeneral.DgvSetting(dgvDisplayPrint, true, "Balance,TotalDue,Previous,Charges,Payment,LastPayment", "Select,SNo,Remark");
                dgvDisplayPrint.ReadOnly = false;
                dgvDisplayPrint.Columns["RecordID"].Visible = false;
                // The Pay button column added in getdata is hidden here as soon as it exists.
                dgvDisplayPrint.Columns["btnPayment"].Visible = false;
                dgvDisplayPrint.Columns["Billing Type"].Visible = false;
                dgvDisplayPrint.Columns["BillingID"].Visible = false;
                dgvDisplayPrint.Columns["ViewRemark"].Visible = false;


                dgvDisplayPrint.Columns["Select"].Width = 20;
                dgvDisplayPrint.Columns["SNo"].Width = 20;
                dgvDisplayPrint.Columns["SNo"].HeaderText = "";
                dgvDisplayPrint.Columns["Select"].HeaderText = "";

                dgvDisplayPrint.Columns["Patient Name"].Width = 90;
                dgvDisplayPrint.Columns["Address"].Width = 110;
                dgvDisplayPrint.Columns["ContactName"].Width = 60;
                dgvDisplayPrint.Columns["PatType"].Width = 35;
                dgvDisplayPrint.Columns["PatType"].HeaderText = "Type";
                // "Description", "ContactName", "PatType" and "PatientID" are indexed with no null
                // check. If the query returns without one of them, the outer catch shows and logs
                // the error, and the layout below that point is skipped.
                dgvDisplayPrint.Columns["Description"].Width = 60;
                if (dgvDisplayPrint.Columns["ChargeAccGroup"] != null)
                {
                    dgvDisplayPrint.Columns["ChargeAccGroup"].Width = 70;
                }
                dgvDisplayPrint.Columns["PatientID"].Width = 50;
                dgvDisplayPrint.Columns["PatientID"].HeaderText = "AccNo";
                ClsGeneral.RemoveCommainString(dgvDisplayPrint, "Address");
                // Same salmon highlight for non-blank remarks as in the group branch. A row that
                // throws is skipped without stopping the loop.
                foreach (DataGridViewRow row2 in dgvDisplayPrint.Rows)
                {
                    try
                    {
                        if (dgvDisplayPrint.Rows[row2.Index].Cells["Remark"].Value.ToString().Trim() != "")
                        {
                            dgvDisplayPrint.Rows[row2.Index].Cells["Remark"].Style.BackColor = Color.Salmon;
                        }
                        if (dgvDisplayPrint.Columns["LastPayment"] != null)
                        {
                            // This runs only when a LastPayment column exists. A cell whose text
                            // matches the fixed midnight date literal is blanked, so that
                            // placeholder date does not print.
                            if (row2.Cells["LastPaymentDate"].Value.ToString().Trim() == "01/01/1900 12:00:00 AM")
                            {
                                row2.Cells["LastPaymentDate"].Value = "";
                            }
                        }
                    }
                    catch { }
                }
                if (dgvDisplayPrint.Columns["Previous"] != null)
                {
                    if (cmbPreviousBalance.SelectedIndex == 1)
                    {
                        dgvDisplayPrint.Columns["Previous"].Visible = true;
                        // "0.00##" shows numeric cells with two to four decimals: 3.5 shows as
                        // "3.50" and 3.12345 as "3.1235". It has no effect on cells that hold
                        // text.
                        dgvDisplayPrint.Columns["Previous"].DefaultCellStyle.Format = "0.00##";
                    }
                    else
                    {
                        dgvDisplayPrint.Columns["Previous"].Visible = false;
                    }
                    dgvDisplayPrint.Columns["Previous"].Width = 50;
                }
                if (dgvDisplayPrint.Columns["Charges"] != null)
                {
                    if (cmbCharges.SelectedIndex == 1)
                    {
                        dgvDisplayPrint.Columns["Charges"].Visible = true;
                        dgvDisplayPrint.Columns["Charges"].DefaultCellStyle.Format = "0.00##";
                    }
                    else
                    {
                        dgvDisplayPrint.Columns["Charges"].Visible = false;
                    }
                    dgvDisplayPrint.Columns["Charges"].Width = 50;
                    dgvDisplayPrint.Columns["Charges"].HeaderText = "Current";
                }
                if (dgvDisplayPrint.Columns["Payment"] != null)
                {
                    if (cmbPayment.SelectedIndex == 1)
                    {
                        dgvDisplayPrint.Columns["Payment"].Visible = true;
                        dgvDisplayPrint.Columns["Payment"].DefaultCellStyle.Format = "0.00##";
                    }
                    else
                    {
                        dgvDisplayPrint.Columns["Payment"].Visible = false;
                    }
                    dgvDisplayPrint.Columns["Payment"].Width = 50;
                }
                if (dgvDisplayPrint.Columns["Balance"] != null)
                {
                    dgvDisplayPrint.Columns["Balance"].DefaultCellStyle.Format = "0.00##";
                }
                // LastPayment and LastPaymentDate are shown or hidden together under
                // cmbLastPayment. Only the presence of LastPayment is checked before
                // LastPaymentDate is used.
                if (dgvDisplayPrint.Columns["LastPayment"] != null)
                {
                    if (cmbLastPayment.SelectedIndex == 1)
                    {
                        dgvDisplayPrint.Columns["LastPayment"].Visible = true;
                        dgvDisplayPrint.Columns["LastPayment"].DefaultCellStyle.Format = "0.00##";
                        dgvDisplayPrint.Columns["LastPaymentDate"].Visible = true;
                    }
                    else
                    {
                        dgvDisplayPrint.Columns["LastPayment"].Visible = false;
                        dgvDisplayPrint.Columns["LastPaymentDate"].Visible = false;
                    }
                    dgvDisplayPrint.Columns["LastPayment"].Width = 60;
                    dgvDisplayPrint.Columns["LastPaymentDate"].Width = 80;
                    dgvDisplayPrint.Columns["LastPayment"].HeaderText = "LastPaid";
                    dgvDisplayPrint.Columns["LastPaymentDate"].HeaderText = "LastPaidDate";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "gridwidth", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        //Only readonly
        private void onlyread()
        {
            // The loop starts at index 1, so every column except the first becomes read-only.
            // Because the grid itself is editable, only that first column can still be edited.
            try
            {
                for (int i = 1; i < dgvDisplayPrint.Columns.Count; i++)
                {
                    dgvDisplayPrint.Columns[i].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "onlyread", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Clearing the patient box and leaving it also drops the stored Tag, the same rule getdata
        /// applies before it searches.
        /// </summary>
        private void txtPatienName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtPatienName.TextBox1.Text.Trim() == "")
                {
                    txtPatienName.Tag = "";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "txtPatienName_Leave", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void dgvDisplayPrint_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 is the header row, so double-clicking a header opens no detail.
                if (e.RowIndex > -1)
                {
                    ViewDetail();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "dgvDisplayPrint_CellDoubleClick", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        //Print Report
        #region Print
        private void PrintReport()
        {
            // DgvPrinting is given the grid, a new PrintDocument, a title and both picker dates.
            // The preview opens at 850 by 600 pixels and 100 percent zoom through BackGroundPopup.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                PrintDocument pd = new PrintDocument();
                ClsGeneral.DgvPrinting(dgvDisplayPrint, pd, "Charge Account Summary", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog pdp = new PrintPreviewDialog();
                pdp.Document = pd;
                pdp.Width = 850;
                pdp.Height = 600;
                pdp.PrintPreviewControl.Zoom = 1.0;
                ClsGeneral.BackGroundPopup(pdp);
            }
            catch (System.Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "PrintReport", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion
        //Print CAS Report..

        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            // The preview is built only when the grid has rows; an empty grid only shows the
            // not-found message.
            if (dgvDisplayPrint.Rows.Count > 0)
            {
                PrintReport();
            }
            else
            {
                Validation.v.MsgBox("Record Not Found..!!");
            }
        }


        /// <summary>
        /// Draws the grid page by page through MyDataGridViewPrinter. Setting HasMorePages makes
        /// the print system raise this event again for the next page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                try
                {
                    // The Select column is hidden while the page is drawn. The finally block shows
                    // it again even when drawing throws.
                    dgvDisplayPrint.Columns["Select"].Visible = false;
                    bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                    if (more == true)
                        e.HasMorePages = true;
                }
                catch (System.Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "printDocument1_PrintPage", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                }
            }
            finally
            {
                dgvDisplayPrint.Columns["Select"].Visible = true;
            }
        }
        //Date for charge and payment

        private void DateCalculate(string BillingID)
        {
            // The result is stored in form fields, not returned. The bare rethrow keeps the
            // original stack trace and hands the error to the caller.
            try
            {
                // Adds ChargeAccDueDays to the current date. The round trip through "MM/dd/yyyy"
                // text drops the time of day, leaving midnight.
                DueDate = Convert.ToDateTime(GlobalVariables.CurrentDate.AddDays(Convert.ToInt32(GlobalVariables.ChargeAccDueDays)).ToString("MM/dd/yyyy"));
                // Each cut-off steps back one calendar month from the previous one. AddMonths
                // clamps to the last valid day, so starting on the 31st after a 30-day month gives
                // the 30th, and the next steps go on from the clamped day.
                Befoer1Month = Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")).AddMonths(-1);
                Befoer2Month = Befoer1Month.AddMonths(-1);
                Befoer3Month = Befoer2Month.AddMonths(-1);
                Befoer4Month = Befoer3Month.AddMonths(-1);
                // Every statement above must succeed before DsAccBalance is replaced; if one
                // throws, the field keeps its previous report.
                DsAccBalance = objAccRec.AccBalanceReport(BillingID, "0", dtpFrom.Value, dtpTo.Value, Befoer1Month, Befoer2Month, Befoer3Month, Befoer4Month, "1");
            }
            catch { throw; }

        }

        /// <summary>
        /// Computes the same due date and four monthly cut-offs as DateCalculate, but loads the
        /// group balance report. That call passes the selected cmbGroup value and has no trailing
        /// flag argument. Errors are rethrown to the caller.
        /// </summary>
        private void DateCalculateForGroup(string BillingID)
        {
            try
            {
                DueDate = Convert.ToDateTime(GlobalVariables.CurrentDate.AddDays(Convert.ToInt32(GlobalVariables.ChargeAccDueDays)).ToString("MM/dd/yyyy"));
                Befoer1Month = Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")).AddMonths(-1);
                Befoer2Month = Befoer1Month.AddMonths(-1);
                Befoer3Month = Befoer2Month.AddMonths(-1);
                Befoer4Month = Befoer3Month.AddMonths(-1);
                DsAccBalance = objAccRec.AccBalanceGroupReport(BillingID, cmbGroup.SelectedValue.ToString(), dtpFrom.Value, dtpTo.Value, Befoer1Month, Befoer2Month, Befoer3Month, Befoer4Month);
            }
            catch { throw; }

        }
    }
}
