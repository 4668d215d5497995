/*
 * Runs a two-tab queue form for prescriptions flagged for the RxSafe Rapid Pack packager: the
 * Pending tab lists flagged prescriptions not yet marked sent, and the Sent tab lists those
 * already marked sent. GetData and GetSentData build SQL filters from the on-screen controls, and
 * dgvformat regroups each result under a bold header row per patient; that header's empty SNo cell
 * is what the selection, colouring and grouping code tests for. GetCheckedDetail turns checked
 * prescription rows into a comma list ending in "0", which SendToMachine, EditRx and the label
 * printers consume. SendToMachine writes an order file to a shared folder, flags the rows as sent,
 * logs transactions and reloads both grids, while PrintRapidPackaging prints one Crystal Reports
 * summary per checked patient group. Editing and history lookups cast ParentForm to ProcessRx, so
 * the form must be hosted there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GARLADOR.Inventory;
using GARLADOR.RxProcess;
using static GARLADOR.Validation;
using OnBarcode.Barcode;
using BelmeRix.Administration;
using GlobalData;
using ReportView = GARLADOR.Reportview;

namespace BelmeRix
{
    /// <summary>
    /// This class controls the rxsafe rapid pack dispensing process view
    /// </summary>
    public class RxSafeRapidPack : Form
    {
        #region Controls
        /// <summary>
        /// Holds all the controls.
        /// </summary>
        private Control[] Allctrls;

        /// <summary>
        /// Hold refill record detail.
        /// </summary>
        RefillAction[] arrRxEdit;

        /// <summary>
        /// Hold the selected rx ids.
        /// </summary>
        string[] arrrxid;

        /// <summary>
        /// Stores user right flag.
        /// </summary>
        public string Flag = "";

        /// <summary>
        /// Hold the printing log details.
        /// </summary>
        PrintingLog objPrintingLog = new PrintingLog();

        #endregion

        #region Constructor
        /// <summary>
        /// Intialize the class level objecst
        /// </summary>
        public RxSafeRapidPack()
        {
            try
            {
                // The rights check runs before InitializeComponent and its boolean result is
                // stored, boxed, in the form's Tag, so nothing else in the constructor depends on
                // controls existing yet.
                Tag = CheckUserRights();
                // Tag always holds a bool at this point, so the unboxing cast succeeds; a refused
                // check closes the form without creating any of its controls.
                if (!(bool) Tag)
                {
                    Close();
                }
                else
                {
                    // Controls are built only for FullAccess or ReadOnly users; for ReadOnly the
                    // form was already disabled in CheckUserRights, so every child control added
                    // here is unusable too.
                    InitializeComponent();
                }
                
            }
            catch (Exception ex)
            {
                // An exception, including one thrown while building controls, is shown to the user
                // and logged with the pharmacy name, application folder, version and machine name.
                v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("RxSafeRapidPack", "RxSafeRapidPack", ex.Message, ex, GlobalVariables.IsTesting,GlobalVariables.PharmacyName,GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region Methods Handling Events

        /// <summary>
        /// Reads the rights string for permission code "511" through ClsGeneral.GetUserRights and
        /// keeps it in the public Flag field. Only "FullAccess" and "ReadOnly" pass; any other
        /// value, including an empty one, shows the not-authorized message and returns false.
        /// ReadOnly sets Enabled to false on the whole form, so it still opens but cannot be used.
        /// An exception is shown, logged and also returns false, which makes the constructor close
        /// the form.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("511");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    if (Flag == "ReadOnly")
                    {
                        this.Enabled = false;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("RxSafeRapidPack", "CheckUserRights", ex.Message, ex, GlobalVariables.IsTesting,GlobalVariables.PharmacyName,GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;

            }
        }

        /// <summary>
        /// Keyboard focus entering a button reuses the mouse-hover styling, so tabbing onto a
        /// button looks the same as hovering over it.
        /// </summary>
        private void btnClose_Enter(object sender, EventArgs e)
        {
            btnClose_MouseEnter(sender, e);

        }

        /// <summary>
        /// Focus leaving a button reuses the mouse-leave styling, restoring the normal look.
        /// </summary>
        private void btnClose_Leave(object sender, EventArgs e)
        {
            btnClose_MouseLeave(sender, e);

        }

        /// <summary>
        /// The sender is cast to Button; InitializeComponent wires this handler only to buttons, so
        /// the cast holds.
        /// </summary>
        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Passes the button's own current Enabled state back to ClsGeneral.EnabledButton, so the
        /// restored look matches whether the button is enabled or not.
        /// </summary>
        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Finds the sender again by name, searching nested controls, and highlights the first
        /// match; the Allctrls field is overwritten on every focus change. Wired to the
        /// nursing-home and RxS combo boxes.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Counterpart of obj_KeyDown_Enter that clears the highlight from the first control
        /// matching the sender's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Fills the LTC combo with nursing homes that have at least one patient, sorted by name,
        /// and puts an "All" row with id "0" first. The "All" row is written by column position 0
        /// and 1 while the binding uses RecordId and Nursing_HomeName, so it relies on those being
        /// the first two columns of RX_NursingHome. A null table leaves the combo unbound. Errors
        /// are shown and logged without stopping the form load.
        /// </summary>
        private void PopulateNursingHome()
        {
            try
            {
                // Status '2' and 0 are excluded, and the subquery keeps only homes that some
                // patient references through a non-zero nursingid.
                DataTable dtNursing = DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status] != '2' and [Status] != 0 and recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by nursing_homename");
                if (dtNursing != null)
                {
                    DataRow dr = dtNursing.NewRow();
                    // Inserting at index 0 makes SelectedIndex 0 mean "no nursing-home filter" in
                    // GetData, GetSentData and cmbNursingHome_SelectedIndexChanged.
                    dtNursing.Rows.InsertAt(dr, 0);
                    dtNursing.Rows[0][0] = "0";
                    dtNursing.Rows[0][1] = "All";
                    cmbNursingHome.DataSource = dtNursing;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                    cmbNursingHome.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
               v.MsgBox(ex.Message);
               Errorlog.WriteError("ParataPassware", "PopulateNursingHome", ex.Message, ex, GlobalVariables.IsTesting,GlobalVariables.PharmacyName,GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Load handler that sets the filter defaults: first Rx status and Rx type entries ("All"),
        /// packaging start date today, and both queues' date ranges to the last seven days, e.g. a
        /// current date on the 10th gives the 3rd to the 10th. Both tab captions start at a count
        /// of zero and no queue data is loaded here; loading waits for Generate, a tab switch or
        /// choosing a specific nursing home.
        /// </summary>
        private void AutomationQ_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cmbRxStatus.SelectedIndex = 0;
                PopulateNursingHome();
                cmbRxS.SelectedIndex = 0;
                dtpStartDate.Value = GlobalVariables.CurrentDate;
                dtpFromDate.Value = GlobalVariables.CurrentDate.AddDays(-7);
                dtpToDate.Value = GlobalVariables.CurrentDate;
                dtpSentFromDate.Value = GlobalVariables.CurrentDate.AddDays(-7);
                dtpSentToDate.Value = GlobalVariables.CurrentDate;
                tabControl1.TabPages[0].Text = "     Pending Q (0)     ";
                tabControl1.TabPages[1].Text = "     Sent Q (0)     ";
                // DGVPName is hidden and handed to the patient SearchCombo through SetCtr, and the
                // text box is widened to the control's width.
                DGVPName.Visible = false;
                txtPName.SetCtr = DGVPName;
                txtPName.TextBox1.Width = txtPName.Width;
                txtPName.CtrlType = "Patient";
                // Pressing Enter in the patient text box moves focus to Generate instead of
                // running the query directly.
                txtPName.TextBox1.KeyPress += new KeyPressEventHandler(txtPName_KeyPress);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ParataPassware", "AutomationQ_Load", ex.Message, ex, GlobalVariables.IsTesting,GlobalVariables.PharmacyName,GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                // Runs whether loading succeeded or not, so the form always opens with the Exit
                // button focused.
                Cursor.Current = Cursors.Arrow;
                btnClose.Focus();
                btnClose.Select();
            }

        }

        /// <summary>
        /// Only Enter is handled; other keys pass through to the search box unchanged.
        /// </summary>
        private void txtPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        /// <summary>
        /// Closes the form; btnClose is also the form's CancelButton, so Esc does the same.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rejects a From date later than the To date, e.g. From the 12th and To the 10th; equal
        /// dates pass because Compare returns 0. A valid range runs GetData(true), so an empty
        /// result shows "Record not Found.".
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DateTime dtfromdate = Convert.ToDateTime(dtpFromDate.Value);
                DateTime dttodate = Convert.ToDateTime(dtpToDate.Value);
                if (DateTime.Compare(dtfromdate, dttodate) > 0)
                {
                    v.MsgBox("From Date should be less than To Date");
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
            catch (Exception ex)
            {
                Errorlog.WriteError("ParataPassware", "btnGenReport_Click", ex.Message, ex, GlobalVariables.IsTesting,GlobalVariables.PharmacyName,GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                // The finally block runs after the From-date focus set above, so focus ends on the
                // Exit button in both branches.
                Cursor.Current = Cursors.Arrow;
                btnClose.Focus();
                btnClose.Select();
            }

        }

        /// <summary>
        /// Loads the Pending queue: prescriptions with PrintOnMAR set, the ParataPassware flag set
        /// and isSentParataPassware still 0. strconditon appends the fill-date range, new/refill
        /// choice, nursing home, billed status and patient to the fixed WHERE clause. The result
        /// goes through dgvformat before binding, and the tab caption shows the raw prescription
        /// count, not counting the patient header rows. showmsg decides whether an empty result
        /// shows a message; refreshes after sending pass false.
        /// </summary>
        private void GetData(bool showmsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The caption is reset first so it reads zero if the query throws or finds
                // nothing.
                tabControl1.TabPages[0].Text = "     Pending Q (0)     ";
                string strconditon = "";

                // Both dates are sent as MM/dd/yyyy text and converted by SQL Server, so the range
                // runs from midnight of the From date to midnight of the To date inclusive.
                strconditon += " and (pr.fill_date between convert(datetime,'" + dtpFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpToDate.Value.ToString("MM/dd/yyyy") + "')) ";
                // Index 1 ("New Rx#") keeps isrefill '0' and index 2 ("Refill Rx#") keeps '1';
                // index 0 ("All") adds no condition.
                if (cmbRxS.SelectedIndex == 1) strconditon += " and pr.isrefill='0' ";
                else if (cmbRxS.SelectedIndex == 2) strconditon += " and pr.isrefill='1' ";

                // Index 0 is the prepended "All" row; for a real home its RecordId is trimmed and
                // any single quote doubled before being quoted into the SQL.
                if (cmbNursingHome.SelectedIndex > 0) strconditon += " and pt.nursingid='" + cmbNursingHome.SelectedValue.ToString().Trim().Replace("'", "''") + "'";

                // Index 1 ("Billed Rx#") keeps rows whose rxstatus is in the listed ids, index 2
                // ("Unbilled Rx#") keeps rows not in that list, and index 0 adds nothing.
                if (cmbRxStatus.SelectedIndex == 1)
                {
                    strconditon += " and pr.rxstatus in (1,3,5,8,9,10,13) ";
                }
                else if (cmbRxStatus.SelectedIndex == 2)
                {
                    strconditon += " and pr.rxstatus not in (1,3,5,8,9,10,13) ";
                }

                // The patient filter needs both typed text and a Tag other than "" or "0"; Tag is
                // used as the patient's RecordId, so clearing the text alone drops the filter even
                // if Tag still holds an id.
                if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                {
                    strconditon += " and pr.PatientID='" + txtPName.Tag.ToString().Replace("'", "''") + "'";
                }

                // The aliases here (SNo, RxID, PatientID, Rx#, Drug, Patient, Plan, RxS,
                // patienttype and others) are the column names dgvformat, SetDisplayColumnWidth
                // and GetCheckedDetail look up. Cash prescriptions (InsurancePlanId '0') show plan
                // 'CASH' and use total instead of RxTotal. Left joins keep a prescription even
                // when its drug, patient, prescriber or plan row is absent.
                DataTable dtdata = DB.GetData("select ROW_NUMBER() over(order by pr.fill_date desc,pt.pname) 'SNo',pr.RecordID RxID,pr.PatientID,pr.RxPrintID 'Rx#',pr.Fill_Date,dbo.FormatNDC(dr.NDC_ProductID) NDC,dr.Drug_Name Drug,pt.PName Patient, pre.PrescriberName Prescriber, case pr.InsurancePlanId when '0' then 'CASH' else ins.PlanCode end [Plan], pr.QtyFilled, case pr.InsurancePlanId when '0' then total else RxTotal end RxTotal, m1.Shortdesc RxS,pt.patienttype,pr.SigInfo,pr.Timings from RX_Process pr left outer join rx_drug dr on dr.RecordID=pr.DrugId left outer join rx_patient pt on pt.RecordID=pr.PatientID left outer join RX_Prescriber pre on pre.RecordID=pr.PrescriberId left outer join RX_NursingHome nh on nh.RecordID=pt.NursingID left outer join mRxStatus m1 on m1.ID=pr.RxStatus left outer join RX_InsurancePlan insp on insp.RecordID=pr.InsurancePlanId left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID where isnull(pr.PrintOnMAR,0)=1 and isnull(pr.isSentParataPassware,0)=0 and isnull(pr.ParataPassware,0)='1' " + strconditon);
                if (dtdata.Rows.Count > 0)
                {
                    dgvSearch.Visible = true;
                    // dgvformat adds one header row per patient, so the bound grid has more rows
                    // than the query returned.
                    dgvSearch.DataSource = dgvformat(dtdata);
                    tabControl1.TabPages[0].Text = "     Pending Q (" + dtdata.Rows.Count + ")     ";
                    SetDisplayColumnWidth();
                    btnGenReport.Focus();
                    btnGenReport.Select();
                }
                else
                {
                    // An empty result unbinds and hides the grid, so later selection code sees no
                    // rows.
                    if (showmsg) v.MsgBox("Record not Found.");
                    dgvSearch.DataSource = null;
                    dgvSearch.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ParataPassware", "GetData", ex.Message, ex, GlobalVariables.IsTesting,GlobalVariables.PharmacyName,GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnClose.Focus();
                btnClose.Select();
            }

        }

        /// <summary>
        /// Regroups the query result by patient in order of first appearance. For a new patient it
        /// adds a header row holding the patient name in the Drug cell and the PatientID, with SNo
        /// and the other cells left empty, then copies that patient's prescriptions with SNo
        /// renumbered from 1. Example: source rows for patients A, B, A become header A, 1, 2,
        /// header B, 1. Clone copies only the schema, so the output starts empty.
        /// </summary>
        private DataTable dgvformat(DataTable Dt)
        {
            DataTable dt = new DataTable();
            try
            {
                dt = Dt.Clone();

                string pat = "";
                int sno = 1;
                foreach (DataRow dr in Dt.Rows)
                {
                    try
                    {
                        // pat is a comma-joined string of the PatientIDs already grouped; an id
                        // found in it is skipped because that patient's rows were all copied on
                        // first sight.
                        if (pat.Contains(dr["PatientID"].ToString())) continue;
                        pat += dr["PatientID"].ToString() + ",";

                        // Select gathers the patient's rows from the whole source table, so one
                        // patient's prescriptions end up adjacent even when the query interleaved
                        // them.
                        DataRow[] drr = Dt.Select("PatientID='" + dr["PatientID"].ToString() + "'");
                        if (drr.Length > 0)
                        {
                            DataRow dr1 = dt.NewRow();
                            dr1["Drug"] = drr[0]["Patient"].ToString();
                            dr1["PatientID"] = drr[0]["PatientID"].ToString();
                            dt.Rows.Add(dr1);
                            // Numbering restarts at 1 for each patient group.
                            sno = 1;
                            foreach (DataRow dr2 in drr)
                            {
                                try
                                {
                                    DataRow dr3 = dt.NewRow();
                                    foreach (DataColumn dc in dt.Columns)
                                    {
                                        try
                                        {
                                            // SNo is replaced by the per-patient counter and other
                                            // columns are copied as strings by name; a value the
                                            // column cannot store is skipped by the empty catch
                                            // and left empty in that row.
                                            if (dc.ColumnName == "SNo") dr3[dc.ColumnName] = sno.ToString();
                                            else dr3[dc.ColumnName] = dr2[dc.ColumnName].ToString();
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    dt.Rows.Add(dr3);
                                    sno++;
                                }
                                catch
                                {
                                }
                            }
                            // Committing after each group marks the added rows as unchanged before
                            // binding.
                            dt.AcceptChanges();
                        }
                    }
                    catch
                    {
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                // On an outer failure the partly filled table is still returned, so the grid may
                // show the groups built so far.
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ParataPassware", "dgvFormat", ex.Message, ex, GlobalVariables.IsTesting,GlobalVariables.PharmacyName,GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return dt;
            }
        }

        /// <summary>
        /// set display column for the wpc datagridview
        /// </summary>
        public void SetDisplayColumnWidth()
        {
            // Styles dgvSearch after binding: ClsGeneral.DgvSetting runs first, sorting is
            // disabled, and every column except Select becomes read-only so only the checkbox can
            // be edited. Some columns are hidden but stay readable from code, and rows are then
            // coloured by kind.
            try
            {
                // With no rows nothing is styled and the grid keeps its defaults.
                if (dgvSearch.Rows.Count > 0)
                {
                    // The column-name arguments are passed as text; later steps in this file index
                    // a Select column, which the query itself does not return.
                    ClsGeneral.DgvSetting(dgvSearch, true, "Total,RxID,QtyFilled", "SNo,Select,RxS,Action");
                    ClsGeneral.DisableDGVSorting(dgvSearch);
                    dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                    dgvSearch.ReadOnly = false;
                    foreach (DataGridViewColumn dr in dgvSearch.Columns)
                    {
                        if (dr.Name.ToLower() == "select")
                        {
                        }
                        else
                            dr.ReadOnly = true;
                    }
                    // Hidden columns still hold values: GetCheckedDetail and
                    // GetCheckedDetailRxWise read RxID and PatientID from them.
                    dgvSearch.Columns["PatientID"].Visible = false;
                    dgvSearch.Columns["RxID"].Visible = false;
                    dgvSearch.Columns["patienttype"].Visible = false;
                    // Patient is hidden here while the header row already shows the name in the
                    // Drug column; the Sent grid keeps Patient visible instead.
                    dgvSearch.Columns["Patient"].Visible = false;
                    dgvSearch.Columns["Plan"].Visible = false;
                    dgvSearch.Columns["RxTotal"].Visible = false;
                    dgvSearch.Columns["Select"].Width = 20;
                    dgvSearch.Columns["Select"].HeaderText = "";
                    dgvSearch.Columns["SNo"].Width = 35;
                    dgvSearch.Columns["SNo"].HeaderText = "";
                    dgvSearch.Columns["Rx#"].Width = 75;
                    dgvSearch.Columns["Fill_Date"].Width = 70;
                    dgvSearch.Columns["NDC"].Width = 80;
                    dgvSearch.Columns["Drug"].Width = 200;
                    dgvSearch.Columns["Prescriber"].Width = 100;
                    dgvSearch.Columns["QtyFilled"].Width = 45;
                    dgvSearch.Columns["QtyFilled"].HeaderText = "Qty";
                    dgvSearch.Columns["RxS"].Width = 40;
                    dgvSearch.Columns["SigInfo"].Width = 200;
                    dgvSearch.Columns["Timings"].Width = 200;
                    // Header rows, recognised by an empty SNo, get light-green bold styling across
                    // the row. Prescription rows colour only their RxS cell by status code, with
                    // PaleGoldenrod for any code not listed. A failure on one row is skipped and
                    // styling continues with the next.
                    foreach (DataGridViewRow dr in dgvSearch.Rows)
                    {
                        try
                        {
                            if (dr.Cells["SNo"].Value.ToString() == "")
                            {
                                dr.DefaultCellStyle.BackColor = Color.LightGreen;
                                dr.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                                dr.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                            }
                            else
                            {
                                if (dr.Cells["RxS"].Value.ToString() == "T-A")
                                {
                                    dr.Cells["RxS"].Style.BackColor = Color.DodgerBlue;
                                }
                                else if (dr.Cells["RxS"].Value.ToString() == "PRO")
                                {
                                    dr.Cells["RxS"].Style.BackColor = Color.CadetBlue;
                                }
                                else if (dr.Cells["RxS"].Value.ToString() == "T-R")
                                {
                                    dr.Cells["RxS"].Style.BackColor = Color.Crimson;
                                }
                                else if (dr.Cells["RxS"].Value.ToString() == "H")
                                {
                                    dr.Cells["RxS"].Style.BackColor = Color.LightGreen;
                                }
                                else
                                {
                                    dr.Cells["RxS"].Style.BackColor = Color.PaleGoldenrod;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Repaints the Select and SNo cells from each row's checkbox state. With flag "find"
        /// checked rows change only their selection colours; any other flag, which is the only
        /// value this file passes, sets their normal background to the selected colour. Unchecked
        /// rows get the empty colour in both modes.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // EndEdit commits a checkbox still in edit mode so its new value is the one read
            // below.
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
        /// Checks every row, patient header rows included, then repaints the Select and SNo
        /// colours.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {

            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                dr.Cells["Select"].Value = (bool) true;
            }
            DgvSNoChangeColor("");
        }

        /// <summary>
        /// Clears every row's checkbox, header rows included, then repaints.
        /// </summary>
        private void btnUnSelect_Click(object sender, EventArgs e)
        {

            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                dr.Cells["Select"].Value = (bool) false;
            }
            DgvSNoChangeColor("");
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditRx(dgvSearch);
        }

        /// <summary>
        /// Opens the checked prescriptions in the parent ProcessRx editor. GetCheckedDetail returns
        /// ids like "12,15,0"; the split keeps the trailing "0", so arrRxEdit gets three entries
        /// and the first, 12, becomes the record to edit and compare. The parent cast requires
        /// hosting by ProcessRx, and any exception is swallowed by the empty catch. This form
        /// closes after LoadRxForm and before the parent's cursor is reset.
        /// </summary>
        private void EditRx(DataGridView dgv)
        {
            try
            {
                string RefString = GetCheckedDetail("RxID", dgv);
                // A bare "0" means no prescription row is checked; header rows never count because
                // GetCheckedDetail skips them.
                if (RefString == "0" || RefString == "")
                {
                    v.MsgBox("No Record Selected..!!");
                    return;
                }
                arrrxid = null;
                arrrxid = RefString.Split(Convert.ToChar(","));

                arrRxEdit = new RefillAction[arrrxid.Length];
                int k = 0;
                foreach (string st in arrrxid)
                {
                    arrRxEdit[k] = new RefillAction();
                    // Each entry is opened in mode "2", matching the parent's OpenMode of 2 set
                    // below.
                    arrRxEdit[k].OpenMode = "2";
                    arrRxEdit[k].RxRecordIDForEdit = st;
                    k++;
                }
                if (arrRxEdit.Length != 0)
                {
                    // ParentForm is cast directly, so opening the form from any other host makes
                    // this line throw.
                    ProcessRx processrx = (ProcessRx)ParentForm;
                    processrx.OpenMode = 2;
                    processrx.FromProfile = 1;
                    processrx.RxRecordIDForEdit = arrRxEdit[0].RxRecordIDForEdit;
                    processrx.ArrRxIDs = arrRxEdit;
                    processrx.RxRecordIDForCompare = arrRxEdit[0].RxRecordIDForEdit;
                    GlobalVariables.ControlRemoved = false;
                    processrx.LoadRxForm();
                    Close();
                    processrx.SetCursor(false);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Toggles the clicked row's checkbox on a click in any cell. For a patient header, the
        /// loop walks down to the next header and gives each prescription the header's new state,
        /// then selection colours are applied and the whole grid is repainted. Header and
        /// column-header clicks with index -1 are ignored by the guard.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {

                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                    if (dgvSearch.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                    {
                        // Stops at the next header row or the end of the grid, so only the clicked
                        // patient's block changes.
                        for (int i = e.RowIndex + 1; i < dgvSearch.Rows.Count; i++)
                        {
                            if (dgvSearch.Rows[i].Cells["SNo"].Value.ToString() == "")
                            {
                                break;
                            }
                            if (
                                !Convert.ToBoolean(
                                    dgvSearch.Rows[e.RowIndex].Cells["Select"].Value.ToString()))
                            {
                                dgvSearch.Rows[i].Cells["select"].Value = (bool) true;
                            }
                            else
                            {
                                dgvSearch.Rows[i].Cells["select"].Value = (bool) false;
                            }
                            // The if/else stores the opposite of the header and this flip reverses
                            // it, so the child ends equal to the header: header true gives child
                            // false, then true.
                            dgvSearch.Rows[i].Cells["select"].Value =
                                !Convert.ToBoolean(dgvSearch.Rows[i].Cells["select"].Value);
                          
                            if (Convert.ToBoolean(dgvSearch.Rows[i].Cells["select"].Value))
                            {
                                dgvSearch.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                dgvSearch.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                            }
                            else
                            {
                                dgvSearch.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                dgvSearch.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                            }
                        }
                    }

                    else if (dgvSearch.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" &&
                        Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        foreach (DataGridViewRow dr in dgvSearch.Rows)
                        {
                            if (Convert.ToBoolean(dgvSearch.Rows[dr.Index].Cells["select"].Value))
                            {
                                dgvSearch.Rows[dr.Index].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[dr.Index].Cells["select"].Value);
                            }
                        }
                    }

                    // Selection colours follow the clicked row's final checkbox value.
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
                    // Passing "" repaints the normal background of every row and commits any
                    // pending edit.
                    DgvSNoChangeColor("");
                }
            }
            catch
            {
            }

        }

        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Sends the checked Pending rows as a first send; the false flags select send mode rather
        /// than re-send or remove.
        /// </summary>
        private void btnSendPrint_Click(object sender, EventArgs e)
        {
            SendToMachine(true, dgvSearch, false, false);
        }

        /// <summary>
        /// Builds a comma list of the given field from checked prescription rows, skipping header
        /// rows, and appends "0": checked rows with RxIDs 12 and 15 give "12,15,0", and none
        /// checked gives "0". The trailing "0" keeps the list valid inside SQL IN (...) after the
        /// last comma. Select is read through FormattedValue cast to bool. Exceptions are rethrown
        /// to the caller.
        /// </summary>
        private string GetCheckedDetail(string field, DataGridView dgv)
        {
            string detail = string.Empty;
            try
            {
                for (int i = 0; i <= dgv.Rows.Count - 1; i++)
                {
                    if ((bool) dgv.Rows[i].Cells["Select"].FormattedValue)
                    {
                        if (dgv.Rows[i].Cells["SNo"].Value.ToString() != "")
                        {
                            detail = detail + dgv.Rows[i].Cells[field].Value.ToString() + ",";
                        }
                    }
                }
                // Appended even when nothing matched, which is why callers test for "0".
                detail += "0";
                return detail;

            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Handles send, re-send and remove for a grid's checked rows. Send and re-send
        /// (HiddenRemove false) validate the shared-folder setting and the days box, build the
        /// order text, empty the folder and write one .dat file; remove skips all of that. Whenever
        /// isexport ends true, the rows are flagged sent with the current date, a transaction row
        /// is logged per id, product verification may be stamped, and both grids reload. Failures
        /// are logged and shown, and the cursor is always restored.
        /// </summary>
        private void SendToMachine(bool IsPrintLabel, DataGridView dgv, bool ReSent, bool HiddenRemove)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string strdir = "";
                bool isorderbuild=false;
                bool isexport = false;

                // The list keeps its trailing "0" and is passed unchanged to the order builder and
                // into the IN clauses below.
                string checkedstr = GetCheckedDetail("RxID", dgv);
                if (checkedstr == "0" || checkedstr == "")
                {
                    Cursor.Current = Cursors.Arrow;
                    v.MsgBox("No Record Selected.");
                    return;
                }

                if (!HiddenRemove)
                {
                    // Only the first row of RX_Miscellaneous with a non-empty path is used.
                    DataTable dtsetting = DB.GetData("select ParataPasswareSharedPath from RX_Miscellaneous where isnull(ParataPasswareSharedPath,'')!=''");
                    if (dtsetting.Rows.Count <= 0)
                    {
                        Cursor.Current = Cursors.Arrow;
                        v.MsgBox("RxSafe Rapid Pack Shared Folder Path setting not found in rx setting.");
                        return;
                    }
                    strdir = dtsetting.Rows[0]["ParataPasswareSharedPath"].ToString().Trim();
                    if (strdir == "")
                    {
                        Cursor.Current = Cursors.Arrow;
                        v.MsgBox("RxSafe Rapid Pack Shared Folder Path setting not found in rx setting.");
                        return;
                    }
                    // The folder must be reachable from this machine; otherwise nothing is written
                    // or flagged.
                    if (!Directory.Exists(strdir))
                    {
                        Cursor.Current = Cursors.Arrow;
                        v.MsgBox("RxSafe Rapid Pack Shared Folder Path Not accessible from this pc.");
                        return;
                    }

                    // Days must pass IsNumeric, be greater than zero and contain no '.'; txtDays
                    // accepts at most three characters, so the largest value is 999.
                    if (!ClsGeneral.IsNumeric(txtDays.Text.Trim()))
                    {
                        Cursor.Current = Cursors.Arrow;
                        v.MsgBox("Invalid days.");
                        txtDays.Focus();
                        txtDays.SelectAll();
                        return;
                    }
                    if (!(Convert.ToInt32(txtDays.Text.Trim()) > 0))
                    {
                        Cursor.Current = Cursors.Arrow;
                        v.MsgBox("Invalid days.");
                        txtDays.Focus();
                        txtDays.SelectAll();
                        return;
                    }
                    if (txtDays.Text.Trim().Contains("."))
                    {
                        Cursor.Current = Cursors.Arrow;
                        v.MsgBox("Invalid days.");
                        txtDays.Focus();
                        txtDays.SelectAll();
                        return;
                    }

                    // GetOrderFile receives the id list, the packaging start date with its time
                    // dropped and the day count; it returns the file text and reports success
                    // through isorderbuild. On failure the returned text is shown as the error and
                    // no row is flagged.
                    RxSafeRapidPackInterface objinterface = new RxSafeRapidPackInterface();
                    //build export file
                    string strfile = objinterface.GetOrderFile(checkedstr, Convert.ToDateTime(dtpStartDate.Value.ToString("MM/dd/yyyy")), txtDays.Text.Trim(),out isorderbuild);
                    if (!isorderbuild)
                    {
                        v.MsgBox("Error in create order file - \r\n" + strfile);
                    }
                    else
                    {
                        //delete all files if there is alerady exists in share directory
                        DirectoryInfo d = new DirectoryInfo(strdir);
                        // Files already in the shared folder are deleted first, so its top level
                        // then holds only the file written by this send.
                        foreach (FileInfo file in d.GetFiles())
                        {
                            file.Delete();
                        }
                        // Empty order text after a successful build writes nothing and leaves
                        // isexport false, so no row is flagged even though the folder was already
                        // emptied.
                        if (strfile.Trim() != "")
                        {
                            // The name uses a 12-hour clock with no AM/PM marker, e.g. 2:05:09 PM
                            // gives RapidPakRx020509.dat.
                            string filename = "RapidPakRx" + DateTime.Now.ToString("hhmmss") + ".dat";
                            File.WriteAllText(strdir + "\\" + filename, strfile);
                            isexport = true;
                        }
                    }
                }
                else
                {
                    // Removal marks rows as sent without producing a file, which takes them out of
                    // the Pending query.
                    isexport = true;
                }

                if (isexport)
                {
                    // Setting isSentParataPassware moves the rows from the Pending query to the
                    // Sent query, and the sent date stamped here is what the Sent tab filters on.
                    DB.GetData("update RX_Process set isSentParataPassware=1,ParataPasswareSentDate=getdate() where Recordid in (" + checkedstr + ") ");
                    string[] arrrid = checkedstr.Split(',');
                    // Ids are logged one at a time, and a failed insert for one id is skipped so
                    // the rest are still logged.
                    foreach (string rid in arrrid)
                    {
                        try
                        {
                            if (rid.Trim() == "") continue;

                            // Insert into Transaction
                            if (HiddenRemove)
                            {
                                // Remove, re-send and send each log their own transaction code and
                                // description, together with the current pharmacist and user ids.
                                DB.GetData(
                                    "Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy)  values('" +
                                    GlobalVariables.RPH_RecordID + "',67,'" +
                                    rid.Trim() + "','Rx Removed From RxSafe Rapid Pack',getdate(),'" +
                                    GlobalVariables.LoggedInUserID + "')");
                            }
                            else
                            {
                                if (ReSent)
                                {
                                    DB.GetData(
                                        "Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy)  values('" +
                                        GlobalVariables.RPH_RecordID + "',66,'" +
                                        rid.Trim() + "','Rx Re-Sent to RxSafe Rapid Pack',getdate(),'" +
                                        GlobalVariables.LoggedInUserID + "')");
                                }
                                else
                                {
                                    DB.GetData(
                                        "Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy)  values('" +
                                        GlobalVariables.RPH_RecordID + "',65,'" +
                                        rid.Trim() + "','Rx Sent to RxSafe Rapid Pack',getdate(),'" +
                                        GlobalVariables.LoggedInUserID + "')");
                                }

                            }
                        }
                        catch
                        {
                        }
                    }

                    // When the product verification queue setting is "1", the same rows are also
                    // stamped as product verified by the current pharmacist and user, with a fixed
                    // remark.
                    if (GlobalVariables.Apply_ProductVerification_Queue == "1")
                    {
                        DB.GetData("update RX_Process set ProductVerifiedDate='" + GlobalVariables.CurrentDate + "',ProductVerifiedByRPH='" + GlobalVariables.RPH_RecordID + "', ProductVerifiedBy='" + GlobalVariables.LoggedInUserID + "', IsProductVerify=1, ProductRemarks='Product Verified From RxSafe Rapid Pack Q' where Recordid in (" + checkedstr + ") ");
                    }

                    // The success message depends only on the mode, not on how many rows were
                    // flagged.
                    if (HiddenRemove) v.MsgBox("Selected Rx removed from RxSafe Rapid Pack Q successfully.");
                    else v.MsgBox("RxSafe Rapid Pack Order and drug file exported successfully.");


                    // Both queues reload silently, so sent rows leave Pending and appear in Sent
                    // when their sent date falls inside its range.
                    GetData(false);
                    GetSentData(false);
                }
                btnClose.Focus();
                btnClose.Select();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ParataPassware", "SendToMachine", ex.Message, ex, GlobalVariables.IsTesting,GlobalVariables.PharmacyName,GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.ErrorMsgBox(ex.Message);
                btnClose.Focus();
                btnClose.Select();
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void dtpToDate_ValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Edit from the Sent tab uses the same EditRx flow against dgvSent.
        /// </summary>
        private void btnSendEditRx_Click(object sender, EventArgs e)
        {
            EditRx(dgvSent);
        }

        /// <summary>
        /// Re-send works on the Sent grid and logs as a re-send; it still validates, rebuilds and
        /// writes the order file like a first send.
        /// </summary>
        private void btnReSend_Click(object sender, EventArgs e)
        {
            SendToMachine(false, dgvSent, true,false);
        }

        /// <summary>
        /// Same From/To validation as the Pending Generate button, but for the sent-date pickers; a
        /// valid range runs GetSentData(true).
        /// </summary>
        private void btnSentGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DateTime dtfromdate = Convert.ToDateTime(dtpSentFromDate.Value);
                DateTime dttodate = Convert.ToDateTime(dtpSentToDate.Value);
                if (DateTime.Compare(dtfromdate, dttodate) > 0)
                {
                    v.MsgBox("From Date should be less than To Date");
                    dtpSentFromDate.Focus();
                    dtpSentFromDate.Select();
                }
                else
                {
                    GetSentData(true);
                    dtpSentFromDate.Focus();
                    dtpSentFromDate.Select();
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ParataPassware", "btnSentGenerate_Click", ex.Message, ex, GlobalVariables.IsTesting,GlobalVariables.PharmacyName,GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnClose.Focus();
                btnClose.Select();
            }
        }

        /// <summary>
        /// Loads the Sent queue: rows with isSentParataPassware set, filtered by sent date and
        /// nursing home; the Rx type, status and patient filters of the Pending tab do not apply
        /// here. Results are grouped by dgvformat like the Pending queue and the caption shows the
        /// raw prescription count.
        /// </summary>
        private void GetSentData(bool showmsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                tabControl1.TabPages[1].Text = "     Sent Q (0)     ";

                string strconditon = "";

                // Style 101 turns the sent timestamp into date-only text and back, dropping the
                // time, so a row sent late in the day on the To date is still included.
                strconditon += " and (convert(datetime,convert(varchar(20),pr.ParataPasswareSentDate,101)) between convert(datetime,'" + dtpSentFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpSentToDate.Value.ToString("MM/dd/yyyy") + "')) ";

                if (cmbNursingHome.SelectedIndex > 0) strconditon += " and pt.nursingid='" + cmbNursingHome.SelectedValue.ToString().Trim().Replace("'", "''") + "'";


                // Adds SentDate and sorts newest first, but dgvformat then regroups by patient, so
                // patients appear in the order of their most recent send.
                DataTable dtdata = DB.GetData("select ROW_NUMBER() over(order by pr.fill_date desc,pt.pname) 'SNo',pr.RecordID RxID,pr.PatientID,pr.RxPrintID 'Rx#',pr.Fill_Date,dbo.FormatNDC(dr.NDC_ProductID) NDC,dr.Drug_Name Drug,pt.PName Patient, pre.PrescriberName Prescriber, case pr.InsurancePlanId when '0' then 'CASH' else ins.PlanCode end [Plan], pr.QtyFilled, case pr.InsurancePlanId when '0' then total else RxTotal end RxTotal, m1.Shortdesc RxS,pt.patienttype,pr.SigInfo,pr.Timings,pr.ParataPasswareSentDate SentDate  from RX_Process pr left outer join rx_drug dr on dr.RecordID=pr.DrugId left outer join rx_patient pt on pt.RecordID=pr.PatientID left outer join RX_Prescriber pre on pre.RecordID=pr.PrescriberId left outer join RX_NursingHome nh on nh.RecordID=pt.NursingID left outer join mRxStatus m1 on m1.ID=pr.RxStatus left outer join RX_InsurancePlan insp on insp.RecordID=pr.InsurancePlanId left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID where isnull(pr.isSentParataPassware,0)=1 " + strconditon + " order by pr.ParataPasswareSentDate desc");
                if (dtdata.Rows.Count > 0)
                {
                    dgvSent.Visible = true; 
                    dgvSent.DataSource = dgvformat(dtdata);
                    tabControl1.TabPages[1].Text = "     Sent Q (" + dtdata.Rows.Count + ")     ";
                    SetDisplayColumnWidthSent();

                }
                else
                {
                    if (showmsg) v.MsgBox("Record not Found.");
                    dgvSent.DataSource = null;
                    dgvSent.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ParataPassware", "GetData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                // Focus returns to the Sent tab's Generate button whatever the outcome.
                btnSentGenerate.Focus();
                btnSentGenerate.Select();
            }
        }

        /// <summary>
        /// set display column for the wpc datagridview
        /// </summary>
        public void SetDisplayColumnWidthSent()
        {
            // Styles dgvSent like SetDisplayColumnWidth but without the empty-row guard and
            // without disabling sorting; Patient and SentDate stay visible and widths differ. It
            // runs only after GetSentData has bound at least one row.
            try
            {
                {
                    ClsGeneral.DgvSetting(dgvSent, true, "Total,RxID,QtyFilled", "SNo,Select,RxS,Action");
                    dgvSent.DefaultCellStyle.Font = new Font(dgvSent.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                    dgvSent.ReadOnly = false;

                    foreach (DataGridViewColumn dr in dgvSent.Columns)
                    {
                        if (dr.Name.ToLower() == "select")
                        {
                        }
                        else
                            dr.ReadOnly = true;
                    }
                    dgvSent.Columns["PatientID"].Visible = false;
                    dgvSent.Columns["RxID"].Visible = false;
                    dgvSent.Columns["patienttype"].Visible = false;
                    dgvSent.Columns["Plan"].Visible = false;
                    dgvSent.Columns["RxTotal"].Visible = false;
                    dgvSent.Columns["Select"].Width = 20;
                    dgvSent.Columns["Select"].HeaderText = "";
                    dgvSent.Columns["SNo"].Width = 35;
                    dgvSent.Columns["SNo"].HeaderText = "";
                    dgvSent.Columns["Rx#"].Width = 75;
                    dgvSent.Columns["Fill_Date"].Width = 80;
                    dgvSent.Columns["NDC"].Width = 80;
                    dgvSent.Columns["Drug"].Width = 170;
                    dgvSent.Columns["Patient"].Width = 140;
                    dgvSent.Columns["Prescriber"].Width = 120;
                    dgvSent.Columns["QtyFilled"].Width = 45;
                    dgvSent.Columns["QtyFilled"].HeaderText = "Qty";
                    dgvSent.Columns["RxS"].Width = 70;
                    dgvSent.Columns["SigInfo"].Width = 150;
                    dgvSent.Columns["Timings"].Width = 150;
                    dgvSent.Columns["SentDate"].Width = 120;
                    foreach (DataGridViewRow dr in dgvSent.Rows)
                    {
                        try
                        {
                            if (dr.Cells["SNo"].Value.ToString() == "")
                            {
                                dr.DefaultCellStyle.BackColor = Color.LightGreen;
                                dr.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                                // The bold header font takes its family from dgvSearch, not
                                // dgvSent.
                                dr.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                            }
                            else
                            {

                                if (dr.Cells["RxS"].Value.ToString() == "T-A")
                                {
                                    dr.Cells["RxS"].Style.BackColor = Color.DodgerBlue;
                                }
                                else if (dr.Cells["RxS"].Value.ToString() == "PRO")
                                {
                                    dr.Cells["RxS"].Style.BackColor = Color.CadetBlue;
                                }
                                else if (dr.Cells["RxS"].Value.ToString() == "T-R")
                                {
                                    dr.Cells["RxS"].Style.BackColor = Color.Crimson;
                                }
                                else if (dr.Cells["RxS"].Value.ToString() == "H")
                                {
                                    dr.Cells["RxS"].Style.BackColor = Color.LightGreen;
                                }
                                else
                                {
                                    dr.Cells["RxS"].Style.BackColor = Color.PaleGoldenrod;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Same repainting rules as DgvSNoChangeColor, applied to dgvSent's Select and SNo cells.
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
            dgvSent.EndEdit();
        }

        /// <summary>
        /// Checks every Sent row, header rows included, then repaints.
        /// </summary>
        private void btnSentSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dgvSent.Rows)
            {
                dr.Cells["Select"].Value = (bool)true;
            }
            SentDgvSNoChangeColor("");
        }

        /// <summary>
        /// Clears every Sent row's checkbox, then repaints.
        /// </summary>
        private void btnSentUnsellectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dgvSent.Rows)
            {
                dr.Cells["Select"].Value = (bool)false;
            }
            SentDgvSNoChangeColor("");
        }

        /// <summary>
        /// Switching tabs reloads the newly shown queue silently with its current filters; any
        /// other index does nothing.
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
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same header-to-children toggling as dgvSearch_CellClick, applied to dgvSent: a header's
        /// new state is copied to each prescription below it until the next header.
        /// </summary>
        private void dgvSent_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {

                    dgvSent.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSent.Rows[e.RowIndex].Cells["select"].Value);
                    if (dgvSent.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                    {
                        for (int i = e.RowIndex + 1; i < dgvSent.Rows.Count; i++)
                        {
                            if (dgvSent.Rows[i].Cells["SNo"].Value.ToString() == "")
                            {
                                break;
                            }
                            if (!Convert.ToBoolean(dgvSent.Rows[e.RowIndex].Cells["Select"].Value.ToString()))
                            {
                                dgvSent.Rows[i].Cells["select"].Value = (bool)true;
                            }
                            else
                            {
                                dgvSent.Rows[i].Cells["select"].Value = (bool)false;
                            }
                            dgvSent.Rows[i].Cells["select"].Value = !Convert.ToBoolean(dgvSent.Rows[i].Cells["select"].Value);

                            if (Convert.ToBoolean(dgvSent.Rows[i].Cells["select"].Value))
                            {
                                dgvSent.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                dgvSent.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                            }
                            else
                            {
                                dgvSent.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                dgvSent.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                            }
                        }
                    }

                    else if (dgvSent.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" &&
                        Convert.ToBoolean(dgvSent.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        foreach (DataGridViewRow dr in dgvSent.Rows)
                        {
                            if (Convert.ToBoolean(dgvSent.Rows[dr.Index].Cells["select"].Value))
                            {
                                dgvSent.Rows[dr.Index].Cells["select"].Value = !Convert.ToBoolean(dgvSent.Rows[dr.Index].Cells["select"].Value);
                            }
                        }
                    }

                    if (Convert.ToBoolean(dgvSent.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvSent.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSent.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSent.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvSent.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSent.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    SentDgvSNoChangeColor("");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only the Sent grid has header-click sorting, handled by ClsGeneral.DgvSortingSetting;
        /// errors are ignored.
        /// </summary>
        private void dgvSent_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSent);
            }
            catch
            {
            }
        }

        /// <summary>
        /// A right click on an RxS cell opens the Rx history screen inside the parent ProcessRx for
        /// that row's Rx#, dashes removed, e.g. "1234-5" becomes "12345". A click outside any cell
        /// gives column index -1, the lookup throws and the empty catch ignores it.
        /// </summary>
        private void dgvSearch_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo hitTestInfo;
                    hitTestInfo = dgvSearch.HitTest(e.X, e.Y);
                    if (dgvSearch.Columns[hitTestInfo.ColumnIndex].Name.ToLower() == "RxS".ToLower())
                    {
                        SearchRxHistory objRxHistory = new SearchRxHistory();
                        objRxHistory.RxNo = dgvSearch.Rows[hitTestInfo.RowIndex].Cells["Rx#"].Value.ToString().Replace("-", "");
                        GlobalVariables.ControlRemoved = false;
                        ((ProcessRx)ParentForm).LoadForm(objRxHistory);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same right-click history lookup as dgvSearch_MouseClick, reading Rx# from dgvSent.
        /// </summary>
        private void dgvSent_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo hitTestInfo;
                    hitTestInfo = dgvSent.HitTest(e.X, e.Y);
                    if (dgvSent.Columns[hitTestInfo.ColumnIndex].Name.ToLower() == "RxS".ToLower())
                    {
                        SearchRxHistory objRxHistory = new SearchRxHistory();
                        objRxHistory.RxNo = dgvSent.Rows[hitTestInfo.RowIndex].Cells["Rx#"].Value.ToString().Replace("-", "");
                        GlobalVariables.ControlRemoved = false;
                        ((ProcessRx)ParentForm).LoadForm(objRxHistory);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reloads both queues when a specific home is chosen; going back to "All" (index 0) does
        /// not reload until Generate or a tab switch.
        /// </summary>
        private void cmbNursingHome_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbNursingHome.SelectedIndex > 0)
                {
                    GetData(false);
                    GetSentData(false);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Wired to the Pending tab's Export button; passes the whole grid, header rows and
        /// unchecked rows included, to ClsGeneral.ExportReport with the progress bar.
        /// </summary>
        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvSearch, "Parata_Passware_PendingQ", progressBar1);
                }
                else
                {
                    v.MsgBox("Record Not Found.");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Prints one label per checked prescription of the given grid through PrintLabel with a
        /// copy count of "1"; a failure for one id is skipped so the rest still print.
        /// </summary>
        private void PrintRetailLabel(DataGridView dgv)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;


                string checkedstr = GetCheckedDetail("RxID", dgv);
                if (checkedstr == "0" || checkedstr == "")
                {
                    Cursor.Current = Cursors.Arrow;
                    v.MsgBox("No Record Selected.");
                    return;
                }


                //print retail label
                string[] arrrid = checkedstr.Split(',');
                foreach (string rid in arrrid)
                {
                    try
                    {
                        if (rid.Trim() == "") continue;

                        PrintLabel("1", rid);
                    }
                    catch
                    {
                    }
                }
                btnClose.Focus();
                btnClose.Select();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ParataPassware", "PrintRetailLabel", ex.Message, ex, GlobalVariables.IsTesting,GlobalVariables.PharmacyName,GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.ErrorMsgBox(ex.Message);
                btnClose.Focus();
                btnClose.Select();
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Sent-tab Export: passes the whole Sent grid to ClsGeneral.ExportReport under its own
        /// report name.
        /// </summary>
        private void btnPrintRetailLabelSent_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSent.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvSent, "Parata_Passware_SentQ", progressBar1);
                }
                else
                {
                    v.MsgBox("Record Not Found.");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }

        }

        /// <summary>
        /// Removal first requires password verification: VerifyCredential is shown as a background
        /// popup with UserType "1", and only a true resp runs SendToMachine in remove mode on the
        /// Pending grid. Cancelling or failing verification leaves the rows untouched.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            VerifyCredential FrmVerify = new VerifyCredential();
            FrmVerify.resp = false;
            FrmVerify.UserType = "1";
            ClsGeneral.FormSetting(FrmVerify);
            FrmVerify.txtPassword1.Focus();
            FrmVerify.txtPassword1.Select();
            FrmVerify.lblVerify____________.Text = "Please verify password for 'Remove Rx from RxSafe Rapid Pack Q...'";
            ClsGeneral.BackGroundPopup(FrmVerify);
            if (FrmVerify.resp)
            {
                SendToMachine(false, dgvSearch, false,true);
            }
        }

        /// <summary>
        /// Pending-tab Print Lbl button: one label per checked prescription, with ids trimmed
        /// before PrintLabel.
        /// </summary>
        private void btnPrintRetailLabel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string strcheckedstr = GetCheckedDetail("RxID", dgvSearch);
                if (strcheckedstr == "0" || strcheckedstr == "")
                {
                    Cursor.Current = Cursors.Arrow;
                    v.MsgBox("No Record Selected.");
                    return;
                }
                string[] arrrid = strcheckedstr.Split(',');
                foreach (string rid in arrrid)
                {
                    try
                    {
                        if (rid.Trim() == "") continue;
                        PrintLabel("1", rid.Trim());
                    }
                    catch
                    {
                    }
                }
                btnClose.Focus();
                btnClose.Select();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ParataPassware", "btnPrintRetailLabel_Click", ex.Message, ex, GlobalVariables.IsTesting,GlobalVariables.PharmacyName,GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.ErrorMsgBox(ex.Message);
                btnClose.Focus();
                btnClose.Select();
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Finds the PrintingLog entry whose No equals the Rx id and deletes the first match
        /// through PrintingLog.Delete, stamped with the current user and pharmacist. If an entry is
        /// still found afterwards, DB.PrintQSetting is called for that id. All errors are ignored.
        /// </summary>
        private void deleteFromPrintQ(string RxID)
        {
            try
            {
                DataTable dt = DB.GetData("select RecordId from PrintingLog where dbo.PrintingLog.[No]='" + RxID.Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    objPrintingLog.RecordId = Convert.ToInt64(dt.Rows[0]["RecordId"].ToString().Trim());
                    objPrintingLog.CreatedBy = GlobalVariables.UserRID;
                    objPrintingLog.RPHID = GlobalVariables.RPH_RecordID;
                    objPrintingLog.Delete(objPrintingLog);
                }

                // The second lookup runs after the delete, so PrintQSetting is reached only when
                // entries remain.
                dt = DB.GetData("select RecordId from PrintingLog where dbo.PrintingLog.[No]='" + RxID.Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    DB.PrintQSetting(RxID, GlobalVariables.UserRID, GlobalVariables.RPH_RecordID);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prints noofcopies labels for one prescription, choosing the printer class from the
        /// patient's labellanguage: "2" uses NHLabelDesignSetting, "3" uses RxOPUSLabelSetting, and
        /// any other value uses PrintQueue.printRetailLabel. Non-numeric copies or id return
        /// without printing. A failure in one copy is swallowed so later copies still run.
        /// </summary>
        private void PrintLabel(string noofcopies,string RxID)
        {
            try
            {
                if (!ClsGeneral.IsNumeric(noofcopies)) return;
                if (!ClsGeneral.IsNumeric(RxID == null ? "" : RxID.ToString())) return;

                // The id is checked numeric above because it is placed unquoted inside this query.
                DataTable dtlanguage = DB.GetData("select labellanguage from rx_patient where recordid in (select patientid from rx_process where recordid=" + RxID + ")");
                if (dtlanguage.Rows.Count > 0)
                {

                    
                    bool As400 = false;
                    // Runs from 1 to the copy count, e.g. "2" prints twice; the language value is
                    // read again on each pass.
                    for (int i = 1; i <= Convert.ToInt32(noofcopies); i++)
                    {

                        if (dtlanguage.Rows[0]["labellanguage"].ToString().Trim() == "2")
                        {
                            try
                            {
                                NHLabelDesignSetting objNH = new NHLabelDesignSetting(true);
                                objNH.printNHLabel(RxID, "","");
                            }
                            catch
                            {
                            }

                        }
                        else if (dtlanguage.Rows[0]["labellanguage"].ToString().Trim() == "3")
                        {
                            try
                            {
                                RxOPUSLabelSetting objNH = new RxOPUSLabelSetting();
                                objNH.printRxOpusLabel("", RxID,false,"",GlobalVariables.DefaultOpusLabelForm);
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            try
                            {
                                // As400 is true only around the retail call, matching the literal
                                // true passed in the no-patient fallback below.
                                As400 = true;
                                PrintQueue objPrint = new PrintQueue(false);
                                objPrint.printRetailLabel("", RxID, true, "", false, As400, GlobalVariables.DefaultRetailLabelForm);
                                As400 = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                else
                {
                    // With no patient row found, one retail label is printed whatever noofcopies
                    // says.
                    try
                    {
                        PrintQueue objPrint = new PrintQueue(false);
                        objPrint.printRetailLabel("", RxID, true, "", false, true, GlobalVariables.DefaultRetailLabelForm);
                    }
                    catch
                    {
                    }
                }

            }
            catch (Exception ex)
            {
               v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Turns checked grid rows into one row per patient in dt, holding PatientID and a comma
        /// list of RxIDs. A checked header row opens a group, and checked prescription rows with
        /// the same PatientID append their RxID. When another checked header appears, the finished
        /// group is added if it has ids. Example: header A, 12, 15, header B, 20, all checked, give
        /// (A, "12,15") and (B, "20"). Prescriptions checked under an unchecked header are left out
        /// because only a header sets pid.
        /// </summary>
        private DataTable GetCheckedDetailRxWise(DataTable dt,DataGridView dgv)
        {
            try
            {
                string rxid = "";
                string pid = "";
                for (int i = 0; i <= dgv.Rows.Count - 1; i++)
                {
                    try
                    {
                        if ((bool)dgv.Rows[i].Cells["Select"].FormattedValue)
                        {
                            if (dgv.Rows[i].Cells["PatientID"].Value.ToString().Trim() != "" && dgv.Rows[i].Cells["SNo"].Value.ToString()=="")
                            {
                                // A group with no checked prescriptions is dropped here without
                                // adding a row, and pid moves to the new header's patient.
                                if (pid.Trim() != dgv.Rows[i].Cells["PatientID"].Value.ToString().Trim() && pid.Trim() != "" && rxid!="")
                                {
                                    //add new record
                                    DataRow dr3 = dt.NewRow();
                                    dr3["PatientID"] = pid.Trim();
                                    dr3["RxID"] = rxid.Trim();
                                    dt.Rows.Add(dr3);
                                    dt.AcceptChanges();
                                    
                                    pid = dgv.Rows[i].Cells["PatientID"].Value.ToString().Trim();
                                    rxid = "";
                                }
                                else
                                {
                                    //new record
                                    pid = dgv.Rows[i].Cells["PatientID"].Value.ToString().Trim();
                                    rxid = "";
                                }

                            }
                            else if (dgv.Rows[i].Cells["PatientID"].Value.ToString().Trim() == pid && dgv.Rows[i].Cells["SNo"].Value.ToString() !="" && dgv.Rows[i].Cells["RxID"].Value.ToString() != "")
                            {
                                if (rxid.Trim() == "") rxid = dgv.Rows[i].Cells["RxID"].Value.ToString().Trim();
                                else rxid = rxid + "," + dgv.Rows[i].Cells["RxID"].Value.ToString().Trim();
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // The last open group is added after the loop because no later header closes it.
                if(pid.Trim()!="" && rxid!="")
                {
                    //add new record
                    DataRow dr3 = dt.NewRow();
                    dr3["PatientID"] = pid.Trim();
                    dr3["RxID"] = rxid.Trim();
                    dt.Rows.Add(dr3);
                    dt.AcceptChanges();
                                    
                    pid = "";
                    rxid = "";
                }

                return dt;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        private void btnPrintPackaging_Click(object sender, EventArgs e)
        {
            PrintRapidPackaging(dgvSearch);
        }

        /// <summary>
        /// Prints one Crystal Reports packaging summary per patient group of the checked rows. dtex
        /// starts as an empty two-column table and is filled by GetCheckedDetailRxWise. For each
        /// group the detail rows receive barcode and drug-image bytes, the report gets pharmacy,
        /// patient and date-range parameters, and a print dialog is shown. If any group printed,
        /// every row's checkbox is cleared.
        /// </summary>
        private void PrintRapidPackaging(DataGridView dgv)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string rid = "";

                // This first check only confirms some prescription row is checked; the grouping
                // below also needs the patient's header row checked.
                rid = GetCheckedDetail("RxID", dgv);
                if (rid == "0" || rid == "")
                {
                    Cursor.Current = Cursors.Arrow;
                    v.MsgBox("No Record Selected.");
                    return;
                }

                // The condition 1=2 returns no rows but gives the PatientID and RxID columns that
                // GetCheckedDetailRxWise fills.
                DataTable dtex = DB.GetData("select '' PatientID,'' RxID from rx_patient where 1=2");
                dtex = GetCheckedDetailRxWise(dtex,dgv);
                if (dtex.Rows.Count <= 0)
                {
                    Cursor.Current = Cursors.Arrow;
                    v.MsgBox("No record selected..!!");
                    return;
                }

                // Same day-count rules as SendToMachine; the value also sets the report's EndDate.
                if (!ClsGeneral.IsNumeric(txtDays.Text.Trim()))
                {
                    Cursor.Current = Cursors.Arrow;
                    v.MsgBox("Invalid days.");
                    txtDays.Focus();
                    txtDays.SelectAll();
                    return;
                }
                if (!(Convert.ToInt32(txtDays.Text.Trim()) > 0))
                {
                    Cursor.Current = Cursors.Arrow;
                    v.MsgBox("Invalid days.");
                    txtDays.Focus();
                    txtDays.SelectAll();
                    return;
                }
                if (txtDays.Text.Trim().Contains("."))
                {
                    Cursor.Current = Cursors.Arrow;
                    v.MsgBox("Invalid days.");
                    txtDays.Focus();
                    txtDays.SelectAll();
                    return;
                }

                string rids = "";
                rid = "";
                bool isprintdone = false;
                foreach (DataRow dr in dtex.Rows)
                {
                    try
                    {
                        // rid now holds one group's id list, e.g. "12,15", which goes straight
                        // into IN (...).
                        rid = dr["RxID"].ToString().Trim();

                        //generate report
                        rids = "SELECT RecordID RxID,RxPrintID RxNo,NDC,Drug_Name Drug,upper(ProSig) as 'Direction',PaName Patient,convert(varchar(50),PaDOB,101) as 'DOB',NhName,Barcode,DrugImage DrImage,'Rx' InvGroup,convert(binary,'',0) DrugImage,convert(binary,'',0) RxBarcode FROM dbo.rxv_ProfileReport where recordid in ( " + rid + ")";
                        // DrugImage and RxBarcode come back as empty binary columns so byte arrays
                        // can be stored in them below.
                        DataTable dtdetail = DB.GetData(rids);
                        // An empty result returns from the whole method, so later groups are not
                        // printed and no checkbox is cleared.
                        if (dtdetail.Rows.Count <= 0) return;
                        // Barcode height in pixels, converted to float for getImageUsingOnBarcode.
                        string height = "150";

                        foreach (DataRow dr2 in dtdetail.Rows)
                        {
                            try
                            {
                                // A null barcode or a missing image file leaves that column at its
                                // empty binary value; one row's failure does not stop the others.
                                byte[] brcodefrontpatient = getImageUsingOnBarcode(dr2["Barcode"].ToString().Trim(), "0", (float) (float) Convert.ToDecimal(height), true);
                                if (brcodefrontpatient != null)
                                {
                                    dr2["RxBarcode"] = brcodefrontpatient;
                                }
                                byte[] brcodefrontbottle = getDrugImage(dr2["DrImage"].ToString().Trim());
                                if (brcodefrontbottle != null)
                                {
                                    dr2["DrugImage"] = brcodefrontbottle;
                                }
                            }
                            catch
                            {
                            }

                        }

                        ReportDocument crystalReportPatientInfo = new ReportDocument();
                        ReportView objreportview = new ReportView();
                        // The report definition is loaded by file name alone, then bound to this
                        // group's detail table.
                        crystalReportPatientInfo.Load("RxSafePackagingSummary.rpt");
                        crystalReportPatientInfo.SetDataSource(dtdetail);
                          crystalReportPatientInfo.SetParameterValue("PhName", GlobalVariables.PharmacyName);
                                    // Line breaks become spaces and runs of spaces are collapsed,
                                    // e.g. "12  Main\r\nSt" becomes "12 Main St".
                                    crystalReportPatientInfo.SetParameterValue("PhAddress", GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                                    // The PhCity parameter receives the pharmacy phone number.
                                    crystalReportPatientInfo.SetParameterValue("PhCity", GlobalVariables.PharmacyPhone);
                                    // Nursing home, patient and DOB come from the group's first
                                    // row, since a group covers one patient.
                                    crystalReportPatientInfo.SetParameterValue("NhName", dtdetail.Rows[0]["NhName"].ToString().Trim());
                                    crystalReportPatientInfo.SetParameterValue("StartDate", dtpStartDate.Value.ToString("MM/dd/yyyy"));
                                    // EndDate is the start date plus the day count, e.g. a start
                                    // on the 5th with 10 days gives the 15th.
                                    crystalReportPatientInfo.SetParameterValue("EndDate", dtpStartDate.Value.AddDays(Convert.ToInt32(txtDays.Text.Trim())).ToString("MM/dd/yyyy"));
                                    crystalReportPatientInfo.SetParameterValue("Patient", dtdetail.Rows[0]["Patient"].ToString().Trim());
                                    crystalReportPatientInfo.SetParameterValue("DOB", dtdetail.Rows[0]["DOB"].ToString().Trim());

                        PrintDocument pd = new PrintDocument();
                        PrintDialog pdialog = new PrintDialog();
                        pdialog.Document = pd;
                        pdialog.AllowSelection = true;
                        pdialog.AllowSomePages = true;
                        // A dialog is shown for every group; Cancel skips that group and the loop
                        // moves on to the next.
                        DialogResult dr1 = pdialog.ShowDialog();
                        if (dr1 == DialogResult.OK)
                        {
                            int copies = pd.PrinterSettings.Copies;
                            int fromp = pd.PrinterSettings.FromPage;
                            int top = pd.PrinterSettings.ToPage;
                            string pName = pd.PrinterSettings.PrinterName;
                            try
                            {
                                // Printing uses the dialog's copy count and page range; an empty
                                // printer name skips printing and isprintdone stays unchanged.
                                if (pName != "")
                                {
                                    crystalReportPatientInfo.PrintOptions.PrinterName = pName;
                                    crystalReportPatientInfo.PrintToPrinter(copies, false, fromp, top);
                                    isprintdone = true;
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
                // Checkboxes are cleared and the Select and SNo backgrounds reset only when at
                // least one group printed.
                if (isprintdone)
                {
                    foreach (DataGridViewRow dr in dgv.Rows)
                    {
                        try
                        {
                            dr.Cells["Select"].Value = false;
                            dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Renders BarcodeData as a Code 128 barcode with checksum through OnBarcode: 1-pixel bar
        /// width, the given height in pixels, no margins, resolution 100, turned 90 degrees when
        /// ImgType is "1" and upright otherwise. TextVisible shows the human-readable text with its
        /// checksum character in 8-point Arial. The image is drawn to a fixed file path and the
        /// returned JPEG bytes come from a separate render. Any exception returns null.
        /// </summary>
        private byte[] getImageUsingOnBarcode(string BarcodeData, string ImgType, float height, bool TextVisible)
        {
            Linear bc;
            try
            {
                bc = new Linear();
                bc.Data = BarcodeData;
                bc.Type = BarcodeType.CODE128;
                bc.AddCheckSum = true;
                bc.UOM = OnBarcode.Barcode.UnitOfMeasure.PIXEL;
                bc.X = 1f;
                bc.Y = height;
                bc.LeftMargin = 0;
                bc.RightMargin = 0;
                bc.TopMargin = 0;
                bc.BottomMargin = 0f;

                bc.Resolution = 100;
                if (ImgType != "1") bc.Rotate = Rotate.Rotate0;
                else bc.Rotate = Rotate.Rotate90;
                if (TextVisible)
                {
                    bc.ShowText = true;
                    bc.ShowCheckSumChar = true;
                    bc.TextFont = new Font("arial", 8, FontStyle.Regular);
                    bc.TextMargin = 1;
                }
                else
                {
                    bc.ShowText = false;
                    bc.TextMargin = 0f;
                }
                bc.Format = ImageFormat.Jpeg;
                bc.drawBarcode(@"C:\BelmeRix\Barcode.jpg");
                MemoryStream ms = new MemoryStream(bc.drawBarcodeAsBytes());
                Image img = Image.FromStream(ms);
                return bc.drawBarcodeAsBytes();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Reads a drug image file from the Images folder under DrugImagePath; a missing file or
        /// any read error returns null, which leaves the report's image column empty.
        /// </summary>
        private byte[] getDrugImage(string DrugImage)
        {
            try
            {
                string str = GlobalVariables.DrugImagePath + "\\Images\\" + DrugImage;
                if (File.Exists(str))
                {
                    return File.ReadAllBytes(str);
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Print Packaging on the Sent tab runs the same routine against dgvSent.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PrintRapidPackaging(dgvSent);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Designer container; it is disposed in Dispose when present.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Disposes the designer components only on an explicit Dispose, then lets Form dispose its
        /// controls.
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
        /// Designer layout: builds the Pending and Sent tabs with their toolbars and grids and
        /// wires the event handlers above. The item order of cmbRxStatus and cmbRxS is what the
        /// index tests in GetData depend on, and txtDays is limited to three characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.progressBar1 = new ProgressBar();
            this.cmbRxStatus = new ComboBox();
            this.label4 = new Label();
            this.labUPC = new Label();
            this.txtDays = new TextBox();
            this.dtpStartDate = new Date();
            this.label3 = new Label();
            this.label1 = new Label();
            this.cmbNursingHome = new ComboBox();
            this.lnk____history = new LinkLabel();
            this.tabControl1 = new TabControl();
            this.tabPending = new TabPage();
            this.DGVPName = new DataGridView();
            this.dgvSearch = new DataGridView();
            this.panel2 = new Panel();
            this.btnPrintPackaging = new Button();
            this.txtPName = new SearchCombo();
            this.lblName = new Label();
            this.btnPrintRetailLabel = new Button();
            this.btnRemove = new Button();
            this.btnPrintLabel = new Button();
            this.btnEdit = new Button();
            this.btnUnSelect = new Button();
            this.btnSelectAll = new Button();
            this.btnSendPrint = new Button();
            this.btnGenReport = new Button();
            this.label2 = new Label();
            this.cmbRxS = new ComboBox();
            this.dtpToDate = new Date();
            this.dtpFromDate = new Date();
            this.lblTo = new Label();
            this.lblFrom = new Label();
            this.tabAlreadySent = new TabPage();
            this.dgvSent = new DataGridView();
            this.panel3 = new Panel();
            this.btnPrintRetailLabelSent = new Button();
            this.btnSendEditRx = new Button();
            this.btnSentUnsellectAll = new Button();
            this.btnSentSelectAll = new Button();
            this.btnReSend = new Button();
            this.btnSentGenerate = new Button();
            this.dtpSentToDate = new Date();
            this.dtpSentFromDate = new Date();
            this.label7 = new Label();
            this.label8 = new Label();
            this.btnClose = new Button();
            this.label5 = new Label();
            this.button1 = new Button();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPending.SuspendLayout();
            ((ISupportInitialize)(this.DGVPName)).BeginInit();
            ((ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabAlreadySent.SuspendLayout();
            ((ISupportInitialize)(this.dgvSent)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.cmbRxStatus);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.labUPC);
            this.panel1.Controls.Add(this.txtDays);
            this.panel1.Controls.Add(this.dtpStartDate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbNursingHome);
            this.panel1.Controls.Add(this.lnk____history);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new Point(1, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1424, 763);
            this.panel1.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(1125, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(289, 11);
            this.progressBar1.TabIndex = 767564997;
            this.progressBar1.Visible = false;
            // 
            // cmbRxStatus
            // 
            this.cmbRxStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbRxStatus.FormattingEnabled = true;
            this.cmbRxStatus.Items.AddRange(new object[] {
            "All",
            "Billed Rx#",
            "Unbilled Rx#"});
            this.cmbRxStatus.Location = new Point(917, 8);
            this.cmbRxStatus.Name = "cmbRxStatus";
            this.cmbRxStatus.Size = new Size(107, 21);
            this.cmbRxStatus.TabIndex = 767564981;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(848, 12);
            this.label4.Name = "label4";
            this.label4.Size = new Size(58, 14);
            this.label4.TabIndex = 767564982;
            this.label4.Text = "Rx Status";
            // 
            // labUPC
            // 
            this.labUPC.AutoSize = true;
            this.labUPC.Font = new Font("Arial", 7.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labUPC.Location = new Point(475, 12);
            this.labUPC.Name = "labUPC";
            this.labUPC.Size = new Size(29, 12);
            this.labUPC.TabIndex = 767564980;
            this.labUPC.Text = "Days";
            // 
            // txtDays
            // 
            this.txtDays.BackColor = Color.White;
            this.txtDays.BorderStyle = BorderStyle.FixedSingle;
            this.txtDays.Location = new Point(516, 8);
            this.txtDays.MaxLength = 3;
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new Size(43, 20);
            this.txtDays.TabIndex = 767564979;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpStartDate.Direction = "right";
            this.dtpStartDate.Font = new Font("Arial", 7F, FontStyle.Bold);
            this.dtpStartDate.Format = DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new Point(373, 9);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new Size(98, 18);
            this.dtpStartDate.TabIndex = 767564977;
            this.dtpStartDate.Value = new DateTime(2011, 11, 22, 0, 0, 0, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(303, 12);
            this.label3.Name = "label3";
            this.label3.Size = new Size(60, 14);
            this.label3.TabIndex = 767564978;
            this.label3.Text = "Start Date";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(562, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(28, 14);
            this.label1.TabIndex = 767564976;
            this.label1.Text = "LTC";
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new Point(598, 8);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new Size(247, 21);
            this.cmbNursingHome.TabIndex = 767564975;
            this.cmbNursingHome.SelectedIndexChanged += new EventHandler(this.cmbNursingHome_SelectedIndexChanged);
            this.cmbNursingHome.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbNursingHome.Leave += new EventHandler(this.obj_KeyDown_Leave);
            // 
            // lnk____history
            // 
            this.lnk____history.AutoSize = true;
            this.lnk____history.Location = new Point(933, 40);
            this.lnk____history.Name = "lnk____history";
            this.lnk____history.Size = new Size(298, 13);
            this.lnk____history.TabIndex = 767564974;
            this.lnk____history.TabStop = true;
            this.lnk____history.Text = "Right click on rx status column to check rx transaction history.";
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabPending);
            this.tabControl1.Controls.Add(this.tabAlreadySent);
            this.tabControl1.Location = new Point(2, 34);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(1419, 726);
            this.tabControl1.TabIndex = 480;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPending
            // 
            this.tabPending.BorderStyle = BorderStyle.FixedSingle;
            this.tabPending.Controls.Add(this.DGVPName);
            this.tabPending.Controls.Add(this.dgvSearch);
            this.tabPending.Controls.Add(this.panel2);
            this.tabPending.Location = new Point(4, 25);
            this.tabPending.Name = "tabPending";
            this.tabPending.Padding = new Padding(3);
            this.tabPending.Size = new Size(1411, 697);
            this.tabPending.TabIndex = 0;
            this.tabPending.Text = "     Pending Q     ";
            this.tabPending.UseVisualStyleBackColor = true;
            // 
            // DGVPName
            // 
            this.DGVPName.BackgroundColor = Color.Gray;
            this.DGVPName.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVPName.DataMember = "PName";
            this.DGVPName.Location = new Point(324, 46);
            this.DGVPName.Name = "DGVPName";
            this.DGVPName.Size = new Size(1086, 120);
            this.DGVPName.TabIndex = 767564975;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new Point(-1, 46);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new Size(1411, 650);
            this.dgvSearch.TabIndex = 564251;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellClick += new DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.MouseClick += new MouseEventHandler(this.dgvSearch_MouseClick);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnPrintPackaging);
            this.panel2.Controls.Add(this.txtPName);
            this.panel2.Controls.Add(this.lblName);
            this.panel2.Controls.Add(this.btnPrintRetailLabel);
            this.panel2.Controls.Add(this.btnRemove);
            this.panel2.Controls.Add(this.btnPrintLabel);
            this.panel2.Controls.Add(this.btnEdit);
            this.panel2.Controls.Add(this.btnUnSelect);
            this.panel2.Controls.Add(this.btnSelectAll);
            this.panel2.Controls.Add(this.btnSendPrint);
            this.panel2.Controls.Add(this.btnGenReport);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cmbRxS);
            this.panel2.Controls.Add(this.dtpToDate);
            this.panel2.Controls.Add(this.dtpFromDate);
            this.panel2.Controls.Add(this.lblTo);
            this.panel2.Controls.Add(this.lblFrom);
            this.panel2.Location = new Point(-1, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1411, 46);
            this.panel2.TabIndex = 0;
            // 
            // btnPrintPackaging
            // 
            this.btnPrintPackaging.FlatAppearance.BorderSize = 0;
            this.btnPrintPackaging.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.btnPrintPackaging.Location = new Point(960, 9);
            this.btnPrintPackaging.Name = "btnPrintPackaging";
            this.btnPrintPackaging.Size = new Size(113, 29);
            this.btnPrintPackaging.TabIndex = 767564976;
            this.btnPrintPackaging.Text = "&Print Packaging";
            this.btnPrintPackaging.UseVisualStyleBackColor = true;
            this.btnPrintPackaging.Click += new EventHandler(this.btnPrintPackaging_Click);
            this.btnPrintPackaging.Enter += new EventHandler(this.btnClose_Enter);
            this.btnPrintPackaging.Leave += new EventHandler(this.btnClose_Leave);
            this.btnPrintPackaging.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            this.btnPrintPackaging.MouseLeave += new EventHandler(this.btnClose_MouseLeave);
            // 
            // txtPName
            // 
            this.txtPName.AllowThreading = 0;
            this.txtPName.BackColor = Color.Transparent;
            this.txtPName.CtrlType = "Patient";
            this.txtPName.DatabaseName = "";
            this.txtPName.DirectSearch = true;
            this.txtPName.DisplayMember = "PName";
            this.txtPName.Filter = "";
            this.txtPName.HidenMember = "RecordId,ChargeAccount";
            this.txtPName.LoadProfileData = false;
            this.txtPName.Location = new Point(325, 15);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "RxNo,PName";
            this.txtPName.ServerName = "";
            this.txtPName.SetCtr = this.DGVPName;
            this.txtPName.Size = new Size(210, 18);
            this.txtPName.TabIndex = 767564975;
            this.txtPName.Tag = "";
            this.txtPName.ThreadPriority = SearchCombo.ThreadingPriority.Normal;
            this.txtPName.TotalRowAllowed = 10;
            this.txtPName.UserId = "";
            this.txtPName.ValueMember = "RecordId";
            this.txtPName.x = 50;
            this.txtPName.XMLFieldDisplay = "";
            this.txtPName.XmlFilePath = "";
            this.txtPName.y = 40;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(276, 18);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(43, 13);
            this.lblName.TabIndex = 767564974;
            this.lblName.Text = "Patient ";
            // 
            // btnPrintRetailLabel
            // 
            this.btnPrintRetailLabel.FlatAppearance.BorderSize = 0;
            this.btnPrintRetailLabel.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.btnPrintRetailLabel.Location = new Point(1323, 9);
            this.btnPrintRetailLabel.Name = "btnPrintRetailLabel";
            this.btnPrintRetailLabel.Size = new Size(77, 29);
            this.btnPrintRetailLabel.TabIndex = 767564970;
            this.btnPrintRetailLabel.Text = "&Print Lbl";
            this.btnPrintRetailLabel.UseVisualStyleBackColor = true;
            this.btnPrintRetailLabel.Click += new EventHandler(this.btnPrintRetailLabel_Click);
            this.btnPrintRetailLabel.Enter += new EventHandler(this.btnClose_Enter);
            this.btnPrintRetailLabel.Leave += new EventHandler(this.btnClose_Leave);
            this.btnPrintRetailLabel.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            this.btnPrintRetailLabel.MouseLeave += new EventHandler(this.btnClose_MouseLeave);
            // 
            // btnRemove
            // 
            this.btnRemove.FlatAppearance.BorderSize = 0;
            this.btnRemove.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.btnRemove.Location = new Point(1238, 9);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size(81, 29);
            this.btnRemove.TabIndex = 767564969;
            this.btnRemove.Text = "&Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.FlatAppearance.BorderSize = 0;
            this.btnPrintLabel.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.btnPrintLabel.Location = new Point(1160, 9);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new Size(74, 29);
            this.btnPrintLabel.TabIndex = 767564968;
            this.btnPrintLabel.Text = "&Export";
            this.btnPrintLabel.UseVisualStyleBackColor = true;
            this.btnPrintLabel.Click += new EventHandler(this.btnPrintLabel_Click);
            this.btnPrintLabel.Enter += new EventHandler(this.btnClose_Enter);
            this.btnPrintLabel.Leave += new EventHandler(this.btnClose_Leave);
            this.btnPrintLabel.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            this.btnPrintLabel.MouseLeave += new EventHandler(this.btnClose_MouseLeave);
            // 
            // btnEdit
            // 
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.btnEdit.Location = new Point(1077, 9);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(79, 29);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.Text = "&Edit Rx";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnEdit.Enter += new EventHandler(this.btnClose_Enter);
            this.btnEdit.Leave += new EventHandler(this.btnClose_Leave);
            this.btnEdit.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            this.btnEdit.MouseLeave += new EventHandler(this.btnClose_MouseLeave);
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.Location = new Point(803, 9);
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new Size(70, 29);
            this.btnUnSelect.TabIndex = 8;
            this.btnUnSelect.Text = "&Unsel All";
            this.btnUnSelect.UseVisualStyleBackColor = true;
            this.btnUnSelect.Click += new EventHandler(this.btnUnSelect_Click);
            this.btnUnSelect.Enter += new EventHandler(this.btnClose_Enter);
            this.btnUnSelect.Leave += new EventHandler(this.btnClose_Leave);
            this.btnUnSelect.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            this.btnUnSelect.MouseLeave += new EventHandler(this.btnClose_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new Point(746, 9);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(53, 29);
            this.btnSelectAll.TabIndex = 7;
            this.btnSelectAll.Text = "Sel &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new EventHandler(this.btnClose_Enter);
            this.btnSelectAll.Leave += new EventHandler(this.btnClose_Leave);
            this.btnSelectAll.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            this.btnSelectAll.MouseLeave += new EventHandler(this.btnClose_MouseLeave);
            // 
            // btnSendPrint
            // 
            this.btnSendPrint.Location = new Point(877, 9);
            this.btnSendPrint.Name = "btnSendPrint";
            this.btnSendPrint.Size = new Size(79, 29);
            this.btnSendPrint.TabIndex = 9;
            this.btnSendPrint.Text = "&Send Rx";
            this.btnSendPrint.UseVisualStyleBackColor = true;
            this.btnSendPrint.Click += new EventHandler(this.btnSendPrint_Click);
            this.btnSendPrint.Enter += new EventHandler(this.btnClose_Enter);
            this.btnSendPrint.Leave += new EventHandler(this.btnClose_Leave);
            this.btnSendPrint.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            this.btnSendPrint.MouseLeave += new EventHandler(this.btnClose_MouseLeave);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new Point(667, 9);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new Size(75, 29);
            this.btnGenReport.TabIndex = 6;
            this.btnGenReport.Text = "&Generate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new EventHandler(this.btnClose_Enter);
            this.btnGenReport.Leave += new EventHandler(this.btnClose_Leave);
            this.btnGenReport.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            this.btnGenReport.MouseLeave += new EventHandler(this.btnClose_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            this.label2.Location = new Point(539, 17);
            this.label2.Name = "label2";
            this.label2.Size = new Size(27, 14);
            this.label2.TabIndex = 767564967;
            this.label2.Text = "RxS";
            // 
            // cmbRxS
            // 
            this.cmbRxS.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbRxS.DropDownWidth = 80;
            this.cmbRxS.FormattingEnabled = true;
            this.cmbRxS.Items.AddRange(new object[] {
            "All",
            "New Rx#",
            "Refill Rx#"});
            this.cmbRxS.Location = new Point(573, 14);
            this.cmbRxS.Name = "cmbRxS";
            this.cmbRxS.Size = new Size(90, 21);
            this.cmbRxS.TabIndex = 5;
            this.cmbRxS.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxS.Leave += new EventHandler(this.obj_KeyDown_Leave);
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "yyyy-MM-dd";
            this.dtpToDate.Direction = "right";
            this.dtpToDate.Font = new Font("Arial", 7F, FontStyle.Bold);
            this.dtpToDate.Format = DateTimePickerFormat.Short;
            this.dtpToDate.Location = new Point(174, 15);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new Size(98, 18);
            this.dtpToDate.TabIndex = 2;
            this.dtpToDate.Value = new DateTime(2011, 11, 22, 0, 0, 0, 0);
            this.dtpToDate.ValueChanged += new EventHandler(this.dtpToDate_ValueChanged);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "yyyy-MM-dd";
            this.dtpFromDate.Direction = "right";
            this.dtpFromDate.Font = new Font("Arial", 7F, FontStyle.Bold);
            this.dtpFromDate.Format = DateTimePickerFormat.Short;
            this.dtpFromDate.Location = new Point(46, 15);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new Size(98, 18);
            this.dtpFromDate.TabIndex = 1;
            this.dtpFromDate.Value = new DateTime(2011, 11, 22, 0, 0, 0, 0);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            this.lblTo.Location = new Point(148, 17);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(20, 14);
            this.lblTo.TabIndex = 767564959;
            this.lblTo.Text = "To";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Location = new Point(8, 17);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(36, 14);
            this.lblFrom.TabIndex = 767564958;
            this.lblFrom.Text = "From";
            // 
            // tabAlreadySent
            // 
            this.tabAlreadySent.BorderStyle = BorderStyle.FixedSingle;
            this.tabAlreadySent.Controls.Add(this.dgvSent);
            this.tabAlreadySent.Controls.Add(this.panel3);
            this.tabAlreadySent.Location = new Point(4, 25);
            this.tabAlreadySent.Name = "tabAlreadySent";
            this.tabAlreadySent.Padding = new Padding(3);
            this.tabAlreadySent.Size = new Size(1411, 697);
            this.tabAlreadySent.TabIndex = 1;
            this.tabAlreadySent.Text = "     Sent Q     ";
            this.tabAlreadySent.UseVisualStyleBackColor = true;
            // 
            // dgvSent
            // 
            this.dgvSent.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSent.Location = new Point(-1, 46);
            this.dgvSent.Name = "dgvSent";
            this.dgvSent.Size = new Size(1411, 650);
            this.dgvSent.TabIndex = 564253;
            this.dgvSent.TabStop = false;
            this.dgvSent.CellClick += new DataGridViewCellEventHandler(this.dgvSent_CellClick);
            this.dgvSent.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvSent_ColumnHeaderMouseClick);
            this.dgvSent.MouseClick += new MouseEventHandler(this.dgvSent_MouseClick);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.btnPrintRetailLabelSent);
            this.panel3.Controls.Add(this.btnSendEditRx);
            this.panel3.Controls.Add(this.btnSentUnsellectAll);
            this.panel3.Controls.Add(this.btnSentSelectAll);
            this.panel3.Controls.Add(this.btnReSend);
            this.panel3.Controls.Add(this.btnSentGenerate);
            this.panel3.Controls.Add(this.dtpSentToDate);
            this.panel3.Controls.Add(this.dtpSentFromDate);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Location = new Point(-1, -1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(1411, 46);
            this.panel3.TabIndex = 564252;
            // 
            // btnPrintRetailLabelSent
            // 
            this.btnPrintRetailLabelSent.FlatAppearance.BorderSize = 0;
            this.btnPrintRetailLabelSent.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.btnPrintRetailLabelSent.Location = new Point(1083, 6);
            this.btnPrintRetailLabelSent.Name = "btnPrintRetailLabelSent";
            this.btnPrintRetailLabelSent.Size = new Size(76, 29);
            this.btnPrintRetailLabelSent.TabIndex = 767564969;
            this.btnPrintRetailLabelSent.Text = "&Export";
            this.btnPrintRetailLabelSent.UseVisualStyleBackColor = true;
            this.btnPrintRetailLabelSent.Click += new EventHandler(this.btnPrintRetailLabelSent_Click);
            this.btnPrintRetailLabelSent.Enter += new EventHandler(this.btnClose_Enter);
            this.btnPrintRetailLabelSent.Leave += new EventHandler(this.btnClose_Leave);
            this.btnPrintRetailLabelSent.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            this.btnPrintRetailLabelSent.MouseLeave += new EventHandler(this.btnClose_MouseLeave);
            // 
            // btnSendEditRx
            // 
            this.btnSendEditRx.FlatAppearance.BorderSize = 0;
            this.btnSendEditRx.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.btnSendEditRx.Location = new Point(990, 6);
            this.btnSendEditRx.Name = "btnSendEditRx";
            this.btnSendEditRx.Size = new Size(83, 29);
            this.btnSendEditRx.TabIndex = 10;
            this.btnSendEditRx.Text = "&Edit Rx";
            this.btnSendEditRx.UseVisualStyleBackColor = true;
            this.btnSendEditRx.Click += new EventHandler(this.btnSendEditRx_Click);
            this.btnSendEditRx.Enter += new EventHandler(this.btnClose_Enter);
            this.btnSendEditRx.Leave += new EventHandler(this.btnClose_Leave);
            this.btnSendEditRx.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            this.btnSendEditRx.MouseLeave += new EventHandler(this.btnClose_MouseLeave);
            // 
            // btnSentUnsellectAll
            // 
            this.btnSentUnsellectAll.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.btnSentUnsellectAll.Location = new Point(678, 6);
            this.btnSentUnsellectAll.Name = "btnSentUnsellectAll";
            this.btnSentUnsellectAll.Size = new Size(70, 29);
            this.btnSentUnsellectAll.TabIndex = 8;
            this.btnSentUnsellectAll.Text = "&Unsel All";
            this.btnSentUnsellectAll.UseVisualStyleBackColor = true;
            this.btnSentUnsellectAll.Click += new EventHandler(this.btnSentUnsellectAll_Click);
            this.btnSentUnsellectAll.Enter += new EventHandler(this.btnClose_Enter);
            this.btnSentUnsellectAll.Leave += new EventHandler(this.btnClose_Leave);
            this.btnSentUnsellectAll.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            this.btnSentUnsellectAll.MouseLeave += new EventHandler(this.btnClose_MouseLeave);
            // 
            // btnSentSelectAll
            // 
            this.btnSentSelectAll.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.btnSentSelectAll.Location = new Point(615, 6);
            this.btnSentSelectAll.Name = "btnSentSelectAll";
            this.btnSentSelectAll.Size = new Size(53, 29);
            this.btnSentSelectAll.TabIndex = 7;
            this.btnSentSelectAll.Text = "Sel &All";
            this.btnSentSelectAll.UseVisualStyleBackColor = true;
            this.btnSentSelectAll.Click += new EventHandler(this.btnSentSelectAll_Click);
            this.btnSentSelectAll.Enter += new EventHandler(this.btnClose_Enter);
            this.btnSentSelectAll.Leave += new EventHandler(this.btnClose_Leave);
            this.btnSentSelectAll.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            this.btnSentSelectAll.MouseLeave += new EventHandler(this.btnClose_MouseLeave);
            // 
            // btnReSend
            // 
            this.btnReSend.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.btnReSend.Location = new Point(758, 6);
            this.btnReSend.Name = "btnReSend";
            this.btnReSend.Size = new Size(99, 29);
            this.btnReSend.TabIndex = 9;
            this.btnReSend.Text = "&Re-Send";
            this.btnReSend.UseVisualStyleBackColor = true;
            this.btnReSend.Click += new EventHandler(this.btnReSend_Click);
            this.btnReSend.Enter += new EventHandler(this.btnClose_Enter);
            this.btnReSend.Leave += new EventHandler(this.btnClose_Leave);
            this.btnReSend.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            this.btnReSend.MouseLeave += new EventHandler(this.btnClose_MouseLeave);
            // 
            // btnSentGenerate
            // 
            this.btnSentGenerate.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.btnSentGenerate.Location = new Point(530, 6);
            this.btnSentGenerate.Name = "btnSentGenerate";
            this.btnSentGenerate.Size = new Size(75, 29);
            this.btnSentGenerate.TabIndex = 6;
            this.btnSentGenerate.Text = "&Generate";
            this.btnSentGenerate.UseVisualStyleBackColor = true;
            this.btnSentGenerate.Click += new EventHandler(this.btnSentGenerate_Click);
            this.btnSentGenerate.Enter += new EventHandler(this.btnClose_Enter);
            this.btnSentGenerate.Leave += new EventHandler(this.btnClose_Leave);
            this.btnSentGenerate.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            this.btnSentGenerate.MouseLeave += new EventHandler(this.btnClose_MouseLeave);
            // 
            // dtpSentToDate
            // 
            this.dtpSentToDate.CustomFormat = "yyyy-MM-dd";
            this.dtpSentToDate.Direction = "right";
            this.dtpSentToDate.Font = new Font("Arial", 7F, FontStyle.Bold);
            this.dtpSentToDate.Format = DateTimePickerFormat.Short;
            this.dtpSentToDate.Location = new Point(425, 11);
            this.dtpSentToDate.Name = "dtpSentToDate";
            this.dtpSentToDate.Size = new Size(98, 18);
            this.dtpSentToDate.TabIndex = 2;
            this.dtpSentToDate.Value = new DateTime(2011, 11, 22, 0, 0, 0, 0);
            // 
            // dtpSentFromDate
            // 
            this.dtpSentFromDate.CustomFormat = "yyyy-MM-dd";
            this.dtpSentFromDate.Direction = "right";
            this.dtpSentFromDate.Font = new Font("Arial", 7F, FontStyle.Bold);
            this.dtpSentFromDate.Format = DateTimePickerFormat.Short;
            this.dtpSentFromDate.Location = new Point(291, 11);
            this.dtpSentFromDate.Name = "dtpSentFromDate";
            this.dtpSentFromDate.Size = new Size(98, 18);
            this.dtpSentFromDate.TabIndex = 1;
            this.dtpSentFromDate.Value = new DateTime(2011, 11, 22, 0, 0, 0, 0);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            this.label7.Location = new Point(396, 14);
            this.label7.Name = "label7";
            this.label7.Size = new Size(20, 14);
            this.label7.TabIndex = 767564959;
            this.label7.Text = "To";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(250, 14);
            this.label8.Name = "label8";
            this.label8.Size = new Size(36, 14);
            this.label8.TabIndex = 767564958;
            this.label8.Text = "From";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new Point(1029, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(90, 29);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Exit [ESC]";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnClose.Enter += new EventHandler(this.btnClose_Enter);
            this.btnClose.Leave += new EventHandler(this.btnClose_Leave);
            this.btnClose.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            this.btnClose.MouseLeave += new EventHandler(this.btnClose_MouseLeave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = SystemColors.GrayText;
            this.label5.Location = new Point(6, 5);
            this.label5.Name = "label5";
            this.label5.Size = new Size(171, 19);
            this.label5.TabIndex = 478;
            this.label5.Text = "RxSafe Rapid Pack Q";
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.button1.Location = new Point(867, 6);
            this.button1.Name = "button1";
            this.button1.Size = new Size(113, 29);
            this.button1.TabIndex = 767564977;
            this.button1.Text = "&Print Packaging";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // RxSafeRapidPack
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Name = "RxSafeRapidPack";
            this.Text = "AutomationQ";
            this.Load += new EventHandler(this.AutomationQ_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPending.ResumeLayout(false);
            ((ISupportInitialize)(this.DGVPName)).EndInit();
            ((ISupportInitialize)(this.dgvSearch)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabAlreadySent.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvSent)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private Panel panel1;
        private Label label5;
        private Button btnClose;
        private TabControl tabControl1;
        private TabPage tabPending;
        private TabPage tabAlreadySent;
        private Panel panel2;
        /// <summary>
        /// Pending-queue To date; with dtpFromDate it bounds the fill-date filter.
        /// </summary>
        private Date dtpToDate;
        private Date dtpFromDate;
        private Label lblTo;
        private Label lblFrom;
        private Label label2;
        /// <summary>
        /// New/refill filter; its items are read by index in GetData.
        /// </summary>
        private ComboBox cmbRxS;
        private Button btnEdit;
        private Button btnUnSelect;
        private Button btnSelectAll;
        private Button btnSendPrint;
        private Button btnGenReport;
        /// <summary>
        /// Pending-queue grid, bound to the output of dgvformat.
        /// </summary>
        private DataGridView dgvSearch;
        /// <summary>
        /// Sent-queue grid, bound to the output of dgvformat.
        /// </summary>
        private DataGridView dgvSent;
        private Panel panel3;
        private Button btnSendEditRx;
        private Button btnSentUnsellectAll;
        private Button btnSentSelectAll;
        private Button btnReSend;
        private Button btnSentGenerate;
        /// <summary>
        /// Sent-queue To date; with dtpSentFromDate it bounds the sent-date filter.
        /// </summary>
        private Date dtpSentToDate;
        private Date dtpSentFromDate;
        private Label label7;
        private Label label8;
        /// <summary>
        /// Shows the hint text about right-clicking the Rx status column.
        /// </summary>
        private LinkLabel lnk____history;
        private Label label1;
        /// <summary>
        /// Nursing-home filter; index 0 is the prepended "All" row.
        /// </summary>
        private ComboBox cmbNursingHome;
         /// <summary>
         /// Packaging start date passed to the order file and printed as the report's StartDate.
         /// </summary>
         private  Date dtpStartDate;
         private Label label3;
        private Label labUPC;
        /// <summary>
        /// Day count for the order file and report end date; MaxLength 3 caps it at three
        /// characters.
        /// </summary>
        public TextBox txtDays;
        /// <summary>
        /// Labelled "Export"; exports the whole Pending grid.
        /// </summary>
        private Button btnPrintLabel;
        /// <summary>
        /// Labelled "Export"; exports the whole Sent grid.
        /// </summary>
        private Button btnPrintRetailLabelSent;
        /// <summary>
        /// Billed/unbilled filter; its items are read by index in GetData.
        /// </summary>
        public ComboBox cmbRxStatus;
        private Label label4;
        /// <summary>
        /// Hidden by default; handed to ClsGeneral.ExportReport by both Export buttons.
        /// </summary>
        private ProgressBar progressBar1;
        private Button btnRemove;
        /// <summary>
        /// Labelled "Print Lbl"; prints one label per checked Pending prescription.
        /// </summary>
        private Button btnPrintRetailLabel;
        public Label lblName;
        /// <summary>
        /// Hidden grid handed to txtPName through SetCtr in both InitializeComponent and the Load
        /// handler.
        /// </summary>
        private DataGridView DGVPName;
        /// <summary>
        /// Patient search; its Tag is used as the patient id filter in GetData.
        /// </summary>
        public SearchCombo txtPName;
        private Button btnPrintPackaging;
        /// <summary>
        /// Print Packaging button on the Sent tab.
        /// </summary>
        private Button button1;

        #endregion
    }
}
