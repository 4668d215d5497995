/*
 * Shows a grid of prescriptions whose verification-queue entry is marked verified, filtered by
 * fill or verification date range, verifying user, patient type, drug and a total amount band.
 * GetData builds and runs the SQL from the current filter values, and SetDisplayColumnWidth shapes
 * the grid once rows come back. Rows are ticked through a Select column; the tick state drives the
 * SNo/Select colouring and decides which record IDs EditRx hands to the parent ProcessRx form for
 * editing. Printing hides the columns the user did not pick, and EndPrint shows them again using
 * the names remembered in AllVisibleColumns. The grid can also be exported to a spreadsheet, and
 * Enter moves focus through the date pickers to Generate.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing.Printing;
using System.Drawing;
using System.Data.SqlClient;
using System.Data;
using GARLADOR.BLL;

namespace GARLADOR
{
    public partial class VerifiedRxLog : Form
    {
        /// <summary>
        /// Report helper created with the form; nothing in this class reads it.
        /// </summary>
        BLL.Reports objReport = new BLL.Reports();

        System.Data.DataTable dtTotal = new System.Data.DataTable();
        /// <summary>
        /// Edit requests built by EditRx, one slot per split ID, then handed whole to the parent
        /// form as ArrRxIDs.
        /// </summary>
        RefillAction[] arrRx;
        /// <summary>
        /// Raw pieces of the comma-separated selection, before non-numeric entries are skipped.
        /// </summary>
        string[] arrrxid;
        /// <summary>
        /// Parent ProcessRx form, looked up from ParentForm on the first edit and reused after
        /// that.
        /// </summary>
        ProcessRx frmRx;
        string strRXStatus = string.Empty;
        string planId = string.Empty;

        /// <summary>
        /// Scratch result of the recursive name lookup in the Enter/Leave colour handlers; only the
        /// first match is used.
        /// </summary>
        private Control[] Allctrls;

        /// <summary>
        /// Comma-separated RecordIDs of the ticked rows, rebuilt on every EditRx call.
        /// </summary>
        string selectedRecord = "";
        string selectedRecord2 = "";
        /// <summary>
        /// When non-empty, EditRx takes its IDs from this list (after CorrectIDS) instead of
        /// reading the grid ticks.
        /// </summary>
        string AllPagesSelectedRx = "";

        /// <summary>
        /// Chooses whether focus returns to the From date or to Generate after a load, and whether
        /// Generate checks the date order first.
        /// </summary>
        bool useDateFilter = false;

        /// <summary>
        /// Checks the user's rights before building any controls: only FullAccess and ReadOnly get
        /// a working form, and ReadOnly disables the whole form, so it can be viewed but not used.
        /// </summary>
        public VerifiedRxLog()
        {
            try
            {
                string rights = ClsGeneral.GetUserRights("463"); 

                // Any other rights value skips InitializeComponent entirely, so the form is closed
                // before it has any controls.
                if (rights != "FullAccess" && rights != "ReadOnly")
                {   
                    Validation.v.MsgBox("You are not Authorized. \r\n Please contact your Administrator");
                    Close();
                }
                else
                {
                    this.Tag = true; 
                    InitializeComponent();

                    if (rights == "ReadOnly")
                    {
                        this.Enabled = false;
                    }
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog", "RejectedVerificationLog", ex.Message, ex,GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        public String Flag = "";

        /// <summary>
        /// Shared Enter handler for the filter combos: finds the control by name anywhere in the
        /// control tree and applies the current-control back colour to the first match.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);

            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);

        }

        /// <summary>
        /// Leave counterpart of the handler above; it restores the normal back colour.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        public bool statusFiltervisible = false;

        /// <summary>
        /// Sets the default filters and then loads once with showmsg false, so opening the form
        /// with no matching rows shows no "Record not Found" popup.
        /// </summary>
        private void RejectedVerificationLog_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is "Fill Date", index 2 of patient type is "All", index 0 of total is
                // "All", so the first load filters only by today's fill date.
                cmbFillDate.SelectedIndex = 0;
                cmbPatientType.SelectedIndex = 2;
                cmbTotal.SelectedIndex = 0;
                // Fills the user combo; it must run before GetData because GetData reads
                // cmbUser.SelectedIndex.
                BindUser();
                    
                dtpFromDate.Enabled = true;
                dtpToDate.Enabled = true;
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;  

                dtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate;
                dtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;

                // The search control's inner text box is stretched to the control's full width.
                txtDrug.TextBox1.Width = txtDrug.Width;

                DGVPName.Visible = false;
                // Hooked on the inner TextBox1 rather than the search control itself, so Enter
                // pressed while typing a drug name moves to Generate.
                txtDrug.TextBox1.KeyPress += new KeyPressEventHandler(txtDrug_KeyPress);

                GetData(false);
               
            }
            catch(Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog", "RejectedVerificationLog_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Enter (character 13) in the drug box moves focus to the Generate button.
        /// </summary>
        private void txtDrug_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        /// <summary>
        /// Binds the user filter to active rx_user rows shown as "UserName - Rph_Initials", with a
        /// synthetic "All" row first.
        /// </summary>
        private void BindUser()
        {
            try
            {
                 
                System.Data.DataTable temp = DB.GetData("select RecordID,UserName + ' - ' + Rph_Initials RPH from rx_user where Status=1 order by Username ");

                // The "All" row gets RecordID 0 and index 0, which GetData treats as no user
                // filter because it only filters when SelectedIndex > 0.
                System.Data.DataRow row = temp.NewRow();
                row["RecordID"] = "0";
                row["RPH"] = "All";
                temp.Rows.InsertAt(row, 0);
                // Commits the inserted row so the table holds no pending change when it is bound.
                temp.AcceptChanges();

                cmbUser.DataSource = temp;
                cmbUser.ValueMember = "RecordID";
                cmbUser.DisplayMember = "RPH";
                cmbUser.SelectedIndex = 0;


            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("VerifiedProductLog", "BindUser", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Last result table from GetData; the grid binds directly to it.
        /// </summary>
        System.Data.DataTable dtReport = null;

        /// <summary>
        /// Builds the report SQL from the filter controls, binds the result, and decides what is
        /// visible and focused; showmsg controls only the empty-result popup.
        /// </summary>
        private void GetData(bool showmsg)
        {
            try
            {
                dtReport = new System.Data.DataTable();
                string filldate = "";

                // Fill Date mode compares the fill date with its time stripped (style 101 gives
                // MM/dd/yyyy), so BETWEEN covers both end days in full; for example 11/01 to 11/03
                // includes a fill at 11/03 17:45.
                if (cmbFillDate.SelectedIndex == 0)
                    filldate = " and (convert(datetime,convert(varchar(20),p.Fill_Date,101)) BETWEEN CONVERT(DATETIME, '" + dtpFromDate.Value.ToString("MM/dd/yyyy") + "') AND CONVERT(DATETIME, '" + dtpToDate.Value.ToString("MM/dd/yyyy") + "')) ";
                else if (cmbFillDate.SelectedIndex == 1)
                    filldate = " and P.rxid in (select recordid from rx_process where isnull(IsVerified,0)=1 and CONVERT(DATETIME,convert(varchar(20),p.VerifiedDate,101)) BETWEEN CONVERT(DATETIME, '" + dtpFromDate.Value.ToString("MM/dd/yyyy") + "') AND CONVERT(DATETIME, '" + dtpToDate.Value.ToString("MM/dd/yyyy") + "')) ";
                   


                // Index 0 is the "All" row from BindUser, so only a real user adds a VerifiedBy
                // match on that user's RecordID.
                if (cmbUser.SelectedIndex > 0)
                {
                    filldate += "and p.VerifiedBy='" + cmbUser.SelectedValue.ToString().Trim() + "' ";
                }

               

                // Holds conditions on Total; they go on the outer query because Total is a
                // computed alias of the inner SELECT.
                string where2 = "";

                // Index maps to the combo items: 1 gives Total<=0, 2 gives Total>0, 3 to 5 give
                // Total>=100, >=200 and >=300; index 0 ("All") adds nothing.
                if (cmbTotal.SelectedIndex == 1)
                {
                    where2 += " and Total<=0 ";
                }
                else if (cmbTotal.SelectedIndex == 2)
                {
                    where2 += " and Total>0";
                }
                else if (cmbTotal.SelectedIndex == 3)
                {
                    where2 += " and Total>=100";
                }
                else if (cmbTotal.SelectedIndex == 4)
                {
                    where2 += " and Total>=200";
                }
                else if (cmbTotal.SelectedIndex == 5)
                {
                    where2 += " and Total>=300";
                }

                // Matches on the displayed text, so "All" or any other text adds no patient type
                // condition.
                if (cmbPatientType.Text.Trim().ToString().ToLower() == "ltc")
                {
                    filldate += "and p.patienttype = 234";
                }
                else if (cmbPatientType.Text.Trim().ToString().ToLower() == "retail")
                {
                    filldate += "and p.patienttype = 233";
                }

                // The drug filter applies only when text is typed and the search control's Tag
                // holds an ID other than empty or "0", so typed text that was never resolved to a
                // drug is ignored.
                if (txtDrug.TextBox1.Text.Trim() != "" && txtDrug.Tag.ToString().Trim() != "" && txtDrug.Tag.ToString().Trim()!="0")
                {
                    filldate += " and P.DrugID = '" + txtDrug.Tag.ToString().Trim()+"' ";
                }
                // SNo numbers rows newest-verified first, the same order as the outer ORDER BY.
                // When insuranceplanid is 0, InsPaid is 0.00 and both PatPaid and Total take the
                // Total column; otherwise they come from ApprovedByIns, Copay and RxTotal. Only
                // Status=1 prescriptions whose queue entry has Isverified=1 are returned.
                string query = "select * from (SELECT  p.recordid,Row_Number() Over(order by p.VerifiedDate desc,p.recordid desc) AS 'SNo', convert(datetime,convert(varchar(20),p.Fill_Date,101)) AS 'FillDate',convert(datetime,convert(varchar(20),p.CreatedDate,101)) AS 'CreatedDate', p.RxPrintID AS 'Rx#',PT.PName AS 'Patient Name',p.Drug_Name AS 'DrugName',P.QtyFilled AS 'Qty',P.PrescriberName AS 'Prescriber',[Plan] as 'Plan', cast(case P.insuranceplanid when 0 then  '0.00' else CONVERT(Money,isnull(P.ApprovedByIns,0.00)) end as decimal(10,2)) as 'InsPaid', cast(case P.insuranceplanid when 0 then  CONVERT(Money, isnull(total,'0.00')) else CONVERT(Money,isnull(P.Copay,'0.00')) end  as decimal(10,2)) as 'PatPaid', cast(case P.insuranceplanid when 0 then  CONVERT(Money, isnull(total,'0.00')) else CONVERT(Money,isnull(P.RxTotal,'0.00')) end as decimal(10,2)) as 'Total', m.Status,m.shortdesc as 'RxS', m.shortdesc as 'Action', mv.Status as 'Isverified',v.recordid as 'VRecordID',v.Remarks,P.VerifiedDate,u1.Rph_Initials+'/'+u2.Rph_Initials VerifiedBy,case P.Consultation when 1 then 'YES' else 'NO' end Consultation,P.ConsultationNotes FROM RXV_Process P left JOIN RX_Patient PT ON P.PatientID=PT.RecordID left join mrxstatus m on p.rxstatus = m.id inner join Rx_VerificationQueue v on P.recordid=v.rxid inner join mVStatus mv on v.Isverified=mv.RecordID left outer join RX_User u1 on u1.RecordID=p.VerifiedBy left outer join RX_User u2 on u2.RecordID=p.VerifiedByRPH WHERE P.Status =1 and  v.Isverified=1 " + filldate+ " )abc where recordid !=0 " + where2 + "order by  VerifiedDate desc,recordid desc ";
                dtReport = DB.GetData(query);
                // With rows, the report panel is shown and the columns are laid out; with none,
                // the grid is unbound and the panel hidden, so stale rows never stay on screen.
                if (dtReport.Rows.Count > 0)
                {
                    PnlReport.Visible = true;
                    dgvSearch.DataSource = dtReport;
                    SetDisplayColumnWidth();
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                }
                else
                {
                    if(showmsg)Validation.v.MsgBox("Record not Found..!!");
                    dgvSearch.DataSource = null;
                    PnlReport.Visible = false;
                }

                // Runs after both branches, so with useDateFilter false focus ends on Generate
                // even when rows were found.
                if (useDateFilter)
                {
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                }
                else
                {
                    btnGenReport.Focus();
                    btnGenReport.Select();
                }

            }
            catch(Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog", "GetData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Applies the shared grid styling and then fixes per-column visibility and width by name;
        /// lookups by column name match regardless of case, so "status" finds the query's Status
        /// column.
        /// </summary>
        private void SetDisplayColumnWidth()
        {
            try
            {
                // The query returns no Select column, so the later lookups of "Select" rely on the
                // grid having one after this call.
                ClsGeneral.DgvSetting(dgvSearch,true,"Total,RxID,Qty,InsPaid,PatPaid", "SNo,Select,RxS,Action,Consultation");
                dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8, System.Drawing.FontStyle.Regular); 
                // The grid is made editable and then every column except Select is locked, so only
                // the tick box can be changed.
                dgvSearch.ReadOnly = false;
                foreach (DataGridViewColumn column in dgvSearch.Columns)
                {
                    if (column.Name.ToLower() == "select")
                    {
                    }
                    else column.ReadOnly = true;
                }
                dgvSearch.Columns["recordid"].Visible = false;
                dgvSearch.Columns["Select"].Width = 20;
                dgvSearch.Columns["Select"].HeaderText = "";
                dgvSearch.Columns["SNo"].Width = 30;
                dgvSearch.Columns["SNo"].HeaderText = "";
                dgvSearch.Columns["FillDate"].Width = 50;
                dgvSearch.Columns["CreatedDate"].Visible = false;
                dgvSearch.Columns["Rx#"].Width = 60;
                dgvSearch.Columns["Patient Name"].Width = 100;
                dgvSearch.Columns["DrugName"].Width = 100;
                dgvSearch.Columns["Prescriber"].Width = 90;
                dgvSearch.Columns["Qty"].Width = 30;
                dgvSearch.Columns["Plan"].Width = 70;
                // Money columns and the internal status, verification and remark fields are hidden
                // but stay bound, so EditRx and the click handler can still read them.
                dgvSearch.Columns["InsPaid"].Visible = false;
                dgvSearch.Columns["PatPaid"].Visible = false;
                dgvSearch.Columns["Total"].Visible = false;
                
                dgvSearch.Columns["status"].Visible = false;
                dgvSearch.Columns["Isverified"].Visible = false;
                dgvSearch.Columns["VRecordID"].Visible = false;
                dgvSearch.Columns["Remarks"].Visible = false;
                dgvSearch.Columns["Action"].Visible = false;
                dgvSearch.Columns["RxS"].Visible = false;
                dgvSearch.Columns["Consultation"].Width = 100;

                dgvSearch.Columns["ConsultationNotes"].Width = 300;

                // These widths are set in their own empty catch blocks, so a missing column skips
                // only its own width and not the whole layout.
                try
                {
                    dgvSearch.Columns["VerifiedDate"].Width = 100;
                }
                catch
                {
                }
                try
                {
                    dgvSearch.Columns["VerifiedBy"].Width = 70;
                }
                catch
                {
                }
                
            }
            catch(Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog", "SetDisplayColumnWidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        public void RXStatus()
        {
            try
            {
            }
            catch(Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog", "RXStatus", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }   
        }

        private void DefaultSettings()
        {
        }

        /// <summary>
        /// Generates on demand with showmsg true, so an empty result is reported to the user.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {             
                
                Cursor.Current = Cursors.WaitCursor;

                // With the date filter on, a From date later than To stops the load;
                // DateTime.Compare returns a positive value exactly in that case, while equal
                // dates are allowed.
                if (useDateFilter)
                {
                    DateTime fromdate = Convert.ToDateTime(dtpFromDate.Value);
                    DateTime todate = Convert.ToDateTime(dtpToDate.Value);

                    if (DateTime.Compare(fromdate, todate) > 0)
                    {
                        Validation.v.MsgBox("From Date should be less than To Date");
                        dtpFromDate.Focus();
                        dtpFromDate.Select();
                    }
                    else
                    {
                        GetData(true);
                        dtpFromDate.Focus();
                        dtpFromDate.Select();
                    }
                }
                else
                {
                    GetData(true);
                }
                    

            }
            catch(Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog", "btnGenReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
            }
            
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtPlan_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user pick up to 8 grid columns in a popup; an empty selection, such as a
        /// cancelled popup, returns without printing.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    PrintSelectPopup f = new PrintSelectPopup();
                    // The popup receives the live grid, so the column names it returns match
                    // dgvSearch's column names.
                    f.originalGRDView = dgvSearch;
                    ClsGeneral.MDIFormSetting(f);
                    f.maxcolallowed = 8;
                    f.txtSNo.Focus();
                    ClsGeneral.BackGroundPopup(f);
                    if (f.selectedcolumns == "") return;
                    
                    try
                    {
                        PrintReport(f.selectedcolumns);
                    }
                    catch (Exception ex)
                    {
                        Validation.v.MsgBox(ex.Message);
                        GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog", "btnPrintReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    }
                }
                else 
                {
                    Validation.v.MsgBox("No Record Found");
                }


                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog", "btnPrintReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Comma-joined names of the columns that PrintReport hid; EndPrint uses it to show them
        /// again.
        /// </summary>
        string AllVisibleColumns = "";

        /// <summary>
        /// Hides each visible column whose name is not in visiblecolumns and records it, then sets
        /// up the shared grid printer and shows a print preview.
        /// </summary>
        private void PrintReport(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                AllVisibleColumns = "";

                foreach (DataGridViewColumn col in dgvSearch.Columns)
                {
                    if (dgvSearch.Columns[col.Name].Visible)
                    {
                        // This is a substring test on the comma list, so a column is kept if its
                        // name appears anywhere in the selection; for example a selection
                        // "Rx#,DrugName" keeps Rx# and DrugName and hides Patient Name.
                        if (!visiblecolumns.Contains(col.Name))
                        {
                            dgvSearch.Columns[col.Name].Visible = false;
                            AllVisibleColumns += col.Name + ",";
                        }
                    }
                }

                // The From and To dates are passed formatted as MM/dd/yyyy for the printed header.
                ClsGeneral.DgvPrinting(dgvSearch, printDocument1, "Unbilled Prescription Log", dtpFromDate.Value.ToString("MM/dd/yyyy"), dtpToDate.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog previewDialog = new PrintPreviewDialog();
                previewDialog.Document = printDocument1;
                previewDialog.Width = 850;
                previewDialog.Height = 600;
                // Zoom 1.0 shows the page at 100% inside the 850x600 preview window.
                previewDialog.PrintPreviewControl.Zoom = 1.0;
                ClsGeneral.BackGroundPopup(previewDialog);
               
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog", "PrintReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Hides the tick column only while each page is drawn and then shows it again, so it never
        /// prints but stays on screen.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                dgvSearch.Columns["select"].Visible = false;
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                // The grid printer returns true while rows remain, which asks the print engine for
                // another page.
                if (more == true)
                    e.HasMorePages = true;

                dgvSearch.Columns["select"].Visible = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog", "printDocument1_PrintPage", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditRx();
        }

        /// <summary>
        /// Runs after the preview or print ends and shows again each hidden column whose name is in
        /// AllVisibleColumns; columns hidden by SetDisplayColumnWidth are not in that list and stay
        /// hidden.
        /// </summary>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            foreach (DataGridViewColumn col in dgvSearch.Columns)
            {
                if (!dgvSearch.Columns[col.Name].Visible)
                {   
                    if (AllVisibleColumns.Contains(col.Name))
                    {
                        dgvSearch.Columns[col.Name].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Clicks on header cells (index -1) are ignored. A click in Remarks shows its text, and a
        /// click in any other cell toggles that row's tick.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                if (dgvSearch.Columns[e.ColumnIndex].Name.ToLower() == "remarks")
                {
                    // An empty or whitespace remark shows no popup.
                    if (dgvSearch.Rows[e.RowIndex].Cells["remarks"].Value.ToString().Trim() != "")
                    {
                        Validation.v.MsgBox(dgvSearch.Rows[e.RowIndex].Cells["remarks"].Value.ToString());
                    }
                }
                else
                {
                    // Convert.ToBoolean turns a null cell value into false, so the first click on
                    // a new row ticks it.
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                    {

                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;


                    }
                    else
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    // The per-row selection colours set above cover the clicked row; this pass
                    // also repaints the normal back colour of every row.
                    DgvSNoChangeColor("");
                } 
            }
        }
        /// <summary>
        /// Colours the Select and SNo cells of every row from its tick. With "find" it sets the
        /// selection colours of ticked rows; otherwise it sets the normal back colours.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // Commits any pending tick edit first, so the Value read below matches what the user
            // sees.
            dgvSearch.EndEdit();
            foreach (DataGridViewRow row in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        row.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionForeColor = Color.Black;

                    }
                    else
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else 
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvSearch.EndEdit();
        }
        
        /// <summary>
        /// Keyboard focus on a button reuses the mouse-hover look, so tabbing and hovering appear
        /// the same.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }


        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's look for its current Enabled state instead of forcing it
            // enabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void txtSNo_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            
        }

        /// <summary>
        /// Reloads silently only when the shared ControlRemoved flag is set, then clears the flag
        /// so the next activation does not reload again.
        /// </summary>
        private void RejectedVerificationLog_Enter(object sender, EventArgs e)
        {
            if (GlobalData.GlobalVariables.ControlRemoved)
            {
                GetData(false);
                GlobalData.GlobalVariables.ControlRemoved = false;
            }

            dtpFromDate.Focus();
            dtpFromDate.Text = "";
        }

        /// <summary>
        /// Ticks every row and recolours; Unsel All below does the reverse. Both write the Select
        /// cell directly, so no click toggling is involved.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvSearch.Rows)
            {
                row.Cells["Select"].Value = true;
            }
            DgvSNoChangeColor("");
        }

        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvSearch.Rows)
            {
                row.Cells["Select"].Value = false;
            }
            DgvSNoChangeColor("");
        }

        private void dgvSearch_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Collects the selected RecordIDs, turns each numeric one into an edit-mode RefillAction,
        /// and opens the first of them in the parent ProcessRx form with the full list attached.
        /// </summary>
        private void EditRx()
        {
            try
            {
                selectedRecord = "";

                if (AllPagesSelectedRx == "")
                {
                    // Reads the Select column and returns the RecordID of ticked rows as one
                    // comma-separated string.
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "RecordID");
                }
                else
                {
                    selectedRecord = CorrectIDS(AllPagesSelectedRx);
                }

                // selectedRecord2 is cleared just above, so only the empty check and the second
                // branch below can apply, and Newstr ends up equal to selectedRecord.
                selectedRecord2 = "";


                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnSelectAll.Select();
                    btnSelectAll.Focus();
                    return;
                }

                
                if (selectedRecord == "" && selectedRecord2 != "")
                {
                    Newstr = selectedRecord2;
                }
                else if (selectedRecord != "" && selectedRecord2 == "")
                {
                    Newstr = selectedRecord;
                }
                else
                {
                    Newstr = selectedRecord + "," + selectedRecord2;
                }
                if (selectedRecord == "")
                {
                    return;
                }

                arrrxid = null;
                // The array is sized by the raw split count while index counts only numeric IDs;
                // for example "12,ab,15" gives a length of 3 with slots 0 and 1 filled and slot 2
                // left null.
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int index = 0;

                foreach (string arrRxRecordId in arrrxid)
                {
                    if (!ClsGeneral.IsNumeric(arrRxRecordId))
                    {
                        continue;
                    }

                    arrRx[index] = new RefillAction();
                    arrRx[index].OpenMode = "2";
                    arrRx[index].RxRecordIDForEdit = arrRxRecordId;
                    index++;
                }

                if (arrRx.Length > 0)
                {
                    // ParentForm is cast to ProcessRx, so this edit path needs the form to be
                    // hosted inside a ProcessRx.
                    if (frmRx == null) frmRx = (ProcessRx)ParentForm;

                    // Edit mode 2 with FromProfile 1, and the first ID is both the record to edit
                    // and the comparison baseline.
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    // Cleared before the Rx form loads, so the flag is false unless later code
                    // sets it again.
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    frmRx.SetCursor(true);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Verification Rejected Q", "btnVerifyAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Keeps only the numeric entries of a comma list and drops the trailing comma; for example
        /// "12,,x,15" becomes "12,15", and a list with no numeric entries returns "".
        /// </summary>
        private string CorrectIDS(string mystring)
        {
            if (mystring == "")
                return mystring;
            else
            {
                // This local Newstr is separate from the class field of the same name.
                string Newstr = "";
                string[] ids = mystring.Split(',');
                foreach (string str in ids)
                {
                    if (!ClsGeneral.IsNumeric(str))
                    {
                        continue;
                    }
                    Newstr += str + ",";
                }

                if (Newstr.Length > 0)
                {
                    return Newstr.Substring(0, Newstr.Length - 1);
                }
                else
                    return Newstr;
            }


        }

        /// <summary>
        /// Combined selection string that EditRx builds from selectedRecord and selectedRecord2.
        /// </summary>
        string Newstr = "";

        /// <summary>
        /// Two-step cancel: the first press clears the From date text and a press with it already
        /// empty closes the form. The designer wires btnCancel1_Click_1 to the button instead.
        /// </summary>
        private void btnCancel1_Click(object sender, EventArgs e)
        {
            if (dtpFromDate.Text != "")
            {
                dtpFromDate.Text = "";
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Exports the grid through the shared exporter, with progressBar1 for progress; the
        /// success message appears only when the exporter returns true.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvSearch, "AutoTransmitQueue", progressBar1))
                    {
                        Validation.v.MsgBox("Verification Log Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("Verification Log not found.");
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Verification Log", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Resets the wait cursor however the export ends, including after an exception.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Enter in From moves to To, and Enter in To moves to Generate, so the filters can be
        /// filled without the mouse.
        /// </summary>
        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                dtpToDate.Focus();
                dtpToDate.Select();
            }
        }

        private void dtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }


        private void RejectedVerificationLog_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form.
            if (e.KeyValue == 27)
            {
                Close();
            }
        }

        private void btnCancel1_Click_1(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Passes header clicks to the shared sorting setup; any exception is ignored, so a failed
        /// sort leaves the grid as it was.
        /// </summary>
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSearch);

            }
            catch
            {
            }
        }

      
    }
}
