/*
 * Builds a patient usage report from a date range and optional patient, type, nursing home, plan,
 * city and zip filters. On load, the nursing-home and plan combos are each bound with a
 * placeholder row at index 0 that means "no filter". Generate Report checks the dates and turns
 * the filters into one WHERE clause through GetDynamicQuery. That clause drives both the detail
 * query behind dgvList and a per-type patient count shown in dgvSummary. Printing hides the
 * columns the user did not pick and lists them in AllVisibleColumns so the print handlers can show
 * them again, and Enter moves focus through the filters in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARLADOR.BLL;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
namespace GARLADOR
{
    public partial class PatientUsageSummary : Form
    {
        BLL.Prescriber objPrescriber = new BLL.Prescriber();
        /// <summary>
        /// Supplies the plan list that FillPlanCombo binds to cmbPlan.
        /// </summary>
        Insurance objInsurance = new Insurance();
        /// <summary>
        /// GenReport sets DynamicQuery on this object before calling PatientSummary, so the filter
        /// must be assigned first on every run.
        /// </summary>
        BLL.Reports objReport = new BLL.Reports();
        /// <summary>
        /// Scratch result of the name lookups in the focus handlers; it is overwritten on every
        /// Enter and Leave.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Scratch lookups used by GetDynamicQuery to reach txt1 and txt2 by name inside its loop.
        /// </summary>
        Control[] ctrltxt;
        TextBox txt;
        /// <summary>
        /// Its OnKeyPress handler is attached to txt1 during Load, alongside txt1_KeyPress.
        /// </summary>
        NumericTextBox objNumericTextBox = new NumericTextBox();
        /// <summary>
        /// Holds the rights string returned for this screen; only "FullAccess" and "ReadOnly" let
        /// the form open.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Rebuilt from scratch on each GetDynamicQuery call, so no filter from an earlier run
        /// carries over.
        /// </summary>
        string dynamicquery = string.Empty;
        /// <summary>
        /// Replaced by the dataset PatientSummary returns on each run; its first table is the one
        /// bound to dgvList.
        /// </summary>
        DataSet dsSummary = new DataSet();
        /// <summary>
        /// Rights are checked before any control is created, and the result is stored in Tag as a
        /// bool. Only when access is granted are the controls built and the range set from one
        /// month before the current date up to the current date. AddMonths(-1) on the 31st gives
        /// the last day of a shorter previous month.
        /// </summary>
        public PatientUsageSummary()
        {
            try
            {
                Tag = CheckUserRights();
                if ((bool)Tag == false)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                    this.dtpFrom.Text = GlobalData.GlobalVariables.CurrentDate.Date.AddMonths(-1).ToShortDateString();
                    this.dtpTo.Text = GlobalData.GlobalVariables.CurrentDate.ToShortDateString();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PatientUsageSummary", "PatientUsageSummary", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Returns true for full or read-only access and false for any other rights value or for an
        /// exception. Read-only access disables the whole form, so every filter and button is inert
        /// while the window stays visible.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("210");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    if (Flag == "ReadOnly") this.Enabled = false;
                    return true;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PatientUsageSummary", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Loads the plan list and inserts a placeholder row at index 0, with "0" in its first
        /// column and "All Plan" in its third. GetDynamicQuery treats index 0 as "no plan filter".
        /// When the list comes back empty, the combo stays unbound.
        /// </summary>
        private void FillPlanCombo()
        {
            try
            {
                DataTable dt = objInsurance.List();
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][2] = "All Plan";
                    // Marks the inserted row as unchanged so the bound table carries no pending
                    // additions.
                    dt.AcceptChanges();

                    cmbPlan.DataSource = dt;
                    cmbPlan.DisplayMember = "PlanCode";
                    cmbPlan.ValueMember = "RecordID";
                    cmbPlan.SelectedIndex = 0;
                }

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PatientUsageSummary", "FillPlanCombo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        #region Button Event
        /// <summary>
        /// Highlights the control that gained focus. It looks the sender up by name through all
        /// nested controls and colours the first match.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Restores the normal colour of the control losing focus, found the same way by name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion
        #region Form Event
        /// <summary>
        /// Wires keys, fills the combos and sets the default type.
        /// </summary>
        private void PatientUsageSummary_Load(object sender, EventArgs e)
        {
            try
            {
                // The Enter-key chain needs the search combo's inner text box, because that is
                // where typing happens.
                txtPatient.TextBox1.KeyPress += new KeyPressEventHandler(txtPatient_KeyPress);
                txtPatient.TextBox1.Width = txtPatient.Width;
                // Runs before cmbType1 gets its index, because selecting index 0 raises
                // cmbType1_SelectedIndexChanged, which sets cmb2 to its first item.
                FillNursingCombo();
                cmbType1.SelectedIndex = 0;
                dtpFrom.Focus();
                FillPlanCombo();
                txtPatient.CtrlType = "Patient";
                // txt1 feeds the Zip filter, so this adds numeric key filtering on top of
                // txt1_KeyPress.
                txt1.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PatientUsageSummary", "PatientUsageSummary_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Lists nursing homes whose Status is neither '2' nor '0' and that at least one patient
        /// references through a non-zero nursingid, sorted by name. A "Select" row with RecordId 0
        /// goes first, and GetDynamicQuery ignores index 0.
        /// </summary>
        private void FillNursingCombo()
        {
            try
            {
                DataTable dt = BLL.DB.GetData("select RecordId,Nursing_HomeName from RX_NursingHome where [Status] != '2' and [Status] != '0' and recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by Nursing_HomeName");
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    dt.AcceptChanges();
                    cmb2.DataSource = dt;
                    cmb2.DisplayMember = "Nursing_HomeName";
                    cmb2.ValueMember = "RecordId";
                    cmb2.SelectedIndex = 0;
                    cmb2.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PatientNetProfitReport", "FillNursingCombo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }

        }
        #endregion
        #region Grid Event
        #endregion
        #region Validation
        #endregion
        #region Button Click Event
        /// <summary>
        /// Focus goes back to the From date before the report runs. The wait cursor is reset in
        /// finally, even when GenReport throws.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                dtpFrom.Focus(); dtpFrom.Select();
                Cursor.Current = Cursors.WaitCursor;
                GenReport();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PatientUsageSummary", "btnGenReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Builds the WHERE clause shared by the detail and summary queries. Fill_Date and both
        /// picker dates pass through convert style 101, which drops the time of day. As a result, a
        /// fill at any hour on the To day still passes the upper bound.
        /// </summary>
        private string GetDynamicQuery()
        {
            try
            {
                dynamicquery = "";
                dynamicquery = " Where convert(datetime,convert(varchar(15),Fill_Date,101)) >=convert(datetime,convert(varchar(15),'" + dtpFrom.Value.ToShortDateString() + "',101)) and convert(datetime,convert(varchar(15),Fill_Date,101)) <= convert(datetime,convert(varchar(15),'" + dtpTo.Value.ToShortDateString() + "',101)) ";
                // The patient filter applies only while the name box still has text. Clearing the
                // name drops the filter even if Tag still holds an id.
                if (txtPatient.Tag.ToString() != "" && txtPatient.Tag.ToString() != null && txtPatient.TextBox1.Text.Trim() != "")
                {
                    dynamicquery = dynamicquery + " and Patientid =" + txtPatient.Tag.ToString();
                }
                // Index order follows the cmbType1 items "All", "Retail", "LTC": index 1 adds type
                // 233, index 2 adds type 234, and "All" adds nothing.
                if (cmbType1.SelectedIndex == 1)
                {
                    dynamicquery = dynamicquery + " and patienttype=233";
                }
                else if (cmbType1.SelectedIndex == 2)
                {
                    dynamicquery = dynamicquery + " and patienttype=234";
                }
                // cmb2 is disabled while Retail is chosen, so the nursing-home filter is skipped
                // then, as it is for the "Select" row.
                if (cmb2.Enabled && cmb2.SelectedIndex > 0)
                {
                    dynamicquery = dynamicquery + " and nursingid='" + cmb2.SelectedValue.ToString().Trim().Replace("'", "''") + "'";
                }
                if (cmbPlan.SelectedIndex > 0)
                {
                    dynamicquery = dynamicquery + " and PlanID=" + cmbPlan.SelectedValue.ToString();
                }
                // The loop pass with i = 0 reads txt1 as Zip and the pass with i = 1 reads txt2 as
                // City. Both use a contains match, so "123" in txt1 adds "and Zip like '%123%'".
                for (int i = 0; i < 2; i++)
                {
                    ctrltxt = this.Controls.Find("txt" + Convert.ToString(i + 1), true);
                    txt = (TextBox)ctrltxt[0];
                    if (txt.Text.Trim() != "")
                    {
                        if (i == 0)
                        {
                            dynamicquery = dynamicquery + " and Zip like '%" + txt.Text.Trim().Replace("'", "''") + "%'";
                        }
                        else if (i == 1)
                        {
                            dynamicquery = dynamicquery + " and City like '%" + txt.Text.Trim().Replace("'", "''") + "%'";
                        }

                    }
                }
                return dynamicquery;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Shows the sort controls. It binds the column list only the first time, while cmbSort has
        /// no DataSource yet.
        /// </summary>
        public void GetAllColumnData(DataTable dt)
        {
            try
            {
                cmbSort.Visible = true;
                lblSort.Visible = true;
                if (cmbSort.DataSource == null)
                {
                    cmbSort.DataSource = ClsGeneral.GetAllColumn(dt);
                }
                cmbSort.DisplayMember = "Columns";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Parses the pickers' Text into dates and stops with a message when From is later than To.
        /// It then fills the detail grid and the per-type summary grid.
        /// </summary>
        public void GenReport()
        {
            try
            {
                DateTime dFrom = Convert.ToDateTime(dtpFrom.Text);
                DateTime dTo = Convert.ToDateTime(dtpTo.Text);
                if (DateTime.Compare(dFrom, dTo) > 0)
                {
                    Validation.v.MsgBox("From Date should be less than To Date");
                }
                else
                {
                    dsSummary.Clear();
                    objReport.DynamicQuery = GetDynamicQuery();
                    dsSummary = objReport.PatientSummary();
                    if (dsSummary != null)
                    {
                        if (dsSummary.Tables[0].Rows.Count > 0)
                        {
                            // Sorts the view by the column name shown in cmbSort; empty text
                            // leaves the view unsorted.
                            dsSummary.Tables[0].DefaultView.Sort = cmbSort.Text.Trim();
                            dgvList.DataSource = dsSummary.Tables[0];
                            setgridwidth();
                        }
                        else
                        {
                            Validation.v.MsgBox("No Record found");
                        }
                    }
                    // The summary still runs when the detail query found no rows. Failures here
                    // are swallowed, so the detail grid already bound stays on screen.
                    try
                    {
                        // Takes distinct (type, patient) pairs, with a null type counted as 233,
                        // then counts patients per type, labelling 234 as LTC and any other value
                        // as Retail. A patient with two type-233 fills and one type-234 fill
                        // counts once under Retail and once under LTC.
                        DataTable source = BLL.DB.GetData("select case isnull(a.patienttype,233) when 234 then 'LTC' else 'Retail' end as 'Type',count(a.patienttype) NoOfPatient " +
                                                          "from(select distinct isnull(PatientType, 233) PatientType, PatientID  " +
                                                          "from rxv_process " + GetDynamicQuery() + " )a left outer join RX_Patient pt on pt.recordid = a.patientid   group by a.patienttype");
                        source.DefaultView.RowFilter = "";
                        dgvSummary.DataSource = source;
                        ClsGeneral.DgvSetting(dgvSummary, false, "NoOfPatient", "");
                        dgvSummary.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                        dgvSummary.DefaultCellStyle.Font = new Font(dgvSummary.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                        dgvSummary.ScrollBars = ScrollBars.Both;
                        try
                        {
                            ClsGeneral.DgvSortingSetting(dgvSummary);
                        }
                        catch { }
                    }
                    catch
                    { }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PatientUsageSummary", "GenReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
         }
        /// <summary>
        /// Applies fixed widths by column name, so each named column must be present in the
        /// PatientSummary result; a missing one throws, and the catch skips the remaining steps.
        /// </summary>
        private void setgridwidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvList, false, "Refills,NewRefills,Total,copay", "SNo,State");
                dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 8f, FontStyle.Regular);
                dgvList.Columns["SNo"].Width = 35;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Patient Name"].Width = 192;
                dgvList.Columns["Address"].Width = 500;
                dgvList.Columns["City"].Width = 150;
                dgvList.Columns["State"].Width = 50;
                dgvList.Columns["Zip"].Width = 40;
                dgvList.Columns["Phone"].Width = 70;
                dgvList.Columns["Mobile"].Width = 70;
                dgvList.Columns["Type"].Width = 50;
                dgvList.Columns["Refills"].Width = 45;
                dgvList.Columns["NewRefills"].Width = 80;
                dgvList.Columns["Total"].Width = 60;
                dgvList.Columns["Copay"].Width = 55;
                // Total is recomputed per row as Refills + NewRefills, so 3 and 2 give 5. Copay is
                // rewritten with two decimals, so 4.5 becomes "4.50".
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    dgvList.Rows[i].Cells["Total"].Value = Convert.ToInt32(dgvList.Rows[i].Cells["Refills"].Value.ToString()) + Convert.ToInt32(dgvList.Rows[i].Cells["NewRefills"].Value.ToString());
                    dgvList.Rows[i].Cells["Copay"].Value = string.Format("{0:0.00}", Convert.ToDouble(dgvList.Rows[i].Cells["Copay"].Value.ToString()));
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PatientUsageSummary", "setgridwidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Does nothing on an empty grid. Otherwise a column picker opens, with a limit of 8
        /// columns, and a blank selection cancels the print.
        /// </summary>
        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            if (dgvList.Rows.Count > 0)
            {
                PrintSelectPopup objPrintSelect = new PrintSelectPopup();
                objPrintSelect.originalGRDView = dgvList;
                ClsGeneral.MDIFormSetting(objPrintSelect);
                objPrintSelect.maxcolallowed = 8;
                objPrintSelect.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(objPrintSelect);

                if (objPrintSelect.selectedcolumns == "") return;
                try
                {
                    PrintPatientSummary(objPrintSelect.selectedcolumns);
                }
                catch (Exception ex)
                {
                    GARLADOR.Validation.v.MsgBox(ex.Message);
                    GARLADOR.BLL.Errorlog.WriteError("PatientUsageSummary", "btnPrintSummary_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }
            }
        }
        /// <summary>
        /// Hides every visible column whose name does not appear in the comma list of picked
        /// columns, and appends each hidden name to AllVisibleColumns. It then sets up the shared
        /// grid printer with the title and date range and opens a preview.
        /// </summary>
        private void PrintPatientSummary(String visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                AllVisibleColumns = "";
                foreach (DataGridViewColumn dgvc in dgvList.Columns)
                {
                    if (dgvList.Columns[dgvc.Name].Visible)
                    {
                        // This is a substring test, so a picked "NewRefills" also keeps "Refills"
                        // visible.
                        if (!visiblecolumns.Contains(dgvc.Name))
                        {
                            dgvList.Columns[dgvc.Name].Visible = false;
                            AllVisibleColumns += dgvc.Name + ",";
                        }
                    }
                }
                ClsGeneral.DgvPrinting(dgvList, printDocument1, "Patient Usage Summary", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog pp = new PrintPreviewDialog();
                pp.Document = printDocument1;
                pp.Width = 850;
                pp.Height = 600;
                pp.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(pp);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DailyRxAnalysis", "PrintReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Comma list of the columns hidden for printing; the print handlers read it to make those
        /// columns visible again.
        /// </summary>
        String AllVisibleColumns = "";
        /// <summary>
        /// Draws one page through the shared grid printer and asks for another page while it
        /// reports more to draw. After each page call, every column named in AllVisibleColumns is
        /// made visible again.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;

                foreach (DataGridViewColumn dgvc in dgvList.Columns)
                {
                    if (!dgvList.Columns[dgvc.Name].Visible)
                    {
                        if (AllVisibleColumns.Contains(dgvc.Name))
                        {
                            dgvList.Columns[dgvc.Name].Visible = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Makes the columns hidden for printing visible again once the print job ends.
        /// </summary>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            foreach (DataGridViewColumn dgvc in dgvList.Columns)
            {
                if (!dgvList.Columns[dgvc.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dgvc.Name))
                    {
                        dgvList.Columns[dgvc.Name].Visible = true;
                    }
                }
            }
        }
        #endregion
        #region Enabled Control
        /// <summary>
        /// Keyboard focus gets the same hover look as the mouse, through the mouse handlers.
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
        /// Passes the button's current Enabled state back to the styling helper once the pointer or
        /// focus leaves.
        /// </summary>
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        /// <summary>
        /// Exports only when the grid has rows, with progress shown on progressBar1. The success
        /// message appears only when ExportReport returns true.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvList, "PatientUsageSummery", progressBar1))
                    {
                        Validation.v.MsgBox("Patient Usage Summery Report Exported Successfully..!!");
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
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.PatientUsageSummery", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// The picked index is shifted by one, so item 0 sorts by grid column 1. The grid keeps its
        /// current SortOrder, and errors such as a grid with no columns yet are ignored.
        /// </summary>
        private void cmbSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ClsGeneral.SortingGrid(dgvList, dgvList.Columns[cmbSort.SelectedIndex + 1], dgvList.SortOrder);
            }
            catch
            { }
        }
        #region Date Events
        /// <summary>
        /// Enter (key 13) moves focus along the filter chain: From, To, patient, plan, City, Zip,
        /// then Generate Report.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }
        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtPatient.Focus();
                txtPatient.Select();
            }
        }

        #endregion

        /// <summary>
        /// Hooked on the search combo's inner text box during Load.
        /// </summary>
        private void txtPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbPlan.Focus();
                cmbPlan.Select();
            }
        }
        /// <summary>
        /// Moves on to txt2, the City box, which comes before Zip in the chain.
        /// </summary>
        private void cmbPlan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txt2.Focus();
                txt2.Select();
            }
        }
        private void txt2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txt1.Focus();
                txt1.Select();
            }
        }
        /// <summary>
        /// Last link of the chain, so pressing Enter again on the button runs the report.
        /// </summary>
        private void txt1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }
        /// <summary>
        /// Escape (key value 27) closes the form.
        /// </summary>
        private void PatientUsageSummary_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Reapplies the grid's sort settings after a header click.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch { }
        }
        /// <summary>
        /// Retail (index 1) resets and disables the nursing-home combo, which makes GetDynamicQuery
        /// skip that filter. "All" or "LTC" reset it to "Select" and enable it again.
        /// </summary>
        private void cmbType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbType1.SelectedIndex == 1)
            {
                cmb2.SelectedIndex = 0;
                cmb2.Enabled = false;
            }
            else
            {
                cmb2.SelectedIndex = 0;
                cmb2.Enabled = true;
            }
        }
    }
}
