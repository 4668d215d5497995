/*
 * Sends charge account statements by email or VFI upload, opens statement details, and manages row
 * selection and row colours on the statement grid. For email, btnEmail_Click loads the mail
 * settings into DtMis and checks them, then runs PrintAccReport in email mode. SendMail reads
 * DtMis and DsAccBalance, so it depends on both being filled before it runs. It looks up the
 * recipient, sends the statement file, and logs sends for individual accounts. VFIStatement builds
 * one report per account, or per patient when accounts are merged, passes each to GetVFIDAta, then
 * calls UploadAllFiles. The grid helpers share the Select column, FLAG, res and the progress bar
 * as form state.
 */
using GlobalData;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

using TemplateParser;
using GARLADOR.Controls;
using GARLADOR.Account_Receivables;


namespace GARLADOR
{
    public partial class ChargeAccountStatement : Form
    {
        #region Email Code

        #region Send Statement By Email

        /// <summary>
        /// Returns true only when ClsGeneral.SendMyMail reports success. msgout is set when the
        /// email address is empty, when sending succeeds, or when the send or the log insert
        /// throws. When no account row is found, or SendMyMail returns false, it returns false and
        /// leaves msgout as it was. The attachment path is Path and FileName joined directly, with
        /// no separator added. Row 0 of DtMis, and row 0 of tables 0 and 10 of DsAccBalance, must
        /// exist.
        /// </summary>
        private bool SendMail(string PhAddressID, string PrintBillingID, DateTime BillDate, string Path, string FileName, string BillingID, string GroupID, string pid, string FromDate, string ToDate, ref string msgout)
        {
            try
            {
                // Both queries alias their columns to BillingType, ContactName and EmailID, so the
                // code below reads either result the same way.
                string strQry = "select BillingMode BillingType,Pname ContactName,EmailID from rx_billing where " +
                              " recordid =" + BillingID + "";

                // GroupID "0" means an individual account. Any other value reads the group record
                // instead, so GroupID "12" reads rx_chargeaccountgroup record 12 and uses its
                // GroupName as the contact name.
                if (GroupID != "0")
                {
                    strQry = "select BillingMode BillingType,GroupName ContactName,Email EmailID from rx_chargeaccountgroup where " +
                              " recordid =" + GroupID + "";
                }

                DataTable dt = DB.GetData(strQry);

                // No matching record returns false without a message.
                if (dt.Rows.Count > 0)
                {
                    // PatientEmailId is a form field and keeps the trimmed address after this
                    // call. A blank address fails here, with a message naming the contact.
                    PatientEmailId = dt.Rows[0]["EmailID"].ToString().Trim();
                    if (PatientEmailId == "")
                    {
                        msgout = "Invalid Email for '" + dt.Rows[0]["ContactName"].ToString() + "'..!!";
                        return false;
                    }
                    // The body is built with <br/> breaks, and CRLF pairs in the pharmacy address
                    // become <br/> so each address line shows on its own line.
                    body = "Dear Customer<br/><br/>" +
                           "Please find your invoice details as an attachment." + "<br/><br/>" +
                            GlobalData.GlobalVariables.PharmacyName + "<br/>" + GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", "<br/>").Trim() + "<br/>" + GlobalData.GlobalVariables.PharmacyPhone.ToString();
                    try
                    {
                        // The sender, BCC, CC, SMTP server, port and SSL flag come from row 0 of
                        // DtMis. The stored password goes through ClsGeneral.DecodePassword before
                        // use. The subject is the pharmacy name followed by " Invoice Statement".
                        if (ClsGeneral.SendMyMail(PatientEmailId, DtMis.Rows[0]["EmailFrom"].ToString().Trim(), (GlobalData.GlobalVariables.PharmacyName + " Invoice Statement").Trim(), DtMis.Rows[0]["BCCTo"].ToString().Trim(),
                            DtMis.Rows[0]["CCTo"].ToString().Trim(), body, true, ClsGeneral.DecodePassword(DtMis.Rows[0]["EmailPassword"].ToString().Trim()),
                            DtMis.Rows[0]["SMTPServer"].ToString().Trim(), DtMis.Rows[0]["SMTPPort"].ToString().Trim(), DtMis.Rows[0]["EnableSsl"].ToString().Trim(), Path + FileName))
                        {
                            // Only individual accounts get a log row. Group sends are not recorded
                            // here.
                            if (GroupID == "0")
                            {
                                // Writes the date range, type EMAIL, the bill date, the invoice
                                // number from table 10, and the balance from table 0 "Total
                                // Balance" passed through BalanceAmt. PrintBillingID and pid go in
                                // unquoted as numbers, and the other values are quoted.
                                DB.GetData("Insert into Rx_ChargeAccountReportDetail " +
                                       "(BillingID,PatientID,ReportFromDate,ReportToDate,ReportType,CreatedDate,InvoiceNo,BillingAmount,RPH,PaymentReceivingAddress) " +
                                       "values(" + PrintBillingID + "," + pid +
                                       ",'" + FromDate + "'," +
                                       "'" + ToDate + "','EMAIL'," +
                                       "'" + BillDate + "','" + DsAccBalance.Tables[10].Rows[0]["InvoiceNo"].ToString() + "'," +
                                       "'" + BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString())) + "','" + GlobalData.GlobalVariables.UserRID + "','" + PhAddressID + "')");
                            }
                            msgout = "Send Successfully...!!";
                            return true;
                        }
                        else
                            return false;

                    }
                    catch (Exception ex1)
                    {
                        // This catch also covers the log insert. If the insert throws after the
                        // mail went out, the method still returns false, with the exception text.
                        msgout = ex1.Message;
                        return false;
                    }
                }
                else
                    return false;

            }
            catch
            {
                // Failures in the account lookup are rethrown unchanged to the caller.
                throw;
            }
            return false;

        }
        #endregion

        /// <summary>
        /// Sends statements for the selected rows. It needs grid rows and a settings row with
        /// sender, password, SMTP server and port filled in. CC, BCC and EnableSsl may be blank.
        /// Msg and Patientname are cleared first, so a failure message shows only values from this
        /// run.
        /// </summary>
        private void btnEmail_Click(object sender, EventArgs e)
        {


            try
            {
                // A fresh per-patient result table with SNo, Patient and Message columns. If it
                // holds rows after a successful run, they are shown in a log popup.
                dtSuccLog = new DataTable("SuccLogDetails");
                dtSuccLog.Columns.Add("SNo", typeof(string));
                dtSuccLog.Columns.Add("Patient", typeof(string));
                dtSuccLog.Columns.Add("Message", typeof(string));

                //for Waiting cursor
                Cursor = Cursors.WaitCursor;
                //***********

                Msg = string.Empty;
                Patientname = string.Empty;
                // Reloaded on every click, so changed mail settings apply without reopening the
                // form. SendMail reads this same table.
                DtMis = DB.GetData("select * from RX_Miscellaneous");

                if (dgvDisplayPrint.Rows.Count > 0)
                {
                    if (DtMis.Rows.Count > 0)
                    {
                        if (DtMis.Rows[0]["EmailFrom"].ToString().Trim() != "" && DtMis.Rows[0]["EmailPassword"].ToString().Trim() != "" && DtMis.Rows[0]["SMTPServer"].ToString().Trim() != ""
                            && DtMis.Rows[0]["SMTPPort"].ToString().Trim() != "")
                        {

                            // Passes the selected payment-receiving address ID, an empty string,
                            // mode "email" and false. On false, the message shows whatever
                            // PrintAccReport left in Patientname and Msg.
                            if (PrintAccReport(cmbPaymentReceivingAddress.SelectedValue.ToString().Trim(), "", "email",false))
                            {
                                if (dtSuccLog.Rows.Count > 0)
                                {
                                    // The using block disposes the popup once
                                    // ClsGeneral.BackGroundPopup returns.
                                    using (BelmeRix.TransferIn.ShowTransfereLog sl = new BelmeRix.TransferIn.ShowTransfereLog())
                                    {
                                        ClsGeneral.MDIFormSetting(sl);

                                        sl.dgvShowLogDetails.DataSource = dtSuccLog;
                                        sl.FromWhichForm = "ChargeStatementForEmail";
                                        sl.lblHeader.Text = "Charge Statement Sent Report : ";
                                        ClsGeneral.BackGroundPopup(sl);
                                    }
                                }
                                // Cleared after display so the next click starts from an empty
                                // log.
                                dtSuccLog = null;
                            }
                            else
                            {
                                SystemValidation.v.MsgBox("Email Send failed..!!" + Patientname + Environment.NewLine + "Due Reason :" + Msg + Environment.NewLine);
                            }

                        }
                        else
                        {
                            // Reached when any of the four required mail settings is blank.
                            Validation.v.MsgBox("Invalid Email setup Information found..!! \r\n Please add Email and Password in Miscellaneous Setting..!!");
                            return;
                        }

                    }
                    else
                    {
                        // A missing settings row gets the same message as blank settings.
                        Validation.v.MsgBox("Invalid Email setup Information found..!! \r\n Please add Email and Password in Miscellaneous Setting..!!");
                        return;
                    }
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                // Any exception gives a generic retry message. The details go to Errorlog.
                Validation.v.MsgBox("Email Send Failed..!\r\n Try again..!");
                Errorlog.WriteError("ChargeAccountStatement", "btnEmail_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return;
            }
            finally
            {
                //for Waiting cursor
                this.Cursor = Cursors.Default;
                //***********
            }

        }

        private void btnEmail_Leave(object sender, EventArgs e)
        {

        }

        #endregion

        #region Print Statement
        /// <summary>
        /// Preview needs at least one grid row. Unlike email, it loads DtMis only when it is null
        /// or empty, then runs PrintAccReport in preview mode and ignores its result.
        /// </summary>
        private void BtnPrintPreview_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDisplayPrint.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("Data Not Found..!!");
                    return;
                }
                //for Waiting cursor
                Cursor = Cursors.WaitCursor;
                //***********
                if (DtMis == null || DtMis.Rows.Count <= 0)
                {
                    DtMis = DB.GetData("select * from RX_Miscellaneous");
                }

                PrintAccReport(cmbPaymentReceivingAddress.SelectedValue.ToString().Trim(), "PrintPreview", "Preview",false);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccountStatement", "BtnPrintPreview_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return;
            }
            finally
            {
                //for Waiting cursor
                Cursor = Cursors.Default;
                //***********
            }
        }
        #endregion

        /// <summary>
        /// Returns false as soon as a selected row has a non-empty RecordID different from the
        /// first one seen. With no selection it returns true. The caller must set FLAG to true
        /// first, because FLAG marks that the next RecordID becomes the reference. For example,
        /// selected IDs 5, 5 return true, while 5, 7 return false on reaching 7.
        /// </summary>
        private bool validate()
        {
            string IsPatVal, PrevPatID;
            IsPatVal = "";
            PrevPatID = "";

            for (int a = 0; a < dgvDisplayPrint.Rows.Count; a++)
            {
                if (Convert.ToBoolean(dgvDisplayPrint.Rows[a].Cells["Select"].Value))
                {
                    IsPatVal = dgvDisplayPrint.Rows[a].Cells["RecordID"].Value.ToString();

                    if (IsPatVal != "")
                    {
                        // The first non-empty ID becomes the reference, and FLAG is turned off so
                        // later rows are compared against it.
                        if (FLAG)
                        {
                            PrevPatID = IsPatVal;
                            FLAG = false;
                        }
                        else
                        {
                            if (PrevPatID != IsPatVal)
                                return false;
                        }
                    }
                }
            }

            return true;
        }
        private void btnViewDetail_Click(object sender, EventArgs e)
        {
            ViewDetail();
        }

        /// <summary>
        /// Opens the statement detail for one patient. Patient ID, name, balance and dates come
        /// from the first selected row, but BillingID collects every checked row's billing ID
        /// through ClsGeneral.GetCheckedDetail. validate has already ensured all selected rows
        /// share one patient, so this mix is consistent.
        /// </summary>
        private void ViewDetail()
        {
            // Resets FLAG so validate takes its reference ID fresh on this call.
            FLAG = true;
            if (!validate())
            {
                Validation.v.MsgBox("Diffrent Patient Selected..!!");
                return;
            }
            else
            {
                // flag5 stays 0 when no row is selected. The message below then fires and focus
                // returns to the patient name box.
                flag5 = 0;
                for (int i = 0; i < dgvDisplayPrint.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["Select"].Value))
                    {
                        flag5 = 1;
                        objChargeAccViewStatement = new ChargeAccViewStatement();
                        objChargeAccViewStatement.PatientID = dgvDisplayPrint.Rows[i].Cells["RecordId"].Value.ToString();
                        objChargeAccViewStatement.BillingID = ClsGeneral.GetCheckedDetail(dgvDisplayPrint, "Select", "BillingID");
                        objChargeAccViewStatement.total = dgvDisplayPrint.Rows[i].Cells["Balance"].Value.ToString();
                        objChargeAccViewStatement.PatientName = dgvDisplayPrint.Rows[i].Cells["Patient Name"].Value.ToString();
                        // Dates are passed as MM/dd/yyyy strings, not DateTime values.
                        objChargeAccViewStatement.fromDate = dtpFrom.Value.ToString("MM/dd/yyyy");
                        objChargeAccViewStatement.toDate = dtpTo.Value.ToString("MM/dd/yyyy");
                        objChargeAccViewStatement.BillDate = dtpBillDate.Value.ToString("MM/dd/yyyy");
                        objChargeAccViewStatement.PhAddressID = cmbPaymentReceivingAddress.SelectedValue.ToString().Trim();
                        // ControlRemoved is cleared before the detail form loads. ParentForm must
                        // be a ProcessRx, or this cast throws.
                        GlobalVariables.ControlRemoved = false;
                        ((ProcessRx)ParentForm).LoadForm(objChargeAccViewStatement);
                        // Only the first selected row is used.
                        break;
                    }
                }
                if (flag5 == 0)
                {
                    Validation.v.MsgBox("Invaild patient select");
                    txtPatienName.TextBox1.Focus();
                    txtPatienName.TextBox1.SelectAll();
                }
            }
        }


        /// <summary>
        /// When the grid hides, btnViewDetail and btnUnselect keep their current visibility. Only
        /// the record label, the SNo box and label3 are hidden, and the record text is cleared.
        /// </summary>
        private void dgvDisplayPrint_VisibleChanged(object sender, EventArgs e)
        {
            if (dgvDisplayPrint.Visible)
            {
                btnViewDetail.Visible = true;
                btnUnselect.Visible = true;
                lblRecord.Visible = true;
                txtSNo.Visible = true;
                label3.Visible = true;
            }
            else
            {
                lblRecord.Visible = false;
                lblRecord.Text = "";
                txtSNo.Visible = false;
                label3.Visible = false;
            }
        }

        #region SNo Change Color
        /// <summary>
        /// Runs on Enter (key 13). In a comma list, every entry must be numeric and no larger than
        /// the row count. For example, "2,5" on a 4-row grid is rejected because 5 &gt; 4. A single
        /// number skips this check and goes straight to ClsGeneral.MultipleSearchSN0. After the
        /// search, ViewDetail opens the matching row.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {

                if (dgvDisplayPrint.Rows.Count > 0 && dgvDisplayPrint.Visible)
                {
                    // Set to the current row count just before ClsGeneral.MultipleSearchSN0 runs.
                    ClsGeneral.MaxRowCount = dgvDisplayPrint.Rows.Count;
                    string[] numToFind = null;

                    if (txtSNo.Text.Trim().Contains(','))
                    {
                        numToFind = txtSNo.Text.Trim().Split(new char[] { ',' });
                        for (int i = 0; i < numToFind.Length; i++)
                        {
                            if (!ClsGeneral.IsNumeric(numToFind[i]) || Convert.ToInt32(numToFind[i]) > dgvDisplayPrint.Rows.Count)
                            {
                                Validation.v.MsgBox("Invalid SNo..!!");
                                return;
                            }
                        }
                    }

                    ClsGeneral.MultipleSearchSN0(txtSNo, dgvDisplayPrint);
                    ViewDetail();
                    FromOtherForm = true;
                }
                else
                {
                    txtPatienName.TextBox1.Focus();
                    txtPatienName.TextBox1.SelectAll();
                }
                // Repaints selection colours whether or not the search ran.
                DgvSNoChangeColor("find");
            }
        }

        #endregion
        #region Print Button Leave and Enter
        /// <summary>
        /// Keyboard focus on the print button reuses the cancel button's hover handlers, so focus
        /// and hover look the same. Both handlers cast sender to Button.
        /// </summary>
        private void btnPrint_Enter(object sender, EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }

        private void btnPrint_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);

        }
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton((Button)sender, ((Button)sender).Enabled);
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        #endregion

        #region DGVDisplay
        /// <summary>
        /// Header clicks, where either index is -1, are ignored. Only the Select or SNo column
        /// toggles the check. A click in any other column still repaints that row by its current
        /// state, then all rows are repainted at the end.
        /// </summary>
        private void dgvDisplayPrint_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                if (dgvDisplayPrint.Columns[e.ColumnIndex].Name.ToLower() == "select" || dgvDisplayPrint.Columns[e.ColumnIndex].Name.ToLower() == "sno")
                    dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value);

                if (Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                }
                else
                {
                    dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }

                
                #region Remark

                // The remark popup opens only when the Remark cell is non-empty. The text it shows
                // comes from the ViewRemark column, uppercased.
                if (dgvDisplayPrint.Columns[e.ColumnIndex].Name.ToLower().Trim() == "remark")
                {
                    if (dgvDisplayPrint.Rows[e.RowIndex].Cells["Remark"].Value.ToString().Trim() != "")
                    {
                        BelmeRix.PopUp.PatientRemark pr = new BelmeRix.PopUp.PatientRemark();
                        pr.PName = dgvDisplayPrint.Rows[e.RowIndex].Cells["Patient Name"].Value.ToString().ToUpper().Trim();
                        pr.PRemark = dgvDisplayPrint.Rows[e.RowIndex].Cells["ViewRemark"].Value.ToString().ToUpper().Trim();
                        pr.PatientID = dgvDisplayPrint.Rows[e.RowIndex].Cells["RecordID"].Value.ToString().ToUpper().Trim();
                        ClsGeneral.MDIFormSetting(pr);
                        pr.ShowDialog();
                    }
                }

                #endregion

                DgvSNoChangeColor("");
            }
        }

        /// <summary>
        /// EndEdit first commits a pending checkbox edit, so the Select values read here are
        /// current. In "find" mode, checked rows get selection colours, which show while a row is
        /// highlighted, and unchecked rows get plain back colours. In any other mode both states
        /// set back colours.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {

            dgvDisplayPrint.EndEdit();
            foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
            {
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
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvDisplayPrint.EndEdit();
        }
        #endregion
        #region Button Selection
        /// <summary>
        /// For each row, "dr" and "cr" are removed from the lowercased balance, so "125.50dr"
        /// becomes "125.50". A numeric balance is selected when billing mode index 0 is chosen, or
        /// when the row's Billing type matches the chosen mode ignoring case. CheckSelectionMode
        /// then applies the balance filter and may clear the check again. Non-numeric balances are
        /// always cleared.
        /// </summary>
        private void btnNonZero_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                {
                    if (ClsGeneral.IsNumeric(dgvDisplayPrint.Rows[dr.Index].Cells["Balance"].Value.ToString().ToLower().Replace("dr", "").Replace("cr", "")))
                    {


                        if (cmbBillingMode.SelectedIndex == 0)
                        {
                            dr.Cells["Select"].Value = true;
                            CheckSelectionMode(dr, true);
                        }
                        else
                        {
                            if (dgvDisplayPrint.Rows[dr.Index].Cells["Billing type"].Value.ToString().ToLower() == cmbBillingMode.SelectedValue.ToString().ToLower())
                            {
                                dr.Cells["Select"].Value = true;
                                CheckSelectionMode(dr, true);
                            }
                            else
                            {
                                dr.Cells["Select"].Value = false;
                                CheckSelectionMode(dr, false);
                            }
                        }

                    }
                    else
                    {
                        dr.Cells["Select"].Value = false;
                        CheckSelectionMode(dr, false);
                    }
                }
                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "btnSelectAll_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Selection mode index 0 applies IsSelect as is. Index 1 requires a non-zero balance, 2 a
        /// positive one, and 3 a negative one. Any other index, including -1 when nothing is
        /// chosen, clears the check. For example, "-20.00cr" parses to -20 and stays selected only
        /// in modes 0, 1 and 3. A parse failure is shown and logged, and the row is left as it was.
        /// </summary>
        private void CheckSelectionMode(DataGridViewRow dr, bool IsSelect)
        {
            try
            {
                if (cmbSelectionMode.SelectedIndex == 0)
                {
                    dr.Cells["Select"].Value = IsSelect;
                }
                else if (cmbSelectionMode.SelectedIndex == 1)
                {
                    if (Convert.ToDecimal(dgvDisplayPrint.Rows[dr.Index].Cells["Balance"].Value.ToString().ToLower().Replace("dr", "").Replace("cr", "")) != Decimal.Zero)
                    {
                        dr.Cells["Select"].Value = IsSelect;
                    }
                    else
                    {
                        dr.Cells["Select"].Value = false;
                    }
                }
                else if (cmbSelectionMode.SelectedIndex == 2)
                {
                    if (Convert.ToDecimal(dgvDisplayPrint.Rows[dr.Index].Cells["Balance"].Value.ToString().ToLower().Replace("dr", "").Replace("cr", "")) > Decimal.Zero)
                    {
                        dr.Cells["Select"].Value = IsSelect;
                    }
                    else
                    {
                        dr.Cells["Select"].Value = false;
                    }
                }
                else if (cmbSelectionMode.SelectedIndex == 3)
                {
                    if (Convert.ToDecimal(dgvDisplayPrint.Rows[dr.Index].Cells["Balance"].Value.ToString().ToLower().Replace("dr", "").Replace("cr", "")) < Decimal.Zero)
                    {
                        dr.Cells["Select"].Value = IsSelect;
                    }
                    else
                    {
                        dr.Cells["Select"].Value = false;
                    }
                }
                else
                {
                    dr.Cells["Select"].Value = false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "CheckSelectionMode", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region Function
        /// <summary>
        /// Changing the group and entering the patient box both clear the patient text and tag,
        /// disable cmbLTCName, and hide the grid. Hiding the grid fires
        /// dgvDisplayPrint_VisibleChanged, which hides the SNo controls.
        /// </summary>
        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            ResetForm(false);
        }

        private void txtPatienName_Enter(object sender, EventArgs e)
        {
            ResetForm(true);
        }

        private void ResetForm(bool isIndexChange)
        {
            try
            {
                txtPatienName.TextBox1.Text = "";
                txtPatienName.TextBox1.Tag = "";
                cmbLTCName.Enabled = false;

                dgvDisplayPrint.Visible = false;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// Needs at least one grid row before running VFIStatement with the selected address and
        /// bill date. The cursor goes back to the arrow afterwards.
        /// </summary>
        private void btnVFIStatement_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDisplayPrint.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("No record Found..!!");
                    return;
                }
                //for Waiting cursor
                Cursor = Cursors.WaitCursor;
                //***********
                VFIStatement(cmbPaymentReceivingAddress.SelectedValue.ToString().Trim(), dtpBillDate.Value);


            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccountStatement", "btnVFIStatement_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return;
            }
            finally
            {
                //for Waiting cursor
                Cursor = Cursors.Arrow;
                //***********
            }
        }

        /// <summary>
        /// Runs its guards first: group accounts are refused, the bill date must not be before the
        /// end of the range, VFI settings must be complete, and the user must confirm. It then
        /// recreates DTVFIStatements, builds one report per account or merged patient through
        /// GetVFIDAta, and calls UploadAllFiles. That upload runs even when nothing was selected.
        /// </summary>
        private void VFIStatement(string PhAddressID, DateTime BillDate)
        {
            try
            {
                if (cmbGroup.SelectedIndex > 0)
                {
                    Validation.v.MsgBox("VFI can not be sent for Group ChargeAccount");
                    cmbGroup.Select();
                    cmbGroup.Focus();
                    return;
                }

                // A range ending 03/31 with bill date 03/30 is rejected, while bill date 03/31
                // passes.
                if (dtpTo.Value.Date > dtpBillDate.Value.Date)
                {
                    Validation.v.MsgBox("Bill Date Should Be Greater OR Equal to Statement Date Range");
                    dtpBillDate.Focus();
                    dtpBillDate.Select();
                    return;
                }

                // isnull turns NULL settings into empty strings, so they fail the blank check
                // below instead of reading as null.
                dtVFI = DB.GetData("select isnull(VFIHost,'') as 'VFIHost',isnull(VFIUserName,'') as 'VFIUserName',isnull(VFIPassword,'') as 'VFIPassword' from RX_Miscellaneous");
                if (dtVFI.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("Invalid VFI Setting.");
                    return;
                }
                ftpurl = dtVFI.Rows[0]["VFIHost"].ToString().Trim();
                ftpusername = dtVFI.Rows[0]["VFIUserName"].ToString().Trim();
                ftppassword = dtVFI.Rows[0]["VFIPassword"].ToString().Trim();
                if (ftpurl.Trim() == "" || ftpusername.Trim() == "" || ftppassword.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid VFI Setting.");
                    return;
                }

                if (Validation.v.MsgBoxWarningYesNo("Do you want to Send VFI Statments..?") == DialogResult.No)
                {
                    return;
                }

                DTVFIStatements = new DataTable();
                DTVFIStatements.Columns.Add("SNo", typeof(string));
                DTVFIStatements.Columns.Add("Patient", typeof(string));
                DTVFIStatements.Columns.Add("Status", typeof(string));
                DTVFIStatements.Columns.Add("IsSent", typeof(int));
                DTVFIStatements.Columns.Add("PatientID", typeof(long));
                DTVFIStatements.Columns.Add("BillingID", typeof(long));
                DTVFIStatements.Columns.Add("filename", typeof(string));
                DTVFIStatements.Columns.Add("InvoiceNo", typeof(string));
                DTVFIStatements.Columns.Add("TotalBalance", typeof(string));
                DTVFIStatements.Columns.Add("VFIFilePath", typeof(string));

                if (dgvDisplayPrint.Rows.Count > 0)
                {
                    try
                    {
                        // The range runs from 1 to rows minus 1. Any exception while setting it is
                        // ignored, and the bar is still shown.
                        progressBar1.Minimum = 1;
                        progressBar1.Maximum = dgvDisplayPrint.Rows.Count - 1;
                        progressBar1.Value = progressBar1.Minimum;
                    }
                    catch { }
                    progressBar1.Visible = true;
                }
                else
                {
                    progressBar1.Visible = false;
                }

                // The merge path takes every selected row, without the "vfi" billing type filter
                // used below. It sorts them by PatientID as text, then repeatedly takes the first
                // patient, processes all of that patient's rows together, and removes them until
                // none remain. For example, (P7,B10), (P7,B11) and (P9,B12) give P7 with "10,11",
                // then P9 with "12".
                if (chkMergeAccount.Checked)
                {
                    DataTable DtSorted = new DataTable();
                    DataColumn dsPID = new DataColumn("PatientID", typeof(string));
                    DataColumn dsBID = new DataColumn("BillingId", typeof(string));
                    DataColumn dsPName = new DataColumn("PatientName", typeof(string));
                    DtSorted.Columns.Add(dsPID);
                    DtSorted.Columns.Add(dsBID);
                    DtSorted.Columns.Add(dsPName);
                    DataRow Dr = null;
                    for (int i = 0; i < dgvDisplayPrint.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["Select"].Value))
                        {
                            // res becomes 1 when any row is selected.
                            res = 1;
                            Dr = DtSorted.NewRow();
                            Dr["PatientID"] = dgvDisplayPrint.Rows[i].Cells["RecordId"].Value.ToString();
                            Dr["BillingId"] = dgvDisplayPrint.Rows[i].Cells["BillingId"].Value.ToString();
                            Dr["PatientName"] = dgvDisplayPrint.Rows[i].Cells["Patient Name"].Value.ToString();
                            DtSorted.Rows.Add(Dr);
                        }
                    }
                    DtSorted.AcceptChanges();
                    DataView dv = DtSorted.DefaultView;
                    dv.Sort = "PatientID ASC";
                    DtSorted = dv.ToTable();
                    while (DtSorted.Rows.Count > 0)
                    {
                        string PatientID;
                        DataRow[] xb;
                        PatientID = DtSorted.Rows[0]["PatientID"].ToString().Trim();
                        xb = DtSorted.Select("PatientID='" + PatientID + "'");
                        if (progressBar1.Value < progressBar1.Maximum)
                        {
                            progressBar1.Value = progressBar1.Value + 1;
                        }
                        else
                        {
                            progressBar1.Value = progressBar1.Maximum;
                        }
                        if (xb.Length == 1)
                        {
                            // The second argument is "0", matching the non-group account. When the
                            // account has no activity, the blank report variant is used so a
                            // statement is still built. Dates are formatted and parsed back, which
                            // drops the time of day.
                            DtReport = objAccRec.ChargeAccVFIStatement(xb[0]["BillingId"].ToString().Trim(), "0", Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                            if (DtReport.Rows.Count <= 0)
                            {
                                DtReport = objAccRec.ChargeAccVFIStatementReportBlank(xb[0]["BillingId"].ToString().Trim(), Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                            }
                            GetVFIDAta(PhAddressID, xb[0]["PatientName"].ToString().Trim(), xb[0]["PatientID"].ToString().Trim(), xb[0]["BillingId"].ToString().Trim(), DtReport, dtpBillDate.Value);
                            // Removing the handled rows is what moves the loop to the next
                            // patient.
                            foreach (DataRow Dr1 in xb)
                            {
                                DtSorted.Rows.Remove(Dr1);
                                DtSorted.AcceptChanges();
                            }
                        }
                        else if (xb.Length > 1)
                        {
                            string BillID = "";
                            foreach (DataRow Dr2 in xb)
                            {
                                BillID = BillID + Dr2["BillingId"].ToString().Trim() + ",";
                            }
                            if (BillID.Trim() == "")
                                continue;
                            // Drops the trailing comma, so "10,11," becomes "10,11".
                            if (BillID.Length > 0)
                                BillID = BillID.Remove(BillID.Length - 1);
                            DtReport = objAccRec.ChargeAccVFIStatement(BillID, "0", Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                            if (DtReport.Rows.Count <= 0)
                            {
                                DtReport = objAccRec.ChargeAccVFIStatementReportBlank(BillID, Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                            }
                            // The name and patient ID come from the first row of the group.
                            GetVFIDAta(PhAddressID, xb[0]["PatientName"].ToString().Trim(), xb[0]["PatientID"].ToString().Trim(), BillID, DtReport, dtpBillDate.Value);
                            foreach (DataRow Dr3 in xb)
                            {
                                DtSorted.Rows.Remove(Dr3);
                                DtSorted.AcceptChanges();
                            }
                        }
                    }
                }
                else
                {
                    // Unmerged mode: res is reset here and set to 1 only by a selected row whose
                    // BillingType contains "vfi", ignoring case. Selected rows of other types are
                    // skipped silently.
                    res = 0;
                    for (int i = 0; i < dgvDisplayPrint.Rows.Count; i++)
                    {
                        try
                        {
                            if (Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["Select"].Value))
                            {
                                if (dgvDisplayPrint.Rows[i].Cells["BillingType"].Value.ToString().ToLower().Contains("vfi"))
                                {
                                    res = 1;
                                    PatientId = dgvDisplayPrint.Rows[i].Cells["RecordId"].Value.ToString();
                                    BillingID = dgvDisplayPrint.Rows[i].Cells["BillingId"].Value.ToString();
                                    DtReport = objAccRec.ChargeAccVFIStatement(dgvDisplayPrint.Rows[i].Cells["BillingId"].Value.ToString(), "0", Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                                    if (DtReport.Rows.Count <= 0)
                                    {
                                        DtReport = objAccRec.ChargeAccVFIStatementReportBlank(BillingID, Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                                    }
                                    GetVFIDAta(PhAddressID, dgvDisplayPrint.Rows[i].Cells["patient name"].Value.ToString(), PatientId, BillingID, DtReport, dtpBillDate.Value); ;
                                }
                            }
                        }
                        catch
                        {
                            // A row that throws is skipped, along with its progress step.
                            continue;
                        }
                        // Progress advances once per row that did not throw, selected or not, and
                        // never past Maximum.
                        if (progressBar1.Value < progressBar1.Maximum)
                        {
                            progressBar1.Value = progressBar1.Value + 1;
                        }
                        else
                        {
                            progressBar1.Value = progressBar1.Maximum;
                        }


                    }
                }
                //**** Uploading Files ***
                UploadAllFiles(PhAddressID, BillDate);
                //*********
                if (res == 0)
                {
                    // Shown after the upload call, when no row qualified.
                    Validation.v.MsgBox("No Record Selected ..!!");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and logged, and the finally block still runs.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccountStatement", "VFIStatement", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return;
            }
            finally
            {
                // Runs in finally, so selections are cleared after every exit, including guard
                // failures and a No at the confirmation prompt.
                unselectall();
                //for Waiting cursor
                this.Cursor = Cursors.Arrow;
                //***********
            }
        }
    }
}
