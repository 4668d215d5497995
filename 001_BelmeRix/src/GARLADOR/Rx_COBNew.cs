/*
 * Sets up a form that edits up to three insurance-plan groups, each with a plan, coverage type, ID
 * qualifier and ID, plus fifteen amount rows, five per group. Each combo is bound to its own copy
 * of a DataTable, either the patient's plan list cached in TemDt2 or rows of the global master
 * table filtered by type. On load, unless FromRx is set, LoadData resets TemDt2 so the plan list
 * is fetched again, fills the three plan combos, calls getdata and then GetFocus. Loaddata is a
 * separate path that formats the amount controls and refills the qualifier combos. Most methods
 * catch exceptions, log them through Errorlog.WriteError and show the message.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.Utils;

namespace GARLADOR
{
    public partial class Rx_COBNew : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds CtrlNames as an ordered list of control names and then calls
        /// ChangeControlonEnter. The list runs through each group's four header controls, then that
        /// group's five rows of seven controls, and ends with Save and Cancel. The rows are
        /// numbered 1 to 5 in group 1, 6 to 10 in group 2 and 11 to 15 in group 3, matching the
        /// numbering used by cleardata and fillCombos.
        /// </summary>
        private void GetFocus()
        {
            try
            {
                CtrlNames = new string[] { "cmbInsurancePlan1", "cmbCoverageType1", "cmbIdQualifier1", "txtOpID1", 
                                "cmbPaidQualifier1", "txtOpAm1", "cmbAmtQualifier1", "txtpaAm1", "cmbStageQualifier1", 
                                "txtBeAm1", "txtRejectCode1" ,
                                "cmbPaidQualifier2", "txtOpAm2", "cmbAmtQualifier2", "txtpaAm2", "cmbStageQualifier2", 
                                "txtBeAm2", "txtRejectCode2" ,
                                "cmbPaidQualifier3", "txtOpAm3", "cmbAmtQualifier3", "txtpaAm3", "cmbStageQualifier3", 
                                "txtBeAm3", "txtRejectCode3" ,
                                "cmbPaidQualifier4", "txtOpAm4", "cmbAmtQualifier4", "txtpaAm4", "cmbStageQualifier4",
                                "txtBeAm4", "txtRejectCode4" ,
                                "cmbPaidQualifier5", "txtOpAm5", "cmbAmtQualifier5", "txtpaAm5", "cmbStageQualifier5", 
                                "txtBeAm5", "txtRejectCode5",
                                "cmbInsurancePlan2", "cmbCoverageType2", "cmbIdQualifier2", "txtOpID2", 
                                "cmbPaidQualifier6", "txtOpAm6", "cmbAmtQualifier6", "txtpaAm6", "cmbStageQualifier6", 
                                "txtBeAm6", "txtRejectCode6" ,
                                "cmbPaidQualifier7", "txtOpAm7", "cmbAmtQualifier7", "txtpaAm7", "cmbStageQualifier7",
                                "txtBeAm7", "txtRejectCode7" ,
                                "cmbPaidQualifier8", "txtOpAm8", "cmbAmtQualifier8", "txtpaAm8", "cmbStageQualifier8", 
                                "txtBeAm8", "txtRejectCode8" ,
                                "cmbPaidQualifier9", "txtOpAm9", "cmbAmtQualifier9", "txtpaAm9", "cmbStageQualifier9", 
                                "txtBeAm9", "txtRejectCode9" ,
                                "cmbPaidQualifier10", "txtOpAm10", "cmbAmtQualifier10", "txtpaAm10", "cmbStageQualifier10",
                                "txtBeAm10", "txtRejectCode10",
                                "cmbInsurancePlan3", "cmbCoverageType3", "cmbIdQualifier3", "txtOpID3", 
                                "cmbPaidQualifier11", "txtOpAm11", "cmbAmtQualifier11", "txtpaAm11", "cmbStageQualifier11",
                                "txtBeAm11", "txtRejectCode11" ,
                                "cmbPaidQualifier12", "txtOpAm12", "cmbAmtQualifier12", "txtpaAm12", "cmbStageQualifier12",
                                "txtBeAm12", "txtRejectCode12" ,
                                "cmbPaidQualifier13", "txtOpAm13", "cmbAmtQualifier13", "txtpaAm13", "cmbStageQualifier13", 
                                "txtBeAm13", "txtRejectCode13" ,
                                "cmbPaidQualifier14", "txtOpAm14", "cmbAmtQualifier14", "txtpaAm14", "cmbStageQualifier14",
                                "txtBeAm14", "txtRejectCode14" ,
                                "cmbPaidQualifier15", "txtOpAm15", "cmbAmtQualifier15", "txtpaAm15", "cmbStageQualifier15", 
                                "txtBeAm15", "txtRejectCode15" ,
                                "btnSave", "btnCancel"
                              };

                // CtrlNames must be assigned before this call because it is the only state this
                // method prepares for it.
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Rx_COB", "GetFocus", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Returns at once when FromRx is set, so LoadData does not run from this event in that
        /// case. Otherwise, the finally block puts focus on the first ID qualifier combo even when
        /// loading failed.
        /// </summary>
        private void Rx_COBNew_Load(object sender, System.EventArgs e)
        {
            if (FromRx)
                return;
            try
            {                
                LoadData();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Rx_COB", "Rx_COB_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                cmbIdQualifier1.Focus();
                cmbIdQualifier1.Select();
            }
        }
        /// <summary>
        /// Sets TemDt2 to null first so that FillComboInsurance fetches the patient's plan list
        /// again instead of reusing an older one. It then disables all three plan combos, calls
        /// getdata and builds the control order. Returns true when every step completes. On an
        /// exception it shows the message without logging it and returns false.
        /// </summary>
        public bool LoadData()
        {
            try
            {
                TemDt2 = null;
                for (int i = 0; i < 3; i++)
                {
                    ctrlCOBInsPlan = this.Controls.Find("cmbInsurancePlan" + Convert.ToString(i + 1), true);
                    cmbCOBInsPlan = (System.Windows.Forms.ComboBox)ctrlCOBInsPlan[0];

                    FillComboInsurance(cmbCOBInsPlan, "PlanCode", "RecordId");
                    cmbCOBInsPlan.Enabled = false;
                }

                getdata();
                

                GetFocus();
                // The whole panel is enabled only when the form is not read-only.
                panel1.Enabled = !IsFormReadOnly;
                if (FromRx)
                    btnSave.Text = "&OK";
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Resets all three plan groups and all fifteen amount rows. Each control is looked up by
        /// its name plus a 1-based index, so a renamed control makes Find return an empty array and
        /// the [0] access throws. Combos go back to their first item. txtIsRej is set to "0". The
        /// plain text boxes and the inner textBox1 of each numeric control are emptied.
        /// </summary>
        private void cleardata()
        {

            for (int i = 0; i < 3; i++)
            {
                ctrlCOBInsPlan = this.Controls.Find("cmbInsurancePlan" + Convert.ToString(i + 1), true);
                cmbCOBInsPlan = (System.Windows.Forms.ComboBox)ctrlCOBInsPlan[0];

                ctrlCOBCovrageType = this.Controls.Find("cmbCoverageType" + Convert.ToString(i + 1), true);
                cmbCOBCovrageType = (System.Windows.Forms.ComboBox)ctrlCOBCovrageType[0];

                ctrlCOBOPIdQualifier = this.Controls.Find("cmbIdQualifier" + Convert.ToString(i + 1), true);
                cmbCOBOPIdQualifier = (System.Windows.Forms.ComboBox)ctrlCOBOPIdQualifier[0];

                ctrlCOBOPId = this.Controls.Find("txtOpID" + Convert.ToString(i + 1), true);
                txtCOBOPId = (System.Windows.Forms.TextBox)ctrlCOBOPId[0];

                ctrlIsRej = this.Controls.Find("txtIsRej" + Convert.ToString(i + 1), true);
                txtIsRej = (System.Windows.Forms.TextBox)ctrlIsRej[0];

                ctrlInternalCtrlNo = this.Controls.Find("txtInternalCtrlNo" + Convert.ToString(i + 1), true);
                txtInternalCtrlNo = (System.Windows.Forms.TextBox)ctrlInternalCtrlNo[0];


                ComboReset(cmbCOBInsPlan);
                ComboReset(cmbCOBCovrageType);
                ComboReset(cmbCOBOPIdQualifier);
                txtIsRej.Text = "0";
                txtCOBOPId.Text = "";
                txtInternalCtrlNo.Text = "";
            }
            for (int i = 0; i < 15; i++)
            {
                ctrlCOBpaidQualifier = this.Controls.Find("cmbPaidQualifier" + Convert.ToString(i + 1), true);
                cmbCOBpaidQualifier = (System.Windows.Forms.ComboBox)ctrlCOBpaidQualifier[0];

                ctrlCOBOPAmt = this.Controls.Find("txtOpAm" + Convert.ToString(i + 1), true);
                // Each amount field is a NumGARLADORCtrl, and its text lives in the inner
                // textBox1, which is what gets cleared below.
                Controls.NumGARLADORCtrl txtCOBOPAmt = (Controls.NumGARLADORCtrl)ctrlCOBOPAmt[0];

                ctrlCOBResAmt = this.Controls.Find("cmbAmtQualifier" + Convert.ToString(i + 1), true);
                cmbCOBResAmt = (System.Windows.Forms.ComboBox)ctrlCOBResAmt[0];

                ctrltxtResAmt = this.Controls.Find("txtpaAm" + Convert.ToString(i + 1), true);
                Controls.NumGARLADORCtrl txtResAmt = (Controls.NumGARLADORCtrl)ctrltxtResAmt[0];

                ctrlCOBStageQual = this.Controls.Find("cmbStageQualifier" + Convert.ToString(i + 1), true);
                cmbCOBStageQual = (System.Windows.Forms.ComboBox)ctrlCOBStageQual[0];

                ctrltxtRStageAmt = this.Controls.Find("txtBeAm" + Convert.ToString(i + 1), true);
                Controls.NumGARLADORCtrl txtRStageAmt = (Controls.NumGARLADORCtrl)ctrltxtRStageAmt[0];

                ctrlRejCode = this.Controls.Find("txtRejectCode" + Convert.ToString(i + 1), true);
                txtRejCode = (System.Windows.Forms.TextBox)ctrlRejCode[0];

                ComboReset(cmbCOBpaidQualifier);
                ComboReset(cmbCOBResAmt);
                ComboReset(cmbCOBStageQual);
                txtCOBOPAmt.textBox1.Text = "";
                txtResAmt.textBox1.Text = "";
                txtRStageAmt.textBox1.Text = "";
                txtRejCode.Text = "";
            }
        }
        /// <summary>
        /// Moves the selection to index 0, the "Select" placeholder that the fill methods insert,
        /// but only when the list has more than one item. For example, a combo holding only the
        /// placeholder, or nothing at all, is left unchanged.
        /// </summary>
        private void ComboReset(ComboBox ctrl)
        {
            try
            {
                if (ctrl.Items.Count > 1)
                    ctrl.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "ComboReset", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Formats the numeric amount controls, creates a new InsurancePlan object for later plan
        /// lookups, empties TemDt2 and refills the qualifier combos. TemDt2 must already be
        /// non-null here, because Clear is called on it directly.
        /// </summary>
        public void Loaddata()
        {
            TextValidation();
            objInsuranceplan = new GARLADOR.BLL.InsurancePlan();
            TemDt2.Clear();
            fillCombos();
        }

        /// <summary>
        /// On the first call after TemDt2 is set to null, fetches the plan list for PatientID and
        /// inserts a placeholder row at index 0, with "0" in the first column and "Select" in the
        /// second. Later calls reuse that cached table. Each combo is bound to its own Copy,
        /// because WinForms combos bound to one shared DataTable share a currency position and
        /// would change selection together. TemDt3 keeps only the most recent copy.
        /// </summary>
        private void FillComboInsurance(ComboBox cmbname, string dispmem, string valuemem)
        {
            try
            {
                if (TemDt2 == null)
                {
                    TemDt2 = objInsuranceplan.ListCombo(PatientID);
                    if (TemDt2 != null)
                    {
                        DataRow NewRow = TemDt2.NewRow();
                        TemDt2.Rows.InsertAt(NewRow, 0);
                        TemDt2.Rows[0][0] = "0";
                        TemDt2.Rows[0][1] = "Select";
                        // AcceptChanges marks the inserted placeholder as unchanged, so it does
                        // not appear as a pending added row.
                        TemDt2.AcceptChanges();
                    }
                }
                if (TemDt2 != null)
                {
                    TemDt3 = null;
                    TemDt3 = TemDt2.Copy();
                    cmbname.DataSource = TemDt3;
                    cmbname.DisplayMember = dispmem;
                    cmbname.ValueMember = valuemem;
                    cmbname.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Rx_COB", "FillComboInsurance", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Closes the form without saving anything.
        /// </summary>
        public void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills the coverage-type, ID-qualifier, paid-qualifier, amount-qualifier and
        /// stage-qualifier combos. Each kind uses its own master type name taken from the
        /// MasterType enum. The three coverage combos are filled and then disabled, just as the
        /// plan combos are disabled in LoadData. ID qualifiers are filled for three groups and the
        /// remaining three kinds for all fifteen rows.
        /// </summary>
        public void fillCombos()
        {
            try
            {
                DtCombo = null;
                for (int i = 0; i < 3; i++)
                {
                    ctrlConvergeType = this.Controls.Find("cmbCoverageType" + Convert.ToString(i + 1), true);
                    cmbCoverageType = (System.Windows.Forms.ComboBox)ctrlConvergeType[0];
                    ComboFiller(cmbCoverageType, GARLADOR.Utils.MasterType.ConvergenceType.ToString());
                    cmbCoverageType.Enabled = false;
                }
                DtCombo = null;
                for (int i = 0; i < 3; i++)
                {
                    ctrlIdQualifier = this.Controls.Find("cmbIdQualifier" + Convert.ToString(i + 1), true);
                    cmbIdQualifier = (System.Windows.Forms.ComboBox)ctrlIdQualifier[0];
                    ComboFiller(cmbIdQualifier, GARLADOR.Utils.MasterType.IdQualifier.ToString());
                }
                DtCombo = null;
                for (int i = 0; i < 15; i++)
                {
                    ctrlPaidQualifier = this.Controls.Find("cmbPaidQualifier" + Convert.ToString(i + 1), true);
                    cmbPaidQualifier = (System.Windows.Forms.ComboBox)ctrlPaidQualifier[0];
                    ComboFiller(cmbPaidQualifier, GARLADOR.Utils.MasterType.PaidService.ToString());
                }
                DtCombo = null;
                for (int i = 0; i < 15; i++)
                {
                    ctrlAmtQualifier = this.Controls.Find("cmbAmtQualifier" + Convert.ToString(i + 1), true);
                    cmbAmtQualifier = (System.Windows.Forms.ComboBox)ctrlAmtQualifier[0];
                    ComboFiller(cmbAmtQualifier, GARLADOR.Utils.MasterType.Amount.ToString());
                }
                DtCombo = null;
                for (int i = 0; i < 15; i++)
                {
                    ctrlStageQualifier = this.Controls.Find("cmbStageQualifier" + Convert.ToString(i + 1), true);
                    cmbStageQualifier = (System.Windows.Forms.ComboBox)ctrlStageQualifier[0];
                    ComboFiller(cmbStageQualifier, GARLADOR.Utils.MasterType.AmountQualifier.ToString());
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Rx_COB", "fillCombos", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Selects the rows of the global DTRxMaster whose Type equals strMasterType and copies
        /// them, column by column, into an empty clone with the same schema. It then sorts them by
        /// TransmitCode ascending and inserts a "Select" row with record ID "0" at the top. For
        /// example, rows with TransmitCode values 03, 01 and 02 come out as Select, 01, 02, 03. The
        /// combo shows Code and uses RecordID as its value.
        /// </summary>
        public void ComboFiller(System.Windows.Forms.ComboBox cmb, string strMasterType)
        {
            try
            {
                DataRow NewRow;
                // The filter is built by wrapping the type name in single quotes inside a
                // DataTable expression.
                DataRow[] dr = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                DataTable RxMaster = null;
                RxMaster = GlobalData.GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow row in dr)
                {
                    RxMaster.Rows.Add();
                    foreach (DataColumn col in RxMaster.Columns)
                    {
                        RxMaster.Rows[RxMaster.Rows.Count - 1][col.ColumnName] = row[col.ColumnName];
                    }
                }
                DtCombo = RxMaster;
                if (DtCombo == null)
                    DtCombo = objMaster.List(strMasterType);
                DataView dview = DtCombo.DefaultView;
                dview.Sort = "TransmitCode asc";
                // ToTable turns the sorted view into a new table, so the placeholder inserted
                // afterwards stays at index 0 instead of being sorted into the list.
                DtCombo = dview.ToTable();
                DtCombo.AcceptChanges();
                if (DtCombo != null)
                {
                    NewRow = DtCombo.NewRow();
                    DtCombo.Rows.InsertAt(NewRow, 0);
                    // DataTable column lookup by name is case-insensitive when only one column
                    // matches, so "recordid" and "code" reach the same columns as RecordID and
                    // Code.
                    DtCombo.Rows[0]["recordid"] = "0";
                    DtCombo.Rows[0]["code"] = "Select";
                    DtCombo.AcceptChanges();
                }
                if (DtCombo != null)
                {
                    TemDt3 = null;
                    // As in FillComboInsurance, every combo gets a separate copy, so choosing a
                    // value in one row does not move the others.
                    TemDt3 = DtCombo.Copy();
                    cmb.DataSource = TemDt3;
                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Rx_COB", "ComboFiller", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Prepares the three numeric amount controls in each of the fifteen rows. For each one it
        /// sets IsValidateFired, calls SetDecimalPoint with the same arguments, starts the text at
        /// "0.00" in a regular font and makes the inner text box 10 pixels narrower than its host
        /// control.
        /// </summary>
        public void TextValidation()
        {
            try
            {
                for (int i = 0; i < 15; i++)
                {
                    ctrltxtOpAm1 = this.Controls.Find("txtOpAm" + Convert.ToString(i + 1), true);
                    dtpCOBtxtOpAm = (GARLADOR.Controls.NumGARLADORCtrl)ctrltxtOpAm1[0];
                    dtpCOBtxtOpAm.IsValidateFired = true;
                    dtpCOBtxtOpAm.SetDecimalPoint(2, 999999999);
                    dtpCOBtxtOpAm.textBox1.Text = "0.00";
                    dtpCOBtxtOpAm.textBox1.Font = new Font(dtpCOBtxtOpAm.textBox1.Font, FontStyle.Regular);
                    dtpCOBtxtOpAm.textBox1.Width = dtpCOBtxtOpAm.Width - 10;

                    ctrltxtpaAm = this.Controls.Find("txtpaAm" + Convert.ToString(i + 1), true);
                    dtpCOBtxtpaAm = (GARLADOR.Controls.NumGARLADORCtrl)ctrltxtpaAm[0];
                    dtpCOBtxtpaAm.IsValidateFired = true;
                    dtpCOBtxtpaAm.SetDecimalPoint(2, 999999999);
                    dtpCOBtxtpaAm.textBox1.Width = dtpCOBtxtpaAm.Width - 10;
                    dtpCOBtxtpaAm.textBox1.Text = "0.00";
                    dtpCOBtxtpaAm.textBox1.Font = new Font(dtpCOBtxtpaAm.textBox1.Font, FontStyle.Regular);

                    ctrltxtBeAm = this.Controls.Find("txtBeAm" + Convert.ToString(i + 1), true);
                    dtpCOBtxtBeAm = (GARLADOR.Controls.NumGARLADORCtrl)ctrltxtBeAm[0];
                    dtpCOBtxtBeAm.IsValidateFired = true;
                    dtpCOBtxtBeAm.SetDecimalPoint(2, 999999999);
                    dtpCOBtxtBeAm.textBox1.Width = dtpCOBtxtBeAm.Width - 10;
                    dtpCOBtxtBeAm.textBox1.Text = "0.00";
                    dtpCOBtxtBeAm.textBox1.Font = new Font(dtpCOBtxtBeAm.textBox1.Font, FontStyle.Regular);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Rx_COB", "TextValidation", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        public void txtRejectCode8_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Sends focus back to the first insurance-plan combo when focus leaves Cancel, the last
        /// name in CtrlNames, so tabbing wraps around to the top of the form.
        /// </summary>
        public void btnCancel_Leave(object sender, EventArgs e)
        {
            cmbInsurancePlan1.Focus();
        }
    }
}
