/*
 * A Windows Forms screen that builds an editable grid of drugs, each with a quantity and days
 * supply, and clears it along with the coverage results and response labels. The add handler
 * validates the inputs, looks up the chosen drug's NDC by record id, appends a row and reapplies
 * the grid's layout. The table behind that grid is kept in dtPatientCoverage and is read back from
 * the grid before each add, so Qty and Days edits made in the grid are kept. AddRowsInInsurance
 * appends one row of text fields to whatever table it is given and returns that same table.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;
using GlobalData;
using GARLADOR.BLL;
using static GARLADOR.Validation;

namespace BelmeRix.Administration
{
    public partial class EZScriptEligibiliy : Form
    {
        /// <summary>
        /// Every argument is stored as text under a column of the same name, so dtElig must already
        /// have all 21 of these columns. If any assignment throws, the exception is dropped and the
        /// table is returned without the new row.
        /// </summary>
        public DataTable AddRowsInInsurance(DataTable dtElig, string Success, string Message, string CreditUsed, string Patient, string Gender, string DOB, string SSN, string PlanName, string BIN, string PCN, string CardID, string GroupNo, string Relation, string PersonCode, string Phone, string CoverageType, string Processor, string Medicare, string Manual, string EffectiveDate, string EndDate)
        {
            try
            {
                DataRow dr = dtElig.NewRow();
                dr["Success"] = Success;
                dr["Message"] = Message;
                dr["CreditUsed"] = CreditUsed;
                dr["Patient"] = Patient;
                dr["Gender"] = Gender;
                dr["DOB"] = DOB;
                dr["SSN"] = SSN;
                dr["PlanName"] = PlanName;
                dr["BIN"] = BIN;
                dr["PCN"] = PCN;
                dr["CardID"] = CardID;
                dr["GroupNo"] = GroupNo;
                dr["Relation"] = Relation;
                dr["PersonCode"] = PersonCode;
                dr["Phone"] = Phone;
                dr["CoverageType"] = CoverageType;
                dr["Processor"] = Processor;
                dr["Medicare"] = Medicare;
                dr["Manual"] = Manual;
                dr["EffectiveDate"] = EffectiveDate;
                dr["EndDate"] = EndDate;
                dtElig.Rows.Add(dr);
                // AcceptChanges marks the new row as unchanged rather than added.
                dtElig.AcceptChanges();
            }
            catch
            {
            }
            return dtElig;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAddToQ_Click(object sender, EventArgs e)
        {
            try
            {
                // A drug is valid only if its display text is non-empty and its Tag holds a record
                // id other than "" or "0".
                if (txtTransferFrom.TextBox1.Text.Trim() == "" || txtTransferFrom.Tag.ToString().Trim() == "" || txtTransferFrom.Tag.ToString().Trim() == "0")
                {
                    v.MsgBox("Invalid Drug.");
                    txtPName.TextBox1.Focus();
                    txtPName.TextBox1.SelectAll();
                    return;
                }
                // Qty and Days each go through two checks: first that the text is numeric, then
                // that its value is above zero. For example, "abc" fails the first check, while
                // "0" and "-2" fail the second.
                if (GARLADOR.ClsGeneral.IsNumeric(txtQty.Text.ToString().Trim()) == false)
                {
                    v.MsgBox("Invalid Qty.");
                    txtQty.Focus();
                    txtQty.SelectAll();
                    return;
                }
                if (Convert.ToDouble(txtQty.Text.ToString().Trim()) <= 0)
                {
                    v.MsgBox("Invalid Qty.");
                    txtQty.Focus();
                    txtQty.SelectAll();
                    return;
                }
                if (GARLADOR.ClsGeneral.IsNumeric(txtDays.Text.ToString().Trim()) == false)
                {
                    v.MsgBox("Invalid Days.");
                    txtDays.Focus();
                    txtDays.SelectAll();
                    return;
                }
                if (Convert.ToDouble(txtDays.Text.ToString().Trim()) <= 0)
                {
                    v.MsgBox("Invalid Days.");
                    txtDays.Focus();
                    txtDays.SelectAll();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                // On the first add there is no table yet. Later adds take the table from the grid,
                // so rows already added and any edits made in the grid carry forward.
                if (dtPatientCoverage == null)
                {
                    // Selecting constants with no FROM yields a one-row table with four text
                    // columns. Clear then removes that row, leaving an empty table with the right
                    // columns.
                    dtPatientCoverage = DB.GetData("select '' Drug,'' NDC,'' Qty,'' Days");
                    dtPatientCoverage.Clear();
                    dtPatientCoverage.AcceptChanges();
                }
                else
                {
                    dtPatientCoverage = (DataTable)dgvDrugToCheck.DataSource;
                }
                try
                {
                    // The record id comes from the picker's Tag, with single quotes doubled before
                    // it is placed in the SQL string.
                    DataTable dtDrugNDC = DB.GetData("select RecordID,Drug_Name,NDC_ProductID from rx_drug where RecordID='" + txtTransferFrom.Tag.ToString().Trim().Replace("'", "''") + "'");
                    // If no drug row matches, nothing is added, but the inputs below are still
                    // cleared.
                    if (dtDrugNDC.Rows.Count > 0)
                    {
                        DataRow dr = dtPatientCoverage.NewRow();
                        dr["Drug"] = txtTransferFrom.TextBox1.Text.Trim();
                        // Dashes are stripped from the stored NDC, so "12345-6789-01" becomes
                        // "12345678901".
                        dr["NDC"] = dtDrugNDC.Rows[0]["NDC_ProductID"].ToString().Replace("-", "").Trim();
                        dr["Qty"] = txtQty.Text.Trim();
                        dr["Days"] = txtDays.Text.Trim();
                        dtPatientCoverage.Rows.Add(dr);
                        dtPatientCoverage.AcceptChanges();
                    }
                }
                catch
                {
                }
                dgvDrugToCheck.DataSource = dtPatientCoverage;
                GARLADOR.ClsGeneral.DgvSetting(dgvDrugToCheck, false, "", "");
                GARLADOR.ClsGeneral.DisableDGVSorting(dgvDrugToCheck);
                dgvDrugToCheck.DefaultCellStyle.Font = new System.Drawing.Font(dgvDrugToCheck.DefaultCellStyle.Font.FontFamily, 8, System.Drawing.FontStyle.Regular);
                dgvDrugToCheck.ReadOnly = false;
                dgvDrugToCheck.Columns["Drug"].Width = 300;
                dgvDrugToCheck.Columns["NDC"].Width = 100;
                dgvDrugToCheck.Columns["Qty"].Width = 50;
                dgvDrugToCheck.Columns["Days"].Width = 50;
                dgvDrugToCheck.Columns["Drug"].ReadOnly = true;
                dgvDrugToCheck.Columns["NDC"].ReadOnly = true;
                dgvDrugToCheck.Columns["Qty"].ReadOnly = false;
                dgvDrugToCheck.Columns["Days"].ReadOnly = false;
                // Clearing both the text and the Tag resets the drug picker, so the next add has
                // to pick a drug again.
                txtTransferFrom.TextBox1.Text = "";
                txtTransferFrom.Tag = "";
                txtDays.Text = "";
                txtQty.Text = "";
                txtTransferFrom.TextBox1.Focus();
                txtTransferFrom.TextBox1.SelectAll();
            }
            catch (Exception ae)
            {
                v.MsgBox(ae.Message);
                Errorlog.WriteError("EZScriptEligibiliy", "btnAddToQ_Click", ae.Message, ae, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs on every exit from the try block, including the exception path. The early
                // validation returns happen before the wait cursor is set.
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Builds a new empty four-column table the same way as the first add, so the grid
                // keeps its columns while all queued drugs are dropped.
                dtPatientCoverage = DB.GetData("select '' Drug,'' NDC,'' Qty,'' Days");
                dtPatientCoverage.Clear();
                dtPatientCoverage.AcceptChanges();
                dgvDrugToCheck.DataSource = dtPatientCoverage;
                // The coverage results grid and both response labels are cleared along with the
                // queue.
                dgvCoverageResult.DataSource = null;
                lblCoverageResponse.Text = "";
                lblResponse.Text = "";
                txtTransferFrom.TextBox1.Text = "";
                txtTransferFrom.Tag = "";
                txtDays.Text = "";
                txtQty.Text = "";
                txtTransferFrom.TextBox1.Focus();
                txtTransferFrom.TextBox1.SelectAll();
            }
            catch (Exception ae)
            {
                v.MsgBox(ae.Message);
                Errorlog.WriteError("EZScriptEligibiliy", "btnDelete_Click", ae.Message, ae, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
    }
}
