/*
 * Builds and then prints or previews Crystal Reports delivery logs for the prescriptions ticked in
 * the delivery grid. PreviewReport gathers the checked record ids, drops already-logged ones
 * unless duplicate printing is allowed, and picks a report builder from the label combo's index.
 * Each builder sets the driver combo from its DriverID argument and loads the prescription rows
 * for the dtpFrom/dtpTo range. It pairs them with a pharmacy header table in a typed DataSet and
 * hands it to a ReportDocument. The shared isPreview field chooses between a print dialog and the
 * objReportview viewer. The builder's boolean result decides whether PreviewReport marks the ids
 * as delivered.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using BelmeRix.DispenceDelivery;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using GARLADOR.BLL;


namespace GARLADOR.DispenceDelivery
{
    public partial class DeliveryLog : Form
    {
        #region Methods

        /// <summary>
        /// Builds the delivery report in which each patient's prescriptions are spread over three
        /// Rx/FillDate column pairs on the patient's own rows, then prints or previews it through
        /// objNew. Returns true when a print dialog is confirmed or the viewer reports a print, and
        /// false on cancel or on any exception.
        /// </summary>
        public Boolean GetReportInSeperatePages(String RxIds, String FutureFilldate, String DriverID)
        {
            try
            {
                // Selecting the driver first makes cmbDeliveryDeriver.Text hold that driver's
                // display text, which later fills the report's Delivery parameter.
                cmbDeliveryDeriver.SelectedValue = DriverID;
                RetailDeliveryDSNew ds = new RetailDeliveryDSNew();
                DataTable dtpharmacy = null;
                DataTable dt = null;

                // Header data for the report: pharmacy name, one address string built from
                // address, city, the RX_Master code joined on r.State, and zip, plus formatted
                // phone and fax returned under the alias 'City'.
                dtpharmacy = DB.GetData("SELECT  r.Name,r.Address+', ' +r.City+', '+M.Code+' - '+r.Zip as 'Address','Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'City' FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ").Copy();
                
                // Copy gives an editable table that belongs to no DataSet, so it can be changed
                // below and added to ds without an ArgumentException.
                dt = objDriver.GetRetailTempReportNew(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), RxIds).Copy();
                        
                // A non-blank FutureFilldate replaces every row's Fill_Date; a failed assignment
                // on one row is ignored and the loop continues with the next row.
                if (FutureFilldate.Trim() != "")
                {
                    foreach (DataRow dtrow in dt.Rows)
                    {
                        try
                        {
                            dtrow["Fill_Date"] = FutureFilldate;
                        }
                        catch { }
                    }
                }

                // With no rows, the column spreading is skipped and an empty report is still built
                // and shown or printed.
                if (dt.Rows.Count > 0)
                {
                    // The FillDate columns are typed DateTime, so the Fill_Date strings written
                    // into them are converted by the DataTable on assignment.
                    dt.Columns.Add("Rx1", typeof(string));
                    dt.Columns.Add("FillDate1", typeof(DateTime));
                    dt.Columns.Add("Rx2", typeof(string));
                    dt.Columns.Add("FillDate2", typeof(DateTime));
                    dt.Columns.Add("Rx3", typeof(string));
                    dt.Columns.Add("FillDate3", typeof(DateTime));
                    // Sorting by PatientId and materialising the view puts each patient's rows
                    // next to each other, so the search loops below reach that patient's first
                    // rows first.
                    dt.DefaultView.Sort = "PatientId";
                    dt = dt.DefaultView.ToTable();
                    string p1 = "";
                    DataView view = new DataView(dt);
                    // One row per distinct PatientId, used to handle each patient once.
                    DataTable distinctValues = view.ToTable(true, new string[] { "PatientId" });
                    foreach (DataRow dr in distinctValues.Rows)
                    {
                        p1 = dr["PatientId"].ToString();
                        DataRow[] drs = dt.Select("PatientId = '" + p1 + "'");
                        if (drs.Length > 0)
                        {
                            // ratio is the number of prescriptions that go into each of the three
                            // columns. Traced values: 1 or 2 prescriptions give 2, 3 gives 1, 4 to
                            // 6 give 2, 7 gives 3.
                            int ratio = 0;
                            if (drs.Length <= 3)
                            {
                                ratio = 1;
                            }
                            else
                            {
                                ratio = drs.Length / 3;
                            }

                            if (drs.Length % 3 > 0)
                            {
                                ratio = ratio + 1;
                            }

                            // Prescription i goes to column 1, 2 or 3 by which block of ratio it
                            // falls in. Each one is written to the first row of the patient whose
                            // target column is still empty. With 5 prescriptions and ratio 2, rows
                            // 1 and 2 get Rx1 from items 0 and 1. They get Rx2 from items 2 and 3,
                            // and row 1 gets Rx3 from item 4.
                            for (int i = 0; i < drs.Length; i++)
                            {
                                if (i + 1 <= ratio)
                                {
                                    for (int j = 0; j < dt.Rows.Count; j++)
                                    {
                                        // An unset cell holds DBNull, whose ToString is empty, so
                                        // the Trim check finds free slots. "patientid" resolves to
                                        // the PatientId column through DataTable's
                                        // case-insensitive name lookup.
                                        if (dt.Rows[j]["patientid"].ToString() == drs[i]["patientid"].ToString() && dt.Rows[j]["Rx1"].ToString().Trim() == "")
                                        {
                                            dt.Rows[j]["Rx1"] = drs[i]["RxPrintId"].ToString();
                                            dt.Rows[j]["FillDate1"] = drs[i]["Fill_Date"].ToString();
                                            break;
                                        }
                                    }
                                }
                                else if (i + 1 > ratio && i + 1 <= 2 * ratio)
                                {
                                    for (int j = 0; j < dt.Rows.Count; j++)
                                    {
                                        if (dt.Rows[j]["patientid"].ToString() == drs[i]["patientid"].ToString() && dt.Rows[j]["Rx2"].ToString().Trim() == "")
                                        {
                                            dt.Rows[j]["Rx2"] = drs[i]["RxPrintId"].ToString();
                                            dt.Rows[j]["FillDate2"] = drs[i]["Fill_Date"].ToString();
                                            break;
                                        }
                                    }
                                }
                                else if (i + 1 > 2 * ratio && i + 1 <= 3 * ratio)
                                {
                                    for (int j = 0; j < dt.Rows.Count; j++)
                                    {
                                        if (dt.Rows[j]["patientid"].ToString() == drs[i]["patientid"].ToString() && dt.Rows[j]["Rx3"].ToString().Trim() == "")
                                        {
                                            dt.Rows[j]["Rx3"] = drs[i]["RxPrintId"].ToString();
                                            dt.Rows[j]["FillDate3"] = drs[i]["Fill_Date"].ToString();
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    for (int j = 0; j < dt.Rows.Count; j++)
                                    {
                                        if (dt.Rows[j]["patientid"].ToString() == drs[i]["patientid"].ToString() && dt.Rows[j]["Rx1"].ToString().Trim() == "")
                                        {
                                            dt.Rows[j]["Rx1"] = drs[i]["RxPrintId"].ToString();
                                            dt.Rows[j]["FillDate1"] = drs[i]["Fill_Date"].ToString();
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Rows that received no prescription in any column are dropped. In the
                    // 5-prescription example, rows 3 to 5 go and the patient prints on two rows.
                    DataRow[] drsn = dt.Select("rx1 is null and rx2 is null and rx3 is null");
                    for (int i = 0; i < drsn.Length; i++)
                    {
                        dt.Rows.Remove(drsn[i]);
                    }
                }
                // Commits the removals and edits so the report sees only the final rows.
                dt.AcceptChanges();

                // The table names must match those the report file binds to: the detail rows as
                // rptV_PatientDeliveryInfo and the header as RX_Pharmacy.
                ds.Tables.Clear();
                ds.Tables.Add(dt);
                ds.Tables[0].TableName = "rptV_PatientDeliveryInfo";
                ds.Tables.Add(dtpharmacy);
                ds.Tables[1].TableName = "RX_Pharmacy";
                objNew.SetDataSource(ds);
                // A fresh ReportDocument is loaded from objNew's report file and given the same
                // DataSet; this document is what is printed or shown.
                crReportDocument = new ReportDocument();
                crReportDocument.Load(objNew.FileName);
                crReportDocument.SetDataSource(ds);

                crReportDocument.SetParameterValue("Delivery", cmbDeliveryDeriver.Text);
                // The Delivery value is also passed to the viewer as a ParameterFields collection,
                // alongside the value set on the document.
                ParameterFields paramFields = new ParameterFields();
                ParameterField paramField = new ParameterField();
                ParameterDiscreteValue paramDiscreteValue = new ParameterDiscreteValue();
                paramDiscreteValue.Value = cmbDeliveryDeriver.Text;
                paramField.Name = "Delivery";
                paramField.CurrentValues.Add(paramDiscreteValue);
                paramFields.Add(paramField);

                objReportview.Rpt.ParameterFieldInfo = paramFields;

                // isPreview is a form field, not an argument; PreviewReport sets it to true before
                // calling any builder.
                if (isPreview == false)
                {
                    PrintDocument pd = new PrintDocument();
                    PrintDialog pdi = new PrintDialog();
                    pdi.Document = pd;

                    // Copies and the from/to page range chosen in the dialog are passed to
                    // PrintToPrinter, with collation off. The dialog's printer replaces the
                    // report's own printer only when the name is non-empty.
                    DialogResult result = pdi.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        int copy = pd.PrinterSettings.Copies;
                        int from = pd.PrinterSettings.FromPage;
                        int to = pd.PrinterSettings.ToPage;
                        String kkk = pd.PrinterSettings.PrinterName;

                        try
                        {
                            if (kkk != "")
                            {
                                crReportDocument.PrintOptions.PrinterName = kkk;
                                crReportDocument.PrintToPrinter(copy, false, from, to);
                            }
                        }
                        catch { }
                        // Once the dialog is confirmed, true is returned whether or not
                        // PrintToPrinter threw, because its exceptions are caught and ignored.
                        return true;
                    }
                }
                else
                {
                    // The viewer's own print button is hidden and isPrinted is reset to false. The
                    // method returns whatever isPrinted holds after ClsGeneral.BackGroundPopup
                    // returns.
                    objReportview.Rpt.ReportSource = crReportDocument;
                    objReportview.isPrinted = false;
                    objReportview.Rpt.ShowPrintButton = false;
                    objReportview.Rpt.Show();

                    ClsGeneral.BackGroundPopup(objReportview);
                    return objReportview.isPrinted;
                }

                // Reached only when the print dialog is not confirmed.
                return false;
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and written to the error log with pharmacy,
                // application and machine details, and the method returns false.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "GetReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Builds the standard delivery report through objMain, one detail row per prescription
        /// with no column spreading. It uses the same header query, FutureFilldate override, dialog
        /// or viewer flow and return rules as the split-column variant.
        /// </summary>
        public Boolean GetReport(String RxIDs, String FutureFilldate, String DriverID)
        {
            try
            {
                RetailDeliveryDS ds = new RetailDeliveryDS();
                DataTable dtpharmacy = null;
                DataTable dt = null;

                // The driver is selected so that cmbDeliveryDeriver.Text carries the driver's
                // display text into the Delivery parameter.
                cmbDeliveryDeriver.SelectedValue = DriverID;
                dtpharmacy = DB.GetData("SELECT  r.Name,r.Address+', ' +r.City+', '+M.Code+' - '+r.Zip as 'Address','Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'City' FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ").Copy();

                // Data comes from GetRetailTempReport for the date pickers' range and the
                // comma-separated ids; Copy makes it editable and free to join ds.
                dt = objDriver.GetRetailTempReport(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), RxIDs).Copy();
                if (FutureFilldate.Trim() != "")
                {
                    foreach (DataRow dtrow in dt.Rows)
                    {
                        try
                        {
                            dtrow["Fill_Date"] = FutureFilldate;
                        }
                        catch { }
                    }
                }

                // Tables are renamed to the names the report file binds to before the DataSet is
                // attached.
                ds.Tables.Clear();
                ds.Tables.Add(dt);
                ds.Tables[0].TableName = "rptV_PatientDeliveryInfo";
                ds.Tables.Add(dtpharmacy);
                ds.Tables[1].TableName = "RX_Pharmacy";
                objMain.SetDataSource(ds);
                crReportDocument = new ReportDocument();
                crReportDocument.Load(objMain.FileName);
                crReportDocument.SetDataSource(ds);
                crReportDocument.SetParameterValue("Delivery", cmbDeliveryDeriver.Text);
                // This report also takes a TotalField parameter, which is set to an empty string
                // here.
                crReportDocument.SetParameterValue("TotalField", "");
                try
                {
                    // Letter paper is requested, and a failure to set it is ignored so the report
                    // still proceeds.
                    crReportDocument.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperLetter;
                }
                catch
                {
                }

                if (isPreview == false)
                {
                    #region Printer settings

                    PrintDocument pd = new PrintDocument();
                    PrintDialog pdi = new PrintDialog();
                    pdi.Document = pd;

                    DialogResult result = pdi.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        int copy = pd.PrinterSettings.Copies;
                        int from = pd.PrinterSettings.FromPage;
                        int to = pd.PrinterSettings.ToPage;
                        String kkk = pd.PrinterSettings.PrinterName;

                        try
                        {
                            if (kkk != "")
                            {

                                try
                                {
                                    // Paper size is set again right before printing to the chosen
                                    // printer, and again a failure is ignored.
                                    crReportDocument.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperLetter;
                                }
                                catch
                                {
                                }

                                crReportDocument.PrintOptions.PrinterName = kkk;
                                crReportDocument.PrintToPrinter(copy, false, from, to);
                            }
                        }
                        catch { }
                        // True means the dialog was confirmed; printing exceptions are swallowed
                        // above.
                        return true;


                    }
                    #endregion
                }
                else
                {
                    // Preview path: the result is the viewer's isPrinted flag after the popup
                    // returns.
                    objReportview.Rpt.ReportSource = crReportDocument;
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
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "GetReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        /// <summary>
        /// Builds the delivery report with copay totals through objMainWithTotal, using the data
        /// from GetRetailTempReportWithTotal. It follows the same flow and return rules as
        /// GetReport, but without the TotalField parameter or paper-size setting.
        /// </summary>
        public Boolean GetReportWithTotal(String RxIDs, String FutureFilldate, String DriverID)
        {
            try
            {
                // Uses the RetailDeliveryWithCopay typed DataSet, whose tables are cleared and
                // replaced with the two tables below.
                RetailDeliveryWithCopay ds = new RetailDeliveryWithCopay();
                DataTable dtpharmacy = null;
                DataTable dt = null;

                cmbDeliveryDeriver.SelectedValue = DriverID;
                dtpharmacy = DB.GetData("SELECT  r.Name,r.Address+', ' +r.City+', '+M.Code+' - '+r.Zip as 'Address','Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'City' FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ").Copy();

                dt = objDriver.GetRetailTempReportWithTotal(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), RxIDs).Copy();
                if (FutureFilldate.Trim() != "")
                {
                    foreach (DataRow dtrow in dt.Rows)
                    {
                        try
                        {
                            dtrow["Fill_Date"] = FutureFilldate;
                        }
                        catch { }
                    }
                }

                ds.Tables.Clear();
                ds.Tables.Add(dt);
                ds.Tables[0].TableName = "rptV_PatientDeliveryInfo";
                ds.Tables.Add(dtpharmacy);
                ds.Tables[1].TableName = "RX_Pharmacy";
                objMainWithTotal.SetDataSource(ds);
                crReportDocument = new ReportDocument();
                // In preview mode this source is replaced by crReportDocument further down before
                // the viewer is shown.
                objReportview.Rpt.ReportSource = objMainWithTotal;
                crReportDocument.Load(objMainWithTotal.FileName);
                crReportDocument.SetDataSource(ds);
                crReportDocument.SetParameterValue("Delivery", cmbDeliveryDeriver.Text);

                // Printing or previewing follows the same rules as the other builders: dialog
                // confirmation returns true; preview returns the viewer's isPrinted flag.
                if (isPreview == false)
                {
                    PrintDocument pd = new PrintDocument();
                    PrintDialog pdi = new PrintDialog();
                    pdi.Document = pd;

                    DialogResult result = pdi.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        int copy = pd.PrinterSettings.Copies;
                        int from = pd.PrinterSettings.FromPage;
                        int to = pd.PrinterSettings.ToPage;
                        String kkk = pd.PrinterSettings.PrinterName;

                        try
                        {
                            if (kkk != "")
                            {
                                crReportDocument.PrintOptions.PrinterName = kkk;
                                crReportDocument.PrintToPrinter(copy, false, from, to);
                            }
                        }
                        catch { }
                        return true;
                    }
                }
                else
                {
                    objReportview.Rpt.ReportSource = crReportDocument;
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
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "GetReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Report button handler; all the work is in PreviewReport.
        /// </summary>
        void BtnReport_Click_1(object sender, EventArgs e)
        {
            PreviewReport();
        }

        /// <summary>
        /// Runs the chosen delivery report for the checked grid rows in preview mode. When the
        /// report is reported as printed, it marks those prescriptions as delivered and reloads the
        /// list. Every failure is shown and logged instead of being thrown.
        /// </summary>
        private void PreviewReport()
        {
            try
            {
                isPreview = true;
                // Res is a form-level flag set to 1 as soon as any row's Select cell is checked.
                Res = 0;
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    DataTable dtDuplicate;
                    string Duplicate;
                    for (int isSelect = 0; isSelect < dgvList.Rows.Count; isSelect++)
                    {
                        if (Convert.ToBoolean(dgvList.Rows[isSelect].Cells["Select"].Value) == true)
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

                    // Validation runs on every checked Recordid before any driver check or
                    // duplicate filtering.
                    if (!ValidateDeliverylog(ClsGeneral.GetCheckedDetail(dgvList, "select", "Recordid"))) return;

                    // Index 0 of the driver combo counts as no driver chosen.
                    if (cmbDeliveryDeriver.SelectedIndex > 0)
                    {
                        RxIDs = ClsGeneral.GetCheckedDetail(dgvList, "select", "Recordid");
                        Duplicate = RxIDs;
                        // Unless duplicate printing is allowed, each id that already has a
                        // PrintingLog entry joined to RX_Process is removed from the list. Tokens
                        // that do not parse as a long are skipped and stay in the list.
                        if (chkDuplicatePrint.Checked == false)
                        {
                            foreach (string Id in Duplicate.Split(Convert.ToChar(",")))
                            {
                                long parsedId;
                                if (!long.TryParse(Id.Trim(), out parsedId))
                                    continue;
                                dtDuplicate = DB.GetData("Select x.RxPrintID FROM   dbo.PrintingLog p inner join RX_Process x on x.recordid = convert(bigint,p.[No]) where p.No = " + parsedId);
                                if (dtDuplicate.Rows.Count > 0)
                                {
                                    // Removes the id with its trailing comma, then without it. For
                                    // example, "12,15,20" with 15 logged becomes "12,20". With 20
                                    // logged it becomes "12,15,", whose trailing comma is cut
                                    // below.
                                    RxIDs = RxIDs.Replace(Id + ",", "").Replace(Id, "");
                                }
                            }
                        }

                        // Returns silently when filtering left nothing to print.
                        if (RxIDs.Length <= 0)
                            return;

                        if (RxIDs.Trim() == "")
                            return;

                        // Strips one trailing comma so the builders receive a clean
                        // comma-separated list.
                        if (RxIDs.Substring(RxIDs.Length - 1, 1).Trim() == ",")
                        {
                            RxIDs = RxIDs.Remove(RxIDs.Length - 1, 1);
                        }

                        if (RxIDs.Trim() == "")
                            return;

                        Boolean IsReportPrint = false;
                        // The label combo's index picks the report builder. Indexes 1 and 5 make
                        // the same call, as do 9 and 10 (with the last flag true). An index
                        // outside 0–10 leaves IsReportPrint false.
                        if (cmbDeliveryLbl.SelectedIndex.ToString() == "0")
                        {
                            IsReportPrint = GetReport(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString());
                        }
                        else if (cmbDeliveryLbl.SelectedIndex.ToString() == "1")
                        {
                            IsReportPrint = getPrintWthDrug(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString(), txtRemarks.Text.Trim(), false);
                        }
                        else if (cmbDeliveryLbl.SelectedIndex.ToString() == "2")
                        {
                            IsReportPrint = GetReportNew(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString());
                        }
                        else if (cmbDeliveryLbl.SelectedIndex.ToString() == "3")
                        {
                            // For the retail/LTC report, RxIDs is replaced by the ids that were
                            // actually printed, so status updates and the CMS sheet cover only
                            // those.
                            String PrintedRxId = "";
                            IsReportPrint = GetRetailLtcReport(RxIDs, true, "", cmbDeliveryDeriver.SelectedValue.ToString(), ref PrintedRxId);
                            RxIDs = PrintedRxId;
                        }
                        else if (cmbDeliveryLbl.SelectedIndex.ToString() == "4")
                        {
                            IsReportPrint = GetReportWithTotal(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString());
                        }
                        else if (cmbDeliveryLbl.SelectedIndex.ToString() == "5")
                        {
                            IsReportPrint = getPrintWthDrug(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString(), txtRemarks.Text.Trim(), false);
                        }
                        else if (cmbDeliveryLbl.SelectedIndex.ToString() == "6")
                        {
                            IsReportPrint = GetReportNewInSeperatePages(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString());
                        }
                        else if (cmbDeliveryLbl.SelectedIndex.ToString() == "7")
                        {
                            IsReportPrint = GetDeliveryReportDriverWise(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString(), cmbDeliveryDeriver.Text.Replace("'", "").ToString(), GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"));
                        }
                        else if (cmbDeliveryLbl.SelectedIndex.ToString() == "8")
                        {
                            IsReportPrint = GetReportDeliverSlipInSeperatePages(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString());
                        }
                        else if (cmbDeliveryLbl.SelectedIndex.ToString() == "9")
                        {
                            IsReportPrint = getPrintWthDrug(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString(), txtRemarks.Text.Trim(), true);
                        }
                        else if (cmbDeliveryLbl.SelectedIndex.ToString() == "10")
                        {
                            IsReportPrint = getPrintWthDrug(RxIDs, "", cmbDeliveryDeriver.SelectedValue.ToString(), txtRemarks.Text.Trim(), true);
                        }

                        // The CMS sheet is requested for RxIDs whether or not the report counted
                        // as printed.
                        PrintCMSSheet(RxIDs);

                        // Only a report counted as printed updates delivery status for the ids;
                        // the grid is reloaded unless the form is in Rx-scan mode.
                        if (IsReportPrint)
                        {
                            DeliveryStatus(RxIDs, true);
                            if (!IsRxScan)
                                getdata("", false);
                        }
                    }
                    else
                    {
                        // No driver chosen: the user is prompted and focus moves to the driver
                        // combo.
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
                Errorlog.WriteError("DeliveryLog", "BtnReport_Click_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Prints retail and LTC prescriptions separately. Retail rows are sent as one list to
        /// GetReport, and LTC rows get one GenerateRetailLTCReport call per nursing home. Ids from
        /// every successful report are returned comma-separated in rxid_printed, and the method
        /// returns true if at least one report succeeded.
        /// </summary>
        public Boolean GetRetailLtcReport(String RxIds, Boolean IsPreview, String FutureFilldate, String DriverID, ref String rxid_printed)
        {
            // Counts successful sub-reports; an exception in one section is shown and logged
            // without stopping the other section.
            var Count = 0;
            try
            {
                cmbDeliveryDeriver.SelectedValue = DriverID;
                // An empty id list returns false before any data is loaded.
                if (RxIds == "")
                    return false;
                DataTable dtRetailLtcReport = objDriver.GetRetailLTCDeliveryReport(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), RxIds).Copy();

                // This data uses a FillDate column, not Fill_Date; per-row assignment failures are
                // ignored.
                if (FutureFilldate.Trim() != "")
                {
                    foreach (DataRow dtrow in dtRetailLtcReport.Rows)
                    {
                        try
                        {
                            dtrow["FillDate"] = FutureFilldate;
                        }
                        catch { }
                    }
                }


                //Start of code To Print Retail Rx
                try
                {
                    // Rows whose PatientType is '233' form the retail set.
                    DataRow[] drRetailPatient = dtRetailLtcReport.Select("PatientType='233'");

                    // The retail set is split off only when it has more than one row; a single
                    // such row stays in the table and is handled by the nursing-home grouping
                    // below.
                    if (drRetailPatient.Length > 1)
                    {
                        String rxids = "";
                        foreach (DataRow dr in drRetailPatient)
                        {
                            // Retail rows with a blank RxID are skipped and remain in the table.
                            if(dr["RxID"].ToString().Trim() == "")
                            {
                                continue;
                            }
                            rxids = rxids + dr["RxID"].ToString().Trim() + ",";
                            // Each collected row is taken out of the table so it is not printed
                            // again in the LTC section.
                            dtRetailLtcReport.Rows.Remove(dr);
                            dtRetailLtcReport.AcceptChanges();
                        }

                        // The trailing comma is trimmed from the collected list, e.g. "101,102,"
                        // becomes "101,102".
                        if (rxids.Length > 0 && rxids.Trim() != "")
                        {
                            if (rxids.Substring(rxids.Length - 1, 1).Trim() == ",")
                            {
                                rxids = rxids.Remove(rxids.Length - 1, 1);
                            }
                        }
                        if (rxids.Length > 0 && rxids.Trim() != "")
                        {
                            // GetReport reloads its own rows from these ids and uses the
                            // form-level isPreview, not the IsPreview argument.
                            if (GetReport(rxids, FutureFilldate, cmbDeliveryDeriver.SelectedValue.ToString()))
                            {
                                // The retail list is assigned rather than appended, because it is
                                // the first contribution to rxid_printed.
                                rxid_printed = rxids;
                                Count++;
                            }
                        }
                    }
                }
                catch (Exception ex1)
                {
                    Validation.v.MsgBox(ex1.Message);
                    Errorlog.WriteError("DeliveryLog", "GetRetailLtcReport + Retail Report", ex1.Message, ex1, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }
                //Ends Here To Print Retail Reports
                
                //To Print LTC Reports
                try
                {
                    // Whatever rows remain, LTC and any not split off above, are grouped by
                    // NursingID.
                    if (dtRetailLtcReport.Rows.Count > 0)
                    {
                        // Sorting and materialising the view keeps each nursing home's rows
                        // together; the extra columns are added as strings here.
                        dtRetailLtcReport.DefaultView.Sort = "NursingID asc";
                        dtRetailLtcReport = dtRetailLtcReport.DefaultView.ToTable();
                        dtRetailLtcReport.Columns.Add("Rx1", typeof(string));
                        dtRetailLtcReport.Columns.Add("FillDate1", typeof(string));
                        dtRetailLtcReport.Columns.Add("Rx2", typeof(string));
                        dtRetailLtcReport.Columns.Add("FillDate2", typeof(string));
                        dtRetailLtcReport.Columns.Add("Rx3", typeof(string));
                        dtRetailLtcReport.Columns.Add("FillDate3", typeof(string));                        
                        // dtTemp shares the schema, including the added columns, so rows can be
                        // imported into it.
                        DataTable dtTemp = dtRetailLtcReport.Clone();
                        String NurID = "";
                        String StrPrinted = "";
                        // Each pass removes at least the first row, so the loop ends when the
                        // table is empty.
                        while (dtRetailLtcReport.Rows.Count > 0)
                        {
                            StrPrinted = "";
                            dtTemp.Clear();
                            dtTemp.AcceptChanges();
                            NurID = dtRetailLtcReport.Rows[0]["NursingID"].ToString().Trim();

                            // A row with a blank NursingID cannot be grouped and is dropped
                            // without printing.
                            if (NurID == "")
                            {
                                dtRetailLtcReport.Rows.RemoveAt(0);
                                continue;
                            }
                              
                            // All rows of the first row's nursing home, which always includes that
                            // first row itself.
                            DataRow[] drselect = dtRetailLtcReport.Select("NursingID='" + NurID + "'");
                            if (drselect.Length < 1)
                            {
                                dtRetailLtcReport.Rows.RemoveAt(0);
                                continue;
                            }

                            // Each row is copied into dtTemp and removed from the source, and its
                            // rxid is appended to this group's list.
                            foreach (DataRow dr in drselect)
                            {
                                StrPrinted = StrPrinted + dr["rxid"].ToString() + ",";
                                dtTemp.ImportRow(dr);
                                dtRetailLtcReport.Rows.Remove(dr);
                                dtTemp.AcceptChanges();
                                dtRetailLtcReport.AcceptChanges();
                            }

                            if (dtTemp.Rows.Count > 0)
                            {
                                // One report per nursing home, which receives the IsPreview
                                // argument; only a successful report adds its ids and counts.
                                if (GenerateRetailLTCReport(dtTemp, IsPreview, FutureFilldate))
                                {
                                    if (StrPrinted.Length > 0 && StrPrinted.Trim() != "")
                                    {
                                        if (StrPrinted.Substring(StrPrinted.Length - 1, 1).Trim() == ",")
                                        {
                                            StrPrinted = StrPrinted.Remove(StrPrinted.Length - 1, 1);
                                        }
                                    }
                                    // Groups are joined with commas, so three printed groups yield
                                    // one flat list such as "101,102,205,310".
                                    if (rxid_printed != "")
                                        rxid_printed = rxid_printed + ",";
                                    rxid_printed = rxid_printed + StrPrinted;
                                    Count++;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex1)
                {
                    Validation.v.MsgBox(ex1.Message);
                    Errorlog.WriteError("DeliveryLog", "GetRetailLtcReport + LTC Report", ex1.Message, ex1, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }
                //Ends Here To Print LTC Reports
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "GetReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            // True when the retail report or any nursing-home report succeeded.
            return Count > 0;
        }
    }
}
