/*
 * Lists the formula drugs that belong to one master drug and lets the user open them or start a
 * new one. The caller sets ParrentDrugID and ParrentDrugName before the form loads. Load writes
 * the master name into the header label and calls GetDrugFormulaLis. That method queries the drug
 * table, binds the result to the grid, and calls DGvSetting to size, hide and colour its columns.
 * Double-clicking a row, or pressing the add button, hands a GARLADOR.Drug form to the hosting
 * ProcessRx form. Each time this form gets focus, the list is reloaded, so it stays current after
 * that work.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using System.Reflection;
using static GARLADOR.Validation;

namespace BelmeRix.Drug
{
    public partial class DrugFormulaList : Form
    {
        /// <summary>
        /// Scratch result of the last Controls.Find by name. Each Enter or Leave handler overwrites
        /// it.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Key of the master drug. It must be set before Load; a blank or whitespace value makes
        /// GetDrugFormulaLis skip the query and leave the grid empty.
        /// </summary>
        public String ParrentDrugID = "";
        public String ParrentDrugName = "";
        public DrugFormulaList()
        {
            this.Tag = true;
            InitializeComponent();
        }
        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling, so tabbing onto a button looks the same
        /// as hovering over it.
        /// </summary>
        private void btnDisplayAll_Enter(object sender, EventArgs e)
        {
            btnDisplayAll_MouseEnter(sender, e);
        }

        private void btnDisplayAll_Leave(object sender, EventArgs e)
        {
            btnDisplayAll_MouseLeave(sender, e);
        }

        private void btnDisplayAll_MouseEnter(object sender, EventArgs e)
        {

            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Passes the button's own current Enabled value back to the shared helper, so the button
        /// is restyled for the state it already has.
        /// </summary>
        private void btnDisplayAll_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches all nested controls for the sender's name and styles only the first match.
            // If nothing matches, the call does nothing.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void DrugFormulaList_Load(object sender, EventArgs e)
        {
            try
            {
                grpSearch.Visible = true;
                // Example: a name of " aspirin " shows as "Master Formula :  ASPIRIN".
                lblParrentDrug________.Text = "Master Formula :  " + ParrentDrugName.ToUpper().Trim();
                GetDrugFormulaLis();
            }
            catch (Exception _err)
            {
                v.MsgBox(_err.Message);
                Errorlog.WriteError("DrugFormulaList", MethodBase.GetCurrentMethod().Name.ToString(), _err.Message, _err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Loads the formula rows for ParrentDrugID into the grid. Errors are shown and logged
        /// instead of being thrown.
        /// </summary>
        private void GetDrugFormulaLis()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Trim means an ID of only spaces counts as blank and skips the query.
                if (ParrentDrugID.Trim() != "")
                {
                    // Selects rows whose ParentDrugID equals the master ID, whose IsFormula is '1'
                    // (null counts as '0'), and whose Active_drug is not '2'. The left join on
                    // RecordID only supplies the master's name. SNo numbers the rows in drug-name
                    // order. The CASE columns turn codes into labels: drug_type '2' gives OTC and
                    // anything else gives Rx; generic_drug '1' gives Generic, else Brand;
                    // Active_Drug '1' gives Y, else N. Single quotes in the ID are doubled so they
                    // stay inside the SQL string literal.
                    DataTable tblfind = DB.GetData("SELECT Row_Number() Over(order by D.Drug_Name) as 'SNo',D.RecordID AS 'RecordID',D.ParentDrugID," +
                                                                "drp.Drug_Name ParrentDrug, D.Drug_Name AS 'Drug Name',dbo.FormatNDC(D.NDC_ProductID) AS 'NDC'," +
                                                                "D.Manufacturer AS 'Manufacturer', D.Pkg_Size AS 'Pkg Size'," +
                                                                "case IsNull(D.drug_type,'0')  when '1' then 'Rx' when '2' then 'OTC' else 'Rx' end AS 'DrugType',"
                                                    + " case IsNull(D.generic_drug,'0')  when '1' then 'Generic' else 'Brand' end AS 'Generic',D.Acquisition_Cost, D.Drug_AWP AS 'AWP',D.Qty_in_Hand AS 'QOH'," +
                                                                "case IsNull(d.Active_Drug,'0')  when '1' then 'Y'  else 'N' end AS 'Status' " +
                                                                "FROM dbo.RX_Drug D left outer join rx_drug drp on drp.RecordID=D.ParentDrugID WHERE D.Active_drug!='2' and D.ParentDrugID ='" + ParrentDrugID.Trim().Replace("'", "''") + "' and isnull(D.IsFormula,'0') = '1' ");
                    // Column layout has to run after binding, because the grid builds its columns
                    // from the table's aliases.
                    dgvList.DataSource = tblfind;
                    DGvSetting();
                }
            }
            catch (Exception _err)
            {
                v.MsgBox(_err.Message);
                Errorlog.WriteError("DrugFormulaList", "DrugFormulaList_Load", _err.Message, _err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Sits in finally, so the wait cursor is cleared even when the query or layout
                // fails.
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Looks up columns by the aliases in the query. If an alias is renamed there, it must be
        /// renamed here too, or the lookup fails and the catch reports the error.
        /// </summary>
        private void DGvSetting()
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSetting(dgvList, false, "AWP,QOH,Pkg Size,Acquisition_Cost", "SNo,Select,Status");
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 8F, FontStyle.Regular);
                dgvList.Visible = true;

                // The ID columns stay in the grid but hidden, because the double-click handler
                // still reads RecordID from them.
                dgvList.Columns["RecordId"].Visible = false;
                dgvList.Columns["ParentDrugID"].Visible = false;

                dgvList.Columns["SNo"].Width = 30;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Manufacturer"].Width = 120;
                dgvList.Columns["ParrentDrug"].Width = 140;
                dgvList.Columns["ParrentDrug"].HeaderText = "MasterFormula";
                dgvList.Columns["Drug Name"].Width = 140;
                dgvList.Columns["DrugType"].Width = 60;
                dgvList.Columns["Generic"].Width = 50;

                dgvList.Columns["Acquisition_Cost"].HeaderText = "AcqCost";
                dgvList.Columns["Acquisition_Cost"].Width = 50;
                dgvList.Columns["NDC"].Width = 65;
                dgvList.Columns["Pkg Size"].Width = 60;
                dgvList.Columns["AWP"].Width = 50;
                dgvList.Columns["QOH"].Width = 45;
                dgvList.Columns["Status"].HeaderText = "Active";
                dgvList.Columns["Status"].Width = 45;
                // Runs last, once the Status column exists and has its final header.
                DgvSNoChangeColor("Active");

            }
            catch (Exception _Err)
            {
                v.MsgBox(_Err.Message);
                Errorlog.WriteError("DrugFormulaList", MethodBase.GetCurrentMethod().Name.ToString(), _Err.Message, _Err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Restyles the SNo, select or Status cells according to flag. "find" and the default case
        /// use the boolean select cell, and "Active" marks rows whose Status is N. Any exception is
        /// swallowed, so a styling failure never reaches the user.
        /// </summary>
        private void DgvSNoChangeColor(String flag)
        {
            try
            {
                // Commits any pending cell edit before values are read. Without it, an edited cell
                // could be styled by its old value.
                dgvList.EndEdit();
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    if (flag == "find")
                    {
                        if (Convert.ToBoolean(row.Cells["select"].Value) == true)
                        {
                            row.Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                            row.Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                            row.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                        }
                        else
                        {
                            row.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            row.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        }
                    }
                    else if (flag == "Active")
                    {
                        // The comparison is case-insensitive. The query's CASE always yields Y or
                        // N, so Value is not null for rows from GetDrugFormulaLis.
                        if (row.Cells["Status"].Value.ToString().ToLower() == "N".ToLower())
                        {
                            row.Cells["Status"].Style.BackColor = GARLADOR.ClsGeneral.GridInactiveBackColor;
                            row.Cells["Status"].Style.ForeColor = GARLADOR.ClsGeneral.GridInactiveForeColor;
                        }
                    }
                    else
                    {
                        if (Convert.ToBoolean(row.Cells["select"].Value) == true)
                        {
                            row.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                            row.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        }
                        else
                        {
                            row.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            row.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        }
                    }
                }
                dgvList.EndEdit();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Opens an empty drug form. This form must be hosted inside a GARLADOR.ProcessRx;
        /// otherwise the ParentForm cast throws and only the message is shown.
        /// </summary>
        private void btnAddNewDrugFormula_Click(object sender, EventArgs e)
        {
            try
            {
                GARLADOR.Drug obj = new GARLADOR.Drug();
                GlobalData.GlobalVariables.ControlRemoved = false;
                ((GARLADOR.ProcessRx)this.ParentForm).LoadForm(obj);
            }
            catch (Exception _err)
            {
                v.MsgBox(_err.Message);
            }
        }
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Skips the header row (index -1) and the first column (index 0). Other cells open
                // that row's drug.
                if (e.ColumnIndex > 0 && e.RowIndex > -1)
                {
                    loaddrug(dgvList["RecordID", e.RowIndex].Value.ToString());
                }
            }
            catch (Exception _err)
            {
                v.MsgBox(_err.Message);
                Errorlog.WriteError("DrugFormulaList", MethodBase.GetCurrentMethod().Name.ToString(), _err.Message, _err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Opens the drug with this record ID in the hosting ProcessRx form. Like the add button,
        /// it relies on ParentForm being a ProcessRx.
        /// </summary>
        private void loaddrug(String DrugRecordID)
        {
            try
            {
                GARLADOR.Drug obj = new GARLADOR.Drug();
                obj.iDrugId = DrugRecordID;
                obj.FromRx = "Add";

                ((GARLADOR.ProcessRx)this.ParentForm).LoadForm(obj);
            }
            catch (Exception _err)
            {
                v.MsgBox(_err.Message);
                Errorlog.WriteError("DrugFormulaList", MethodBase.GetCurrentMethod().Name.ToString(), _err.Message, _err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Also runs when Esc is pressed, because the designer makes this button the form's
        /// CancelButton.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Re-queries every time the form gets focus, so changes made in a drug form opened from
        /// here show up when the user returns.
        /// </summary>
        private void DrugFormulaList_Enter(object sender, EventArgs e)
        {
            GetDrugFormulaLis();
        }
    }
}
