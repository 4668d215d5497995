/*
 * Lists every patient's allergies in a grid, filtered by allergy type and patient status, with an
 * option to drop "no known allergy" entries. The constructor runs CheckUserRights and builds the
 * controls only when access is granted. Generate builds a SQL filter from the controls and runs
 * one query. formatLTC then inserts a heading row before each patient's allergies, and DGvSetting
 * hides the ID columns and colours the rows. Double-clicking a row opens PatientAllergy for that
 * row's PatientID, and Export passes the grid, heading rows included, to ExportReport.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Graphics = System.Drawing.Graphics;
using GARLADOR.BLL;
using Control = System.Windows.Forms.Control;
using Font = System.Drawing.Font;
using Font1 = Microsoft.Office.Interop.Word.Font;
using System.Security.Cryptography;
namespace BelmeRix.Patients
{
    public class PatientAllergyMaster : Form
    {
        /// <summary>
        /// Scratch array reused by every focus Enter/Leave handler to hold the result of
        /// Controls.Find for the sender's name.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Raw query result with one row per allergy, replaced on each Generate click; formatLTC
        /// reads it to build the table the grid shows.
        /// </summary>
        private DataTable dtPatient;
        private DataSet dsPatient;
        private Panel groupBox2;
        private Button btnExit;
        private ToolTip toolTip1;
        private Button btnGenerate;
        private PageSetupDialog pageSetupDialog1;
        private Label lblHeader;
        private Label lblTotal;
        private Label lblTotalCount;
        private Button btnExport;
        private ProgressBar progressBar1;
        private DataGridView dgvSearch;
        private DataTable dt = new DataTable();
        private Label label3;
        private ComboBox cmbPatientStatus;
        GARLADOR.BLL.NursingHomeReports objNHReport = new GARLADOR.BLL.NursingHomeReports();
        /// <summary>
        /// Rights string returned by GetUserRights; only "FullAccess" or "ReadOnly" let the form
        /// open.
        /// </summary>
        public string Flag = "";

        private LinkLabel linkLabel1;
        private Label label1;
        private ComboBox cmbAllergyType;
        private CheckBox chkRemove;
        private string LtcName = string.Empty;
        private IContainer components = null;
        public PatientAllergyMaster()
        {
            try
            {
                // Tag keeps the bool result of the rights check. When it is false, Close is called
                // and InitializeComponent is skipped, so none of the controls are created.
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex) { GARLADOR.Validation.v.ErrorMsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("PatientAllergyMaster", "PatientAllergyMaster", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }
        /// <summary>
        /// Returns true for "FullAccess" and "ReadOnly" and false for any other rights string
        /// returned for key "413". Any exception, including one from the rights lookup, also
        /// returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = GARLADOR.ClsGeneral.GetUserRights("413");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {

                    GARLADOR.Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;

                }
                if (Flag == "ReadOnly")
                {
                    // Disabling the form itself disables every child control, so a read-only user
                    // sees the form but cannot press Generate or Export; the method still returns
                    // true so the form opens.
                    Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PatientAllergyMaster", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        private void ListNursing_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 0 of cmbAllergyType is "All" and index 1 of cmbPatientStatus is "Active",
                // going by the item order set in InitializeComponent, so the first Generate shows
                // all allergy types for active patients.
                cmbAllergyType.SelectedIndex = 0;
                cmbPatientStatus.SelectedIndex = 1;
                // The grid stays hidden until a Generate click returns at least one row.
                dgvSearch.Visible = false;
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PatientAllergyMaster", "ListNursing_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs in finally, so focus lands on Generate even if setting the defaults threw.
                btnGenerate.Focus();
                btnGenerate.Select();
            }
        }

        private void obj_KeyDown_Enter(Object sender, EventArgs e)
        {
            // Looks up the sender by name across all nested controls and highlights the first
            // match; the Leave handler below restores the normal colour the same way.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(Object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Must run after dgvSearch.DataSource is set, because it reaches columns by the names the
        /// query produces. A missing column throws, and the catch shows the error and stops styling
        /// the remaining rows.
        /// </summary>
        private void DGvSetting()
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSetting(dgvSearch, false, "", "SNo,AllergyType");
                GARLADOR.ClsGeneral.DisableDGVSorting(dgvSearch);
                this.dgvSearch.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                dgvSearch.Columns["PatientID"].Visible = false;
                dgvSearch.Columns["RecordID"].Visible = false;
                dgvSearch.Columns["AlergyID"].Visible = false;
                dgvSearch.Columns["AllergyTypeID"].Visible = false;
                dgvSearch.Columns["Patient"].Visible = false;
                dgvSearch.Columns["SNo"].Width = 30;
                dgvSearch.Columns["SNo"].HeaderText = "";
                dgvSearch.Columns["AllergyType"].Width = 120;
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    // Heading rows added by formatLTC leave SNo unset, so the cell holds DBNull,
                    // whose ToString() is "". This test therefore picks out exactly the heading
                    // rows.
                    if (dgvSearch.Rows[dr.Index].Cells["SNo"].Value.ToString() == "")
                    {
                        dgvSearch.Rows[dr.Index].DefaultCellStyle.BackColor = Color.LightGreen;
                        dgvSearch.Rows[dr.Index].DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                        dgvSearch.Rows[dr.Index].DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                        dgvSearch.Rows[dr.Index].Cells["Patient"].Style.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                    }
                    // AllergyTypeID 3 is the free-text source ("Text" in the query's case
                    // expression). Heading rows have DBNull here, which becomes "", so they never
                    // enter this block.
                    if (dgvSearch.Rows[dr.Index].Cells["AllergyTypeID"].Value.ToString().Trim() == "3")
                    {
                        // The seven phrases below are the same ones chkRemove excludes in the SQL
                        // filter, so keep the two lists in step. Matching here trims and
                        // upper-cases the cell text, so case does not matter.
                        if (dgvSearch.Rows[dr.Index].Cells["Allergies"].Value.ToString().Trim().ToUpper() == "NKA")
                        {
                            continue;
                        }
                        else if (dgvSearch.Rows[dr.Index].Cells["Allergies"].Value.ToString().Trim().ToUpper() == "NO KNOWN ALLERGIES")
                        {
                            continue;
                        }
                        else if (dgvSearch.Rows[dr.Index].Cells["Allergies"].Value.ToString().Trim().ToUpper() == "NOT KNOWN ALLERGIES")
                        {
                            continue;
                        }
                        else if (dgvSearch.Rows[dr.Index].Cells["Allergies"].Value.ToString().Trim().ToUpper() == "NOT KNOWN ALLERGY")
                        {
                            continue;
                        }
                        else if (dgvSearch.Rows[dr.Index].Cells["Allergies"].Value.ToString().Trim().ToUpper() == "NO KNOWN ALLERGY")
                        {
                            continue;
                        }
                        else if (dgvSearch.Rows[dr.Index].Cells["Allergies"].Value.ToString().Trim().ToUpper() == "UNKNOWN ALLERGY")
                        {
                            continue;
                        }
                        else if (dgvSearch.Rows[dr.Index].Cells["Allergies"].Value.ToString().Trim().ToUpper() == "UNKNOWN ALLERGIES")
                        {
                            continue;
                        }
                        // Reached only when the text matched none of the phrases above, so only
                        // real free-text allergies get the slate-grey type cell.
                        dgvSearch.Rows[dr.Index].Cells["AllergyType"].Style.BackColor = Color.LightSlateGray;
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PatientAllergyMaster", "DGvSetting", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Adds seven untyped columns to the given table and returns the same instance. Calling it
        /// twice on one table throws on the duplicate column name; the catch then reports the error
        /// and returns the table as it stands.
        /// </summary>
        private DataTable InitializeDatatable(DataTable dt)
        {
            try
            {
                dt.Columns.Add("SNo");
                dt.Columns.Add("RecordID");
                dt.Columns.Add("Patient Name");
                dt.Columns.Add("Floor");
                dt.Columns.Add("Room");
                dt.Columns.Add("Bed");
                dt.Columns.Add("Attending Physician");
                dt.AcceptChanges();
                return dt;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PatientAllergyMaster", "InitializeDatatable", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return dt;
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Builds a table with the same schema as the query result, grouped by patient. For each
        /// new PatientID it adds a heading row whose Allergies cell holds the patient name,
        /// followed by that patient's rows numbered from 1. Example: patient 7 with allergies A and
        /// B, then patient 9 with C, gives five rows: heading 7, 1 A, 2 B, heading 9, 1 C.
        /// </summary>
        private DataTable formatLTC(DataTable dtPatient)
        {
            DataTable dtFormat = dtPatient.Clone();
            string PatientID = "";
            DataRow[] drs;
            DataRow drNew;
            int sno = 1;
            foreach (DataRow dr in dtPatient.Rows)
            {
                try
                {
                    // A group starts only when the PatientID differs from the previous row's. This
                    // relies on each patient's rows being adjacent; an ID that reappears after a
                    // different one gets its whole group added again.
                    if (PatientID.Trim().Replace("'", "") != dr["PatientID"].ToString().Trim().Replace("'", ""))
                    {
                        // Single quotes are stripped so the ID can sit inside the quoted
                        // DataTable.Select filter on the next line.
                        PatientID = dr["PatientID"].ToString().Trim().Replace("'", "");
                        drs = dtPatient.Select("[PatientID]='" + PatientID + "'");

                        if (drs.Length > 0)
                        {
                            drNew = dtFormat.NewRow();
                            drNew["Allergies"] = drs[0]["Patient"].ToString();
                            drNew["PatientID"] = drs[0]["PatientID"].ToString(); ;
                            dtFormat.Rows.Add(drNew);
                            // The number restarts for each patient, so the SNo shown in the grid
                            // is the position within that patient, not the query's Row_Number.
                            sno = 1;
                            foreach (DataRow drAll in drs)
                            {
                                drNew = dtFormat.NewRow();

                                foreach (DataColumn dcCol in dtFormat.Columns)
                                {
                                    // Every other column is copied by name from the source row.
                                    // Only SNo is replaced.
                                    if (dcCol.ColumnName == "SNo")
                                        drNew[dcCol.ColumnName] = sno.ToString();
                                    else
                                        drNew[dcCol.ColumnName] = drAll[dcCol.ColumnName].ToString();
                                }
                                dtFormat.Rows.Add(drNew);
                                sno += 1;
                            }
                        }
                    }
                }
                catch
                {

                }
            }

            return dtFormat;
        }
        private void btnGenerate_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string patientFilter = "";
                // Index 1 ("Active") keeps Status '1' and index 2 ("InActive") keeps Status '0'. A
                // NULL status counts as '0' through ISNULL, and "All" adds no condition.
                if (cmbPatientStatus.SelectedIndex == 1)
                    patientFilter += " and ISNULL(pt.Status,'0')='1' ";
                else if (cmbPatientStatus.SelectedIndex == 2)
                    patientFilter += " and ISNULL(pt.Status,'0')='0' ";


                // The combo's index is used directly as the alergytype code, matching the query's
                // case mapping of 1 Allergy, 2 Drug and 3 Text. Reordering the combo items changes
                // which type is filtered.
                if (cmbAllergyType.SelectedIndex > 0)
                    patientFilter += " and abc.alergytype='" + cmbAllergyType.SelectedIndex.ToString().Trim() + "' ";

                if (chkRemove.Checked)
                {
                    // Excludes allergy texts whose upper-cased value equals any of seven "no known
                    // allergy" phrases, across all three allergy sources.
                    patientFilter += " and (upper(abc.AlergyText) !='NKA' and upper(abc.AlergyText) !='NO KNOWN ALLERGIES' and upper(abc.AlergyText) !='NOT KNOWN ALLERGIES' and upper(abc.AlergyText) !='NOT KNOWN ALLERGY' and upper(abc.AlergyText) !='NO KNOWN ALLERGY' and upper(abc.AlergyText) !='UNKNOWN ALLERGY' and upper(abc.AlergyText) !='UNKNOWN ALLERGIES') ";
                }

                // Unions three sources: type 2 joined to rx_drug for the drug name, type 1 joined
                // to the allergen picklist for its upper-cased description, and type 3 as stored
                // free text. The result is joined to RX_Patient, rows with an empty patient name
                // are dropped, the filters are appended, and rows are sorted by patient name, type
                // and text.
                dtPatient = DB.GetData("select Row_Number() Over(order by pt.PName,abc.alergytype,abc.AlergyText) as SNo,abc.PatientID,abc.RecordID,abc.AlergyID,abc.AlergyType AllergyTypeID,pt.PName Patient, abc.AlergyText Allergies,case abc.alergytype when 1 then 'Allergy' when 2 then 'Drug' when 3 then 'Text' else '' end as AllergyType from ( select  ra.Recordid, ra.PatientId, Ra.AlergyId, ra.AlergyType, d.Drug_Name as 'AlergyText',case isnull(ra.IsMar, 0) when 1 then '1' else '0' end as IsMar from Rx_PatientAlergyMaster ra inner join rx_drug d on ra.alergyid = d.recordid where alergytype = 2 union select ra.Recordid, ra.PatientId, Ra.AlergyId, ra.AlergyType, upper(la.DAM_CONCEPT_ID_DESC) as 'AlergyText',case isnull(ra.IsMar, 0) when 1 then '1' else '0' end as IsMar from Rx_PatientAlergyMaster ra inner join FDB_RDAMAPM0_ALRGN_PICKLIST_MSTR la on ra.alergyid = la.DAM_CONCEPT_ID  where alergytype = 1 union select Recordid, PatientId, AlergyId, AlergyType, AlergyText,case isnull(IsMar, 0) when 1 then '1' else '0' end as IsMar from Rx_PatientAlergyMaster where alergytype = 3 ) abc left outer join RX_Patient pt on pt.RecordID = abc.PatientID where ISNULL(pt.pname, '') != '' " + patientFilter + " order by pt.PName, abc.alergytype, abc.AlergyText");

                if (dtPatient.Rows.Count > 0)
                {
                    // Shows the query's row count, which is the number of allergy rows before
                    // formatLTC adds heading rows.
                    lblTotalCount.Text = dtPatient.Rows.Count.ToString();
                    DataTable dt = formatLTC(dtPatient);
                    lblTotalCount.Visible = true;
                    lblTotal.Visible = true;
                    dgvSearch.Visible = true;
                    dgvSearch.DataSource = dt;
                    // Styling runs after binding because DGvSetting reads the bound columns and
                    // rows.
                    DGvSetting();
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Record Not Found..!!");
                    // With no rows, the table is emptied and the grid and total labels are hidden
                    // again.
                    dtPatient.Clear();
                    dgvSearch.DataSource = null;
                    dgvSearch.Visible = false;
                    lblTotalCount.Visible = false;
                    lblTotal.Visible = false;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PatientAllergyMaster", "btnGenerate_Click_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnGenerate_Enter(object sender, EventArgs e)
        {
            // The keyboard focus handlers reuse the mouse-hover ones, so tabbing onto Generate,
            // Export or Cancel gives the same highlight as hovering over them.
            btnGenerate_MouseEnter(sender, e);
        }
        private void btnGenerate_Leave(object sender, EventArgs e)
        {
            btnGenerate_MouseLeave(sender, e);
        }
        private void btnGenerate_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnGenerate_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look, passing its current Enabled state so a disabled
            // button stays drawn as disabled.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The grid is bound only by a successful Generate. The export takes the grid as
                // shown, heading rows included, and progressBar1 is passed along for progress
                // display.
                if (dgvSearch.Rows.Count > 0)
                {
                    GARLADOR.ClsGeneral.ExportReport(dgvSearch, "PatientAllergyMaster", progressBar1);
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Nursing List Report", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Resets the cursor whether the export succeeded or failed.
                Cursor.Current = Cursors.Default;
            }

        }

        private void cmbNursingHome_Leave(Object sender, EventArgs e)
        {
            // Wired to cmbPatientStatus; behaves like obj_KeyDown_Leave and obj_KeyDown_Enter.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        private void cmbNursingHome_Enter(Object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
            }
        }

        private void cmbNhStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbPatientStatus.Focus();
                cmbPatientStatus.Select();
            }
        }
        private void cmbPatientStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the status combo moves focus to Generate without running it.
            if (e.KeyChar == '\r')
            {
                btnGenerate.Focus();
                btnGenerate.Select();
            }
        }

        private void dgvSearch_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Negative indexes come from header-cell double-clicks and are ignored.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Heading rows also carry PatientID, so a heading row and its allergy rows all
                    // open the same patient. The numeric check skips rows whose ID is empty.
                    if (GARLADOR.ClsGeneral.IsNumeric(dgvSearch.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim()))
                    {
                        PatientAllergy objNew = new PatientAllergy();
                        objNew.PatientID = dgvSearch.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim();
                        objNew.StartPosition = FormStartPosition.CenterScreen;
                        GARLADOR.ClsGeneral.MDIFormSetting(objNew);
                        objNew.FormBorderStyle = FormBorderStyle.None;
                        // Opened non-modally after the MDI settings are applied, and set
                        // borderless.
                        objNew.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PatientAllergyMaster", "dgvSearch_CellDoubleClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns toolTip1, so disposing it releases the tooltip.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the items added to both combos fixes the index-to-value mapping that
        /// ListNursing_Load and btnGenerate_Click_1 rely on. chkRemove has no handler and is read
        /// only when Generate runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupBox2 = new Panel();
            this.lblTotalCount = new Label();
            this.lblTotal = new Label();
            this.linkLabel1 = new LinkLabel();
            this.dgvSearch = new DataGridView();
            this.label3 = new Label();
            this.cmbPatientStatus = new ComboBox();
            this.progressBar1 = new ProgressBar();
            this.btnExport = new Button();
            this.lblHeader = new Label();
            this.btnGenerate = new Button();
            this.btnExit = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.pageSetupDialog1 = new PageSetupDialog();
            this.label1 = new Label();
            this.cmbAllergyType = new ComboBox();
            this.chkRemove = new CheckBox();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkRemove);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cmbAllergyType);
            this.groupBox2.Controls.Add(this.lblTotalCount);
            this.groupBox2.Controls.Add(this.lblTotal);
            this.groupBox2.Controls.Add(this.linkLabel1);
            this.groupBox2.Controls.Add(this.dgvSearch);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cmbPatientStatus);
            this.groupBox2.Controls.Add(this.progressBar1);
            this.groupBox2.Controls.Add(this.btnExport);
            this.groupBox2.Controls.Add(this.lblHeader);
            this.groupBox2.Controls.Add(this.btnGenerate);
            this.groupBox2.Controls.Add(this.btnExit);
            this.groupBox2.Location = new System.Drawing.Point(4, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1421, 761);
            this.groupBox2.TabIndex = 72;
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.AutoSize = true;
            this.lblTotalCount.Location = new System.Drawing.Point(1175, 33);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new System.Drawing.Size(105, 13);
            this.lblTotalCount.TabIndex = 75;
            this.lblTotalCount.Text = "Nursing Home Name";
            this.lblTotalCount.Visible = false;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(1092, 33);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(73, 13);
            this.lblTotal.TabIndex = 74;
            this.lblTotal.Text = "Total Patient :";
            this.lblTotal.Visible = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(1149, 7);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(221, 13);
            this.linkLabel1.TabIndex = 767564972;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Double click on record to open patient allergy";
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(0, 62);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1421, 697);
            this.dgvSearch.TabIndex = 73;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellClick += new DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.CellContentClick += new DataGridViewCellEventHandler(this.dgvSearch_CellContentClick);
            this.dgvSearch.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSearch_CellDoubleClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(497, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 14);
            this.label3.TabIndex = 767564971;
            this.label3.Text = "Patient Status";
            // 
            // cmbPatientStatus
            // 
            this.cmbPatientStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPatientStatus.DropDownWidth = 80;
            this.cmbPatientStatus.FormattingEnabled = true;
            this.cmbPatientStatus.Items.AddRange(new object[] {
            "All",
            "Active",
            "InActive"});
            this.cmbPatientStatus.Location = new System.Drawing.Point(586, 31);
            this.cmbPatientStatus.Name = "cmbPatientStatus";
            this.cmbPatientStatus.Size = new System.Drawing.Size(62, 21);
            this.cmbPatientStatus.TabIndex = 1;
            this.cmbPatientStatus.Enter += new EventHandler(this.cmbNursingHome_Enter);
            this.cmbPatientStatus.KeyPress += new KeyPressEventHandler(this.cmbPatientStatus_KeyPress);
            this.cmbPatientStatus.Leave += new EventHandler(this.cmbNursingHome_Leave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(936, 9);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(199, 12);
            this.progressBar1.TabIndex = 767564965;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(944, 28);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(58, 27);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new EventHandler(this.btnGenerate_Enter);
            this.btnExport.Leave += new EventHandler(this.btnGenerate_Leave);
            this.btnExport.MouseEnter += new EventHandler(this.btnGenerate_MouseEnter);
            this.btnExport.MouseLeave += new EventHandler(this.btnGenerate_MouseLeave);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(173, 19);
            this.lblHeader.TabIndex = 8;
            this.lblHeader.Text = "Patient Allergy Master";
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(865, 28);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(73, 27);
            this.btnGenerate.TabIndex = 3;
            this.btnGenerate.Text = "Gene&rate";
            this.toolTip1.SetToolTip(this.btnGenerate, "Generate  Report");
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new EventHandler(this.btnGenerate_Click_1);
            this.btnGenerate.Enter += new EventHandler(this.btnGenerate_Enter);
            this.btnGenerate.Leave += new EventHandler(this.btnGenerate_Leave);
            this.btnGenerate.MouseEnter += new EventHandler(this.btnGenerate_MouseEnter);
            this.btnGenerate.MouseLeave += new EventHandler(this.btnGenerate_MouseLeave);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(1005, 28);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(60, 27);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnExit, "Close this form");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.btnExit.Enter += new EventHandler(this.btnGenerate_Enter);
            this.btnExit.Leave += new EventHandler(this.btnGenerate_Leave);
            this.btnExit.MouseEnter += new EventHandler(this.btnGenerate_MouseEnter);
            this.btnExit.MouseLeave += new EventHandler(this.btnGenerate_MouseLeave);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(301, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 14);
            this.label1.TabIndex = 767564974;
            this.label1.Text = "Allergy Type";
            // 
            // cmbAllergyType
            // 
            this.cmbAllergyType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAllergyType.DropDownWidth = 80;
            this.cmbAllergyType.FormattingEnabled = true;
            this.cmbAllergyType.Items.AddRange(new object[] {
            "All",
            "Allergy",
            "Drug",
            "Text"});
            this.cmbAllergyType.Location = new System.Drawing.Point(382, 31);
            this.cmbAllergyType.Name = "cmbAllergyType";
            this.cmbAllergyType.Size = new System.Drawing.Size(105, 21);
            this.cmbAllergyType.TabIndex = 0;
            this.cmbAllergyType.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbAllergyType.Leave += new EventHandler(this.obj_KeyDown_Leave);
            // 
            // chkRemove
            // 
            this.chkRemove.AutoSize = true;
            this.chkRemove.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkRemove.Location = new System.Drawing.Point(655, 34);
            this.chkRemove.Name = "chkRemove";
            this.chkRemove.Size = new System.Drawing.Size(197, 18);
            this.chkRemove.TabIndex = 767564975;
            this.chkRemove.Text = "Remove No Known Allergy Text";
            this.chkRemove.UseVisualStyleBackColor = true;
            // 
            // PatientAllergyMaster
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.groupBox2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PatientAllergyMaster";
            this.Text = "PatientAllergyMaster";
            this.Load += new EventHandler(this.ListNursing_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
