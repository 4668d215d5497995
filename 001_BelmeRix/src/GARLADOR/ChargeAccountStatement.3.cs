/*
 * Builds and outputs charge account statements for the rows ticked in the dgvDisplayPrint grid,
 * depending on whether a group is chosen or accounts are merged. A chosen group yields one
 * combined statement through the objGrp report. Merge mode yields one statement per patient
 * covering all of that patient's ticked billing IDs. Otherwise each ticked row yields its own
 * statement. GetReportData resolves the billing address and binds the data to the obj report, and
 * the form fields res, DtReport, ds, PatientId, BillingID and Patientname carry state between the
 * methods. SqlId, BalanceAmt and formatCity are small formatting helpers.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using GARLADOR.BLL;
using GlobalData;
using GARLADOR;
namespace GARLADOR
{
    public partial class ChargeAccountStatement : Form
    {
        /// <summary>
        /// Returns true only when the run finishes and the Msg field is empty. Returns false when
        /// nothing is ticked, when no group data is found, when the bill date check fails, or when
        /// an exception is caught. Type "PrintPreview" suppresses every progress and summary label
        /// update.
        /// </summary>
        private bool PrintAccReport(string PhAddressID, string Type, string BillingType,Boolean IsExportInPDF)
        {
            try
            {
                DateTime ctime = GlobalData.GlobalVariables.CurrentDate;
                int printing = 0;
                int printed = 0;
                // Clears the form-level res flag; each path sets it to 1 once it meets a ticked
                // row, and the check near the end relies on it staying 0 when nothing was ticked.
                res = 0;
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // Commits any checkbox edit still in progress so the Select cell values read below
                // include the user's last click.
                dgvDisplayPrint.EndEdit();

                string Patientnames = "";
                // Index 0 of cmbGroup is treated as no group chosen, so only a real group
                // selection takes the combined-statement path.
                if (cmbGroup.SelectedIndex > 0)
                {
                    string Ids = "";
                    for (int a = 0; a < dgvDisplayPrint.Rows.Count; a++)
                    {

                        if (Convert.ToBoolean(dgvDisplayPrint.Rows[a].Cells["Select"].Value) == true)
                        {
                            // Joins ticked billing IDs with trailing commas, and the Substring
                            // below drops the last one; ticked IDs 12 and 40 give "12,40," and
                            // then "12,40".
                            Ids = Ids + dgvDisplayPrint.Rows[a].Cells["BillingId"].Value.ToString() + ",";
                        }
                    }
                    if (Ids == "")
                    {
                        Validation.v.MsgBox("No Record Selected ..!!");
                        return false;
                    }
                    Ids = Ids.Substring(0, Ids.Length - 1);
                    try{
                        res =1;
                        this.Cursor = Cursors.WaitCursor;

                        // The bill date may not fall before the end of the statement range; the
                        // user is sent back to dtpBillDate and nothing is output.
                        if (dtpTo.Value.Date > dtpBillDate.Value.Date)
                        {
                            Validation.v.MsgBox("Bill Date Should Be Greater OR Equal to Statement Date Range");
                            dtpBillDate.Focus();
                            dtpBillDate.Select();
                            return false;
                        }
                        string strRecordid = Ids;
                        BelmeRix.AccountReceivables.ChargeAccGroupStatment oDset = new BelmeRix.AccountReceivables.ChargeAccGroupStatment();

                        // The range dates are written as month/day/year text and parsed back, so
                        // only the date part reaches the query.
                        DtReport = objAccRec.ChargeAccGroupReport(Ids, cmbGroup.SelectedValue.ToString(), Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")),Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));

                        if (DtReport.Rows.Count > 0)
                        {

                            // A group always produces a single statement, so the progress counters
                            // are fixed at 1 of 1.
                            ctime = GlobalData.GlobalVariables.CurrentDate;
                            printing = 1;
                            printed = 1;
                            DateCalculateForGroup(Ids);
                            // The copy is stored under the table name the report binds by, and an
                            // empty RX_Pharmacy table is added beside it before the set goes to
                            // objGrp.
                            DataTable dt1 = DtReport.Copy();
                            oDset.Tables.Clear();
                            oDset.Tables.Add(dt1);

                            oDset.Tables[0].TableName = "rptV_ChargeAccStatement";
                            oDset.Tables.Add(new DataTable());
                            oDset.Tables[1].TableName = "RX_Pharmacy";

                            objGrp.SetDataSource(oDset);
                            
                            Patientnames = DtReport.Rows[0]["PatientName"].ToString();
                            // The address block starts with the first row's patient name, or with
                            // the contact name when a contact is given and differs from the
                            // patient.
                            string patName = DtReport.Rows[0]["PatientName"].ToString() + Environment.NewLine;
                            if (DtReport.Rows[0]["ContactName"].ToString().Trim() != "" && DtReport.Rows[0]["PatientName"].ToString() != DtReport.Rows[0]["ContactName"].ToString())
                            {
                                patName = DtReport.Rows[0]["ContactName"].ToString() + (DtReport.Rows[0]["ContactName"].ToString() == "" ? "" : Environment.NewLine);
                            }
                            string str = "";

                            // Line breaks are removed and the address is split on commas, one part
                            // per line; "12 Main St,\r\nApt 4," becomes the lines "12 Main St" and
                            // "Apt 4", and the empty last piece is skipped.
                            foreach (string dataString in DtReport.Rows[0]["Address"].ToString().Replace("\r\n", "").Split(','))
                            {
                                if (dataString != "")
                                {
                                    str = dataString + Environment.NewLine;
                                    patName += str;
                                }
                            }

                            if (Type != "PrintPreview")
                            {
                                if (IsExportInPDF == true)
                                {
                                    lbl___Printing.Text = "Export Statement  [ " + printed.ToString() + "  of  " + printing.ToString() + " ]";
                                    
                                }
                                else
                                {
                                    if (this.Flag == "Print")
                                        lbl___Printing.Text = "Printing Stmnt  [ " + printed.ToString() + "  of  " + printing.ToString() + " ]";
                                    else
                                        lbl___Printing.Text = "Email & Print Stmnt  [ " + printed.ToString() + "  of  " + printing.ToString() + " ]";
                                }
                            }
                            // The group statement gets an empty phone, "0" as billing ID, the
                            // group value, the first patient's name and the joined billing IDs as
                            // record ID.
                            SetParameter1(PhAddressID, patName, "", oDset, Type, "0", PatientId, cmbGroup.SelectedValue.ToString(), dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), Patientnames, dtpBillDate.Value, strRecordid,IsExportInPDF);	 
                        }
                        else
                        {
                            Validation.v.MsgBox("No Record Found..!!");
                            return false;
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Merge mode collects ticked rows as patient/billing pairs so that each
                    // patient gets one statement covering all of their ticked billing IDs.
                    if (chkMergeAccount.Checked)
                    {
                        DataTable dtTemp = new DataTable();
                        DataColumn dc = new DataColumn("PatientID", typeof(string));
                        dtTemp.Columns.Add(dc);

                        DataColumn dc1 = new DataColumn("BillingId", typeof(string));
                        dtTemp.Columns.Add(dc1);

                        DataRow dr = null;

                        for (int a = 0; a < dgvDisplayPrint.Rows.Count; a++)
                        {
                            if (Convert.ToBoolean(dgvDisplayPrint.Rows[a].Cells["Select"].Value) == true)
                            {
                                res =1;
                                dr = dtTemp.NewRow();
                                dr["PatientID"] = dgvDisplayPrint.Rows[a].Cells["RecordId"].Value.ToString();

                                dr["BillingId"] = dgvDisplayPrint.Rows[a].Cells["BillingId"].Value.ToString();
                                dtTemp.Rows.Add(dr);
                            }

                        }
                        // The view sorts by PatientID as text because the column is typed string,
                        // and ToTable yields the sorted rows as a new table.
                        dtTemp.AcceptChanges();
                        DataView dataView = dtTemp.DefaultView;
                        dataView.Sort = "PatientID ASC";

                        dtTemp = dataView.ToTable();

                        // printing holds the number of ticked rows, while printed below advances
                        // once per patient handled.
                        printing = dtTemp.Rows.Count;
                        ctime = GlobalData.GlobalVariables.CurrentDate;
                        printed = 0;


                        // Consumes dtTemp: the first row's patient is taken, all rows of that
                        // patient are handled together and then removed. Rows (P5,101), (P5,102)
                        // and (P9,205) give one statement for P5 with "101,102", then one for P9
                        // with "205".
                        while (dtTemp.Rows.Count != 0)
                        {
                            string key = dtTemp.Rows[0]["PatientID"].ToString().Trim();
                            // The filter quotes the key because PatientID is a string column.
                            DataRow[] drfiltered = dtTemp.Select("PatientID='" + key + "'");

                            if (drfiltered.Length == 0)
                            {
                                continue;
                            }
                            printed++;

                            // A patient with one ticked row passes that single billing ID; several
                            // rows are joined into a comma list in the else branch.
                            if ((drfiltered.Length) == 1)
                            {
                                if (Type != "PrintPreview")
                                {
                                    if (IsExportInPDF == true)
                                    {
                                        lbl___Printing.Text = "Export Stmnt  [ " + printed.ToString() + "  of  " + printing.ToString() + " ]";
                                    }
                                    else
                                    {
                                        if (this.Flag == "Print")
                                            lbl___Printing.Text = "Printing Stmnt  [ " + printed.ToString() + "  of  " + printing.ToString() + " ]";
                                        else
                                            lbl___Printing.Text = "Email & Print Stmnt  [ " + printed.ToString() + "  of  " + printing.ToString() + " ]";
                                    }
                                }

                                DtReport = objAccRec.ChargeAccReport(drfiltered[0]["BillingId"].ToString().Trim(), "0", Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                                // When the charge query returns nothing, the blank variant is
                                // loaded instead, so a statement can still be produced for an
                                // account with no activity in the range.
                                if (DtReport.Rows.Count == 0)
                                {
                                    DtReport = objAccRec.ChargeAccReportBlank(drfiltered[0]["BillingId"].ToString().Trim(), Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                                }

                                GetReportData(PhAddressID, drfiltered[0]["BillingId"].ToString().Trim(), drfiltered[0]["PatientID"].ToString().Trim(), Type, DtReport, BillingType, IsExportInPDF);

                                // Removing the handled rows is what moves the while loop on to the
                                // next patient.
                                foreach (DataRow tempRow in drfiltered)
                                {
                                    dtTemp.Rows.Remove(tempRow);
                                    dtTemp.AcceptChanges();
                                }
                            }
                            else
                            {
                                string lstIds = "";

                                foreach (DataRow tDataRow in drfiltered)
                                {
                                    lstIds = lstIds + tDataRow["BillingId"].ToString().Trim() + ",";
                                }

                                if (lstIds.Trim() == "")
                                { continue; }
                                //Remove last ',' Char from String LstIds
                                if (lstIds.Length > 0) lstIds = lstIds.Remove(lstIds.Length - 1);
                               
                                if (Type != "PrintPreview")
                                {
                                    if (IsExportInPDF == true)
                                    {
                                        lbl___Printing.Text = "Export Stmnt  [ " + printed.ToString() + "  of  " + printing.ToString() + " ]";
                                    }
                                    else
                                    {
                                        if (this.Flag == "Print")
                                            lbl___Printing.Text = "Printing Stmnt  [ " + printed.ToString() + "  of  " + printing.ToString() + " ]";
                                        else
                                            lbl___Printing.Text = "Email & Print Stmnt  [ " + printed.ToString() + "  of  " + printing.ToString() + " ]";
                                    }
                                }

                                DtReport = objAccRec.ChargeAccReport(lstIds, "0", Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                                if (DtReport.Rows.Count == 0)
                                {
                                    DtReport = objAccRec.ChargeAccReportBlank(lstIds, Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                                }
                               
                                // The patient ID is read before the rows are removed below, while
                                // drfiltered still refers to live rows.
                                GetReportData(PhAddressID, lstIds, drfiltered[0]["PatientID"].ToString().Trim(), Type, DtReport, BillingType, IsExportInPDF);

                                foreach (DataRow tempRow in drfiltered)
                                {
                                    dtTemp.Rows.Remove(tempRow);
                                    dtTemp.AcceptChanges();
                                }
                            }

                        }

                    }
                    else
                    {
                        // Without merge or group, a first pass counts ticked rows for the "of N"
                        // total shown while the second pass works.
                        for (int i = 0; i < dgvDisplayPrint.Rows.Count; i++)
                        {
                            try
                            {
                                if (Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["Select"].Value) == true)
                                {
                                    printing++;
                                }
                            }
                            catch { }
                        }

                        for (int i = 0; i < dgvDisplayPrint.Rows.Count; i++)
                        {
                            // An exception on one row is swallowed, so that row is skipped and the
                            // loop goes on with the next.
                            try
                            {
                                if (Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["Select"].Value) == true)
                                {
                                    // ctime is taken when the first statement starts so the
                                    // summary can show the start time.
                                    if (printed == 0)
                                        ctime = GlobalData.GlobalVariables.CurrentDate;

                                    res = 1;
                                    printed++;
                                    // Stores the row's patient and billing IDs in form fields
                                    // before querying; BillingID also feeds the blank-report
                                    // fallback below.
                                    PatientId = dgvDisplayPrint.Rows[i].Cells["RecordId"].Value.ToString();
                                    BillingID = dgvDisplayPrint.Rows[i].Cells["BillingId"].Value.ToString();
                                    DtReport = objAccRec.ChargeAccReport(dgvDisplayPrint.Rows[i].Cells["BillingId"].Value.ToString(), "0", Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));

                                    if (DtReport.Rows.Count == 0)
                                    {
                                        DtReport = objAccRec.ChargeAccReportBlank(BillingID, Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                                    }
                                    
                                    if (Type != "PrintPreview")
                                    {
                                        if (IsExportInPDF == true)
                                        {
                                            // The per-row label also names the patient from the
                                            // grid's "Patient Name" column.
                                            lbl___Printing.Text = "Export Stmnt  [ " + printed.ToString() + "  of  " + printing.ToString() + " ]" + "\r\nPatient : " + dgvDisplayPrint.Rows[i].Cells["Patient Name"].Value.ToString();
                                        }
                                        else
                                        {
                                            if (this.Flag == "Print")
                                                lbl___Printing.Text = "Printing Stmnt  [ " + printed.ToString() + "  of  " + printing.ToString() + " ]" + "\r\nPatient : " + dgvDisplayPrint.Rows[i].Cells["Patient Name"].Value.ToString();
                                            else
                                                lbl___Printing.Text = "Email & Print Stmnt  [ " + printed.ToString() + "  of  " + printing.ToString() + " ]" + "\r\nPatient : " + dgvDisplayPrint.Rows[i].Cells["Patient Name"].Value.ToString();
                                        }
                                    }


                                    if (GetReportData(PhAddressID, BillingID, PatientId, Type, DtReport, BillingType, IsExportInPDF))
                                        continue;
                                }
                            }
                            catch { }
                        }  //end for
                    }
                }

                // res is still 0 only if no ticked row was reached in the merge or per-row paths.
                if (res == 0 )
                {
                    Validation.v.MsgBox("No Record Selected");
                    return false;
                }
                unselectall();
                // After a non-preview run with at least one statement, the label shows start time,
                // end time and how many statements went out.
                if (Type != "PrintPreview")
                {
                    if (printed > 0)
                    {
                        if (IsExportInPDF == true)
                        {
                            lbl___Printing.Text = "Export Statement Started on : " + ctime.ToString("hh:mm:ss tt") + "\r\nExport Statement Ended on   : " + GlobalData.GlobalVariables.CurrentDate.ToString("hh:mm:ss tt") + "    Total Stmnt Export : " + printed;
                        }
                        else
                        {
                            if (this.Flag == "Print")
                                lbl___Printing.Text = "Printing Started on : " + ctime.ToString("hh:mm:ss tt") + "\r\nPrinting Ended on   : " + GlobalData.GlobalVariables.CurrentDate.ToString("hh:mm:ss tt") + "    Total Stmnt Print : " + printed;
                            else
                                lbl___Printing.Text = "Email & Print Started on : " + ctime.ToString("hh:mm:ss tt") + "\r\nEmail & Print Ended on   : " + GlobalData.GlobalVariables.CurrentDate.ToString("hh:mm:ss tt") + "    Total Stmnt Email & Print : " + printed;

                        }
                    }
                }

                // Msg is not assigned in this method, so the result depends on its value from
                // elsewhere on the form.
                if (Msg == "")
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
                // Any uncaught exception is shown to the user, logged with application and machine
                // details, and turns into a false result.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccountStatement", "PrintAccReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
            finally
            {
                // Runs on every exit, including the early returns above.
                obj.Refresh();
            }
        }

        /// <summary>
        /// Resolves which active billing address to use for a patient, builds the address and phone
        /// text, binds DtReport to the obj report and passes everything to SetParameter1. Returns
        /// false when no address is chosen, when the bill date check fails or when any exception
        /// occurs.
        /// </summary>
        private bool GetReportData(string PhAddressID, string BillingID, string PatientId, string Type, DataTable DtReport, string BillingType, Boolean IsExportInPDF)
        {
            try
            {
                {
                    string phone = "";
                    string strRecordid = BillingID;
                    // DateCalculate receives the incoming billing ID or IDs, before BillingID may
                    // be replaced by the resolved address record below.
                    DateCalculate(BillingID);
                    String Filter = "";
                    // BillingType picks a filter for the primary address of one billing mode; any
                    // other value leaves Filter empty, and an empty RowFilter keeps every row.
                    if (BillingType.ToLower().Trim() == "paper")
                    {
                        Filter = " IsPrimary = 1 and billingmode= 884 ";
                    }
                    else if (BillingType.ToLower().Trim() == "email")
                    {
                        Filter = " IsPrimary = 1 and billingmode= 885 ";
                    }
                    else if (BillingType.ToLower().Trim() == "vfi")
                    {
                        Filter = " IsPrimary = 1 and billingmode= 1397 ";
                    }
                    // Loads the patient's active billing addresses with state description, patient
                    // name and nursing home name; the patient ID goes through SqlId so only a
                    // whole number reaches the query text.
                    DataTable dtBilling = GARLADOR.BLL.DB.GetData("select Row_Number() Over(order by p.PName) as SNo,b.RecordID,isnull(b.IsPrimary,0) IsPrimary," +
                        " isnull(b.billingmode,0) billingmode, p.Pname as 'PatientName', b.pname as 'ContactName', b.Address "+
                        " ,b.City,isnull(upper(isnull(m.[description],'')),'') AS 'State',b.Phone, b.Zip,isnull(nh.Nursing_HomeName,'') as 'LTC',b.EmailID" +
                        " from RX_Billing b "+
                        " left join rx_master m on m.recordid=isnull(b.state,0)"+
                        " left join rx_patient p on p.recordid=b.Patientid"+
                        " left join rx_nursinghome nh on nh.recordid=p.nursingid"+
                        " where   b.Patientid=" + SqlId(PatientId) + " and b.status=1");

                    DataTable dtRowFilter = null;

                    // With several addresses, the filter must leave exactly one. Otherwise the
                    // BillingAddress popup lets the user pick one.
                    if (dtBilling.Rows.Count > 1)
                    {
                        dtBilling.DefaultView.RowFilter = Filter;
                        dtRowFilter = dtBilling.DefaultView.ToTable();
                        if (dtRowFilter.Rows.Count != 1)
                        {
                            GARLADOR.BillingAddress b = new GARLADOR.BillingAddress();
                            b.PatientID = PatientId.ToString();
                            ClsGeneral.BackGroundPopup(b);
                            // On "Ok" the chosen address is loaded. It is made the only primary
                            // address for its billing mode for this patient, so later runs with
                            // the same filter find a single match.
                            if (b.Remarks == "Ok")
                            {
                                dtRowFilter = GARLADOR.BLL.DB.GetData("select Row_Number() Over(order by p.PName) as SNo,b.RecordID,isnull(b.IsPrimary,0) IsPrimary," +
                                                     " isnull(b.billingmode,0) billingmode, p.Pname as 'PatientName', b.pname as 'ContactName', b.Address " +
                                                     " ,b.City,isnull(upper(isnull(m.[description],'')),'') AS 'State',b.Phone, b.Zip,isnull(nh.Nursing_HomeName,'') as 'LTC',b.EmailID" +
                                                     " from RX_Billing b " +
                                                     " left join rx_master m on m.recordid=isnull(b.state,0)" +
                                                     " left join rx_patient p on p.recordid=b.Patientid" +
                                                     " left join rx_nursinghome nh on nh.recordid=p.nursingid" +
                                                     " where b.recordid =  " + SqlId(b.BillingID));

                                string value = ClsGeneral.GetDataField(dtRowFilter, "billingmode", 0);
                                //Update other billing id in same bill mode to primary=0
                                GARLADOR.BLL.DB.GetData("update rx_billing set isprimary=0 where isnull(billingmode,0) = '" + SqlId(value) + "' and patientid = '" + SqlId(PatientId) + "';" +
                                    "update rx_billing set isprimary=1 where recordid=" + SqlId(b.BillingID));
                                BillingID = b.BillingID;
                                Patientname = b.Address;
                            }
                            else
                            {
                                // A cancelled choice blanks BillingID, which ends the method with
                                // false when the filter left no rows.
                                BillingID = "";
                            }
                        }
                    }
                    else if (dtBilling.Rows.Count == 1)
                    {
                        dtRowFilter = dtBilling.Copy();
                    }

                    string strAdd1 = "";
                    if (dtRowFilter.Rows.Count > 0)
                    {
                        strAdd1 = dtRowFilter.Rows[0]["PatientName"].ToString();
                        Patientname = dtRowFilter.Rows[0]["PatientName"].ToString();


                        string ContactName = dtRowFilter.Rows[0]["ContactName"].ToString().Trim();
                        // The name comparison ignores case and surrounding spaces; a different
                        // contact adds a "C/O" line under the patient name.
                        if (ContactName.Trim() != "" && Patientname.ToString().Trim().ToLower() != ContactName.Trim().ToLower())
                        {
                            Patientname = Patientname.ToString() + Environment.NewLine + "C/O " + ContactName.ToString() + (ContactName.ToString() == "" ? "" : Environment.NewLine);
                        }
                        else
                        {
                            Patientname = Patientname + Environment.NewLine;
                        }

                        // Runs of two to five line breaks collapse to one and double spaces to
                        // single before the city line is appended. "12 Main\r\n\r\n\r\nApt 4"
                        // becomes "12 Main\r\nApt 4".
                        Patientname = Patientname + dtRowFilter.Rows[0]["Address"].ToString().Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n", "\r\n").Replace("  ", " ").Trim() + Environment.NewLine + formatCity(dtRowFilter.Rows[0]["City"].ToString(), dtRowFilter.Rows[0]["State"].ToString(), dtRowFilter.Rows[0]["Zip"].ToString());
                        // Phone and nursing home lines are left out for one specific PharmacyNCPDP
                        // value; for every other value both are added.
                        if (GlobalData.GlobalVariables.PharmacyNCPDP.Trim() != "1163637")
                        {
                            phone = "Phone : " + dtRowFilter.Rows[0]["Phone"].ToString();

                            if (dtRowFilter.Rows[0]["LTC"].ToString().Trim() != "")
                            {
                                phone = phone + Environment.NewLine + "LTC : " + dtRowFilter.Rows[0]["LTC"].ToString().ToUpper().Trim();
                            }
                        }
                        
                        // From here BillingID is the resolved address record, while strRecordid
                        // still holds the ID or IDs the statement covers.
                        BillingID = dtRowFilter.Rows[0]["RecordID"].ToString();
                    }

                    if (BillingID == "")
                        return false;

                    
                    // Asterisks are stripped from the whole address block.
                    Patientname = Patientname.Replace("*", "");

                    // Same table layout as the group statement, but bound to the obj report
                    // through the ds set.
                    DataTable dt = DtReport.Copy();
                    ds.Tables.Clear();
                    ds.Tables.Add(dt);

                    ds.Tables[0].TableName = "rptV_ChargeAccStatement";
                    ds.Tables.Add(new DataTable());
                    ds.Tables[1].TableName = "RX_Pharmacy";

                    obj.SetDataSource(ds);

                    // The bill date check runs after the data is bound, so a failure leaves obj
                    // bound but nothing output.
                    if (dtpTo.Value.Date > dtpBillDate.Value.Date)
                    {
                        Validation.v.MsgBox("Bill Date Should Be Greater OR Equal to Statement Date Range");
                        dtpBillDate.Focus();
                        dtpBillDate.Select();
                        return false;
                    }

                    // strAdd1 passes the plain patient name apart from the formatted address
                    // block.
                    SetParameter1(PhAddressID, Patientname, phone, ds, Type, BillingID, PatientId, "0", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), strAdd1, dtpBillDate.Value, strRecordid,IsExportInPDF);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the text as a canonical whole number or "0" when it does not parse as a long. "
        /// 0042 " gives "42", "-7" gives "-7", and "12,40" gives "0".
        /// </summary>
        private static string SqlId(string value)
        {
            long id;
            return long.TryParse(Convert.ToString(value).Trim(), out id) ? id.ToString() : "0";
        }

        /// <summary>
        /// Formats an amount with two decimals through a double; 12.5 gives "12.50" and -3 gives
        /// "-3.00". On an exception it shows and logs the error and returns null.
        /// </summary>
        private string BalanceAmt(Decimal Amt)
        {
            try
            {
                string tempprice = "";
                if (Amt < 0)
                {
                    tempprice = Amt.ToString();
                }
                else
                {
                    tempprice = Amt.ToString();
                }
                return String.Format("{0:0.00}", Convert.ToDouble(tempprice));
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "BalanceAmt", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return null;
            }
        }

        /// <summary>
        /// Joins city, state and zip as "Dayton ,OH - 45402". With no city or state the result
        /// starts with " - " followed by the zip, and with all three empty it is "".
        /// </summary>
        private string formatCity(string city, string state, string zip)
        {
            string result = "";

            if (!string.IsNullOrEmpty(city))
            {
                result = city;
            }
            if (!string.IsNullOrEmpty(state))
            {
                // A city of only spaces counts as empty here, so the state then replaces it
                // instead of being appended.
                result = result.Trim() == "" ? state : result + " ," + state;
            }
            if (!string.IsNullOrEmpty(zip))
            {
                result = result.Trim() == "" ? " - " + zip : result + " - " + zip;
            }
            return result;
        }
    }

}
