/*
 * Builds a charge-account statement from a Crystal Reports template and prints it, previews it,
 * mails it or saves it as a PDF. SetParameter1 loads either the group layout or the individual
 * layout and fills it with the supplied DataSet and with balances read by table index from the
 * DsAccBalance field. It then adds a bill message, hides fixed report objects and chooses the
 * output. GetMailPDF checks the billing or group record and builds a file name, and
 * SaveDatasetToExcel exports the loaded report and optionally calls SendMail. All of them share
 * the crReportDocument field, so exporting has to happen inside SetParameter1 before that method
 * closes and clears the document; per-recipient results go to dtSuccLog and failures accumulate in
 * Msg.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using BelmeRix.AccountReceivables;
using CrystalDecisions.CrystalReports.Engine;
using GARLADOR.BLL;
using System.IO;
using System.Data.SqlClient;
using System.Reflection;
using CrystalDecisions.Shared;
using System.Data;
using GlobalData;

namespace GARLADOR
{
    public partial class ChargeAccountStatement : Form
    {
        /// <summary>
        /// Prepares a value for embedding inside a single-quoted SQL literal by doubling each
        /// apostrophe, e.g. O'NEIL becomes O''NEIL; null becomes an empty string rather than
        /// throwing.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills and outputs one statement. Type "PrintPreview" shows the viewer; otherwise the
        /// Flag field decides between printing ("Print") and GetMailPDF. It returns false only when
        /// GetMailPDF fails, and rethrows any other exception after showing its message.
        /// </summary>
        private bool SetParameter1(string PhAddressID, string PName, string LTC, DataSet ds, string Type, string BillingId, string pid, string GroupID, string FromDate, string ToDate, string Patientname, DateTime BillDate, string PrintBillingID, bool IsExportInPDF)
        {
            try
            {
                // A fresh document is created on every call; the field is shared with GetMailPDF
                // and SaveDatasetToExcel, which export whatever is loaded here.
                crReportDocument = new ReportDocument();

                // Due date is the bill date plus the configured number of days; formatting to
                // MM/dd/yyyy and parsing back drops the time of day. Example: a bill date at 3:15
                // PM with 30 due days gives midnight 30 days later.
                DueDate = Convert.ToDateTime(BillDate.AddDays(Convert.ToInt32(GlobalData.GlobalVariables.ChargeAccDueDays)).ToString("MM/dd/yyyy"));
                string PhAdd = "";
                // Default address line is the pharmacy address, upper-cased with CR and LF removed
                // so it stays on one line in the report.
                PhAdd = GlobalData.GlobalVariables.PharmacyAddress.ToUpper().Trim().Replace("\r", "").Replace("\n", "");
                // A numeric, non-zero PhAddressID replaces the default with a payment-receiving
                // address; "0" or non-numeric input keeps the pharmacy address.
                if (ClsGeneral.IsNumeric(PhAddressID) && PhAddressID.Trim() != "0")
                {
                    // The address query joins the state id to rx_master to get a state code; only
                    // the first returned row is used.
                    DataTable dt11 = DB.GetData("select row_number() over(order by ca.Address) as 'SNo',ca.Recordid,ca.Address,ca.City,m.Code StateCode,ca.State,ca.Zip,ca.Status from Rx_ChargeAccPaymentReceivingAddress ca left outer join rx_master m on m.recordid=ca.state where ca.recordid='" + SqlQuote(PhAddressID) + "'");
                    if (dt11.Rows.Count > 0)
                    {
                        // The address is built as "Address, City, StateCode - Zip", skipping each
                        // blank part. Example: Address "12 MAIN ST", empty City, StateCode "TX"
                        // and Zip "75001" yield "12 MAIN ST, TX - 75001".
                        PhAdd = dt11.Rows[0]["Address"].ToString().Replace("\r\n", "").Trim();
                        if (dt11.Rows[0]["City"].ToString().Replace("\r\n", "").Trim() != "") PhAdd = PhAdd + ", " + dt11.Rows[0]["City"].ToString().Replace("\r\n", "").Trim();
                        if (dt11.Rows[0]["StateCode"].ToString().Replace("\r\n", "").Trim() != "") PhAdd = PhAdd + ", " + dt11.Rows[0]["StateCode"].ToString().Replace("\r\n", "").Trim();
                        if (dt11.Rows[0]["Zip"].ToString().Replace("\r\n", "").Trim() != "") PhAdd = PhAdd + " - " + dt11.Rows[0]["Zip"].ToString().Replace("\r\n", "").Trim();

                        PhAdd = PhAdd.ToUpper().Trim().Replace("\r", "").Replace("\n", "");
                    }
                }

                // Any group selected beyond the first combo entry uses the group layout (objGrp);
                // index 0 uses the individual layout (obj) in the else branch.
                if (cmbGroup.SelectedIndex > 0)
                {
                    objReportview.Rpt.ReportSource = objGrp;
                    // The layout is loaded from the file of the report object, then refreshed
                    // before the data source is bound so that parameters set afterwards apply to
                    // this load.
                    crReportDocument.Load(objGrp.FileName);
                    crReportDocument.Refresh();
                    crReportDocument.SetDataSource(ds);

                    crReportDocument.SetParameterValue("PhName", GlobalVariables.PharmacyName.Trim());
                    crReportDocument.SetParameterValue("PhAddress", PhAdd);
                    crReportDocument.SetParameterValue("PhCity", GlobalVariables.PharmacyPhone.Trim());

                    crReportDocument.SetParameterValue("PatientName", PName);
                    crReportDocument.SetParameterValue("DueDate", DueDate);
                    crReportDocument.SetParameterValue("FromDate", dtpFrom.Value.ToString("MM/dd/yyyy"));
                    crReportDocument.SetParameterValue("ToDate", dtpTo.Value.ToString("MM/dd/yyyy"));
                    crReportDocument.SetParameterValue("StatementDate", dtpFrom.Value.ToString("MM/dd/yyyy") + " - " + dtpTo.Value.ToString("MM/dd/yyyy"));

                    // DsAccBalance holds one value per table, always read from row 0: table 0
                    // total balance, 1 credits, 2 debits, 3 to 7 the five aging buckets from 0-30
                    // up to 120+, 8 current, 9 previous and 10 the invoice number. An empty table
                    // here throws, and the catch below rethrows it.
                    crReportDocument.SetParameterValue("120+Day", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[7].Rows[0]["120 + Day Balance"].ToString())));
                    crReportDocument.SetParameterValue("90-120Day", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[6].Rows[0]["90-120 Day Balance"].ToString())));
                    crReportDocument.SetParameterValue("60-90Day", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[5].Rows[0]["60-90 Day Balance"].ToString())));
                    crReportDocument.SetParameterValue("30-60Day", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[4].Rows[0]["30-60 Day Balance"].ToString())));
                    crReportDocument.SetParameterValue("0-30Day", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[3].Rows[0]["0-30 Day Balance"].ToString())));

                    // Debits and credits go in as plain decimals, while the other amounts are
                    // passed through BalanceAmt.
                    crReportDocument.SetParameterValue("PurchasesDebits", Convert.ToDecimal(DsAccBalance.Tables[2].Rows[0]["Debit"].ToString().Replace(".00", ".00")));
                    crReportDocument.SetParameterValue("PurchasesCredits", Convert.ToDecimal(DsAccBalance.Tables[1].Rows[0]["Creadit"].ToString().Replace(".00", ".00")));

                    crReportDocument.SetParameterValue("TotalCurrentBalance", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[8].Rows[0]["TotalCurrrentBalance"].ToString())));
                    crReportDocument.SetParameterValue("TotalPreviousBalance", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[9].Rows[0]["TotalPreviousBalance"].ToString())));
                    // PaymentDue, TotalBalance and GrandTotal all carry the same table-0 total.
                    crReportDocument.SetParameterValue("PaymentDue", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString())));
                    crReportDocument.SetParameterValue("TotalBalance", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString())));
                    crReportDocument.SetParameterValue("GrandTotal", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString())));
                    //BillMessage
                    string sMessage = txtRemarks.Text.Trim();
                    // DtMis is a field and is re-read on every statement, so a change to the
                    // stored message applies from the next statement on.
                    DtMis = DB.GetData("select * from RX_Miscellaneous");
                    if (sMessage != "")
                    {
                        if (DtMis.Rows.Count > 0)
                        {
                            if ((DtMis.Rows[0]["BillMessage"] == null ? "" : DtMis.Rows[0]["BillMessage"].ToString().Trim()) != "")
                            {
                                sMessage = sMessage + "\r\n\r\n" + DtMis.Rows[0]["BillMessage"].ToString().ToString();
                            }
                        }
                        else { sMessage = sMessage ?? ""; }
                    }
                    else
                    {
                        if (DtMis.Rows.Count > 0)
                        {
                            if ((DtMis.Rows[0]["BillMessage"] == null ? "" : DtMis.Rows[0]["BillMessage"].ToString().Trim()) != "")
                            {
                                sMessage = DtMis.Rows[0]["BillMessage"].ToString().ToString();
                            }
                        }
                        else { sMessage = ""; }
                    }
                    // An empty message is passed explicitly because every report parameter needs a
                    // value before printing or exporting.
                    if (sMessage == "")
                    {
                        crReportDocument.SetParameterValue("BillMessage", "");
                    }
                    else
                    {
                        crReportDocument.SetParameterValue("BillMessage", sMessage.ToUpper());
                    }

                    // The group layout hides these fixed text and day-label objects. The names
                    // must match objects in the loaded layout.
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text1"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text36"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text37"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text38"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text39"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text40"].ObjectFormat.EnableSuppress = true;

                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day1"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day2"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day3"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day4"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day5"].ObjectFormat.EnableSuppress = true;

                    // Anything other than "PrintPreview" is a batch output: printing when Flag is
                    // "Print", otherwise mailing or PDF export through GetMailPDF.
                    if (Type != "PrintPreview")
                    {
                        if (Flag == "Print")
                        {
                            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                            PrintDialog dlgSettings = new PrintDialog();
                            dlgSettings.Document = pd;
                            dlgSettings.AllowSelection = true;
                            dlgSettings.AllowSomePages = true;
                            // PrinterName is a field kept across statements, so the dialog appears
                            // only while no printer has been chosen yet; btnPrint_Click normally
                            // fills it first. If the dialog is cancelled, the copy count is 1 but
                            // PrinterName stays empty, so the check below skips printing.
                            if (PrinterName == "")
                            {
                                DialogResult result = dlgSettings.ShowDialog();
                                if (result == DialogResult.OK)
                                {
                                    NumberOfCopy = pd.PrinterSettings.Copies;
                                    PrinterName = pd.PrinterSettings.PrinterName;
                                    sPage = pd.PrinterSettings.FromPage;
                                    ePage = pd.PrinterSettings.ToPage;
                                }
                                else
                                {
                                    NumberOfCopy = 1;
                                }
                            }
                            // Printer errors are swallowed here, so one failed statement does not
                            // stop the method from returning true.
                            try
                            {
                                if (PrinterName != "")
                                {
                                    crReportDocument.PrintOptions.PrinterName = PrinterName;
                                    crReportDocument.PrintToPrinter(NumberOfCopy, false, sPage, ePage);
                                }
                            }
                            catch { }
                        }
                        else
                        {
                            // GetMailPDF exports the document loaded above, so it must run before
                            // the cleanup at the end of this method.
                            if (GetMailPDF(PhAddressID, PrintBillingID, BillDate, BillingId, pid, GroupID, FromDate, ToDate, Patientname, IsExportInPDF) == false)
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // Preview switches the viewer to the filled document; the earlier
                        // assignment of the template object is replaced here.
                        objReportview.Rpt.ReportSource = crReportDocument;
                        objReportview.Rpt.Show();
                        ClsGeneral.BackGroundPopup(objReportview);
                    }
                }
                else
                {
                    // The individual layout is loaded from obj, and unlike the group branch the
                    // data is changed before binding.
                    objReportview.Rpt.ReportSource = obj;

                    crReportDocument.Load(obj.FileName);

                    // A synthetic "Previous Balance" row is inserted at position 0 of
                    // rptV_ChargeAccStatement so it prints first. The caller's DataSet is changed,
                    // and passing the same DataSet again adds a second such row.
                    DataRow dr = ds.Tables["rptV_ChargeAccStatement"].NewRow();
                    dr["SNo"] = "1";
                    dr["Perticular"] = "Previous Balance";
                    dr["TransactionAmount"] = BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[9].Rows[0]["TotalPreviousBalance"].ToString()));
                    ds.Tables["rptV_ChargeAccStatement"].Rows.InsertAt(dr, 0);

                    // Refresh comes after the insert and before SetDataSource, so the bound data
                    // includes the extra row.
                    crReportDocument.Refresh();
                    crReportDocument.SetDataSource(ds);

                    crReportDocument.SetParameterValue("PhName", GlobalVariables.PharmacyName.ToUpper().Trim());
                    crReportDocument.SetParameterValue("PhAddress", PhAdd);
                    crReportDocument.SetParameterValue("PhCity", GlobalVariables.PharmacyPhone.ToUpper().Trim());

                    crReportDocument.SetParameterValue("PatientName", PName);
                    crReportDocument.SetParameterValue("LTC", LTC);
                    // BillDate and DueDate are passed with the default DateTime string form here,
                    // not the MM/dd/yyyy form used for the range dates.
                    crReportDocument.SetParameterValue("BillDate", BillDate.ToString());
                    crReportDocument.SetParameterValue("DueDate", DueDate.ToString());
                    crReportDocument.SetParameterValue("FromDate", dtpFrom.Value.ToString("MM/dd/yyyy"));
                    crReportDocument.SetParameterValue("ToDate", dtpTo.Value.ToString("MM/dd/yyyy"));
                    crReportDocument.SetParameterValue("120+Day", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[7].Rows[0]["120 + Day Balance"].ToString())));
                    crReportDocument.SetParameterValue("90-120Day", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[6].Rows[0]["90-120 Day Balance"].ToString())));
                    crReportDocument.SetParameterValue("60-90Day", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[5].Rows[0]["60-90 Day Balance"].ToString())));
                    crReportDocument.SetParameterValue("30-60Day", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[4].Rows[0]["30-60 Day Balance"].ToString())));
                    crReportDocument.SetParameterValue("0-30Day", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[3].Rows[0]["0-30 Day Balance"].ToString())));
                    crReportDocument.SetParameterValue("PurchasesDebits", Convert.ToDecimal(DsAccBalance.Tables[2].Rows[0]["Debit"].ToString().Replace(".00", ".00")));
                    crReportDocument.SetParameterValue("PurchasesCredits", Convert.ToDecimal(DsAccBalance.Tables[1].Rows[0]["Creadit"].ToString().Replace(".00", ".00")));
                    // The invoice number comes from table 10, and it is also written to the print
                    // log below.
                    crReportDocument.SetParameterValue("Invoice", "Invoice # " + DsAccBalance.Tables[10].Rows[0]["InvoiceNo"].ToString());

                    // The account number is the patient id, prefixed when the configured pharmacy
                    // NCPDP matches one of the listed values; no match leaves it without a prefix.
                    string aCCNO = pid.ToString().Trim();
                    if (GlobalData.GlobalVariables.PharmacyNCPDP.Trim() == "5728108") aCCNO = "BL4-" + aCCNO.ToString().Trim();
                    if (GlobalData.GlobalVariables.PharmacyNCPDP.Trim() == "1029140") aCCNO = "BL1-" + aCCNO.ToString().Trim();
                    if (GlobalData.GlobalVariables.PharmacyNCPDP.Trim() == "5707104") aCCNO = "BL2-" + aCCNO.ToString().Trim();
                    if (GlobalData.GlobalVariables.PharmacyNCPDP.Trim() == "5711064") aCCNO = "BL3-" + aCCNO.ToString().Trim();
                    if (GlobalData.GlobalVariables.PharmacyNCPDP.Trim() == "1163637") aCCNO = "PL-" + aCCNO.ToString().Trim();

                    crReportDocument.SetParameterValue("AccountNo", "Acc # " + aCCNO.ToString());
                    crReportDocument.SetParameterValue("TotalCurrentBalance", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[8].Rows[0]["TotalCurrrentBalance"].ToString())));
                    crReportDocument.SetParameterValue("TotalPreviousBalance", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[9].Rows[0]["TotalPreviousBalance"].ToString())));
                    crReportDocument.SetParameterValue("PaymentDue", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString())));
                    crReportDocument.SetParameterValue("TotalBalance", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString())));
                    // The individual layout also gets the previous balance, the payments (credits)
                    // and the current charges (debits) as separate summary parameters.
                    crReportDocument.SetParameterValue("PreviousBalance", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[9].Rows[0]["TotalPreviousBalance"].ToString())));
                    crReportDocument.SetParameterValue("Payments", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[1].Rows[0]["Creadit"].ToString())));
                    crReportDocument.SetParameterValue("CurrentCharges", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[2].Rows[0]["Debit"].ToString())));
                    crReportDocument.SetParameterValue("TotalAmountDue", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString())));

                    //BillMessage
                    string sMessage = txtRemarks.Text.Trim();
                    DtMis = DB.GetData("select * from RX_Miscellaneous");
                    if (sMessage != "")
                    {
                        if (DtMis.Rows.Count > 0)
                        {
                            if ((DtMis.Rows[0]["BillMessage"] == null ? "" : DtMis.Rows[0]["BillMessage"].ToString().Trim()) != "")                            
                                sMessage = sMessage + "\r\n\r\n" + DtMis.Rows[0]["BillMessage"].ToString().ToString();                            
                        }
                        else { sMessage = sMessage ?? ""; }
                    }
                    else
                    {
                        if (DtMis.Rows.Count > 0)
                        {
                            if ((DtMis.Rows[0]["BillMessage"] == null ? "" : DtMis.Rows[0]["BillMessage"].ToString().Trim()) != "")
                            {
                                sMessage = DtMis.Rows[0]["BillMessage"].ToString().ToString();
                            }
                        }
                        else { sMessage = ""; }
                    }

                    if (sMessage == "")
                    {
                        crReportDocument.SetParameterValue("BillMessage", "");
                    }
                    else
                    {
                        crReportDocument.SetParameterValue("BillMessage", sMessage.ToUpper());
                    }

                    // The individual layout hides a larger set of objects than the group layout,
                    // including a picture and the TotalPreviousBalance1 field. The names must
                    // match objects in that layout.
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Picture51"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text1"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text36"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text37"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text38"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text39"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text40"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text41"].ObjectFormat.EnableSuppress = true;

                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day1"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day2"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day3"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day4"].ObjectFormat.EnableSuppress = true;
                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day5"].ObjectFormat.EnableSuppress = true;

                    crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["TotalPreviousBalance1"].ObjectFormat.EnableSuppress = true;

                    // Output choice is the same as in the group branch, but printing here also
                    // writes a history row.
                    if (Type != "PrintPreview")
                    {
                        if (Flag == "Print")
                        {
                            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                            PrintDialog dlgSettings = new PrintDialog();
                            dlgSettings.Document = pd;
                            dlgSettings.AllowSelection = true;
                            dlgSettings.AllowSomePages = true;
                            // Same one-time printer selection as above; if it is cancelled,
                            // nothing is printed or logged.
                            if (PrinterName == "")
                            {
                                DialogResult result = dlgSettings.ShowDialog();
                                if (result == DialogResult.OK)
                                {
                                    NumberOfCopy = pd.PrinterSettings.Copies;
                                    PrinterName = pd.PrinterSettings.PrinterName;
                                    sPage = pd.PrinterSettings.FromPage;
                                    ePage = pd.PrinterSettings.ToPage;
                                }
                                else
                                {
                                    NumberOfCopy = 1;
                                }
                            }
                            try
                            {
                                if (PrinterName != "")
                                {
                                    crReportDocument.PrintOptions.PrinterName = PrinterName;
                                    // The history row in Rx_ChargeAccountReportDetail is inserted
                                    // before PrintToPrinter. A print failure after it leaves the
                                    // row in place, because the catch below ignores the error.
                                    DB.GetData("Insert into Rx_ChargeAccountReportDetail (BillingID,PatientID,ReportFromDate,ReportToDate,ReportType,CreatedDate,InvoiceNo,BillingAmount,RPH,PaymentReceivingAddress) values('" + SqlQuote(PrintBillingID) + "','" + SqlQuote(pid) + "','" + SqlQuote(FromDate) + "','" + SqlQuote(ToDate) + "','PRINT','" + BillDate + "','" + SqlQuote(DsAccBalance.Tables[10].Rows[0]["InvoiceNo"].ToString()) + "','" + BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString())) + "','" + GlobalData.GlobalVariables.UserRID + "','" + SqlQuote(PhAddressID) + "')");
                                    crReportDocument.PrintToPrinter(NumberOfCopy, false, sPage, ePage);
                                }
                            }
                            catch { }
                        }
                        else
                        {
                            // Mail or PDF export uses the document filled above; false ends the
                            // method early with false.
                            if (GetMailPDF(PhAddressID, PrintBillingID, BillDate, BillingId, pid, GroupID, FromDate, ToDate, Patientname, IsExportInPDF) == false)
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        objReportview.Rpt.ReportSource = crReportDocument;
                        objReportview.Rpt.Show();
                        ClsGeneral.BackGroundPopup(objReportview);
                    }
                }
                // Close and Dispose release the report engine's resources; setting the field to
                // null means later exports need a new SetParameter1 call.
                crReportDocument.Close();
                crReportDocument.Dispose();
                crReportDocument = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message.ToString());
                throw;
            }
        }

        /// <summary>
        /// Builds a short hexadecimal id: the product of (byte + 1) over the 16 bytes of a new
        /// GUID, minus the ticks of the current date. Example: bytes 1 and 2 contribute factors 2
        /// and 3. A negative result prints as 16 hex digits in two's-complement form. On an
        /// exception it logs the error and returns null.
        /// </summary>
        public string GenerateUniqueStringId()
        {
            try
            {
                long i = 1;
                foreach (byte b in Guid.NewGuid().ToByteArray())
                {
                    i *= ((int)b + 1);
                }
                return string.Format("{0:x}", i - GlobalVariables.CurrentDate.Ticks);
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError(this.GetType().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name, exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return null;
            }
        }

        /// <summary>
        /// Prepares one recipient's output. It adds a row to dtSuccLog on success and on the
        /// validation failures. It returns false when no billing or group record is found, when
        /// validation fails or when the export or mail fails; export or mail failures are appended
        /// to Msg instead.
        /// </summary>
        private bool GetMailPDF(string PhAddressID, string PrintBillingID, DateTime BillDate, string BillingId, string pid, string GroupID, string FromDate, string ToDate, string PName, bool IsExportInPDF)
        {
            try
            {
                // drSucc is a field; the serial number is the current log count plus one, e.g. the
                // fourth entry gets 4.
                drSucc = dtSuccLog.NewRow();
                drSucc["SNo"] = dtSuccLog.Rows.Count + 1;
                drSucc["Patient"] = PName;

                string String1 = "select BillingMode BillingType,Pname ContactName,EmailID from rx_billing where  recordid ='" + SqlQuote(BillingId) + "'";
                // A GroupID other than "0" reads the contact, billing mode and email from the
                // charge-account group instead of the individual billing record.
                if (GroupID != "0")
                {
                    String1 = "select BillingMode BillingType,GroupName ContactName,Email EmailID from rx_chargeaccountgroup where  recordid ='" + SqlQuote(GroupID) + "'";
                }

                DataTable dt = DB.GetData(String1);

                if (dt.Rows.Count > 0)
                {
                    #region CheckValidation
                    // A non-blank contact name replaces the passed name, both in the log and in
                    // the file name.
                    if (dt.Rows[0]["ContactName"].ToString().ToUpper().Trim() != "")
                    {
                        PName = dt.Rows[0]["ContactName"].ToString().ToUpper().Trim();
                        drSucc["Patient"] = PName;
                    }
                    // For mailing, the record must have BillingMode 885 and a non-empty email; PDF
                    // export skips both checks.
                    if (IsExportInPDF == false)
                    {
                        if (dt.Rows[0]["BillingType"].ToString() != "885")
                        {
                            drSucc["Message"] = "billing type for '" + dt.Rows[0]["ContactName"].ToString() + "' is not Electronic Billing..!!";
                            dtSuccLog.Rows.Add(drSucc);
                            return false;
                        }

                        // PatientEmailId is a field set here, before the export and mail steps
                        // run.
                        PatientEmailId = dt.Rows[0]["EmailID"].ToString().Trim();

                        if (PatientEmailId == "")
                        {
                            Validation.v.MsgBox("Invalid Email for '" + dt.Rows[0]["ContactName"].ToString() + "'..!!");
                            drSucc["Message"] = "Invalid Email for '" + dt.Rows[0]["ContactName"].ToString() + "'..!!";
                            dtSuccLog.Rows.Add(drSucc);
                            return false;
                        }
                    }
                    #endregion


                    // Asterisks are removed from the name before it is used in the file name.
                    PName = PName.Replace("*", "");

                    // Mail output goes to a PDF folder under the current working directory; PDF
                    // export uses a fixed absolute folder, created if missing, and errors while
                    // creating it are ignored.
                    string path = System.IO.Directory.GetCurrentDirectory() + "\\PDF";

                    if (IsExportInPDF)
                    {
                        path = "C:\\BelmeRix\\StatementPDF";
                        try
                        {
                            if (!System.IO.Directory.Exists(path))
                                System.IO.Directory.CreateDirectory(path);
                        }
                        catch { }
                    }

                    // File name is the cleaned name, the current date as MM-dd-yyyy and the first
                    // five characters of GenerateUniqueStringId, to keep names apart on the same
                    // day.
                    var FileName = ClsGeneral.RemoveSpecialCharac(PName) + "_" + GlobalData.GlobalVariables.CurrentDate.Date.ToString("MM-dd-yyyy") + "_" + GenerateUniqueStringId().Substring(0, 5) + ".pdf";
                    var CompletePath = path + "\\" + FileName;

                    string msgout = "";
                    // The name is passed with a leading backslash because SaveDatasetToExcel joins
                    // it directly to the folder path.
                    bool IsExportToMail = SaveDatasetToExcel(IsExportInPDF, PhAddressID, PrintBillingID, BillDate, path, "\\" + FileName.Replace("_", "_"), BillingId, pid, GroupID, FromDate, ToDate, ref msgout);
                    if (IsExportToMail == true)
                    {
                        drSucc["Message"] = msgout;
                        dtSuccLog.Rows.Add(drSucc);
                        return true;
                    }
                    else
                    {
                        // Failures are not added to dtSuccLog; they are appended to Msg with the
                        // recipient's name and the output message.
                        Msg = Msg + Environment.NewLine + Environment.NewLine + PName.ToString() + Environment.NewLine + msgout;
                        return false;
                    }
                }

                return false;

            }
            catch (Exception ex)
            {
                // On an exception the patient name of the first DtReport row is appended to the
                // Patientname field and to Msg.
                Patientname = Patientname + " - " + DtReport.Rows[0]["Patient Name"].ToString();
                Msg = Msg + Environment.NewLine + Environment.NewLine + DtReport.Rows[0]["Patient Name"].ToString() + Environment.NewLine + ex;
                return false;
            }
        }

        /// <summary>
        /// Exports the loaded crReportDocument to PDF at Path + FileName. In PDF mode it stops
        /// there; otherwise it returns SendMail's result. FileName must start with a backslash.
        /// </summary>
        public bool SaveDatasetToExcel(bool IsExportInPDF, string PhAddressID, string PrintBillingID, DateTime BillDate, string Path, string FileName, string BillingId, string pid, string GroupID, string FromDate, string ToDate, ref string msgout)
        {
            try
            {
                if (!System.IO.Directory.Exists(Path))
                {
                    System.IO.Directory.CreateDirectory(Path);
                }
                
                // Mail mode empties the folder first, ignoring files that can't be deleted, so
                // only the current statement is left there to send.
                if (IsExportInPDF == false)
                {
                    System.IO.DirectoryInfo DIR = new System.IO.DirectoryInfo(Path);
                    foreach (System.IO.FileInfo File in DIR.GetFiles())
                    {
                        try
                        {
                            File.Delete();
                        }
                        catch { }
                    }
                    // Mail mode drops the last three characters (the "pdf" extension) and strips
                    // every non-alphanumeric character, then adds the extension back. Example:
                    // "\AB_CD_x1y2z.pdf" becomes "\ABCDx1y2z.pdf".
                    FileName = "\\" + System.Text.RegularExpressions.Regex.Replace(FileName.Remove(FileName.Length - 3, 3), "[^0-9a-zA-Z]+", "") + ".pdf";
                }

                // The export uses the shared field, so this method works only while SetParameter1
                // still holds a loaded and filled document.
                crReportDocument.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, Path + FileName);

                if (IsExportInPDF == true)
                {
                    msgout = "statement exported successfully.";
                    return true;
                }

                // SendMail gets the rewritten file name and sets msgout either way.
                if (SendMail(PhAddressID, PrintBillingID, BillDate, Path, FileName, BillingId, GroupID, pid, FromDate, ToDate, ref msgout))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Starts batch printing. The button checks that the grid has rows, that the bill date is
        /// not before the end of the statement range and that at least one row is selected; it then
        /// picks a printer and calls PrintAccReport. Flag and the cursor are always reset in the
        /// finally block.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // SetParameter1 reads Flag to choose printing over mailing; the finally block
                // clears it so later runs don't print by mistake.
                this.Flag = "Print";
                lbl___Printing.Text = "";
                this.Cursor = Cursors.WaitCursor;
                if (dgvDisplayPrint.Rows.Count > 0)
                {
                    // Example: a range ending on the 31st with a bill date on the 30th is
                    // rejected; an equal date is allowed.
                    if (dtpTo.Value.Date > dtpBillDate.Value.Date)
                    {
                        Validation.v.MsgBox("Bill Date Should Be Greater OR Equal to Statement Date Range");
                        dtpBillDate.Focus();
                        dtpBillDate.Select();
                        return;
                    }

                    bool b = false;
                    // Stops at the first selected row; a cell value that can't be converted to a
                    // boolean is skipped instead of aborting the check.
                    for (int i = 0; i < dgvDisplayPrint.Rows.Count; i++)
                    {
                        try
                        {
                            if (Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["Select"].Value) == true)
                            {
                                b = true;
                                break;
                            }
                        }
                        catch { }
                    }

                    if (b == false)
                    {
                        Validation.v.MsgBox("No Record Selected");
                        btnNonZero.Focus();
                        btnNonZero.Select();
                        return;
                    }

                    System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                    PrintDialog dlgSettings = new PrintDialog();
                    dlgSettings.Document = pd;
                    dlgSettings.AllowSelection = true;
                    dlgSettings.AllowSomePages = true;
                    // Choosing the printer here fills the PrinterName field, so the same check
                    // inside SetParameter1 skips its own dialog for every statement in the batch.
                    if (PrinterName == "")
                    {
                        DialogResult result = dlgSettings.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            NumberOfCopy = pd.PrinterSettings.Copies;
                            PrinterName = pd.PrinterSettings.PrinterName;
                            sPage = pd.PrinterSettings.FromPage;
                            ePage = pd.PrinterSettings.ToPage;
                        }
                        else
                        {
                            NumberOfCopy = 1;
                        }
                    }

                    this.Cursor = Cursors.WaitCursor;
                    this.Flag = "Print";
                    // The selected payment-receiving address is passed on; an empty combo
                    // selection throws here, and the catch below shows and logs it.
                    PrintAccReport(cmbPaymentReceivingAddress.SelectedValue.ToString().Trim(), "", "paper", false);
                    // Remarks are cleared after the batch so the next run does not repeat them.
                    txtRemarks.Text = "";
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found");
                    btnGenStatement.Focus();
                    btnGenStatement.Select();
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError(this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                this.Flag = "";
                this.Cursor = Cursors.Arrow;
            }
        }
    }

}
