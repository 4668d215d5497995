/*
 * Handles the compound drug master form: its tab links and back buttons, filling its combo boxes
 * from the shared master table and from enums, listing compound drugs in a grid, and checking
 * compound details and the NDC. Most handlers only set grpDrugTab to a fixed tab index, or close
 * the form, inside a try/catch that passes ex.Message to v.MsgBox and then logs through
 * Errorlog.WriteError. fillComboBox inserts placeholder rows, and ClearCompoundDetail relies on
 * them when it resets selections by index 0 or by value 0. DisplayAll binds the query result to
 * dgvList before DGvSetting, which looks columns up by name, and resets iDrugId, which ChkNDC
 * reads.
 */
namespace GARLADOR
{
    #region USING DIRECTIVES

    using GARLADOR.Utils;
    using GARLADOR.BLL;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using static GARLADOR.Validation;
    using GlobalData;
    using GARLADOR.ClaimProcess;

    #endregion USING DIRECTIVES

    public partial class DrugCompoundMaster : Form
    {
       
        #region "events"
        #region "Pharmacy tabsection"
        /// <summary>
        /// Switches to tab index 3, the same index that ChkDrugDetail opens when it asks for
        /// compound drug information.
        /// </summary>
        private void lnkBDEduMsg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 3;
            }
            catch (Exception ex)
            {
                // Every catch in this file follows this pattern: v.MsgBox gets ex.Message, then
                // Errorlog.WriteError gets a source, the handler's own name, the message, the
                // exception, the testing flag, the pharmacy name and a "folder - version -
                // computer" string, so the failure is reported and logged rather than rethrown.
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkBDEduMsg_LinkClicked", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Selects tab index 1, the same target as lnkCDVendorItem_LinkClicked and
        /// lnkDBrandGenric_LinkClicked.
        /// </summary>
        private void lnkBDPC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkBDPC_LinkClicked", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region "Compund pharmacy tabsection"
        /// <summary>
        /// Returns to the first tab, index 0, as do the other drug info links and every
        /// back-to-main button here except btnVendBackToMain_Click.
        /// </summary>
        private void lnkCDDrugInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkCDDrugInfo_LinkClicked", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Selects tab index 3, the same index as lnkBDEduMsg_LinkClicked, while
        /// lnkDrugEducationMsg_LinkClicked uses index 2.
        /// </summary>
        private void lnkDCDDrugEduMsg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 3;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkDCDDrugEduMsg_LinkClicked", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region"Vet Pharmacy tabsection"
        /// <summary>
        /// Selects index 0 again; a tab-change failure here is logged under this handler's own
        /// name.
        /// </summary>
        private void lnkVendDrugInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkVendDrugInfo_LinkClicked", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Selects tab index 4, which no other handler in this class selects.
        /// </summary>
        private void lnlVendCompDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 4;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnlVendCompDetails_LinkClicked", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Unlike the other back-to-main buttons, which select tab 0, this one closes the whole
        /// form.
        /// </summary>
        private void btnVendBackToMain_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnVendBackToMain_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion"

        #region"click for move the curser for validation"
        /// <summary>
        /// Putting SelectedIndex at 0 returns the user to the first tab; the three buttons below do
        /// the same, each logging under its own method name.
        /// </summary>
        private void btnCDBackToMain_Click(object sender, EventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnCDBackToMain_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void btnDPBacktoMain_Click(object sender, EventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnDPBacktoMain_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void btnBBackToMain_Click(object sender, EventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnBBackToMain_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void btnBMain_Click(object sender, EventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnBMain_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region "Vendor link"

        private void lnkCDVendorItem_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkCDVendorItem_LinkClicked", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Selects tab index 5, the highest index any code in this class sets.
        /// </summary>
        private void lnkDIVendorItem_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 5;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkDIVendorItem_LinkClicked", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion
        #endregion 

        #region "method"

        #region "Global"

        /// <summary>
        /// To clear the all entered value in retail text box
        /// </summary>

        public  void clearPriceChart()
        {
            // Clears the retail cash price and the 30, 60, 90 and 120 price fields through each
            // control's inner textBox1; the price code field and its result list keep their state.
            try
            {

                this.txtRetailCashPrice.textBox1.Text = String.Empty;
                this.txtCP30.textBox1.Text = String.Empty;
                this.txtCP60.textBox1.Text = String.Empty;
                this.txtCP90.textBox1.Text = String.Empty;
                this.txtCP120.textBox1.Text = String.Empty;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "clearPriceChart", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// This method is used to clear the compound Drug infromation tab
        /// </summary>

        public void ClearCompoundDetail()
        {
            try
            {
                // Each combo is reset only when it has items, so calling this before fillComboBox
                // leaves an empty combo alone instead of throwing on SelectedIndex 0 of an empty
                // list.
                if (this.cmbCDDisUnit.Items.Count > 0)
                {
                    this.cmbCDDisUnit.SelectedIndex = 0;
                }
                if (this.cmbCDDosDecCode.Items.Count > 0)
                {
                    // This combo is selected by value rather than by index. ComboFiller sorts its
                    // view by Code, so the RecordID 0 placeholder is found by value wherever the
                    // sort places it.
                    this.cmbCDDosDecCode.SelectedValue = 0;
                }
                if (this.cmbCDRAdmin.Items.Count > 0)
                {
                    this.cmbCDRAdmin.SelectedIndex = 0;
                }

                if (this.cmbCompoundType.Items.Count > 0)
                {
                    this.cmbCompoundType.SelectedValue = 0;
                }
                txtCDDNamePId1.TextBox1.Text = string.Empty;
                // The Tag is cleared as well as the text, so nothing stored on the control
                // survives the reset.
                txtCDDNamePId1.Tag = string.Empty;
                // Quantity, cost and acquisition cost reset to "0" rather than to an empty string.
                txtQuantity1.Text = "0";
                txtCost1.textBox1.Text = "0";
                txtAcqCost1.textBox1.Text = "0";

                // Unchecking the expiry date picker marks its date as not set, since
                // DateTimePicker.Checked false means no value was chosen.
                txtCompoundLotNo.Text = ""; DtpCompoundLotExpDate.Checked = false;
                // Selects the basis-of-cost entry whose RecordID is 362 in the list that
                // fillComboBox loads from the BasisCodeCode master type.
                cmbCDBCost1.SelectedValue = 362;
                txtModifierCode1.Text = string.Empty;
                // Unbinding the data source drops the bound compound rows from dgvCompound.
                dgvCompound.DataSource = null;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "ClearCompoundDetail", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion
        #region "Field populating"
        /// <summary>
        /// Fills the supply drug in combo box
        /// </summary>
        private void FillDrugSupplyCombo()
        {
            // Builds a two-column table, ID and MISC, both typed as string, so the enum's integer
            // values are stored as text.
            DataTable dtDrugSupply = null;
            dtDrugSupply = new DataTable();
            dtDrugSupply.Columns.Add("ID", typeof(string));
            dtDrugSupply.Columns.Add("MISC", typeof(string));

            DataRow row = null;
            // The placeholder is added before the enum rows and the list is never sorted, so
            // "Select" with ID "0" is always the first item.
            row = dtDrugSupply.NewRow();
            dtDrugSupply.Rows.InsertAt(row, 0);
            dtDrugSupply.Rows[0][0] = "0";
            dtDrugSupply.Rows[0][1] = "Select";
            dtDrugSupply.AcceptChanges();


            int sDrugSupply;
            // Enum.GetValues returns the DrugSupply members in order of their underlying values.
            // Each member becomes one row, with its integer value as ID and its name as display
            // text.
            foreach (Enum sDrugSuppEnum in Enum.GetValues(typeof(DrugSupply)))
            {
                sDrugSupply = Convert.ToInt32(sDrugSuppEnum); //returns int value
                row = dtDrugSupply.NewRow();
                row["ID"] = sDrugSupply;
                // Only THREE_FOURTY_B is renamed, and it shows as "340 B"; every other member
                // shows its enum name exactly as written.
                if (sDrugSuppEnum.ToString() == "THREE_FOURTY_B")
                {
                    row["MISC"] = "340 B";
                }
                else
                {
                    row["MISC"] = sDrugSuppEnum.ToString();
                }
                dtDrugSupply.Rows.Add(row);
            }

            // ID is bound as the value member, so SelectedValue reads back the member's number as
            // a string, for example "0" for the placeholder.
            cmbDrugSupply.DataSource = dtDrugSupply;
            cmbDrugSupply.ValueMember = "ID";
            cmbDrugSupply.DisplayMember = "MISC";
        }
        /// <summary>
        /// To fill the combo box in the Drug master
        /// </summary>
        public void fillComboBox()
        {
            try
            {

                // Each call rebuilds one combo from the GlobalVariables.DTRxMaster rows whose Type
                // equals the MasterType name. cmbProductIDQualifier and cmbCDPQualifierId1 each
                // get their own table from the same ProductID type.
                ComboFiller(cmbRifillExp, MasterType.RefillCode.ToString());
                ComboFiller(cmbCDRAdmin, MasterType.Route.ToString());
                ComboFiller(cmbCDDisUnit, MasterType.DispenseUnit.ToString());
                ComboFiller(cmbCDDosDecCode, MasterType.DosageForm.ToString());
                ComboFiller(cmbCDBCost1, MasterType.BasisCodeCode.ToString());
                ComboFiller(cmbProductIDQualifier, MasterType.ProductID.ToString());
                ComboFiller(cmbCDPQualifierId1, MasterType.ProductID.ToString());

                ComboFiller(cmbCompoundType, MasterType.DrugFormulation.ToString());

                // cmbDIControlClass is bound straight to the DrugClass enum values rather than to
                // the master table, so it has no placeholder row.
                cmbDIControlClass.DataSource = Enum.GetValues(typeof(DrugClass));
                cmbDIControlClass.DisplayMember = Enum.GetValues(typeof(DrugClass)).ToString();
                // The unit-of-measure combo is filled from the MeasurementUnit master rows, and
                // then its DisplayMember is set again.
                ComboFiller(cmbDIUnitOfMes, MasterType.MeasurementUnit.ToString());
                cmbDIUnitOfMes.DisplayMember = Enum.GetValues(typeof(UnitOfMeasure)).ToString();
                // The drug supply list comes from the DrugSupply enum rather than from the master
                // table.
                FillDrugSupplyCombo();
                txtSearch.CtrlType = "compoundformula";
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "fillComboBox", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// To fill the ComboBox in Drug Master
        /// </summary>
        /// <param name="cmb">PassingCombo Box</param>
        /// <param name="strMasterType">Passing Master Type</param>
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            try
            {
                DataTable dtPMSource = null;
                dtPMSource = new DataTable();

                DataRow row;

                DataRow[] dr;

                // The filter string is built by quoting the type name, for example Type='Route'
                // for MasterType.Route. The names come from the enum's ToString, and C#
                // identifiers cannot contain quotes.
                dr = GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");

                DataTable dt = null;

                // Clone copies only the schema. The loop below copies every column of each
                // matching row into a new row, so each combo gets its own table, separate from the
                // global one.
                dt = GlobalVariables.DTRxMaster.Clone();

                foreach (DataRow rr in dr)
                {
                    dt.Rows.Add();
                    foreach (DataColumn dc in dt.Columns)
                    {
                        // Writes into the row just added, at index Count - 1, one column at a
                        // time.
                        dt.Rows[dt.Rows.Count - 1][dc.ColumnName] = rr[dc.ColumnName];
                    }
                }
                dtPMSource = dt;
                // The placeholder gets RecordID "0" and Code "0-Select"; any other column stays
                // DBNull.
                row = dtPMSource.NewRow();
                dtPMSource.Rows.InsertAt(row, 0);
                dtPMSource.Rows[0]["RecordID"] = "0";
                dtPMSource.Rows[0]["Code"] = "0-Select";
                dtPMSource.AcceptChanges();
                // The combo binds to the sorted DefaultView, so the display order follows Code and
                // not the InsertAt position. Callers that need the placeholder should select it by
                // value 0.
                dtPMSource.DefaultView.Sort = "code";
                cmb.DataSource = dtPMSource.DefaultView;
                cmb.DisplayMember = "Code";
                cmb.ValueMember = "RecordID";
            }
            catch (Exception ex)
            {
                // If DTRxMaster is missing or has no Type, RecordID or Code column, the error ends
                // up here and the combo keeps its previous data source.
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "ComboFiller", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        #endregion

        #region "datagridview"

        /// <summary>
        /// Changes the Drug grid master setting
        /// </summary>
        private void DGvSetting()
        {
            try
            {
                // ClsGeneral.DgvSetting receives the grid, true, the list "AWP,QOH,Pkg
                // Size,Acquisition_Cost" and the list "SNo,Select,Status". It runs before the
                // per-column changes below, so those changes are applied after it.
                ClsGeneral.DgvSetting(dgvList, true, "AWP,QOH,Pkg Size,Acquisition_Cost", "SNo,Select,Status");

                // Keeps the current font family but sets the size of all cells to 6.75 points.
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);

                dgvList.Visible = true;
                // Columns are looked up by name, so the table bound in DisplayAll needs every
                // column named here. A missing name gives a null column, so the method ends in the
                // catch and the settings after that point are not applied.
                dgvList.Columns["RecordId"].Visible = false;
                dgvList.Columns["SNo"].Width = 30;
                dgvList.Columns["Select"].Width = 20;

                // SNo and Select get blank headers and narrow widths of 30 and 20 pixels.
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Select"].HeaderText = "";

                dgvList.Columns["Manufacturer"].Width = 120;

                dgvList.Columns["ParrentDrug"].Width = 140;
                // The ParrentDrug column keeps its data name but shows the header MasterFormula.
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

                // The Status column appears under the header Active.
                dgvList.Columns["Status"].HeaderText = "Active";
                dgvList.Columns["Status"].Width = 45;

                
                // ChangeActiveStatus and Product ID Qualifier stay in the bound table but are
                // hidden from view.
                dgvList.Columns["ChangeActiveStatus"].Visible = false;
                dgvList.Columns["Product ID Qualifier"].Visible = false;

                // Runs last, after widths and visibility are set, with the argument "Active".
                DgvSNoChangeColor("Active");
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Drug", "DGvSetting", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion
        #endregion

        #region "Form events"
        /// <summary>
        /// Delegates to DisplayAll, which has its own try/catch.
        /// </summary>
        private void btnDisplayAll_Click(object sender, EventArgs e)
        {
            DisplayAll();
        }
        private void DisplayAll()
        {
            // The wait cursor is set before the query runs.
            Cursor.Current = Cursors.WaitCursor;
            // iDrugId is reset to "0" on every listing, which ChkNDC reads as a new drug with no
            // record to exclude.
            iDrugId = "0";
            try
            {
                string strCondition = "";
                // Index 0 of cmbSDrugType means no type filter. Any other index is written into
                // the SQL as the drug_type value, so the item at index 2 filters on drug_type = 2.
                if (cmbSDrugType.SelectedIndex > 0)
                {
                    strCondition = "and isnull(d.drug_type,'0') = " + cmbSDrugType.SelectedIndex.ToString() + " ";
                }

                // For generic and status, index 1 filters the flag to 1, index 2 filters it to 0,
                // and index 0 adds nothing. isnull turns a NULL flag into '0', so rows with a NULL
                // flag appear under index 2.
                if (cmbSGeneric.SelectedIndex == 1)
                {
                    strCondition = strCondition + " and isnull(d.generic_drug,'0') = 1 ";
                }
                else if (cmbSGeneric.SelectedIndex == 2)
                {
                    strCondition = strCondition + " and isnull(d.generic_drug,'0') = 0 ";
                }

                if (cmbSStatus.SelectedIndex == 1)
                {
                    strCondition = strCondition + " and isnull(d.active_drug,'0') = 1 ";
                }
                else if (cmbSStatus.SelectedIndex == 2)
                {
                    strCondition = strCondition + " and isnull(d.active_drug,'0') = 0 ";
                }

                // The ORDER BY is appended after the filters. For example, type index 2, generic
                // index 1 and status index 2 pass "and isnull(d.drug_type,'0') = 2  and
                // isnull(d.generic_drug,'0') = 1  and isnull(d.active_drug,'0') = 0  order by
                // D.Drug_Name". With no filters chosen, only " order by D.Drug_Name" is passed.
                dtSource = objDrug.ListAddedCompoundFilter(strCondition + " order by D.Drug_Name");




                if (dtSource.Rows.Count > 0)
                {
                    // When rows are found, the serial-number box and its label appear, and the box
                    // takes focus with its text selected.
                    label66.Visible = true;
                    txtSNo.Visible = true;

                    // DGvSetting needs the columns that binding creates, so it runs after
                    // DataSource is set.
                    dgvList.DataSource = dtSource;
                    DGvSetting();

                    dgvList.Columns["RecordId"].Visible = false;
                    txtSNo.Focus();
                    txtSNo.SelectAll();

                }
                else
                {
                    // On an empty result the grid is hidden rather than unbound, and focus goes
                    // back to the search box with its text selected.
                    v.MsgBox("Record not Found..!!");
                    dgvList.Visible = false;
                    txtSearch.TextBox1.Focus();
                    txtSearch.TextBox1.SelectAll();
                    label66.Visible = false;
                    txtSNo.Visible = false;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnDisplayAll_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }

        }

        private void txtDIDrugDesc_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// These handlers set the tab directly with no try/catch, so an exception here is not
        /// logged through Errorlog.
        /// </summary>
        private void lnkCDDrugInfo_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            grpDrugTab.SelectedIndex = 0;
        }

        /// <summary>
        /// Clears only the five price fields, through clearPriceChart.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            clearPriceChart();
        }

        private void lnkDrugInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            grpDrugTab.SelectedIndex = 0;
        }

        private void lnkDBrandGenric_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            grpDrugTab.SelectedIndex = 1;
        }

        private void lnkDrugEducationMsg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            grpDrugTab.SelectedIndex = 2;
        }



        private void btnPriceCodeSearch_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Stops early when the price code reads "0.00" or is null. Both comparisons are
                // always evaluated, because | does not short-circuit.
                if (txtPriceCode.textBox1.Text == "0.00" | txtPriceCode.textBox1.Text == null)
                {
                    v.MsgBox("Invalid price code..!!");
                    return;
                }
                DataTable dtSearch;
                // Searches the PriceCode master data for the entered text. Matches fill
                // lstboxPriceCode, which shows Code and uses RecordID as the value.
                dtSearch = objMaster.Search(txtPriceCode.textBox1.Text, MasterType.PriceCode.ToString());
                if (dtSearch.Rows.Count == 0)
                {
                    // When nothing matches, the list is hidden so results from an earlier search
                    // are not left on screen.
                    v.MsgBox("Record not found..!!");
                    lstboxPriceCode.Visible = false;
                    return;
                }
                lstboxPriceCode.Visible = true;
                lstboxPriceCode.DataSource = dtSearch;
                lstboxPriceCode.DisplayMember = "Code";
                lstboxPriceCode.ValueMember = "RecordID";
                // Focus moves to the list so a match can be picked from it.
                lstboxPriceCode.Focus();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnPriceCodeSearch_Click_1", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void btnDISaveExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs btnDISave_Click with the same sender and event arguments; any exception it
                // lets out is caught here and logged under this handler's name.
                btnDISave_Click(sender, e);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnDISaveExit_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Returns true when the compound settings pass, and false otherwise; after an exception it
        /// logs the error and returns false.
        /// </summary>
        private bool ChkDrugDetail(bool ShowMsg)
        {
            string sDrugID = "";
            bool isCompoundDrugs = false;
            string ctrlName = "";
            try
            {
                // An empty compound grid passes at once, before any combo is read.
                if (dgvCompound.Rows.Count <= 0)
                {
                    return true;
                }
                isCompoundDrugs = false;
                // checksum is a form field. It is reset here and read at the end of the branch for
                // drugs that are not compound.
                checksum = 0;

                for (int iRow = 0; iRow < dgvCompound.Rows.Count; iRow++)
                {
                    sDrugID = dgvCompound.Rows[iRow].Cells["DrugID"].Value.ToString();

                    if (ctrlName != "" && !ClsGeneral.IsNumeric(sDrugID))
                    {
                        v.MsgBox("Invalid drug..!!");
                        txtCDDNamePId1.TextBox1.Focus();
                        txtCDDNamePId1.TextBox1.SelectAll();
                        checksum = checksum + 1;
                        isCompoundDrugs = true;
                        return false;
                    }

                }

                // SelectedItem is compared as text to "Yes". With no selection, ToString throws on
                // null and the catch returns false.
                if (this.cmbCompoundDrug.SelectedItem.ToString() == "Yes")
                {
                    if (dgvCompound.Rows.Count <= 0)
                    {
                        if (ShowMsg)
                        {
                            if (v.MsgBoxWarningYesNo("Do you want to add compound drug information.") == DialogResult.Yes)
                            {
                                grpDrugTab.SelectedIndex = 3;
                                txtCDDNamePId1.TextBox1.Focus();
                                txtCDDNamePId1.TextBox1.SelectAll();

                                return false;
                            }
                            else
                            {
                                cmbCompoundDrug.SelectedIndex = 0;
                                return true;
                            }
                        }
                    }
                    //Check for error
                    for (int i = 0; i < dgvCompound.Rows.Count; i++)
                    {
                        if (isCompoundDrugs)
                        {
                            if (dgvCompound.Rows[i].Cells["Qty"].Value.ToString() == "" || Convert.ToDecimal(dgvCompound.Rows[i].Cells["Qty"].Value.ToString()) <= 0)
                            {
                                if (ShowMsg)
                                {
                                    v.MsgBox("Invalid compound drug Quantity");
                                    grpDrugTab.SelectedIndex = 3;
                                    txtCDDNamePId1.TextBox1.Focus();
                                    txtCDDNamePId1.TextBox1.SelectAll();
                                    return false;
                                }
                            }
                            if (dgvCompound.Rows[i].Cells["AWP"].Value.ToString() == "" || Convert.ToDecimal(dgvCompound.Rows[i].Cells["AWP"].Value.ToString()) <= 0)
                            {
                                if (ShowMsg)
                                {
                                    v.MsgBox("Invalid compound drug cost");
                                    grpDrugTab.SelectedIndex = 3;
                                    txtCDDNamePId1.TextBox1.Focus();
                                    txtCDDNamePId1.TextBox1.SelectAll();
                                    return false;
                                }
                            }

                            if (Convert.ToDecimal(dgvCompound.Rows[i].Cells["CmpBasisCost"].Value.ToString()) == 0)
                            {
                                if (ShowMsg)
                                {
                                    v.MsgBox("Invalid compound drug Basis of cost");
                                    grpDrugTab.SelectedIndex = 3;
                                    txtCDDNamePId1.TextBox1.Focus();
                                    txtCDDNamePId1.TextBox1.SelectAll();
                                    return false;
                                }
                            }
                        }
                    }

                }
                else
                {
                    // When the drug is not marked as compound, any compound combo left off its
                    // placeholder returns false with no message. For example, a route at its
                    // second entry gives SelectedIndex 1 and a false result.
                    if (this.cmbCDDisUnit.SelectedIndex > 0)
                    {
                        return false;
                    }
                    // Dosage form and compound type are checked by value, because their
                    // placeholder is RecordID "0", which converts to 0 wherever the sorted view
                    // places it.
                    if (Convert.ToInt32(this.cmbCDDosDecCode.SelectedValue) > 0)
                    {
                        return false;
                    }
                    if (this.cmbCDRAdmin.SelectedIndex > 0)
                    {
                        return false;
                    }

                    if (Convert.ToInt32(this.cmbCompoundType.SelectedValue) > 0)
                    {
                        return false;
                    }
                    if (checksum > 0)
                    {
                        return false;
                    }
                }

                // Reached when the compound branch finds nothing to reject, or when the other
                // branch finds every compound field at its placeholder.
                return true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "ChkDrugDetail", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        private bool ChkNDC()
        {
            string NDC = "";

            try
            {
                // Hyphens and surrounding spaces are removed before AddStringToLeft is called with
                // 11 and "0". For example, " 12345-678-90 " first becomes "1234567890".
                NDC = objgeneral.AddStringToLeft((txtDIProductID.Text.Trim()).Replace("-", ""), 11, "0");

                // An empty result fails the check.
                if (NDC == "")
                {
                    return false;
                }

                // An empty iDrugId is turned into "0" so the next test takes the new-drug branch.
                if (iDrugId == "")
                { iDrugId = "0"; }

                // Doubling single quotes keeps an apostrophe in the NDC from ending the SQL string
                // literal early.
                string safeNDC = NDC.Replace("'", "''");

                if (iDrugId == "0" | iDrugId == null)
                {
                    // For a new drug, the query matches every rx_drug row with this NDC.
                    DB.GetData("select NDC_ProductID from rx_drug where NDC_ProductID = '" + safeNDC + "'");
                }
                else
                {
                    long drugRecordId;
                    // When iDrugId is not a number, TryParse leaves drugRecordId at 0, so the
                    // query excludes only RecordId 0.
                    long.TryParse(iDrugId, out drugRecordId);
                    DB.GetData("select NDC_ProductID from rx_drug where RecordId != " + drugRecordId.ToString() + " and NDC_ProductID = '" + safeNDC + "'");
                }
                return true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "ChkNDC", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }
        #endregion

    }
}
