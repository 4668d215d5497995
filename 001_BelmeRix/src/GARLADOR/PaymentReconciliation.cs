/*
 * Lists insurance-billed prescriptions for a date range, lets the user mark them reconciled, and
 * imports 835 EDI remittance text files that reconcile matching prescriptions automatically. The
 * Generate button and the import path both end in GenerateReport, GetFileList and GetFileData,
 * which reload the four tabs from the database; GetDynamicQuery supplies the WHERE text that the
 * Reports business object runs. An import runs SaveNetRx835FileFromLocalServerToDB and then
 * ExtractIncomingVendorFile. That step calls Extract835Response to flatten parsed segments into
 * NetRx_FileContent rows and Save835FileDataInClaimMaster to rebuild claims from those rows,
 * before payments are recorded. Row selection lives in the first "Select" column of dgvSearch,
 * which the reconcile, over-paid, under-paid and colouring handlers all read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;

using System.CodeDom.Compiler;
using System.ComponentModel;

using System.Threading;
using GlobalData;
using GARLADOR.Controls;
using System.Collections;
using System.Data;

using GARLADOR;
using GARLADOR.BLL;

using GARLADOR.Reconcile835;

namespace GARLADOR
{
    using static GARLADOR.Validation;

	/// <summary>
	/// Form state shared between handlers: dsreport and dtTotal are replaced by GenerateReport and
	/// read by total(), and objReport carries parameters into every business call made here.
	/// </summary>
	public class PaymentReconciliation : System.Windows.Forms.Form
	{
        /// <summary>
        /// Scratch result of Controls.Find for the focus colour handlers; it is overwritten on
        /// every Enter and Leave, so it holds nothing meaningful between events.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Reconcile popup, created afresh on each Reconcile click; its Status is read after it
        /// closes to choose the message shown.
        /// </summary>
        PopUpPaymentRecon objPayment;
        /// <summary>
        /// One Reports object shared by GenerateReport and the over/under-paid handlers; FromDate,
        /// ToDate, DynamicQuery, RecordId, Status and RXNo are overwritten before each call, so
        /// values from an earlier action stay set until replaced.
        /// </summary>
        GARLADOR.BLL.Reports objReport = new GARLADOR.BLL.Reports();
        /// <summary>
        /// Totals table, taken from the second table of the report data set; total() reads only its
        /// first row.
        /// </summary>
        DataTable dtTotal=new DataTable();
        /// <summary>
        /// Rights string set by CheckUserRights; only "FullAccess" and "ReadOnly" let the form
        /// open.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Result of Reports.PaymentRecon: table 0 feeds the Pending Claims grid, table 1 the
        /// totals and table 2 the Reconciled Claims grid.
        /// </summary>
        private DataSet dsreport = new DataSet();
        /// <summary>
        /// Rebuilt from an empty string by each GetDynamicQuery call.
        /// </summary>
        private string dynamicquery = string.Empty;
        /// <summary>
        /// Built from the checked rows by ClsGeneral.GetCheckedDetail and handed to the reconcile
        /// popup together with SelectedRecordID.
        /// </summary>
        string SelectedRxID;
        string SelectedRecordID;
        /// <summary>
        /// Set to 1 by the over/under-paid handlers when they meet a checked row; tested after the
        /// loop to choose between the "Please Select Record" prompt and the success path.
        /// </summary>
        int res = 0;

        /// <summary>
        /// Comma-joined names of the columns PrintReport1 hid for printing; printDocument1_EndPrint
        /// reads it to show them again.
        /// </summary>
        string AllVisibleColumns = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel grpPaymentReconciliation;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Label lblPlan;
        private Date dtpToDate;
        private System.Windows.Forms.Label lblToDate;
        private Date dtpFromDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Button btnReconcile;
        private GARLADOR.Controls.SearchCombo txtPlan;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.ComboBox cmbCost;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvsearchgrid;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnUnderPaid;
        private System.Windows.Forms.Button btnOverPaid;
        private System.Windows.Forms.Panel pnlTotal;
        private System.Windows.Forms.Label lblPaidBy;
        private System.Windows.Forms.Label lblCopay;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblHeader;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TextBox txtRxNo;
        private System.Windows.Forms.Label lblRxNo;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabRx;
        private System.Windows.Forms.TabPage tabEdi;
        private System.Windows.Forms.Button btnBrowseAndRead;
        private System.Windows.Forms.DataGridView dgvClaimData;
        private System.Windows.Forms.TabPage tabDeniedClaims;
        private System.Windows.Forms.DataGridView dgvDeniedClaim;
        private System.Windows.Forms.TabPage tabFileList;
        private System.Windows.Forms.DataGridView dgvFileList;

		/// <summary>
		/// Rights are checked before InitializeComponent, and the result is kept in Tag as a boxed
		/// bool. When access is refused, Close runs and no controls are created, so nothing that
		/// touches controls may run on that path.
		/// </summary>
		public PaymentReconciliation()
		{
			try
			{
				Tag = CheckUserRights();
				if(!(bool) Tag)
				{
					Close();
				}
				else
				{
					InitializeComponent();
                    // The range defaults to the same day one month back (time stripped by .Date)
                    // through GlobalVariables.CurrentDate; a current date on the 20th gives a
                    // from-date on the 20th of the previous month.
                    dtpFromDate.Value = GlobalVariables.CurrentDate.Date.AddMonths(-1);
					dtpToDate.Value = GlobalVariables.CurrentDate;
				}
			}
			catch(Exception ex)
			{
				// A failure during construction is shown and logged, and the form object still
				// exists afterwards.
				v.MsgBox(ex.Message);
                Errorlog.WriteError("PaymentReconciliation", "PaymentReconciliation", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
			}
		}

		/// <summary>
		/// Asks ClsGeneral.GetUserRights for key "23" and returns true for "FullAccess" or
		/// "ReadOnly". ReadOnly still opens the form but sets Enabled false on the whole form, so
		/// the user can see it but operate none of its controls. Any other string, including an
		/// empty one, shows the not-authorized message and returns false. An exception is shown,
		/// logged and also yields false, which keeps the constructor from building the controls.
		/// </summary>
		private bool CheckUserRights()
		{
			try
			{
				Flag = ClsGeneral.GetUserRights("23");
				if(Flag != "FullAccess" && Flag != "ReadOnly")
				{
					v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
					return false;
				}
				if(Flag == "ReadOnly")
				{
					Enabled = false;
				}
				return true;
			}
			catch(Exception ex)
			{
				v.MsgBox(ex.Message);
                Errorlog.WriteError("PaymentReconciliation", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
				return false;
			}
		}

        /// <summary>
        /// Maps the cmbStatus index to the three action buttons: 0 ("New Rx") enables all three, 1
        /// ("Reconciled") disables all, and 2 or 3 ("Over Paid", "Under Paid") keep only Reconcile
        /// on. Both the Enabled property and ClsGeneral.EnabledButton are set for each button. Any
        /// other index, such as -1 when nothing is selected, leaves the buttons as they were.
        /// </summary>
        private void EnableDisable()
        {
            try
            {
                if (cmbStatus.SelectedIndex == 0)//New Rx
                {
                    btnReconcile.Enabled = true;
                    btnOverPaid.Enabled = true;
                    btnUnderPaid.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnReconcile, btnOverPaid, btnUnderPaid }, true);
                }
                else if (cmbStatus.SelectedIndex == 1)// Reconciled
                {
                    btnReconcile.Enabled = false;
                    btnOverPaid.Enabled = false;
                    btnUnderPaid.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnReconcile, btnOverPaid, btnUnderPaid }, false);
                }
                else if (cmbStatus.SelectedIndex == 2 || cmbStatus.SelectedIndex == 3)// Over Paid , Under Paid
                {
                    btnReconcile.Enabled = true;
                    btnOverPaid.Enabled = false;
                    btnUnderPaid.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnReconcile }, true);
                    ClsGeneral.EnabledButton(new Button[] { btnOverPaid, btnUnderPaid }, false);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "EnableDisable", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        #region Back Color On Control Enter/Leave
        /// <summary>
        /// Focus-entry handler shared by txtRxNo, txtSNo, cmbCost and txtPlan. It looks the sender
        /// up by name through all nested controls and applies the current-control colour to the
        /// first match; if two controls shared a name, only the first found would be recoloured.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Leave counterpart of obj_KeyDown_Enter: the same name lookup, then
        /// ClsGeneral.setctrlbackcoloronControl on the first match.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        /// <summary>
        /// Shows or hides the three totals captions and their value labels as one group, so a
        /// caption never appears without its figure.
        /// </summary>
        private void labelVisibleSetting(bool show)
        {
            label5.Visible = show;
            lblTotal.Visible = show;
            label7.Visible = show;
            lblCopay.Visible = show;
            label6.Visible = show;
            lblPaidBy.Visible = show;
        }

        private void PaymentReconciliation_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer wires only Enter and Leave on txtPlan itself, so Enter-key
                // navigation is hooked onto its inner text box here.
                txtPlan.TextBox1.KeyPress += txtPlan_KeyPress;
                // The plan lookup returns RecordId, Plan, Bin and ProviderId and searches on
                // PlanCode and Plan_Bin; GetDynamicQuery later uses txtPlan.Tag as the Plan_ID
                // filter.
                txtPlan.Query = "SELECT cast(RecordId as varchar(50)) as RecordId,PlanCode as 'Plan',Plan_Bin as 'Bin',Provider_ID_Qualifier as 'ProviderId' FROM dbo.rx_insurance WHERE [Status]!='2'";
                txtPlan.SearchingMember = "PlanCode,Plan_Bin";
                // Index 1 of cmbCost is "No", so Acq.Cost starts hidden; its change handler does
                // nothing here because dgvSearch has no rows yet. Index 0 of cmbStatus is "New
                // Rx", for which EnableDisable enables all three action buttons.
                cmbCost.SelectedIndex = 1;
                cmbStatus.SelectedIndex = 0;

                // Totals stay hidden until GenerateReport finds at least one pending row.
                labelVisibleSetting(false);
                EnableDisable();
                pnlTotal.Visible = false;

                dtpFromDate.Focus();
                dtpFromDate.Select();
                // Stretches the inner text box to the full width of the composite plan control.
                txtPlan.TextBox1.Width = txtPlan.Width;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "PaymentReconciliation_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Rejects a from-date later than the to-date, for example from the 10th to the 5th of the
        /// same month, before any query runs. Then reloads all four tabs in order: the pending and
        /// reconciled grids, the imported file list, and the unmatched claims of every file (empty
        /// FileRecordID). The wait cursor is restored in finally even when a step throws.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDateTime(dtpFromDate.Value) > Convert.ToDateTime(dtpToDate.Value))
                {
                    v.MsgBox("Invaild from date");
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                    return;
                }


                Cursor.Current = Cursors.WaitCursor;

                GenerateReport();
                GetFileList();
                GetFileData("");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "btnGenReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
		}

        /// <summary>
        /// Rebuilds the Pending Claims and Reconciled Claims tabs from Reports.PaymentRecon. With
        /// at least one pending row the grid is bound and then laid out, made read-only except the
        /// check column, and totalled, in that order, because setgridwidth and onlyread need the
        /// columns that binding creates. Zero pending rows shows "Record not found" and hides the
        /// grid and totals.
        /// </summary>
        private void GenerateReport()
        {
            try
            {

                 // Tab titles are reset to zero counts first, so an empty or failed load never
                 // leaves the counts of an earlier run.
                 tabControl1.TabPages[0].Text = "     Pending Claims ( 0 )     " ;
                 tabControl1.TabPages[1].Text = "     Reconciled Claims  ( 0 )     ";
                
                    dsreport.Clear();
                    dtTotal.Clear();

                    objReport.FromDate = dtpFromDate.Value;
                    objReport.ToDate = dtpToDate.Value;
                    // The Reports object gets the picker dates and the WHERE text from
                    // GetDynamicQuery before PaymentRecon runs; both come from the current control
                    // values.
                    objReport.DynamicQuery = GetDynamicQuery();

                    dsreport = objReport.PaymentRecon();

                 // A null data set skips all binding, leaving the grids with their earlier
                 // contents while the tab titles read zero.
                 if (dsreport != null)
                 {
                     // Table 1 is taken before the pending row count is checked, so totals are
                     // loaded even when the pending grid ends up empty.
                     dtTotal = dsreport.Tables[1]; 
                     if (dsreport.Tables[0].Rows.Count > 0)
                    {
                        pnlTotal.Visible = true;
                        dgvSearch.DataSource = dsreport.Tables[0];
                        // The pending count shown in the tab title is the row count of table 0,
                        // e.g. 12 rows gives "Pending Claims ( 12 )".
                        tabControl1.TabPages[0].Text = "     Pending Claims ( " + dsreport.Tables[0].Rows.Count + " )     ";
                        dgvSearch.Visible = true;
                        setgridwidth();
                        labelVisibleSetting(true);
                        onlyread();
                        total();

                        // Focus moves to the Find box so the user can start typing serial numbers
                        // right after a load.
                        txtSNo.Focus();
                        txtSNo.Select();
                    }
                    else
                    {
                        v.MsgBox("Record not found..!!");
                        dgvSearch.DataSource = null;
                        dtpFromDate.Focus();
                        dtpFromDate.Select();
                        labelVisibleSetting(false);
                        pnlTotal.Visible = false;
                        dgvSearch.Visible = false;
                    }

                    // Table 2 holds the reconciled claims; this inner catch swallows errors such
                    // as a data set with fewer than three tables, so the pending results above
                    // stay on screen.
                    try
                    {
                        if (dsreport.Tables[2].Rows.Count > 0)
                        {
                            tabControl1.TabPages[1].Text = "     Reconciled Claims  ( " + dsreport.Tables[2].Rows.Count + " )     ";
                            dgvClaimData.DataSource = dsreport.Tables[2];
                            dgvClaimData.Visible = true;
                            setgridwidthClaim();
                        }
                        else
                        {
                            dgvClaimData.DataSource = null;
                            dgvClaimData.Visible = false;
                        }
                    }
                    catch
                    {

                    }

                 }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "GenerateReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }

        }

        /// <summary>
        /// Lays out the pending grid after binding. Column names here must match those returned by
        /// PaymentRecon; a missing name throws, is logged below and stops the remaining settings.
        /// RxID and RecordID are hidden but kept, because the reconcile and over/under-paid
        /// handlers read them from each checked row. The Select and SNo headers are blanked,
        /// leaving a 25-pixel check column and a 35-pixel serial column.
        /// </summary>
        private void setgridwidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearch, true, "Rx#,Acq.Cost,Total,Copay,PaidByIns", "Select,SNo,IsCOB");
                // Grid-level ReadOnly is cleared so the Select check column stays editable;
                // onlyread then locks every other column one by one.
                dgvSearch.ReadOnly = false;

                dgvSearch.Columns["Select"].Width = 25;
                dgvSearch.Columns["Select"].HeaderText = "";

                dgvSearch.Columns["SNo"].Width = 35;
                dgvSearch.Columns["SNo"].HeaderText = "";

                dgvSearch.Columns["RxID"].Visible = false;
                dgvSearch.Columns["RecordID"].Visible = false;

                dgvSearch.Columns["Rx#"].Width = 60;
                dgvSearch.Columns["Fill_Date"].Width = 70;
                dgvSearch.Columns["Date"].Width = 70;
                dgvSearch.Columns["Date"].HeaderText = "Trans_Date";
                dgvSearch.Columns["PatientName"].Width = 225;
                dgvSearch.Columns["Plan"].Width = 125;
                dgvSearch.Columns["Ref#"].Width = 145;

                dgvSearch.Columns["Acq.Cost"].Width = 80;
                dgvSearch.Columns["Copay"].Width = 80;
                dgvSearch.Columns["PaidByIns"].Width = 80;
                dgvSearch.Columns["Total"].Width = 80;
                dgvSearch.Columns["IsCOB"].Width = 40;


                // Acq.Cost follows the current cmbCost choice on every reload, not only when the
                // combo changes.
                if (cmbCost.Text.ToLower() == "no")
                {
                    dgvSearch.Columns["Acq.Cost"].Visible = false;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "setgridwidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Applies the same column layout as setgridwidth to the Reconciled Claims grid, calling
        /// DgvSetting with false instead of true and without sizing a Select column.
        /// </summary>
        private void setgridwidthClaim()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvClaimData, false, "Rx#,Acq.Cost,Total,Copay,PaidByIns", "Select,SNo,IsCOB");

                dgvClaimData.ReadOnly = false;

                try
                {
                    dgvClaimData.Columns["SNo"].Width = 35;
                    dgvClaimData.Columns["SNo"].HeaderText = "";
                }
                catch
                {
                    dgvClaimData.Columns["SNo"].Width = 35;
                    dgvClaimData.Columns["SNo"].HeaderText = "";
                }
                dgvClaimData.Columns["RxID"].Visible = false;
                dgvClaimData.Columns["RecordID"].Visible = false;
                dgvClaimData.Columns["Rx#"].Width = 60;
                dgvClaimData.Columns["Fill_Date"].Width = 70;
                dgvClaimData.Columns["Date"].Width = 70;
                dgvClaimData.Columns["Date"].HeaderText = "Trans_Date";
                dgvClaimData.Columns["PatientName"].Width = 225;
                dgvClaimData.Columns["Plan"].Width = 125;
                dgvClaimData.Columns["Ref#"].Width = 145;

                dgvClaimData.Columns["Acq.Cost"].Width = 80;
                dgvClaimData.Columns["Copay"].Width = 80;
                dgvClaimData.Columns["PaidByIns"].Width = 80;
                dgvClaimData.Columns["Total"].Width = 80;
                dgvClaimData.Columns["IsCOB"].Width = 40;


                if (cmbCost.Text.ToLower() == "no")
                {
                    dgvClaimData.Columns["Acq.Cost"].Visible = false;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "setgridwidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Starts at index 1 so column 0, the Select check box, stays editable while every other
        /// column becomes read-only. btnSelectAll and btnUnselect also address the check box as
        /// Cells[0], so Select must remain the first column returned by PaymentRecon.
        /// </summary>
        private void onlyread()
        {
            try
            {
                for (int i = 1; i < dgvSearch.Columns.Count; i++)
                {
                    dgvSearch.Columns[i].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PaymentReconciliation", "onlyread", ex.Message, ex,GlobalData.GlobalVariables.IsTesting ,GlobalData.GlobalVariables.PharmacyName , GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Builds the WHERE text for Reports.PaymentRecon. CreatedDate and both picker values pass
        /// through style 101 (MM/dd/yyyy) and back to datetime, which drops the time of day, so
        /// both ends are inclusive: a record created late on the to-date still matches.
        /// </summary>
        private string GetDynamicQuery()
        {
            dynamicquery = "";
            dynamicquery = dynamicquery + " Where convert(datetime,convert(varchar(15),CreatedDate,101)) >=convert(datetime,convert(varchar(15),'" +
                                dtpFromDate.Value.ToString("MM/dd/yyyy") + "',101)) and convert(datetime,convert(varchar(15),CreatedDate,101)) <= convert(datetime,convert(varchar(15),'" +
                                dtpToDate.Value.ToString("MM/dd/yyyy") + "',101))";

            // A non-empty Tag adds an unquoted Plan_ID comparison, so the Tag has to hold the
            // plan's numeric RecordId.
            if (txtPlan.Tag.ToString() != "" && txtPlan.Tag.ToString() != null)
            {
                dynamicquery = dynamicquery + " and Plan_ID=" + txtPlan.Tag.ToString();
            }

            if (txtRxNo.Text.Trim() != "")
            {
                // Hyphens are removed and quotes doubled before matching either RxGroupID or
                // RxSearchID; an entry of "12-34" compares both columns with '1234'.
                dynamicquery = dynamicquery + " and  (RxGroupID = '" + txtRxNo.Text.Replace("-", "").Replace("'", "''").Trim() + "' or  RxSearchID='" + txtRxNo.Text.Replace("-", "").Replace("'", "''").Trim() + "' ) ";
            }

            // Reversed records are left out of every query, whatever other filters apply.
            return dynamicquery + "  and isnull(isreversed,0) !=1";
        }

  

		/// <summary>
		/// Closes the form; the button also carries DialogResult Cancel from the designer.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Toggles Acq.Cost only when the grid has rows, since the column exists only after a
		/// successful load; the combo text is compared in lower case against "no" and "yes".
		/// </summary>
		private void cmbCost_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if(dgvSearch.Rows.Count > 0)
				{
					if(cmbCost.Text.ToLower() == "no")
					{
						dgvSearch.Columns["Acq.Cost"].Visible = false;
					}
					else if(cmbCost.Text.ToLower() == "yes")
					{
						dgvSearch.Columns["Acq.Cost"].Visible = true;
					}
				}
			}
			catch(Exception ex)
			{
				Errorlog.WriteError("PaymentReconciliation", "cmbCost_SelectedIndexChanged", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
				v.MsgBox(ex.Message);
			}
		}

        /// <summary>
        /// Reads only the first row of dtTotal. For each of Total, Copay and PaidByIns, a null or
        /// empty value (a database null also converts to an empty string) shows "0.00" in red.
        /// Anything else is parsed as a double and shown with two decimals in green, so 123.456
        /// becomes 123.46. A non-numeric value throws, is logged and leaves the later labels
        /// unchanged; an empty dtTotal leaves all three labels as they were.
        /// </summary>
        public void total()
        {
            try
            {
                if (dtTotal.Rows.Count > 0)
                {
                    if (dtTotal.Rows[0]["Total"] == null || dtTotal.Rows[0]["Total"].ToString()== string.Empty)
                    {
                        lblTotal.Text = "0.00";
                        lblTotal.ForeColor = Color.Red;
                    }
                    else
                    {
                        lblTotal.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Total"].ToString()));
                        lblTotal.ForeColor = Color.Green;
                    }

                    if (dtTotal.Rows[0]["Copay"] == null || dtTotal.Rows[0]["Copay"].ToString()== string.Empty)
                    {
                        lblCopay.Text = "0.00";
                        lblCopay.ForeColor = Color.Red;
                    }
                    else
                    {
                        lblCopay.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Copay"].ToString()));
                        lblCopay.ForeColor = Color.Green;
                    }

                    if (dtTotal.Rows[0]["PaidByIns"] == null || dtTotal.Rows[0]["PaidByIns"].ToString()== string.Empty)
                    {
                        lblPaidBy.Text = "0.00";
                        lblPaidBy.ForeColor = Color.Red;
                    }
                    else
                    {
                        lblPaidBy.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["PaidByIns"].ToString()));
                        lblPaidBy.ForeColor = Color.Green;
                    }

                 }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsuranceBillingReport", "total", ex.Message, ex,GlobalData.GlobalVariables.IsTesting ,GlobalData.GlobalVariables.PharmacyName , GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        private void btnReconcile_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    double totalAmt = 0;
                    int numofrx = 0;
                    for (int j = 0; j < dgvSearch.Rows.Count; j++)
                    {
                        if (Convert.ToBoolean(dgvSearch.Rows[j].Cells["Select"].Value))
                        {
                            numofrx = numofrx + 1;
                            totalAmt = totalAmt + Convert.ToDouble(dgvSearch.Rows[j].Cells["PaidByIns"].Value.ToString());
                        }
                    }

                    if (numofrx <= 0)
                    {
                        v.MsgBox("Please select Rx# to Reconcile..!!");
                        return;
                    }

                    // The checked RecordIDs and RxIDs are collected here, after the count check,
                    // and passed to the popup, which does the saving.
                    SelectedRecordID = ClsGeneral.GetCheckedDetail(dgvSearch, "Select", "RecordID");
                    SelectedRxID = ClsGeneral.GetCheckedDetail(dgvSearch, "Select", "RxID");
                    objPayment = new PopUpPaymentRecon();
                    ClsGeneral.FormSetting(objPayment);
                    objPayment.lblTotalRx.Text = numofrx.ToString();
                    objPayment.txtActualAmount.Text = string.Format("{0:0.00}", totalAmt.ToString());
                    objPayment.txtTotalAmt.Text = string.Format("{0:0.00}", totalAmt.ToString());

                    objPayment.SelectedRxID = SelectedRxID;
                    objPayment.SelectedRecordID = SelectedRecordID;
                    ClsGeneral.BackGroundPopup(objPayment);
                    // Only a popup Status of 1 shows the success message, but the report is
                    // reloaded either way so the grid reflects whatever the popup saved.
                    if (objPayment.Status == 1)
                    {
                        v.MsgBox("Selected Rxs Reconciled successfully..!!");
                        GenerateReport();
                    }
                    else
                    {
                        GenerateReport();
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "btnReconcile_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// For each checked row, copies RecordID and RxID into the shared objReport with Status "2"
        /// and calls ChangeStatus once per row; "2" is the position of "Over Paid" in cmbStatus. No
        /// checked row gives "Please Select Record", and an empty grid gives "Record not found".
        /// Nothing here undoes rows already processed when a later row throws.
        /// </summary>
        private void btnOverPaid_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    for (int i = 0; i < dgvSearch.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dgvSearch.Rows[i].Cells["Select"].Value))
                        {
                            res = 1;
                            objReport.RecordId = Convert.ToInt64(dgvSearch.Rows[i].Cells["RecordID"].Value.ToString());
                            objReport.Status = "2";
                            objReport.RXNo = Convert.ToInt64(dgvSearch.Rows[i].Cells["RxID"].Value.ToString());
                            objReport.ChangeStatus(objReport);
                        }
                    }
                    if (res == 0)
                    {
                        v.MsgBox("Please Select Record..!!");
                        return;
                    }
                    v.MsgBox("Selected Rxs over paid successfully..!!");
                    GenerateReport();
                    return;
                }
                v.MsgBox("Record not found..!!");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "btnOverPaid_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Mirror of btnOverPaid_Click with Status "3", the position of "Under Paid" in cmbStatus;
        /// the same selection checks and the shared objReport apply.
        /// </summary>
        private void btnUnderPaid_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    for (int i = 0; i < dgvSearch.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dgvSearch.Rows[i].Cells["Select"].Value))
                        {
                            res = 1;
                            objReport.RecordId = Convert.ToInt64(dgvSearch.Rows[i].Cells["RecordID"].Value.ToString());
                            objReport.Status = "3";
                            objReport.RXNo = Convert.ToInt64(dgvSearch.Rows[i].Cells["RxID"].Value.ToString());
                            objReport.ChangeStatus(objReport);
                        }
                    }
                    if (res == 0)
                    {
                        v.MsgBox("Please Select Record..!!");
                        return;
                    }
                    v.MsgBox("Selected Rxs under paid successfully..!!");
                    GenerateReport();
                    return;
                }
                v.MsgBox("Record not found..!!");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "btnUnderPaid_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Re-evaluates the action buttons whenever the status choice changes.
        /// </summary>
        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                EnableDisable();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "cmbStatus_SelectedIndexChanged", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Sets the check box in column 0 of every row, then DgvSNoChangeColor("") commits the edit
        /// and recolours, so the Select values read by the reconcile handlers are current.
        /// </summary>
        private void btnSelectAll_Click_1(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    dr.Cells[0].Value = true;
                }

                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PaymentReconciliation", "btnSelectAll_Click_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }

        /// <summary>
        /// Clears every check box and recolours the same way as Select All.
        /// </summary>
        private void btnUnselect_Click_1(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    dr.Cells[0].Value = false;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PaymentReconciliation", "btnUnselect_Click_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void grpPaymentReconciliation_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Keyboard focus on a button reuses the mouse hover styling, so tabbing and hovering look
        /// alike; the designer attaches this pair to all action buttons.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnReconcile_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnReconcile_MouseLeave(sender, e);
        }

        private void btnReconcile_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button look according to its Enabled state, so a button disabled by
        /// EnableDisable keeps its disabled look after the pointer leaves.
        /// </summary>
        private void btnReconcile_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

       
        /// <summary>
        /// Hides every visible dgvSearch column whose name is not found in the comma-joined
        /// selection from PrintSelectPopup and records each hidden name so printDocument1_EndPrint
        /// can show it again. The test is a substring match, so a column whose name occurs inside a
        /// selected name, such as Date inside Fill_Date, stays visible. ClsGeneral.DgvPrinting then
        /// prepares printDocument1 with the title and date range, and the 850 by 600 preview at
        /// full zoom raises the PrintPage events.
        /// </summary>
        private void PrintReport1(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;


                AllVisibleColumns = "";

                foreach (DataGridViewColumn RXCol in dgvSearch.Columns)
                {

                    if (dgvSearch.Columns[RXCol.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(RXCol.Name))
                        {
                            dgvSearch.Columns[RXCol.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + RXCol.Name + ",";
                        }
                    }
                }

                ClsGeneral.DgvPrinting(dgvSearch, printDocument1, " Payment Summary", dtpFromDate.Value.ToString("MM/dd/yyyy"), dtpToDate.Value.ToString("MM/dd/yyyy"));



                PrintPreviewDialog objPrintpreview = new PrintPreviewDialog();
                objPrintpreview.Document = printDocument1;
                objPrintpreview.Width = 850;
                objPrintpreview.Height = 600;
                objPrintpreview.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(objPrintpreview);

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PaymentReconciliation", "btnPrint_Click_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }

        }

        /// <summary>
        /// Draws the next page through the shared ClsGeneral.MyDataGridViewPrinter; a true return
        /// requests another page, and leaving HasMorePages false ends the job.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PaymentReconciliation", "printDocument1_PrintPage", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Runs when printing or the preview ends and shows again each hidden column whose name
        /// appears in AllVisibleColumns, undoing the hiding done by PrintReport1.
        /// </summary>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            //recovar the Hide Column
            foreach (DataGridViewColumn RXCol in dgvSearch.Columns)
            {
                if (!dgvSearch.Columns[RXCol.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(RXCol.Name))
                    {
                        dgvSearch.Columns[RXCol.Name].Visible = true;
                    }

                }
            }
        }

        /// <summary>
        /// Works only when the grid has rows. The column chooser receives the live grid and a limit
        /// of 8 columns, and an empty selection string means the user chose nothing, so no preview
        /// opens.
        /// </summary>
        private void btnPrint_Click_1(object sender, EventArgs e)
        {
            if (dgvSearch.Rows.Count > 0)
            {
                PrintSelectPopup objForm = new PrintSelectPopup();
                objForm.originalGRDView = dgvSearch;
                ClsGeneral.MDIFormSetting(objForm);
                objForm.maxcolallowed = 8;
                objForm.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(objForm);
                if (objForm.selectedcolumns == "")
                    return;
                try
                {
                    PrintReport1(objForm.selectedcolumns);
                }
                catch (Exception ex)
                {
                    v.MsgBox(ex.Message);
                    Errorlog.WriteError("PaymentReconciliation", "btnPrint_Click_1", ex.Message, ex,GlobalData.GlobalVariables.IsTesting ,GlobalData.GlobalVariables.PharmacyName , GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }
            }
            else
            {
                v.MsgBox("No Record Found");
            }
        }

        /// <summary>
        /// Blocks any key that is neither a digit nor a control character, so Enter and Backspace
        /// still pass. On Enter with a visible, non-empty grid, the box and grid go to
        /// ClsGeneral.MultipleSearchSN0. Focus then returns to the box with its text selected for
        /// the next entry, and DgvSNoChangeColor("find") recolours the checked rows.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !((char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)));
            if (e.KeyChar == Convert.ToChar(13))
            {
                if (e.KeyChar == Convert.ToChar(13))
                {
                    if (dgvSearch.Rows.Count > 0 && dgvSearch.Visible)
                    {
                        ClsGeneral.MultipleSearchSN0(txtSNo, dgvSearch);
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    else
                    {
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    DgvSNoChangeColor("find");
                }
            }
        }

        /// <summary>
        /// EndEdit first commits a check box edit still in progress, so Convert.ToBoolean sees the
        /// new value. With flag "find", checked rows get the highlight as selection colours; with
        /// any other flag they get it as the normal back colour. Unchecked rows get the empty
        /// colour as their normal back colour in both modes.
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
            dgvSearch.EndEdit();
        }

        /// <summary>
        /// A click on any data cell, not only the check box, flips that row's Select value; header
        /// clicks report index -1 and are ignored. The clicked row gets selection colours for its
        /// new state, and DgvSNoChangeColor("") then refreshes the back colours of every row.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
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
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                }
                DgvSNoChangeColor("");
            }
        }

        /// <summary>
        /// Hands the grid and progress bar to ClsGeneral.ExportReport and reports success only when
        /// it returns true; an empty grid only shows a message.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvSearch, "PaymentReconciliation", progressBar1))
                    {
                        v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    v.MsgBox("No Record Found..!!");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Payment Reconciliation", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Enter-key chain across the filter row: from-date to to-date, to-date to the plan box,
        /// plan box to Generate.
        /// </summary>
        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                dtpToDate.Focus();
                dtpToDate.Select();
            }
        }

        /// <summary>
        /// Enter moves to the plan box's inner text box, where txtPlan_KeyPress continues the
        /// chain.
        /// </summary>
        private void dtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                txtPlan.TextBox1.Focus();
                txtPlan.TextBox1.Select();
            }
        }

        /// <summary>
        /// Attached in Load to the plan box's inner text box; Enter moves focus to Generate.
        /// </summary>
        private void txtPlan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        /// <summary>
        /// The Escape character (27) closes the form.
        /// </summary>
        private void PaymentReconciliation_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(27))
            {
                Close();
            }
        }

        /// <summary>
        /// Sorting is delegated to ClsGeneral; any failure is swallowed so a header click never
        /// shows an error.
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

        /// <summary>
        /// Enter in the Rx number box jumps straight to Generate, skipping the other filters.
        /// </summary>
        private void txtRxNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        #region Import 835 Claim File


        /// <summary>
        /// Lets the user pick a .txt 835 file; a cancelled dialog leaves filename empty and returns
        /// early. Saving, parsing and reconciling all happen inside
        /// SaveNetRx835FileFromLocalServerToDB. The three reloads after it refresh the tabs even
        /// when the file was a duplicate or its processing failed. Errors here are shown but not
        /// logged.
        /// </summary>
        private void btnBrowseAndRead_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "txt files (*.txt)|*.txt";
                openFileDialog1.InitialDirectory = @"C:";
                openFileDialog1.Title = "Select 835 EDI File (must be txt file). ";

                string filename = "";

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    filename = openFileDialog1.FileName;

                if (filename == string.Empty || filename == "")
                {
                    this.Cursor = Cursors.Arrow;
                    return;
                }

                SaveNetRx835FileFromLocalServerToDB(filename);

                GenerateReport();
                GetFileList();
                GetFileData("");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }


        /// <summary>
        /// Uses the file name without extension as the file's identity: a name already in
        /// NetRx_VendorFileList is rejected with a message, so two different files sharing a name
        /// cannot both be imported. An empty file or name does nothing.
        /// MemoryManagement.FlushMemory runs before and after the work.
        /// </summary>
        public void SaveNetRx835FileFromLocalServerToDB(string filename)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                MemoryManagement.FlushMemory();

                string fileName = "";
                string FileContent = "";
                fileName = Path.GetFileNameWithoutExtension(filename);
                // The whole file is read into one string, and that text is both stored and parsed.
                FileContent = System.IO.File.ReadAllText(filename);
                if (fileName != "" && FileContent != "")
                {
                    /////Check if file is already saved
                    DataTable dtFileCheck = DB.GetData("select * from NetRx_VendorFileList where VendorFileName='" + fileName.Replace("'", "''").Trim() + "'");
                    if (dtFileCheck.Rows.Count <= 0)
                    {
                        // The insert stores the full text with IsReadResponse 0 and returns the
                        // new key through SCOPE_IDENTITY in the same batch; that key, as a string,
                        // becomes the FileRecordID on every row written later for this file.
                        DataTable dt = DB.GetData("insert into NetRx_VendorFileList(VendorName,VendorFileName,VendorFileContent,IsReadResponse,CreatedDate) values ('NetRx','" + fileName.Replace("'", "''").Trim() + "','" + FileContent.Replace("'", "''").Trim() + "',0,getdate()); select SCOPE_IDENTITY();");

                        if (dt.Rows.Count > 0)
                        {
                            //Save File Content 
                            ExtractIncomingVendorFile(FileContent.Replace("'", "''").Trim(), dt.Rows[0][0].ToString(), "NetRx");
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("Selected File is already saved.");
                    }
                }

                MemoryManagement.FlushMemory();

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "SaveNetRx835FileFromLocalServerToDB", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.ToString());

            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }

        }



        /// <summary>
        /// Collapses spaces around '~' so segments sit next to each other, then
        /// Process.GetRequestMessage turns the text into a list of segment objects; a null list
        /// stops here. Otherwise Extract835Response flattens the objects into NetRx_FileContent and
        /// Save835FileDataInClaimMaster rebuilds claims into NetRx_ClaimData. Only then can the
        /// join below find claims for this file, so these three steps must run in this order.
        /// </summary>
        public void ExtractIncomingVendorFile(string VendorResponseSegment, string FileRecordID, string VendorName)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                /////remove extra space in the file contents
                VendorResponseSegment = VendorResponseSegment.Replace("~ ", "~").Replace(" ~ ", "").Replace(" ~", "").Trim();

                // The character just before the first "GS*" is read here; a text without "GS*"
                // makes IndexOf return -1 and Substring throw, which the outer catch logs and
                // shows.
                string segmentTerminator = VendorResponseSegment.Substring(VendorResponseSegment.IndexOf("GS*") - 1, 1).Trim();
                if (segmentTerminator == "")
                    segmentTerminator = "~";

                Process process835Obj = new Process();
                ArrayList ObjArrExtractClass = process835Obj.GetRequestMessage(VendorResponseSegment);

                if (ObjArrExtractClass != null)
                {
                    Extract835Response(ObjArrExtractClass, FileRecordID);
                    Save835FileDataInClaimMaster(FileRecordID);
                    try
                    {

                        // Joins each claim of this file to RX_Process on RxGroupID equal to
                        // Patient_Control_Number and on the fill date in style 112 (yyyymmdd)
                        // equal to Claim_Date, keeping only matched prescriptions whose RxStatus
                        // is 3, 5 or 10. Claim_Date holds the claim-level Production_Date, so it
                        // has to be eight digits in that same form to match.
                        DataTable dtClaimLine = DB.GetData("select Monetary_Amount,Payer_Name_Payer,Payer_Name_Payee,Total_Claim_Amount,Patient_Control_Number,Claim_Date,Claim_Status_Code,Total_Claim_Charge_Amount,Claim_Payment_Amount,Adjustment_Amount1, Adjustment_Amount2, rx.RecordID RxID, rx.RxPrintID, rx.Fill_Date, rx.ApprovedByIns, rx.Copay, rx.RxTotal, rx.RxStatus from NetRx_ClaimData left outer join RX_Process rx on (rx.RxGroupID = NetRx_ClaimData.Patient_Control_Number and CONVERT(CHAR(8), rx.Fill_Date, 112) = NetRx_ClaimData.Claim_Date) " +
                            " where rx.RecordID is not null and rx.RxStatus in (3, 5, 10) and FileRecordID = '" + FileRecordID + "'");

                        // Each matched claim is handled on its own; a failure in one row is
                        // swallowed and the loop moves on, and statements already run for that row
                        // stay applied.
                        foreach (DataRow dr in dtClaimLine.Rows)
                        {
                            try
                            {
                                if (dr["RxID"].ToString().Trim() == "")
                                {
                                    continue;
                                }

                                // Claim_Status_Code holds the lower-cased master description when
                                // NetRx_Master had one, so these tests skip a claim only when that
                                // text contains "denied" or "reversal".
                                if (dr["Claim_Status_Code"].ToString().Trim().ToLower().Contains("denied"))
                                {
                                    continue;
                                }

                                if (dr["Claim_Status_Code"].ToString().Trim().ToLower().Contains("reversal"))
                                {
                                    continue;
                                }

                                // For each remaining claim, four separate statements run: a
                                // payment row with the paid amount and check number "EDI835", the
                                // accepted transmission marked ReconcileStatus 1 unless reversed,
                                // the prescription moved to RxStatus 13, and a transaction log
                                // entry with TransID 49. Because 13 is not among 3, 5 and 10, a
                                // later import that matches the same prescription no longer
                                // selects it.
                                DB.GetData("Insert into Rx_ReconsilePayment(CreatedDate,Amount,RxID,CheckNo,CretedBy) " +
                                                " values (getdate(),'" + dr["Claim_Payment_Amount"].ToString().Replace("'", "''").Trim() + "','" + dr["RxID"].ToString().Trim() + "','EDI835','" + GlobalVariables.LoggedInUserID + "') ");

                                DB.GetData("Update Rx_AcceptedClaimTransmission set ReconcileStatus='1' where RxID='" + dr["RxID"].ToString().Trim() + "' and IsReversed!=1 ");
                                DB.GetData("Update Rx_Process set RxStatus='13' where RecordID='" + dr["RxID"].ToString().Trim() + "'");

                                DB.GetData("Insert into ttransactions (RefID,TransID,[Desc],CreatedDate,CreatedBy,rphid) " +
                                                " values('" + dr["RxID"].ToString().Trim() + "','49','Rx Reconciled',getdate(),'" + GlobalVariables.LoggedInUserID + "','" + GlobalVariables.RPH_RecordID + "')");

                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                    }

                    // Reloads all tabs so the new payments and unmatched claims appear at once.
                    GenerateReport();
                    GetFileList();
                    GetFileData("");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "ExtractIncomingVendorFile", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Writes one NetRx_FileContent row per class and per non-empty property for one file, then
        /// sets IsReadResponse to 1. Active NetRx_Master rows are loaded once and reused for every
        /// lookup. Save835FileDataInClaimMaster reads these rows back in RecordID order, so the
        /// order of writes here is the order it sees. Any exception outside the inner loops is
        /// swallowed.
        /// </summary>
        public void Extract835Response(ArrayList ObjArrExtractClass, string FileRecordID)
        {
            try
            {
                MemoryManagement.FlushMemory();
                // FileRecordID must be numeric, as it is also concatenated unquoted into the final
                // update.
                if (!ClsGeneral.IsNumeric(FileRecordID))
                    return;


                DataTable dtAdvancedPay_Master = DB.GetData("select * from NetRx_Master where Active=1");

                string dataValue = "";
                string ClassName = "";
                string dataNode = "";

                foreach (object p in ObjArrExtractClass)
                {
                    try
                    {
                        dataNode = "";
                        PropertyInfo[] info = p.GetType().GetProperties();

                        ClassName = p.GetType().Name;
                        try
                        {
                            if (!string.IsNullOrEmpty(ClassName))
                            {
                                // Each segment starts with a "Class" row holding the type name, "
                                // - " and its master description; a class named CLP whose master
                                // ShortDesc is CLAIM PAYMENT INFORMATION yields the exact marker
                                // Save835FileDataInClaimMaster uses to start each claim.
                                InsertIntoNetRxFileContent("Class", ClassName + " - " + GetMasterValue(ClassName, "ClassName", dtAdvancedPay_Master), FileRecordID);
                            }
                        }
                        catch
                        {

                        }
                        foreach (PropertyInfo pInfo in info)
                        {
                            try
                            {
                                if (pInfo.Name == null)
                                {
                                    continue;
                                }
                                // Names containing _segmentcode or _component_sequence are left
                                // out of the stored rows.
                                if (pInfo.Name.ToLower().Contains("_segmentcode"))
                                {
                                    continue;
                                }
                                if (pInfo.Name.ToLower().Contains("_component_sequence"))
                                {
                                    continue;
                                }


                                dataValue = "";
                                // A null property becomes empty and is skipped, so elements
                                // missing from the file leave no row; this is what lets the
                                // repeated header names fill their slots in order later.
                                dataValue = pInfo.GetValue(p, null) == null ? string.Empty : pInfo.GetValue(p, null).ToString().Trim();
                                if (!string.IsNullOrEmpty(dataValue))
                                {
                                    dataNode = "";
                                    dataNode = pInfo.Name.Trim();
                                    string DataValueDesc = "";
                                    if (pInfo.GetValue(p, null).ToString().Trim() != "")
                                    {
                                        // The stored value is the master's short description when
                                        // one exists and the raw code otherwise: a code X whose
                                        // master row gives description Y is written as Y, not X.
                                        DataValueDesc = GetMasterValue(dataValue.Trim(), dataNode.Trim(), dtAdvancedPay_Master);
                                        InsertIntoNetRxFileContent(dataNode, DataValueDesc, FileRecordID);
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                // Marks the file as read once every object has been processed, even if single
                // properties failed.
                DB.GetData("update NetRx_VendorFileList set IsReadResponse=1 where Recordid=" + FileRecordID);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Replays the NetRx_FileContent rows of one file in RecordID order as a small state
        /// machine. With IsClaimLoop false it collects header fields; the first CLP class row
        /// switches to scope 1, where claim fields are collected. The next CLP class row sets scope
        /// 2, which inserts the header plus the collected claim into NetRx_ClaimData and returns to
        /// scope 1. Header values are reused for every claim of the file, and all values are
        /// lower-cased and trimmed before storage.
        /// </summary>
        public void Save835FileDataInClaimMaster(string FileRecordID)
        {
            try
            {

                DataTable dtClaimFields = DB.GetData("select * from NetRx_FileContent where FileRecordID='" + FileRecordID + "' order by recordid");


                if (dtClaimFields.Rows.Count > 0)
                {

                    // Header fields. Repeated element names are told apart by position: each
                    // occurrence fills the first still-empty slot, in the order the chain below
                    // tests them.
                    string Monetary_Amount = "";
                    string Credit_or_Debit_Flag_Code = "";
                    string EFT_Trace_Number = "";
                    string Payer_Identifier = "";
                    string ID_Qualifier_Receiver = "";
                    string ID_Number_Receiver = "";
                    string Production_Date = "";
                    string Entity_Identifier_Code_Payer = "";
                    string Payer_Name_Payer = "";
                    string Entity_Identifier_Code_Payee = "";
                    string Payer_Name_Payee = "";
                    string ID_Qualifier_Payer = "";
                    string Payer_Identifier_Payer = "";
                    string ID_Qualifier_Payee = "";
                    string ID_Number_Payee = "";
                    string ID_Qualifier_Federal_TaxpayerID = "";
                    string ID_Number_Federal_TaxpayerID = "";
                    string Provider_Identifier = "";
                    string Facility_Type_Code = "";
                    string Fiscal_Period_Date = "";
                    string Total_Claim_Count = "";
                    string Total_Claim_Amount = "";

                    string Patient_Control_Number = "";
                    string Claim_Status_Code = "";
                    string Total_Claim_Charge_Amount = "";
                    string Claim_Payment_Amount = "";
                    string Claim_Filing_Indicator_Code = "";
                    string Payer_Claim_Control_Number = "";
                    string Claim_Adjustment_Group_Code = "";
                    string Adjustment_Reason_Code1 = "";
                    string Adjustment_Amount1 = "";
                    string Adjustment_Reason_Code2 = "";
                    string Adjustment_Amount2 = "";
                    string Entity_Identifier_Code = "";
                    string Entity_Type_Qualifier = "";
                    string Last_Name = "";
                    string First_Name = "";
                    string ID_Qualifier_Medicaid_Recipient = "";
                    string Identifier_Medicaid_Recipient = "";
                    string Date_Time_Qualifier = "";
                    string Production_Date1 = "";

                    // 0 while reading the header, 1 while collecting a claim, 2 when a claim has
                    // just been completed and is to be inserted on this same row.
                    int ClaimLoopScope = 0;
                    bool IsClaimLoop = false;


                    for (int m = 0; m < dtClaimFields.Rows.Count; m++)
                    {
                        try
                        {


                            #region Header Details

                            if (!IsClaimLoop)
                            {

                                // Worked example: header ID_Qualifier rows with values a, b, c, d
                                // in that order give a to the receiver, b to the payer, c to the
                                // payee and d to the federal taxpayer slot. Entity_Identifier_Code
                                // and Payer_Name fill the payer slot first and the payee slot
                                // second, and ID_Number fills receiver, payee, then federal
                                // taxpayer. A header Total_Claim_Charge_Amount is stored as
                                // Total_Claim_Amount.
                                if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Monetary_Amount".ToLower().Trim())
                                    Monetary_Amount = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Credit_or_Debit_Flag_Code".ToLower().Trim())
                                    Credit_or_Debit_Flag_Code = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "EFT_Trace_Number".ToLower().Trim())
                                    EFT_Trace_Number = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Payer_Identifier".ToLower().Trim())
                                    Payer_Identifier = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "ID_Qualifier".ToLower().Trim() && ID_Qualifier_Receiver == "")
                                    ID_Qualifier_Receiver = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "ID_Number".ToLower().Trim() && ID_Number_Receiver == "")
                                    ID_Number_Receiver = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Production_Date".ToLower().Trim())
                                    Production_Date = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Entity_Identifier_Code".ToLower().Trim() && Entity_Identifier_Code_Payer == "")
                                    Entity_Identifier_Code_Payer = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Payer_Name".ToLower().Trim() && Payer_Name_Payer == "")
                                    Payer_Name_Payer = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Entity_Identifier_Code".ToLower().Trim() && Entity_Identifier_Code_Payee == "")
                                    Entity_Identifier_Code_Payee = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Payer_Name".ToLower().Trim() && Payer_Name_Payee == "")
                                    Payer_Name_Payee = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "ID_Qualifier".ToLower().Trim() && ID_Qualifier_Payer == "")
                                    ID_Qualifier_Payer = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Payer_Identifier".ToLower().Trim() && Payer_Identifier_Payer == "")
                                    Payer_Identifier_Payer = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "ID_Qualifier".ToLower().Trim() && ID_Qualifier_Payee == "")
                                    ID_Qualifier_Payee = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "ID_Number".ToLower().Trim() && ID_Number_Payee == "")
                                    ID_Number_Payee = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "ID_Qualifier".ToLower().Trim() && ID_Qualifier_Federal_TaxpayerID == "")
                                    ID_Qualifier_Federal_TaxpayerID = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "ID_Number".ToLower().Trim() && ID_Number_Federal_TaxpayerID == "")
                                    ID_Number_Federal_TaxpayerID = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Provider_Identifier".ToLower().Trim())
                                    Provider_Identifier = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Facility_Type_Code".ToLower().Trim())
                                    Facility_Type_Code = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Fiscal_Period_Date".ToLower().Trim())
                                    Fiscal_Period_Date = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Total_Claim_Count".ToLower().Trim())
                                    Total_Claim_Count = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Total_Claim_Charge_Amount".ToLower().Trim())
                                    Total_Claim_Amount = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                // The CLP marker is tested on every header row after the chain; on
                                // a match the claim-level variables are cleared once and claim
                                // mode begins, and the continue below keeps the claim checks from
                                // running on header rows.
                                if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Class".ToLower().Trim() && dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim() == "CLP - CLAIM PAYMENT INFORMATION".ToLower().Trim())
                                {
                                    IsClaimLoop = true;
                                    ClaimLoopScope = 1;
                                    Payer_Claim_Control_Number = "";
                                    Claim_Adjustment_Group_Code = "";
                                    Adjustment_Reason_Code1 = "";
                                    Adjustment_Amount1 = "";
                                    Adjustment_Reason_Code2 = "";
                                    Adjustment_Amount2 = "";
                                    Entity_Identifier_Code = "";
                                    Entity_Type_Qualifier = "";
                                    Last_Name = "";
                                    First_Name = "";
                                    ID_Qualifier_Medicaid_Recipient = "";
                                    Identifier_Medicaid_Recipient = "";
                                    Date_Time_Qualifier = "";
                                    Production_Date1 = "";
                                }
                                continue;
                            }

                            // In claim mode, a CLP class row while scope is 1 means the previous
                            // claim is complete; scope 2 makes the insert below run on this same
                            // row, and the marker row itself carries no claim data.
                            if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Class".ToLower().Trim() && dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim() == "CLP - CLAIM PAYMENT INFORMATION".ToLower().Trim())
                            {
                                if (ClaimLoopScope == 1)
                                {
                                    ClaimLoopScope = 2;
                                }
                            }


                            // Scope 1 assigns claim fields. Here ID_Qualifier, Identifier and
                            // Production_Date go to the Medicaid recipient and Claim_Date slots,
                            // and Date_Time_Qualifier keeps the first value it receives after the
                            // variables were cleared.
                            if (ClaimLoopScope == 1)
                            {

                                if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Patient_Control_Number".ToLower().Trim())
                                    Patient_Control_Number = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Claim_Status_Code".ToLower().Trim())
                                    Claim_Status_Code = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Total_Claim_Charge_Amount".ToLower().Trim())
                                    Total_Claim_Charge_Amount = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Claim_Payment_Amount".ToLower().Trim())
                                    Claim_Payment_Amount = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Claim_Filing_Indicator_Code".ToLower().Trim())
                                    Claim_Filing_Indicator_Code = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Payer_Claim_Control_Number".ToLower().Trim())
                                    Payer_Claim_Control_Number = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Claim_Adjustment_Group_Code".ToLower().Trim())
                                    Claim_Adjustment_Group_Code = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Adjustment_Reason_Code1".ToLower().Trim())
                                    Adjustment_Reason_Code1 = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Adjustment_Amount1".ToLower().Trim())
                                    Adjustment_Amount1 = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Adjustment_Reason_Code2".ToLower().Trim())
                                    Adjustment_Reason_Code2 = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Adjustment_Amount2".ToLower().Trim())
                                    Adjustment_Amount2 = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Entity_Identifier_Code".ToLower().Trim())
                                    Entity_Identifier_Code = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Entity_Type_Qualifier".ToLower().Trim())
                                    Entity_Type_Qualifier = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Last_Name".ToLower().Trim())
                                    Last_Name = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "First_Name".ToLower().Trim())
                                    First_Name = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "ID_Qualifier".ToLower().Trim())
                                    ID_Qualifier_Medicaid_Recipient = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Identifier".ToLower().Trim())
                                    Identifier_Medicaid_Recipient = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Date_Time_Qualifier".ToLower().Trim() && Date_Time_Qualifier == "")
                                    Date_Time_Qualifier = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                else if (dtClaimFields.Rows[m]["DataNode"].ToString().ToLower().Trim() == "Production_Date".ToLower().Trim())
                                    Production_Date1 = dtClaimFields.Rows[m]["DataValue"].ToString().ToLower().Trim();
                                continue;
                            }
                            // Scope 2 inserts the combined header and claim values; the scope
                            // returns to 1 on success and on failure, so the next claim's rows are
                            // still collected and a failed insert loses only that claim.
                            if (ClaimLoopScope == 2)
                            {
                                try
                                {
                                    // Values follow the column list position by position, so a new
                                    // field must be added at the same place in both lists.
                                    // Production_Date1 fills Claim_Date, and IsSentToClient starts
                                    // at 0.
                                    DB.GetData("insert into NetRx_ClaimData(FileRecordID,Monetary_Amount,Credit_or_Debit_Flag_Code,EFT_Trace_Number,Payer_Identifier,ID_Qualifier_Receiver, " +
                                            " ID_Number_Receiver,Production_Date,Entity_Identifier_Code_Payer,Payer_Name_Payer,Entity_Identifier_Code_Payee,Payer_Name_Payee, " +
                                            " ID_Qualifier_Payer,Payer_Identifier_Payer,ID_Qualifier_Payee,ID_Number_Payee,ID_Qualifier_Federal_TaxpayerID,ID_Number_Federal_TaxpayerID, " +
                                            " Provider_Identifier,Facility_Type_Code,Fiscal_Period_Date,Total_Claim_Count,Total_Claim_Amount,Patient_Control_Number,Claim_Status_Code, " +
                                            " Total_Claim_Charge_Amount,Claim_Payment_Amount,Claim_Filing_Indicator_Code,Payer_Claim_Control_Number,Claim_Adjustment_Group_Code, " +
                                            " Adjustment_Reason_Code1,Adjustment_Amount1,Adjustment_Reason_Code2,Adjustment_Amount2,Entity_Identifier_Code,Entity_Type_Qualifier, " +
                                            " Last_Name,First_Name,ID_Qualifier_Medicaid_Recipient,Identifier_Medicaid_Recipient,Date_Time_Qualifier,Claim_Date,IsSentToClient,CreatedDate) " +
                                            " values('" + FileRecordID + "','" + Monetary_Amount.Replace("'", "''").Trim() + "', " +
                                            " '" + Credit_or_Debit_Flag_Code.Replace("'", "''").Trim() + "', " +
                                            " '" + EFT_Trace_Number.Replace("'", "''").Trim() + "', " +
                                            " '" + Payer_Identifier.Replace("'", "''").Trim() + "', " +
                                            " '" + ID_Qualifier_Receiver.Replace("'", "''").Trim() + "', " +
                                            " '" + ID_Number_Receiver.Replace("'", "''").Trim() + "', " +
                                            " '" + Production_Date.Replace("'", "''").Trim() + "', " +
                                            " '" + Entity_Identifier_Code_Payer.Replace("'", "''").Trim() + "', " +
                                            " '" + Payer_Name_Payer.Replace("'", "''").Trim() + "', " +
                                            " '" + Entity_Identifier_Code_Payee.Replace("'", "''").Trim() + "', " +
                                            " '" + Payer_Name_Payee.Replace("'", "''").Trim() + "', " +

                                            " '" + ID_Qualifier_Payer.Replace("'", "''").Trim() + "', " +
                                            " '" + Payer_Identifier_Payer.Replace("'", "''").Trim() + "', " +
                                            " '" + ID_Qualifier_Payee.Replace("'", "''").Trim() + "', " +
                                            " '" + ID_Number_Payee.Replace("'", "''").Trim() + "', " +
                                            " '" + ID_Qualifier_Federal_TaxpayerID.Replace("'", "''").Trim() + "', " +
                                            " '" + ID_Number_Federal_TaxpayerID.Replace("'", "''").Trim() + "', " +
                                            " '" + Provider_Identifier.Replace("'", "''").Trim() + "', " +
                                            " '" + Facility_Type_Code.Replace("'", "''").Trim() + "', " +
                                            " '" + Fiscal_Period_Date.Replace("'", "''").Trim() + "', " +
                                            " '" + Total_Claim_Count.Replace("'", "''").Trim() + "', " +
                                            " '" + Total_Claim_Amount.Replace("'", "''").Trim() + "', " +

                                            " '" + Patient_Control_Number.Replace("'", "''").Trim() + "', " +
                                            " '" + Claim_Status_Code.Replace("'", "''").Trim() + "', " +
                                            " '" + Total_Claim_Charge_Amount.Replace("'", "''").Trim() + "', " +
                                            " '" + Claim_Payment_Amount.Replace("'", "''").Trim() + "', " +
                                            " '" + Claim_Filing_Indicator_Code.Replace("'", "''").Trim() + "', " +
                                            " '" + Payer_Claim_Control_Number.Replace("'", "''").Trim() + "', " +
                                            " '" + Claim_Adjustment_Group_Code.Replace("'", "''").Trim() + "', " +
                                            " '" + Adjustment_Reason_Code1.Replace("'", "''").Trim() + "', " +
                                            " '" + Adjustment_Amount1.Replace("'", "''").Trim() + "', " +
                                            " '" + Adjustment_Reason_Code2.Replace("'", "''").Trim() + "', " +
                                            " '" + Adjustment_Amount2.Replace("'", "''").Trim() + "', " +
                                            " '" + Entity_Identifier_Code.Replace("'", "''").Trim() + "', " +
                                            " '" + Entity_Type_Qualifier.Replace("'", "''").Trim() + "', " +
                                            " '" + Last_Name.Replace("'", "''").Trim() + "', " +
                                            " '" + First_Name.Replace("'", "''").Trim() + "', " +
                                            " '" + ID_Qualifier_Medicaid_Recipient.Replace("'", "''").Trim() + "', " +
                                            " '" + Identifier_Medicaid_Recipient.Replace("'", "''").Trim() + "', " +
                                            " '" + Date_Time_Qualifier.Replace("'", "''").Trim() + "', " +
                                            " '" + Production_Date1.Replace("'", "''").Trim() + "', " +
                                            " 0,getdate())");
                                    ClaimLoopScope = 1;
                                    continue;
                                }
                                catch
                                {
                                    ClaimLoopScope = 1;
                                    continue;
                                }
                            }

                            #endregion

                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }




        /// <summary>
        /// Writes one node/value pair for a file with quotes doubled. A failure is only printed to
        /// the console, so a missing row silently changes the sequence that
        /// Save835FileDataInClaimMaster replays.
        /// </summary>
        private void InsertIntoNetRxFileContent(string DataNode, string DataValue, string FileRecordID)
        {
            try
            {
                DB.GetData("insert into NetRx_FileContent(DataNode,DataValue,FileRecordID) values('" + DataNode.Replace("'", "''").Trim() + "','" + DataValue.Replace("'", "''").Trim() + "','" + FileRecordID + "')");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Translates a code into the ShortDesc of NetRx_Master for its data type, falling back to
        /// the code itself. Numbered or side-specific names are first mapped to a shared type, so
        /// Adjustment_Reason_Code2 and Qualifier3 look up Adjustment_Reason_Code and
        /// Number_Qualifier. An empty master table also returns the code unchanged.
        /// </summary>
        public string GetMasterValue(string code, string DataTypeName, DataTable dtAdvancedPay_Master)
        {
            try
            {
                if (dtAdvancedPay_Master.Rows.Count > 0)
                {
                    if (DataTypeName.ToLower().Trim() == "SenderID_Qualifier".ToLower()) DataTypeName = "InterchangeID_Qualifier";
                    else if (DataTypeName.ToLower().Trim() == "ReceiveID_Qualifier".ToLower()) DataTypeName = "InterchangeID_Qualifier";
                    else if (DataTypeName.ToLower().Trim() == "DFI_ID_Number_Qualifier_Receiver".ToLower()) DataTypeName = "DFI_ID_Number_Qualifier";
                    else if (DataTypeName.ToLower().Trim() == "Account_Number_Qualifier_Receiver".ToLower()) DataTypeName = "Account_Number_Qualifier";
                    else if (DataTypeName.ToLower().Trim() == "Qualifier1".ToLower()) DataTypeName = "Number_Qualifier";
                    else if (DataTypeName.ToLower().Trim() == "Qualifier2".ToLower()) DataTypeName = "Number_Qualifier";
                    else if (DataTypeName.ToLower().Trim() == "Qualifier3".ToLower()) DataTypeName = "Number_Qualifier";
                    else if (DataTypeName.ToLower().Trim() == "Qualifier4".ToLower()) DataTypeName = "Number_Qualifier";
                    else if (DataTypeName.ToLower().Trim() == "Qualifier5".ToLower()) DataTypeName = "Number_Qualifier";
                    else if (DataTypeName.ToLower().Trim() == "ProductID_Qualifier1".ToLower()) DataTypeName = "ProductID_Qualifier";
                    else if (DataTypeName.ToLower().Trim() == "Adjustment_Reason_Code1".ToLower()) DataTypeName = "Adjustment_Reason_Code";
                    else if (DataTypeName.ToLower().Trim() == "Adjustment_Reason_Code2".ToLower()) DataTypeName = "Adjustment_Reason_Code";
                    else if (DataTypeName.ToLower().Trim() == "Adjustment_Reason_Code3".ToLower()) DataTypeName = "Adjustment_Reason_Code";
                    else if (DataTypeName.ToLower().Trim() == "Adjustment_Reason_Code4".ToLower()) DataTypeName = "Adjustment_Reason_Code";
                    else if (DataTypeName.ToLower().Trim() == "Adjustment_Reason_Code5".ToLower()) DataTypeName = "Adjustment_Reason_Code";


                    // DataTable.Select filters on DataTypeName and Code, and the first matching
                    // row wins. A name or code containing a quote makes the filter expression
                    // invalid; Select then throws and the catch returns the code unchanged.
                    DataRow[] dr = dtAdvancedPay_Master.Select("DataTypeName='" + DataTypeName + "' and Code='" + code + "'");
                    if (dr.Length > 0)
                        return dr[0]["ShortDesc"].ToString().Trim();
                    else
                        return code;
                }
                return code;
            }
            catch (Exception)
            {
                return code;
            }
        }

        /// <summary>
        /// Reloads the unmatched claims of every file; errors are swallowed.
        /// </summary>
        private void btnGenerateHistory_Click(object sender, EventArgs e)
        {
            try
            {
                GetFileData("");
            }
            catch
            {

            }
        }


        /// <summary>
        /// Lists claims whose Patient_Control_Number and Claim_Date find no RX_Process row
        /// (rx.RecordID is null), which fills the Denied Claims tab whatever each claim's own
        /// status is. A FileRecordID limits the list to that file, and an empty string lists every
        /// file, newest first. Only payer, totals, control number, date, status and paid amounts
        /// stay visible, with Patient_Control_Number headed RxNo. Errors are swallowed, leaving the
        /// earlier grid contents.
        /// </summary>
        private void GetFileData(string FileRecordID)
        {
            try
            {
                DataTable dtFileData = new DataTable();
                if(FileRecordID.Trim()!="")
                  dtFileData = DB.GetData("select Monetary_Amount,Payer_Name_Payer,Payer_Name_Payee,Total_Claim_Amount,Patient_Control_Number,Claim_Date,Claim_Status_Code,Total_Claim_Charge_Amount,Claim_Payment_Amount,Adjustment_Amount1,Adjustment_Amount2 ,rx.RecordID RxID,rx.RxPrintID,rx.Fill_Date,rx.ApprovedByIns,rx.Copay,rx.RxTotal,rx.RxStatus from NetRx_ClaimData left outer join RX_Process rx on (rx.RxGroupID=NetRx_ClaimData.Patient_Control_Number and CONVERT(CHAR(8), rx.Fill_Date, 112)=NetRx_ClaimData.Claim_Date) " +
                                                    "where rx.RecordID is null and FileRecordID='" + FileRecordID + "'");
                else
                    dtFileData = DB.GetData("select Monetary_Amount,Payer_Name_Payer,Payer_Name_Payee,Total_Claim_Amount,Patient_Control_Number,Claim_Date,Claim_Status_Code, Total_Claim_Charge_Amount,Claim_Payment_Amount,Adjustment_Amount1,Adjustment_Amount2 ,rx.RecordID RxID,rx.RxPrintID,rx.Fill_Date,rx.ApprovedByIns,rx.Copay,rx.RxTotal,rx.RxStatus from NetRx_ClaimData left outer join RX_Process rx on (rx.RxGroupID=NetRx_ClaimData.Patient_Control_Number and CONVERT(CHAR(8), rx.Fill_Date, 112)=NetRx_ClaimData.Claim_Date) " +
                                                    "where rx.RecordID is null order by FileRecordID desc");


                dgvDeniedClaim.DataSource = dtFileData;
                ClsGeneral.DgvSetting(dgvDeniedClaim, false, "Rx#,Acq.Cost,Total,Copay,PaidByIns", "Select,SNo,IsCOB");
                dgvDeniedClaim.DefaultCellStyle.Font = new Font(dgvDeniedClaim.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvDeniedClaim.Columns["Monetary_Amount"].Visible = false;
                dgvDeniedClaim.Columns["Payer_Name_Payee"].Visible = false;
                dgvDeniedClaim.Columns["Adjustment_Amount1"].Visible = false;
                dgvDeniedClaim.Columns["Adjustment_Amount2"].Visible = false;
                dgvDeniedClaim.Columns["RxStatus"].Visible = false;
                dgvDeniedClaim.Columns["RxID"].Visible = false;
                dgvDeniedClaim.Columns["RxPrintID"].Visible = false;
                dgvDeniedClaim.Columns["Fill_Date"].Visible = false;
                dgvDeniedClaim.Columns["ApprovedByIns"].Visible = false;
                dgvDeniedClaim.Columns["Copay"].Visible = false;
                dgvDeniedClaim.Columns["RxTotal"].Visible = false;

                dgvDeniedClaim.Columns["Payer_Name_Payer"].Width = 140;
                dgvDeniedClaim.Columns["Payer_Name_Payer"].HeaderText = "Payer";
                dgvDeniedClaim.Columns["Total_Claim_Amount"].Width = 100;
                dgvDeniedClaim.Columns["Total_Claim_Amount"].HeaderText = "Total_Claim_Amt";

                dgvDeniedClaim.Columns["Patient_Control_Number"].Width = 70;
                dgvDeniedClaim.Columns["Patient_Control_Number"].HeaderText = "RxNo";
                dgvDeniedClaim.Columns["Claim_Date"].Width = 125;
                dgvDeniedClaim.Columns["Claim_Status_Code"].Width = 200;
                dgvDeniedClaim.Columns["Claim_Status_Code"].HeaderText = "Claim_Status";
                dgvDeniedClaim.Columns["Total_Claim_Charge_Amount"].Width = 100;
                dgvDeniedClaim.Columns["Total_Claim_Charge_Amount"].HeaderText = "Billed_Amt";
                dgvDeniedClaim.Columns["Claim_Payment_Amount"].Width = 100;
                dgvDeniedClaim.Columns["Claim_Payment_Amount"].HeaderText = "Paid_Amt";

            }
            catch
            {

            }
        }

        /// <summary>
        /// Shows every imported file, newest first, hiding the key, vendor name and read flag;
        /// errors are swallowed and leave the earlier list.
        /// </summary>
        private void GetFileList()
        {
            try
            {
                DataTable dtFileList = new DataTable();
                dtFileList = DB.GetData("select * from NetRx_VendorFileList order by RecordID desc");
                dgvFileList.DataSource = dtFileList;
                ClsGeneral.DgvSetting(dgvFileList, false, "", "Select,SNo");

                dgvFileList.DefaultCellStyle.Font = new Font(dgvFileList.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvFileList.Columns["RecordID"].Visible = false;
                dgvFileList.Columns["VendorName"].Visible = false;
                dgvFileList.Columns["IsReadResponse"].Visible = false;
                dgvFileList.Columns["VendorFileName"].Width = 140;
                dgvFileList.Columns["CreatedDate"].Width = 140;
            }
            catch
            {

            }
        }


        #endregion

        /// <summary>
        /// Releases the designer component container, which owns toolTip1, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and places the filter and button panel above a four-tab control
        /// holding Pending Claims, Reconciled Claims, Denied Claims and the 835 file list. It also
        /// attaches most handlers in this class; the plan box's inner KeyPress is the exception,
        /// added in Load. cmbStatus, label3, btnOverPaid, btnUnderPaid, groupBox1, pnlTotal and
        /// progressBar1 start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpPaymentReconciliation = new System.Windows.Forms.Panel();
            this.btnBrowseAndRead = new System.Windows.Forms.Button();
            this.txtRxNo = new System.Windows.Forms.TextBox();
            this.lblRxNo = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label6 = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblPaidBy = new System.Windows.Forms.Label();
            this.lblCopay = new System.Windows.Forms.Label();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.btnReconcile = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCost = new System.Windows.Forms.ComboBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPlan = new GARLADOR.Controls.SearchCombo();
            this.dgvsearchgrid = new System.Windows.Forms.DataGridView();
            this.lblPlan = new System.Windows.Forms.Label();
            this.dtpToDate = new Date();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpFromDate = new Date();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnUnderPaid = new System.Windows.Forms.Button();
            this.btnOverPaid = new System.Windows.Forms.Button();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.pnlTotal = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabRx = new System.Windows.Forms.TabPage();
            this.tabEdi = new System.Windows.Forms.TabPage();
            this.dgvClaimData = new System.Windows.Forms.DataGridView();
            this.tabDeniedClaims = new System.Windows.Forms.TabPage();
            this.dgvDeniedClaim = new System.Windows.Forms.DataGridView();
            this.tabFileList = new System.Windows.Forms.TabPage();
            this.dgvFileList = new System.Windows.Forms.DataGridView();
            this.grpPaymentReconciliation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsearchgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabRx.SuspendLayout();
            this.tabEdi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClaimData)).BeginInit();
            this.tabDeniedClaims.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeniedClaim)).BeginInit();
            this.tabFileList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFileList)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPaymentReconciliation
            // 
            this.grpPaymentReconciliation.Controls.Add(this.btnBrowseAndRead);
            this.grpPaymentReconciliation.Controls.Add(this.txtRxNo);
            this.grpPaymentReconciliation.Controls.Add(this.lblRxNo);
            this.grpPaymentReconciliation.Controls.Add(this.btnExport);
            this.grpPaymentReconciliation.Controls.Add(this.progressBar1);
            this.grpPaymentReconciliation.Controls.Add(this.btnGenReport);
            this.grpPaymentReconciliation.Controls.Add(this.btnCancel);
            this.grpPaymentReconciliation.Controls.Add(this.lblHeader);
            this.grpPaymentReconciliation.Controls.Add(this.cmbStatus);
            this.grpPaymentReconciliation.Controls.Add(this.label3);
            this.grpPaymentReconciliation.Controls.Add(this.btnPrint);
            this.grpPaymentReconciliation.Controls.Add(this.txtPlan);
            this.grpPaymentReconciliation.Controls.Add(this.lblPlan);
            this.grpPaymentReconciliation.Controls.Add(this.dtpToDate);
            this.grpPaymentReconciliation.Controls.Add(this.lblToDate);
            this.grpPaymentReconciliation.Controls.Add(this.dtpFromDate);
            this.grpPaymentReconciliation.Controls.Add(this.lblFromDate);
            this.grpPaymentReconciliation.Location = new System.Drawing.Point(3, 3);
            this.grpPaymentReconciliation.Name = "grpPaymentReconciliation";
            this.grpPaymentReconciliation.Size = new System.Drawing.Size(1422, 70);
            this.grpPaymentReconciliation.TabIndex = 87;
            this.grpPaymentReconciliation.Paint += new System.Windows.Forms.PaintEventHandler(this.grpPaymentReconciliation_Paint);
            // 
            // btnBrowseAndRead
            // 
            this.btnBrowseAndRead.Location = new System.Drawing.Point(1063, 36);
            this.btnBrowseAndRead.Name = "btnBrowseAndRead";
            this.btnBrowseAndRead.Size = new System.Drawing.Size(248, 28);
            this.btnBrowseAndRead.TabIndex = 564274;
            this.btnBrowseAndRead.Text = "&Browse && Save 835 EDI Claim File";
            this.btnBrowseAndRead.UseVisualStyleBackColor = true;
            this.btnBrowseAndRead.Click += new System.EventHandler(this.btnBrowseAndRead_Click);
            // 
            // txtRxNo
            // 
            this.txtRxNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxNo.Location = new System.Drawing.Point(680, 40);
            this.txtRxNo.MaxLength = 15;
            this.txtRxNo.Name = "txtRxNo";
            this.txtRxNo.Size = new System.Drawing.Size(122, 20);
            this.txtRxNo.TabIndex = 767564994;
            this.txtRxNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtRxNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRxNo_KeyPress);
            this.txtRxNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblRxNo
            // 
            this.lblRxNo.AutoSize = true;
            this.lblRxNo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRxNo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblRxNo.Location = new System.Drawing.Point(632, 43);
            this.lblRxNo.Name = "lblRxNo";
            this.lblRxNo.Size = new System.Drawing.Size(37, 14);
            this.lblRxNo.TabIndex = 767564995;
            this.lblRxNo.Text = "Rx No";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(337, 633);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 15);
            this.label7.TabIndex = 3;
            this.label7.Text = "Copay :";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(982, 36);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 28);
            this.btnExport.TabIndex = 8;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnReconcile_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnReconcile_MouseLeave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(305, 16);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1108, 11);
            this.progressBar1.TabIndex = 767564952;
            this.progressBar1.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(451, 633);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 15);
            this.label6.TabIndex = 2;
            this.label6.Text = "Paid By Ins :";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(807, 36);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(93, 28);
            this.btnGenReport.TabIndex = 3;
            this.btnGenReport.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnReconcile_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnReconcile_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1339, 36);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(74, 28);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReconcile_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReconcile_MouseLeave);
            // 
            // lblPaidBy
            // 
            this.lblPaidBy.AutoSize = true;
            this.lblPaidBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaidBy.ForeColor = System.Drawing.Color.Red;
            this.lblPaidBy.Location = new System.Drawing.Point(532, 633);
            this.lblPaidBy.Name = "lblPaidBy";
            this.lblPaidBy.Size = new System.Drawing.Size(60, 14);
            this.lblPaidBy.TabIndex = 1;
            this.lblPaidBy.Text = "Paid By Ins";
            // 
            // lblCopay
            // 
            this.lblCopay.AutoSize = true;
            this.lblCopay.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopay.ForeColor = System.Drawing.Color.Red;
            this.lblCopay.Location = new System.Drawing.Point(389, 633);
            this.lblCopay.Name = "lblCopay";
            this.lblCopay.Size = new System.Drawing.Size(38, 14);
            this.lblCopay.TabIndex = 1;
            this.lblCopay.Text = "Copay";
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(780, 626);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(96, 28);
            this.btnUnselect.TabIndex = 5;
            this.btnUnselect.Text = "&Unselect All";
            this.toolTip1.SetToolTip(this.btnUnselect, "Unselect All\r\nAlt + U");
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click_1);
            this.btnUnselect.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnUnselect.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnReconcile_MouseEnter);
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnReconcile_MouseLeave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(1056, 634);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 27;
            this.label8.Text = "Find:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(235, 633);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 15);
            this.label5.TabIndex = 1;
            this.label5.Text = "Total :";
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1092, 630);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(66, 20);
            this.txtSNo.TabIndex = 11;
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(691, 626);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(86, 28);
            this.btnSelectAll.TabIndex = 4;
            this.btnSelectAll.Text = "&Select All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Select All\r\nAlt + S");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click_1);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnReconcile_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnReconcile_MouseLeave);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Red;
            this.lblTotal.Location = new System.Drawing.Point(277, 633);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(29, 14);
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = "Total";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(11, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(171, 18);
            this.lblHeader.TabIndex = 25;
            this.lblHeader.Text = "Payment Reconciliation";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "New Rx",
            "Reconciled",
            "Over Paid",
            "Under Paid"});
            this.cmbStatus.Location = new System.Drawing.Point(835, 4);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(112, 21);
            this.cmbStatus.TabIndex = 24;
            this.cmbStatus.Visible = false;
            this.cmbStatus.SelectedIndexChanged += new System.EventHandler(this.cmbStatus_SelectedIndexChanged);
            // 
            // btnReconcile
            // 
            this.btnReconcile.Location = new System.Drawing.Point(879, 626);
            this.btnReconcile.Name = "btnReconcile";
            this.btnReconcile.Size = new System.Drawing.Size(93, 28);
            this.btnReconcile.TabIndex = 6;
            this.btnReconcile.Text = "&Reconcile";
            this.toolTip1.SetToolTip(this.btnReconcile, "Reconcile\r\nAlt + R");
            this.btnReconcile.UseVisualStyleBackColor = true;
            this.btnReconcile.Click += new System.EventHandler(this.btnReconcile_Click);
            this.btnReconcile.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnReconcile.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnReconcile.MouseEnter += new System.EventHandler(this.btnReconcile_MouseEnter);
            this.btnReconcile.MouseLeave += new System.EventHandler(this.btnReconcile_MouseLeave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(805, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 23;
            this.label3.Text = "Status";
            this.label3.Visible = false;
            // 
            // cmbCost
            // 
            this.cmbCost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCost.FormattingEnabled = true;
            this.cmbCost.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbCost.Location = new System.Drawing.Point(133, 630);
            this.cmbCost.Name = "cmbCost";
            this.cmbCost.Size = new System.Drawing.Size(53, 21);
            this.cmbCost.TabIndex = 10;
            this.cmbCost.SelectedIndexChanged += new System.EventHandler(this.cmbCost_SelectedIndexChanged);
            this.cmbCost.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCost.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(908, 36);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(71, 28);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrint, "Print \r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click_1);
            this.btnPrint.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnReconcile_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnReconcile_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(70, 634);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Acq. Cost";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 634);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Display ?";
            // 
            // txtPlan
            // 
            this.txtPlan.AllowThreading = 0;
            this.txtPlan.BackColor = System.Drawing.Color.Transparent;
            this.txtPlan.CtrlType = "";
            this.txtPlan.DatabaseName = "";
            this.txtPlan.DirectSearch = true;
            this.txtPlan.DisplayMember = "Plan";
            this.txtPlan.Filter = "";
            this.txtPlan.HidenMember = "RecordID";
            this.txtPlan.LoadProfileData = false;
            this.txtPlan.Location = new System.Drawing.Point(305, 40);
            this.txtPlan.Name = "txtPlan";
            this.txtPlan.Password = "";
            this.txtPlan.Query = "";
            this.txtPlan.QueryName = "";
            this.txtPlan.SearchingMember = "";
            this.txtPlan.ServerName = "";
            this.txtPlan.SetCtr = this.dgvsearchgrid;
            this.txtPlan.Size = new System.Drawing.Size(321, 21);
            this.txtPlan.TabIndex = 2;
            this.txtPlan.Tag = "";
            this.txtPlan.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPlan.TotalRowAllowed = 10;
            this.txtPlan.UserId = "";
            this.txtPlan.ValueMember = "RecordID";
            this.txtPlan.x = 0;
            this.txtPlan.XMLFieldDisplay = "";
            this.txtPlan.XmlFilePath = "";
            this.txtPlan.y = 0;
            this.txtPlan.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPlan.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvsearchgrid
            // 
            this.dgvsearchgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsearchgrid.Location = new System.Drawing.Point(13, 90);
            this.dgvsearchgrid.Name = "dgvsearchgrid";
            this.dgvsearchgrid.Size = new System.Drawing.Size(881, 334);
            this.dgvsearchgrid.TabIndex = 564272;
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            this.lblPlan.Location = new System.Drawing.Point(261, 44);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(28, 13);
            this.lblPlan.TabIndex = 6;
            this.lblPlan.Text = "Plan";
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "MM/dd/yyyy";
            this.dtpToDate.Direction = "right";
            this.dtpToDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(167, 40);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(90, 20);
            this.dtpToDate.TabIndex = 1;
            this.dtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpToDate_KeyPress);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(140, 44);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(23, 13);
            this.lblToDate.TabIndex = 4;
            this.lblToDate.Text = "To ";
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.dtpFromDate.Direction = "right";
            this.dtpFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(45, 40);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(90, 20);
            this.dtpFromDate.TabIndex = 0;
            this.dtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFromDate_KeyPress);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(6, 44);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(33, 13);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "From ";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(13, 636);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(99, 15);
            this.groupBox1.TabIndex = 88;
            this.groupBox1.Visible = false;
            // 
            // btnUnderPaid
            // 
            this.btnUnderPaid.Location = new System.Drawing.Point(802, 649);
            this.btnUnderPaid.Name = "btnUnderPaid";
            this.btnUnderPaid.Size = new System.Drawing.Size(123, 27);
            this.btnUnderPaid.TabIndex = 19;
            this.btnUnderPaid.Text = "Under P&aid";
            this.toolTip1.SetToolTip(this.btnUnderPaid, "Under Paid\r\nAlt + A");
            this.btnUnderPaid.UseVisualStyleBackColor = true;
            this.btnUnderPaid.Visible = false;
            this.btnUnderPaid.Click += new System.EventHandler(this.btnUnderPaid_Click);
            this.btnUnderPaid.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnUnderPaid.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnUnderPaid.MouseEnter += new System.EventHandler(this.btnReconcile_MouseEnter);
            this.btnUnderPaid.MouseLeave += new System.EventHandler(this.btnReconcile_MouseLeave);
            // 
            // btnOverPaid
            // 
            this.btnOverPaid.Location = new System.Drawing.Point(802, 616);
            this.btnOverPaid.Name = "btnOverPaid";
            this.btnOverPaid.Size = new System.Drawing.Size(122, 27);
            this.btnOverPaid.TabIndex = 19;
            this.btnOverPaid.Text = "&Over Paid";
            this.toolTip1.SetToolTip(this.btnOverPaid, "Over Paid\r\nAlt + O");
            this.btnOverPaid.UseVisualStyleBackColor = true;
            this.btnOverPaid.Visible = false;
            this.btnOverPaid.Click += new System.EventHandler(this.btnOverPaid_Click);
            this.btnOverPaid.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnOverPaid.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnOverPaid.MouseEnter += new System.EventHandler(this.btnReconcile_MouseEnter);
            this.btnOverPaid.MouseLeave += new System.EventHandler(this.btnReconcile_MouseLeave);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(1, 1);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1410, 619);
            this.dgvSearch.TabIndex = 564271;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            // 
            // pnlTotal
            // 
            this.pnlTotal.BackColor = System.Drawing.Color.White;
            this.pnlTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTotal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTotal.Location = new System.Drawing.Point(13, 604);
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.Size = new System.Drawing.Size(55, 17);
            this.pnlTotal.TabIndex = 564274;
            this.pnlTotal.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabRx);
            this.tabControl1.Controls.Add(this.tabEdi);
            this.tabControl1.Controls.Add(this.tabDeniedClaims);
            this.tabControl1.Controls.Add(this.tabFileList);
            this.tabControl1.Location = new System.Drawing.Point(3, 76);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1422, 688);
            this.tabControl1.TabIndex = 564275;
            // 
            // tabRx
            // 
            this.tabRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabRx.Controls.Add(this.dgvSearch);
            this.tabRx.Controls.Add(this.lblPaidBy);
            this.tabRx.Controls.Add(this.label1);
            this.tabRx.Controls.Add(this.label7);
            this.tabRx.Controls.Add(this.label2);
            this.tabRx.Controls.Add(this.cmbCost);
            this.tabRx.Controls.Add(this.lblTotal);
            this.tabRx.Controls.Add(this.label8);
            this.tabRx.Controls.Add(this.btnUnselect);
            this.tabRx.Controls.Add(this.txtSNo);
            this.tabRx.Controls.Add(this.label6);
            this.tabRx.Controls.Add(this.label5);
            this.tabRx.Controls.Add(this.lblCopay);
            this.tabRx.Controls.Add(this.btnSelectAll);
            this.tabRx.Controls.Add(this.btnReconcile);
            this.tabRx.Location = new System.Drawing.Point(4, 22);
            this.tabRx.Name = "tabRx";
            this.tabRx.Padding = new System.Windows.Forms.Padding(3);
            this.tabRx.Size = new System.Drawing.Size(1414, 662);
            this.tabRx.TabIndex = 0;
            this.tabRx.Text = "Pending Claims";
            this.tabRx.UseVisualStyleBackColor = true;
            // 
            // tabEdi
            // 
            this.tabEdi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabEdi.Controls.Add(this.dgvClaimData);
            this.tabEdi.Location = new System.Drawing.Point(4, 22);
            this.tabEdi.Name = "tabEdi";
            this.tabEdi.Padding = new System.Windows.Forms.Padding(3);
            this.tabEdi.Size = new System.Drawing.Size(1414, 662);
            this.tabEdi.TabIndex = 1;
            this.tabEdi.Text = "Reconciled Claims";
            this.tabEdi.UseVisualStyleBackColor = true;
            // 
            // dgvClaimData
            // 
            this.dgvClaimData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvClaimData.Location = new System.Drawing.Point(1, 2);
            this.dgvClaimData.Name = "dgvClaimData";
            this.dgvClaimData.Size = new System.Drawing.Size(1410, 657);
            this.dgvClaimData.TabIndex = 564272;
            this.dgvClaimData.TabStop = false;
            // 
            // tabDeniedClaims
            // 
            this.tabDeniedClaims.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabDeniedClaims.Controls.Add(this.dgvDeniedClaim);
            this.tabDeniedClaims.Location = new System.Drawing.Point(4, 22);
            this.tabDeniedClaims.Name = "tabDeniedClaims";
            this.tabDeniedClaims.Size = new System.Drawing.Size(1414, 662);
            this.tabDeniedClaims.TabIndex = 2;
            this.tabDeniedClaims.Text = "Denied Claims";
            this.tabDeniedClaims.UseVisualStyleBackColor = true;
            // 
            // dgvDeniedClaim
            // 
            this.dgvDeniedClaim.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDeniedClaim.Location = new System.Drawing.Point(1, 1);
            this.dgvDeniedClaim.Name = "dgvDeniedClaim";
            this.dgvDeniedClaim.Size = new System.Drawing.Size(1410, 657);
            this.dgvDeniedClaim.TabIndex = 564273;
            this.dgvDeniedClaim.TabStop = false;
            // 
            // tabFileList
            // 
            this.tabFileList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabFileList.Controls.Add(this.dgvFileList);
            this.tabFileList.Location = new System.Drawing.Point(4, 22);
            this.tabFileList.Name = "tabFileList";
            this.tabFileList.Size = new System.Drawing.Size(1414, 662);
            this.tabFileList.TabIndex = 3;
            this.tabFileList.Text = "File List (835 EDI)";
            this.tabFileList.UseVisualStyleBackColor = true;
            // 
            // dgvFileList
            // 
            this.dgvFileList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFileList.Location = new System.Drawing.Point(1, 2);
            this.dgvFileList.Name = "dgvFileList";
            this.dgvFileList.Size = new System.Drawing.Size(1410, 656);
            this.dgvFileList.TabIndex = 564274;
            this.dgvFileList.TabStop = false;
            // 
            // PaymentReconciliation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.grpPaymentReconciliation);
            this.Controls.Add(this.dgvsearchgrid);
            this.Controls.Add(this.btnOverPaid);
            this.Controls.Add(this.btnUnderPaid);
            this.Controls.Add(this.pnlTotal);
            this.Controls.Add(this.groupBox1);
            this.Name = "PaymentReconciliation";
            this.Text = "PaymentReconciliation";
            this.Load += new System.EventHandler(this.PaymentReconciliation_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PaymentReconciliation_KeyPress);
            this.grpPaymentReconciliation.ResumeLayout(false);
            this.grpPaymentReconciliation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsearchgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabRx.ResumeLayout(false);
            this.tabRx.PerformLayout();
            this.tabEdi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvClaimData)).EndInit();
            this.tabDeniedClaims.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeniedClaim)).EndInit();
            this.tabFileList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFileList)).EndInit();
            this.ResumeLayout(false);
        }
    }

}
