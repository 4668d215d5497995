/*
 * Handles the payment, chat and label actions of the shipping queue. Rows ticked in the tracking
 * grids lead to text-to-pay invoice requests, voids of text-to-pay payments, manual or card
 * payment popups, chat windows and label printing. GetPaymentStatus pulls paid text-to-pay records
 * back from the central web service and writes them into the local payment, ledger and transaction
 * tables. For each one that matches a process row, it calls SendTrackingTextToPatient to text the
 * patient a carrier tracking link. Most actions end by calling GetPendingForPaymentData, GetRxData
 * or GetOrderDetail, so the grids are reloaded after the rows are written. The payment, chat and
 * print loops wrap each row in its own try block, so a failing row is skipped and the loop goes on
 * with the next.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using GARLADOR;
using BLL = GARLADOR.BLL;

namespace BelmeRix.Administration
{
    public partial class ShippoShippingQ : Form
    {
        /// <summary>
        /// Runs over the ticked rows of dgvTrackOrder. A row with no pay mode gets a text-to-pay
        /// invoice and one log row. A row paid by PBT is offered a void/refund. A row paid any
        /// other way is reported and skipped. The log rows collected here are shown together in one
        /// popup at the end.
        /// </summary>
        private void btnPaymentLink_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool IsMessageSend = false; string Log = ""; bool IsDataAvailable = false; int SNo = 1;
                // dtLog is a form field that is rebuilt on every click, so the popup only shows
                // this pass's attempts. Every column is a string, so the numeric SNo is stored as
                // text.
                dtLog = new DataTable("PayByTextPaymentLink");
                dtLog.Columns.Add("SNo", typeof(String));
                dtLog.Columns.Add("Patient", typeof(String));
                dtLog.Columns.Add("TrackingNumber", typeof(String));
                dtLog.Columns.Add("BillToPhone", typeof(String));
                dtLog.Columns.Add("BillToZip", typeof(String));
                dtLog.Columns.Add("Message", typeof(String));
                foreach (DataGridViewRow dr in dgvTrackOrder.Rows)
                {
                    try
                    {
                        // Convert.ToBoolean returns false for a null cell value, so a row whose
                        // select cell was never set is treated as unticked.
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            string TrackNumber = dr.Cells["TrackingNumber"].Value.ToString().Trim();
                            // A non-empty PayMode means the shipment is already paid. Only "pbt"
                            // (lower-cased and trimmed) goes to the void path, and every other
                            // mode falls through to the message below.
                            if (dr.Cells["PayMode"].Value.ToString().Trim() != "")
                            {
                                if (dr.Cells["PayMode"].Value.ToString().ToLower().Trim() == "pbt")
                                {
                                    try
                                    {
                                        // The question is asked once for each ticked PBT row, so
                                        // three such rows give three prompts. Any answer other
                                        // than Yes leaves the row untouched.
                                        if (Validation.v.MsgBoxWarningYesNo("Do you want to void/refund PBT Payment ?") == DialogResult.Yes)
                                        {
                                            string msg = "";
                                            // The refund helper receives the tracking number and
                                            // the row's collect amount as text, and fills msg by
                                            // reference. Local records are rolled back only when
                                            // it returns true, so a failed refund leaves the
                                            // ledger and process flags unchanged.
                                            if (ClsGeneral.CreateRefundAPIFromEveryware(TrackNumber, dr.Cells["ShippingCollectAmount"].Value.ToString().Trim(), ref msg))
                                            {
                                                // First the ledger row whose ItemDesc equals the
                                                // tracking number is deleted. Then the printed,
                                                // upload and PBT flags and ShippingPayMode are
                                                // cleared on every process row with that tracking
                                                // number, so the shipment reads as unpaid again.
                                                BLL.DB.GetData("delete from pos_cashledger where ItemDesc='" + TrackNumber.Replace("'", "''") + "'");
                                                BLL.DB.GetData("update RX_Process set ShippingLabelPrinted=0,nimblerx=0,AlbenorUpload=0,PBTPayment=0,ShippingPayMode='' where TrackingNumber='" + TrackNumber.Replace("'", "''") + "'");
                                                // One TransID 64 row is written for each process
                                                // record sharing the tracking number. In its
                                                // description quotes are removed from the tracking
                                                // number, not doubled. Each insert has its own try,
                                                // so one failure does not stop the others.
                                                DataTable dtRxID = BLL.DB.GetData("select Recordid from RX_Process where TrackingNumber='" + TrackNumber.Replace("'", "''") + "'");
                                                foreach (DataRow drr in dtRxID.Rows)
                                                {
                                                    try
                                                    {
                                                        BLL.DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(64,'" + drr["Recordid"].ToString().Trim() + "','Shipping PBT Payment Deleted - " + TrackNumber.Replace("'", "") + "',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "')");
                                                    }
                                                    catch { }
                                                }
                                                // A non-empty message from the refund helper is
                                                // shown in place of the generic success text.
                                                if(msg.Trim()!="")
                                                    Validation.v.MsgBox(msg);
                                                else
                                                    Validation.v.MsgBox("PBT payment deleted successfully.");
                                            }
                                            else
                                            {
                                                if (msg.Trim() != "")
                                                    Validation.v.MsgBox(msg);
                                            }
                                        }
                                    }
                                    catch { }
                                    // This continue runs after Yes or No and after success or
                                    // failure alike. A PBT row therefore never reaches the invoice
                                    // code below and never adds a log row.
                                    continue;
                                }
                                Validation.v.MsgBox("Payment Already received with Paymode '" + dr.Cells["PayMode"].Value.ToString().Trim() + "' for TrackingNumber : " + TrackNumber);
                                continue;
                            }
                            // The amounts go to the invoice call as the trimmed grid strings, with
                            // no parsing or range check here.
                            string ShippingTotalAmt = dr.Cells["ShippingTotal"].Value.ToString().Trim();
                            string ShippingCost = dr.Cells["ShippingCost"].Value.ToString().Trim();
                            string ShippingCollectAmt = dr.Cells["ShippingCollectAmount"].Value.ToString().Trim();
                            string PatientID = dr.Cells["PatientID"].Value.ToString().Trim();
                            string BillToZip = ""; string BillToCellPhone = "";
                            BillToZip = ""; BillToCellPhone = "";
                            // The billing zip and phone come from the patient's shipping fields,
                            // with every dash removed from the phone. If no patient row matches,
                            // both stay empty and the first check below skips the row without
                            // adding a log entry.
                            DataTable dtTable = BLL.DB.GetData("select * from rx_patient where recordid='" + PatientID.Replace("'", "''") + "'");
                            if (dtTable.Rows.Count > 0)
                            {
                                BillToZip = dtTable.Rows[0]["ShippingZip"].ToString().Trim(); BillToCellPhone = dtTable.Rows[0]["ShippingPhone"].ToString().Replace("-", "").Trim();
                            }
                            if (BillToZip == "")
                            {
                                Validation.v.MsgBox("Invalid Bill To Zip");
                                continue;
                            }
                            if (BillToCellPhone == "")
                            {
                                Validation.v.MsgBox("Invalid Bill To Cell Phone.");
                                continue;
                            }
                            // Log is declared once before the loop and passed by reference, and
                            // whatever it holds after the call becomes this row's Message.
                            IsMessageSend = ClsGeneral.CreatePayByTextInvoice(TrackNumber, BillToZip, BillToCellPhone, ShippingCost, ShippingCollectAmt, ShippingTotalAmt, ref Log);
                            DataRow dr1 = dtLog.NewRow();
                            // SNo only counts rows that reach this point. For example, with three
                            // ticked rows where the second has no zip, the log holds SNo 1 and 2.
                            dr1["SNo"] = SNo++;
                            dr1["TrackingNumber"] = dr.Cells["TrackingNumber"].Value.ToString(); ;
                            dr1["Patient"] = dr.Cells["Patient"].Value.ToString(); ;
                            dr1["BillToPhone"] = BillToCellPhone;
                            dr1["BillToZip"] = BillToZip;
                            dr1["Message"] = Log;
                            dtLog.Rows.Add(dr1);
                        }
                    }
                    catch { }
                }
                #region show send log
                // The popup and the grid reload happen only when at least one invoice attempt was
                // logged. A pass that only voided PBT payments, or skipped every row, leaves the
                // pending grid as it was.
                if (dtLog.Rows.Count > 0)
                {
                    using (TransferIn.ShowTransfereLog obj = new TransferIn.ShowTransfereLog())
                    {
                        // The log form is set borderless and bound to dtLog before BackGroundPopup
                        // is called. The using block disposes the form once that call returns.
                        ClsGeneral.MDIFormSetting(obj);
                        obj.FormBorderStyle = FormBorderStyle.None;
                        obj.dgvShowLogDetails.DataSource = dtLog;
                        obj.FromWhichForm = "ShippingOrderQ";
                        obj.lblHeader.Text = "Pay By Text Payment Link Sent Report : ";
                        ClsGeneral.BackGroundPopup(obj);
                    }
                    dtLog = null;
                    SNo = 1;
                    GetPendingForPaymentData(false);
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Only exceptions raised outside the per-row try reach this message. The finally
                // block restores the cursor and moves focus to the void-label button.
                Validation.v.MsgBox(ex.Message); ;
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnVoidShippingLabel.Focus();
                btnVoidShippingLabel.Select();
            }
        }

        /// <summary>
        /// Fetches the text-to-pay records not yet received for this pharmacy's NCPDP from the
        /// central service. The query text and both credentials are passed through
        /// ClsGeneral.EncodePassword first. Each returned row is then applied locally. Every
        /// exception, including one from the fetch itself, is caught, so callers get no sign of
        /// failure.
        /// </summary>
        public void GetPaymentStatus()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dtData = new DataTable();
                string InvoiceID = "";
                dtData = new BelmeRix.GARLADORWebRef.GARLADORWebService().GetPharmacyStoredata(ClsGeneral.EncodePassword("select * from Everyware_PayByText where isnull(IsReceived,0)=0 and ExternalSiteID ='" + GlobalData.GlobalVariables.PharmacyNCPDP + "'"), ClsGeneral.EncodePassword("YOUR_SERVICE_USER"), ClsGeneral.EncodePassword("YOUR_SERVICE_PASSWORD"));
                // A null result from the service skips all processing.
                if (dtData != null)
                {
                    DataTable dt = new DataTable();
                    foreach (DataRow dr in dtData.Rows)
                    {
                        try
                        {
                            // At the end of each row's try, the central record is set to
                            // IsReceived=1 whether or not a local match was found, so an unmatched
                            // invoice is not fetched again. If an earlier step in the row throws,
                            // that update is skipped and the invoice comes back on the next call.
                            // A row with an empty InvoiceID is never marked and returns every
                            // time.
                            InvoiceID = dr["InvoiceID"].ToString().Trim();
                            if (InvoiceID == "")
                            {
                                continue;
                            }
                            // The match is a LIKE prefix match, so for invoice "ABC" both tracking
                            // number "ABC" and "ABC01" are updated. The virtual payment row is set
                            // as paid before the PBTText check, so this happens even when no
                            // process row qualifies.
                            BLL.DB.GetData("update Rx_VirtualPayment set PaymentReceived=1,PayMode='PBT' where TrackingNumber like '" + InvoiceID.Replace("'", "''") + "%'");
                            dt = BLL.DB.GetData("select Recordid from RX_Process where PBTText=1 and TrackingNumber like '" + InvoiceID.Replace("'", "''") + "%' ");
                            // The ledger entry, the process flags, the transaction rows and the
                            // tracking text are applied only when at least one matching process
                            // row has PBTText=1.
                            if (dt.Rows.Count > 0)
                            {
                                // The credit is the central row's PaymentAmt and the debit is
                                // fixed at 0.00. RefID takes the central row's RecordID, not a
                                // process record, and ItemDesc holds the invoice ID.
                                BLL.DB.GetData("Insert into pos_cashledger (RefID,Description,ItemDesc,PaymentModeDesc,Debit,Credit,Remark,CreatedDate,CreatedBy ) " +
                                   " values('" + dr["RecordID"].ToString().Trim().Replace("'", "''") + "',16,'" + InvoiceID.Replace("'", "''") + "','PBT','0.00','" + dr["PaymentAmt"].ToString().Trim().Replace("'", "''") + "','Everyware Payment',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "')");
                                BLL.DB.GetData("update RX_Process set nimblerx=0,AlbenorUpload=0,PBTPayment=1,ShippingPayMode='PBT' where TrackingNumber like '" + InvoiceID.Replace("'", "''") + "%'");
                                // This lookup drops the PBTText filter, so it returns at least the
                                // rows found above and Rows[0] below always exists. A null
                                // ShippoProvider reads as "UPS".
                                DataTable dtRxID = BLL.DB.GetData("select Recordid,isnull(ShippoProvider,'UPS') ShippoProvider from RX_Process where TrackingNumber like '" + InvoiceID.Replace("'", "''") + "%'");
                                foreach (DataRow drr in dtRxID.Rows)
                                {
                                    try
                                    {
                                        // One TransID 62 row is written for each matching process
                                        // record, each in its own try.
                                        BLL.DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(62,'" + drr["Recordid"].ToString().Trim() + "','PBT Payment - " + InvoiceID.Replace("'", "") + "',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "')");
                                    }
                                    catch { }
                                }
                                // The provider of the first matching row chooses the tracking
                                // link, even when the matching rows carry different providers.
                                SendTrackingTextToPatient(InvoiceID, dtRxID.Rows[0]["ShippoProvider"].ToString().ToUpper().Trim());
                            }
                            //remove from central
                            new BelmeRix.GARLADORWebRef.GARLADORWebService().GetPharmacyStoredata(ClsGeneral.EncodePassword("update Everyware_PayByText set IsReceived=1 where isnull(IsReceived,0)=0 and InvoiceID ='" + InvoiceID.Replace("'", "''") + "'"), ClsGeneral.EncodePassword("YOUR_SERVICE_USER"), ClsGeneral.EncodePassword("YOUR_SERVICE_PASSWORD"));
                        }
                        catch { }
                    }
                }
            }
            catch { }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Texts a patient a carrier tracking link. The patient is found through the process rows
        /// with exactly this tracking number and must have SMS set to 1; only the first such
        /// patient is used. Only the providers "UPS", "USPS" and "FEDEX" (compared upper-cased and
        /// trimmed) produce a message, and any other provider returns without sending. Exceptions
        /// are swallowed, and the cursor is reset in finally.
        /// </summary>
        public void SendTrackingTextToPatient(string TrackingNumber, string Provider)
        {

            try
            {
                // Three gates run before any lookup: SendTrackingInfoAuto must be exactly "1", the
                // tracking number must be non-empty, and SMSFacility must be true.
                if (GlobalData.GlobalVariables.SendTrackingInfoAuto != "1") return;
                if (TrackingNumber == "") return;
                if (!GlobalData.GlobalVariables.SMSFacility) { return; }
                DataTable dtPat = BLL.DB.GetData("select LName,FName,Pname,Phone,SMS from RX_Patient where isnull(SMS,0)=1 and RecordID in (select distinct patientid from RX_Process where TrackingNumber='" + TrackingNumber.Replace("'", "''") + "')");
                string OLName = ""; string OFName = ""; string Cell_phone = "";
                if (dtPat.Rows.Count > 0)
                {
                    #region send text
                    // Quotes are removed from the names, and dashes from the phone, before they
                    // are passed on.
                    OLName = dtPat.Rows[0]["LName"].ToString().Trim().Replace("'", "");
                    OFName = dtPat.Rows[0]["FName"].ToString().Trim().Replace("'", "");
                    Cell_phone = dtPat.Rows[0]["Phone"].ToString().Trim().Replace("-", "");
                    // An empty phone shows a message and moves focus to the account box. Because
                    // GetPaymentStatus calls this method for each matched invoice, the message can
                    // also appear during a payment refresh.
                    if (Cell_phone.Replace("-", "").Trim() == "")
                    {
                        Validation.v.MsgBox("Patient Shipping Phone is not found in patient master - shipping info tab.");
                        txtAccNo.Focus();
                        txtAccNo.SelectAll();
                        return;
                    }
                    Cursor.Current = Cursors.WaitCursor;
                    string SMS = "";
                    if (Provider.ToUpper().Trim() == "UPS")
                    {
                        // For "UPS" and "USPS" the tracking number is placed in the link's query
                        // string. The "FEDEX" text links to a page without it, so there the number
                        // appears only in the message body.
                        SMS = "Dear Customer, You can track your " + GlobalData.GlobalVariables.PharmacyName + " order with Tracking No " + TrackingNumber + " on the following link https://www.ups.com/track?loc=en_US&tracknum=" + TrackingNumber + "&requester=UPSHome/trackdetails Thank you";
                    }
                    else if (Provider.ToUpper().Trim() == "USPS")
                    {
                        SMS = "Dear Customer, You can track your " + GlobalData.GlobalVariables.PharmacyName + " order with Tracking No " + TrackingNumber + " on the following link https://tools.usps.com/go/TrackConfirmAction_input?origTrackNum=" + TrackingNumber + " Thank you";
                    }
                    else if (Provider.ToUpper().Trim() == "FEDEX")
                    {
                        SMS = "Dear Customer, You can track your " + GlobalData.GlobalVariables.PharmacyName + " order with Tracking No " + TrackingNumber + " on the following link https://www.fedex.com/en-in/tracking.html Thank you";
                    }
                    else
                        return;
                    ClsGeneral.SendGeneralTextMessageManually(OLName, OFName, Cell_phone.Replace("-", "").Trim(), "9", SMS);
                    #endregion
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Pulls central payments before reloading the pending grid, so the reload reads the rows
        /// GetPaymentStatus has just changed. GetPaymentStatus catches its own errors, so this
        /// catch only sees failures from the reload.
        /// </summary>
        private void btnRefreshPaymentStatus_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GetPaymentStatus();
                GetPendingForPaymentData(false);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnRefreshPaymentStatus.Focus();
                btnRefreshPaymentStatus.Select();
            }
        }

        /// <summary>
        /// Ticks every row of dgvTrackOrder and colours its select and SNo cells. Errors are shown
        /// and also written to the error log.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvTrackOrder.Rows)
                {
                    dr.Cells["Select"].Value = true;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("ShippingOrderQ", "btnSelectAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Clears the tick and the colour on every row of dgvTrackOrder.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvTrackOrder.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("ShippingOrderQ", "btnUnselect_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Ticks and colours every row of dgvDisplayPrint, the same way the dgvTrackOrder
        /// select-all does.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                {
                    dr.Cells["Select"].Value = true;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("ShippingOrderQ", "button3_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Clears the tick and the colour on every row of dgvDisplayPrint.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("ShippingOrderQ", "button2_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Opens a ShippingPayment popup for each ticked row of dgvTrackOrder, one after another in
        /// grid order. Rows paid by CreditCard or PBT (compared case-insensitively) are refused,
        /// while an empty or any other pay mode may be entered or edited.
        /// </summary>
        private void btnPayment_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool IsSelected = false;
                foreach (DataGridViewRow dr in dgvTrackOrder.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            // IsSelected is set before the empty tracking number check. A ticked
                            // row with no tracking number therefore still triggers the reload
                            // instead of the "No Record Selected." message.
                            IsSelected = true;
                            UPS.UPSApiCall call = new UPS.UPSApiCall();
                            string TrackingNumber = dr.Cells["TrackingNumber"].Value.ToString().Trim();
                            if (TrackingNumber == "")
                            {
                                continue;
                            }
                            if (dr.Cells["PayMode"].Value.ToString().Trim() != "" && (dr.Cells["PayMode"].Value.ToString().ToLower().Trim() == ("CreditCard").ToLower() || dr.Cells["PayMode"].Value.ToString().ToLower().Trim() == ("PBT").ToLower()))
                            {
                                Validation.v.MsgBox("You can't edit Payment received by Payment mode '" + dr.Cells["PayMode"].Value.ToString().Trim() + "' for TrackingNumber : " + TrackingNumber);
                                continue;
                            }
                            // An empty ShippoProvider is passed to the popup as "UPS".
                            string Provider = dr.Cells["ShippoProvider"].Value.ToString().Trim();
                            if (Provider.Trim() == "")
                                Provider = "UPS";
                            ShippingPayment ttt = new ShippingPayment();
                            ClsGeneral.MDIFormSetting(ttt);
                            ttt.TrackingNumber = TrackingNumber;
                            ttt.Provider = Provider;
                            ttt.PatientID = dr.Cells["PatientID"].Value.ToString().Trim();
                            // Quotes in the total and cost strings are doubled before they are
                            // handed to the popup.
                            ttt.PaymentAmount = dr.Cells["ShippingTotal"].Value.ToString().Trim().Replace("'", "''");
                            ttt.ShippingCost = dr.Cells["ShippingCost"].Value.ToString().Trim().Replace("'", "''");
                            ClsGeneral.BackGroundPopup(ttt);
                        }
                    }
                    catch { }
                }
                if (IsSelected)
                    GetPendingForPaymentData(false);
                else
                {
                    Validation.v.MsgBox("No Record Selected.");
                }
            }

            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnPayment.Focus();
                btnPayment.Select();
            }
        }

        /// <summary>
        /// Opens a chat window for each checked record returned by GetCheckedDetail. When none are
        /// found, only a message is shown and nothing is reset.
        /// </summary>
        private void btnStartChat_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The 1=2 condition returns no rows, so this yields an empty table with the string
                // columns PatientID, RxID and TotalCost for GetCheckedDetail to fill.
                DataTable dt = BLL.DB.GetData("select '' PatientID,'' RxID,'' TotalCost from rx_patient where 1=2");
                dt = GetCheckedDetail(dt);
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            // Each window gets a new ExternalID from GenerateUniqueIntegerID and
                            // is told to load the last chat. It is hosted by casting ParentForm to
                            // GARLADOR.ProcessRx. If that cast fails, the exception is caught and
                            // only that record is skipped.
                            SendTwoWaySMS objSendSMS = new SendTwoWaySMS();
                            objSendSMS.ExternalID = ClsGeneral.GenerateUniqueIntegerID().ToString();
                            objSendSMS.PatientID = dr["PatientID"].ToString().Trim();
                            objSendSMS.RxID = dr["RxID"].ToString().Trim();
                            objSendSMS.LoadLastChat = true;
                            ClsGeneral.MDIFormSetting(objSendSMS);
                            ((GARLADOR.ProcessRx)this.ParentForm).LoadForm(objSendSMS);
                        }
                        catch { }
                    }
                    // Once every window is opened, both grids are reloaded, and then the patient
                    // name, its Tag and the account box are cleared.
                    GetRxData(false);
                    GetPendingForPaymentData(false);

                    txtPName.TextBox1.Text = "";
                    txtPName.Tag = "0";
                    txtAccNo.Text = "";
                }
                else
                {
                    Cursor.Current = Cursors.Arrow;
                    Validation.v.MsgBox("No record selected..!!");
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                txtAccNo.Focus();
                txtAccNo.SelectAll();
            }
        }

        /// <summary>
        /// Clears the tick and the colour on every row of dgvTrackOrderReady.
        /// </summary>
        private void button7_Click(object sender, EventArgs e) //Select none
        {
            try
            {
                foreach (DataGridViewRow dr in dgvTrackOrderReady.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("ShippingOrderQ", "btnUnselect_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Reloads the order detail using the text in the ready-to-ship box.
        /// </summary>
        private void button6_Click(object sender, EventArgs e) //Refresh
        {
            GetOrderDetail(txtReadyToShipOrder.Text.Trim());
        }
        private void txtOrderID_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the Enter key ('\r') runs the lookup; other keys are left to the text box.
        /// </summary>
        private void txtReadyToShipOrder_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GetOrderDetail(txtReadyToShipOrder.Text.Trim());
            }
        }

        /// <summary>
        /// Any click on a data cell flips that row's select value, including clicks on the
        /// ViewLabel and RxS columns, so opening a label also toggles the row. Header clicks have
        /// index -1 and are ignored. The colour is set through SelectionBackColor, unlike the
        /// select-all handlers, which set BackColor.
        /// </summary>
        private void dgvTrackOrderReadyReady_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvTrackOrderReady.Rows[e.RowIndex].Cells["select"].Value = ((Convert.ToBoolean(dgvTrackOrderReady.Rows[e.RowIndex].Cells["select"].Value) == true) ? false : true);
                    if (Convert.ToBoolean(dgvTrackOrderReady.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvTrackOrderReady.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvTrackOrderReady.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvTrackOrderReady.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvTrackOrderReady.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    if (dgvTrackOrderReady.Columns[e.ColumnIndex].Name.ToLower() == ("ViewLabel".ToLower()))
                    {
                        #region Label
                        // The label file name from the grid is joined under
                        // BarcodededRxPath\ShippingLabel. For example, "a.png" becomes
                        // BarcodededRxPath\ShippingLabel\a.png. An empty name and a missing file
                        // give the same message and return before DisplayShippingLabel is called.
                        string ShippingLabel = dgvTrackOrderReady.Rows[e.RowIndex].Cells["ShippingLabel"].Value.ToString().Trim();
                        if (ShippingLabel.Trim() == "")
                        {
                            Validation.v.MsgBox("Shipping Label Image Not Found.");
                            txtAccNo.Focus();
                            txtAccNo.SelectAll();
                            return;
                        }
                        ShippingLabel = GlobalData.GlobalVariables.BarcodededRxPath + "\\ShippingLabel\\" + ShippingLabel;
                        if (!File.Exists(ShippingLabel))
                        {
                            Validation.v.MsgBox("Shipping Label Image Not Found.");
                            txtAccNo.Focus();
                            txtAccNo.SelectAll();
                            return;
                        }
                        DisplayShippingLabel(ShippingLabel, dgvTrackOrderReady.Rows[e.RowIndex].Cells["ShippoProvider"].Value.ToString().Trim());
                        #endregion
                    }
                    // A click in the RxS column loads the order detail for that row's tracking
                    // number. Only one of the two column checks can match a given click.
                    if (dgvTrackOrderReady.Columns[e.ColumnIndex].Name.ToLower() == ("RxS".ToLower()))
                    {
                        GetOrderDetail(dgvTrackOrderReady.Rows[e.RowIndex].Cells["TrackingNumber"].Value.ToString().Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("FaxReport", "dgvTrackOrderReady_CellClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// A double click on any column of a data row loads that row's order detail. Errors here
        /// are swallowed.
        /// </summary>
        private void dgvTrackOrderReady_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    GetOrderDetail(dgvTrackOrderReady.Rows[e.RowIndex].Cells["TrackingNumber"].Value.ToString().Trim());
                }
            }
            catch { }
        }
        /// <summary>
        /// Changing the payment filter reloads the pending grid, and any error is ignored.
        /// </summary>
        private void cmbPayment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                GetPendingForPaymentData(false);
            }
            catch { }
        }

        /// <summary>
        /// For each ticked row of dgvTrackOrderReady, prints one label copy for every process
        /// record that shares the row's tracking number. Records with an empty RecordID are
        /// skipped. Failures are caught per record and per row, so one bad print does not stop the
        /// rest.
        /// </summary>
        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string TrackingNumber = "";
                DataTable dt = new DataTable();
                foreach (DataGridViewRow dr in dgvTrackOrderReady.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            TrackingNumber = dr.Cells["TrackingNumber"].Value.ToString().Trim();
                            dt = BLL.DB.GetData("select RecordID from rx_process where TrackingNumber='" + TrackingNumber.Replace("'", "''") + "'");
                            foreach (DataRow dr1 in dt.Rows)
                            {
                                try
                                {
                                    if (dr1["RecordID"].ToString().Trim() == "")
                                    {
                                        continue;
                                    }
                                    PrintLabel("1", dr1["RecordID"].ToString().Trim());
                                }
                                catch { }
                            }
                        }
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Prints noofcopies labels for one process record, choosing the routine from the patient's
        /// labellanguage. "2" uses NHLabelDesignSetting, "3" uses RxOPUSLabelSetting with
        /// DefaultOpusLabelForm, and any other value uses the PrintQueue retail label with
        /// DefaultRetailLabelForm.
        /// </summary>
        private void PrintLabel(string noofcopies, string RxID)
        {
            try
            {
                // Both arguments must pass ClsGeneral.IsNumeric, because RxID is placed unquoted
                // in the query below. If either fails, the method returns with nothing printed.
                if (!ClsGeneral.IsNumeric(noofcopies)) return;
                if (!ClsGeneral.IsNumeric(RxID == null ? "" : RxID.ToString())) return;
                DataTable dtPat = BLL.DB.GetData("select labellanguage from rx_patient where recordid in (select patientid from rx_process where recordid=" + RxID + ")");

                if (dtPat.Rows.Count > 0)
                {
                    bool has_Spanish_Label = false;
                    // The loop runs noofcopies times and checks labellanguage again on each pass.
                    // For example, "1" prints once and "3" prints three copies with the same
                    // routine.
                    for (int z = 1; z <= Convert.ToInt32(noofcopies); z++)
                    {
                        if (dtPat.Rows[0]["labellanguage"].ToString().Trim() == "2")
                        {
                            try
                            {
                                NHLabelDesignSetting OBJLABELd = new NHLabelDesignSetting(true);
                                OBJLABELd.printNHLabel(RxID, "", "");
                            }
                            catch { }
                        }
                        else if (dtPat.Rows[0]["labellanguage"].ToString().Trim() == "3")
                        {
                            try
                            {
                                RxOPUSLabelSetting objMsLabel = new RxOPUSLabelSetting();
                                objMsLabel.printRxOpusLabel("", RxID, false, "", GlobalData.GlobalVariables.DefaultOpusLabelForm);
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                // The flag is set to true for this call and reset afterwards, so
                                // the retail path always passes true.
                                has_Spanish_Label = true;
                                GARLADOR.PrintQueue objprint = new GARLADOR.PrintQueue(false);
                                objprint.printRetailLabel("", RxID, false, "", false, has_Spanish_Label, GlobalData.GlobalVariables.DefaultRetailLabelForm);
                                has_Spanish_Label = false;
                            }
                            catch { }
                        }
                    }
                }
                else
                {
                    // When no patient row matches, exactly one retail label is printed with the
                    // flag set to true, whatever noofcopies says.
                    try
                    {
                        GARLADOR.PrintQueue objprint = new GARLADOR.PrintQueue(false);
                        objprint.printRetailLabel("", RxID, false, "", false, true, GlobalData.GlobalVariables.DefaultRetailLabelForm);
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                // Errors outside the per-label try blocks are logged, shown to the user, and focus
                // returns to the print button.
                BLL.Errorlog.WriteError("ShippingOrderQ", "PrintLabel", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();
            }

        }

        /// <summary>
        /// On Enter, a numeric account number looks up the patient. A match fills the name box and
        /// its Tag and hides dgvSearch. Both grids reload on every Enter, even for non-numeric or
        /// unmatched input, and in that case the name box keeps its earlier value.
        /// </summary>
        private void txtAccNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    if (ClsGeneral.IsNumeric(txtAccNo.Text.Trim()))
                    {
                        DataTable dt = BLL.DB.GetData("select RecordID,PName from RX_Patient where RecordID='" + txtAccNo.Text.Trim() + "'");
                        if (dt.Rows.Count > 0)
                        {
                            txtPName.TextBox1.Text = dt.Rows[0]["PName"].ToString().ToUpper().Trim();
                            txtPName.Tag = dt.Rows[0]["RecordID"].ToString().ToUpper().Trim();
                            dgvSearch.Visible = false;
                        }
                    }
                    GetRxData(false);
                    GetPendingForPaymentData(false);
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens a ShippingCreditCardPayment popup for each ticked row of dgvTrackOrder, passing
        /// ShippingTotal as the amount and no ShippingCost. The same refresh and "No Record
        /// Selected." rules as the manual payment button apply.
        /// </summary>
        private void btnCCPayment_Click(object sender, EventArgs e)
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;
                bool IsSelected = false;
                foreach (DataGridViewRow dr in dgvTrackOrder.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            IsSelected = true;
                            UPS.UPSApiCall call = new UPS.UPSApiCall();
                            string TrackingNumber = dr.Cells["TrackingNumber"].Value.ToString().Trim();
                            if (TrackingNumber == "")
                            {
                                continue;
                            }
                            // Only an empty pay mode or "creditcard" may continue. For example,
                            // "PBT" is refused here, and a CreditCard row can open this popup but
                            // not the manual one.
                            if (dr.Cells["PayMode"].Value.ToString().Trim() != "" && dr.Cells["PayMode"].Value.ToString().ToLower().Trim() != ("CreditCard").ToLower())
                            {
                                Validation.v.MsgBox("Payment Already received by Payment mode '" + dr.Cells["PayMode"].Value.ToString().Trim() + "' for TrackingNumber : " + TrackingNumber);
                                continue;
                            }
                            // An empty ShippoProvider is passed on as "UPS", as in the manual
                            // payment handler.
                            string Provider = dr.Cells["ShippoProvider"].Value.ToString().Trim();
                            if (Provider.Trim() == "")
                                Provider = "UPS";
                            ShippingCreditCardPayment ttt = new ShippingCreditCardPayment();
                            ClsGeneral.MDIFormSetting(ttt);
                            ttt.TrackingNumber = TrackingNumber;
                            ttt.Provider = Provider;
                            ttt.PatientID = dr.Cells["PatientID"].Value.ToString().Trim();
                            ttt.PaymentAmount = dr.Cells["ShippingTotal"].Value.ToString().Trim().Replace("'", "''");
                            ClsGeneral.BackGroundPopup(ttt);
                        }
                    }
                    catch { }
                }
                if (IsSelected)
                    GetPendingForPaymentData(false);
                else
                {
                    Validation.v.MsgBox("No Record Selected.");
                }
            }

            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnPayment.Focus();
                btnPayment.Select();
            }
        }
    }
}
