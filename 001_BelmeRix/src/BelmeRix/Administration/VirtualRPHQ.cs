/*
 * Shows a filterable grid of prescriptions and lets the user select rows to acknowledge, edit,
 * export or print. On load and on Generate, getdata reads the date range and asks
 * getLossmakingitemsData to turn every filter combo into properties on one shared Reports object.
 * It then calls VirtualRPHReport and binds the first returned table to dgvSearch, and
 * SetDisplayColumnWidth hides, sizes and formats the columns by name. Row selection is a "select"
 * cell toggled by clicks or the Select/Unselect All buttons, and the action buttons read the
 * checked RxId values back through ClsGeneral.GetCheckedDetail as a comma-separated string. Edit
 * hands the chosen ids to the parent ProcessRx form and closes this one, while Acknowledge updates
 * each id and then reruns getdata.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
using GlobalData;
using GARLADOR.Controls;
using System.Linq;
using GARLADOR.BLL;
using word = Microsoft.Office.Interop.Word;

namespace BelmeRix.Administration
{
    public partial class VirtualRPHQ : Form
    {
        /// <summary>
        /// One Reports instance is reused for every query; getLossmakingitemsData overwrites each
        /// filter property it sends before every call, so values from an earlier run do not carry
        /// over.
        /// </summary>
        GARLADOR.BLL.Reports objReports = new GARLADOR.BLL.Reports();
        Reportview objReportview = new Reportview();

        /// <summary>
        /// Scratch array shared by the focus highlight handlers; each Enter or Leave overwrites it
        /// with the result of a fresh search.
        /// </summary>
        Control[] Allctrls;
        int flag = 0;
        /// <summary>
        /// Holds the rights string returned by CheckUserRights; only "FullAccess" and "ReadOnly"
        /// count as allowed.
        /// </summary>
        public string Flag = "";
        #region constructor
        /// <summary>
        /// Tag is set before InitializeComponent, so it already holds true when the designer code
        /// runs.
        /// </summary>
        public VirtualRPHQ()
        {
            Tag = true;
            InitializeComponent();
        }
        #endregion

        #region helper methods
        /// <summary>
        /// Reads the rights for code "211": anything other than "FullAccess" or "ReadOnly" shows a
        /// refusal and returns false, "ReadOnly" disables the whole form but still returns true,
        /// and any exception is shown, logged and treated as no access.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("211");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    if (Flag == "ReadOnly")
                    {
                        Enabled = false;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Lossmakingitems", "CheckUserRights", ex.Message, ex, GlobalVariables.IsTesting,
                               GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Looks the sender up by name across the whole control tree (the true argument searches
        /// nested controls, such as those inside the panel) and gives the first match the
        /// current-control background color.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Mirror of obj_KeyDown_Enter: finds the sender by name and restores the normal background
        /// color when focus or the mouse leaves.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// The order here matters: each combo is set to index 0 before getdata runs, so the first
        /// automatic query uses the defaults, "Non-Acknowledged", all drugs, all patient types, the
        /// last 30 days, and no plan filter.
        /// </summary>
        private void Lossmakingitems_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Index 0 is "Non-Acknowledged", which getLossmakingitemsData sends as Ack "0".
                cmbAck.SelectedIndex = 0;
                // Fills the nursing home combo and selects patient type "All"; because the
                // DropDownList starts at -1, this raises cmbPatientType_SelectedIndexChanged,
                // which leaves cmb2 enabled.
                DefaultSettings();
                cmbDrugStatus.SelectedIndex = 0;
                cmbDrugType.SelectedIndex = 0;
                toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;
                dgvSearch.Visible = false;
                // Must run before cmbPlan.SelectedIndex is set below, because index 0 then points
                // at the inserted "All Plans" row.
                BindPlans();
                // The range runs from 30 days before GlobalVariables.CurrentDate up to that date,
                // both with the time cut off.
                dtpFrom.Value = GlobalVariables.CurrentDate.AddDays(-30).Date;
                dtpTo.Value = GlobalVariables.CurrentDate.Date;
                // Index 0 ("ALL") raises cmbType_SelectedIndexChanged, which disables cmbPlan
                // until NON-CASX is chosen.
                cmbType.SelectedIndex = 0;
                cmbPlan.SelectedIndex = 0;

                // Sizes the inner text box to the whole search control and attaches the Enter-key
                // handler to it as well, so pressing Enter while typing in the text box moves on
                // to the patient type combo.
                txtDrug.TextBox1.Width = txtDrug.Width;
                txtDrug.CtrlType = "drug";
                txtDrug.TextBox1.KeyPress += new KeyPressEventHandler(txtDrug_KeyPress);
                getdata();

                dtpFrom.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("VirtualRPHQ", "Lossmakingitems_Load", ex.Message, ex, GlobalVariables.IsTesting,
                                GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        
        /// <summary>
        /// Loads every insurance plan ordered by code and puts a synthetic row with id "0" and text
        /// "All Plans" at index 0; getLossmakingitemsData treats index 0 as "all" and any other
        /// index as that plan's RecordID.
        /// </summary>
        private void BindPlans()
        {
            try
            {
                DataTable dt = DB.GetData("select Recordid,PlanCode from rx_insurance order by plancode");
                DataRow newRow = dt.NewRow();
                newRow[0] = "0";
                newRow[1] = "All Plans";
                dt.Rows.InsertAt(newRow, 0);
                // AcceptChanges marks the inserted row as unchanged, so the bound table carries no
                // pending edits.
                dt.AcceptChanges();
                cmbPlan.DataSource = dt;
                cmbPlan.ValueMember = "RecordID";
                cmbPlan.DisplayMember = "PlanCode";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Lossmakingitems", "BindPlans", ex.Message, ex, GlobalVariables.IsTesting,
                               GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Loads nursing homes whose status is neither 2 nor 0, sorted by name, and puts a "Select"
        /// row with id "0" in front. Columns 0 and 1 of the query are taken to be the id and the
        /// name.
        /// </summary>
        private void FillNursingCombo()
        {
            try
            {
                DataTable dtNursing = GARLADOR.BLL.DB.GetData("select * from rx_nursinghome where status != 2 and status != 0 order by Nursing_HomeName");
                // When the query returns no rows the combo is not bound and keeps no items, so its
                // SelectedIndex stays -1 and no nursing home filter is sent.
                if (dtNursing.Rows.Count > 0)
                {
                    DataRow selectRow = dtNursing.NewRow();
                    dtNursing.Rows.InsertAt(selectRow, 0);
                    dtNursing.Rows[0][0] = "0";
                    dtNursing.Rows[0][1] = "Select";
                    dtNursing.AcceptChanges();
                    cmb2.DataSource = dtNursing;
                    cmb2.DisplayMember = "Nursing_HomeName";
                    cmb2.ValueMember = "RecordId";
                    cmb2.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "FillNursingCombo", ex.Message, ex, GlobalVariables.IsTesting,
                                GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Resets the LTC-related filters: refills the nursing home list, then selects patient type
        /// "All".
        /// </summary>
        private void DefaultSettings()
        {
            FillNursingCombo();
            cmbPatientType.SelectedIndex = 0;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
       
        /// <summary>
        /// Generate simply reruns getdata with the current filter values; the wait cursor is
        /// restored in finally even when getdata fails.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                getdata();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("VirtualRPHQ", "btnGenReport_Click", ex.Message, ex, GlobalVariables.IsTesting,
                               GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Translates the filter combos into Reports properties and runs VirtualRPHReport. Plan:
        /// cmbType "ALL" sends "", "CASX" sends "casx", and "NON-CASX" sends "all" when cmbPlan is
        /// on "All Plans", or otherwise that plan's RecordID, so a plan with RecordID 17 sends
        /// "17". Any exception is shown and logged, and null is returned, which makes getdata stop.
        /// </summary>
        private DataSet getLossmakingitemsData()
        {
            try
            {
                objReports.FromDate = dtpFrom.Value;
                objReports.ToDate = dtpTo.Value;
                objReports.InsurancePlanID = "";
                if (cmbType.SelectedIndex == 0)
                {
                    objReports.InsurancePlanID = "";
                }
                else if (cmbType.SelectedIndex == 1)
                {
                    objReports.InsurancePlanID = "casx";
                }
                else
                {
                    if (cmbPlan.SelectedIndex == 0)
                    {
                        objReports.InsurancePlanID = "all";
                    }
                    else
                    {
                        objReports.InsurancePlanID = cmbPlan.SelectedValue.ToString().Trim();
                    }
                }
                // Both are cleared first so an earlier run's patient type or nursing home does not
                // persist; "All" (index 0) sends an empty PatientType.
                objReports.PatientType = "";
                objReports.NursingHomeID = "";
                // Index 1 is "LTC" and index 2 is "Retail" in the designer list; they are sent as
                // the codes shown.
                if (cmbPatientType.SelectedIndex == 1)
                {
                    objReports.PatientType = "234";
                }
                else if (cmbPatientType.SelectedIndex == 2)
                {
                    objReports.PatientType = "233";
                }
                // Index 0 is the inserted "Select" row, so only a real nursing home (index 1 or
                // higher) adds a NursingHomeID.
                if (cmb2.SelectedIndex > 0)
                {
                    objReports.NursingHomeID = cmb2.SelectedValue.ToString().Trim();
                }
                objReports.DrugID = "";
                // A drug filter is sent only when the search text is non-blank and txtDrug.Tag
                // holds something other than blank or "0"; typed text with no id in Tag is
                // ignored.
                if (txtDrug.TextBox1.Text.Trim() != "" && txtDrug.Tag.ToString().Trim() != "" && txtDrug.Tag.ToString().Trim() != "0")
                {
                    objReports.DrugID = txtDrug.Tag.ToString().Trim();
                }
                // Both drug filters are sent as the raw combo index, so "Generic" in cmbDrugType
                // becomes "2" and "In-Active NDC's" in cmbDrugStatus becomes "2".
                objReports.Active_drug = cmbDrugStatus.SelectedIndex.ToString().Trim();
                objReports.DrugType = cmbDrugType.SelectedIndex.ToString().Trim();

                // "Non-Acknowledged" sends "0", "Acknowledged" sends "1", and "All" (index 2)
                // leaves Ack empty.
                string Ack = "";
                if (cmbAck.SelectedIndex == 0)
                    Ack = "0";
                else if (cmbAck.SelectedIndex == 1)
                    Ack = "1";

                return objReports.VirtualRPHReport(Ack);

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("VirtualRPHQ", "getLossmakingitemsData", ex.Message, ex, GlobalVariables.IsTesting,
                                GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return null;
            }
        }

        /// <summary>
        /// Holds the table from the latest query; it is replaced on every getdata call.
        /// </summary>
        private DataTable dtLossmakingitems = null;
        private string summaryplan = "";
        private DataRow[] drSummary = null;
        private DataRow[] drSummaryRefill = null;
        private DataRow tempdrtop = null;
        private DataRow tempdr = null;
        private DataRow tempdr2 = null;
        private DataRow tempdr3 = null;
        /// <summary>
        /// Validates the date range, runs the query and either shows the result grid or clears it.
        /// The dates are parsed from the pickers' text, so a From date later than the To date stops
        /// here with a message and the current grid is left unchanged.
        /// </summary>
        private void getdata()
        {
            try
            {
                dtLossmakingitems = new DataTable();
                dtLossmakingitems.Clear();
                DateTime dtpFromDt = Convert.ToDateTime(dtpFrom.Text);
                DateTime dtpTodt = Convert.ToDateTime(dtpTo.Text);
                if (DateTime.Compare(dtpFromDt, dtpTodt) > 0)
                {
                    Validation.v.MsgBox("From Date should not be greater than To Date.");
                    return;
                }
                DataSet ds = getLossmakingitemsData();
                // A null DataSet means getLossmakingitemsData has already reported the error, so
                // nothing more is done.
                if (ds == null) return;
                dtLossmakingitems = ds.Tables[0];
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgvSearch.Visible = true;
                    dgvSearch.DataSource = dtLossmakingitems;
                    // Called only after binding, since it looks up the new grid columns by name.
                    SetDisplayColumnWidth();
                    dtLossmakingitems.Dispose();
                    ds.Dispose();
                }
                else
                {
                    // With no rows the grid is unbound and hidden, and focus returns to the From
                    // date to start a new search.
                    Validation.v.MsgBox("Record not Found.");
                    dgvSearch.DataSource = null;
                    dgvSearch.Visible = false;
                    dtpFrom.Focus();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("VirtualRPHQ", "getdata", ex.Message, ex, GlobalVariables.IsTesting,
                                GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// State used by btnEdit_Click (arrrxid, arrRx, frmRx) and by checkclass (chkDrugClass,
        /// chkDrugtype). frmRx is looked up from ParentForm once and then reused.
        /// </summary>
        Control[] chkDrugClass;
        CheckBox chkDrugtype;
        string[] arrrxid;
        RefillAction[] arrRx;
        DataRow[] dtrows;
        ProcessRx frmRx;
        /// <summary>
        /// Builds a comma-separated class id list from check boxes named chkDrug1 to chkDrug6. Each
        /// checked box's text is mapped ("Regular" to 1, C1 to 2 … C5 to 6) and put in front of the
        /// list. For example, with "Regular" and "C2" checked, the list grows "1," then "3,1," and
        /// the trailing comma is cut to "3,1".
        /// </summary>
        string checkclass()
        {
            string classIDS = "";
            try
            {
                for (int i = 0; i < 6; i++)
                {
                    // If no control with that name exists, indexing [0] throws; the catch shows
                    // the message, logs it and returns null.
                    chkDrugClass = this.Controls.Find("chkDrug" + Convert.ToString(i + 1), true);
                    chkDrugtype = (CheckBox)(chkDrugClass[0]);
                    if (chkDrugtype.Checked)
                    {
                        classIDS = chkDrugtype.Text.Replace("Regular", "1").Replace("C1", "2").Replace("C2", "3").Replace("C3", "4")
                                         .Replace("C4", "5").Replace("C5", "6") + "," + classIDS;
                    }
                }
                // With nothing checked the string has no comma and is returned empty.
                if (classIDS.Contains(","))
                {
                    classIDS = classIDS.Remove((classIDS.Length - 1));
                }
                return classIDS;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("VirtualRPHQ", "checkclass", ex.Message, ex, GlobalVariables.IsTesting,
                                GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return null;
            }
        }
        /// <summary>
        /// Lays out dgvSearch by column name, so every name used here must appear in the report's
        /// first table; a missing one throws, and the catch shows and logs the error while the rest
        /// of the layout is skipped.
        /// </summary>
        private void SetDisplayColumnWidth()
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    // Passes two comma-separated lists of column names to the shared grid setup
                    // helper before the per-column settings below are applied.
                    ClsGeneral.DgvSetting(dgvSearch, true, "Total,Fee,InsPaid,Qty,PatPaid,CardID,Ref,RefAuth,AcqCost,NetCost,NetProfit,PkgSize,AWP,AWP%", "Select,SNo,RxS,DiS,Days,RPH/Tech,His,Ref Rem,AutoRef");

                    // Auto-sizing is turned off so the fixed widths set below are kept.
                    dgvSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                    dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8f, FontStyle.Regular);
                    
                    // Id and helper columns stay in the table for row actions, for example RxId
                    // for Edit and Acknowledge, but are hidden from view.
                    dgvSearch.Columns["RecordId"].Visible = false;
                    dgvSearch.Columns["RxId"].Visible = false;
                    dgvSearch.Columns["parentrxid"].Visible = false;
                    dgvSearch.Columns["DEA#"].Visible = false;
                    dgvSearch.Columns["control_class"].Visible = false;
                    dgvSearch.Columns["RefAuth"].Visible = false;
                    dgvSearch.Columns["DOB"].Visible = false;

                    #region Width
                    dgvSearch.Columns["SNo"].Width = 30;
                    // The selection and serial number columns get blank headers and narrow widths.
                    dgvSearch.Columns["SNo"].HeaderText = "";
                    dgvSearch.Columns["Select"].Width = 20;
                    dgvSearch.Columns["Select"].HeaderText = "";
                    dgvSearch.Columns["FillDate"].Width = 60;
                    dgvSearch.Columns["RxPrintID"].Width = 60;
                    dgvSearch.Columns["RxPrintID"].HeaderText = "Rx#";
                    dgvSearch.Columns["Patient Name"].Width = 120;
                    dgvSearch.Columns["PatType"].Width = 100;
                    dgvSearch.Columns["NDC"].Width = 75;
                    dgvSearch.Columns["DrugName"].Width = 170;
                    dgvSearch.Columns["Prescriber"].Width = 110;
                    dgvSearch.Columns["Qty"].Width = 35;
                    dgvSearch.Columns["Days"].Width = 30;
                    dgvSearch.Columns["Ref"].Width = 35;
                    dgvSearch.Columns["Plan"].Width = 70;
                    dgvSearch.Columns["InsPaid"].Width = 45;
                    dgvSearch.Columns["PatPaid"].Width = 50;
                    dgvSearch.Columns["Total"].Width = 50;
                    dgvSearch.Columns["RxS"].Width = 45;
                    dgvSearch.Columns["DiS"].Width = 45;
                    dgvSearch.Columns["RPH/Tech"].Width = 70;
                    dgvSearch.Columns["RPH/Tech"].HeaderText = "By";
                    dgvSearch.Columns["Timings"].Width = 130;
                    #endregion

                    #region Format
                    // "0.00##" always shows at least two decimals and at most four, so 12.5 shows
                    // as "12.50" and 3.14159 as "3.1416".
                    dgvSearch.Columns["InsPaid"].DefaultCellStyle.Format = "0.00##";
                    dgvSearch.Columns["PatPaid"].DefaultCellStyle.Format = "0.00##";
                    dgvSearch.Columns["Total"].DefaultCellStyle.Format = "0.00##";
                    dgvSearch.Columns["Ref"].DefaultCellStyle.Format = "0.00##";
                    dgvSearch.Columns["RefAuth"].DefaultCellStyle.Format = "0.00##";
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("VirtualRPHQ", "SetDisplayColumnWidth", ex.Message, ex, GlobalVariables.IsTesting,
                                GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Esc closes the form from anywhere the form's KeyDown event is raised.
        /// </summary>
        private void Lossmakingitems_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("VirtualRPHQ", "Lossmakingitems_KeyDown", ex.Message, ex, GlobalVariables.IsTesting,
                               GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #region mouse hover and leave
        private void btnCancel_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so tabbing onto a button looks the same
        /// as hovering over it.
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
        /// <summary>
        /// Restores the button's normal look, passing its current Enabled state so a disabled
        /// button keeps its disabled appearance.
        /// </summary>
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
                      
        #endregion
        #region Export
        /// <summary>
        /// Exports the grid as shown through ClsGeneral.ExportReport with progressBar1 for
        /// progress; the success message appears only when the helper returns true, and an empty
        /// grid shows a not-found message instead.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count > 0)
                {
                    #region export
                    if (ClsGeneral.ExportReport(dgvSearch, "LossmakingitemsReport", progressBar1))
                    {
                        Validation.v.MsgBox("Loss Making Items Report Exported Successfully..!!");
                    }
                    #endregion
                }
                else
                {
                    Validation.v.MsgBox("Loss Making Items Record not found.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("VirtualRPHQ", "btnExport_Click", ex.Message, ex, GlobalVariables.IsTesting,
                                GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
        #region Key Navigation
        /// <summary>
        /// Enter in the From date moves to the To date, and Enter there moves to Generate, giving a
        /// date, date, generate keyboard path.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }        
        private void btnRPHLog_Click(object sender, EventArgs e)
        {             
        }
        /// <summary>
        /// Opens PrintSelectPopup on the grid with at most 8 columns allowed. After BackGroundPopup
        /// returns, an empty selectedcolumns ends the print; otherwise PrintReport runs, and its
        /// errors are shown by the inner catch without being written to the error log.
        /// </summary>
        private void btnPrint_Click_1(object sender, EventArgs e)
        {
            try
            {

                    if (dgvSearch.Rows.Count > 0)
                    {
                        PrintSelectPopup objP = new PrintSelectPopup();
                        objP.originalGRDView = dgvSearch;
                        ClsGeneral.MDIFormSetting(objP);
                        objP.maxcolallowed = 8;
                        objP.txtSNo.Focus();
                        objP.FormBorderStyle = FormBorderStyle.Fixed3D;
                        ClsGeneral.BackGroundPopup(objP);

                        if (objP.selectedcolumns == "") return;

                         try
                         {
                             PrintReport(objP.selectedcolumns);
                         }
                         catch (Exception ex)
                         {
                             Validation.v.MsgBox(ex.Message);
                         }
                    }
                    else
                    {
                        Validation.v.MsgBox("Record not found.");
                    }
                }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Lossmakingitems", "btnPrint_Click_1", ex.Message, ex, GlobalVariables.IsTesting,
                               GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        private string AllVisibleColumns = "";
        private string DtpFromDate = "";
        private string dtpToDate = "";
        /// <summary>
        /// Hides every visible column whose name is not found in the selected column string, prints
        /// the grid through a preview dialog, and then calls getdata so the grid is rebuilt from a
        /// fresh query after the columns were hidden for printing.
        /// </summary>
        private void PrintReport(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                AllVisibleColumns = "";
                foreach (DataGridViewColumn dc in dgvSearch.Columns)
                {
                    if (dgvSearch.Columns[dc.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(dc.Name))
                        {
                            dgvSearch.Columns[dc.Name].Visible = false;
                            // Records each column hidden for printing, with a trailing comma after
                            // each name.
                            AllVisibleColumns = AllVisibleColumns + dc.Name + ",";
                        }
                    }
                }
                ClsGeneral.DgvPrinting(dgvSearch, printDocument1, " Loss Making Items", DtpFromDate, dtpToDate);

                PrintPreviewDialog obj = new PrintPreviewDialog();
                obj.Document = printDocument1;
                obj.Width = 850;
                obj.Height = 600;
                // Zoom 1 shows the preview at full size inside an 850 by 600 dialog.
                obj.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(obj);

                getdata();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DrugListReport", "PrintReport", ex.Message, ex, GlobalVariables.IsTesting,
                               GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Only "NON-CASX" (index 2) enables the plan combo, which matches getLossmakingitemsData
        /// reading cmbPlan only in that branch.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbType.SelectedIndex == 2)
                {
                    cmbPlan.Enabled = true;
                }
                else
                {
                    cmbPlan.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Lossmakingitems", "cmbType_SelectedIndexChanged", ex.Message, ex, GlobalVariables.IsTesting,
                               GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Sends the checked prescriptions to the parent ProcessRx form in edit mode. The ids are
        /// split on commas and each numeric one becomes a RefillAction with OpenMode "2". ProcessRx
        /// opens on the first id, gets the whole array, and is loaded before this form closes.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = "";
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "Rxid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnGenReport.Focus();
                    return;
                }
                arrrxid = null;
                // The array is sized to the number of comma-separated parts; i counts only the
                // parts that passed the numeric check.
                arrrxid = selectedRecord.Split(new char[] { Convert.ToChar(",") });
                arrRx = new RefillAction[arrrxid.Length];
                int i = 0;
                foreach (string strrxid in arrrxid)
                {
                    if (!ClsGeneral.IsNumeric(strrxid)) continue;
                    arrRx[i] = new RefillAction();
                    arrRx[i].OpenMode = "2";
                    arrRx[i].RxRecordIDForEdit = strrxid;
                    i = i + 1;
                    // Ids are appended to GlobalVariables.AllEditRxID comma-separated; it is not
                    // cleared here, so two ids 101 and 102 added to an empty value give "101,102".
                    if (GlobalVariables.AllEditRxID.Trim() == "")
                        GlobalVariables.AllEditRxID = strrxid.Trim();
                    else
                        GlobalVariables.AllEditRxID = GlobalVariables.AllEditRxID + "," + strrxid.Trim();
                }
                if (arrRx.Length != 0)
                {
                    // The parent form is cast to ProcessRx on first use and cached in frmRx for
                    // later clicks.
                    if (frmRx == null)
                        frmRx = (ProcessRx)this.ParentForm;
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    
                    // This form is closed only after LoadRxForm has been called, and the cursor is
                    // reset on the parent afterwards.
                    this.Close();
                    frmRx.SetCursor(false);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Lossmakingitems", "btnEdit_Click", ex.Message, ex, GlobalVariables.IsTesting,
                               GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                btnGenReport.Focus();
            }
        }
        /// <summary>
        /// Comma-separated RxId values of the checked rows, filled by btnEdit_Click.
        /// </summary>
        string selectedRecord = "";

        /// <summary>
        /// A click on any cell of a data row toggles that row's "select" value; header clicks have
        /// index -1 and are ignored. The row's select and SNo cells get the selected or empty
        /// highlight color, and then every row is recolored.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);

                    if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    DgvSNoChangeColorDgvDetal("");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Recolors the select and SNo cells of every row from the "select" value. With "find",
        /// checked rows change only their selection colors; with any other flag, which
        /// dgvSearch_CellClick passes as "", both cases set the plain background color. EndEdit
        /// commits a pending cell edit so the values read are current.
        /// </summary>
        private void DgvSNoChangeColorDgvDetal(string flag)
        {
            dgvSearch.EndEdit();
            foreach (DataGridViewRow row in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        row.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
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
        /// Sorting is handed to the shared helper, and any error it raises is swallowed so a header
        /// click never shows a message.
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
        /// Choosing "Retail" (index 2) disables the nursing home combo; "All" and "LTC" enable it.
        /// </summary>
        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPatientType.SelectedIndex == 2)
            {
                cmb2.Enabled = false;
            }
            else
            {
                cmb2.Enabled = true;
            }
        }

        /// <summary>
        /// Checks every row and applies the selected color; each row has its own try so a row
        /// without these cells does not stop the rest.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvSearch.Rows)
            {
                try
                {
                    row.Cells["Select"].Value = true;
                    row.Cells["Select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Mirror of btnSelectAll_Click: unchecks every row and restores the empty color, again row
        /// by row.
        /// </summary>
        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvSearch.Rows)
            {
                try
                {
                    row.Cells["Select"].Value = false;
                    row.Cells["Select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// For each checked numeric RxId, the prescription is queued for reversal only when it has
        /// an accepted, not yet reversed claim transmission, and a queue row is inserted only if
        /// none exists for that RxId, so repeated clicks do not queue it twice. Print numbers are
        /// gathered into a valid list and an invalid list; invalid ones are reported, and if any
        /// were valid the reversal form opens inside the parent ProcessRx. Errors for a single id
        /// are skipped so the others still run.
        /// </summary>
        private void btnReverseRx_Click(object sender, EventArgs e)
        {
            try
            {
                string ids = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "RxId");
                string invalidfor = "", validfor = "";
                foreach (string str in ids.Split(','))
                {
                    try
                    {
                        if (str.Trim() == "")
                        {
                            continue;
                        }
                        long rxid;
                        if (!long.TryParse(str.Trim(), out rxid)) continue;

                        DataTable dtprintRxps = DB.GetData("select RxPrintID from rx_process where recordid=" + rxid);
                        DataTable dtrxclaimtrans = DB.GetData("select Recordid from Rx_ClaimTransmission where isnull(IsClaimAccepted,0) = 1  and isnull(isreversed,0) = 0 and rxid='" + rxid + "'");
                        if (dtrxclaimtrans.Rows.Count > 0)
                        {
                            DataTable dtq = DB.GetData("select * from rx_ReverseQ where RxID=" + rxid);
                            if (dtq.Rows.Count == 0)
                            {
                                DB.GetData("insert into rx_ReverseQ(RxID,ComputerID,CreatedDate) values('" + rxid + "','" + ("" + GlobalVariables.ComputerName).Replace("'", "''") + "',getdate())");
                            }
                            if (dtprintRxps.Rows.Count > 0) validfor += dtprintRxps.Rows[0]["RxPrintID"].ToString().Trim();
                        }
                        else
                        {
                            if (dtprintRxps.Rows.Count > 0) invalidfor += dtprintRxps.Rows[0]["RxPrintID"].ToString().Trim();
                        }
                    }
                    catch
                    {
                    }
                }
                if (invalidfor.Trim() != "") Validation.v.MsgBox("Rx# ( " + invalidfor + " )\r\n invalid for Reversal.");
                if (validfor.Trim() != "") ((ProcessRx)this.ParentForm).LoadForm(new RxReveverse());
            }
            catch
            {
            }
        }

        private void cmb2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the drug search moves focus to the patient type combo.
        /// </summary>
        private void txtDrug_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((int)(e.KeyChar) == (int)(Keys.Return))
            {
                cmbPatientType.Focus();
                cmbPatientType.SelectAll();
            }
        }

        private void lblNetCost_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets VirtualRPHAck to 1 on each checked numeric RxId, then reloads the grid with the
        /// current filters. With nothing checked, focus goes to Select All. Failing ids are
        /// skipped, and the success message and reload happen only if at least one update ran
        /// without an exception.
        /// </summary>
        private void btnAck_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string selectedrxid = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "RxId");
                if (selectedrxid.Trim() == "")
                {
                    // The cursor is reset before the message box because the return leaves before
                    // the work below; finally resets it again.
                    Cursor.Current = Cursors.Arrow;
                    Validation.v.MsgBox("No record selected.");
                    btnSelectAll.Focus();
                    btnSelectAll.Select();
                    return;
                }

                bool isacknowledged = false;
                foreach (string str in selectedrxid.Split(','))
                {
                    try
                    {
                        if (str.Trim() == "")
                        {
                            continue;
                        }
                        long rxid;
                        if (!long.TryParse(str.Trim(), out rxid)) continue;

                        DB.GetData("update RX_Process set VirtualRPHAck=1 where RecordID = '" + rxid + "' ");
                        isacknowledged = true;

                    }
                    catch
                    {
                    }
                }
                if (isacknowledged)
                {
                    Validation.v.MsgBox("selected rx# acknowledged successfully.");
                    getdata();
                }
            }
            catch
            {
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        #endregion
    }
}
