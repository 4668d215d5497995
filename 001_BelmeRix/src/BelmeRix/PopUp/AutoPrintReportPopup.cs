/*
 * Lists the auto-print report schedules that are due today and, when Print is pressed, builds each
 * due report for this machine and prints, emails or exports it. On load, the grid is filled from
 * active rx_AutoReportPrintSettings rows whose PrintDate is empty or on or before today.
 * btnPrint_Click runs PrintAutoReport, which reads the due settings again, keeps rows whose
 * ComputerID matches this machine, hands each one to AutoPrintMode and then moves its PrintDate
 * forward by the row's Frequency. AutoPrintMode picks one report builder by ReportID. Each builder
 * queries data, binds a ReportDocument with pharmacy header parameters, and routes on PrintMode
 * either to the default printer or to SaveDatasetToExcel, which writes a PDF, may open it and may
 * pass it to SendMail. Failures in the print path are mostly written to the user activity log
 * instead of being shown, so one failing report does not stop the others.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using BelmeRix.RxProcess;
using CrystalDecisions.CrystalReports.Engine;
using BelmeRix.Reports;
using BelmeRix.NursingHome;
using static GARLADOR.Validation;
using GARLADOR.BLL;

namespace BelmeRix.PopUp
{
    public partial class AutoPrintReportPopup : Form
    {
        /// <summary>
        /// Shared viewer whose ReportSource is set by the daily log, LTC cash, due-to-refill and
        /// high-copay builders. The verbal Rx and return-to-stock builders declare a local
        /// Reportview with the same name that hides this field, and the listing, drug tracking and
        /// loss-making builders use a local Rptview.
        /// </summary>
        Reportview objReportview = new Reportview();

        /// <summary>
        /// Scratch array reused by both focus handlers. It holds only the result of the most recent
        /// Controls.Find call.
        /// </summary>
        Control[] Allctrls;
        public bool mdi = false;
        /// <summary>
        /// Designer container that Dispose releases, but only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public AutoPrintReportPopup()
        {
            // Marks the form with a boxed true in Tag before the designer builds the controls.
            this.Tag = (object)true;
            InitializeComponent();
        }

        /// <summary>
        /// Highlights the control that gained focus. It looks the control up again by its Name
        /// across the whole control tree, so if two controls share a name, the first match gets the
        /// highlight rather than necessarily the sender.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Passing true searches nested containers too. An empty result means no control has
            // that name, and the highlight is then skipped.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Counterpart of the Enter handler: it restores the normal back color on the first control
        /// whose Name matches the sender's.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus reuses the hover styling, so a button looks the same whether it is
        /// reached by Tab or by the mouse.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        /// <summary>
        /// Losing keyboard focus reuses the mouse-leave styling, which restores the button's look
        /// for its current Enabled state.
        /// </summary>
        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        /// <summary>
        /// The sender is cast to Button, so this handler only fits Button events. Here it is wired
        /// to btnPrint and btnExit.
        /// </summary>
        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Passes the button's current Enabled value, so a disabled button keeps its disabled look
        /// after the pointer leaves instead of being reset to enabled.
        /// </summary>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #region Auto Print Code

        /// <summary>
        /// Fills the grid with the schedules that are due. When none are due, it stamps yesterday's
        /// date on rows that have no PrintDate. Any error is shown and logged, and the cursor and
        /// focus are reset in every case.
        /// </summary>
        private void AutoPrintReportPopup_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is set before the query and restored in the finally block, so it
                // comes back even when the query throws.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // ROW_NUMBER ordered by report name supplies SNo. PrintDate is returned as text in
                // style 101 (mm/dd/yyyy). The due test turns both PrintDate and getdate() into
                // style-101 text and back into datetime, which drops the time of day, so whole
                // days are compared. For example, a PrintDate of today at 14:00 compares as today
                // at midnight and is due. A null or empty PrintDate is also due.
                DataTable dt = DB.GetData("select ROW_NUMBER() over(order by reportname) SNo,ReportID,ReportName,DateRange,Frequency,PrintMode,convert(varchar(20),PrintDate,101) PrintDate from rx_AutoReportPrintSettings where isnull(status,0)=1 and (isnull(PrintDate,'')='' or convert(datetime,convert(varchar(20),isnull(PrintDate,getdate()),101))<=convert(datetime,convert(varchar(20),getdate(),101)))");
                // The grid is bound and styled only when at least one schedule is due; otherwise
                // it stays empty and the backfill update runs instead.
                if (dt.Rows.Count > 0)
                {
                    dgvData.DataSource = dt;
                    ClsGeneral.DgvSetting(dgvData, false, "", "Select,SNo,PrintMode");
                    // Keeps the grid's current font family but forces 8-point regular text.
                    dgvData.DefaultCellStyle.Font = new Font(dgvData.DefaultCellStyle.Font.FontFamily, 8F, FontStyle.Regular);

                    // ReportID, DateRange, Frequency and PrintMode are hidden, so the visible grid
                    // shows SNo, ReportName and PrintDate. Print does not read the grid;
                    // PrintAutoReport queries the table again.
                    dgvData.Columns["ReportID"].Visible = false;
                    dgvData.Columns["DateRange"].Visible = false;
                    dgvData.Columns["Frequency"].Visible = false;
                    dgvData.Columns["PrintMode"].Visible = false;
                    // SNo is shown as a narrow column with a blank header.
                    dgvData.Columns["SNo"].Width = 20;
                    dgvData.Columns["SNo"].HeaderText = "";
                    dgvData.Columns["PrintDate"].Width = 80;
                }
                else
                {
                    // Runs only when no active schedule is due. It stamps yesterday on every row
                    // whose PrintDate is null or empty, whatever its status, so such a row is
                    // treated as due as soon as it becomes active. DB.GetData is used here only to
                    // run the update, and its result is discarded.
                    DB.GetData("update Rx_AutoReportPrintSettings set PrintDate=DATEADD(dd,-1,getdate()) where isnull(PrintDate,'')=''");
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and also written to the error log together with
                // the pharmacy name, application folder, version and computer name.
                v.MsgBox(ex.Message);
                Errorlog.WriteError("AutoPrintReportPopup", "AutoPrintReportPopup_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                // Focus ends on Cancel after loading, whether the load succeeded or failed.
                btnExit.Focus(); btnExit.Select();
            }
        }

        /// <summary>
        /// Closes the popup. btnExit is also the form's CancelButton with DialogResult Cancel, so
        /// Escape has the same effect.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs every due report for this machine. btnPrint has DialogResult OK, so when the form
        /// is shown modally it closes after this handler returns.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // PrintAutoReport wraps its work in its own try and catch, so errors from
                // individual reports are logged there rather than reaching the message box here.
                PrintAutoReport();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("AutoPrintReportPopup", "btnPrint_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                btnExit.Focus(); btnExit.Select();
            }
        }

        /// <summary>
        /// Goes through the due schedules and, for each row that belongs to this machine, builds
        /// the report and then sets the next PrintDate. Rows belonging to other machines keep their
        /// PrintDate, so they stay due for those machines.
        /// </summary>
        private void PrintAutoReport()
        {
            try
            {
                //select autoreport
                DB.GetData("update rx_AutoReportPrintSettings set PrintDate=dateadd(dd,-1,getdate()) where printdate is null");
                // Select * is needed because ComputerID, EmailID, Frequency, PrintMode, DateRange
                // and ReportName are all read below. Unlike the load query, there is no isnull on
                // PrintDate here; rows whose PrintDate was null were just stamped with yesterday
                // by the update above, so they pass this date test.
                DataTable dtReportPrintInfo = DB.GetData("select * from rx_AutoReportPrintSettings where isnull(status,0)=1 and convert(datetime,convert(varchar(20),PrintDate,101))<=convert(datetime,convert(varchar(20),getdate(),101))");
                if (dtReportPrintInfo.Rows.Count > 0)
                {
                    // The wait cursor is set again before the loop because the builders change the
                    // cursor themselves.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    foreach (DataRow dr in dtReportPrintInfo.Rows)
                    {
                        // Each row has its own try block, so a failure while building or
                        // rescheduling one report is logged and the loop moves on to the next row.
                        try
                        {
                            // The comparison trims both values and ignores case. A row whose
                            // ComputerID is empty or belongs to another machine is skipped
                            // completely, with no report and no reschedule.
                            if (GlobalData.GlobalVariables.harddiskid.ToUpper().Trim() == dr["ComputerID"].ToString().ToUpper().Trim())
                            {
                                // ReportName is upper-cased before it is passed on. AutoPrintMode
                                // catches its own exceptions, so the reschedule below still runs
                                // even when the report fails.
                                AutoPrintMode(dr["PrintMode"].ToString().Trim(), dr["ReportID"].ToString().Trim(), dr["DateRange"].ToString().Trim(), dr["ReportName"].ToString().ToUpper().Trim(), dr["EmailID"].ToString().Trim());
                                // Frequency "1" sets the next date 7 days ahead, "2" sets it 15
                                // days ahead and "3" sets it 30 days ahead; any other value,
                                // including empty, sets it 1 day ahead. The new date counts from
                                // the moment of running, not from the old PrintDate. For example,
                                // a weekly report that runs three days late is next due 7 days
                                // after this run, not 4.
                                if (dr["Frequency"].ToString().Trim() == "1")
                                {
                                    // Apostrophes in ReportID are doubled before the value is
                                    // placed inside the quoted SQL literal, so a ReportID
                                    // containing a quote does not end the string early.
                                    DB.GetData("update rx_AutoReportPrintSettings set PrintDate=DATEADD(day,7,getdate()) where ReportID='" + dr["ReportID"].ToString().Trim().Replace("'", "''") + "'");
                                }
                                else if (dr["Frequency"].ToString().Trim() == "2")
                                {
                                    DB.GetData("update rx_AutoReportPrintSettings set PrintDate=DATEADD(day,15,getdate()) where ReportID='" + dr["ReportID"].ToString().Trim().Replace("'", "''") + "'");
                                }
                                else if (dr["Frequency"].ToString().Trim() == "3")
                                {
                                    DB.GetData("update rx_AutoReportPrintSettings set PrintDate=DATEADD(day,30,getdate()) where ReportID='" + dr["ReportID"].ToString().Trim().Replace("'", "''") + "'");
                                }
                                else
                                {
                                    // This is the fallback for every Frequency value other than 1,
                                    // 2 and 3, so the report comes due again the next day.
                                    DB.GetData("update rx_AutoReportPrintSettings set PrintDate=DATEADD(day,1,getdate()) where ReportID='" + dr["ReportID"].ToString().Trim().Replace("'", "''") + "'");
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Apostrophes are removed from the exception message before it is
                            // written to the activity log.
                            ClsGeneral.UserActivityLog("Auto Print", ex.Message.Replace("'", "").Trim());
                        }
                    }
                }
            }
            catch (Exception)
            { }
            finally
            {
                // Restores the arrow cursor even when the outer query or the loop throws.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Works out the reporting window and calls the builder that matches the report ID. By
        /// default dtTo is the current date and dtFrom is that date minus DateRange days; for
        /// example, DateRange "7" gives a window from seven days ago to today. Several builders
        /// replace this window with their own.
        /// </summary>
        private void AutoPrintMode(string PrintMode, string PrintReportID, string DateRange, string ReportName, string EmailID)
        {
            try
            {
                DateTime dtTo = GlobalData.GlobalVariables.CurrentDate;
                // DateRange must parse as an integer. An empty or non-numeric value makes
                // Convert.ToInt32 throw, the catch below logs it, and no report is built for that
                // row.
                DateTime dtFrom = GlobalData.GlobalVariables.CurrentDate.AddDays(-Convert.ToInt32(DateRange.Trim()));
                // IDs are compared as strings. An ID outside "1" to "14" matches no branch, so
                // nothing is built, although the caller still reschedules the row.
                if (PrintReportID == "1")
                {
                    //HIGHCOPAY TRACK REPORT
                    GetLTCHighCopayReport(dtFrom, dtTo, PrintMode, ReportName, EmailID);
                }
                else if (PrintReportID == "2")
                {
                    //DRUG TRACKING REPORT
                    GetDrugTrackingReport(dtFrom, dtTo, PrintMode, ReportName, EmailID);
                }
                else if (PrintReportID == "3")
                {
                    //LOSSMAKING RXS
                    GetLossMakingRxSReport(dtFrom, dtTo, PrintMode, ReportName, EmailID);
                }
                else if (PrintReportID == "4")
                {
                    //DUE TO REFILL AND HAS NO REFILLS REPORT
                    GetDueToRefillAndHasNoRefillsReport(GlobalData.GlobalVariables.CurrentDate, GlobalData.GlobalVariables.CurrentDate.AddDays(Convert.ToInt32(DateRange.Trim())), PrintMode, ReportName, EmailID, Convert.ToInt32(DateRange.Trim()), true);
                    // ID 4 runs the due-to-refill builder twice with the same forward-looking
                    // window, from today to today plus DateRange days: first for LTC patients
                    // (IsLTC true), then for retail patients (false). Each run produces its own
                    // file and print job.
                    GetDueToRefillAndHasNoRefillsReport(GlobalData.GlobalVariables.CurrentDate, GlobalData.GlobalVariables.CurrentDate.AddDays(Convert.ToInt32(DateRange.Trim())), PrintMode, ReportName, EmailID, Convert.ToInt32(DateRange.Trim()), false);
                }
                else if (PrintReportID == "5")
                {
                    //LOSSMAKING ITEMS
                    GetLossMakingRxSReport(dtFrom, dtTo, PrintMode, ReportName, EmailID);
                }
                else if (PrintReportID == "6")
                {
                    // ID 6 goes to the same loss-making builder, with the same arguments, as IDs 3
                    // and 5.
                    GetLossMakingRxSReport(dtFrom, dtTo, PrintMode, ReportName, EmailID);
                }
                else if (PrintReportID == "7")
                {
                    // ID 7 also goes to the loss-making builder with the same arguments.
                    GetLossMakingRxSReport(dtFrom, dtTo, PrintMode, ReportName, EmailID);
                }
                else if (PrintReportID == "8")
                {
                    //LTC CASH NARCOTIC RX REPORT
                    GetLTCCashRxForControlledReport(dtFrom, dtTo, PrintMode, ReportName, EmailID, Convert.ToInt32(DateRange.Trim()), false);
                }
                else if (PrintReportID == "9")
                {
                    //REGULAR RX RPH LOG REPORT
                    DailyLogReportPrintAuto(dtFrom, dtTo, PrintMode, ReportName, EmailID, Convert.ToInt32(DateRange.Trim()), "regular");
                }
                else if (PrintReportID == "10")
                {
                    //NARCOTIC RX RPH LOG REPORT
                    DailyLogReportPrintAuto(dtFrom, dtTo, PrintMode, ReportName, EmailID, Convert.ToInt32(DateRange.Trim()), "narcotic");
                }
                else if (PrintReportID == "11")
                {
                    //CONTROLLED RX RPH LOG REPORT
                    DailyLogReportPrintAuto(dtFrom, dtTo, PrintMode, ReportName, EmailID, Convert.ToInt32(DateRange.Trim()), "controlled");
                }
                else if (PrintReportID == "12")
                {
                    //PATIENT LISTING REPORT
                    PrintListingReportLTCWise(dtFrom, dtTo, PrintMode, ReportName, EmailID, Convert.ToInt32(DateRange.Trim()));
                }
                else if (PrintReportID == "13")
                {
                    //RETURN TO STOCK REPORT
                    PrintReturnToStockReport(dtFrom, dtTo, PrintMode, ReportName, EmailID, Convert.ToInt32(DateRange.Trim()));
                }
                else if (PrintReportID == "14")
                {
                    //PRINT VERBAL RX REPORT LTC WISE
                    PrintVerbalRxReportLTCWise(dtFrom, dtTo, PrintMode, ReportName, EmailID, Convert.ToInt32(DateRange.Trim()));
                }
            }
            catch (Exception ex)
            {
                // Catches failures in parsing DateRange or in any builder that escape the
                // builder's own handling, and logs them without apostrophes.
                ClsGeneral.UserActivityLog("Auto Print", ex.Message.Replace("'", "").Trim());
            }
        }

        /// <summary>
        /// Builds one verbal Rx report per nursing home that has active patients. Each home gets
        /// its own query, report, file name and print or mail action, and homes with no matching
        /// prescriptions produce nothing.
        /// </summary>
        private void PrintVerbalRxReportLTCWise(DateTime dtFrom, DateTime dtTo, string PrintMode, string ReportName, string EmailID, int DateRange)
        {
            try
            {
                // Distinct nursing home IDs taken from active patients; patients with a null or
                // zero nursingid are excluded.
                DataTable dtIP = DB.GetData("select distinct nursingid from rx_patient where isnull(Status,0)=1 and isnull(nursingid,0)!=0 ");
                foreach (DataRow drIP in dtIP.Rows)
                {
                    // Each home has its own try block with an empty catch, so a failure for one
                    // home is skipped silently and the next home is still processed.
                    try
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        ReportDocument cryRpt = new ReportDocument();
                        Reportview objReportview = new Reportview();
                        NH_RxLogReport RxLogReport = new NH_RxLogReport();
                        string strFilter = "";
                        // The due_date window is turned into midnight dates on both sides and is
                        // inclusive at both ends. dtFrom and dtTo are written as MM/dd/yyyy text
                        // inside the SQL for CONVERT to parse.
                        strFilter = strFilter + " and CONVERT(datetime,convert(varchar(20),PR.due_date,101))>=CONVERT(datetime,'" + dtFrom.ToString("MM/dd/yyyy") + "') and CONVERT(datetime,convert(varchar(20),PR.due_date,101))<=CONVERT(datetime,'" + dtTo.ToString("MM/dd/yyyy") + "')";
                        // A prescription qualifies when all of these hold: it is flagged as
                        // treatment, it is set to auto refill, its nursing home has
                        // AutoGenerateVerbalRx set, its remaining quantity is zero or less or
                        // below the quantity filled, and its drug control class is not 2, 3, 4, 5
                        // or 6.
                        strFilter = strFilter + " and isnull(PR.IsTreatment,0)=1 and isnull(PR.AutoRefill,0)=1  and isnull(nh.AutoGenerateVerbalRx,0)=1 and  (convert(money,PR.QtyRem)<=0 or convert(money,PR.QtyRem)<convert(money,PR.QtyFilled)) and isnull(D.Control_Class,0) not in (2,3,4,5,6) ";
                        // Starts from rx_patientProfile and joins process, patient, drug, nursing
                        // home, status and eMAR rows, limited to active patients of the current
                        // home (whose ID is quote-escaped) plus the filter above. ProcessDate
                        // comes from the first active Rx_OnceAutoRefill row for the prescription.
                        // SNo numbers the rows by fill date, newest first.
                        DataTable dtProcRx = DB.GetData("select Row_Number() Over(order by PR.Fill_Date desc) as 'SNo',PR.RecordID,PR.PatientID,PR.RxPrintID AS 'Rx #', convert(varchar(20), PR.Fill_Date, 101) AS 'Fill Date', PA.PName AS 'Patient Name', D.Drug_Name AS 'Drug Name', case IsNull(D.drug_type, '0') when '1' then 'Rx' when '2' then 'OTC' else 'Rx' end AS 'DrugType', isnull(nh.Nursing_HomeName, '') as 'LTC', case isnull(PR.ParataPassware, 0) when 1 then 'Y' else 'N' end as PP, case convert(int, isnull(IsTreatment, '0')) when 1 then 'Y' else 'N' end MaintMAR, case convert(bit, isnull(isprn, '0')) when 1 then 'Y' else 'N' end PRN, ms.ShortDesc as 'RxS', PR.QtyFilled AS 'Qty', replace(PR.Refills_Display, '.00', '') as 'Refills', (select top 1 case processDate when null then '' else   'To Be Processed On - ' + convert(varchar(20), processDate, 101) end as 'ProcessDate' from Rx_OnceAutoRefill where rxid = X.rxid and status = 1) as 'ProcessDate',  isnull(em.Name, '') as 'eMarType' ,isnull(nh.emarid, 0) as 'emarid' from rx_patientProfile X LEFT JOIN rx_process PR ON PR.recordid = X.rxid LEFT JOIN rx_patient PA ON PR.PatientID = PA.RecordID LEFT JOIN RX_Drug D ON PR.DrugID = D.RecordID LEFT JOIN RX_nursinghome nh ON NursingID = nh.RecordID left join mrxstatus ms on pr.rxstatus = ms.id left outer join rx_emar em on isnull(em.recordid, 0) = isnull(nh.emarid, 0) WHERE isnull(PA.Status,'0')= '1' and PA.Nursingid='" + drIP["nursingid"].ToString().Trim().Replace("'", "''") + "' " + strFilter);
                        // Only a home with at least one row gets a report; a home with none is
                        // skipped without any log entry.
                        if (dtProcRx.Rows.Count > 0)
                        {
                            // The layout is loaded by file name into a plain ReportDocument so
                            // that its data source and parameters can be set directly.
                            cryRpt.Load("NH_RxLogReport.rpt");
                            cryRpt.SetDataSource(dtProcRx);
                            // Every row belongs to the same home, so the LTC name from the first
                            // row labels the whole report.
                            cryRpt.SetParameterValue("header", "Verbal Rx Report :- " + dtProcRx.Rows[0]["LTC"].ToString().Trim());
                            cryRpt.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName.Trim());
                            // Flattens the pharmacy address to one line: line breaks become spaces
                            // and runs of spaces are squeezed by successive replaces. For example,
                            // "12 Main\r\nTown" becomes "12 Main Town".
                            cryRpt.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Trim().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                            cryRpt.SetParameterValue("PhPhone", GlobalData.GlobalVariables.PharmacyPhone.Trim());
                            objReportview.Rpt.ReportSource = cryRpt;

                            // Output goes under a PDF folder in the process's current working
                            // directory.
                            string path = System.IO.Directory.GetCurrentDirectory() + "\\PDF";
                            // The file name is the cleaned ReportName, an underscore, the current
                            // date as MM-dd-yyyy, an underscore, the first five characters of a
                            // generated unique id, and ".pdf". The unique id must be at least five
                            // characters long, or Substring throws.
                            string FileName = ClsGeneral.RemoveSpecialCharac(ReportName) + "_" + GlobalData.GlobalVariables.CurrentDate.Date.ToString("MM-dd-yyyy") + "_" + ClsGeneral.GenerateUniqueStringId().Substring(0, 5) + ".pdf";
                            // Fullpath is what gets passed to SaveDatasetToExcel as its Path
                            // argument. That method treats the value as a directory, creates it,
                            // and exports a second, cleaned file name inside it.
                            string Fullpath = path + "\\" + FileName;
                            string msg = "";
                            // PrintMode "0" prints to the default printer, then exports, opens and
                            // emails the PDF, with each step in its own try so a printer failure
                            // does not block the mail. "1" emails without opening. "3" exports and
                            // opens without emailing. Any other value only prints.
                            if (PrintMode == "0")
                            {
                                try
                                {
                                    cryRpt.PrintOptions.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                                    // Arguments are one copy, not collated, pages 1 to 100, so
                                    // pages past 100 are not printed.
                                    cryRpt.PrintToPrinter(1, false, 1, 100);
                                }
                                catch { }

                                try
                                {
                                    SaveDatasetToExcel(cryRpt, Fullpath, FileName, ReportName, true, true, EmailID, ref msg);
                                }
                                catch { }
                            }
                            else if (PrintMode == "1")
                            {
                                // Email-only mode: IsEmail is true and IsExport is false, so the
                                // PDF is written and mailed but not opened.
                                SaveDatasetToExcel(cryRpt, Fullpath, FileName, ReportName, true, false, EmailID, ref msg);
                            }
                            else if (PrintMode == "3")
                            {
                                try
                                {
                                    // Export-only mode: the PDF is written and opened, and no mail
                                    // is sent.
                                    SaveDatasetToExcel(cryRpt, Fullpath, FileName, ReportName, false, true, EmailID, ref msg);
                                }
                                catch { }
                            }
                            else
                            {
                                // Print-only fallback. It has no try of its own, so a printer
                                // error here falls to this home's catch.
                                cryRpt.PrintOptions.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                                cryRpt.PrintToPrinter(1, false, 1, 100);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs failures of the home lookup query under the report's name.
                ClsGeneral.UserActivityLog("Auto Print - " + ReportName, ex.Message.Replace("'", "").Trim());
            }
        }

        /// <summary>
        /// Lists prescriptions filled more than 14 days ago that have not moved on, based on the
        /// server clock. dtFrom, dtTo and DateRange do not affect the query.
        /// </summary>
        private void PrintReturnToStockReport(DateTime dtFrom, DateTime dtTo, string PrintMode, string ReportName, string EmailID, int DateRange)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                ReportDocument cryRpt = new ReportDocument();
                Reportview objReportview = new Reportview();
                NH_RxLogReport RxLogReport = new NH_RxLogReport();
                // Cash prescriptions (plan 0) qualify with RxStatus 1, 3, 5, 8, 9 or 10, and
                // insured ones with RxStatus 3, 5 or 10. Both need Dispense_Status 2, 4, 5 or 7,
                // must not be migrated, and must have today's date after fill_date plus 14 days.
                // For example, a fill 15 days ago is listed, while a fill exactly 14 days ago is
                // not. PatPaid shows Total for cash and Copay otherwise, Plan shows 'CASX' for
                // cash, and RPH shows "rph/tech" when a tech is recorded.
                DataTable dtProcRx = DB.GetData("select row_number() over(order by fill_date desc) as 'SNo',RxPrintID as 'Rx #',abc.Recordid as 'RxID',   convert(varchar(20),fill_date,101) as 'Fill Date', rs.Shortdesc as 'RxS', ds.Shortdesc as 'DisS', replace(qtyfilled, '.00', '') as 'Qty', replace(Refills_Display, '.00', '') as 'Refills', isnull(pt.Phone, '') as 'Phone', isnull(pt.Recordid, '') as 'PatientID', isnull(pt.PName, '') as 'Patient Name', upper(ltrim(rtrim(isnull(pt.Address, '') + ', ' + isnull(pt.AddressLine2, '') + ' ' + pt.City + ', ' + m1.Description + ' - ' + pt.Zip))) as 'Address', isnull(pr.PrescriberName, '') as 'Prescriber', isnull(dr.Drug_Name, '') as 'Drug Name', dbo.FormatNDC(isnull(dr.NDC_ProductID, '')) as 'NDC', case isnull(abc.InsurancePlanId, 0) when 0 then 'CASX' else isnull(pl.PlanCode, '') end as 'Plan', case abc.insuranceplanid when 0 then convert(money, isnull(Total, '0.00')) else   convert(money, isnull(Copay, '0.00')) end as 'PatPaid', case isnull(abc.tech, '0') when '0' then isnull(abc.rph, '') else isnull(abc.rph, '') + '/' + isnull(abc.tech, '') end as 'RPH' from(select * from rx_process where recordid in ( select distinct recordid from( select recordid from rx_process where isnull(ismigrated, 0) != 1 and insuranceplanid = 0 and rxstatus in (1, 3, 5, 8, 9, 10) and Dispense_Status in (2, 4, 5, 7) and convert(datetime, convert(varchar(20), getdate(), 101)) > dateadd(day, 14, fill_date) union all select recordid from rx_process where isnull(ismigrated, 0) != 1 and insuranceplanid != 0 and rxstatus in (3, 5, 10) and Dispense_Status in (2, 4, 5, 7) and convert(datetime, convert(varchar(20), getdate(), 101)) > dateadd(day, 14, fill_date) )cc ))abc left join mRxStatus rs on rs.ID = RxStatus left join mRxDeliveryStatus ds on ds.ID = Dispense_Status left join rx_patient pt on pt.RecordID = isnull(abc.PatientID, 0) left join rx_prescriber pr on pr.RecordID = isnull(abc.prescriberid, 0) left join rx_drug dr on dr.RecordID = isnull(abc.drugid, 0) left join rx_insuranceplan insp on insp.RecordID = isnull(abc.InsurancePlanId, 0) LEFT OUTER JOIN RX_Insurance pl ON pl.RecordID = insp.Plan_ID left outer join RX_Master m1 on m1.RecordID = pt.State where ISNULL(abc.status,0)= 1 order by fill_date desc ");
                // When no prescription qualifies, nothing is printed, mailed or logged.
                if (dtProcRx.Rows.Count > 0)
                {
                    // Reuses the NH_RxLogReport layout with a different header text.
                    cryRpt.Load("NH_RxLogReport.rpt");
                    cryRpt.SetDataSource(dtProcRx);
                    cryRpt.SetParameterValue("header", "Return To Stock Report :- ");
                    cryRpt.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName.Trim());
                    cryRpt.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Trim().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                    cryRpt.SetParameterValue("PhPhone", GlobalData.GlobalVariables.PharmacyPhone.Trim());
                    objReportview.Rpt.ReportSource = cryRpt;

                    string path = System.IO.Directory.GetCurrentDirectory() + "\\PDF";
                    // Built the same way as in the verbal Rx builder, so two runs on the same day
                    // differ only in the five-character unique suffix.
                    string FileName = ClsGeneral.RemoveSpecialCharac(ReportName) + "_" + GlobalData.GlobalVariables.CurrentDate.Date.ToString("MM-dd-yyyy") + "_" + ClsGeneral.GenerateUniqueStringId().Substring(0, 5) + ".pdf";
                    string Fullpath = path + "\\" + FileName;
                    string msg = "";
                    // The same PrintMode routing as the other builders: "0" prints and also mails
                    // and opens, "1" mails only, "3" exports and opens, and any other value prints
                    // only.
                    if (PrintMode == "0")
                    {
                        try
                        {
                            cryRpt.PrintOptions.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                            cryRpt.PrintToPrinter(1, false, 1, 100);
                        }
                        catch { }

                        try
                        {
                            SaveDatasetToExcel(cryRpt, Fullpath, FileName, ReportName, true, true, EmailID, ref msg);
                        }
                        catch { }
                    }
                    else if (PrintMode == "1")
                    {
                        SaveDatasetToExcel(cryRpt, Fullpath, FileName, ReportName, true, false, EmailID, ref msg);
                    }
                    else if (PrintMode == "3")
                    {
                        try
                        {
                            SaveDatasetToExcel(cryRpt, Fullpath, FileName, ReportName, false, true, EmailID, ref msg);
                        }
                        catch { }
                    }
                    else
                    {
                        cryRpt.PrintOptions.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                        cryRpt.PrintToPrinter(1, false, 1, 100);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs any failure under the report's name, with apostrophes removed from the
                // message.
                ClsGeneral.UserActivityLog("Auto Print - " + ReportName, ex.Message.Replace("'", "").Trim());
            }
        }

        /// <summary>
        /// Builds a patient listing for each nursing home that has active patients whose billing
        /// cycle falls on today's day of the month.
        /// </summary>
        private void PrintListingReportLTCWise(DateTime dtFrom, DateTime dtTo, string PrintMode, string ReportName, string EmailID, int DateRange)
        {
            try
            {
                // Removes the suffixes th, st, rd and nd from the cycle text and compares the
                // result with the day number from GETDATE(). For example, a cycle of "15th"
                // becomes "15" and matches on the 15th of any month.
                DataTable dtIP = DB.GetData("select distinct P.nursingid from rx_patient P left outer join Rx_BillingCycle bc on bc.RecordID=p.BillingCycle where ltrim(rtrim(replace(replace(replace(replace(bc.RxBillCycle,'th',''),'st',''),'rd',''),'nd','')))=''+DAY(GETDATE())+'' and isnull(p.Status,0)=1 ");
                foreach (DataRow drIP in dtIP.Rows)
                {
                    // Each home has its own try block with an empty catch, so one failing home is
                    // skipped and the loop continues.
                    try
                    {

                        dtFrom = GlobalData.GlobalVariables.CurrentDate.AddDays(-1);
                        dtTo = GlobalData.GlobalVariables.CurrentDate.AddDays(-1);

                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        // The typed report is used only for its data binding and its FileName.
                        // reportdocument1 loads the same definition from that FileName, receives
                        // the same table plus the pharmacy parameters, and then replaces the typed
                        // report as the viewer source.
                        NHPatientListingReport reportDocument = new NHPatientListingReport();
                        Reportview Rptview = new Reportview();
                        ReportDocument reportdocument1 = new ReportDocument();
                        // Lists every patient of the home, active or not; the Active column shows
                        // the status. Plan is the primary plan's code, otherwise the code of the
                        // plan stored under the literal 'Secondry Plan', otherwise 'CASH'. Rows
                        // are numbered by home name and then patient name.
                        DataTable dt = DB.GetData("select Row_Number() Over(order by N.Nursing_HomeName , P.PName) as SNo,P.RecordID,N.Nursing_HomeName as 'LTC Name', isnull(N.CycleInfo, '') CycleInfo, P.PName AS 'Patient Name', p.Phone, case isnull(p.status, '0') when 1 then 'Active' else 'InActive' end as 'Active', case isnull((select top 1 plan_id from rx_insuranceplan where rx_insuranceplan.primaryplan = 'Primary Plan' and rx_insuranceplan.patientid = P.recordid), 0) when 0 then isnull((select plancode from rx_insurance where recordid in (select top 1 plan_id from rx_insuranceplan where rx_insuranceplan.primaryplan = 'Secondry Plan' and rx_insuranceplan.patientid = P.recordid)),'CASH') else (select plancode from rx_insurance where recordid in (select top 1 plan_id from rx_insuranceplan where rx_insuranceplan.primaryplan = 'Primary Plan' and rx_insuranceplan.patientid = P.recordid)) end as [Plan], (select top 1 RxBillCycle from rx_billingCycle where RecordID = N.BillingCycle) BillingCycle, P.FloorNo AS 'Floor', P.RoomNo AS 'Room', P.BedNo AS 'Bed', p.NursingId,case isnull(N.LtcBilling, 0) when 1 then 'LTC Billing' else 'Retail Billing' end as BillingType, isnull(p.emarid, 0) as 'emarid',nc.DisplayText + ' - ' + P.NCPDP NCPDP,mp.Code ServiceType, mr.Code Residence, ml.Code LocCode,isnull(Suspended, 0) as 'Suspended', case isnull(sr.Description, '') when '' then '' else 'Suspended : ' + isnull(sr.Description, '') end as 'SuspendedReason', isnull(Pre.PrescriberName, '') AS 'Attending Physician',isnull(em.Name, '') as 'eMarType' from rx_patient P LEFT JOIN rx_nursinghome N ON P.nursingID = N.RecordID left join rx_emar em on isnull(em.recordid,0) = isnull(p.emarid, 0) left join rx_prescriber pre on isnull(p.AttendingPhysician,0)= pre.recordID left outer join Rx_SuspendPatientMaster sr on sr.RecordID = P.SuspendedReason left outer join Rx_PhNcpdp nc on nc.ncpdp = P.NCPDP left outer join rx_master mp on mp.RecordID = P.PharmacyServiceType left outer join rx_master mr on mr.RecordID = P.Residence left outer join rx_master ml on ml.RecordID = P.LocationCode where p.NursingID = '" + drIP["nursingid"].ToString().Trim().Replace("'", "''") + "'");

                        reportDocument.SetDataSource(dt);
                        Rptview.Rpt.ReportSource = reportDocument;
                        reportdocument1.Load(reportDocument.FileName);
                        reportdocument1.SetDataSource(dt);

                        reportdocument1.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName.Trim());
                        reportdocument1.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Trim().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                        reportdocument1.SetParameterValue("PhPhone", GlobalData.GlobalVariables.PharmacyPhone.Trim());

                        Rptview.Rpt.ReportSource = reportdocument1;

                        string path = System.IO.Directory.GetCurrentDirectory() + "\\PDF";
                        string FileName = ClsGeneral.RemoveSpecialCharac(ReportName) + "_" + GlobalData.GlobalVariables.CurrentDate.Date.ToString("MM-dd-yyyy") + "_" + ClsGeneral.GenerateUniqueStringId().Substring(0, 5) + ".pdf";
                        string Fullpath = path + "\\" + FileName;
                        string msg = "";
                        // Same PrintMode routing as the other builders, applied to
                        // reportdocument1.
                        if (PrintMode == "0")
                        {
                            try
                            {
                                reportdocument1.PrintOptions.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                                reportdocument1.PrintToPrinter(1, false, 1, 100);
                            }
                            catch { }

                            try
                            {
                                SaveDatasetToExcel(reportdocument1, Fullpath, FileName, ReportName, true, true, EmailID, ref msg);
                            }
                            catch { }
                        }
                        else if (PrintMode == "1")
                        {
                            SaveDatasetToExcel(reportdocument1, Fullpath, FileName, ReportName, true, false, EmailID, ref msg);
                        }
                        else if (PrintMode == "3")
                        {
                            try
                            {
                                SaveDatasetToExcel(reportdocument1, Fullpath, FileName, ReportName, false, true, EmailID, ref msg);
                            }
                            catch { }
                        }
                        else
                        {
                            reportdocument1.PrintOptions.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                            reportdocument1.PrintToPrinter(1, false, 1, 100);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs a failure of the home lookup query under the report's name.
                ClsGeneral.UserActivityLog("Auto Print - " + ReportName, ex.Message.Replace("'", "").Trim());
            }
        }

        /// <summary>
        /// Fills the report business object's filter fields and returns the DataSet from its daily
        /// log query. On an error it shows and logs the message and returns null, which the caller
        /// takes as a signal to skip the report.
        /// </summary>
        private DataSet getDailyLogData(DateTime dtFrom, DateTime dtTo, string DrugClass)
        {
            try
            {

                GARLADOR.BLL.Reports objReports = new GARLADOR.BLL.Reports();
                objReports.FromDate = dtFrom;
                objReports.ToDate = dtTo;
                // Fixed filter values for the automatic run. The empty strings leave plan, home,
                // patient, label type and LTC billing blank.
                objReports.CashRx = "0";
                objReports.ChargeAcc = "2";
                objReports.InsurancePlanID = "";
                objReports.NursingHomeID = "";
                objReports.PatientID = "";
                objReports.Selection = 0;
                objReports.LabelType = "";
                objReports.LtcBilling = "";
                // DrugClass is trimmed and compared ignoring case: "regular" maps to "0,1,7",
                // "narcotic" to "2,3" and "controlled" to "4,5,6". Any other value leaves
                // DrugClass at the object's default.
                if (DrugClass.ToLower().Trim() == "regular")
                    objReports.DrugClass = "0,1,7";
                else if (DrugClass.ToLower().Trim() == "narcotic")
                    objReports.DrugClass = "2,3";
                else if (DrugClass.ToLower().Trim() == "controlled")
                    objReports.DrugClass = "4,5,6";
                objReports.CompoundType = 0;
                return objReports.DailyLogReport();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ProcessRx", "getDailyLogData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return null;
            }
        }

        /// <summary>
        /// Builds the RPH daily log for one drug-class group and always covers only yesterday,
        /// whatever window the caller passed in.
        /// </summary>
        private void DailyLogReportPrintAuto(DateTime dtFrom, DateTime dtTo, string PrintMode, string ReportName, string EmailID, int DateRange, string DrugClass)
        {
            try
            {
                // Both ends are set to yesterday, so the header shows the same date twice.
                dtFrom = GlobalData.GlobalVariables.CurrentDate.AddDays(-1);
                dtTo = GlobalData.GlobalVariables.CurrentDate.AddDays(-1);
                DSDailyLogReport dsDailyLogRpt = new DSDailyLogReport();
                // Pharmacy name, a one-line address and a phone/fax line; Copy gives a table that
                // is not attached to any other DataSet.
                DataTable dtLif = DB.GetData("SELECT  r.Name,r.Address+', '+r.City+', '+M.Code+' - '+r.Zip as 'Address','Ph : ' + r.Phone  + ' Fax : ' + r.Fax as 'City'  FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ").Copy();

                // A null result means getDailyLogData has already reported the error, so this
                // method returns without logging anything.
                DataSet dsMain = getDailyLogData(dtFrom, dtTo, DrugClass);
                if (dsMain == null)
                    return;
                DataTable DtMain = dsMain.Tables[0];
                dsDailyLogRpt.Tables.Clear();
                // Sorting through DefaultView and then ToTable produces a new table in RPH/Tech
                // order. If the data has no "RPH/Tech" column, the sort throws and the catch below
                // logs it.
                DataView dv = DtMain.DefaultView;
                dv.Sort = "RPH/Tech ASC";
                DtMain = dv.ToTable();
                dsDailyLogRpt.Tables.Add(DtMain.Copy());
                dsDailyLogRpt.Tables[0].TableName = "rptv_DailyLog";
                dsDailyLogRpt.Tables.Add(dtLif);
                dsDailyLogRpt.Tables[1].TableName = "RX_Pharmacy";

                // An empty result is logged, but a report is still built and sent with no rows.
                if (DtMain.Rows.Count <= 0)
                {
                    ClsGeneral.UserActivityLog("Auto Print", DrugClass.ToUpper() + "Rx RPH Log Report - No Record Found For Auto Print");
                }

                ReportDocument cryRpt = new ReportDocument();
                RPHDailyLogAutoPrint rpt = new RPHDailyLogAutoPrint();

                cryRpt.Load("RPHDailyLogAutoPrint.rpt");
                cryRpt.SetDataSource(DtMain);
                // For example, "narcotic" gives a header of "NARCOTIC RX RPH LOG REPORT [
                // MM/dd/yyyy - MM/dd/yyyy ] :- " with yesterday's date on both sides, all in upper
                // case.
                cryRpt.SetParameterValue("headerText", (DrugClass.Trim() + " Rx RPH Log Report [ " + dtFrom.ToString("MM/dd/yyyy") + " - " + dtTo.ToString("MM/dd/yyyy") + " ] :- ").ToUpper());
                cryRpt.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName);
                cryRpt.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                cryRpt.SetParameterValue("PhPhone", GlobalData.GlobalVariables.PharmacyPhone.Trim());
                objReportview.Rpt.ReportSource = cryRpt;

                string path = System.IO.Directory.GetCurrentDirectory() + "\\PDF";
                string FileName = ClsGeneral.RemoveSpecialCharac(ReportName) + "_" + GlobalData.GlobalVariables.CurrentDate.Date.ToString("MM-dd-yyyy") + "_" + ClsGeneral.GenerateUniqueStringId().Substring(0, 5) + ".pdf";
                string Fullpath = path + "\\" + FileName;
                string msg = "";
                // Same PrintMode routing as the other builders.
                if (PrintMode == "0")
                {
                    try
                    {
                        cryRpt.PrintOptions.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                        cryRpt.PrintToPrinter(1, false, 1, 100);
                    }
                    catch { }

                    try
                    {
                        SaveDatasetToExcel(cryRpt, Fullpath, FileName, ReportName, true, true, EmailID, ref msg);
                    }
                    catch { }
                }
                else if (PrintMode == "1")
                {
                    SaveDatasetToExcel(cryRpt, Fullpath, FileName, ReportName, true, false, EmailID, ref msg);
                }
                else if (PrintMode == "3")
                {
                    try
                    {
                        SaveDatasetToExcel(cryRpt, Fullpath, FileName, ReportName, false, true, EmailID, ref msg);
                    }
                    catch { }
                }
                else
                {
                    cryRpt.PrintOptions.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                    cryRpt.PrintToPrinter(1, false, 1, 100);
                }
            }
            catch (Exception ex)
            {
                // Logs any failure in sorting, loading, binding or printing.
                ClsGeneral.UserActivityLog("Auto Print", ex.Message.Replace("'", "").Trim());
            }
        }

        /// <summary>
        /// Lists cash prescriptions for patients of type 234 within the window, leaving out drugs
        /// of type 2 and drugs of control class 1. The due-to-refill query labels drug type 2 as
        /// OTC and patient types other than 233 as LTC.
        /// </summary>
        private void GetLTCCashRxForControlledReport(DateTime dtFrom, DateTime dtTo, string PrintMode, string ReportName, string EmailID, int DateRange, bool IsLTC)
        {
            try
            {
                string strFilter = "";

                // Fill_Date is converted to datetime with its time of day kept and compared with
                // midnight values built from dtFrom and dtTo using BETWEEN. Rows are numbered and
                // ordered newest fill first.
                strFilter = "select Row_Number() Over(order by PR.Fill_Date desc) as 'SNo',PR.RecordID,PR.RxPrintID AS 'Rx #', convert(datetime,convert(varchar(20), PR.Fill_Date, 101)) AS 'Fill Date', PA.PName AS 'Patient Name', D.Drug_Name AS 'Drug Name', case IsNull(D.drug_type,'0') when '1' then 'Rx' when '2' then 'OTC' else 'Rx' end AS 'DrugType', isnull(nh.Nursing_HomeName,'') as 'LTC', case convert(int,isnull(IsTreatment,'0')) when 1 then 'Y' else 'N' end MaintMAR, case convert(bit,isnull(isprn,'0')) when 1 then 'Y' else 'N' end PRN, ms.ShortDesc as 'RxS',PR.QtyFilled AS 'Qty' , replace(PR.Refills_Display,'.00','') as 'Refills', (select top 1 case processDate when null then '' else  'To Be Processed On - ' + convert(varchar(20), processDate, 101) end as 'ProcessDate'  from Rx_OnceAutoRefill where rxid= X.rxid and status=1) as 'ProcessDate', isnull(em.Name,'') as 'eMarType' ,isnull(nh.emarid,0) as 'emarid'  from rx_patientProfile X LEFT JOIN rx_process PR ON PR.recordid = X.rxid LEFT JOIN rx_patient PA ON PR.PatientID = PA.RecordID  LEFT JOIN RX_Drug D ON PR.DrugID = D.RecordID  LEFT JOIN RX_nursinghome nh ON NursingID = nh.RecordID  left join mrxstatus ms on pr.rxstatus = ms.id   left outer join rx_emar em on isnull(em.recordid,0) = isnull(nh.emarid,0)  WHERE isnull(PA.Status,'0')='1' and isnull(patienttype,0) =234 and PR.insuranceplanid=0  and IsNull(D.drug_type,'0') !=2 and isnull(D.Control_Class,0) !=1  and (CONVERT(DATETIME,PR.Fill_Date) between CONVERT(datetime,'" + dtFrom.ToString("MM/dd/yyyy").Trim() + "') and CONVERT(datetime,'" + dtTo.ToString("MM/dd/yyyy").Trim() + "'))order by PR.Fill_Date desc";


                DataTable dtProcRx = DB.GetData(strFilter);
                // An empty result is logged, and an empty report is still produced and sent.
                if (dtProcRx.Rows.Count <= 0)
                {
                    ClsGeneral.UserActivityLog("Auto Print", "LTC cash rx - c1,c2,c3,c4,c5,c6 ( no OTC's ) No Record Found For Auto Print");
                }

                ReportDocument cryRpt = new ReportDocument();
                NH_RxLogReport RxLogReport = new NH_RxLogReport();
                // Same NH_RxLogReport layout as the verbal Rx and return-to-stock reports, with
                // its own header.
                cryRpt.Load("NH_RxLogReport.rpt");
                cryRpt.SetDataSource(dtProcRx);
                cryRpt.SetParameterValue("header", "LTC CASH RX REPORT :- ");
                cryRpt.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName);
                cryRpt.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                cryRpt.SetParameterValue("PhPhone", GlobalData.GlobalVariables.PharmacyPhone.Trim());
                objReportview.Rpt.ReportSource = cryRpt;

                string path = System.IO.Directory.GetCurrentDirectory() + "\\PDF";
                string FileName = ClsGeneral.RemoveSpecialCharac(ReportName) + "_" + GlobalData.GlobalVariables.CurrentDate.Date.ToString("MM-dd-yyyy") + "_" + ClsGeneral.GenerateUniqueStringId().Substring(0, 5) + ".pdf";
                string Fullpath = path + "\\" + FileName;
                string msg = "";
                // Same PrintMode routing as the other builders.
                if (PrintMode == "0")
                {
                    try
                    {
                        cryRpt.PrintOptions.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                        cryRpt.PrintToPrinter(1, false, 1, 100);
                    }
                    catch { }

                    try
                    {
                        SaveDatasetToExcel(cryRpt, Fullpath, FileName, ReportName, true, true, EmailID, ref msg);
                    }
                    catch { }
                }
                else if (PrintMode == "1")
                {
                    SaveDatasetToExcel(cryRpt, Fullpath, FileName, ReportName, true, false, EmailID, ref msg);
                }
                else if (PrintMode == "3")
                {
                    try
                    {
                        SaveDatasetToExcel(cryRpt, Fullpath, FileName, ReportName, false, true, EmailID, ref msg);
                    }
                    catch { }
                }
                else
                {
                    cryRpt.PrintOptions.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                    cryRpt.PrintToPrinter(1, false, 1, 100);
                }
            }
            catch (Exception ex)
            {
                ClsGeneral.UserActivityLog("Auto Print", ex.Message.Replace("'", "").Trim());
            }
        }

        /// <summary>
        /// Lists prescriptions that fn_GetIsRefill_New marks with '2', whose due date falls on or
        /// before dtTo, split between LTC and retail patients by IsLTC.
        /// </summary>
        private void GetDueToRefillAndHasNoRefillsReport(DateTime dtFrom, DateTime dtTo, string PrintMode, string ReportName, string EmailID, int DateRange, bool IsLTC)
        {
            try
            {
                string strFilter = "";
                // The inner query keeps active, unsuspended patients whose RxStatus is not 6 and
                // whose prescription is marked '2'. DueDays is the number of days from today until
                // Fill_Date plus the days supply; for example, a 30-day fill made 20 days ago
                // gives 10. The outer filter drops control class 3, RxStatus 6 and 12,
                // profile-only prescriptions and supplies under 28 days. It keeps due dates up to
                // dtTo and fills from three months before dtFrom onward.
                strFilter = "select Row_Number() Over(order by DueDays asc) AS 'SNo', RxPrintID as 'Rx#', RecordId,ParentRxID,PatientID,  CONVERT(VARCHAR(20),Fill_Date,101) AS 'LastFill', DueDate,cast(DueDays as int) DueDays,isnull(pname,'') as 'PatientName', isnull(Address,'') as 'Address', Drug_Name as 'DrugName',SigInfo as 'Sig', isnull( Phone,'') as 'Phone',  QtyFilled as 'Qty', [days] as 'Days', replace(Refills_Display,'.00','') as Ref,[Plan] as 'Plan',  PrescriberName as 'Prescriber',Office_Phone PrPhone, prfax,case isnull(AutoRefill,0) when 1 then 'Y' else 'N' end as 'IsAutoRefill', case isnull(status,0) when 1 then 'Y' else 'N' end as 'Active', case isnull(RxControlClass,1) when 1 then 'R'  when 2 then 'C1' when 3 then 'C2' when 4 then 'C3'  when 5 then 'C4' when 6 then 'C5' when 7 then 'C6' else 'R' end  as 'Class',case isnull(Patienttype,233)  when 233 then 'Retail' else 'LTC' end as 'Type', LTC,  case isnull (printonmar,0) when 1 then 'Y' else 'N' end AS 'Mar', RxStatus as 'RxStatus',SPI,PrescriberID from  (select Row_Number() Over(order by due_date ) AS 'SNo', convert(datetime,convert(varchar(50),rx.due_date,101)) AS 'DueDate',convert(money,DATEDIFF(day,convert(varchar(20),getdate(),101) ,DATEADD(day,rx.[days],convert(varchar(20),rx.Fill_Date,101))))  DueDays, case isnull(rx.nursingid,0)when 0 then '' else isnull(nh.Nursing_HomeName,'') end as 'LTC',  rx.* from rx_patientprofile left join RXV_Process rx on rx.recordid = rx_patientprofile.rxid left join RX_nursinghome nh on nh.recordid = rx.nursingid where rx.rxstatus!=6 and isnull(rx.PStatus,'0')='1' and rx.Suspended!=1 and dbo.fn_GetIsRefill_New(rx.ParentRxid,rx.[status], rx.rxstatus,rx.pendingStatus,rx.fill_date,rx.[days], rx.RxControlClass, rx.Refill_Exp_Date)= '2' ) abc where isnull(RxControlClass,1) !=3 and RxStatus not in (6,12) and profileonly !=1 and CONVERT(money,days)>=28 and isnull(Status,'0')='1'   and CONVERT(DATETIME,due_date) <= CONVERT(DATETIME, '" + dtTo.ToString("MM/dd/yyyy") + "') and CONVERT(DATETIME,Fill_Date)>= CONVERT(DATETIME, '" + dtFrom.AddMonths(-3).ToString("MM/dd/yyyy") + "') ";

                // A null Patienttype counts as 233 (retail); LTC runs keep type 234.
                if (IsLTC)
                    strFilter = strFilter + " and isnull(Patienttype,233)='234' ";
                else
                    strFilter = strFilter + " and isnull(Patienttype,233)='233' ";

                // The ORDER BY is added after the type filter so it stays the last clause, with
                // the soonest due first.
                DataTable dtDue = DB.GetData(strFilter + "   order by DueDays asc");
                // An empty result is logged, and an empty report is still produced and sent.
                if (dtDue.Rows.Count <= 0)
                {
                    ClsGeneral.UserActivityLog("Auto Print", "Due To Refill And Has No Refills Report No Record Found For Auto Print");
                }
                DueToRefillandHasNoRefillDS dsDueToRefill = new DueToRefillandHasNoRefillDS();
                ReportDocument cryRpt = new ReportDocument();
                DueToRefillAndHasNoRefillsReport objRpt = new DueToRefillAndHasNoRefillsReport();

                cryRpt.Load("DueToRefillAndHasNoRefillsReport.rpt");
                cryRpt.SetDataSource(dtDue);
                // The total line says LTC or Retail so that the two runs started for report ID 4
                // can be told apart.
                if (IsLTC)
                    cryRpt.SetParameterValue("TotalRecord", "Total LTC Rx# : " + dtDue.Rows.Count.ToString());
                else
                    cryRpt.SetParameterValue("TotalRecord", "Total Retail Rx# : " + dtDue.Rows.Count.ToString());

                cryRpt.SetParameterValue("PHName", GlobalData.GlobalVariables.PharmacyName);
                // This layout has no separate phone parameter, so the phone number is put on its
                // own line under the flattened address.
                cryRpt.SetParameterValue("PHAddress", GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim() + "\r\n" + GlobalData.GlobalVariables.PharmacyPhone.Trim());
                objReportview.Rpt.ReportSource = cryRpt;

                string path = System.IO.Directory.GetCurrentDirectory() + "\\PDF";
                // The LTC and retail runs share ReportName and date, so only the five-character
                // unique suffix keeps their file names apart.
                string FileName = ClsGeneral.RemoveSpecialCharac(ReportName) + "_" + GlobalData.GlobalVariables.CurrentDate.Date.ToString("MM-dd-yyyy") + "_" + ClsGeneral.GenerateUniqueStringId().Substring(0, 5) + ".pdf";
                string Fullpath = path + "\\" + FileName;
                string msg = "";
                // Same PrintMode routing as the other builders.
                if (PrintMode == "0")
                {
                    try
                    {
                        cryRpt.PrintOptions.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                        cryRpt.PrintToPrinter(1, false, 1, 100);
                    }
                    catch { }

                    try
                    {
                        SaveDatasetToExcel(cryRpt, Fullpath, FileName, ReportName, true, true, EmailID, ref msg);
                    }
                    catch { }
                }
                else if (PrintMode == "1")
                {
                    SaveDatasetToExcel(cryRpt, Fullpath, FileName, ReportName, true, false, EmailID, ref msg);
                }
                else if (PrintMode == "3")
                {
                    try
                    {
                        SaveDatasetToExcel(cryRpt, Fullpath, FileName, ReportName, false, true, EmailID, ref msg);
                    }
                    catch { }
                }
                else
                {
                    cryRpt.PrintOptions.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                    cryRpt.PrintToPrinter(1, false, 1, 100);
                }
            }
            catch (Exception ex)
            {
                ClsGeneral.UserActivityLog("Auto Print", ex.Message.Replace("'", "").Trim());
            }
        }

        /// <summary>
        /// Lists filled prescriptions whose copay is at or above the high-copay limit set for the
        /// patient's nursing home, within the given window.
        /// </summary>
        private void GetLTCHighCopayReport(DateTime dtFrom, DateTime dtTo, string PrintMode, string ReportName, string EmailID)
        {
            try
            {
                string strFilter = "";

                // A home with no limit counts as 0, so every non-negative copay from that home
                // qualifies. PayAmt is Total for cash prescriptions and copay otherwise, and
                // InsPaid is '0' when there is no PlanId. Only RxStatus 1, 3, 5, 8, 9 and 10 with
                // status 1 are kept. Fill dates are compared with MM/dd/yyyy text bounds, and rows
                // are ordered by home and then newest fill. SNO is returned as NULL.
                strFilter = @"SELECT NULL as 'SNO',  NH.Nursing_HomeName, NH.Phone,rxP.PatientID,rxP.PatientName, rxP.RxPrintID, rxP.NursingID, rxP.Drug_Name,rxP.Fill_Date  ,rxP.[Plan],  CASE WHEN (isnull(rxP.InsurancePlanID, 0) = 0)  THEN rxP.Total ELSE rxP.copay END AS 'PayAmt', CASE WHEN (isnull(rxP.PlanId, 0) = 0) THEN '0'  ELSE rxP.ApprovedByIns END AS 'InsPaid',  CASE WHEN (isnull(rxP.InsurancePlanID, 0) = 0) THEN rxP.Total ELSE rxP.rxTotal END AS 'Total',( select convert(varchar(20),convert(money,isnull(HighCopayTrackLimit,'0'))) from RX_NursingHome where Recordid = NH.RecordID) as 'CopayAmt'  FROM    dbo.rxv_Process AS rxP INNER JOIN  dbo.RX_NursingHome AS NH ON rxP.NursingID = NH.RecordID   where rxP.RxStatus in (1,3,5,8,9,10) and rxp.status=1 and rxP.copay >=(select convert(money,isnull(HighCopayTrackLimit,'0')) from RX_NursingHome where Recordid = NH.RecordID) and (cast( fill_Date as datetime) between '" + dtFrom.ToString("MM/dd/yyyy").Trim() + "' and '" + dtTo.ToString("MM/dd/yyyy").Trim() + "' ) order by NH.Nursing_HomeName,rxP.Fill_Date desc";

                DataTable dtSecRx = DB.GetData(strFilter);

                // An empty result is logged, and an empty report is still produced.
                if (dtSecRx.Rows.Count <= 0)
                {
                    ClsGeneral.UserActivityLog("Auto Print", "No Record Found For LTC High Copay Report ");
                }

                DataTable dt1 = new DataTable();
                try
                {
                    DataView dvHigh = new DataView(dtSecRx);
                    // Passing true to ToTable keeps only distinct PatientID values, which gives
                    // the patient count. For example, five prescriptions for two patients print
                    // "Total Patient : 2     Total Rx# : 5". If this fails, dt1 stays empty and
                    // the count shows 0.
                    dt1 = dvHigh.ToTable(true, new string[] { "PatientID" });
                }
                catch { }

                AdvancedPOS.POS.POSReports.NurshingPatientCopayxsd dsCopay = new AdvancedPOS.POS.POSReports.NurshingPatientCopayxsd();
                ReportDocument cryRpt = new ReportDocument();
                NursingHome.rptNursingHomePatientByCopay objRpt = new BelmeRix.NursingHome.rptNursingHomePatientByCopay();
                // The typed report is refreshed and its FileName is used to load a plain
                // ReportDocument, which then gets the data and parameters.
                objRpt.Refresh();
                cryRpt.Load(objRpt.FileName);
                cryRpt.SetDataSource(dtSecRx);
                cryRpt.SetParameterValue("ReportDateRange", "Report Date : " + dtFrom.ToString("MM/dd/yyyy") + " To " + dtTo.ToString("MM/dd/yyyy"));
                cryRpt.SetParameterValue("PHName", GlobalData.GlobalVariables.PharmacyName);
                cryRpt.SetParameterValue("PHAddress", GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim() + "\r\n" + GlobalData.GlobalVariables.PharmacyPhone.Trim());
                cryRpt.SetParameterValue("ReportTitle", ReportName);
                cryRpt.SetParameterValue("TotalPatient", "Total Patient : " + dt1.Rows.Count.ToString() + "     Total Rx# : " + dtSecRx.Rows.Count.ToString().Trim());
                objReportview.Rpt.ReportSource = cryRpt;

                string path = System.IO.Directory.GetCurrentDirectory() + "\\PDF";
                string FileName = ClsGeneral.RemoveSpecialCharac(ReportName) + "_" + GlobalData.GlobalVariables.CurrentDate.Date.ToString("MM-dd-yyyy") + "_" + ClsGeneral.GenerateUniqueStringId().Substring(0, 5) + ".pdf";
                string Fullpath = path + "\\" + FileName;
                string msg = "";
                // Same PrintMode routing as the other builders.
                if (PrintMode == "0")
                {
                    try
                    {
                        cryRpt.PrintOptions.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                        cryRpt.PrintToPrinter(1, false, 1, 100);
                    }
                    catch { }

                    try
                    {
                        SaveDatasetToExcel(cryRpt, Fullpath, FileName, ReportName, true, true, EmailID, ref msg);
                    }
                    catch { }
                }
                else if (PrintMode == "1")
                {
                    SaveDatasetToExcel(cryRpt, Fullpath, FileName, ReportName, true, false, EmailID, ref msg);
                }
                else if (PrintMode == "3")
                {
                    try
                    {
                        SaveDatasetToExcel(cryRpt, Fullpath, FileName, ReportName, false, true, EmailID, ref msg);
                    }
                    catch { }
                }
                else
                {
                    cryRpt.PrintOptions.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                    cryRpt.PrintToPrinter(1, false, 1, 100);
                }
            }
            catch (Exception ex)
            {
                ClsGeneral.UserActivityLog("Auto Print", ex.Message.Replace("'", "").Trim());
            }
        }

        /// <summary>
        /// Totals quantities and amounts per tracked drug over the whole current calendar month,
        /// and ignores the window passed in.
        /// </summary>
        private void GetDrugTrackingReport(DateTime dtFrom, DateTime dtTo, string PrintMode, string ReportName, string EmailID)
        {
            try
            {
                // Trace for a current date in the middle of month M: adding one month gives a day
                // in M+1, the first of M+1 minus one day is the last day of M, and dtFrom becomes
                // the first of M. AddMonths clamps to a valid day, for example the 31st moving to
                // a 30-day month, so the month always advances by exactly one.
                dtFrom = GlobalData.GlobalVariables.CurrentDate;
                dtFrom = dtFrom.AddMonths(1);
                dtFrom = dtFrom.Date;
                dtTo = new DateTime(dtFrom.Year, dtFrom.Month, 1);
                dtTo = dtTo.AddDays(-1);
                dtFrom = new DateTime(dtTo.Year, dtTo.Month, 1);

                // Covers only drugs listed in rx_DrugTrackingList. A row counts as cash when
                // InsurancePlanId is 0 and as insured otherwise, and each measure is summed per
                // drug. The ratios return '0.00' when the divisor is zero; for example, CashCopay
                // 50 and InsCopay 25 give CashOverInsCopayRatio 2 and InsOverCashRatio 0.5. Rows
                // are ordered by drug name.
                DataTable dtDrug = DB.GetData("select row_number() over(order by dr.Drug_Name) as 'SNo',dr.Drug_Name as 'Drug',dr.NDC_ProductID as 'NDC',mno.*,case convert(money,isnull(InsCopay,'0')) when 0 then '0.00' else convert(varchar(20),convert(money,isnull(CashCopay,'0'))/convert(money,isnull(InsCopay,'0'))) end as 'CashOverInsCopayRatio', case convert(money,isnull(CashCopay,'0')) when 0 then '0.00' else convert(varchar(20),convert(money,isnull(InsCopay,'0'))/convert(money,isnull(CashCopay,'0'))) end as 'InsOverCashRatio' from ( select convert(varchar(20),sum(convert(money,isnull(Qty,'0')))) as 'Qty', convert(varchar(20),sum(convert(money,isnull(CashQty,'0')))) as 'CashQty', convert(varchar(20),sum(convert(money,isnull(InsQty,'0')))) as 'InsQty', convert(varchar(20),sum(convert(money,isnull(AcqCost,'0')))) as 'AcqCost', convert(varchar(20),sum(convert(money,isnull(CashCopay,'0')))) as 'CashCopay', convert(varchar(20),sum(convert(money,isnull(InsCopay,'0')))) as 'InsCopay', convert(varchar(20),sum(convert(money,isnull(PatPaid,'0')))) as 'PatPaid', convert(varchar(20),sum(convert(money,isnull(InsPaid,'0')))) as 'InsPaid', convert(varchar(20),sum(convert(money,isnull(Total,'0')))) as 'Total',DrugID from ( select QtyFilled as 'Qty',case isnull(InsurancePlanId,0)when 0 then QtyFilled else '0.00' end as 'CashQty', case isnull(InsurancePlanId,0)when 0 then '0.00' else QtyFilled end as 'InsQty',AcqCost, case isnull(InsurancePlanId,0)when 0 then RxTotal else '0.00' end as 'CashCopay', case isnull(InsurancePlanId,0)when 0 then '0.00' else Copay end as 'InsCopay', case isnull(InsurancePlanId,0)when 0 then RxTotal else Copay end as 'PatPaid', ApprovedByIns as 'InsPaid',RxTotal as 'Total',DrugID,InsurancePlanId  from rx_process where (convert(datetime,convert(varchar(20),Fill_Date,101))  between convert(datetime,'" + dtFrom.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtTo.ToString("MM/dd/yyyy") + "')) and  drugid in ( select DrugID from rx_DrugTrackingList ) )abc group by DrugID )mno left outer join rx_drug dr on dr.Recordid=mno.DrugID order by dr.Drug_Name");
                // An empty result is logged, and an empty report is still produced.
                if (dtDrug.Rows.Count <= 0)
                {
                    ClsGeneral.UserActivityLog("Auto Print", "No Record Found For Drug Tracking Report.");
                }
                DrugTrackingReport objDTReport = new DrugTrackingReport();
                DSDrugTrackingReport dsDTReport = new DSDrugTrackingReport();
                Reportview Rptview = new Reportview();
                ReportDocument reportdocument1 = new ReportDocument();

                reportdocument1.Load("DrugTrackingReport.rpt");
                reportdocument1.SetDataSource(dtDrug);
                reportdocument1.SetParameterValue("Phname", GlobalData.GlobalVariables.PharmacyName);
                // Unlike the other builders, the address is only trimmed here, so its line breaks
                // are kept.
                reportdocument1.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Trim());
                reportdocument1.SetParameterValue("PhPhone", GlobalData.GlobalVariables.PharmacyPhone.Trim());
                reportdocument1.SetParameterValue("ReportData", "Report Date : " + dtFrom.ToString("MM/dd/yyyy") + " - " + dtTo.ToString("MM/dd/yyyy"));

                // Grand totals are added up in C# from the string columns the query returns;
                // values that are not numeric are skipped.
                double dblCQ = 0;
                double dblIQ = 0;
                double dblCC = 0;
                double dblIC = 0;
                double dblIP = 0;
                double dblT = 0;
                try
                {
                    foreach (DataRow dr in dtDrug.Rows)
                    {
                        // Each row has its own try block, so one row that fails to convert does
                        // not stop the rest from being totaled.
                        try
                        {
                            if (ClsGeneral.IsNumeric(dr["CashQty"].ToString().Trim()))
                            {
                                dblCQ = dblCQ + Convert.ToDouble(dr["CashQty"].ToString().Trim());
                            }
                            if (ClsGeneral.IsNumeric(dr["InsQty"].ToString().Trim()))
                            {
                                dblIQ = dblIQ + Convert.ToDouble(dr["InsQty"].ToString().Trim());
                            }
                            if (ClsGeneral.IsNumeric(dr["CashCopay"].ToString().Trim()))
                            {
                                dblCC = dblCC + Convert.ToDouble(dr["CashCopay"].ToString().Trim());
                            }
                            if (ClsGeneral.IsNumeric(dr["InsCopay"].ToString().Trim()))
                            {
                                dblIC = dblIC + Convert.ToDouble(dr["InsCopay"].ToString().Trim());
                            }
                            if (ClsGeneral.IsNumeric(dr["InsPaid"].ToString().Trim()))
                            {
                                dblIP = dblIP + Convert.ToDouble(dr["InsPaid"].ToString().Trim());
                            }
                            if (ClsGeneral.IsNumeric(dr["Total"].ToString().Trim()))
                            {
                                dblT = dblT + Convert.ToDouble(dr["Total"].ToString().Trim());
                            }
                        }
                        catch { }
                    }
                }
                catch { }

                // Quantities are formatted with no decimals, so 12.4 prints as "12"; money amounts
                // keep two decimals.
                reportdocument1.SetParameterValue("TotalCaQty", "Cash Qty : " + string.Format("{0:0}", dblCQ));
                reportdocument1.SetParameterValue("TotalInsQty", "Ins Qty : " + string.Format("{0:0}", dblIQ));
                reportdocument1.SetParameterValue("TotalCaCopay", "Cash Copay : " + string.Format("{0:0.00}", dblCC));
                reportdocument1.SetParameterValue("TotalInsCopay", "Ins Copay : " + string.Format("{0:0.00}", dblIC));
                reportdocument1.SetParameterValue("TotalInsPaid", "Ins Paid : " + string.Format("{0:0.00}", dblIP));
                reportdocument1.SetParameterValue("RxTotal", "Rx Total : " + string.Format("{0:0.00}", dblT));
                Rptview.Rpt.ReportSource = reportdocument1;

                string path = System.IO.Directory.GetCurrentDirectory() + "\\PDF";
                string FileName = ClsGeneral.RemoveSpecialCharac(ReportName) + "_" + GlobalData.GlobalVariables.CurrentDate.Date.ToString("MM-dd-yyyy") + "_" + ClsGeneral.GenerateUniqueStringId().Substring(0, 5) + ".pdf";
                string Fullpath = path + "\\" + FileName;
                string msg = "";
                // Same PrintMode routing as the other builders.
                if (PrintMode == "0")
                {
                    try
                    {
                        reportdocument1.PrintOptions.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                        reportdocument1.PrintToPrinter(1, false, 1, 100);
                    }
                    catch { }

                    try
                    {
                        SaveDatasetToExcel(reportdocument1, Fullpath, FileName, ReportName, true, true, EmailID, ref msg);
                    }
                    catch { }
                }
                else if (PrintMode == "1")
                {
                    SaveDatasetToExcel(reportdocument1, Fullpath, FileName, ReportName, true, false, EmailID, ref msg);
                }
                else if (PrintMode == "3")
                {
                    try
                    {
                        SaveDatasetToExcel(reportdocument1, Fullpath, FileName, ReportName, false, true, EmailID, ref msg);
                    }
                    catch { }
                }
                else
                {
                    reportdocument1.PrintOptions.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                    reportdocument1.PrintToPrinter(1, false, 1, 100);
                }
            }
            catch (Exception ex)
            {
                ClsGeneral.UserActivityLog("Auto Print", ex.Message.Replace("'", "").Trim());
            }
        }

        /// <summary>
        /// Calls the loss-making items query with the window and blank plan, patient type and home
        /// filters. On an error it logs the message and returns null.
        /// </summary>
        private DataSet getLossmakingitemsData(DateTime dtFrom, DateTime dtTo)
        {
            try
            {
                GARLADOR.BLL.Reports objReports = new GARLADOR.BLL.Reports();
                objReports.FromDate = dtFrom;
                objReports.ToDate = dtTo;
                objReports.InsurancePlanID = "";
                objReports.PatientType = "";
                objReports.NursingHomeID = "";
                string strFilter = "";
                return objReports.LossMakingItems(strFilter, "");
            }
            catch (Exception ex)
            {
                ClsGeneral.UserActivityLog("Auto Print", ex.Message.Replace("'", "").Trim());
                return null;
            }
        }

        /// <summary>
        /// Builds the loss-making report from dtFrom up to yesterday. For example, DateRange 7
        /// covers seven days ago through yesterday.
        /// </summary>
        private void GetLossMakingRxSReport(DateTime dtFrom, DateTime dtTo, string PrintMode, string ReportName, string EmailID)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                DSLossmakingRxReport dslossmakingrx = new DSLossmakingRxReport();
                DataTable dtLif = null;

                // dtTo is forced to yesterday; dtFrom is kept as the caller computed it.
                dtTo = GlobalData.GlobalVariables.CurrentDate.AddDays(-1);

                dtLif = DB.GetData("SELECT  r.Name,r.Address+', ' +r.City+', '+M.Code+' - '+r.Zip as 'Address','Ph : '+r.Phone+' Fax : '+r.Fax as 'City' FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ").Copy();

                dslossmakingrx.Tables.Clear();

                // A null result means the error has already been logged, so the method returns
                // without building a report.
                DataSet dsMain = getLossmakingitemsData(dtFrom, dtTo);
                if (dsMain == null)
                    return;
                // At least two tables are expected: detail rows and a totals table. Row 0 of the
                // totals table is read below, so an empty totals table throws and the catch logs
                // it.
                DataTable dtLossmakingRx = dsMain.Tables[0];
                DataTable dtLossmakingTotal = dsMain.Tables[1];

                // The tables are copied because a DataTable can belong to only one DataSet. The
                // pharmacy table came from Copy and is added directly. Each table is renamed to
                // the name the report layout binds to.
                dslossmakingrx.Tables.Add(dtLossmakingRx.Copy());
                dslossmakingrx.Tables[0].TableName = "DtLossmakingRx";

                dslossmakingrx.Tables.Add(dtLif);
                dslossmakingrx.Tables[1].TableName = "DtPharmacy";

                dslossmakingrx.Tables.Add(dtLossmakingTotal.Copy());
                dslossmakingrx.Tables[2].TableName = "DtTotal";

                LossmakingRxReport LossmakingRxReport = new LossmakingRxReport();
                Reportview Rptview = new Reportview();
                CrystalDecisions.CrystalReports.Engine.ReportDocument reportdocument1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                reportdocument1.Load("LossmakingRxReport.rpt");
                reportdocument1.SetDataSource(dslossmakingrx);
                // Each total is checked with IsNumeric and formatted with no decimals for the Rx
                // count or two decimals for money; otherwise "0" or "0.00" is used.
                reportdocument1.SetParameterValue("RxS", (ClsGeneral.IsNumeric(dtLossmakingTotal.Rows[0]["Rxs"].ToString()) ? string.Format("{0:0}", Convert.ToDouble(dtLossmakingTotal.Rows[0]["Rxs"].ToString())) : "0"));
                reportdocument1.SetParameterValue("InsPaid", (ClsGeneral.IsNumeric(dtLossmakingTotal.Rows[0]["InsPaid"].ToString()) ? string.Format("{0:0.00}", Convert.ToDouble(dtLossmakingTotal.Rows[0]["InsPaid"].ToString())) : "0.00"));
                reportdocument1.SetParameterValue("PatPaid", (ClsGeneral.IsNumeric(dtLossmakingTotal.Rows[0]["PatPaid"].ToString()) ? string.Format("{0:0.00}", Convert.ToDouble(dtLossmakingTotal.Rows[0]["PatPaid"].ToString())) : "0.00"));
                reportdocument1.SetParameterValue("RxTotal", (ClsGeneral.IsNumeric(dtLossmakingTotal.Rows[0]["Total"].ToString()) ? string.Format("{0:0.00}", Convert.ToDouble(dtLossmakingTotal.Rows[0]["Total"].ToString())) : "0.00"));
                reportdocument1.SetParameterValue("AcqCost", (ClsGeneral.IsNumeric(dtLossmakingTotal.Rows[0]["AcqCost"].ToString()) ? string.Format("{0:0.00}", Convert.ToDouble(dtLossmakingTotal.Rows[0]["AcqCost"].ToString())) : "0.00"));
                reportdocument1.SetParameterValue("NetCost", (ClsGeneral.IsNumeric(dtLossmakingTotal.Rows[0]["NetCost"].ToString()) ? string.Format("{0:0.00}", Convert.ToDouble(dtLossmakingTotal.Rows[0]["NetCost"].ToString())) : "0.00"));
                reportdocument1.SetParameterValue("NetProfit", (ClsGeneral.IsNumeric(dtLossmakingTotal.Rows[0]["NetProfit"].ToString()) ? string.Format("{0:0.00}", Convert.ToDouble(dtLossmakingTotal.Rows[0]["NetProfit"].ToString())) : "0.00"));

                string path = System.IO.Directory.GetCurrentDirectory() + "\\PDF";
                string FileName = ClsGeneral.RemoveSpecialCharac(ReportName) + "_" + GlobalData.GlobalVariables.CurrentDate.Date.ToString("MM-dd-yyyy") + "_" + ClsGeneral.GenerateUniqueStringId().Substring(0, 5) + ".pdf";
                string Fullpath = path + "\\" + FileName;
                string msg = "";
                // Same PrintMode routing as the other builders.
                if (PrintMode == "0")
                {
                    try
                    {
                        reportdocument1.PrintOptions.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                        reportdocument1.PrintToPrinter(1, false, 1, 100);
                    }
                    catch { }

                    try
                    {
                        SaveDatasetToExcel(reportdocument1, Fullpath, FileName, ReportName, true, true, EmailID, ref msg);
                    }
                    catch { }
                }
                else if (PrintMode == "1")
                {
                    SaveDatasetToExcel(reportdocument1, Fullpath, FileName, ReportName, true, false, EmailID, ref msg);
                }
                else if (PrintMode == "3")
                {
                    try
                    {
                        SaveDatasetToExcel(reportdocument1, Fullpath, FileName, ReportName, false, true, EmailID, ref msg);
                    }
                    catch { }
                }
                else
                {
                    reportdocument1.PrintOptions.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                    reportdocument1.PrintToPrinter(1, false, 1, 100);
                }
            }
            catch (Exception ex)
            {
                ClsGeneral.UserActivityLog("Auto Print", ex.Message.Replace("'", "").Trim());
            }
        }

        /// <summary>
        /// Writes the report as a PDF into the Path directory, then opens it, mails it, or both,
        /// depending on the flags. It returns true only when the mail was sent; export-only runs,
        /// mail failures and exceptions return false.
        /// </summary>
        public bool SaveDatasetToExcel(CrystalDecisions.CrystalReports.Engine.ReportDocument crReportDocument, string Path, string FileName, string ReportName, bool IsEmail, bool IsExport, string EmailID, ref string msgout)
        {
            try
            {
                // A missing directory is created. An existing directory has every file in it
                // deleted first, each delete in its own try, so a locked file is simply left in
                // place.
                if (!System.IO.Directory.Exists(Path))
                {
                    System.IO.Directory.CreateDirectory(Path);
                }
                else
                {
                    System.IO.DirectoryInfo directory = new System.IO.DirectoryInfo(Path);
                    foreach (System.IO.FileInfo file in directory.GetFiles())
                    {
                        try
                        {
                            file.Delete();
                        }
                        catch { }
                    }
                }
                // Cuts the last three characters of FileName, strips every character that is not a
                // letter or digit, adds a leading backslash and appends ".pdf". For example, "My
                // Rpt_x1.pdf" becomes "\MyRptx1.pdf". A name shorter than three characters makes
                // Remove throw, and the catch below logs it.
                FileName = "\\" + System.Text.RegularExpressions.Regex.Replace(FileName.Remove(FileName.Length - 3, 3), "[^0-9a-zA-Z]+", "") + ".pdf";
                crReportDocument.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, Path + FileName);

                // IsEmail and IsExport together open the PDF and send it, IsEmail alone only sends
                // it, and IsExport alone only opens it. With both false the PDF is written and
                // nothing else happens.
                if (IsEmail && IsExport)
                {
                    // Starting the PDF's path opens the file with the program the system
                    // associates with PDFs, before the mail is sent.
                    System.Diagnostics.Process.Start(Path + FileName);
                    if (SendMail(Path, FileName, ReportName, EmailID, ref msgout))
                    {
                        return true;
                    }
                }
                else if (IsEmail && !IsExport)
                {
                    if (SendMail(Path, FileName, ReportName, EmailID, ref msgout))
                    {
                        return true;
                    }
                }
                else if (!IsEmail && IsExport)
                {
                    System.Diagnostics.Process.Start(Path + FileName);
                }
                // Reached after an export-only run or when SendMail returned false.
                return false;
            }
            catch (Exception ex)
            {
                // Logs a line for the mode that failed and then a general line carrying the
                // exception message.
                if (IsEmail && IsExport)
                    ClsGeneral.UserActivityLog("Auto Print", "Error In Email And Export of Auto Print Report : " + ReportName);
                else if (IsEmail && !IsExport)
                    ClsGeneral.UserActivityLog("Auto Print", "Error In Email of Auto Print Report : " + ReportName);
                else if (!IsEmail && IsExport)
                    ClsGeneral.UserActivityLog("Auto Print", "Error In Export of Auto Print Report : " + ReportName);

                ClsGeneral.UserActivityLog("Auto Print", "Error In Export of Auto Print Report : " + ReportName + "\r\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Mails the exported PDF using SMTP settings from the first row of RX_Miscellaneous. It
        /// sets msgout to a success text or to the exception message and returns true only when
        /// SendMyMail reports success.
        /// </summary>
        private bool SendMail(string Path, string FileName, string ReportName, string EmailID, ref string msgout)
        {
            try
            {
                // HTML body: a greeting, the upper-cased report name, then the pharmacy name,
                // address and phone, with address line breaks turned into <br/>.
                string strMessage = "Dear Pharmacist,<br/><br/>Please find your " + ReportName.ToUpper().Trim() + " as an attachment.<br/><br/>" + GlobalData.GlobalVariables.PharmacyName +
                    "<br/>" + GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", "<br/>").Trim() + "<br/>" + GlobalData.GlobalVariables.PharmacyPhone.ToString();
                // If RX_Miscellaneous has no rows, Rows[0] throws, the outer catch swallows it,
                // and the method returns false without setting msgout.
                DataTable dtEmail = DB.GetData("select * from RX_Miscellaneous");
                string strTo = "";

                // A blank EmailID sends the report to the configured EmailFrom address, so the
                // sender mails it to itself.
                if (EmailID.Trim() == "")
                    strTo = dtEmail.Rows[0]["EmailFrom"].ToString().Trim();
                else
                    strTo = EmailID.Trim();
                try
                {
                    // The subject is the pharmacy name, two spaces and the report name. The stored
                    // password is decoded before use. FileName already starts with a backslash, so
                    // Path + FileName is the full attachment path.
                    if (GARLADOR.ClsGeneral.SendMyMail(strTo, dtEmail.Rows[0]["EmailFrom"].ToString().Trim(), (GlobalData.GlobalVariables.PharmacyName + "  " + ReportName).ToString().Trim(), dtEmail.Rows[0]["BCCTo"].ToString().Trim(), dtEmail.Rows[0]["CCTo"].ToString().Trim(), strMessage, true, GARLADOR.ClsGeneral.DecodePassword(dtEmail.Rows[0]["EmailPassword"].ToString().Trim()), dtEmail.Rows[0]["SMTPServer"].ToString().Trim(), dtEmail.Rows[0]["SMTPPort"].ToString().Trim(), dtEmail.Rows[0]["EnableSsl"].ToString().Trim(), new string[] { Path + FileName }))
                    {
                        msgout = "Send Successfully...";
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    // Only failures thrown by the send itself are reported back through msgout.
                    msgout = ex.Message;
                    return false;
                }
            }
            catch (Exception)
            {

            }
            // Reached when SendMyMail returns false or when reading the settings fails.
            return false;
        }

        #endregion

        #region Designer

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container when disposing and then lets the base Form dispose
            // its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvData
            // 
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Location = new System.Drawing.Point(49, 170);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(600, 223);
            this.dgvData.TabIndex = 75;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(261, 139);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(175, 24);
            this.label1.TabIndex = 74;
            this.label1.Text = "Auto Print Report";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPrint
            // 
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnPrint.Location = new System.Drawing.Point(261, 404);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(78, 31);
            this.btnPrint.TabIndex = 71;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(361, 404);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(77, 31);
            this.btnExit.TabIndex = 70;
            this.btnExit.Text = "&Cancel";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnExit.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnExit.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnExit.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // AutoPrintReportPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.BackgroundImage = global::BelmeRix.Properties.Resources.defaultpopup;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(699, 466);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AutoPrintReportPopup";
            this.Text = "AutoPrintReportPopup";
            this.Load += new System.EventHandler(this.AutoPrintReportPopup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Confirms the run; it triggers btnPrint_Click and carries DialogResult OK.
        /// </summary>
        private System.Windows.Forms.Button btnPrint;
        /// <summary>
        /// Closes the popup; it is also the form's CancelButton and receives focus after loading
        /// and printing.
        /// </summary>
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Shows the due schedules filled in on load; printing reads the table again instead of
        /// this grid.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvData;
        #endregion
    }
}
