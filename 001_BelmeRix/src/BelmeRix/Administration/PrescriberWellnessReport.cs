/*
 * Shows a grid of prescription fills from the past year that are not yet flagged as sent, and
 * exports patient and dispensing records as pipe-delimited files pushed to an SFTP server. The
 * constructor gates the form on a user-rights lookup, and Generate Report binds a one-year query
 * to dgvList before DgvWidthSetting shapes its columns. The send button runs
 * PrescribeWellnessDataUpload, which reads one settings row, empties a local folder, and builds
 * one patient record per distinct PatientID and one dispensing record per fill. It then prepends
 * the header rows from CreateHeaderOfPatientInfo and CreateHeaderOfRxList and writes the two
 * files. Every file left in that folder goes to UploadPrescribeWellnessFileToSftpServer, and the
 * fill IDs gathered in rxid during the build are flagged with isSentToPrescribeWellness=1 when the
 * upload reports success. The header builders and the record builders must add fields in the same
 * order and count, because nothing checks that they line up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Json;
using RestSharp;
using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using System.Configuration;
namespace BelmeRix.Administration
{
    /// <summary>
    /// Report and export screen. All state that crosses method boundaries lives in Flag, the
    /// controls, and local strings inside PrescribeWellnessDataUpload, so each run of the export
    /// starts from scratch apart from what is already on disk.
    /// </summary>
    public class PrescriberWellnessReport : Form
    {
        /// <summary>
        /// Starts the export and upload through btnNetRx_Click. Its Enter, Leave and hover events
        /// share the same look handlers as the other two buttons.
        /// </summary>
        private Button btnNetRx;
        /// <summary>
        /// Holds the rights string returned for code "525" ("FullAccess", "ReadOnly" or anything
        /// else). It is set in CheckUserRights before the controls exist and is public, so callers
        /// can read it after construction.
        /// </summary>
        public string Flag = "";
        private Button btnGenReport;
        private Button btnCancel;
        private Panel panel1;
        private Label lblHeader;
        /// <summary>
        /// Grid bound directly to the DataTable from the report query. Its column names are the SQL
        /// aliases, which DgvWidthSetting looks up by name.
        /// </summary>
        private DataGridView dgvList;
        /// <summary>
        /// Standard designer container released in Dispose. InitializeComponent in this class never
        /// assigns it, so it stays null unless other code sets it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Runs the rights check before building any controls. The bool result is boxed into Tag
        /// and read back, so a denied user gets a form that is closed without InitializeComponent
        /// ever running and therefore has no child controls.
        /// </summary>
        public PrescriberWellnessReport()
        {
            try
            {
                // CheckUserRights returns false both for missing rights and for an exception
                // inside it, so either case takes the Close path below.
                Tag = CheckUserRights();

                if (Convert.ToBoolean(Tag) == false)
                {
                    Close();
                }
                else
                {

                    // Only reached for FullAccess or ReadOnly. For ReadOnly, Enabled has already
                    // been set to false, so the controls created here start out on a disabled
                    // form.
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                // Same logging pattern as every catch in this class: the class name, the method
                // name, the message and the exception, plus a context string built from the
                // application folder, version and computer name joined with " -  ".
                Errorlog.WriteError("PrescriberWellnessReport", "PrescriberWellnessReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Maps the rights string for code "525" to a yes/no answer and sets the form's enabled
        /// state as a side effect. Only the exact strings "FullAccess" and "ReadOnly" pass; any
        /// other value, including an empty one, is refused with a message.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("525");
                // The comparison is case-sensitive and untrimmed, so "fullaccess" or "ReadOnly "
                // would be refused.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // ReadOnly users can open the form but cannot click anything on it, because
                    // disabling the form disables every child control, the grid included.
                    Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("PrescriberWellnessReport", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Gives the Generate Report button initial focus so that pressing Enter or Space runs the
        /// report first. Focus and Select are both called so that the button is both focused and
        /// the active control.
        /// </summary>
        private void PrescriberWellnessReport_Load(object sender, EventArgs e)
        {
            btnGenReport.Focus();
            btnGenReport.Select();
        }

        /// <summary>
        /// Loads the report grid. It has no parameters: the date window and the status filter are
        /// fixed in the SQL, and the wait cursor is restored in finally even when the query or the
        /// grid setup throws.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
              Cursor.Current = Cursors.WaitCursor;
              // Lists active (status=1) fills in RxStatus 1,3,5,8,9,10,13 that are not flagged
              // isSentToPrescribeWellness, newest first, with SNo as a running row number.
              // Converting dates through style 101 text (mm/dd/yyyy) drops the time, so the window
              // starts at midnight one year before today. When InsurancePlanId is null or 0 the
              // fill is treated as cash: Copay shows total, InsPaid '0.00' and RxTotal total, so a
              // 25.00 cash fill reads PatPaid 25.00, InsPaid 0.00, Total 25.00. Status 13 appears
              // here but not in the upload queries, so the grid can list fills the export does not
              // send.
              string str="select  row_number() over (order by Fill_Date desc) as 'SNo', ac.Recordid as 'RxID',RxPrintID as 'Rx#', Fill_Date as 'FillDate',Written_Date as 'Written',QtyFilled as 'Qty', refills_display as 'Ref',Days,mrxstatus.Shortdesc as 'RxS',NDC_ProductID as 'NDC', Drug_Name as 'Drug',ac.PatientName as 'Patient',DOB,PrescriberName as 'Prescriber',[Plan],  case isnull(ac.InsurancePlanId,0) when 0 then total else Copay end Copay, case isnull(ac.InsurancePlanId,0) when 0 then '0.00' else ApprovedByIns end as 'InsPaid', case isnull(ac.InsurancePlanId,0) when 0 then total else RxTotal end RxTotal, DispenseFees as 'Fees',IngredientCost 'Cost' from rxv_process ac left join mrxstatus on mrxstatus.id=ac.rxstatus where ac.RxStatus in (1,3,5,8,9,10,13) and isnull(ac.status,0)=1 and isnull(ac.isSentToPrescribeWellness,0)=0  and CONVERT(datetime,convert(varchar(20),Fill_Date,101))>=CONVERT(datetime,convert(varchar(20),DATEADD(year,-1, GETDATE()),101)) order by Fill_Date desc";
              DataTable dtrxlist = DB.GetData(str);
              // An empty result clears the grid instead of leaving the previous run's rows on
              // screen.
              if (dtrxlist.Rows.Count > 0)
              {
                  // Column shaping has to follow binding, because the columns named in
                  // DgvWidthSetting only exist once the DataTable is bound.
                  dgvList.DataSource = dtrxlist;
                DgvWidthSetting();
              }
              else
              {
                  v.MsgBox("No Record found");
                  dgvList.DataSource = null;
              }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrescribeWellnessReport", "btnGenReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
            finally
            {
                // Restores the cursor on every exit path, including the "No Record found" branch.
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Formats the grid after binding. Every column is looked up by its SQL alias; the
        /// DataGridView name indexer returns null for an unknown name, so renaming an alias in the
        /// report query makes the matching line here throw and drops into the catch, leaving the
        /// rest of the formatting undone.
        /// </summary>
        private void DgvWidthSetting()
        {
            try
            {
                // Hands the grid plus two comma-separated alias lists to the shared helper. The
                // aliases must match the report query, so keep both lists in step with it.
                ClsGeneral.DgvSetting(dgvList, false, "Ref,Qty,Days,RxTotal,Copay,InsPaid,Fees,Cost", "SNo,Select,RxS");

                // Sorting is turned off, so SNo keeps following the fill-date order set in the
                // query.
                ClsGeneral.DisableDGVSorting(dgvList);
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvList.ScrollBars = ScrollBars.Both;
                // RxID, Written, NDC, Fees and Cost stay in the bound table but are hidden, so
                // code reading the DataTable can still use them.
                dgvList.Columns["RxID"].Visible = false;
                dgvList.Columns["Written"].Visible = false;
                dgvList.Columns["NDC"].Visible = false;
                dgvList.Columns["Fees"].Visible = false;
                dgvList.Columns["Cost"].Visible = false;
                // SNo shows only numbers under a blank header. The fixed widths below total
                // roughly the visible width of the grid at its designed size.
                dgvList.Columns["SNo"].Width = 35;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Rx#"].Width = 70;
                dgvList.Columns["FillDate"].Width = 70;
                dgvList.Columns["Qty"].Width = 40;
                dgvList.Columns["Ref"].Width = 40;
                dgvList.Columns["Days"].Width = 40;
                dgvList.Columns["RxS"].Width = 40;
                dgvList.Columns["Drug"].Width = 180;
                dgvList.Columns["Patient"].Width = 150;
                dgvList.Columns["DOB"].Width = 70;
                dgvList.Columns["Prescriber"].Width = 120;
                dgvList.Columns["Plan"].Width = 90;
                dgvList.Columns["Copay"].Width = 50;
                // Only the header text changes. The column is still named Copay, so lookups
                // elsewhere must keep using the alias.
                dgvList.Columns["Copay"].HeaderText = "PatPaid";
                dgvList.Columns["InsPaid"].Width = 50;
                dgvList.Columns["RxTotal"].Width = 50;
                dgvList.Columns["RxTotal"].HeaderText = "Total";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrescribeWellnessReport", "DgvWidthSetting", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Keyboard focus loss is routed to the mouse-leave handler, so tabbing away from a button
        /// looks the same as the pointer leaving it.
        /// </summary>
        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }

        /// <summary>
        /// Shared hover handler for all three buttons; sender is cast to Button, so it must only be
        /// wired to Button events.
        /// </summary>
        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Passes the button's current Enabled value back in, so a disabled button keeps its
        /// disabled look after the pointer leaves.
        /// </summary>
        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Keyboard focus gain reuses the hover look, matching btnSave_Leave.
        /// </summary>
        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        /// <summary>
        /// Closes the form. The same button is also CancelButton, so Esc reaches this handler too.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Starts the export with a wait cursor. PrescribeWellnessDataUpload catches its own
        /// exceptions and resets the cursor itself, so this catch only sees failures raised outside
        /// that method's try.
        /// </summary>
        private void btnNetRx_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrescribeWellnessDataUpload();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrescribeWellnessReport", "btnNetRx_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Builds the two export files and uploads them. It leaves silently without any message
        /// when the settings row is missing, is not live, or lacks any SFTP field. It works on
        /// patients with at least one unsent fill in the past year, writes PATIENT_FILES and
        /// DISPENSING_FILE files into a fixed folder, uploads every file found there, and only then
        /// flags the collected fill IDs as sent. It is public, so it can run without the form's
        /// buttons, but it still touches btnGenReport in finally.
        /// </summary>
        public void PrescribeWellnessDataUpload()
        {
            try
            {
                // Only the first row of the settings table is read. IsLive must be exactly "1"
                // after trimming, and the URL, login and password must be non-blank, or nothing is
                // built or sent.
                DataTable dtsetting = DB.GetData("select top 1 * from PrescribeWellness_setting");
                if (dtsetting.Rows.Count <= 0) return;
                if (dtsetting.Rows[0]["IsLive"].ToString().Trim() != "1") return;
                if (dtsetting.Rows[0]["SFTPUrl"].ToString().Trim() == "") return;
                if (dtsetting.Rows[0]["SFTPLogin"].ToString().Trim() == "") return;
                if (dtsetting.Rows[0]["SFTPPassword"].ToString().Trim() == "") return;
                // Fixed export folder, created on first use.
                string sPath = "C:\\BelmeRix\\PrescribeWellness";
                if (!Directory.Exists(sPath)) Directory.CreateDirectory(sPath);
                DirectoryInfo dir = new DirectoryInfo(sPath);
                // Clears the folder before each run, because the upload step later sends every
                // file in it. A file that cannot be deleted is skipped quietly and will be
                // uploaded again with this run's files.
                foreach (FileInfo dr in dir.GetFiles())
                {
                    try
                    {
                        dr.Delete();
                    }
                    catch
                    {
                    }
                }
                 // Distinct patients having at least one unflagged fill dated from midnight one
                 // year ago up to midnight today; both ends are truncated through style 101 text.
                 // Unlike the per-fill query, this one does not filter on RxStatus or status, so a
                 // patient can be listed here and then produce no dispensing rows.
                 DataTable dtColl = DB.GetData("select distinct PatientID from RX_Process where isnull(isSentToPrescribeWellness,0)=0 and (convert(datetime,fill_date) between convert(datetime,convert(varchar(20),dateadd(year,-1,getdate()),101))  and convert(datetime,convert(varchar(20),getdate(),101))) order by PatientID");
                 // No candidate patients means no files and no upload. Any files already in the
                 // folder were deleted above, so nothing is sent.
                 if (dtColl.Rows.Count <= 0) return;

                

                 string strAppendPatInfo = "";
                
                 string strAppendRx = "";
                 // Fields are pipe-separated even though the files get a .csv extension. Values
                 // are not quoted or escaped, so a pipe inside a name or address would shift every
                 // later column.
                 string delimiter = "|";
                 string patientid = "";
                 // Accumulates every exported fill ID across all patients as "id," text; after a
                 // successful upload it is split to set isSentToPrescribeWellness on each of them.
                 string rxid = "";
               
                DataTable dtPatientInfo = new DataTable();
               
                 DataTable dtRxInfo = new DataTable();
                DataTable dtpriorityInfo = new DataTable();
                List<string> PatInfoList = new List<string>();
      
                 List<string> RxList = new List<string>();
                 // One patient per pass. Any exception inside is swallowed so one bad patient does
                 // not stop the rest, but whatever that patient had already appended to
                 // strAppendPatInfo, strAppendRx or rxid stays.
                 foreach (DataRow dr in dtColl.Rows)
                {
                    try
                    {
                        patientid = dr["PatientID"].ToString().Trim();
                        // patientid is pasted straight into the SQL below, so non-numeric IDs are
                        // skipped here.
                        if (!GARLADOR.ClsGeneral.IsNumeric(patientid))
                        {
                            continue;
                        }
                        // Several output fields are fixed in the SQL rather than stored:
                        // IsDeceased and IsPet 'FALSE', NotificationMethodPreference 'EMAIL',
                        // DoNotCall and DoNotText 'TRUE', DoNotEmail 'FALSE',
                        // MedSynchronizationProgram 'FALSE'. Gender falls back to 'Male' and
                        // language to 'ENGLISH' when the lookup row is missing, and
                        // IsCurrentActive is 'TRUE' only when Status is 1.
                        dtPatientInfo = DB.GetData("select pt.RecordID PatientID,pt.FName FirstName,pt.LName LastName,pt.MName MiddleName, pt.PName FullName,pt.Phone HomePhone,pt.EmailID Email,pt.Cell_Phone CellPhone,isnull(mGender.Code,'Male') Gender, pt.DOB BirthDate,pt.Address Address,pt.AddressLine2,pt.City City,mState.Code State,pt.Zip Zip,pt.SocialSecNo SocialSecurityNumber, 'FALSE' IsDeceased,'FALSE' IsPet,pt.CreatedDate DateAdded,isnull(mLang.Code,'ENGLISH') LanguagePreference,'EMAIL' NotificationMethodPreference, 'TRUE' DoNotCall,'TRUE' DoNotText,'FALSE' DoNotEmail,case isnull(pt.Status,0) when 1 then 'TRUE' else 'FALSE' end IsCurrentActive, nh.Nursing_HomeName NursingHome,nh.Phone NursingHomePhone, '' LoyaltyClass,'FALSE' MTM,'' MTMNextAppointmentDate,'FALSE' MedSynchronizationProgram,'' MedSynchronizationDate from RX_Patient pt left outer join RX_Master mState on mState.RecordID=pt.State left outer join RX_Master mLang on mLang.RecordID=pt.labellanguagetype left outer join RX_Master mGender on mGender.RecordID=pt.Gender left outer join RX_NursingHome nh on nh.RecordID=pt.NursingID where pt.recordid=" + patientid + "");
                        if (dtPatientInfo.Rows.Count <= 0) 
                        {
                            continue;
                        }
                        // Fresh lists per patient, so a record is only ever made of this patient's
                        // fields.
                        PatInfoList = new List<string>();
                      
                        RxList = new List<string>();

                        string strDOB ="";
                        // A blank birth date leaves the field empty. Otherwise the date is
                        // reformatted with T and Z as literal characters, so a birth date of 5
                        // March 1980 is written as 1980-03-05T00:00:00Z. Unparseable text throws
                        // and skips the patient through the loop's catch.
                        if(dtPatientInfo.Rows[0]["BirthDate"].ToString().Trim()!="") strDOB=Convert.ToDateTime(dtPatientInfo.Rows[0]["BirthDate"].ToString().Trim()).ToString("yyyy-MM-ddTHH:mm:ssZ");

                        // Field 1 of 38 in the patient record. The order from here on must match
                        // CreateHeaderOfPatientInfo exactly.
                        PatInfoList.Add(GlobalData.GlobalVariables.PharmacyNCPDP.ToString() + delimiter);
                        // CR and LF are stripped from each value because a carriage return ends a
                        // record in these files; a stray one would split the patient across two
                        // lines.
                        PatInfoList.Add(dtPatientInfo.Rows[0]["PatientID"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                        PatInfoList.Add(dtPatientInfo.Rows[0]["FirstName"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                        PatInfoList.Add(dtPatientInfo.Rows[0]["LastName"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                        PatInfoList.Add(dtPatientInfo.Rows[0]["MiddleName"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                        PatInfoList.Add(dtPatientInfo.Rows[0]["HomePhone"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                        PatInfoList.Add(dtPatientInfo.Rows[0]["CellPhone"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                        PatInfoList.Add(dtPatientInfo.Rows[0]["Email"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                        PatInfoList.Add(strDOB+ delimiter);
                        PatInfoList.Add(dtPatientInfo.Rows[0]["Gender"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                        // Address and AddressLine2 are joined with a space and then trimmed, so an
                        // empty second line leaves no trailing space.
                        PatInfoList.Add((dtPatientInfo.Rows[0]["Address"].ToString().Trim()+" "+dtPatientInfo.Rows[0]["AddressLine2"].ToString().Trim()).Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                        PatInfoList.Add(dtPatientInfo.Rows[0]["City"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                        PatInfoList.Add(dtPatientInfo.Rows[0]["State"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                        PatInfoList.Add(dtPatientInfo.Rows[0]["Zip"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);

                        // Looks for an active plan whose primaryplan is exactly 'Primary Plan'.
                        // When one exists, only the first row is used for fields 15 to 19.
                        dtpriorityInfo = DB.GetData("select ins.PlanCode as 'PlanName',ins.RecordID,ins.Plan_Bin as 'BIN',ins.Processor_Control as 'PCN', insplan.GroupNo,insplan.CardID,ISNULL(insPlan.Primaryplan,'') Primaryplan  from rx_insuranceplan insPlan left join rx_insurance ins on ins.recordid=insPlan.plan_id  where insPlan.patientid='" + patientid + "' and isnull(insPlan.Status,0)=1 and insPlan.primaryplan='Primary Plan' ");
                        // This branch and the else branch each add exactly ten insurance fields
                        // (primary then secondary, each BIN, PCN, GroupNo, CardID, PlanName),
                        // keeping the record at 38 fields.
                        if (dtpriorityInfo.Rows.Count > 0)
                        {
                            PatInfoList.Add(dtpriorityInfo.Rows[0]["BIN"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                            PatInfoList.Add(dtpriorityInfo.Rows[0]["PCN"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                            PatInfoList.Add(dtpriorityInfo.Rows[0]["GroupNo"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                            PatInfoList.Add(dtpriorityInfo.Rows[0]["CardID"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                            PatInfoList.Add(dtpriorityInfo.Rows[0]["PlanName"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);

                            // Other active plans, ordered by primaryplan descending, supply the
                            // secondary slot.
                            dtpriorityInfo = DB.GetData("select ins.PlanCode as 'PlanName',ins.RecordID,ins.Plan_Bin as 'BIN',ins.Processor_Control as 'PCN', insplan.GroupNo,insplan.CardID,ISNULL(insPlan.Primaryplan,'') Primaryplan  from rx_insuranceplan insPlan left join rx_insurance ins on ins.recordid=insPlan.plan_id  where insPlan.patientid='" + patientid + "' and isnull(insPlan.Status,0)=1 and insPlan.primaryplan !='Primary Plan' order by insPlan.primaryplan desc");
                            // Row 0 of the non-primary list fills the secondary slot only when at
                            // least two such rows come back. With zero or one row the secondary
                            // slot is written as five single spaces.
                            if (dtpriorityInfo.Rows.Count >= 2)
                            {
                                PatInfoList.Add(dtpriorityInfo.Rows[0]["BIN"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[0]["PCN"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[0]["GroupNo"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[0]["CardID"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[0]["PlanName"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                            }
                            else
                            {
                                // Blank slots are a single space rather than empty, so these files
                                // show " |" where the dispensing file shows "|".
                                PatInfoList.Add(" "+ delimiter);
                                PatInfoList.Add(" "+ delimiter);
                                PatInfoList.Add(" "+ delimiter);
                                PatInfoList.Add(" " + delimiter);
                                PatInfoList.Add(" "+ delimiter);
                            }
                        }
                        else
                        {
                            // No plan is labelled 'Primary Plan', so all active plans are taken in
                            // primaryplan-descending order: the first row becomes primary and the
                            // second secondary.
                            dtpriorityInfo = DB.GetData("select ins.PlanCode as 'PlanName',ins.RecordID,ins.Plan_Bin as 'BIN',ins.Processor_Control as 'PCN', insplan.GroupNo,insplan.CardID,ISNULL(insPlan.Primaryplan,'') Primaryplan  from rx_insuranceplan insPlan left join rx_insurance ins on ins.recordid=insPlan.plan_id  where insPlan.patientid='" + patientid + "' and isnull(insPlan.Status,0)=1 order by insPlan.primaryplan desc");
                            // Three or more rows behave exactly like two; anything past row 1 is
                            // ignored.
                            if (dtpriorityInfo.Rows.Count >= 3)
                            {
                                PatInfoList.Add(dtpriorityInfo.Rows[0]["BIN"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[0]["PCN"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[0]["GroupNo"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[0]["CardID"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[0]["PlanName"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[1]["BIN"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[1]["PCN"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[1]["GroupNo"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[1]["CardID"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[1]["PlanName"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                            }
                            else if (dtpriorityInfo.Rows.Count == 2)
                            {

                                PatInfoList.Add(dtpriorityInfo.Rows[0]["BIN"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[0]["PCN"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[0]["GroupNo"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[0]["CardID"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[0]["PlanName"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                
                                PatInfoList.Add(dtpriorityInfo.Rows[1]["BIN"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[1]["PCN"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[1]["GroupNo"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[1]["CardID"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[1]["PlanName"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);

                            }
                            else if (dtpriorityInfo.Rows.Count == 1)
                            {
                                // With one plan, it fills the primary slot and the secondary slot
                                // gets five spaces.
                                PatInfoList.Add(dtpriorityInfo.Rows[0]["BIN"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[0]["PCN"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[0]["GroupNo"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[0]["CardID"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(dtpriorityInfo.Rows[0]["PlanName"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                                PatInfoList.Add(" "+ delimiter);
                                PatInfoList.Add(" "+ delimiter);
                                PatInfoList.Add(" "+ delimiter);
                                PatInfoList.Add(" " + delimiter);
                                PatInfoList.Add(" "+ delimiter);
                            }
                            else
                            {
                                // No active plans: all ten insurance fields are single spaces.
                                PatInfoList.Add(" "+ delimiter);
                                PatInfoList.Add(" "+ delimiter);
                                PatInfoList.Add(" "+ delimiter);
                                PatInfoList.Add(" "+ delimiter);
                                PatInfoList.Add(" "+ delimiter);
                                PatInfoList.Add(" "+ delimiter);
                                PatInfoList.Add(" "+ delimiter);
                                PatInfoList.Add(" "+ delimiter);
                                PatInfoList.Add(" "+ delimiter);
                                PatInfoList.Add(" "+ delimiter);

                            }
                        }


                        // The two PCP columns (PCPNPI, PCPLastName) are always blank spaces;
                        // nothing in the query supplies them.
                        PatInfoList.Add(" "+ delimiter);
                        PatInfoList.Add(" "+ delimiter);
                        PatInfoList.Add(dtPatientInfo.Rows[0]["LanguagePreference"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);


                        // IsPet is written before IsDeceased, matching the header order rather
                        // than the order of the SQL columns.
                        PatInfoList.Add(dtPatientInfo.Rows[0]["IsPet"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                        PatInfoList.Add(dtPatientInfo.Rows[0]["IsDeceased"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                        PatInfoList.Add(dtPatientInfo.Rows[0]["NotificationMethodPreference"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                        PatInfoList.Add(dtPatientInfo.Rows[0]["DoNotCall"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                        PatInfoList.Add(dtPatientInfo.Rows[0]["DoNotText"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                        PatInfoList.Add(dtPatientInfo.Rows[0]["DoNotEmail"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                        PatInfoList.Add(dtPatientInfo.Rows[0]["NursingHome"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                        PatInfoList.Add(dtPatientInfo.Rows[0]["NursingHomePhone"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                        PatInfoList.Add(dtPatientInfo.Rows[0]["MedSynchronizationProgram"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                        PatInfoList.Add(dtPatientInfo.Rows[0]["MedSynchronizationDate"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim()+ delimiter);
                        // The 38th field, under the AutoRefill header, is always "N". Patient
                        // records end with a bare carriage return and no trailing pipe, while
                        // every other field carries its delimiter.
                        PatInfoList.Add("N"+"\r");

                        // Joins the fields with no separator, since each already ends with its
                        // delimiter.
                        StringBuilder patbuilder = new StringBuilder();
                        foreach (string s in PatInfoList)
                        {
                            try
                            {
                                patbuilder.Append(s);
                            }
                            catch
                            {
                            }
                        }
                        // The patient record is committed here, before the fill rows are built, so
                        // a failure in the Rx section still leaves this patient in the patient
                        // file.
                        strAppendPatInfo = strAppendPatInfo + patbuilder.ToString();


                        #region Rx List
                        // Per-fill query for this patient, limited to active fills in RxStatus
                        // 1,3,5,8,9,10 within the same midnight-to-midnight year and not yet
                        // flagged. RxFillNumber is '1' for an original fill and '2' for any
                        // refill; RxSource is 'electronic' for Rx_Origin 178, 179 or 180 and
                        // 'paper' otherwise; Drug_Type is '1' for generic and '2' otherwise.
                        // Billed, DuefromPayer and Copay use the same cash rule as the report, so
                        // a 40.00 fill with no plan gives Billed 40.00, DuefromPayer '0.00' and
                        // Copay 40.00. DAW and Basic_of_cost come from the master table's
                        // TransmitCode.
                        string str2 = "select pr.rxid TransactionID,pr.Fill_Date DateOfTransaction,'' TimeOfTransacton,'Fill' TypeOfTransactionStatus, pr.PatientID PatientID,pr.RxPrintID RxNumber,'FALSE' RxPickedUP, 'FALSE' RxDelivered,pr.Days RxDaysSupply,pr.QtyFilled RxQuantityFilled, isnull(pr.Refills,0) RxRefillsAuthorized,isnull(pr.Refills_Display,0) RxRefillsRemaining,case isnull(pr.IsRefill,0) when 0 then '1' else '2' end RxFillNumber, pr.Due_Date RxNextRefillDate,pr.NDC_ProductID DrugNDC,pr.Drug_Name DrugName,pr.TherapeuticClass DrugTherapeuticClass, case isnull(pr.Control_Class,1) when 2 then 1 when 3 then 2 when 4 then 3 when 5 then 4 when 6 then 5 when 7 then 6 else 0 end DrugSchedule, case isnull(pr.Generic_Drug,0) when 1 then 'TRUE' else 'FALSE' end DrugIsGeneric,pr.NPI DoctorNPI,pr.DEA_Number DoctorDEA,'' DoctorUPIN, pr.Office_Phone DoctorPhone,pr.PrFax DoctorFax,isnull(pr.Plan_Bin,'') PayerBIN,isnull(pr.Processor_Control,'') PayerPCN, isnull(pr.GroupNo,'') PayerGroupId,isnull(pr.[Plan],'') PayerPlanName,isnull(pr.CardID,'') PayerMemberId,'' Retail, case isnull(pr.InsurancePlanId,0) when 0 then pr.total else pr.RxTotal end Billed, case isnull(pr.InsurancePlanId,0) when 0 then '0.00' else pr.ApprovedByIns end DuefromPayer, case isnull(pr.InsurancePlanId,0) when 0 then pr.Fee else pr.DispenseFees end DispensingFee, pr.AcqCost Cost,case isnull(pr.InsurancePlanId,0) when 0 then pr.total else pr.Copay end Copay, '' Margin,'' MarginPercent,'' Discount,'' DeliveryCharge,'' CoPayCoupons,pr.Drug_AWP AWP,'FALSE' PriceOverride, 'FALSE' '340B',pr.Written_Date DateRxWritten,'TRUE' DispenseAsWritten,pr.Drug_Name PrescribedDrug,pr.Rph FilledBy, 'Physician' RxOrigin,'' Signature,case isnull(pr.Rx_Origin,0) when 178 then 'electronic' when 179 then 'electronic' when 180 then 'electronic' else 'paper' end RxSource, pr.UPC GPI,isnull(pr.Lot,'') LotNumberRx,pr.Refill_Exp_Date ExpirationDateRx,m1.TransmitCode DAW,pr.Vaccine,'Picked Up' Dispense_Status,case pr.Generic_Drug when 1 then '1' else '2' end Drug_Type,pr.SigInfo,case Pr.AutoRefill when 1 then 'Y' else 'N' end 'AutoRefill',pr.PrLName,pr.PrFName,pr.PrAddress,m2.Code PrState,pr.PrCity,pr.Zip,pr.Fee,m3.TransmitCode Basic_of_cost " +
                               "from Rxv_Process pr left outer join RX_Master m1 on m1.RecordID=pr.DAW left outer join RX_Master m2 on m2.RecordID=pr.PrState left outer join RX_Master m3 on m3.RecordID=pr.Basic_of_cost " +
                               " where pr.RxStatus in (1,3,5,8,9,10) and isnull(pr.status,0)=1 and pr.patientid=" + patientid + " and convert(datetime,pr.fill_date) between convert(datetime,convert(varchar(20),dateadd(year,-1,getdate()),101)) " +
                               " and convert(datetime,convert(varchar(20),getdate(),101)) and isnull(pr.isSentToPrescribeWellness,0)=0";
                        // No fills means no dispensing rows for this patient, but the patient
                        // record already added above stays in the file.
                        DataTable dtRx = DB.GetData(str2);
                        if (dtRx.Rows.Count > 0)
                        {


                            // One 95-field dispensing record per fill. The order must match
                            // CreateHeaderOfRxList field for field.
                            for (int i = 0; i < dtRx.Rows.Count; i++)
                            {
                                // Loads the full patient row again for each fill to read
                                // vaccine-related columns such as ExpirationDate, LotNumber,
                                // PatientRace and PriorityGroup.
                                DataTable dtVaccine = DB.GetData("select * from RX_Patient where RecordID='" + dtRx.Rows[i]["PatientID"].ToString().Trim() + "'");
                                // The ID is recorded before the fields are built, so it is flagged
                                // later if the upload succeeds.
                                rxid = rxid+dtRx.Rows[i]["TransactionID"].ToString().Trim()+ ",";
                                RxList.Add(GlobalData.GlobalVariables.PharmacyNCPDP.ToString() + delimiter);
                                RxList.Add(dtRx.Rows[i]["PatientID"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["TransactionID"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["TypeOfTransactionStatus"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["DrugNDC"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["DrugName"].ToString().Trim() + delimiter);
                                // Field 7 (RxOrigin) carries the paper/electronic value, and field
                                // 9 (PrescribedQuantity) repeats QtyFilled, the same value as
                                // field 17.
                                RxList.Add(dtRx.Rows[i]["RxSource"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["DateRxWritten"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["RxQuantityFilled"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["RxNumber"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["RxFillNumber"].ToString().Trim() + delimiter);
                                // Fields 12 to 14 (DateFilled, DateSold, DateShipped) all repeat
                                // the fill date as yyyy-MM-dd. A null fill date makes
                                // Convert.ToDateTime throw and skips the rest of this patient
                                // through the outer catch.
                                RxList.Add(Convert.ToDateTime(dtRx.Rows[i]["DateOfTransaction"].ToString().Trim()).ToString("yyyy-MM-dd") + delimiter);
                                RxList.Add(Convert.ToDateTime(dtRx.Rows[i]["DateOfTransaction"].ToString().Trim()).ToString("yyyy-MM-dd") + delimiter);
                                RxList.Add(Convert.ToDateTime(dtRx.Rows[i]["DateOfTransaction"].ToString().Trim()).ToString("yyyy-MM-dd") + delimiter);
                                RxList.Add(dtRx.Rows[i]["RxRefillsAuthorized"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["RxRefillsRemaining"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["RxQuantityFilled"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["RxDaysSupply"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["DAW"].ToString().Trim() + delimiter);
                                // Field 20, SubmissionClarificationCode, is left empty. The three
                                // empty fields after Drug_Type are the compound columns 23 to 25.
                                RxList.Add(delimiter);
                                RxList.Add(dtRx.Rows[i]["Dispense_Status"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["Drug_Type"].ToString().Trim() + delimiter);
                                RxList.Add(delimiter);
                                RxList.Add(delimiter);
                                RxList.Add(delimiter);
                                RxList.Add(dtRx.Rows[i]["SigInfo"].ToString().Trim() + delimiter);


                              

                                // Vaccine fills take expiration and lot from the patient row when
                                // present. Other fills, and vaccine fills with no patient row, use
                                // the values from the fill query.
                                if (dtVaccine.Rows.Count > 0 && dtRx.Rows[i]["Vaccine"].ToString().Trim()=="1")
                                {

                                    // A patient-row expiration date that does not parse falls back
                                    // to the fill's raw ExpirationDateRx text, so this field is
                                    // not always in yyyy-MM-dd form.
                                    if (dtVaccine.Rows[0]["ExpirationDate"].ToString().Trim() != "")
                                    {
                                        try
                                        {
                                            RxList.Add(Convert.ToDateTime(dtVaccine.Rows[0]["ExpirationDate"].ToString().Trim()).ToString("yyyy-MM-dd") + delimiter);
                                        }
                                        catch
                                        {
                                            // The fallback is written unformatted, exactly as the
                                            // fill query returned it.
                                            RxList.Add(dtRx.Rows[i]["ExpirationDateRx"].ToString().Trim() + delimiter);
                                        }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            RxList.Add(Convert.ToDateTime(dtRx.Rows[i]["ExpirationDateRx"].ToString().Trim()).ToString("yyyy-MM-dd") + delimiter);
                                        }
                                        catch
                                        {
                                            RxList.Add(dtRx.Rows[i]["ExpirationDateRx"].ToString().Trim() + delimiter);
                                        }
                                    }
                                    // Lot number order for vaccines: the patient row first, then
                                    // the fill's Lot, and when both are blank the literal "111".
                                    if (dtVaccine.Rows[0]["LotNumber"].ToString().Trim() != "")
                                    {
                                        RxList.Add(dtVaccine.Rows[0]["LotNumber"].ToString().Trim() + delimiter);
                                    }
                                    else if (dtRx.Rows[i]["LotNumberRx"].ToString().Trim() != "")
                                    {
                                        RxList.Add(dtRx.Rows[i]["LotNumberRx"].ToString().Trim() + delimiter);
                                    }
                                    else RxList.Add("111" + delimiter);
                                }
                                else
                                {
                                    // An expiration date that cannot be parsed, including an empty
                                    // one, is written as the raw text, so blank stays blank
                                    // instead of stopping the record.
                                    try
                                    {
                                        RxList.Add(Convert.ToDateTime(dtRx.Rows[i]["ExpirationDateRx"].ToString().Trim()).ToString("yyyy-MM-dd") + delimiter);
                                    }
                                    catch
                                    {
                                        RxList.Add(dtRx.Rows[i]["ExpirationDateRx"].ToString().Trim() + delimiter);
                                    }
                                    RxList.Add(dtRx.Rows[i]["LotNumberRx"].ToString().Trim() + delimiter);
                                   
                                }

                                RxList.Add(dtRx.Rows[i]["AutoRefill"].ToString().Trim() + delimiter);
                                // Fields 30 to 34 (RxAdditionalMessage through ICD10Code) are
                                // always empty.
                                RxList.Add(delimiter);
                                RxList.Add(delimiter);
                                RxList.Add(delimiter);
                                RxList.Add(delimiter);
                                RxList.Add(delimiter);
                                RxList.Add(dtRx.Rows[i]["PrFName"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["PrLName"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["DoctorPhone"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["DoctorNPI"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["DoctorDEA"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["PrAddress"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["PrCity"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["PrState"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["Zip"].ToString().Trim() + delimiter);
                                // Field 44, PayerAuthorizationNo, is empty; fields 45 to 49 carry
                                // plan name, BIN, PCN, group and member from the fill itself, not
                                // from the patient's plan list.
                                RxList.Add(delimiter);
                                RxList.Add(dtRx.Rows[i]["PayerPlanName"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["PayerBIN"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["PayerPCN"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["PayerGroupId"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["PayerMemberId"].ToString().Trim() + delimiter);
                                RxList.Add(delimiter);
                                // AcqCost fills both UsualAndCustomary (51) and
                                // IngredientCostSubmitted (52). Field 53 is the raw Fee column and
                                // field 54 the cash-or-insured Billed value.
                                RxList.Add(dtRx.Rows[i]["Cost"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["Cost"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["Fee"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["Billed"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["Basic_of_cost"].ToString().Trim() + delimiter);
                                RxList.Add("A" + delimiter);//Transaction Status
                                RxList.Add("A" + delimiter);//Transaction Response Status
                                RxList.Add("0" + delimiter);//Basis of reimbusrsement
                                RxList.Add(delimiter);
                                RxList.Add(delimiter);
                                // DispensingFeePaid uses the cash rule (Fee when there is no plan,
                                // DispenseFees otherwise), unlike field 53, which always uses Fee.
                                RxList.Add(dtRx.Rows[i]["DispensingFee"].ToString().Trim() + delimiter);
                                RxList.Add("0.00" + delimiter);
                                // Field 63, IngredientCostPaid, receives DuefromPayer, which is
                                // '0.00' for cash fills.
                                RxList.Add(dtRx.Rows[i]["DuefromPayer"].ToString().Trim() + delimiter);
                                RxList.Add("0.00" + delimiter);
                                RxList.Add("0.00" + delimiter);
                                RxList.Add("0.00" + delimiter);
                                RxList.Add("0.00" + delimiter);
                                // Field 68, PatientPayAmount, is the cash-rule Copay; fields 70
                                // and 71 (TotalAmountPaid, CostOfGoodsSold) both repeat Billed.
                                RxList.Add(dtRx.Rows[i]["Copay"].ToString().Trim() + delimiter);
                                RxList.Add("0.00" + delimiter);
                                RxList.Add(dtRx.Rows[i]["Billed"].ToString().Trim() + delimiter);
                                RxList.Add(dtRx.Rows[i]["Billed"].ToString().Trim() + delimiter);
                                RxList.Add(delimiter);


                                // The vaccine tail fills fields 73 to 95. When Vaccine is "1" but
                                // the patient row is missing, nothing is added here, so that
                                // record ends without its last 23 fields or its carriage return.
                                if (dtRx.Rows[i]["Vaccine"].ToString().Trim() == "1")
                                {
                                    if (dtVaccine.Rows.Count > 0)
                                    {
                                        RxList.Add(dtVaccine.Rows[0]["PatientRace"].ToString().Trim() + delimiter);
                                        RxList.Add(dtVaccine.Rows[0]["PatientCounty"].ToString().Trim() + delimiter);
                                        RxList.Add(dtVaccine.Rows[0]["PatientEthnicity"].ToString().Trim() + delimiter);
                                        RxList.Add(dtVaccine.Rows[0]["MotherMaidenName"].ToString().Trim() + delimiter);
                                        RxList.Add(dtVaccine.Rows[0]["PatientGuardianType"].ToString().Trim() + delimiter);
                                        RxList.Add(dtVaccine.Rows[0]["AdminRoute"].ToString().Trim() + delimiter);
                                        RxList.Add(dtVaccine.Rows[0]["AdminSite"].ToString().Trim() + delimiter);
                                        RxList.Add(Convert.ToDateTime(dtRx.Rows[i]["DateOfTransaction"].ToString().Trim()).ToString("yyyy-MM-dd") + delimiter);
                                        RxList.Add(dtVaccine.Rows[0]["VFCEligibility"].ToString().Trim() + delimiter);
                                        RxList.Add(Convert.ToDateTime(dtRx.Rows[i]["DateOfTransaction"].ToString().Trim()).ToString("yyyy-MM-dd") + delimiter);
                                        RxList.Add(dtRx.Rows[i]["DoctorNPI"].ToString().Trim() + delimiter);
                                        RxList.Add(dtVaccine.Rows[0]["GuardianFirstName"].ToString().Trim() + delimiter);
                                        RxList.Add(dtVaccine.Rows[0]["GuardianLastName"].ToString().Trim() + delimiter);
                                        // A blank consent is written as "N"; the same value is
                                        // repeated in field 94, ConsenttoShareData.
                                        if(dtVaccine.Rows[0]["PatientConsent"].ToString().Trim()=="") RxList.Add("N" + delimiter);
                                        else RxList.Add(dtVaccine.Rows[0]["PatientConsent"].ToString().Trim()+ delimiter);
                                        RxList.Add(dtRx.Rows[i]["RxFillNumber"].ToString().Trim()+ delimiter);
                                        RxList.Add("Other" + delimiter);
                                        RxList.Add("Complete" + delimiter);
                                        RxList.Add("N/A" + delimiter);
                                        RxList.Add("N/A" + delimiter);
                                        RxList.Add("N/A" + delimiter);
                                        RxList.Add("N/A" + delimiter);
                                       if(dtVaccine.Rows[0]["PatientConsent"].ToString().Trim()=="") RxList.Add("N" + delimiter);
                                        else RxList.Add(dtVaccine.Rows[0]["PatientConsent"].ToString().Trim()+ delimiter);
                                        // Field 95 ends with a trailing pipe and then the carriage
                                        // return, unlike patient records, which end without a
                                        // pipe.
                                        RxList.Add(dtVaccine.Rows[0]["PriorityGroup"].ToString().Trim() + delimiter+"\r");
                                    }
                                }
                                else
                                {
                                    // Non-vaccine fills write 23 fields here as well, keeping the
                                    // 95-field layout; only AdministeringPharmacist (the
                                    // prescriber NPI) and DoseNumber (the fill number) carry
                                    // values.
                                    RxList.Add(delimiter);
                                    RxList.Add(delimiter);
                                    RxList.Add(delimiter);
                                    RxList.Add(delimiter);
                                    RxList.Add(delimiter);
                                    RxList.Add(delimiter);
                                    RxList.Add(delimiter);
                                    RxList.Add(delimiter);
                                    RxList.Add(delimiter);
                                    RxList.Add(delimiter);
                                    RxList.Add(dtRx.Rows[i]["DoctorNPI"].ToString().Trim() + delimiter);
                                    RxList.Add(delimiter);
                                    RxList.Add(delimiter);
                                    RxList.Add(delimiter);
                                    RxList.Add(dtRx.Rows[i]["RxFillNumber"].ToString().Trim()+ delimiter);
                                    RxList.Add(delimiter);
                                    RxList.Add(delimiter);
                                    RxList.Add(delimiter);
                                    RxList.Add(delimiter);
                                    RxList.Add(delimiter);
                                    RxList.Add(delimiter);
                                    RxList.Add(delimiter);
                                    // Closes the record with the same trailing-pipe-plus-CR ending
                                    // as the vaccine branch.
                                    RxList.Add(delimiter+"\r");
                                }
                            }
                            // All of this patient's dispensing records are committed together,
                            // after the loop, so an exception midway through the fills drops every
                            // dispensing record for this patient while their IDs stay in rxid.
                            StringBuilder rcbuilder = new StringBuilder();
                            foreach (string s in RxList)
                            {
                                rcbuilder.Append(s);
                            }
                            strAppendRx = strAppendRx + rcbuilder.ToString();

                        }
                        #endregion
                  }
                  catch
                  {
                  }
                }
                // A file is written only if at least one patient record was built; with no patient
                // records neither file is created and the upload step finds an empty folder.
                if (strAppendPatInfo != "")
                {
                    PatInfoList = new List<string>();
                    RxList = new List<string>();

                    // Headers are built into fresh lists and prepended, so each file starts with
                    // one header line followed by the records.
                    PatInfoList = CreateHeaderOfPatientInfo(PatInfoList, delimiter);
                    RxList = CreateHeaderOfRxList(RxList, delimiter);

                    StringBuilder rbuilder = new StringBuilder();
                    foreach (string s in PatInfoList)
                    {
                        try
                        {
                            rbuilder.Append(s);
                        }
                        catch
                        {
                        }
                    }
                    // Prepending needs the full record text, which is why the records are
                    // collected in a string first and written in one call.
                    strAppendPatInfo = rbuilder.ToString() + strAppendPatInfo;


                    StringBuilder rxBuilder = new StringBuilder();
                    foreach (string s in RxList)
                    {
                        rxBuilder.Append(s);
                    }
                    strAppendRx = rxBuilder.ToString()+strAppendRx;


                 
                    // Name pattern: PATIENT_FILES, the first six characters of a generated ID, the
                    // date as yyyyMMdd, then hhmm. hh is the 12-hour clock, so 2:05 PM and 2:05 AM
                    // both give 0205. A generated ID shorter than six characters makes Substring
                    // throw, which ends the run through the outer catch before anything is
                    // uploaded.
                    string strFileName1 = "PATIENT_FILES" + "_" + GARLADOR.ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0,6).Trim() + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("yyyyMMdd") + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("hhmm") + ".csv";

                    // WriteAllText replaces any file with the same name. The folder was emptied at
                    // the start, so only a name repeated within this run could collide.
                    File.WriteAllText(sPath + "\\" + strFileName1, strAppendPatInfo);
                    // The dispensing file is skipped when no patient produced fills, so only the
                    // patient file is uploaded in that case.
                    if (strAppendRx.Trim() != "")
                    {
                        string strFileName2 = "DISPENSING_FILE" + "_" + GARLADOR.ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 6).Trim() + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("yyyyMMdd") + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("hhmm") + ".csv";
                        File.WriteAllText(sPath + "\\" + strFileName2, strAppendRx);
                    }
                }
               // Repeats the live check made at the top of the method; the upload runs over the
               // folder contents as they are now, including any file the cleanup could not delete.
               if (dtsetting.Rows[0]["IsLive"].ToString().Trim() == "1")
                {
                    DirectoryInfo d = new DirectoryInfo(sPath);
                    FileInfo[] Files = d.GetFiles("*");
                    if (Files != null)
                    {
                        if (Files.Length > 0)
                        {
                            // flgUploaded is overwritten on each pass, so the check after the loop
                            // sees the result for the last file in the listing.
                            bool flgUploaded = false;
                            string fileName = "";
                            foreach (FileInfo file in Files)
                            {
                                fileName = "";
                                fileName = file.Name.ToString().Trim();
                                if (fileName == "")
                                {
                                    continue;
                                }
                                // Each file is sent in its own client session using the same
                                // settings row.
                                flgUploaded = UploadPrescribeWellnessFileToSftpServer(file.FullName.ToString(), fileName, dtsetting);
                            }
                            // Fill flags are changed only after the upload step; if it returns
                            // false, the fills stay unflagged and are picked up again on the next
                            // run.
                            if (flgUploaded == true)
                            {
                                int counter = 0;
                                // rxid ends with a comma, so splitting "101,102," gives "101",
                                // "102" and an empty string, which the Trim check skips.
                                foreach (string s in rxid.Split(new char[] { ',' }))
                                {
                                    try
                                    {
                                        if (s.Trim() == "")
                                        {
                                            continue;
                                        }
                                        // Each ID is flagged by its own UPDATE text. A failure on
                                        // one ID is swallowed and leaves counter one lower, so the
                                        // log line counts only the IDs that did not throw.
                                        DB.GetData("update rx_process set isSentToPrescribeWellness=1 where recordid='"+s.Trim()+"'");
                                        counter=counter+1;
                                    }
                                    catch
                                    {

                                    }
                                }
                                // Writes one summary row to Rx_DailyActivityLog with the number of
                                // fills flagged.
                                DB.GetData("insert into Rx_DailyActivityLog(LogType,Description) values('BelmeRix','Total "+counter.ToString()+" Rx# uploaded to Prescribe Wellness')");
                            }
                        }
                    }
                }
                else
                {
                    System.Diagnostics.Process.Start(sPath);
                }
            }
            catch (Exception ex)
            {
                // Any unhandled failure, such as a bad date conversion outside the per-patient try
                // or a file write error, stops the run here before any fills are flagged.
                Errorlog.WriteError("PrescribeWellnessReport", "PrescribeWellnessDataUpload", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs after every outcome, including the silent early returns, so the cursor is
                // restored and focus goes back to Generate Report.
                Cursor.Current = Cursors.Arrow;
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }
        /// <summary>
        /// Appends the 38 patient header names to the given list and returns the same list. The
        /// order and count must match the record built in PrescribeWellnessDataUpload, where the
        /// CellPhone value sits under Mobile, CardID under the MemberID columns, and the fixed "N"
        /// under AutoRefill.
        /// </summary>
        public List<string> CreateHeaderOfPatientInfo(List<string> PatInfoList, string delimiter)
        {
            try
            {
                PatInfoList.Add("PharmacyNABP"+ delimiter);
                PatInfoList.Add("PatientID" + delimiter);
                PatInfoList.Add("FirstName"+ delimiter);
                PatInfoList.Add("LastName"+ delimiter);
                PatInfoList.Add("MiddleName"+ delimiter);
                PatInfoList.Add("Phone"+ delimiter);
                PatInfoList.Add("Mobile"+ delimiter);
                PatInfoList.Add("Email"+ delimiter);
                PatInfoList.Add("BirthDate"+ delimiter);
                PatInfoList.Add("Gender"+ delimiter);
                PatInfoList.Add("Address"+ delimiter);
                PatInfoList.Add("City"+ delimiter);
                PatInfoList.Add("State"+ delimiter);
                PatInfoList.Add("Zip"+ delimiter);
                PatInfoList.Add("PrimaryBIN"+ delimiter);
                PatInfoList.Add("PrimaryPCN" + delimiter);
                PatInfoList.Add("PrimaryGroupID" + delimiter);
                PatInfoList.Add("PrimaryMemberID" + delimiter);
                PatInfoList.Add("PrimaryPlanName" + delimiter);
                PatInfoList.Add("SecondaryBIN" + delimiter);
                PatInfoList.Add("SecondaryPCN" + delimiter);
                PatInfoList.Add("SecondaryGroupID" + delimiter);
                PatInfoList.Add("SecondaryMemberID" + delimiter);
                PatInfoList.Add("SecondaryPlanName" + delimiter);
                PatInfoList.Add("PCPNPI" + delimiter);
                PatInfoList.Add("PCPLastName" + delimiter);
                PatInfoList.Add("LanguagePreference"+ delimiter);
                PatInfoList.Add("IsPet"+ delimiter);
                PatInfoList.Add("IsDeceased"+ delimiter);
                PatInfoList.Add("NotificationMethodPreference"+ delimiter);
                PatInfoList.Add("DoNotCall"+ delimiter);
                PatInfoList.Add("DoNotText"+ delimiter);
                PatInfoList.Add("DoNotEmail"+ delimiter);
                PatInfoList.Add("NursingHome"+ delimiter);
                PatInfoList.Add("NursingHomePhone"+ delimiter);
                PatInfoList.Add("MedSynchronizationProgram"+ delimiter);
                PatInfoList.Add("MedSynchronizationDate"+ delimiter);
                // Like the records, the header line ends with a bare carriage return and no
                // trailing pipe.
                PatInfoList.Add("AutoRefill" + "\r");

                return PatInfoList;
            }
            catch
            {
                return PatInfoList;
            }
        }
        /// <summary>
        /// Appends the 95 dispensing header names to the given list and returns it. Each name lines
        /// up with one field added per fill in PrescribeWellnessDataUpload; adding, removing or
        /// reordering a name here without the matching change there shifts every later column.
        /// </summary>
        public List<string> CreateHeaderOfRxList(List<string> RxList, string delimiter)
        {
            try
            {
                RxList.Add("PharmacyNCPDP" + delimiter);
                RxList.Add("PatientID"+ delimiter);
                RxList.Add("TransactionId"+ delimiter);
                RxList.Add("TransactionType"+ delimiter);
                RxList.Add("DrugNDC"+ delimiter);
                RxList.Add("DrugName"+ delimiter);
                RxList.Add("RxOrigin" + delimiter);
                RxList.Add("DateWritten"+ delimiter);
                RxList.Add("PrescribedQuantity" + delimiter);
                RxList.Add("RxNumber"+ delimiter);
                RxList.Add("FillNumber"+ delimiter);
                RxList.Add("DateFilled"+ delimiter);
                RxList.Add("DateSold"+ delimiter);
                RxList.Add("DateShipped"+ delimiter);
                RxList.Add("FillsAuthorized"+ delimiter);
                RxList.Add("FillsRemaining"+ delimiter);
                RxList.Add("DispensedQuantity"+ delimiter);
                RxList.Add("DaySupply"+ delimiter);
                RxList.Add("DAW"+ delimiter);
                RxList.Add("SubmissionClarificationCode"+ delimiter);
                RxList.Add("DispensingStatus"+ delimiter);
                RxList.Add("DrugType"+ delimiter);
                RxList.Add("CompoundCode"+ delimiter);
                RxList.Add("CompoundDosageForm"+ delimiter);
                RxList.Add("CompoundUnits"+ delimiter);
                RxList.Add("SIG"+ delimiter);
                RxList.Add("ExpirationDate" + delimiter);
                RxList.Add("LotNumber" + delimiter);
                RxList.Add("AutoRefillRx" + delimiter);
                RxList.Add("RxAdditionalMessage" + delimiter);
                RxList.Add("PriorAuthCode" + delimiter);
                RxList.Add("PriorAuthNumber" + delimiter);
                RxList.Add("TimeofDayTaken" + delimiter);
                RxList.Add("ICD10Code"+ delimiter);
                RxList.Add("PrescriberFirstName"+ delimiter);
                RxList.Add("PrescriberLastName"+ delimiter);
                RxList.Add("PrescriberPhone"+ delimiter);
                RxList.Add("PrescriberNPI"+ delimiter);
                RxList.Add("PrescriberDEA"+ delimiter);
                RxList.Add("PrescriberAddress"+ delimiter);
                RxList.Add("PrescriberCity"+ delimiter);
                RxList.Add("PrescriberState"+ delimiter);
                RxList.Add("PrescriberZip"+ delimiter);
                RxList.Add("PayerAuthorizationNo"+ delimiter);
                RxList.Add("PlanName"+ delimiter);
                RxList.Add("BIN"+ delimiter);
                RxList.Add("PCN"+ delimiter);
                RxList.Add("GroupId"+ delimiter);
                RxList.Add("MemberId"+ delimiter);
                RxList.Add("PatientRelationshipCode"+ delimiter);
                RxList.Add("UsualAndCustomary"+ delimiter);
                RxList.Add("IngredientCostSubmitted"+ delimiter);
                RxList.Add("DispensingFeeSubmitted"+ delimiter);
                RxList.Add("GrossAmountDue"+ delimiter);
                RxList.Add("BasisOfCostDetermination"+ delimiter);
                RxList.Add("HeaderResponseStatus"+ delimiter);
                RxList.Add("TransactionResponseStatus"+ delimiter);
                RxList.Add("BasisofReimbursement"+ delimiter);
                RxList.Add("NetworkReimbursementId"+ delimiter);
                RxList.Add("TaxExemptIndicator"+ delimiter);
                RxList.Add("DispensingFeePaid"+ delimiter);
                RxList.Add("IncentiveAmtPaid"+ delimiter);
                RxList.Add("IngredientCostPaid"+ delimiter);
                RxList.Add("FlatSalesTaxAmtPaid"+ delimiter);
                RxList.Add("PercSalesTaxAmtPaid"+ delimiter);
                RxList.Add("ProfessServiceFeePaid"+ delimiter);
                RxList.Add("OtherAmountPaid"+ delimiter);
                RxList.Add("PatientPayAmount"+ delimiter);
                RxList.Add("OtherPayerAmtRecognized"+ delimiter);
                RxList.Add("TotalAmountPaid"+ delimiter);
                RxList.Add("CostOfGoodsSold"+ delimiter);
                RxList.Add("ResponseAdditionalMessage" + delimiter);
                RxList.Add("PatientRace" + delimiter);
                RxList.Add("PatientCounty" + delimiter);
                RxList.Add("PatientEthnicity" + delimiter);
                RxList.Add("PatientMotherMaidenName" + delimiter);
                RxList.Add("PatientGuardianType" + delimiter);
                RxList.Add("AdminRoute" + delimiter);
                RxList.Add("AdminSite" + delimiter);
                RxList.Add("VISPresentedDate" + delimiter);
                RxList.Add("VFCEligibility" + delimiter);
                RxList.Add("VISPublishedDate" + delimiter);
                RxList.Add("AdministeringPharmacist" + delimiter);
                RxList.Add("PatientGuardianFirstName" + delimiter);
                RxList.Add("PatientGuardianLastName" + delimiter);
                RxList.Add("PatientConsent" + delimiter);
                RxList.Add("DoseNumber" + delimiter);
                RxList.Add("AdministeringProviderSuffix" + delimiter);
                RxList.Add("VaccinationCompletionStatus" + delimiter);
                RxList.Add("ComorbidityStatus" + delimiter);
                RxList.Add("PatientMissedVaccinationAppointment" + delimiter);
                RxList.Add("PatientSerologyResults" + delimiter);
                RxList.Add("PatientVaccinationRefusal" + delimiter);
                RxList.Add("ConsenttoShareData" + delimiter);
                // The header ends with a trailing pipe before the carriage return, matching the
                // dispensing records.
                RxList.Add("PriorityGroup" + delimiter + "\r");
                return RxList;
            }
            catch
            {
                return RxList;
            }
        }
        /// <summary>
        /// Looks up one property value by class and field name across a mixed list. An item matches
        /// when its type's full name contains classname, ignoring case and surrounding spaces;
        /// within the first matching item that has the property, the first public property whose
        /// name has no underscore and equals fieldname ignoring case is returned trimmed, with
        /// "\r\n" and "&lt;1D&gt;" removed. A matching property whose value is null or empty
        /// returns "" at once, without looking at later items; no match at all, or an exception,
        /// also returns "".
        /// </summary>
        public string GetFieldResponse(ArrayList MyArr, string classname, string fieldname)
        {
            try
            {
                foreach (var item in MyArr)
                {
                    // The type-name test is a substring match, so classname "Claim" would also
                    // match a type named "ClaimResponse".
                    if (item.GetType().ToString().Trim().ToLower().Contains(classname.Trim().ToLower()))
                    {
                        var myinfo = Activator.CreateInstance(item.GetType());

                        PropertyInfo[] properties = item.GetType().GetProperties();

                        foreach (PropertyInfo property in properties)
                        {
                            string strp = "";
                            // Properties with an underscore in their name are skipped even when
                            // they equal fieldname.
                            if (!property.Name.Contains("_") && property.Name.Trim().ToLower() == fieldname.Trim().ToLower())
                            {

                                strp = property.GetValue(item, null) == null ? string.Empty : property.GetValue(item, null).ToString().Trim();
                                if (!string.IsNullOrEmpty(strp))
                                {
                                    
                                    // Only CRLF pairs and the literal text "<1D>" are removed; a
                                    // lone CR or LF stays in the result.
                                    return strp.Replace("\r\n", "").Replace("<1D>", ""); ;
                                }
                                else
                                    return "";
                            }

                        }
                    }
                }

                return "";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrescribeWellnessReport", "GetFieldResponse", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return "";
            }
        }
        /// <summary>
        /// Uploads one file by scripting the winscp.com console client and returns true only when
        /// that process exits with code 0. iMedicareFileName is used only as the session log name.
        /// A missing client folder, a blank SFTP setting or any exception returns false, the first
        /// and last with a message.
        /// </summary>
        private bool UploadPrescribeWellnessFileToSftpServer(string FilePath, string iMedicareFileName, DataTable dtsetting)
        {
            try
            {
                // A missing PDMPWinSCPPath key makes the indexer return null, so ToString throws
                // and the catch returns false before the fallback path below is tried.
                string strWinSCPPath = System.Configuration.ConfigurationSettings.AppSettings["PDMPWinSCPPath"].ToString();
                if (!Directory.Exists(strWinSCPPath))
                {
                    strWinSCPPath = "C:\\BelmeRix\\winscp554";
                }
                // With neither folder present, the user is told and the download page is opened.
                // The method then returns false, and the caller goes on to try the next file.
                if (!Directory.Exists(strWinSCPPath))
                {
                    v.MsgBox("WinSCP does not exist at " + strWinSCPPath + "\r\nPlease download at http://winscp.net/eng/download.php");
                    System.Diagnostics.Process.Start("http://winscp.net/eng/download.php");
                    return false;
                }
                // Re-checked here because the method does not rely on the caller having validated
                // the settings row.
                if (dtsetting.Rows[0]["SFTPUrl"].ToString().Trim() == "") return false;
                if (dtsetting.Rows[0]["SFTPLogin"].ToString().Trim() == "") return false;
                if (dtsetting.Rows[0]["SFTPPassword"].ToString().Trim() == "") return false;
    
                // Standard input and output are redirected so the script can be fed through stdin
                // and the console output shown on failure; CreateNoWindow keeps the console
                // hidden.
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = strWinSCPPath + "\\winscp.com";
                // The session log is named after the uploaded file and written relative to the
                // process's working directory.
                p.StartInfo.Arguments = "/log=" + iMedicareFileName;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.CreateNoWindow = true;
                p.Start();

                // Batch mode makes the client answer prompts on its own instead of waiting for
                // input that never comes, and confirm off lets put overwrite a remote file without
                // asking.
                p.StandardInput.WriteLine("option batch on");
                p.StandardInput.WriteLine("option confirm off");
                p.StandardInput.WriteLine("open sftp://" + Uri.EscapeDataString(dtsetting.Rows[0]["SFTPLogin"].ToString().Trim()) + ":" + Uri.EscapeDataString(dtsetting.Rows[0]["SFTPPassword"].ToString().Trim()) + "@" + dtsetting.Rows[0]["SFTPUrl"].ToString().Trim() + ":22");
                // Uploads to the remote session's default directory under the local file name; the
                // path is quoted so spaces in it survive.
                p.StandardInput.WriteLine("put \"" + FilePath.Trim() + "\"");
                // Closing stdin ends the script, so the client finishes after the last command
                // instead of waiting for more.
                p.StandardInput.Close();
                // Reads all output until the process closes it; the text is shown only on a
                // non-zero exit code.
                string output = p.StandardOutput.ReadToEnd();
                string strcode = p.ExitCode.ToString().Trim();

                // The exit code is compared as text, so only "0" counts as success.
                if (strcode == "0")
                {
                    return true;
                }
                else
                {
                    v.MsgBox(output + "\r\n " + strcode);
                    return false;
                }

            }
            catch (Exception ex)
            {
                // Resets the form cursor here because the caller's finally resets Cursor.Current,
                // not this.Cursor.
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
                Errorlog.WriteError("PrescribeWellnessReport", "UploadPrescribeWellnessFileToSftpServer", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Designer dispose pattern: components is disposed only on an explicit dispose, and
        /// base.Dispose always runs so the form's own handles are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel, header label, grid and three buttons, and wires every button's Enter,
        /// Leave, MouseEnter and MouseLeave events to the shared look handlers. CancelButton is
        /// btnCancel, so Esc closes the form, and the Load handler gives Generate Report the first
        /// focus.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            lblHeader = new Label();
            btnNetRx = new Button();
            dgvList = new DataGridView();
            btnGenReport = new Button();
            btnCancel = new Button();
            panel1.SuspendLayout();
            ((ISupportInitialize)dgvList).BeginInit();
            SuspendLayout();
            // panel1
            panel1.BackColor = SystemColors.Control;
            panel1.Controls.Add(lblHeader);
            panel1.Controls.Add(btnNetRx);
            panel1.Controls.Add(dgvList);
            panel1.Controls.Add(btnGenReport);
            panel1.Controls.Add(btnCancel);
            panel1.Location = new Point(6, 4);
            panel1.Name = "panel1";
            panel1.Size = new Size(1417, 761);
            panel1.TabIndex = 564270;
            // lblHeader
            lblHeader.AutoSize = true;
            lblHeader.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHeader.Location = new Point(3, 5);
            lblHeader.Name = "lblHeader";
            lblHeader.Size = new Size(211, 19);
            lblHeader.TabIndex = 564270;
            lblHeader.Text = "Prescribe Wellness Report";
            // btnNetRx
            btnNetRx.Location = new Point(1122, 8);
            btnNetRx.Name = "btnNetRx";
            btnNetRx.Size = new Size(183, 26);
            btnNetRx.TabIndex = 6;
            btnNetRx.Text = "Send To &Prescribe Wellness";
            btnNetRx.UseVisualStyleBackColor = true;
            btnNetRx.Click += new EventHandler(btnNetRx_Click);
            btnNetRx.Enter += new EventHandler(btnSave_Enter);
            btnNetRx.Leave += new EventHandler(btnSave_Leave);
            btnNetRx.MouseEnter += new EventHandler(btnSave_MouseEnter);
            btnNetRx.MouseLeave += new EventHandler(btnSave_MouseLeave);
            // dgvList
            dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvList.Location = new Point(0, 40);
            dgvList.Name = "dgvList";
            dgvList.Size = new Size(1417, 721);
            dgvList.TabIndex = 564269;
            dgvList.TabStop = false;
            // btnGenReport
            btnGenReport.Location = new Point(995, 8);
            btnGenReport.Name = "btnGenReport";
            btnGenReport.Size = new Size(116, 26);
            btnGenReport.TabIndex = 2;
            btnGenReport.Text = "&Generate Report";
            btnGenReport.UseVisualStyleBackColor = true;
            btnGenReport.Click += new EventHandler(btnGenReport_Click);
            btnGenReport.Enter += new EventHandler(btnSave_Enter);
            btnGenReport.Leave += new EventHandler(btnSave_Leave);
            btnGenReport.MouseEnter += new EventHandler(btnSave_MouseEnter);
            btnGenReport.MouseLeave += new EventHandler(btnSave_MouseLeave);
            // btnCancel
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(1316, 8);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(94, 26);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "&Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnCancel.Enter += new EventHandler(btnSave_Enter);
            btnCancel.Leave += new EventHandler(btnSave_Leave);
            btnCancel.MouseEnter += new EventHandler(btnSave_MouseEnter);
            btnCancel.MouseLeave += new EventHandler(btnSave_MouseLeave);
            // PrescriberWellnessReport
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(1428, 768);
            Controls.Add(panel1);
            Name = "PrescriberWellnessReport";
            Text = "Prescriber Wellness Interface";
            Load += new EventHandler(PrescriberWellnessReport_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)dgvList).EndInit();
            ResumeLayout(false);
        }

    }
}
