/*
 * Windows form that lists prescription fills matching user filters and sends the ticked ones to
 * another store as inter-store transfers, with label printing and export working on the same grid.
 * The constructor checks user rights before it builds any controls. Load then fills the state,
 * nursing home and transfer pharmacy lists and sets the default filter choices. Generate Report
 * runs genReport, which turns the filters into a SQL condition and binds the result to dgvNonPaid;
 * dgvsetting then shapes the columns and paints inactive rows. The grid's select column is the
 * shared state that print, select-all and transfer all read. TransferRx first unticks inactive
 * rows, then validates the target pharmacy, transfers each Rx in turn and shows success and
 * failure logs.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using GARLADOR;
using GlobalData;
using GARLADOR.BLL;
using static GARLADOR.Validation;

namespace BelmeRix.TransferIn
{
    /// <summary>
    /// With ReadOnly rights the whole form is disabled, so only FullAccess users can work with its
    /// controls.
    /// </summary>
    public class frmInterStoreTransfer : Form
    {
        #region Global Variables

        /// <summary>
        /// Scratch array that the Enter and Leave handlers fill with the controls whose name
        /// matches the sender; only its first element is used.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Rights string returned by ClsGeneral.GetUserRights; CheckUserRights accepts only
        /// FullAccess or ReadOnly.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Sig text after line wrapping, shown in the Days-column tooltip.
        /// </summary>
        string tip = "";
        /// <summary>
        /// Grid's current cell at the moment the tooltip is shown; its size sets the tooltip offset
        /// from the hovered cell.
        /// </summary>
        DataGridViewCell cell;
        /// <summary>
        /// Display rectangle of the hovered Days cell, rebuilt on each mouse enter.
        /// </summary>
        Rectangle cellDisplayRect;
        int CurrentIndex = 0;
        ArrayList ArrRxid;
        RxBatchRefill objBatchRefill;
        string Result = "";

        #endregion
        #region Defined Controles

        /// <summary>
        /// Container for designer components; only the tooltip is created with it, and Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Button btnPrintLabel;
        private ComboBox cmbNursingHome;
        private Label lblTotalRx;
        private Label label5;
        private ComboBox cmbPatientType;
        private Label label4;
        private ComboBox cmbRxStatus;
        private Label ____label2;
        private Button btnUnSellectAll;
        private Button btnSelectAll;
        private Label label6;
        /// <summary>
        /// Patient search box; genReport treats a non-empty Tag as the chosen patient's record id
        /// and filters r.patientid by it.
        /// </summary>
        private GARLADOR.Controls.SearchCombo txtPatient;
        private Label lblPatient;
        private ComboBox cmbIsTreatment;
        private Label lblChangeAmt;
        private ProgressBar progressBar1;
        private Button btnExport;
        private GARLADOR.Date dtpTo;
        private Label lblTo;
        private GARLADOR.Date dtpFrom;
        private Label lblFrom;
        private Label label1;
        private Button btnCancel;
        private Button btnGenerateReport;
        /// <summary>
        /// Result grid bound by genReport; its hidden recordid, parentrxid and rxgroupid columns
        /// and the select checkbox feed printing, the sig lookup and the transfer.
        /// </summary>
        private DataGridView dgvNonPaid;
        private GARLADOR.Date dtpOn;
        private ToolTip toolTip1;
        /// <summary>
        /// Result list that InitializeComponent assigns to txtPatient.SetCtr.
        /// </summary>
        private DataGridView DgvsearchGrid;
        private Button btnTransferOut;
        /// <summary>
        /// Target store list, loaded only with TransferPharmacy rows flagged IsInterStore; index 0
        /// is the Select placeholder that TransferRx rejects.
        /// </summary>
        private ComboBox cmbPharmacy;
        private Label label2;
        /// <summary>
        /// State filter; index 0 is the Select All row, which genReport skips.
        /// </summary>
        private ComboBox cmbState;
        private Label label7;

        #endregion

        /// <summary>
        /// Rights are checked before InitializeComponent, so a denied user gets Close() on a form
        /// whose controls were never built; Tag keeps the boxed bool result.
        /// </summary>
        public frmInterStoreTransfer()
        {
            try
            {
                Tag = CheckUserRights();
                if (!Convert.ToBoolean(Tag))
                {
                    Close();
                }
                else 
                {
                    InitializeComponent();
                    // Formatting to MM/dd/yyyy and parsing back drops the time part, so a current
                    // date at 10:30 gives midnight one month earlier for From and midnight of the
                    // same day for To.
                    dtpFrom.Value = Convert.ToDateTime(GlobalVariables.CurrentDate.AddMonths(-1).ToString("MM/dd/yyyy"));
                    dtpTo.Value = Convert.ToDateTime(GlobalVariables.CurrentDate.ToString("MM/dd/yyyy")); ;
                }
            }
            catch (Exception EX)
            {
                // Errors are shown, then logged with the pharmacy, application folder, version and
                // machine name.
                v.MsgBox(EX.Message);
                GARLADOR.BLL.Errorlog.WriteError("NonPaidReport", "NonPaidReport", EX.Message, EX, GlobalVariables.IsTesting,GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        } 

        #region FUnctions


        /// <summary>
        /// Returns true for FullAccess or ReadOnly. ReadOnly also sets Enabled to false, so the
        /// form opens but no control accepts input. Any other value shows a message and returns
        /// false, and an exception is logged, shown and also returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // The rights code 240 is passed as it stands, and the returned string is kept in
                // Flag.
                Flag = ClsGeneral.GetUserRights("240");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "CheckUserRights",ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, and turns null
        /// into an empty string; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Binds cmbState to active state rows from RX_Master, shown as Code - Description, with a
        /// Select All row of id 0 inserted at the top and selected. A null table leaves the combo
        /// unbound, and the empty catch hides any exception.
        /// </summary>
        private void FillState()
        {
            try
            {
                DataTable DT = GARLADOR.BLL.DB.GetData("select Recordid,Code+' - ' + Description State from RX_Master where [type]='state' and Status=1 order by Description");
                if (DT != null)
                {
                    DataRow DR = DT.NewRow();
                    DR[ "Recordid" ] = "0";
                    DR[ "State" ] = "Select All";
                    DT.Rows.InsertAt(DR,0);
                    // AcceptChanges marks the inserted placeholder row as unchanged, so the table
                    // holds no pending edits when it is bound.
                    DT.AcceptChanges();
                    cmbState.DataSource = DT;
                    cmbState.DisplayMember = "State";
                    cmbState.ValueMember = "Recordid";
                    cmbState.SelectedIndex = 0;
                }
            }
            catch
            {
            }
        }

        #endregion
     
        #region Events 
        /// <summary>
        /// The three lists are loaded before the default indexes are set. Setting cmbPatientType
        /// fires cmbPatientType_SelectedIndexChanged, and its Retail branch writes
        /// cmbNursingHome.SelectedIndex, so the nursing list must already be bound. Any exception
        /// is swallowed.
        /// </summary>
        private void frmInterStoreTransfer_Load(object sender, EventArgs e)
        {
            try
            {
                FillState();
                PopulateNursingHome();
                PopulatecmbPharmacy();
                // Defaults follow the item order set in InitializeComponent: patient type index 2
                // is All, Rx status index 1 is Active, and Rx type index 0 is All.
                cmbPatientType.SelectedIndex = 2;
                cmbRxStatus.SelectedIndex = 1;
                cmbIsTreatment.SelectedIndex = 0;
                txtPatient.CtrlType = "Patient";
                txtPatient.TextBox1.Width = txtPatient.Width;
                lblTotalRx.Visible = false;
                cmbPatientType.Focus();
                cmbPatientType.SelectAll();
                // The inner TextBox of the search control gets the same Return handler as the
                // control itself, so Return typed in the box moves focus to the From date.
                txtPatient.TextBox1.KeyPress += new KeyPressEventHandler(txtPatient_KeyPress_1);

                dtpOn.Value = DateTime.Now.AddDays(1);

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Binds cmbNursingHome to homes whose Status is neither 2 nor 0, ordered by name, with a
        /// Select all row of id 0 placed first.
        /// </summary>
        private void PopulateNursingHome()
        {
            try
            {
                DataTable dtNursing = new DataTable();
                dtNursing = GARLADOR.BLL.DB.GetData("SELECT Nursing_HomeName,RecordId FROM dbo.RX_NursingHome WHERE [Status]!='2' and [Status]!= '0'order by Nursing_HomeName");
                if (dtNursing != null)
                {
                    DataRow DR = dtNursing.NewRow();
                    dtNursing.Rows.InsertAt(DR, 0);
                    // Index 1 is RecordId and index 0 is Nursing_HomeName, following the column
                    // order of the SELECT.
                    dtNursing.Rows[0][1] = "0";
                    dtNursing.Rows[0][0] = "Select all";
                    cmbNursingHome.DataSource = dtNursing;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ListNursing", "PopulateNursingHome", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Binds cmbPharmacy to TransferPharmacy rows with IsInterStore set, where a null flag
        /// counts as 0; row 0 is a Select placeholder with id 0.
        /// </summary>
        private void PopulatecmbPharmacy()
        {
            try
            {
                DataTable DT = DB.GetData("SELECT RecordID,Name FROM TransferPharmacy WHERE  isnull(IsInterStore,0)=1 order by Name");
                if (DT != null)
                {
                    DataRow DR = DT.NewRow();
                    DT.Rows.InsertAt(DR, 0);
                    DT.Rows[0]["RecordID"] = "0";
                    DT.Rows[0]["Name"] = "Select";
                    cmbPharmacy.DataSource = DT;
                    cmbPharmacy.DisplayMember = "Name";
                    cmbPharmacy.ValueMember = "RecordID";
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("frmInterStoreTransfer", "PopulatecmbPharmacy", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        #endregion

        #region Buttons

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rejects a From date later than the To date and moves focus to To; otherwise it runs
        /// genReport under a wait cursor. genReport rethrows its errors, so they are shown and
        /// logged here, and focus returns to From in every case.
        /// </summary>
        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime FromDate = Convert.ToDateTime(dtpFrom.Value);
                DateTime ToDate = Convert.ToDateTime(dtpTo.Value);
                if (DateTime.Compare(FromDate, ToDate) > 0)
                {
                    v.MsgBox("From Date should be less than To Date");
                    dtpTo.Focus();
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    genReport();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.NonPaidReport", "btnGenerateReport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            dtpFrom.Focus();
            dtpFrom.Select();
        }

        /// <summary>
        /// Builds ProFileCondition from the form's choices, runs one query and binds the grid, or
        /// clears the grid and reports no records. Every condition uses the aliases r (rx_process)
        /// and p (rx_patient) of the inner subquery, so the filters decide which Rx groups qualify,
        /// not which outer rows appear.
        /// </summary>
        private void genReport()
        {
            string ProFileCondition = "";
            try
            {
                // Ltc maps to patienttype 234 and Retail to 233; All adds no condition.
                if (cmbPatientType.Text.Trim().ToString().ToLower() == "ltc")
                { 
                    ProFileCondition = " and p.patienttype = 234"; 
                }
                else if (cmbPatientType.Text.Trim().ToString().ToLower() == "retail")
                { 
                    ProFileCondition = " and p.patienttype = 233"; 
                }
                else 
                { 
                    ProFileCondition = ""; 
                }
                // Index 0 is the Select All row, so only a real choice adds a p.state condition on
                // the selected Recordid.
                if(cmbState.SelectedIndex>0)
                {
                    ProFileCondition += " and p.state = '" + SqlValue(cmbState.SelectedValue.ToString().Trim()) + "'";
                }
                // Rx type indexes follow the item order: 1 maintenance, 2 non-maintenance, 3 PRN,
                // 4 non-PRN, and 5 Hold Rx, which maps to rxstatus 6; index 0 adds nothing. Null
                // flags count as 0.
                if (cmbIsTreatment.SelectedIndex == 1)
                { ProFileCondition += " and isnull(r.IsTreatment,0) = 1 "; }
                else if (cmbIsTreatment.SelectedIndex == 2)
                {
                    ProFileCondition += " and isnull(r.IsTreatment,0) = 0 ";
                }
                else if (cmbIsTreatment.SelectedIndex == 3)
                {
                    ProFileCondition += " and isnull(r.isprn,0)=1 ";
                }
                else if (cmbIsTreatment.SelectedIndex == 4)
                {
                    ProFileCondition += " and isnull(r.isprn,0)!=1 ";
                }
                else if (cmbIsTreatment.SelectedIndex == 5)
                {
                    ProFileCondition += " and isnull(r.rxstatus,'0')='6' ";
                }

                // Status index 1 keeps rows where r.Status is 1, and index 2 keeps rows where it
                // is 0 or null; index 0 (All) adds nothing.
                if (cmbRxStatus.SelectedIndex == 1)
                { ProFileCondition += " and isnull(r.Status,0) = 1 "; }
                else if (cmbRxStatus.SelectedIndex == 2)
                { ProFileCondition += " and isnull(r.Status,0) = 0 "; }

                // The patient filter applies only when the search control's Tag holds a non-empty
                // id.
                if (txtPatient.Tag != null && txtPatient.Tag.ToString() != "")
                {
                    ProFileCondition = ProFileCondition + " and r.patientid = '" + SqlValue(txtPatient.Tag.ToString()) + "'";
                }
                // Nursing home index 0 is Select all, and cmbPatientType_SelectedIndexChanged
                // forces it back to 0 when Retail is chosen.
                if (cmbNursingHome.SelectedIndex > 0)
                {
                    ProFileCondition = ProFileCondition + " and p.nursingid = '" + SqlValue(cmbNursingHome.SelectedValue.ToString()) + "'";
                }
                // The inner query finds every rxgroupid with a fill in the MM/dd/yyyy date range,
                // QtyFilled above 0 and the built conditions. The outer query then lists every Rx
                // of those groups from rxv_process, so rows outside the date range can appear. SNo
                // numbers rows by patient name, then patient id, then newest fill first. The
                // replace calls trim trailing zeros, so 30.0000 shows as 30 while 30.5000 stays as
                // it is.
                DataTable DT = GARLADOR.BLL.DB.GetData(
                    "select Row_Number() Over(order by  Pname,patientid,fill_date desc  ) AS 'SNo',rxgroupid,parentrxid,recordid, " +
                    "RxPrintid as 'Rx#',convert(datetime,convert(varchar(50),Fill_Date,101)) as 'FillDate',Pname as 'PatientName', " +
                    "drug_name as 'DrugName',[Plan],replace(replace(rxp.QtyFilled,'.0000',''),'.00','') as 'Qty', " +
                    "replace(replace(rxp.qtyrem,'.0000',''),'.00','') as 'Rem', " +
                    "replace(CONVERT(varchar(max), rxp.Refills_display, 0 ),'.00','') as Ref, " +
                    "rxp.[days] as Days, " +
                    " case isnull(PrintOnMAR,'0') when 1 then 'Y' else 'N' end PrintOnMAR , " +
                    " case isnull(IsTreatment,'0') when 1 then 'Y' else 'N' end MaintenanceMAR, " +
                    " case isnull(rxp.status,0) when 1 then 'Y' else 'N' end  as 'Active'," +
                    " ms.ShortDesc as 'RxS', " +
                    " mrxd.ShortDesc as 'DisS'," +
                    " PrescriberName from rxv_process rxp " +
                    " left join mrxstatus ms on rxp.rxstatus = ms.id " +
                    " left join mrxdeliverystatus mrxd on rxp.dispense_status = mrxd.id " +
                " where rxp.recordid in (select rxid from rx_patientprofile where rxgroupid in  (select distinct rxgroupid from rx_process r left join rx_patient P on p.recordid = r.patientid   where CONVERT(money,QtyFilled)>0 and r.Fill_Date >= '" + dtpFrom.Value.ToString("MM/dd/yyyy") + "' and r.Fill_Date <= '" + dtpTo.Value.ToString("MM/dd/yyyy") + "'  " + ProFileCondition + "))  ");

                // An empty result hides the grid and the count label instead of showing an empty
                // grid.
                if (DT.Rows.Count > 0)
                {
                    dgvNonPaid.DataSource = DT;
                    lblTotalRx.Text = "TotalRx: " + DT.Rows.Count;
                    dgvNonPaid.Visible = true;
                    lblTotalRx.Visible = true;
                    dgvsetting();
                }
                else
                {
                    dgvNonPaid.DataSource = null;
                    lblTotalRx.Visible = false;
                    v.MsgBox("No Record found.!!.");
                    dgvNonPaid.Visible = false;
                }
               }
            catch (Exception ex)
            {
                // Rethrown so the click handler shows and logs the error.
                throw ex;
            }
        }

        /// <summary>
        /// Shapes the bound grid. The query returns no select column, so the checkbox column read
        /// here and by every action must come from the ClsGeneral.DgvSetting call. The id columns
        /// are hidden but other methods still read them. Rows whose Active value is N get a crimson
        /// Active cell, and these are the rows GetInactiveRx later unticks.
        /// </summary>
        private void dgvsetting()
        {
            ClsGeneral.DgvSetting(dgvNonPaid, true, "Qty,Rem,Days", "select,Sno,MaintenanceMAR,rxs,DisS,Ref,Active");
            
            dgvNonPaid.DefaultCellStyle.Font = new Font(dgvNonPaid.DefaultCellStyle.Font.FontFamily, 8,FontStyle.Regular);
            // Column lookups by name ignore case, so select and Select, or Sno and SNo, reach the
            // same column.
            dgvNonPaid.Columns["select"].Width = 30;
            dgvNonPaid.Columns["select"].HeaderText = "";
            dgvNonPaid.Columns["PatientName"].Width = 120;
            dgvNonPaid.Columns["Rx#"].Width = 56;
            dgvNonPaid.Columns["Sno"].Width = 30;
            dgvNonPaid.Columns["FillDate"].Width = 55;
            dgvNonPaid.Columns["DrugName"].Width = 120;
            dgvNonPaid.Columns["Plan"].Width = 50;
            dgvNonPaid.Columns["Qty"].Width = 35;
            dgvNonPaid.Columns["Rem"].Width = 35;
            dgvNonPaid.Columns["Ref"].Width = 40;
            dgvNonPaid.Columns["Days"].Width = 35;
            dgvNonPaid.Columns["Active"].Width = 50;
            dgvNonPaid.Columns["printonmar"].Visible = false;
            dgvNonPaid.Columns["MaintenanceMAR"].Visible = false;
            dgvNonPaid.Columns["RxS"].Width = 40;
            dgvNonPaid.Columns["DisS"].Width = 40;
            dgvNonPaid.Columns["PrescriberName"].Width = 120;
            dgvNonPaid.Columns["rxgroupid"].Visible = false;
            dgvNonPaid.Columns["parentrxid"].Visible = false;
            dgvNonPaid.Columns["recordid"].Visible = false;

            foreach (DataGridViewRow DGVRow in dgvNonPaid.Rows)
            {
                // The query's case expression always yields Y or N, so Active always has a value
                // to compare.
                if(DGVRow.Cells["Active"].Value.ToString().ToLower().Trim()=="n")
                {
                    DGVRow.Cells["Active"].Style.BackColor = Color.Crimson;
                }
            }
        }

        /// <summary>
        /// Highlights the control that gains focus: it searches all nested controls for the
        /// sender's name and passes the first match to ClsGeneral.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (this.Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(this.Allctrls[0]);
        }

        /// <summary>
        /// Counterpart of the Enter handler; when focus leaves, it passes the first match to
        /// setctrlbackcoloronControl.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (this.Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(this.Allctrls[0]);
        }
 
        /// <summary>
        /// Prints noofcopies labels for one Rx record id and picks the label type from the owning
        /// patient's labellanguage. Both arguments must be numeric or the method returns without
        /// printing. RxID passes this numeric check before it is placed unquoted in the query.
        /// </summary>
        private void PrintLabel(string noofcopies, string RxID)
        {
            try
            {
                if (!ClsGeneral.IsNumeric(noofcopies))
                    return;
                if (!ClsGeneral.IsNumeric(RxID == null ? "" : RxID.ToString()))
                    return;
                // Finds the label language of the patient who owns this Rx.
                DataTable DTlang = DB.GetData("select labellanguage from rx_patient where recordid in (select patientid from rx_process where recordid=" + RxID + ")");
                if (DTlang.Rows.Count > 0)
                {
                    bool varlanguage=false;
                    // With noofcopies 1, as btnPrintLabel_Click passes, the loop runs once; each
                    // copy checks the language again.
                    for (int copy = 1; copy <= Convert.ToInt32(noofcopies); copy++)
                    {
                        // Language 2 prints a nursing home label and 3 an Opus label, each through
                        // its own setting class; any other value prints a retail label with the
                        // language flag set. Each print swallows its own exception, so later
                        // copies and later Rx still print.
                        if (DTlang.Rows[0]["labellanguage"].ToString().Trim() == "2")
                        {
                            try
                            {
                                BelmeRix.Administration.NHLabelDesignSetting sett = new BelmeRix.Administration.NHLabelDesignSetting(true);
                                sett.printNHLabel(RxID, "", "");
                            }
                            catch
                            {
                            }
                        }
                        else if (DTlang.Rows[0]["labellanguage"].ToString().Trim() == "3")
                        {
                            try
                            {
                                BelmeRix.Administration.RxOPUSLabelSetting objSett = new BelmeRix.Administration.RxOPUSLabelSetting();
                                objSett.printRxOpusLabel("", RxID, false, "", GlobalVariables.DefaultOpusLabelForm);

                            }
                            catch
                            {
                            }
                        }
                         
                        else
                        {
                            try
                            {
                                varlanguage = true;
                                GARLADOR.PrintQueue PQ = new GARLADOR.PrintQueue(false);
                                PQ.printRetailLabel("", RxID, false, "", false, varlanguage, GlobalVariables.DefaultRetailLabelForm);
                                varlanguage = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                else
                {
                    // With no patient row, a retail label is still printed with the language flag
                    // set.
                    try
                    {
                        GARLADOR.PrintQueue PQ = new GARLADOR.PrintQueue(false);
                        PQ.printRetailLabel("", RxID, false, "", false, true, GlobalVariables.DefaultRetailLabelForm);
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PictureBox", "PrintLabel", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();
            }
        }

        #endregion

        #region More Events 
        /// <summary>
        /// Shows the Rx's sig info as a tooltip when the pointer enters a Days cell; column 0 and
        /// the header row are ignored. The offset uses the size of the grid's current cell, not the
        /// hovered one, and the method returns early when there is no current cell. The sig is read
        /// from rx_process using the hidden recordid of the hovered row.
        /// </summary>
        private void dgvNonPaid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > 0 && e.RowIndex > -1)
                {
                    cellDisplayRect = new Rectangle();
                    if (dgvNonPaid.Columns[e.ColumnIndex].Name == "Days")
                    {
                        cell = dgvNonPaid.CurrentCell;
                        if (cell == null)
                            return;
                        cellDisplayRect = dgvNonPaid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        DataTable dtSigInfo = DB.GetData("select siginfo from rx_process where recordid='" + SqlValue(dgvNonPaid.Rows[e.RowIndex].Cells["recordid"].Value.ToString().Trim()) + "'");
                        if (dtSigInfo.Rows.Count > 0)
                        {
                            if (dtSigInfo.Rows[0][0].ToString() != "")
                            {
                                // The sig text and 40 are passed to ClsGeneral.InsertNewLine. The
                                // tooltip is placed 15 pixels right of and 10 below the cell, plus
                                // the current cell's size; an empty sig shows NO SIG instead.
                                tip = ClsGeneral.InsertNewLine(40, dtSigInfo.Rows[0][0].ToString(), " ", true);
                                toolTip1.Show("SIG INFO \r\n\r\n" + tip + "\r\n", dgvNonPaid, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                            }
                            else
                            {
                                toolTip1.Show("SIG INFO \r\n\t\tNO SIG", dgvNonPaid, cellDisplayRect.X + 10 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                            }
                        }
                    }
                    // Built-in cell tooltips are turned off so only this tooltip appears.
                    dgvNonPaid.ShowCellToolTips = false;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PictureBox", "dgvNonPaid_CellMouseEnter", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
                btnGenerateReport.Focus();
                btnGenerateReport.Select();
            }
        }

        /// <summary>
        /// Retail resets the nursing home to its Select all row and disables it, so no nursing
        /// filter can be combined with Retail; Ltc and All leave it enabled.
        /// </summary>
        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPatientType.Text.Trim().ToString().ToLower() == "ltc")
            {
                cmbNursingHome.Enabled = true;
            }
            else if (cmbPatientType.Text.Trim().ToString().ToLower() == "retail")
            {
                cmbNursingHome.SelectedIndex = 0;
                cmbNursingHome.Enabled = false;
            }
            else
            {
                cmbNursingHome.Enabled = true;
            }
        }
         
        /// <summary>
        /// Return moves focus along a fixed chain: patient type, nursing home, Rx type, status,
        /// patient, From, To, then Generate Report. Each KeyPress handler in this region performs
        /// one step of it.
        /// </summary>
        void txtPatient_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Return))
            {
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }
        
        private void cmbNursingHome_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Return))
            {
                cmbIsTreatment.Focus();
                cmbIsTreatment.SelectAll();
            }
        }
        
        private void cmbIsTreatment_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Return))
            {
                cmbRxStatus.Focus();
                cmbRxStatus.SelectAll();
            }
        }

        private void cmbPatientType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Return))
            {
                cmbNursingHome.Focus();
                cmbNursingHome.SelectAll();
            }
        }

        private void cmbRxStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Return))
            {
                txtPatient.TextBox1.Focus();
                txtPatient.TextBox1.Select();
            }
        }

        /// <summary>
        /// Hides the sig tooltip when the pointer leaves any cell.
        /// </summary>
        private void dgvNonPaid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            toolTip1.Hide(dgvNonPaid);
        }
        
        /// <summary>
        /// Sizes the owner-drawn tooltip to its text measured in Arial 10; the Font is disposed
        /// after measuring.
        /// </summary>
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            using (Font F = new Font("arial", 10,FontStyle.Regular))
            {
                e.ToolTipSize = TextRenderer.MeasureText(toolTip1.GetToolTip(e.AssociatedControl), F);
            }
        }

        /// <summary>
        /// Owner-draws the tooltip, because OwnerDraw is set in InitializeComponent. It paints the
        /// background, a light line along the left and top edges, a dark line ending along the
        /// right edge, then the text centred both ways.
        /// </summary>
        private void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.Graphics.DrawLines(SystemPens.ControlLightLight, new Point[]{new Point(0, e.Bounds.Height + 40),new Point(0, 0),new Point(e.Bounds.Width - 1, 0)});
            e.Graphics.DrawLines(SystemPens.ControlDarkDark, new Point[]{new Point(0, e.Bounds.Height + 40),new Point(e.Bounds.Width - 1, e.Bounds.Height - 1),new Point(e.Bounds.Width - 1, 0)});
            TextFormatFlags flag = TextFormatFlags.HorizontalCenter |TextFormatFlags.NoFullWidthCharacterBreak | TextFormatFlags.VerticalCenter;
            e.DrawText(flag);
        }

        private void dtpOn_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Return))
            {
                dtpOn.Focus();
                dtpOn.Select();
            }
        }

        /// <summary>
        /// A click on any cell of a data row toggles that row's select box, and a null value
        /// converts to false, so the first click ticks it. The select and SNo cells then take the
        /// ticked or unticked selection colour.
        /// </summary>
        private void dgvNonPaid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvNonPaid.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvNonPaid.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvNonPaid.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvNonPaid.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Ticks every row's select box without changing the cell colours.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dgvr in dgvNonPaid.Rows)
                {
                    dgvNonPaid.Rows[dgvr.Index].Cells["Select"].Value = true;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PictureBox", "btnSelectAll_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Clears every row's select box.
        /// </summary>
        private void btnUnSellectAll_Click(object sender, EventArgs e)
        {
            try
            {

                foreach (DataGridViewRow dgvr in dgvNonPaid.Rows)
                {
                    dgvNonPaid.Rows[dgvr.Index].Cells["Select"].Value = false;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PictureBox", "btnSelectAll_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Prints one label per ticked row: the comma-separated record ids from GetCheckedDetail
        /// are split, empty entries are skipped, and each id goes to PrintLabel. With nothing
        /// ticked, focus moves to Select All instead.
        /// </summary>
        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            try
            {
                string Result = ClsGeneral.GetCheckedDetail(dgvNonPaid, "Select", "recordid");
                if (Result.ToString().Trim() == "")
                {
                    v.MsgBox("No Record Selected..!!");
                    btnSelectAll.Focus();
                    btnSelectAll.Select();
                    return;
                }
                Cursor = Cursors.WaitCursor;
                string[] arr = Result.Split(',');
                foreach (string val in arr)
                {
                    if (val.Trim() == "")
                    {
                        continue;
                    }
                    PrintLabel("1", val.Trim());
                }
                // The cursor is reset here and again in finally, so an exception still restores
                // it.
                Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PictureBox", "btnPrintLabel_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Exports the grid through ClsGeneral.ExportReport with the form name and the progress
        /// bar; an empty grid only shows a message.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvNonPaid.Rows.Count > 0)
                {
                    GARLADOR.ClsGeneral.ExportReport(dgvNonPaid, this.Name, progressBar1);
                }
                else
                {
                    v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Non Paid Report", "btnExport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }



        /// <summary>
        /// Sends the transfer-out text to one patient when all of these hold: the SMS facility is
        /// on, the patient id is neither empty nor 0, an active SMS setting has transfer-out
        /// messages enabled with a non-empty TransferoutMessage, and the patient's SMS flag is 1.
        /// Errors are swallowed, so a failed text never stops a transfer.
        /// </summary>
        private void SendTextOnTransferOutRx(string PatientID)
        {
            try
            {
                if (GlobalVariables.SMSFacility)
                {
                    if (PatientID.Trim() != "" && PatientID.Trim() != "0")
                    {
                        DataTable DTsetting = DB.GetData("select * from Rx_SMSSetting where Active=1 and isnull(IsTransferoutMessage,0)=1 and isnull(TransferoutMessage,'')!='' ");
                        if (DTsetting.Rows.Count > 0)
                        {
                            DataTable dtpatient = DB.GetData(" select * from RX_Patient where isnull(SMS,0)='1' and RecordID='" + SqlValue(PatientID.Trim()) + "' ");
                            if (dtpatient.Rows.Count > 0)
                            {
                                string Result = "";
                                // TransferRx stores the built TransferoutMessage just before this
                                // call, so the setting check above sees it. The result text
                                // returned by the send is not used.
                                ClsGeneral.SendTextMessageManually(PatientID, "11", "Inter store Transfer", "", false, ref Result);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs TransferRx with IsAllRefills true under a wait cursor, then returns focus to the
        /// button.
        /// </summary>
        private void btnTransferOut_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                TransferRx(true);
                btnTransferOut.Focus();
                btnTransferOut.Select();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("frmInterStoreTransfer", "btnTransferAll_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Unticks every selected row whose Active value is N, resets its select and SNo back
        /// colours and lists its Rx# in one message. With Rx# 101 and 102 inactive and ticked, the
        /// text reads Inactive Rx# 101, 102, not valid for Transfer Out..., because Trim removes
        /// only the trailing space. Rows left ticked are the only ones TransferRx reads next.
        /// </summary>
        private void GetInactiveRx()
        {
            try
            {
                string InActiveRx = "";
                foreach (DataGridViewRow DGVRow in dgvNonPaid.Rows)
                {
                    if (Convert.ToBoolean(DGVRow.Cells["select"].Value))
                    {
                        if (DGVRow.Cells["Active"].Value.ToString().ToLower().Trim() == "n")
                        {
                            InActiveRx += DGVRow.Cells["Rx#"].Value.ToString().Trim() + ", ";
                            DGVRow.Cells["select"].Value = false;
                            DGVRow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            DGVRow.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                    }
                }
                if (InActiveRx.Trim() != "")
                {
                    v.MsgBox("Inactive Rx# " + InActiveRx.Trim() + " not valid for Transfer Out...");
                }
            }
            catch (Exception EX)
            {
                GARLADOR.BLL.Errorlog.WriteError("frmInterStoreTransfer", "GetInactiveRx", EX.Message, EX, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(EX.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Transfers every ticked active Rx to the chosen inter-store pharmacy, and order matters.
        /// Inactive rows are unticked first, pending grid edits are committed, the pharmacy and its
        /// NCPDP are validated, and the user confirms. Each Rx is then checked for remaining
        /// quantity, a blocking status and an unverified hold before objTrans.TransferOutRx runs.
        /// On success the quantity is checked again, an SMS may be sent and InterStoreTransferRx is
        /// called; the result is written to a success or failure log.
        /// </summary>
        private void TransferRx(bool IsAllRefills)
        {
            try
            {
                GetInactiveRx();
                System.Data.DataTable dtLog = null;
                dtLog = new System.Data.DataTable("LogDetails");
                // dtLog gathers Rx that did not transfer, plus Rx whose transfer went through but
                // InterStoreTransferRx returned false; dtLog2 gathers full successes.
                dtLog.Columns.Add("RxNo", typeof(string));
                dtLog.Columns.Add("Status", typeof(string));

                System.Data.DataTable dtLog2 = new System.Data.DataTable("LogDetails");
                dtLog2.Columns.Add("RxNo", typeof(string));
                dtLog2.Columns.Add("Status", typeof(string));

                System.Data.DataRow DRow = null;
                System.Data.DataRow DRow2 = null;
                
                int i = 0;
                string RxID = "";
                string RxPrintID = "";
                string ParentRxProfileID = "";
                // Commits a checkbox edit still in progress so GetCheckedDetail sees the last
                // click.
                dgvNonPaid.EndEdit();

                // Index 0 is the Select placeholder. The id and NCPDP checks below then reject an
                // empty or zero id, a pharmacy row that is not found, and a pharmacy with no
                // NCPDP.
                if (cmbPharmacy.SelectedIndex == 0)
                {
                    v.MsgBox("Invalid Transfer Out Pharmacy..!!");
                    btnTransferOut.Focus();
                    btnTransferOut.Select();
                    return;
                }

                string TransferPharmacyRecordID = cmbPharmacy.SelectedValue.ToString().Trim();

                if (TransferPharmacyRecordID == "" || TransferPharmacyRecordID == "0")
                {
                    v.MsgBox("Invalid Transfer Out Pharmacy..!!");
                    btnTransferOut.Focus();
                    btnTransferOut.Select();
                    return;
                }
                DataTable dt = DB.GetData("select NCPDP from TransferPharmacy where Recordid='" + SqlValue(TransferPharmacyRecordID) + "'");
                if (dt.Rows.Count <= 0)
                {
                    v.MsgBox("Invalid Transfer Out Pharmacy..!!");
                    btnTransferOut.Focus();
                    btnTransferOut.Select();
                    return;
                }

                // This NCPDP is passed to InterStoreTransferRx for each Rx.
                string NCPDP = dt.Rows[0]["NCPDP"].ToString().Trim();
                if (NCPDP == "" || NCPDP == "0")
                {
                    v.MsgBox("Invalid NCPDP of Transfer Out Pharmacy..!!");
                    btnTransferOut.Focus();
                    btnTransferOut.Select();
                    return;
                }

                string Result = ClsGeneral.GetCheckedDetail(dgvNonPaid, "select", "RecordID");
                if (Result == "")
                {
                    v.MsgBox("No Record Selected..!!");
                    btnTransferOut.Focus();
                    btnTransferOut.Select();
                    return;
                }

                // Answering No stops before any Rx is touched, but inactive rows have already been
                // unticked.
                if (v.MsgBoxWarningYesNo("Are you sure you want to Transfer Out selected Rx # ") == DialogResult.No) return;
                // Record ids, parent Rx ids and Rx# are read in three separate passes, and index i
                // pairs them, which relies on each pass returning the ticked rows in the same
                // order.
                string[] ArrParentRxID = ClsGeneral.GetCheckedDetail(dgvNonPaid, "select", "Parentrxid").Split(Convert.ToChar(","));
                string[] ArrRxID = ClsGeneral.GetCheckedDetail(dgvNonPaid, "select", "Rx#").Split(Convert.ToChar(","));
                string sumQtyFilled = "0";
                string TotalQTYRem = "0";
                string QTYTransfer = "0";
                decimal RefillAllowed = 0;
                string TransferAllRefillCheck = "0";
                foreach (var item in Result.Split(Convert.ToChar(",")))
                {
                    RxID = item.ToString();
                    TransferAllRefillCheck = "0";
                    ParentRxProfileID = ArrParentRxID[i].ToString();
                    RxPrintID = ArrRxID[i].ToString();
                    i = i + 1;
                    // RXP_RefillQtyAllowed is called with the parent id; a result with no rows
                    // skips this Rx with no log entry.
                    DataTable dtTRA = DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", ParentRxProfileID);
                    if (dtTRA.Rows.Count > 0)
                    {
                        TotalQTYRem = dtTRA.Rows[0]["TotalQTYRem"].ToString();
                        if (!ClsGeneral.IsNumeric(TotalQTYRem))
                            TotalQTYRem = "0";

                        // Adds back the quantity already filled on rxstatus 6 fills of the same
                        // parent, the status that the Hold Rx filter selects.
                        DataTable dtst = DB.GetData("select sum(convert(money,isnull(QtyFilled,0))) as 'QtyFilled' from rx_process where parentrxid='" + SqlValue(ParentRxProfileID) + "' and rxstatus=6");
                        if (dtst.Rows.Count > 0)
                            sumQtyFilled = dtst.Rows[0]["QtyFilled"].ToString().Trim();

                        if (!ClsGeneral.IsNumeric(sumQtyFilled))
                            sumQtyFilled = "0";
                        // For example, TotalQTYRem 60.0000 and a rxstatus 6 quantity of 30.00 give
                        // RefillAllowed 90.0000; zero or less logs No Refills left, and the Rx is
                        // not transferred.
                        RefillAllowed = Convert.ToDecimal(TotalQTYRem) + Convert.ToDecimal(sumQtyFilled);

                        if (RefillAllowed <= 0)
                        {
                            DRow = dtLog.NewRow();
                            DRow["RxNo"] = RxPrintID.ToString();
                            DRow["Status"] = "No Refills left for this Rx#.";
                            dtLog.Rows.Add(DRow);
                        }
                        else
                        {
                            // Checks one Rx (top 1) of the parent profile. Statuses 2, 4 and 7
                            // block the transfer with the labels T-Q, T-R and UB. If no row comes
                            // back, the Rx is skipped without a log entry.
                            DataTable dtRx = DB.GetData("select RxPrintID,rxstatus from rx_process where recordid in ( select top 1 rxid from rx_patientprofile where ParentRxProfileID = '" + SqlValue(ParentRxProfileID) + "' )");
                            if (dtRx.Rows.Count > 0)
                            {
                                if (dtRx.Rows[0]["rxstatus"].ToString().Trim() == "2")
                                {
                                    DRow = dtLog.NewRow();
                                    DRow["RxNo"] = RxPrintID.ToString();
                                    DRow["Status"] = "Since Rx# " + dtRx.Rows[0]["RxPrintID"].ToString().Trim() + " is in T-Q.\r\nNo Transfer out allowd..!!";
                                    dtLog.Rows.Add(DRow);
                                    continue;
                                }
                                else if (dtRx.Rows[0]["rxstatus"].ToString().Trim() == "4")
                                {
                                    DRow = dtLog.NewRow();
                                    DRow["RxNo"] = RxPrintID.ToString();
                                    DRow["Status"] = "Since Rx# " + dtRx.Rows[0]["RxPrintID"].ToString().Trim() + " is in T-R.\r\nNo Transfer out allowd..!!";
                                    dtLog.Rows.Add(DRow);
                                    continue;
                                }
                                else if (dtRx.Rows[0]["rxstatus"].ToString().Trim() == "7")
                                {
                                    DRow = dtLog.NewRow();
                                    DRow["RxNo"] = RxPrintID.ToString();
                                    DRow["Status"] = "Since Rx# " + dtRx.Rows[0]["RxPrintID"].ToString().Trim() + " is in UB.\r\nNo Transfer out allowd..!!";
                                    dtLog.Rows.Add(DRow);
                                    continue;
                                }
                                else
                                {
                                    // The whole allowed quantity is sent. LastRxRecordID is set
                                    // from the parent's rxstatus 6 fill with the highest recordid.
                                    QTYTransfer = "0";
                                    int TranstferAll = 0;
                                    decimal TranferQty = 0;
                                    string LastRxRecordID = "0";
                                    TranferQty = Convert.ToDecimal(sumQtyFilled);
                                    QTYTransfer = RefillAllowed.ToString();
                                    TranstferAll = 1;
                                    if (TranstferAll == 1)
                                    {
                                        DataTable dtLastRx = DB.GetData("select top 1 recordid  from rx_process where rxstatus=6 and ParentRxid in ('" + SqlValue(ParentRxProfileID) + "') order by recordid desc ");
                                        LastRxRecordID = ClsGeneral.GetDataField(dtLastRx, "recordid", 0);
                                    }

                                    // Applies only when both verification settings are 1: a last
                                    // held fill with an entry not yet verified in
                                    // Rx_VerificationQueue blocks the transfer.
                                    if (GlobalVariables.Apply_Verification_Queue == "1" && GlobalVariables.HoldRxInVerifyQ == "1")
                                    {
                                        if (LastRxRecordID != "0")
                                        {
                                             DataTable DTvq = DB.GetData("select * from Rx_VerificationQueue where RxID='" + SqlValue(LastRxRecordID) + "' and IsVerified!=1");
                                             if (DTvq.Rows.Count > 0)
                                             {
                                                 DRow = dtLog.NewRow();
                                                 DRow["RxNo"] = RxPrintID.ToString();
                                                 DRow["Status"] = "Since Rx# " + dtRx.Rows[0]["RxPrintID"].ToString().Trim() + " is in Hold and it's non verified.\r\nTransfer out is not allowed for non verified rx#.";
                                                 dtLog.Rows.Add(DRow);
                                                 continue;
                                             }
                                        }
                                    }

                                    // Drops trailing zeros before sending, so 90.0000 becomes 90.
                                    QTYTransfer = QTYTransfer.Replace(".0000", "").Replace(".00", "");

                                    // Only a return of 1 counts as done; any other result leaves
                                    // this Rx out of both logs. IsAllRefills becomes 1 or 0, and
                                    // the call fills TransferAllRefillCheck, which is passed on to
                                    // InterStoreTransferRx.
                                    if (objTrans.TransferOutRx(RxID, QTYTransfer, (IsAllRefills == true ? "1" : "0").Trim(), GlobalVariables.UserRID.ToString(), TransferPharmacyRecordID, "Inter Store Transfer Out Rx", GlobalVariables.UserId, LastRxRecordID, GlobalVariables.RPH_RecordID, out TransferAllRefillCheck) == "1")
                                    {
                                        // Reads the remaining quantity again; when nothing is
                                        // left, every fill of the parent is flagged IsTransferOut.
                                        DataTable objVal = DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", ParentRxProfileID);
                                        if (objVal.Rows.Count > 0)
                                        {
                                            if (objVal.Rows[0]["TotalQTYRem"] != null)
                                            {
                                                if (Convert.ToDecimal(objVal.Rows[0]["TotalQTYRem"].ToString()) <= 0)
                                                {
                                                    DB.GetData("update rx_process set IsTransferOut = '1' where parentrxid ='" + SqlValue(ParentRxProfileID) + "'");
                                                }
                                            }
                                        }
                                        #region SMS
                                        try
                                        {
                                            if (GlobalVariables.SMSFacility)
                                            {
                                                // The SMS text is the default message followed by
                                                // the target pharmacy's upper-cased name and phone,
                                                // as in default text NAME(PHONE). The whole block
                                                // swallows errors, so a texting problem never stops
                                                // the steps that follow.
                                                DataTable DTsetting = DB.GetData("select * from Rx_SMSSetting where Active=1 and isnull(IsTransferoutMessage,0)=1 and isnull(TransferoutMessageDefault,'')!=''");
                                                if (DTsetting.Rows.Count > 0)
                                                {
                                                    DataTable DT = DB.GetData("select PatientID from RX_Process where RecordID='" + SqlValue(RxID) + "'");
                                                    if (DT.Rows.Count > 0)
                                                    {
                                                        string PharmacyName = "";
                                                        string Phoneno = "";
                                                        string Message = DTsetting.Rows[0]["TransferoutMessageDefault"].ToString().Trim();

                                                        DataTable DTPharm = DB.GetData("select Name,Phone from transferpharmacy where RecordID='" + SqlValue(TransferPharmacyRecordID) + "'");
                                                        if (DTPharm.Rows.Count > 0)
                                                        {
                                                            PharmacyName = DTPharm.Rows[0]["Name"].ToString().ToUpper().Trim();
                                                            Phoneno = DTPharm.Rows[0]["Phone"].ToString().ToUpper().Trim();
                                                            Message = Message + " " + PharmacyName.Trim() + "(" + Phoneno + ")";
                                                        }

                                                        // Apostrophes are removed before the message is
                                                        // written. There is no WHERE clause, so every
                                                        // Rx_SMSSetting row receives the message.
                                                        DB.GetData("update Rx_SMSSetting set TransferoutMessage ='" + Message.Replace("'", "").Trim() + "' ");

                                                        SendTextOnTransferOutRx(DT.Rows[0]["PatientID"].ToString().Trim());
                                                    }
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }
                                        #endregion

                                        // Sends the transfer to the other store with the target
                                        // NCPDP; when this returns false, the Rx is still logged
                                        // as transferred in dtLog, with a note that the message
                                        // failed.
                                        Interstore.InterStoreRxTransfer ITR = new Interstore.InterStoreRxTransfer();
                                        if (ITR.InterStoreTransferRx(RxID, RxPrintID, NCPDP, "TransferRX", TransferPharmacyRecordID, TransferAllRefillCheck, QTYTransfer, ""))
                                        {
                                            DRow2 = dtLog2.NewRow();
                                            DRow2["RxNo"] = RxPrintID.ToString();
                                            DRow2["Status"] = "Rx # transfered out successfully..!!";
                                            dtLog2.Rows.Add(DRow2);
                                        }
                                        else
                                        {
                                            DRow = dtLog.NewRow();
                                            DRow["RxNo"] = RxPrintID.ToString();
                                            DRow["Status"] = "Rx # transfered out successfully..!!" + "\r\n"+
                                                "\r\n"+
                                                "But Sending Message failed..!!";
                                            dtLog.Rows.Add(DRow);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


                // Each non-empty log opens a ShowTransfereLog popup, and genReport then rebuilds
                // the grid; when both logs have rows, the report runs twice.
                if (dtLog2.Rows.Count > 0)
                {
                    using (var obj = new ShowTransfereLog())
                    {
                        ClsGeneral.MDIFormSetting(obj);
                        obj.FormBorderStyle = FormBorderStyle.None;
                        obj.dgvShowLogDetails.DataSource = dtLog2;
                        obj.lblHeader.Text = "Interstore Transfer Successed Details : ";
                        ClsGeneral.BackGroundPopup(obj);
                        genReport();
                    }
                }

                if (dtLog.Rows.Count > 0)
                {
                    using (var obj = new ShowTransfereLog())
                    {
                        ClsGeneral.MDIFormSetting(obj);
                        obj.FormBorderStyle = FormBorderStyle.None;
                        obj.dgvShowLogDetails.DataSource = dtLog;
                        obj.lblHeader.Text = "Interstore Transfer Failed Details : ";
                        ClsGeneral.BackGroundPopup(obj);
                        genReport();
                    }
                }
                btnTransferOut.Focus();
                btnTransferOut.Select();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("frmInterStoreTransfer", "TransferRx", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Return))
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Return))
            {
                btnGenerateReport.Focus();
                btnGenerateReport.Select();
            }
        }

        /// <summary>
        /// Applies the shared sort setting on each header click and ignores any failure.
        /// </summary>
        private void dgvNonPaid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvNonPaid);
            }
            catch
            { 
            }
        }

        #endregion

        #region Component

        /// <summary>
        /// Releases the designer component container, which owns the tooltip, before the base form
        /// disposes.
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
        /// Designer-built layout: a top panel with the filters and buttons, the dgvNonPaid result
        /// grid below it, DgvsearchGrid serving as the patient search list, and an owner-drawn
        /// tooltip. The event wiring here connects controls to the handlers above, including the
        /// Return focus chain and the Enter and Leave highlighting.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbPharmacy = new System.Windows.Forms.ComboBox();
            this.btnPrintLabel = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.btnTransferOut = new System.Windows.Forms.Button();
            this.lblTotalRx = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbRxStatus = new System.Windows.Forms.ComboBox();
            this.____label2 = new System.Windows.Forms.Label();
            this.btnUnSellectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPatient = new GARLADOR.Controls.SearchCombo();
            this.DgvsearchGrid = new System.Windows.Forms.DataGridView();
            this.lblPatient = new System.Windows.Forms.Label();
            this.cmbIsTreatment = new System.Windows.Forms.ComboBox();
            this.lblChangeAmt = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.dtpTo = new GARLADOR.Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpFrom = new GARLADOR.Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnGenerateReport = new System.Windows.Forms.Button();
            this.dgvNonPaid = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvsearchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonPaid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbState);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cmbPharmacy);
            this.panel1.Controls.Add(this.btnPrintLabel);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmbNursingHome);
            this.panel1.Controls.Add(this.btnTransferOut);
            this.panel1.Controls.Add(this.lblTotalRx);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cmbPatientType);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmbRxStatus);
            this.panel1.Controls.Add(this.____label2);
            this.panel1.Controls.Add(this.btnUnSellectAll);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtPatient);
            this.panel1.Controls.Add(this.lblPatient);
            this.panel1.Controls.Add(this.cmbIsTreatment);
            this.panel1.Controls.Add(this.lblChangeAmt);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.lblTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.lblFrom);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnGenerateReport);
            this.panel1.Location = new System.Drawing.Point(6, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1417, 101);
            this.panel1.TabIndex = 2;
            // 
            // cmbState
            // 
            this.cmbState.DropDownHeight = 300;
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.DropDownWidth = 200;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.IntegralHeight = false;
            this.cmbState.Location = new System.Drawing.Point(1124, 42);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(286, 21);
            this.cmbState.TabIndex = 767564989;
            this.cmbState.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbState.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(1087, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 13);
            this.label7.TabIndex = 767564988;
            this.label7.Text = "State";
            // 
            // cmbPharmacy
            // 
            this.cmbPharmacy.DropDownHeight = 200;
            this.cmbPharmacy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPharmacy.DropDownWidth = 230;
            this.cmbPharmacy.FormattingEnabled = true;
            this.cmbPharmacy.IntegralHeight = false;
            this.cmbPharmacy.Items.AddRange(new object[] {
            "Select"});
            this.cmbPharmacy.Location = new System.Drawing.Point(688, 73);
            this.cmbPharmacy.Name = "cmbPharmacy";
            this.cmbPharmacy.Size = new System.Drawing.Size(445, 21);
            this.cmbPharmacy.TabIndex = 13;
            this.cmbPharmacy.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPharmacy.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.Location = new System.Drawing.Point(132, 71);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(114, 26);
            this.btnPrintLabel.TabIndex = 9;
            this.btnPrintLabel.Text = "Print &Label";
            this.btnPrintLabel.UseVisualStyleBackColor = true;
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(581, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 767564979;
            this.label2.Text = "Transfer Pharmacy";
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownHeight = 200;
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.DropDownWidth = 220;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.IntegralHeight = false;
            this.cmbNursingHome.Location = new System.Drawing.Point(195, 41);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(167, 21);
            this.cmbNursingHome.TabIndex = 2;
            this.cmbNursingHome.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNursingHome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNursingHome_KeyPress);
            this.cmbNursingHome.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnTransferOut
            // 
            this.btnTransferOut.Location = new System.Drawing.Point(1139, 71);
            this.btnTransferOut.Name = "btnTransferOut";
            this.btnTransferOut.Size = new System.Drawing.Size(189, 25);
            this.btnTransferOut.TabIndex = 14;
            this.btnTransferOut.Text = "Transfer &All Remaining Refill";
            this.btnTransferOut.UseVisualStyleBackColor = true;
            this.btnTransferOut.Click += new System.EventHandler(this.btnTransferOut_Click);
            // 
            // lblTotalRx
            // 
            this.lblTotalRx.AutoSize = true;
            this.lblTotalRx.Location = new System.Drawing.Point(999, 12);
            this.lblTotalRx.Name = "lblTotalRx";
            this.lblTotalRx.Size = new System.Drawing.Size(44, 13);
            this.lblTotalRx.TabIndex = 44;
            this.lblTotalRx.Text = "TotalRx";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(161, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 13);
            this.label5.TabIndex = 767564975;
            this.label5.Text = "LTC";
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownHeight = 130;
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.DropDownWidth = 90;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.IntegralHeight = false;
            this.cmbPatientType.Items.AddRange(new object[] {
            "Retail",
            "Ltc",
            "All"});
            this.cmbPatientType.Location = new System.Drawing.Point(84, 41);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(73, 21);
            this.cmbPatientType.TabIndex = 1;
            this.cmbPatientType.SelectedIndexChanged += new System.EventHandler(this.cmbPatientType_SelectedIndexChanged);
            this.cmbPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPatientType_KeyPress);
            this.cmbPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(541, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 767564973;
            this.label4.Text = "Status";
            // 
            // cmbRxStatus
            // 
            this.cmbRxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxStatus.DropDownWidth = 110;
            this.cmbRxStatus.FormattingEnabled = true;
            this.cmbRxStatus.Items.AddRange(new object[] {
            "All",
            "Active",
            "In-Active"});
            this.cmbRxStatus.Location = new System.Drawing.Point(583, 41);
            this.cmbRxStatus.Name = "cmbRxStatus";
            this.cmbRxStatus.Size = new System.Drawing.Size(67, 21);
            this.cmbRxStatus.TabIndex = 4;
            this.cmbRxStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbRxStatus_KeyPress);
            this.cmbRxStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // ____label2
            // 
            this.____label2.AutoSize = true;
            this.____label2.ForeColor = System.Drawing.Color.Crimson;
            this.____label2.Location = new System.Drawing.Point(294, 12);
            this.____label2.Name = "____label2";
            this.____label2.Size = new System.Drawing.Size(31, 13);
            this.____label2.TabIndex = 767564969;
            this.____label2.Text = "--------";
            this.____label2.Visible = false;
            // 
            // btnUnSellectAll
            // 
            this.btnUnSellectAll.Location = new System.Drawing.Point(361, 71);
            this.btnUnSellectAll.Name = "btnUnSellectAll";
            this.btnUnSellectAll.Size = new System.Drawing.Size(102, 26);
            this.btnUnSellectAll.TabIndex = 11;
            this.btnUnSellectAll.Text = "Unselect &All";
            this.btnUnSellectAll.UseVisualStyleBackColor = true;
            this.btnUnSellectAll.Click += new System.EventHandler(this.btnUnSellectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(252, 71);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(104, 26);
            this.btnSelectAll.TabIndex = 10;
            this.btnSelectAll.Text = "Select &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 767564965;
            this.label6.Text = "Patient Type";
            // 
            // txtPatient
            // 
            this.txtPatient.AllowThreading = 0;
            this.txtPatient.BackColor = System.Drawing.Color.Transparent;
            this.txtPatient.CtrlType = "";
            this.txtPatient.DatabaseName = "";
            this.txtPatient.DirectSearch = true;
            this.txtPatient.DisplayMember = "PName";
            this.txtPatient.Filter = "";
            this.txtPatient.HidenMember = "RecordID,ChargeAccount";
            this.txtPatient.LoadProfileData = false;
            this.txtPatient.Location = new System.Drawing.Point(701, 40);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Password = "";
            this.txtPatient.Query = "";
            this.txtPatient.QueryName = "";
            this.txtPatient.SearchingMember = "Pname";
            this.txtPatient.ServerName = "";
            this.txtPatient.SetCtr = this.DgvsearchGrid;
            this.txtPatient.Size = new System.Drawing.Size(141, 23);
            this.txtPatient.TabIndex = 5;
            this.txtPatient.Tag = "";
            this.txtPatient.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatient.TotalRowAllowed = 10;
            this.txtPatient.UserId = "";
            this.txtPatient.ValueMember = "RecordId";
            this.txtPatient.x = 50;
            this.txtPatient.XMLFieldDisplay = "";
            this.txtPatient.XmlFilePath = "";
            this.txtPatient.y = 40;
            this.txtPatient.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatient_KeyPress_1);
            // 
            // DgvsearchGrid
            // 
            this.DgvsearchGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvsearchGrid.Location = new System.Drawing.Point(69, 95);
            this.DgvsearchGrid.Name = "DgvsearchGrid";
            this.DgvsearchGrid.Size = new System.Drawing.Size(790, 320);
            this.DgvsearchGrid.TabIndex = 753576775;
            // 
            // lblPatient
            // 
            this.lblPatient.AutoSize = true;
            this.lblPatient.Location = new System.Drawing.Point(655, 45);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new System.Drawing.Size(40, 13);
            this.lblPatient.TabIndex = 767564963;
            this.lblPatient.Text = "Patient";
            // 
            // cmbIsTreatment
            // 
            this.cmbIsTreatment.DropDownHeight = 150;
            this.cmbIsTreatment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsTreatment.FormattingEnabled = true;
            this.cmbIsTreatment.IntegralHeight = false;
            this.cmbIsTreatment.Items.AddRange(new object[] {
            "All",
            "Maintanence Rx",
            "Non-Maintanence Rx",
            "PRN Rx",
            "Non-PRN Rx",
            "Hold Rx"});
            this.cmbIsTreatment.Location = new System.Drawing.Point(419, 41);
            this.cmbIsTreatment.Name = "cmbIsTreatment";
            this.cmbIsTreatment.Size = new System.Drawing.Size(120, 21);
            this.cmbIsTreatment.TabIndex = 3;
            this.cmbIsTreatment.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbIsTreatment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbIsTreatment_KeyPress);
            this.cmbIsTreatment.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblChangeAmt
            // 
            this.lblChangeAmt.AutoSize = true;
            this.lblChangeAmt.Location = new System.Drawing.Point(365, 45);
            this.lblChangeAmt.Name = "lblChangeAmt";
            this.lblChangeAmt.Size = new System.Drawing.Size(47, 13);
            this.lblChangeAmt.TabIndex = 767564960;
            this.lblChangeAmt.Text = "Rx Type";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(482, 8);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(406, 13);
            this.progressBar1.TabIndex = 767564959;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(466, 71);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(112, 26);
            this.btnExport.TabIndex = 12;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(1003, 42);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(81, 18);
            this.dtpTo.TabIndex = 7;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(979, 45);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 44;
            this.lblTo.Text = "To";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(881, 42);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(93, 18);
            this.dtpFrom.TabIndex = 6;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(848, 45);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 43;
            this.lblFrom.Text = "From";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(211, 19);
            this.label1.TabIndex = 3;
            this.label1.Text = "Inter Store Transfer Out Rx";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1330, 71);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 25);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnGenerateReport
            // 
            this.btnGenerateReport.Location = new System.Drawing.Point(10, 71);
            this.btnGenerateReport.Name = "btnGenerateReport";
            this.btnGenerateReport.Size = new System.Drawing.Size(118, 26);
            this.btnGenerateReport.TabIndex = 8;
            this.btnGenerateReport.Text = "&Generate Report";
            this.btnGenerateReport.UseVisualStyleBackColor = true;
            this.btnGenerateReport.Click += new System.EventHandler(this.btnGenerateReport_Click);
            // 
            // dgvNonPaid
            // 
            this.dgvNonPaid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNonPaid.Location = new System.Drawing.Point(6, 106);
            this.dgvNonPaid.Name = "dgvNonPaid";
            this.dgvNonPaid.Size = new System.Drawing.Size(1417, 658);
            this.dgvNonPaid.TabIndex = 3;
            this.dgvNonPaid.TabStop = false;
            this.dgvNonPaid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNonPaid_CellClick);
            this.dgvNonPaid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNonPaid_CellMouseEnter);
            this.dgvNonPaid.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNonPaid_CellMouseLeave);
            this.dgvNonPaid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvNonPaid_ColumnHeaderMouseClick);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 3000;
            this.toolTip1.BackColor = System.Drawing.Color.DarkOrange;
            this.toolTip1.ForeColor = System.Drawing.Color.Black;
            this.toolTip1.InitialDelay = 0;
            this.toolTip1.OwnerDraw = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.Tag = "Sig Info";
            this.toolTip1.ToolTipTitle = "Sig Info";
            this.toolTip1.UseAnimation = false;
            this.toolTip1.UseFading = false;
            this.toolTip1.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.toolTip1_Draw);
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // frmInterStoreTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.DgvsearchGrid);
            this.Controls.Add(this.dgvNonPaid);
            this.Controls.Add(this.panel1);
            this.Name = "frmInterStoreTransfer";
            this.Text = "frmInterStoreTransfer";
            this.Load += new System.EventHandler(this.frmInterStoreTransfer_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvsearchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonPaid)).EndInit();
            this.ResumeLayout(false);

        } 
        
        #endregion

        
        #region Private Variables

        /// <summary>
        /// Transfer helper whose TransferOutRx call runs the local transfer-out step in TransferRx;
        /// only a return of 1 lets the remaining steps for that Rx proceed.
        /// </summary>
        private RxTransfer objTrans = new RxTransfer();
        
        #endregion
    }
}
