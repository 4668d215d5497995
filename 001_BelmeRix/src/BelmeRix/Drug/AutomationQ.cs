/*
 * Shows prescriptions waiting for an automated dispensing machine, the messages already sent to it
 * and the messages received back, on three tabs of one form. Each tab reloads its grid from a
 * date-ranged SQL query when the tab is selected or its Generate button is clicked. The pending
 * list is regrouped so that a header row carrying the patient name comes before each patient's Rx
 * rows. Checked pending or sent rows go through SendToMachine, which calls AutomationConnect for
 * each row, clears the print queue, sets IsAutomation and verification fields, logs transactions,
 * shows a result table and then reloads a list. Edit and right-click actions hand the selected Rx
 * ids to the parent ProcessRx form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BelmeRix.Properties.Classes;
namespace BelmeRix.Drug
{
    /// <summary>
    /// In the pending grid, a row whose SNo cell is empty is a patient header built by dgvformat.
    /// SetDisplayColumnWidth, dgvSearch_CellClick and SendToMachine all use that empty SNo to tell
    /// header rows from Rx rows, so any change to how SNo is filled must keep header rows blank.
    /// </summary>
    public class AutomationQ : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the result of the last Controls.Find in obj_KeyDown_Enter or obj_KeyDown_Leave.
        /// Each focus change overwrites it, and it is read only right after it is set.
        /// </summary>
        System.Windows.Forms.Control[] Allctrls;
        /// <summary>
        /// Built by EditRx with one entry per checked Rx id, in the order the ids were joined. It
        /// is handed to the parent ProcessRx as ArrRxIDs and replaced on every edit.
        /// </summary>
        GARLADOR.RefillAction[] arrRxEdit;
        /// <summary>
        /// Holds the ids split from the comma list in EditRx; it is read only within that call.
        /// </summary>
        string[] arrrxid;
        private Panel panel1;
        private Label label5;
        private Button btnClose;
        private ComboBox cmbAutomation;
        private Label label60;
        private TabControl tabControl1;
        private TabPage tabPending;
        private TabPage tabAlreadySent;
        private TabPage tabReceived;
        private Panel panel2;
        private GARLADOR.Date dtpToDate;
        private GARLADOR.Date dtpFromDate;
        private Label lblTo;
        private Label lblFrom;
        private ComboBox cmbRxS;
        private Label label2;
        private ComboBox cmbPatientType;
        private Label label3;
        private Button btnEdit;
        private Button btnUnSelect;
        private Button btnSelectAll;
        private Button btnSendPrint;
        private Button btnGenReport;
        private Button btnSend;
        private DataGridView dgvSearch;
        private DataGridView dgvSent;
        private Panel panel3;
        private Button btnSendEditRx;
        private Button btnSentUnsellectAll;
        private Button btnSentSelectAll;
        private Button btnReSend;
        private Button btnSentGenerate;
        private GARLADOR.Date dtpSentToDate;
        private GARLADOR.Date dtpSentFromDate;
        private Label label7;
        private Label label8;
        private DataGridView dgvReceived;
        private Panel panel4;
        private Button btnGenerateReceiver;
        private GARLADOR.Date dtpReceivedToDate;
        private GARLADOR.Date dtpReceivedFromDate;
        private Label label1;
        private Label label4;
        private LinkLabel lnkHistory;
        private Button btnRemove;
        private Label label6;
        private ComboBox cmbNursingHome;
        /// <summary>
        /// Holds the string GetUserRights returned. CheckUserRights lets the form open only for
        /// "FullAccess" or "ReadOnly".
        /// </summary>
        public string Flag = "";//Rights
        /// <summary>
        /// One instance is reused by every deleteFromPrintQ call. Its RecordId, CreatedBy and RPHID
        /// are overwritten before each Delete, so no value carries over from one row to the next.
        /// </summary>
        GARLADOR.BLL.PrintingLog objPrintingLog = new GARLADOR.BLL.PrintingLog();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs the rights check before any control exists. When the check fails, the constructor
        /// closes the form and returns, skipping InitializeComponent, so no grids, pickers or Load
        /// handler are created. An exception in either step is shown and logged rather than thrown
        /// to the code that created the form.
        /// </summary>
        public AutomationQ()
        {
            try
            {
                // Tag keeps the boxed boolean result, and the next line reads it back from Tag.
                Tag = CheckUserRights();
                if (!((bool)Tag))
                {
                    this.Close();
                    return;
                }
                InitializeComponent();
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutomationQ", "AutomationQ", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
             }
        }
        /// <summary>
        /// Returns true for FullAccess or ReadOnly and false for any other string, including an
        /// empty one, or when an exception occurs. ReadOnly still opens the form, but Enabled is
        /// set to false first, so every child control added later is disabled as well.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                //Check User Rights
                Flag = GARLADOR.ClsGeneral.GetUserRights("445");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    GARLADOR.Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly") this.Enabled = false;
                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutomationQ", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling. InitializeComponent wires these four
        /// handlers to most buttons on the form, not only btnClose, so sender may be any of them.
        /// </summary>
        private void btnClose_Enter(object sender, EventArgs e)
        {
            this.btnClose_MouseEnter(sender, e);
        }

        private void btnClose_Leave(object sender, EventArgs e)
        {
            this.btnClose_MouseLeave(sender, e);
        }

        /// <summary>
        /// sender is cast to Button, so these handlers must be attached only to buttons.
        /// </summary>
        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the look that matches the button's current Enabled state rather than forcing it
        /// to enabled.
        /// </summary>
        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[1] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Finds the control by name across the whole control tree and highlights the first match.
        /// If two controls share a name, the first match found may not be sender.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Removes the highlight by the same name lookup as obj_KeyDown_Enter.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Fills the LTC filter with nursing homes whose Status is neither 0 nor '2' and that at
        /// least one patient points to, sorted by name. An "All" row is placed at index 0.
        /// </summary>
        private void PopulateNursingHome()
        {
            try
            {
                DataTable dtNursingHome;
                dtNursingHome = GARLADOR.BLL.DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status] != '2' and [Status] != 0 and recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by nursing_homename");
                // A null table leaves the combo unbound. GetData then sees SelectedIndex -1, which
                // is not above 0, so no nursing-home filter is applied.
                if (dtNursingHome != null)
                {
                    DataRow dtRow = dtNursingHome.NewRow();
                    // The "All" row is written by column position, so it relies on SELECT *
                    // returning RecordId first and Nursing_HomeName second. GetData never reads
                    // its value, because index 0 means no filter.
                    dtNursingHome.Rows.InsertAt(dtRow, 0);
                    dtNursingHome.Rows[0][0] = "0";
                    dtNursingHome.Rows[0][1] = "All";
                    cmbNursingHome.DataSource = dtNursingHome;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                    cmbNursingHome.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PrintMAR", "PopulateNursingHome", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Sets the default filters and date ranges, then loads only the pending list. The sent and
        /// received grids stay empty until their tab is selected or their Generate button is
        /// clicked.
        /// </summary>
        private void AutomationQ_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cmbAutomation.SelectedIndex = 1;
                // Index 0 is All for both RxS and patient type, so GetData adds neither filter on
                // the first load.
                cmbRxS.SelectedIndex = 0;
                cmbPatientType.SelectedIndex = 0;
                // Must run before GetData, which reads cmbNursingHome.SelectedIndex.
                PopulateNursingHome();
                // With CurrentDate as day D, the pending and received ranges run from D-7 to D and
                // the sent range from D-1 to D.
                dtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-7);
                dtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;
                dtpSentFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-1); ;
                dtpSentToDate.Value = GlobalData.GlobalVariables.CurrentDate;
                dtpReceivedFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-7);
                dtpReceivedToDate.Value = GlobalData.GlobalVariables.CurrentDate;
                // Captions are reset to zero counts; each Get method rewrites its own caption with
                // the number of rows it loads.
                tabControl1.TabPages[0].Text = "     Pending Q (0)     ";
                tabControl1.TabPages[1].Text = "     Sent Q (0)     ";
                tabControl1.TabPages[2].Text = "     Received Msg Q (0)     ";
                // Runs the Cursor_RemoveFromPrintQ procedure with @Id 0 before the first list is
                // loaded, and discards its result.
                GARLADOR.BLL.DB.GetData("Cursor_RemoveFromPrintQ", "@Id", "0");
                // false suppresses the "Record not Found." box when the first load is empty.
                GetData(false);
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AutomationQ", "AutomationQ_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
             }
            finally 
            {
                // finally also runs on the exception path, so focus is moved to btnClose in both
                // cases.
                Cursor.Current=Cursors.Arrow; 
                btnClose.Focus();
                btnClose.Select();//If focus btn not use then use this
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rejects a From date later than To; equal dates pass. Because finally runs after both the
        /// early return and the normal path, focus ends on btnClose either way.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DateTime startdate = Convert.ToDateTime(dtpFromDate.Value);
                DateTime enddate = Convert.ToDateTime(dtpToDate.Value);
                if (DateTime.Compare(startdate, enddate) > 0)
                {
                    GARLADOR.Validation.v.MsgBox("From Date should be less than To Date");
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                    return;
                }
                GetData(true);
                dtpFromDate.Focus();
                dtpFromDate.Select();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AutomationQ", "btnGenReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
             }
            finally
            {
                Cursor.Current = Cursors.Arrow; 
                btnClose.Focus();
                btnClose.Select();//If focus btn not use then use this
            }
        }

        /// <summary>
        /// Builds extra AND clauses from the filters and runs one query over RX_Process, joined to
        /// drug, patient, prescriber, status, plan and creating user. The regrouped result is bound
        /// to dgvSearch. The base WHERE keeps only Rxs that are not verified, are in the listed
        /// statuses, are not yet flagged IsAutomation, and whose drug has AllowedFroAutomation 1,
        /// so an Rx handled by SendToMachine drops out on the next load.
        /// </summary>
        private void GetData(bool showmsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                tabControl1.TabPages[0].Text = "     Pending Q (0)     ";
                string wherecond = "";
                // Both bounds are sent as MM/dd/yyyy strings, which convert to midnight, and
                // BETWEEN includes both ends.
                wherecond = wherecond + " and (pr.fill_date between convert(datetime,'" + dtpFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpToDate.Value.ToString("MM/dd/yyyy") + "')) ";
                // Index 1 (New Rx#) keeps isrefill '0' and index 2 (Refill Rx#) keeps '1'; index 0
                // (All) adds nothing.
                if (cmbRxS.SelectedIndex == 1)
                    wherecond = wherecond + " and pr.isrefill='0' ";
                else if (cmbRxS.SelectedIndex == 2)
                    wherecond = wherecond + " and pr.isrefill='1' ";
                // Index 1 (LTC) matches patienttype '234' and index 2 (Retail) matches '233'. A
                // null patienttype is treated as '233', so patients without a type appear under
                // Retail.
                if (cmbPatientType.SelectedIndex == 1)
                    wherecond = wherecond + " and isnull(pt.patienttype,'233') ='234' ";
                else if (cmbPatientType.SelectedIndex == 2)
                    wherecond = wherecond + " and isnull(pt.patienttype,'233') ='233' ";
                // Only a real home (index above 0) filters. Its value is trimmed and single quotes
                // are doubled before it is spliced into the SQL.
                if (cmbNursingHome.SelectedIndex > 0)
                    wherecond = wherecond + " and isnull(pt.NursingID,'0') ='" + cmbNursingHome.SelectedValue.ToString().Trim().Replace("'", "''") + "' ";
                // SNo here is a row number over all results, ordered by newest fill date and then
                // patient name; dgvformat replaces it with numbering per patient. Plan shows CASH,
                // and RxTotal takes the total column, when InsurancePlanId is '0'.
                DataTable dt = GARLADOR.BLL.DB.GetData("select ROW_NUMBER() over(order by pr.fill_date desc,pt.pname) 'SNo'," +
                    "pr.RecordID RxID,pr.PatientID,pr.RxPrintID 'Rx#',pr.Fill_Date,pt.PName Patient, pre.PrescriberName Prescriber,dbo.FormatNDC(dr.NDC_ProductID) NDC,dr.Drug_Name Drug, " +
                    "case pr.InsurancePlanId when '0' then 'CASH' else ins.PlanCode end [Plan], pr.QtyFilled, case pr.InsurancePlanId when '0' then total else RxTotal end RxTotal, m1.Shortdesc RxS,pt.patienttype,u1.VirtualRPH,u1.UserType,dr.Active_Drug " +
                    " from RX_Process pr left outer join rx_drug dr on dr.RecordID=pr.DrugId left outer join rx_patient pt on pt.RecordID=pr.PatientID " +
                    "left outer join RX_Prescriber pre on pre.RecordID=pr.PrescriberId left outer join RX_NursingHome nh on nh.RecordID=pt.NursingID " +
                    "left outer join mRxStatus m1 on m1.ID=pr.RxStatus left outer join RX_InsurancePlan insp on insp.RecordID=pr.InsurancePlanId left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID " +
                    "left outer join rx_User u1 on u1.RecordID = pr.CreatedBy " +
                    " where isnull(pr.isverified,0) !=1 and pr.rxstatus in (1,3,5,8,9,10,13) and isnull(IsAutomation,0)='0'  and isnull(dr.AllowedFroAutomation,0) ='1'  "+wherecond);
                if (dt.Rows.Count > 0)
                {
                    this.dgvSearch.Visible = true;
                    // dgvformat inserts the patient header rows before the table is bound.
                    this.dgvSearch.DataSource = dgvformat(dt);
                    // The caption counts query rows, not grid rows: five Rxs for two patients show
                    // (5), while the grid holds seven rows including the two headers.
                    tabControl1.TabPages[0].Text = "     Pending Q (" + dt.Rows.Count + ")     ";
                    // Must follow the DataSource assignment, since it addresses columns by name.
                    SetDisplayColumnWidth();
                    btnGenReport.Focus();
                    btnGenReport.Select();
                }
                else
                {
                    if (showmsg) GARLADOR.Validation.v.MsgBox("Record not Found.");
                    // An empty result unbinds and hides the grid, so the select, send and edit
                    // handlers then find no rows to work on.
                    this.dgvSearch.DataSource = null;
                    this.dgvSearch.Visible = false;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AutomationQ", "GetData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
             }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnClose.Focus();
                btnClose.Select();//If focus btn not use then use this
            }
        }

        /// <summary>
        /// Copies Dt into a table with the same schema, grouped by PatientID. Each patient gets one
        /// header row, whose only value is the patient name placed in Drug, followed by that
        /// patient's rows with SNo renumbered from 1. Patients appear in the order of their first
        /// row in Dt. Example: rows A (patient 7), B (patient 9) and C (patient 7) become header 7,
        /// A as 1, C as 2, header 9, B as 1.
        /// </summary>
        DataTable dgvformat(DataTable Dt)
        {
            DataTable dt = new DataTable();
            try
            {
                // Clone copies columns and types but no rows. Header rows therefore keep DBNull in
                // every other column, and their SNo reads back as an empty string.
                dt = Dt.Clone();
                string strPatID = "";
                foreach (DataRow dr in Dt.Rows)
                {
                    try
                    {
                        // Seen ids are stored as ",id," pieces, so a lookup for 12 does not match
                        // inside ",112,". A patient is grouped only at its first occurrence, and
                        // later rows for that patient are skipped here.
                        if (strPatID.Contains("," + dr["PatientID"].ToString() + ","))
                        {
                            continue;
                        }
                        strPatID = strPatID + "," + dr["PatientID"].ToString() + ",";
                        // PatientID is compared as quoted text in the Select filter.
                        DataRow[] drr1 = Dt.Select("PatientID='" + dr["PatientID"].ToString() + "'");
                        if (drr1.Length > 0)
                        {
                            DataRow drNew = null;
                            drNew = dt.NewRow();
                            drNew["Drug"] = drr1[0]["Patient"].ToString();
                            dt.Rows.Add(drNew);
                            int j = 1;
                            foreach (DataRow dr2 in drr1)
                            {
                                try
                                {
                                    drNew = dt.NewRow();
                                    foreach (DataColumn dc in dt.Columns)
                                    {
                                        try
                                        {
                                            // SNo restarts at 1 for each patient. Every other
                                            // column is copied as its string form and converted
                                            // back to the column type on assignment; a cell that
                                            // fails to convert stays null, and the rest of the row
                                            // still copies.
                                            if (dc.ColumnName == "SNo")
                                                drNew[dc.ColumnName] = j.ToString();
                                            else
                                                drNew[dc.ColumnName] = dr2[dc.ColumnName].ToString();
                                        }
                                        catch { }
                                    }
                                    dt.Rows.Add(drNew);
                                    j++;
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
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutomationQ", "dgvFormat", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            // If the outer loop fails, the partly built table is still returned and bound.
            return dt;
        }
        /// <summary>
        /// Hides the id columns, the patient column and the flag columns used only for colouring,
        /// sizes the rest, then colours each row from its own cells. It runs after every load and
        /// every sort.
        /// </summary>
        public void SetDisplayColumnWidth()
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSetting(dgvSearch, true, "RxTotal,RxID,QtyFilled","SNo,Select,RxS,Action");
                dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvSearch.ReadOnly = false;
                dgvSearch.Columns["RxID"].Visible = false;
                dgvSearch.Columns["PatientID"].Visible = false;
                // Patient is hidden because each header row already shows the name in the Drug
                // column.
                dgvSearch.Columns["Patient"].Visible = false;
                dgvSearch.Columns["patienttype"].Visible = false;
                // Each of these three columns is wrapped separately, so a missing column only
                // skips its own hiding.
                try
                {
                    dgvSearch.Columns["VirtualRPH"].Visible = false;
                }
                catch { }
                try
                {
                    dgvSearch.Columns["UserType"].Visible = false;
                }
                catch { }
                try
                {
                    dgvSearch.Columns["Active_Drug"].Visible = false;
                }
                catch { }
                dgvSearch.Columns["Select"].Width=20;
                dgvSearch.Columns["Select"].HeaderText="";
                dgvSearch.Columns["SNo"].Width=35;
                dgvSearch.Columns["SNo"].HeaderText="";
                dgvSearch.Columns["Rx#"].Width=75;
                dgvSearch.Columns["Fill_Date"].Width=75;
                dgvSearch.Columns["Prescriber"].Width=150;
                dgvSearch.Columns["NDC"].Width=100;
                dgvSearch.Columns["Drug"].Width=320;
                dgvSearch.Columns["Plan"].Width=120;
                dgvSearch.Columns["QtyFilled"].Width=45;
                dgvSearch.Columns["QtyFilled"].HeaderText = "Qty";
                dgvSearch.Columns["RxTotal"].Width=50;
                dgvSearch.Columns["RxTotal"].HeaderText = "Total";
                dgvSearch.Columns["RxS"].Width=50;
                foreach (DataGridViewRow dr1 in dgvSearch.Rows)
                {
                    // A row whose cell value is null throws on ToString; the catch skips the rest
                    // of that row, which keeps whatever styling it had reached.
                    try
                    {
                        // An empty SNo marks a header row. It is drawn light green and bold, and
                        // uses the same colour when selected so it does not change on selection.
                        if (dr1.Cells["SNo"].Value.ToString() == "")
                        {
                            dr1.DefaultCellStyle.BackColor = Color.LightGreen;
                            dr1.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                            dr1.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                        }
                        else
                        {
                            // Rows created by a user with VirtualRPH '1' turn LightSeaGreen when
                            // UserType is '2' and Yellow otherwise.
                            if (dr1.Cells["VirtualRPH"].Value.ToString() == "1")
                            {
                                try
                                {
                                    if (dr1.Cells["UserType"].Value.ToString() == "2")
                                        dr1.DefaultCellStyle.BackColor = Color.LightSeaGreen;
                                    else
                                        dr1.DefaultCellStyle.BackColor = Color.Yellow;
                                }
                                catch { }
                            }
                            // This runs after the VirtualRPH colouring, so for an inactive drug
                            // (Active_Drug not '1') Red replaces any colour set above.
                            if (dr1.Cells["Active_Drug"].Value.ToString() != "1")
                            {
                                dr1.DefaultCellStyle.BackColor = Color.Red;
                            }
                            // Only the RxS cell is tinted, by status short code; any code not
                            // listed gets PaleGoldenrod.
                            if (dr1.Cells["RxS"].Value.ToString() == "T-A")
                            {
                                dr1.Cells["RxS"].Style.BackColor = Color.DodgerBlue;
                            }
                            else if (dr1.Cells["RxS"].Value.ToString() == "PRO")
                            {
                                dr1.Cells["RxS"].Style.BackColor = Color.CadetBlue;
                            }
                            else if (dr1.Cells["RxS"].Value.ToString() == "T-R")
                            {
                                dr1.Cells["RxS"].Style.BackColor = Color.Crimson;
                            }
                            else if (dr1.Cells["RxS"].Value.ToString() == "H")
                            {
                                dr1.Cells["RxS"].Style.BackColor = Color.LightGreen;
                            }
                            else
                            {
                                dr1.Cells["RxS"].Style.BackColor = Color.PaleGoldenrod;
                            }
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Recolours the Select and SNo cells of every row from its checkbox. EndEdit first commits
        /// a checkbox still in edit mode, so Value reflects the latest click. With "find", checked
        /// rows get only the selection colour; otherwise they get the back colour. Unchecked rows
        /// get the empty colour as their back colour in both modes.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            dgvSearch.EndEdit();
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else 
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvSearch.EndEdit();
        }

        /// <summary>
        /// Checks every row, patient headers included; SendToMachine later skips the headers by
        /// their empty SNo.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                dr.Cells["Select"].Value = true;
            }
            DgvSNoChangeColor("");
        }

        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                dr.Cells["Select"].Value = false;
            }
            DgvSNoChangeColor("");
        }

        /// <summary>
        /// Edits the checked pending rows; btnSendEditRx does the same for the sent grid.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditRx(dgvSearch);
        }
        /// <summary>
        /// Opens every checked Rx in the parent ProcessRx editor, starting with the first one. The
        /// parent form must be GARLADOR.ProcessRx; otherwise the cast throws and the click does nothing.
        /// This form closes before the parent's cursor is reset.
        /// </summary>
        private void EditRx(DataGridView dgv)
        {
            try
            {
                // An empty result is treated as no selection, and no RefillAction array is built.
                String rxid2 = GARLADOR.ClsGeneral.GetCheckedDetail(dgv, "select", "RxID");
                if (rxid2 == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected..!!");
                    return;
                }

                arrrxid = null;
                // Ids are split on commas, and each one becomes a RefillAction with OpenMode "2",
                // in the same order.
                arrrxid = rxid2.Split(Convert.ToChar(","));
                arrRxEdit = new GARLADOR.RefillAction[arrrxid.Length];
                int i = 0;
                foreach (string s in arrrxid)
                {
                    arrRxEdit[i] = new GARLADOR.RefillAction();
                    arrRxEdit[i].OpenMode = "2";
                    arrRxEdit[i].RxRecordIDForEdit = s;
                    i++;
                }
                if (arrRxEdit.Length != 0)
                {
                    // The first id is loaded now and also kept as the compare id; the whole array
                    // goes to ArrRxIDs.
                    GARLADOR.ProcessRx obj1 = (GARLADOR.ProcessRx)ParentForm;
                    obj1.OpenMode = 2;
                    obj1.FromProfile = 1;
                    obj1.RxRecordIDForEdit = arrRxEdit[0].RxRecordIDForEdit;
                    obj1.ArrRxIDs = arrRxEdit;
                    obj1.RxRecordIDForCompare = arrRxEdit[0].RxRecordIDForEdit;
                    // ControlRemoved is reset before LoadRxForm, as the right-click history
                    // handlers do before LoadForm.
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    obj1.LoadRxForm();
                    this.Close();
                    obj1.SetCursor(false);
                }
            }
            catch { }
        }

        /// <summary>
        /// A click on any cell toggles the row's checkbox, not only a click in the Select column.
        /// Clicks on the column header row (index -1) or the row header column are ignored.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                    // A header row passes its new state to every Rx row below it, stopping at the
                    // next header.
                    if (dgvSearch.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                    {
                        for (int k = e.RowIndex + 1; k < dgvSearch.Rows.Count; k++)
                        {
                            if (dgvSearch.Rows[k].Cells["SNo"].Value.ToString() == "")
                            {
                                break;
                            }
                            // Each child is first set to the opposite of the header and then
                            // toggled below, so it ends equal to the header: if the header is now
                            // true, the child becomes false and then true.
                            if (!Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["Select"].Value.ToString()))
                            {
                                dgvSearch.Rows[k].Cells["select"].Value = true;
                            }
                            else
                            {
                                dgvSearch.Rows[k].Cells["select"].Value = false;
                            }
                            dgvSearch.Rows[k].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[k].Cells["select"].Value);
                            // Child cells get selection colours here; the full recolour at the end
                            // sets their back colours.
                            if (Convert.ToBoolean(dgvSearch.Rows[k].Cells["select"].Value))
                            {
                                dgvSearch.Rows[k].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                                dgvSearch.Rows[k].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                            }
                            else
                            {
                                dgvSearch.Rows[k].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                                dgvSearch.Rows[k].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            }
                        }
                    }
                    else if (dgvSearch.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" && Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        foreach (DataGridViewRow dr1 in dgvSearch.Rows)
                        {
                            if (Convert.ToBoolean(dgvSearch.Rows[dr1.Index].Cells["select"].Value))
                            {
                                dgvSearch.Rows[dr1.Index].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[dr1.Index].Cells["select"].Value);
                            }
                        }
                    }
                    if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;

                    }
                    else
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                    // Recolours the whole grid so the child rows changed above show their new
                    // state.
                    DgvSNoChangeColor("");
                }
            }
            catch { }
        }

        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
            }
            catch { }
        }

        /// <summary>
        /// Send and Print path: sends each checked pending Rx, prints one label on success and
        /// reloads the pending list.
        /// </summary>
        private void btnSendPrint_Click(object sender, EventArgs e)
        {
            SendToMachine(true,dgvSearch,false);
        }
        /// <summary>
        /// btnSend is created hidden; this path sends without printing and reloads the sent list.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            SendToMachine(false,dgvSearch,false);
        }
        /// <summary>
        /// Joins the field of every checked row and appends "0", so the result is never empty. Rows
        /// with RxID 15 and 22 give "15,22,0", and no checked rows give "0". Blank values, as in
        /// patient header rows, are skipped.
        /// </summary>
        private string GetCheckedDetail(string field, DataGridView dgv)
        {
            string val = string.Empty;
            try
            {
                for (int i = 0; i <= dgv.Rows.Count - 1; i++)
                {
                    // The Select cell's FormattedValue is cast straight to bool, so this relies on
                    // Select being a checkbox column.
                    if ((bool)dgv.Rows[i].Cells["Select"].FormattedValue == true)
                    {
                        if (dgv.Rows[i].Cells[field].Value.ToString().Trim() != "")
                            val = val + dgv.Rows[i].Cells[field].Value.ToString() + ",";
                    }
                }
                val = val + "0";
                return val;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Handles each checked row with a non-empty SNo, so header rows in the pending grid are
        /// skipped. Normally it sends the Rx through AutomationConnect and, only when that returns
        /// true, prints, clears the print queue, sets IsAutomation and the product-verified fields,
        /// and inserts transaction rows; a log row is written either way. With HiddenRemove set, it
        /// skips sending and only clears the queue, sets IsAutomation and logs a removal. The
        /// pending list is reloaded for Send and Print, and the sent list for every other call.
        /// </summary>
        private void SendToMachine(bool IsPrintLabel,DataGridView dgv,bool HiddenRemove)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Ids is only used to detect an empty selection; the loop below reads each row's
                // checkbox again.
                string Ids = GetCheckedDetail("RxID", dgv);
                if (Ids == "0" || Ids=="")
                {
                    Cursor.Current = Cursors.Arrow;
                    GARLADOR.Validation.v.MsgBox("No Record Selected.");
                    return;
                }
                AutomationConnect objauto = new AutomationConnect();

                DataTable dt = null;
                DataRow drLog = null;
                // msg and ackmsg are declared once and passed by ref, so each log row carries
                // whatever text the send call left in them for that row.
                int snolog = 0;
                string msg="";
                string ackmsg="";
                bool result = false;
                dt = new DataTable("LogDetails");
                dt.Columns.Add("SNo", typeof(String));
                dt.Columns.Add("Rx#", typeof(String));
                dt.Columns.Add("Message", typeof(String));
                GARLADOR.PrintQueue objprint=new GARLADOR.PrintQueue(false);
                foreach (DataGridViewRow dr in dgv.Rows)
                {
                    // An exception part-way through a row keeps the statements already run for it,
                    // writes no log row for it, and moves on to the next row.
                    try
                    {
                        // The Select value's string is parsed as bool, so a null or empty Select
                        // cell throws and that row is skipped by the catch.
                        if (Convert.ToBoolean(dr.Cells["Select"].Value.ToString().Trim()) && dr.Cells["SNo"].Value.ToString().Trim()!="")
                        {
                            if (!HiddenRemove)
                            {
                                // The send result decides whether the database is updated; a
                                // failed send still logs its message but changes nothing.
                                result = objauto.SendRequestToMachine(dr.Cells["RxID"].Value.ToString().Trim(), ref msg, ref ackmsg);
                                if (result)
                                {
                                    // One label copy is printed before the print queue entry is
                                    // cleared.
                                    if (IsPrintLabel)
                                        PrintLabel("1", dr.Cells["RxID"].Value.ToString().Trim());
                                    deleteFromPrintQ(dr.Cells["RxID"].Value.ToString().Trim());


                                    // IsAutomation=1 removes the Rx from the pending query on its
                                    // next load.
                                    GARLADOR.BLL.DB.GetData("update rx_process set IsAutomation=1 where recordid='" + dr.Cells["RxID"].Value.ToString().Trim().Replace("'", "''") + "'");
                                    // Product verification is stamped with CurrentDate, the RPH
                                    // record id and the logged-in user.
                                    GARLADOR.BLL.DB.GetData("Update RX_Process set ProductVerifiedDate='" + GlobalData.GlobalVariables.CurrentDate + "',ProductVerifiedByRPH='" + GlobalData.GlobalVariables.RPH_RecordID + "', ProductVerifiedBy='" + GlobalData.GlobalVariables.LoggedInUserID + "', IsProductVerify=1, ProductRemarks='Product Verified From AQ' where RecordID='" + dr.Cells["RxID"].Value.ToString().Trim().Replace("'", "''") + "'");
                                    // Send and Print records two transactions (ids 55 and 56).
                                    // Every other successful send records one (58), described as a
                                    // re-send.
                                    if (IsPrintLabel)
                                    {
                                        GARLADOR.BLL.DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + GlobalData.GlobalVariables.RPH_RecordID + "',55,'" + dr.Cells["RxID"].Value.ToString().Trim().Replace("'", "''") + "','Product Verified From AQ',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "')");
                                        GARLADOR.BLL.DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + GlobalData.GlobalVariables.RPH_RecordID + "',56,'" + dr.Cells["RxID"].Value.ToString().Trim().Replace("'", "''") + "','Sent to Parata From AQ',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "')");
                                    }
                                    else
                                    {
                                        GARLADOR.BLL.DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + GlobalData.GlobalVariables.RPH_RecordID + "',58,'" + dr.Cells["RxID"].Value.ToString().Trim().Replace("'", "''") + "','Re-Sent to Parata From AQ',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "')");
                                    }
                                }
                                // Any acknowledgement text is appended to the message, so the log
                                // shows both.
                                if (ackmsg.Trim() != "")
                                    msg = msg.Trim() + "      AckMsg :   " + ackmsg.Trim();
                                snolog++;
                                drLog = dt.NewRow();
                                drLog["SNo"] = snolog.ToString();
                                drLog["Rx#"] = dr.Cells["Rx#"].Value.ToString();
                                drLog["Message"] = msg;
                                dt.Rows.Add(drLog);
                            }
                            else
                            {
                                // In remove mode there is no send call. The Rx leaves the pending
                                // list through IsAutomation=1 without being sent or
                                // product-verified.
                                deleteFromPrintQ(dr.Cells["RxID"].Value.ToString().Trim());
                                GARLADOR.BLL.DB.GetData("update rx_process set IsAutomation=1 where recordid='" + dr.Cells["RxID"].Value.ToString().Trim().Replace("'", "''") + "'");
                                GARLADOR.BLL.DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + GlobalData.GlobalVariables.RPH_RecordID + "',56,'" + dr.Cells["RxID"].Value.ToString().Trim().Replace("'", "''") + "','Rx# removed from AQ',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "')");
                                snolog++;
                                drLog = dt.NewRow();
                                drLog["SNo"] = snolog.ToString();
                                drLog["Rx#"] = dr.Cells["Rx#"].Value.ToString();
                                drLog["Message"] = "Rx# Removed from AQ successfully.";
                                dt.Rows.Add(drLog);
                            }
                        }
                    }
                    catch { }
                }

                // Nothing is shown or reloaded when no row produced a log entry, for example when
                // nothing eligible was checked or every eligible row threw before logging.
                if (dt.Rows.Count > 0)
                {
                    // The popup is disposed at the end of the using block.
                    using (BelmeRix.TransferIn.ShowTransfereLog reg2 = new BelmeRix.TransferIn.ShowTransfereLog())
                    {
                        GARLADOR.ClsGeneral.MDIFormSetting(reg2);
                        reg2.FormBorderStyle = FormBorderStyle.None;
                        reg2.dgvShowLogDetails.DataSource = dt;
                        reg2.FromWhichForm = "ListmaintainRx";
                        reg2.lblHeader.Text = "Automation RX Sent Report : ";
                        GARLADOR.ClsGeneral.BackGroundPopup(reg2);
                    }
                    dt = null;
                    snolog = 0;
                    if(IsPrintLabel)
                        GetData(false);
                    else
                        GetSentData(false);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AutomationQ", "SendToMachine", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;                
                btnClose.Focus();
                btnClose.Select();//If focus btn not use then use this
            }
        }
        /// <summary>
        /// Looks up PrintingLog by [No] equal to the Rx id and deletes the first match through
        /// objPrintingLog. It then queries again and, if a row with that No is still present, calls
        /// PrintQSetting for the Rx. A null RxID is compared as an empty string. Every error is
        /// swallowed, so the caller never sees a failure here.
        /// </summary>
        private void deleteFromPrintQ(string RxID)
        {
            try
            {
                //delete entry from print queue
                DataTable dt = GARLADOR.BLL.DB.GetData("select RecordId from PrintingLog where dbo.PrintingLog.[No]='" + (RxID == null ? "" : RxID.Replace("'", "''")) + "'");
                if (dt.Rows.Count > 0)
                {
                    objPrintingLog.RecordId = Convert.ToInt64(dt.Rows[0]["RecordId"].ToString().Trim());
                    objPrintingLog.CreatedBy = GlobalData.GlobalVariables.UserRID;
                    objPrintingLog.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                    objPrintingLog.Delete(objPrintingLog);
                }
                //start printQ entry set this Rx has done printing.
                dt = GARLADOR.BLL.DB.GetData("select RecordId from PrintingLog where dbo.PrintingLog.[No]='" + (RxID == null ? "" : RxID.Replace("'", "''")) + "'");
                if (dt.Rows.Count > 0)
                {
                    GARLADOR.BLL.DB.PrintQSetting(RxID, GlobalData.GlobalVariables.UserRID, GlobalData.GlobalVariables.RPH_RecordID);
                }
                //end printQ entry
            }
            catch
            {}
        }
        /// <summary>
        /// Prints noofcopies labels for the Rx and picks the layout from the patient's
        /// labellanguage: "2" uses the NH label, "3" the OPUS label with DefaultOpusLabelForm, and
        /// anything else the retail label. Each print is wrapped on its own, so one failing copy
        /// does not stop the next.
        /// </summary>
        private void PrintLabel(string noofcopies, string RxID)
        {
            try
            {
                if (!GARLADOR.ClsGeneral.IsNumeric(noofcopies)) return;

                // RxID must be numeric because it is spliced unquoted into the IN query below; a
                // non-numeric or null id returns without printing.
                if (!GARLADOR.ClsGeneral.IsNumeric(RxID == null ? "" : RxID.ToString())) return;

                DataTable dt = GARLADOR.BLL.DB.GetData("select labellanguage from rx_patient where recordid in (select patientid from rx_process where recordid=" + RxID + ")");
                if (dt.Rows.Count > 0)
                {
                    bool retail = false;
                    // The loop runs noofcopies times; SendToMachine passes "1".
                    for (int i = 1; i <= Convert.ToInt32(noofcopies); i++)
                    {
                        if (dt.Rows[0]["labellanguage"].ToString().Trim() == "2")
                        {
                            try
                            {
                                BelmeRix.Administration.NHLabelDesignSetting obj = new BelmeRix.Administration.NHLabelDesignSetting(true);
                                obj.printNHLabel(RxID, "", "");
                            }
                            catch { }
                        }
                        else if (dt.Rows[0]["labellanguage"].ToString().Trim() == "3")
                        {
                            try
                            {
                                BelmeRix.Administration.RxOPUSLabelSetting obj1 = new BelmeRix.Administration.RxOPUSLabelSetting();
                                obj1.printRxOpusLabel("", RxID, false, "", GlobalData.GlobalVariables.DefaultOpusLabelForm);
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                // retail is true only around the retail print call, where it is
                                // passed as the retail argument.
                                retail = true;
                                GARLADOR.PrintQueue objpq = new GARLADOR.PrintQueue(false);
                                objpq.printRetailLabel("", RxID, true, "", false, retail, GlobalData.GlobalVariables.DefaultRetailLabelForm);
                                retail = false;
                            }
                            catch { }
                        }
                    }
                }
                else
                {
                    // With no matching patient row, one retail label is printed regardless of
                    // noofcopies.
                    try
                    {
                        GARLADOR.PrintQueue objpq = new GARLADOR.PrintQueue(false);
                        objpq.printRetailLabel("", RxID, true, "", false, true, GlobalData.GlobalVariables.DefaultRetailLabelForm);
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        #region Tab 2
        private void dtpToDate_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Edit on the sent tab uses the same EditRx flow as the pending grid.
        /// </summary>
        private void btnSendEditRx_Click(object sender, EventArgs e)
        {
            EditRx(dgvSent);
        }

        /// <summary>
        /// Re-sends the checked sent rows. Because IsPrintLabel is false, a successful send records
        /// the re-send transaction, and the sent list is reloaded afterwards.
        /// </summary>
        private void btnReSend_Click(object sender, EventArgs e)
        {
            SendToMachine(false, dgvSent,false);
        }

        /// <summary>
        /// Uses the same range check as the pending Generate button: equal dates pass, and focus
        /// ends on btnClose from the finally block.
        /// </summary>
        private void btnSentGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DateTime startdate = Convert.ToDateTime(dtpSentFromDate.Value);
                DateTime enddate = Convert.ToDateTime(dtpSentToDate.Value);
                if (DateTime.Compare(startdate, enddate) > 0)
                {
                    GARLADOR.Validation.v.MsgBox("From Date should be less than To Date");
                    dtpSentFromDate.Focus();
                    dtpSentFromDate.Select();
                    return;
                }
                GetSentData(true);
                dtpSentFromDate.Focus();
                dtpSentFromDate.Select();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AutomationQ", "btnSentGenerate_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnClose.Focus();
                btnClose.Select();//If focus btn not use then use this
            }
        }
        /// <summary>
        /// Lists Rx_AutomationSentQ rows, one per send attempt, newest RecordID first, joined to
        /// the Rx and its drug, patient and plan details; rows with a null or 0 rxid are excluded.
        /// Sent shows Y when IsSent is 1 and N otherwise. The table is bound as it is, without
        /// patient grouping, so every row has an SNo.
        /// </summary>
        private void GetSentData(bool showmsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                tabControl1.TabPages[1].Text = "     Sent Q (0)     ";
                string wherecond = "";
                // CreatedDate is cut to its date with style 101 before BETWEEN, so a row created
                // late on the To day is still included.
                wherecond = wherecond + " and (convert(datetime,convert(varchar(20),asq.CreatedDate,101)) between convert(datetime,'" + dtpSentFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpSentToDate.Value.ToString("MM/dd/yyyy") + "')) ";
                DataTable dt = GARLADOR.BLL.DB.GetData("select ROW_NUMBER() over(order by asq.RecordID desc) 'SNo'," +
                    "pr.RecordID RxID,pr.RxPrintID 'Rx#',pr.Fill_Date,pt.PName Patient, pre.PrescriberName Prescriber,dbo.FormatNDC(dr.NDC_ProductID) NDC,dr.Drug_Name Drug, " +
                    "case pr.InsurancePlanId when '0' then 'CASH' else ins.PlanCode end [Plan], pr.QtyFilled,case pr.InsurancePlanId when '0' then total else RxTotal end RxTotal, m1.Shortdesc RxS,pt.patienttype," +
                    "case isnull(asq.IsSent,'0') when 1 then 'Y' else 'N' end as 'Sent', asq.Version,asq.Msg_ID,asq.MsgType,asq.RequestType,asq.CreatedDate Date, u1.Username SentBy,asq.MessageSent,asq.AckMessage" +
                    " from Rx_AutomationSentQ asq left outer join RX_Process pr on pr.RecordID=asq.rxid left outer join rx_drug dr on dr.RecordID=pr.DrugId left outer join rx_patient pt on pt.RecordID=pr.PatientID " +
                    "left outer join RX_Prescriber pre on pre.RecordID=pr.PrescriberId left outer join RX_NursingHome nh on nh.RecordID=pt.NursingID " +
                    "left outer join mRxStatus m1 on m1.ID=pr.RxStatus left outer join RX_InsurancePlan insp on insp.RecordID=pr.InsurancePlanId left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID " +
                    "left outer join rx_user u1 on u1.RecordID=asq.createdby where isnull(asq.rxid,0)!='0'  " + wherecond);
                if (dt.Rows.Count > 0)
                {
                    this.dgvSent.Visible = true;
                    this.dgvSent.DataSource = dt;
                    tabControl1.TabPages[1].Text = "     Sent Q (" + dt.Rows.Count + ")     ";
                    SetDisplayColumnWidthSent();
                }
                else
                {
                    if (showmsg) GARLADOR.Validation.v.MsgBox("Record not Found.");
                    this.dgvSent.DataSource = null;
                    this.dgvSent.Visible = false;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AutomationQ", "GetData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                // Focus returns to the sent tab's Generate button, whereas the pending list
                // focuses btnClose.
                btnSentGenerate.Focus();
                btnSentGenerate.Select();//If focus btn not use then use this
            }
        }

        /// <summary>
        /// Hides the columns the sent list does not need and tints RxS with the same codes as the
        /// pending grid. There are no VirtualRPH or Active_Drug columns here, so rows keep the
        /// default colour.
        /// </summary>
        public void SetDisplayColumnWidthSent()
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSetting(dgvSent,true, "Total,RxID,Qty", "SNo,Select,RxS,Action,Sent");
                dgvSent.DefaultCellStyle.Font = new Font(dgvSent.DefaultCellStyle.Font.FontFamily,8, FontStyle.Regular);
                dgvSent.ReadOnly = false;
                dgvSent.Columns["RxID"].Visible = false;
                dgvSent.Columns["patienttype"].Visible = false;
                dgvSent.Columns["Prescriber"].Visible = false;
                dgvSent.Columns["Plan"].Visible = false;
                dgvSent.Columns["QtyFilled"].Visible = false;
                dgvSent.Columns["RxTotal"].Visible = false;
                dgvSent.Columns["Version"].Visible = false;
                dgvSent.Columns["Select"].Width = 20;
                dgvSent.Columns["Select"].HeaderText = "";
                dgvSent.Columns["SNo"].Width = 35;
                dgvSent.Columns["SNo"].HeaderText = "";
                dgvSent.Columns["Rx#"].Width = 70;
                dgvSent.Columns["Fill_Date"].Width = 70;
                dgvSent.Columns["Patient"].Width = 140;
                dgvSent.Columns["NDC"].Width = 80;
                dgvSent.Columns["Drug"].Width = 200;
                dgvSent.Columns["RxS"].Width = 40;
                dgvSent.Columns["Sent"].Width = 40;
                dgvSent.Columns["Msg_ID"].Width = 50;
                dgvSent.Columns["MsgType"].Width = 50;
                dgvSent.Columns["RequestType"].Width = 100;
                dgvSent.Columns["Date"].Width = 120;
                dgvSent.Columns["SentBy"].Width = 100;
                dgvSent.Columns["MessageSent"].Width = 50;
                dgvSent.Columns["AckMessage"].Width = 150;
                foreach (DataGridViewRow dr1 in dgvSent.Rows)
                {
                    try
                    {
                        if (dr1.Cells["RxS"].Value.ToString() == "T-A")
                        {
                            dr1.Cells["RxS"].Style.BackColor = Color.DodgerBlue;
                        }
                        else if (dr1.Cells["RxS"].Value.ToString() == "PRO")
                        {
                            dr1.Cells["RxS"].Style.BackColor = Color.CadetBlue;
                        }
                        else if (dr1.Cells["RxS"].Value.ToString() == "T-R")
                        {
                            dr1.Cells["RxS"].Style.BackColor = Color.Crimson;
                        }
                        else if (dr1.Cells["RxS"].Value.ToString() == "H")
                        {
                            dr1.Cells["RxS"].Style.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            dr1.Cells["RxS"].Style.BackColor = Color.PaleGoldenrod;
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Applies the same recolouring as DgvSNoChangeColor to dgvSent.
        /// </summary>
        private void SentDgvSNoChangeColor(string flag)
        {
            dgvSent.EndEdit();
            foreach (DataGridViewRow dr in dgvSent.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvSent.EndEdit();
        }
        /// <summary>
        /// Checks every sent row; this grid has no header rows to skip.
        /// </summary>
        private void btnSentSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dgvSent.Rows)
            {
                dr.Cells["Select"].Value = true;
            }
            SentDgvSNoChangeColor("");
        }

        private void btnSentUnsellectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dgvSent.Rows)
            {
                dr.Cells["Select"].Value = false;
            }
            SentDgvSNoChangeColor("");
        }
        /// <summary>
        /// Validates the received range like the other Generate buttons and loads it with the
        /// "Record not Found." box enabled.
        /// </summary>
        private void btnGenerateReceiver_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DateTime startdate = Convert.ToDateTime(dtpReceivedFromDate.Value);
                DateTime enddate = Convert.ToDateTime(dtpReceivedToDate.Value);
                if (DateTime.Compare(startdate, enddate) > 0)
                {
                    GARLADOR.Validation.v.MsgBox("From Date should be less than To Date");
                    dtpReceivedFromDate.Focus();
                    dtpReceivedFromDate.Select();
                    return;
                }
                GetReceiverData(true);
                dtpReceivedFromDate.Focus();
                dtpReceivedFromDate.Select();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AutomationQ", "btnSentGenerate_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnClose.Focus();
                btnClose.Select();//If focus btn not use then use this
            }
        }
        /// <summary>
        /// Lists Rx_AutomationReceivedMsg rows with a non-zero RecordID, newest first. The Rx joins
        /// are outer joins, so a message whose rxid has no RX_Process row still appears with empty
        /// Rx columns. The date filter cuts CreatedDate to its date, as in GetSentData.
        /// </summary>
        private void GetReceiverData(bool showmsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                tabControl1.TabPages[2].Text = "     Received Msg Q (0)     ";
                string wherecond = "";
                wherecond = wherecond + " and (convert(datetime,convert(varchar(20),asq.CreatedDate,101)) between convert(datetime,'" + dtpReceivedFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpReceivedToDate.Value.ToString("MM/dd/yyyy") + "')) ";
                DataTable dt = GARLADOR.BLL.DB.GetData("select ROW_NUMBER() over(order by asq.RecordID desc) 'SNo'," +
                    "pr.RecordID RxID,pr.RxPrintID 'Rx#',pr.Fill_Date,pt.PName Patient, pre.PrescriberName Prescriber,dbo.FormatNDC(dr.NDC_ProductID) NDC,dr.Drug_Name Drug, " +
                    "case pr.InsurancePlanId when '0' then 'CASH' else ins.PlanCode end [Plan], pr.QtyFilled,case pr.InsurancePlanId when '0' then total else RxTotal end RxTotal, m1.Shortdesc RxS,pt.patienttype,asq.Version,asq.Msg_ID,asq.MsgType,asq.RequestType,asq.ReceivedMsg,asq.AckMessage,asq.CreatedDate Date" +
                    " from Rx_AutomationReceivedMsg asq left outer join RX_Process pr on pr.RecordID=asq.rxid left outer join rx_drug dr on dr.RecordID=pr.DrugId left outer join rx_patient pt on pt.RecordID=pr.PatientID " +
                    "left outer join RX_Prescriber pre on pre.RecordID=pr.PrescriberId left outer join mRxStatus m1 on m1.ID=pr.RxStatus left outer join RX_InsurancePlan insp on insp.RecordID=pr.InsurancePlanId left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID " +
                    "where isnull(asq.RecordID,0)!='0'   " + wherecond);
                if (dt.Rows.Count > 0)
                {
                    this.dgvReceived.Visible = true;
                    this.dgvReceived.DataSource = dt;
                    tabControl1.TabPages[2].Text = "     Received Msg Q (" + dt.Rows.Count + ")     ";
                    SetDisplayColumnWidthReceived();
                }
                else
                {
                    if (showmsg) GARLADOR.Validation.v.MsgBox("Record not Found.");
                    this.dgvReceived.DataSource = null;
                    this.dgvReceived.Visible = false;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AutomationQ", "GetReceiverData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnGenerateReceiver.Focus();
                btnGenerateReceiver.Select();//If focus btn not use then use this
            }
        }

        /// <summary>
        /// Hides every Rx detail column except Rx# and widens the version, message, acknowledgement
        /// and date columns.
        /// </summary>
        public void SetDisplayColumnWidthReceived()
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSetting(dgvReceived,false, "Total,RxID,Qty", "SNo,Select,RxS,Action");
                dgvReceived.DefaultCellStyle.Font = new Font(dgvReceived.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvReceived.Columns["RxID"].Visible = false;
                dgvReceived.Columns["patienttype"].Visible = false;
                dgvReceived.Columns["Fill_Date"].Visible = false;
                dgvReceived.Columns["Patient"].Visible = false;
                dgvReceived.Columns["Prescriber"].Visible = false;
                dgvReceived.Columns["NDC"].Visible = false;
                dgvReceived.Columns["Drug"].Visible = false;
                dgvReceived.Columns["Plan"].Visible = false;
                dgvReceived.Columns["QtyFilled"].Visible = false;
                dgvReceived.Columns["RxTotal"].Visible = false;
                dgvReceived.Columns["RxS"].Visible = false;
                dgvReceived.Columns["SNo"].Width = 35;
                dgvReceived.Columns["SNo"].HeaderText = "";
                dgvReceived.Columns["Rx#"].Width = 100;
                dgvReceived.Columns["Version"].Width = 100;
                dgvReceived.Columns["Msg_ID"].Width = 100;
                dgvReceived.Columns["MsgType"].Width = 100;
                dgvReceived.Columns["RequestType"].Width = 70;
                dgvReceived.Columns["ReceivedMsg"].Width = 300;
                dgvReceived.Columns["AckMessage"].Width = 200;
                dgvReceived.Columns["Date"].Width = 120;
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Each tab change reloads that tab from its current pickers without the empty-result box,
        /// so returning to a tab discards its checkbox state.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabControl1.SelectedIndex == 0)
                {
                    GetData(false);
                }
                else if (tabControl1.SelectedIndex == 1)
                {
                    GetSentData(false);
                }
                else if (tabControl1.SelectedIndex == 2)
                {
                    GetReceiverData(false);
                }
            }
            catch { }
        }

        /// <summary>
        /// Toggles the clicked row only; the sent grid has no header rows, so nothing cascades.
        /// </summary>
        private void dgvSent_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvSent.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSent.Rows[e.RowIndex].Cells["select"].Value);
                    
                    if (Convert.ToBoolean(dgvSent.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvSent.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvSent.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvSent.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;

                    }
                    else
                    {
                        dgvSent.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvSent.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                    SentDgvSNoChangeColor("");
                }
            }
            catch { }
        }

        /// <summary>
        /// Sorting is delegated to ClsGeneral, and nothing is recoloured here, unlike the Sorted
        /// handler of dgvSearch.
        /// </summary>
        private void dgvSent_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvSent);
            }
            catch { }
        }

        private void dgvReceived_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvReceived);
            }
            catch { }
        }

        /// <summary>
        /// A right-click on the RxS column opens the Rx history for that row's Rx#, with dashes
        /// removed. A click outside any column gives index -1, the lookup throws, and the click is
        /// ignored. ParentForm must be GARLADOR.ProcessRx.
        /// </summary>
        private void dgvSearch_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The button name is compared as lower-case text, so only a right-button click
                // matches.
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower()) //right click
                {
                    DataGridView.HitTestInfo hit = dgvSearch.HitTest(e.X, e.Y);
                    if (dgvSearch.Columns[hit.ColumnIndex].Name.ToLower() == "RxS".ToLower())
                    {
                        GARLADOR.RxProcess.SearchRxHistory frmrh = new GARLADOR.RxProcess.SearchRxHistory();
                        frmrh.RxNo = dgvSearch.Rows[hit.RowIndex].Cells["Rx#"].Value.ToString().Replace("-", "");
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        ((GARLADOR.ProcessRx)ParentForm).LoadForm(frmrh);
                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// Right-click history for the sent grid, following the same rules as dgvSearch_MouseClick.
        /// </summary>
        private void dgvSent_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower()) //right click
                {
                    DataGridView.HitTestInfo hit = dgvSent.HitTest(e.X, e.Y);
                    if (dgvSent.Columns[hit.ColumnIndex].Name.ToLower() == "RxS".ToLower())
                    {
                        GARLADOR.RxProcess.SearchRxHistory frmrh = new GARLADOR.RxProcess.SearchRxHistory();
                        frmrh.RxNo = dgvSent.Rows[hit.RowIndex].Cells["Rx#"].Value.ToString().Replace("-", "");
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        ((GARLADOR.ProcessRx)ParentForm).LoadForm(frmrh);
                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// Removal needs a password check first. resp starts false, and SendToMachine runs in
        /// remove mode only if the VerifyCredential dialog has set resp to true when it returns.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            GARLADOR.Inventory.VerifyCredential frmvf = new GARLADOR.Inventory.VerifyCredential();
            frmvf.@resp = false;
            frmvf.UserType = "1";
            GARLADOR.ClsGeneral.FormSetting(frmvf);
            frmvf.txtPassword1.Focus();
            frmvf.txtPassword1.Select();
            frmvf.lblVerify____________.Text = "Please verify password for 'Remove Rx# from Automation Q...'";
            GARLADOR.ClsGeneral.BackGroundPopup(frmvf);
            if (frmvf.resp)
            {
                SendToMachine(false, dgvSearch,true);
            }
        }

        /// <summary>
        /// Row colours depend on each row's own values, so they are computed again after the order
        /// changes.
        /// </summary>
        private void dgvSearch_Sorted(object sender, EventArgs e)
        {
            try
            {
                SetDisplayColumnWidth();
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three tab pages, each with a filter panel above a grid. CancelButton is
        /// btnClose, so Esc closes the form; btnSend, cmbAutomation and label60 are created hidden.
        /// Most buttons share the focus and hover handlers of btnClose, and the combos share the
        /// obj_KeyDown highlight handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnkHistory = new System.Windows.Forms.LinkLabel();
            this.btnSend = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPending = new System.Windows.Forms.TabPage();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnUnSelect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnSendPrint = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbRxS = new System.Windows.Forms.ComboBox();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpToDate = new GARLADOR.Date();
            this.dtpFromDate = new GARLADOR.Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.tabAlreadySent = new System.Windows.Forms.TabPage();
            this.dgvSent = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnSendEditRx = new System.Windows.Forms.Button();
            this.btnSentUnsellectAll = new System.Windows.Forms.Button();
            this.btnSentSelectAll = new System.Windows.Forms.Button();
            this.btnReSend = new System.Windows.Forms.Button();
            this.btnSentGenerate = new System.Windows.Forms.Button();
            this.dtpSentToDate = new GARLADOR.Date();
            this.dtpSentFromDate = new GARLADOR.Date();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tabReceived = new System.Windows.Forms.TabPage();
            this.dgvReceived = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnGenerateReceiver = new System.Windows.Forms.Button();
            this.dtpReceivedToDate = new GARLADOR.Date();
            this.dtpReceivedFromDate = new GARLADOR.Date();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbAutomation = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPending.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabAlreadySent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSent)).BeginInit();
            this.panel3.SuspendLayout();
            this.tabReceived.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceived)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lnkHistory);
            this.panel1.Controls.Add(this.btnSend);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cmbAutomation);
            this.panel1.Controls.Add(this.label60);
            this.panel1.Location = new System.Drawing.Point(1, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1424, 762);
            this.panel1.TabIndex = 0;
            // 
            // lnkHistory
            // 
            this.lnkHistory.AutoSize = true;
            this.lnkHistory.Location = new System.Drawing.Point(676, 12);
            this.lnkHistory.Name = "lnkHistory";
            this.lnkHistory.Size = new System.Drawing.Size(298, 13);
            this.lnkHistory.TabIndex = 767564974;
            this.lnkHistory.TabStop = true;
            this.lnkHistory.Text = "Right click on rx status column to check rx transaction history.";
            // 
            // btnSend
            // 
            this.btnSend.FlatAppearance.BorderSize = 0;
            this.btnSend.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSend.Location = new System.Drawing.Point(1248, 4);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(66, 29);
            this.btnSend.TabIndex = 767564973;
            this.btnSend.Text = "&Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Visible = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.btnSend.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSend.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSend.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnSend.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabPending);
            this.tabControl1.Controls.Add(this.tabAlreadySent);
            this.tabControl1.Controls.Add(this.tabReceived);
            this.tabControl1.Location = new System.Drawing.Point(2, 34);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1419, 725);
            this.tabControl1.TabIndex = 480;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPending
            // 
            this.tabPending.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPending.Controls.Add(this.dgvSearch);
            this.tabPending.Controls.Add(this.panel2);
            this.tabPending.Location = new System.Drawing.Point(4, 25);
            this.tabPending.Name = "tabPending";
            this.tabPending.Padding = new System.Windows.Forms.Padding(3);
            this.tabPending.Size = new System.Drawing.Size(1411, 696);
            this.tabPending.TabIndex = 0;
            this.tabPending.Text = "     Pending Q     ";
            this.tabPending.UseVisualStyleBackColor = true;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(-1, 46);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1411, 647);
            this.dgvSearch.TabIndex = 564251;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            this.dgvSearch.Sorted += new System.EventHandler(this.dgvSearch_Sorted);
            this.dgvSearch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvSearch_MouseClick);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.cmbNursingHome);
            this.panel2.Controls.Add(this.btnRemove);
            this.panel2.Controls.Add(this.btnEdit);
            this.panel2.Controls.Add(this.btnUnSelect);
            this.panel2.Controls.Add(this.btnSelectAll);
            this.panel2.Controls.Add(this.btnSendPrint);
            this.panel2.Controls.Add(this.btnGenReport);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cmbRxS);
            this.panel2.Controls.Add(this.cmbPatientType);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.dtpToDate);
            this.panel2.Controls.Add(this.dtpFromDate);
            this.panel2.Controls.Add(this.lblTo);
            this.panel2.Controls.Add(this.lblFrom);
            this.panel2.Location = new System.Drawing.Point(-1, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1411, 45);
            this.panel2.TabIndex = 0;
            // 
            // btnRemove
            // 
            this.btnRemove.FlatAppearance.BorderSize = 0;
            this.btnRemove.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnRemove.Location = new System.Drawing.Point(1227, 8);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(82, 29);
            this.btnRemove.TabIndex = 767564970;
            this.btnRemove.Text = "&Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(1313, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(83, 29);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.Text = "&Edit Rx";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnEdit.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.Location = new System.Drawing.Point(1025, 8);
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(70, 29);
            this.btnUnSelect.TabIndex = 8;
            this.btnUnSelect.Text = "&Unsel All";
            this.btnUnSelect.UseVisualStyleBackColor = true;
            this.btnUnSelect.Click += new System.EventHandler(this.btnUnSelect_Click);
            this.btnUnSelect.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnUnSelect.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnUnSelect.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnUnSelect.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(968, 8);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(53, 29);
            this.btnSelectAll.TabIndex = 7;
            this.btnSelectAll.Text = "Sel &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnSendPrint
            // 
            this.btnSendPrint.Location = new System.Drawing.Point(1099, 8);
            this.btnSendPrint.Name = "btnSendPrint";
            this.btnSendPrint.Size = new System.Drawing.Size(124, 29);
            this.btnSendPrint.TabIndex = 9;
            this.btnSendPrint.Text = "&Send && Print Lbl";
            this.btnSendPrint.UseVisualStyleBackColor = true;
            this.btnSendPrint.Click += new System.EventHandler(this.btnSendPrint_Click);
            this.btnSendPrint.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSendPrint.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSendPrint.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnSendPrint.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(889, 8);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(75, 29);
            this.btnGenReport.TabIndex = 6;
            this.btnGenReport.Text = "&Generate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(761, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 14);
            this.label2.TabIndex = 767564967;
            this.label2.Text = "RxS";
            // 
            // cmbRxS
            // 
            this.cmbRxS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxS.DropDownWidth = 80;
            this.cmbRxS.FormattingEnabled = true;
            this.cmbRxS.Items.AddRange(new object[] {
            "All",
            "New Rx#",
            "Refill Rx#"});
            this.cmbRxS.Location = new System.Drawing.Point(795, 12);
            this.cmbRxS.Name = "cmbRxS";
            this.cmbRxS.Size = new System.Drawing.Size(90, 21);
            this.cmbRxS.TabIndex = 5;
            this.cmbRxS.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxS.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.DropDownWidth = 80;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.Items.AddRange(new object[] {
            "All",
            "LTC",
            "Retail"});
            this.cmbPatientType.Location = new System.Drawing.Point(682, 12);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(75, 21);
            this.cmbPatientType.TabIndex = 4;
            this.cmbPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(643, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 14);
            this.label3.TabIndex = 767564966;
            this.label3.Text = "Type";
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "yyyy-MM-dd";
            this.dtpToDate.Direction = "right";
            this.dtpToDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDate.Location = new System.Drawing.Point(541, 13);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(98, 18);
            this.dtpToDate.TabIndex = 2;
            this.dtpToDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            this.dtpToDate.ValueChanged += new System.EventHandler(this.dtpToDate_ValueChanged);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "yyyy-MM-dd";
            this.dtpFromDate.Direction = "right";
            this.dtpFromDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromDate.Location = new System.Drawing.Point(413, 13);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(98, 18);
            this.dtpFromDate.TabIndex = 1;
            this.dtpFromDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTo.Location = new System.Drawing.Point(515, 16);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 14);
            this.lblTo.TabIndex = 767564959;
            this.lblTo.Text = "To";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Location = new System.Drawing.Point(375, 16);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(36, 14);
            this.lblFrom.TabIndex = 767564958;
            this.lblFrom.Text = "From";
            // 
            // tabAlreadySent
            // 
            this.tabAlreadySent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabAlreadySent.Controls.Add(this.dgvSent);
            this.tabAlreadySent.Controls.Add(this.panel3);
            this.tabAlreadySent.Location = new System.Drawing.Point(4, 25);
            this.tabAlreadySent.Name = "tabAlreadySent";
            this.tabAlreadySent.Padding = new System.Windows.Forms.Padding(3);
            this.tabAlreadySent.Size = new System.Drawing.Size(1411, 696);
            this.tabAlreadySent.TabIndex = 1;
            this.tabAlreadySent.Text = "     Sent Q     ";
            this.tabAlreadySent.UseVisualStyleBackColor = true;
            // 
            // dgvSent
            // 
            this.dgvSent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSent.Location = new System.Drawing.Point(-1, 46);
            this.dgvSent.Name = "dgvSent";
            this.dgvSent.Size = new System.Drawing.Size(1411, 649);
            this.dgvSent.TabIndex = 564253;
            this.dgvSent.TabStop = false;
            this.dgvSent.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSent_CellClick);
            this.dgvSent.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSent_ColumnHeaderMouseClick);
            this.dgvSent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvSent_MouseClick);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnSendEditRx);
            this.panel3.Controls.Add(this.btnSentUnsellectAll);
            this.panel3.Controls.Add(this.btnSentSelectAll);
            this.panel3.Controls.Add(this.btnReSend);
            this.panel3.Controls.Add(this.btnSentGenerate);
            this.panel3.Controls.Add(this.dtpSentToDate);
            this.panel3.Controls.Add(this.dtpSentFromDate);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Location = new System.Drawing.Point(-1, -1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1411, 45);
            this.panel3.TabIndex = 564252;
            // 
            // btnSendEditRx
            // 
            this.btnSendEditRx.FlatAppearance.BorderSize = 0;
            this.btnSendEditRx.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendEditRx.Location = new System.Drawing.Point(970, 7);
            this.btnSendEditRx.Name = "btnSendEditRx";
            this.btnSendEditRx.Size = new System.Drawing.Size(83, 29);
            this.btnSendEditRx.TabIndex = 10;
            this.btnSendEditRx.Text = "&Edit Rx";
            this.btnSendEditRx.UseVisualStyleBackColor = true;
            this.btnSendEditRx.Click += new System.EventHandler(this.btnSendEditRx_Click);
            this.btnSendEditRx.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSendEditRx.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSendEditRx.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnSendEditRx.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnSentUnsellectAll
            // 
            this.btnSentUnsellectAll.Location = new System.Drawing.Point(781, 7);
            this.btnSentUnsellectAll.Name = "btnSentUnsellectAll";
            this.btnSentUnsellectAll.Size = new System.Drawing.Size(70, 29);
            this.btnSentUnsellectAll.TabIndex = 8;
            this.btnSentUnsellectAll.Text = "&Unsel All";
            this.btnSentUnsellectAll.UseVisualStyleBackColor = true;
            this.btnSentUnsellectAll.Click += new System.EventHandler(this.btnSentUnsellectAll_Click);
            this.btnSentUnsellectAll.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSentUnsellectAll.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSentUnsellectAll.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnSentUnsellectAll.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnSentSelectAll
            // 
            this.btnSentSelectAll.Location = new System.Drawing.Point(718, 7);
            this.btnSentSelectAll.Name = "btnSentSelectAll";
            this.btnSentSelectAll.Size = new System.Drawing.Size(53, 29);
            this.btnSentSelectAll.TabIndex = 7;
            this.btnSentSelectAll.Text = "Sel &All";
            this.btnSentSelectAll.UseVisualStyleBackColor = true;
            this.btnSentSelectAll.Click += new System.EventHandler(this.btnSentSelectAll_Click);
            this.btnSentSelectAll.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSentSelectAll.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSentSelectAll.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnSentSelectAll.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnReSend
            // 
            this.btnReSend.Location = new System.Drawing.Point(861, 7);
            this.btnReSend.Name = "btnReSend";
            this.btnReSend.Size = new System.Drawing.Size(99, 29);
            this.btnReSend.TabIndex = 9;
            this.btnReSend.Text = "&Re-Send";
            this.btnReSend.UseVisualStyleBackColor = true;
            this.btnReSend.Click += new System.EventHandler(this.btnReSend_Click);
            this.btnReSend.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnReSend.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnReSend.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnReSend.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnSentGenerate
            // 
            this.btnSentGenerate.Location = new System.Drawing.Point(633, 7);
            this.btnSentGenerate.Name = "btnSentGenerate";
            this.btnSentGenerate.Size = new System.Drawing.Size(75, 29);
            this.btnSentGenerate.TabIndex = 6;
            this.btnSentGenerate.Text = "&Generate";
            this.btnSentGenerate.UseVisualStyleBackColor = true;
            this.btnSentGenerate.Click += new System.EventHandler(this.btnSentGenerate_Click);
            this.btnSentGenerate.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSentGenerate.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSentGenerate.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnSentGenerate.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // dtpSentToDate
            // 
            this.dtpSentToDate.CustomFormat = "yyyy-MM-dd";
            this.dtpSentToDate.Direction = "right";
            this.dtpSentToDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpSentToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSentToDate.Location = new System.Drawing.Point(522, 11);
            this.dtpSentToDate.Name = "dtpSentToDate";
            this.dtpSentToDate.Size = new System.Drawing.Size(98, 18);
            this.dtpSentToDate.TabIndex = 2;
            this.dtpSentToDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            // 
            // dtpSentFromDate
            // 
            this.dtpSentFromDate.CustomFormat = "yyyy-MM-dd";
            this.dtpSentFromDate.Direction = "right";
            this.dtpSentFromDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpSentFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSentFromDate.Location = new System.Drawing.Point(394, 11);
            this.dtpSentFromDate.Name = "dtpSentFromDate";
            this.dtpSentFromDate.Size = new System.Drawing.Size(98, 18);
            this.dtpSentFromDate.TabIndex = 1;
            this.dtpSentFromDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(496, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 14);
            this.label7.TabIndex = 767564959;
            this.label7.Text = "To";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(356, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 14);
            this.label8.TabIndex = 767564958;
            this.label8.Text = "From";
            // 
            // tabReceived
            // 
            this.tabReceived.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabReceived.Controls.Add(this.dgvReceived);
            this.tabReceived.Controls.Add(this.panel4);
            this.tabReceived.Location = new System.Drawing.Point(4, 25);
            this.tabReceived.Name = "tabReceived";
            this.tabReceived.Size = new System.Drawing.Size(1411, 696);
            this.tabReceived.TabIndex = 2;
            this.tabReceived.Text = "     Received Msg Q     ";
            this.tabReceived.UseVisualStyleBackColor = true;
            // 
            // dgvReceived
            // 
            this.dgvReceived.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReceived.Location = new System.Drawing.Point(-1, 46);
            this.dgvReceived.Name = "dgvReceived";
            this.dgvReceived.Size = new System.Drawing.Size(1411, 649);
            this.dgvReceived.TabIndex = 564255;
            this.dgvReceived.TabStop = false;
            this.dgvReceived.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvReceived_ColumnHeaderMouseClick);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.btnGenerateReceiver);
            this.panel4.Controls.Add(this.dtpReceivedToDate);
            this.panel4.Controls.Add(this.dtpReceivedFromDate);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Location = new System.Drawing.Point(-1, -1);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1411, 45);
            this.panel4.TabIndex = 564254;
            // 
            // btnGenerateReceiver
            // 
            this.btnGenerateReceiver.Location = new System.Drawing.Point(805, 7);
            this.btnGenerateReceiver.Name = "btnGenerateReceiver";
            this.btnGenerateReceiver.Size = new System.Drawing.Size(75, 29);
            this.btnGenerateReceiver.TabIndex = 6;
            this.btnGenerateReceiver.Text = "&Generate";
            this.btnGenerateReceiver.UseVisualStyleBackColor = true;
            this.btnGenerateReceiver.Click += new System.EventHandler(this.btnGenerateReceiver_Click);
            this.btnGenerateReceiver.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnGenerateReceiver.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnGenerateReceiver.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnGenerateReceiver.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // dtpReceivedToDate
            // 
            this.dtpReceivedToDate.CustomFormat = "yyyy-MM-dd";
            this.dtpReceivedToDate.Direction = "right";
            this.dtpReceivedToDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpReceivedToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpReceivedToDate.Location = new System.Drawing.Point(694, 12);
            this.dtpReceivedToDate.Name = "dtpReceivedToDate";
            this.dtpReceivedToDate.Size = new System.Drawing.Size(98, 18);
            this.dtpReceivedToDate.TabIndex = 2;
            this.dtpReceivedToDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            // 
            // dtpReceivedFromDate
            // 
            this.dtpReceivedFromDate.CustomFormat = "yyyy-MM-dd";
            this.dtpReceivedFromDate.Direction = "right";
            this.dtpReceivedFromDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpReceivedFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpReceivedFromDate.Location = new System.Drawing.Point(566, 12);
            this.dtpReceivedFromDate.Name = "dtpReceivedFromDate";
            this.dtpReceivedFromDate.Size = new System.Drawing.Size(98, 18);
            this.dtpReceivedFromDate.TabIndex = 1;
            this.dtpReceivedFromDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(668, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 14);
            this.label1.TabIndex = 767564959;
            this.label1.Text = "To";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(528, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 14);
            this.label4.TabIndex = 767564958;
            this.label4.Text = "From";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(1320, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(94, 29);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Exit [ESC]";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnClose.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label5.Location = new System.Drawing.Point(6, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 19);
            this.label5.TabIndex = 478;
            this.label5.Text = "AutomationQ";
            // 
            // cmbAutomation
            // 
            this.cmbAutomation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutomation.FormattingEnabled = true;
            this.cmbAutomation.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbAutomation.Location = new System.Drawing.Point(1158, 8);
            this.cmbAutomation.Name = "cmbAutomation";
            this.cmbAutomation.Size = new System.Drawing.Size(61, 21);
            this.cmbAutomation.TabIndex = 3;
            this.cmbAutomation.Visible = false;
            this.cmbAutomation.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAutomation.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label60.Location = new System.Drawing.Point(1083, 11);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(71, 14);
            this.label60.TabIndex = 767564961;
            this.label60.Text = "Automation";
            this.label60.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(6, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 14);
            this.label6.TabIndex = 767564972;
            this.label6.Text = "LTC";
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new System.Drawing.Point(42, 12);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(321, 21);
            this.cmbNursingHome.TabIndex = 767564971;
            this.cmbNursingHome.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNursingHome.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // AutomationQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Name = "AutomationQ";
            this.Text = "AutomationQ";
            this.Load += new System.EventHandler(this.AutomationQ_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPending.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabAlreadySent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSent)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabReceived.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceived)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
