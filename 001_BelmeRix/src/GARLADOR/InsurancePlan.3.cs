/*
 * Event handlers for the insurance plan form. Double-clicking a dispense-history row hands its
 * prescription IDs to the parent ProcessRx form and reloads it for editing. Key and selection
 * handlers move focus between inputs and lock or unlock the price type. The two in-house save
 * buttons share SaveInsInPatient, which copies the plan on screen into every active patient of one
 * patient type that lacks it. Dispose releases the designer components.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Text;
using GARLADOR.BLL;


namespace GARLADOR
{
    public partial class InsurancePlan : Form
    {
         private void dgvDispenseHistory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header double-click gives RowIndex -1, so only data rows are handled.
                if (e.RowIndex > -1)
                {
                    // The RxID cell may hold several IDs separated by commas; for example "12,34"
                    // yields two entries.
                    string[] arrrx = dgvDispenseHistory.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim().Split(',');
                    // The array is sized to the number of split pieces, so skipped non-numeric
                    // pieces leave null slots at the end rather than shrinking it.
                    RefillAction[] objRxarr = new RefillAction[arrrx.Length];

                    int index = 0;
                    foreach (string rx in arrrx)
                    {
                        if (!ClsGeneral.IsNumeric(rx)) continue;
                        objRxarr[index] = new RefillAction();
                        objRxarr[index].OpenMode = "2";
                        objRxarr[index].RxRecordIDForEdit = rx;
                        index++;
                    }
                    if (objRxarr.Length > 0)
                    {
                        // If the parent form is not a ProcessRx, the cast throws and the empty
                        // catch ends the handler without a message.
                        ProcessRx frmNew1 = (ProcessRx)this.ParentForm;
                        frmNew1.OpenMode = 2; ;
                        frmNew1.FromProfile = 1;
                        // The first collected ID is both the record to edit and the record to
                        // compare against, while the whole array goes to ArrRxIDs.
                        frmNew1.RxRecordIDForEdit = objRxarr[0].RxRecordIDForEdit;
                        frmNew1.ArrRxIDs = objRxarr;
                        frmNew1.RxRecordIDForCompare = objRxarr[0].RxRecordIDForEdit;
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        frmNew1.LoadRxForm();

                        frmNew1.SetCursor(true);
                    }
                }
            }
            catch
            {
            }
        }

        private void dgvDispenseHistory_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvDispenseHistory);
            }
            catch
            {
            }
        }


        private void txtCardID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the card ID box moves focus straight to the dispense fee.
            if (e.KeyChar == '\r')
            {
                txtDispenseFee.Focus();
                txtDispenseFee.Select();

            }
        }

        private void chkProcessPlanAsCash_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkProcessPlanAsCash.Checked) chkAutoGenerateClaimResponse.Checked = true;
            }
            catch
            {
            }
        }

        private void cmbTotalType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The first total type forces the price type to its first entry and disables it;
                // any other total type re-enables it for the user to pick.
                if (cmbTotalType.SelectedIndex == 0)
                {
                    cmbPriceType.SelectedIndex = 0;
                    cmbPriceType.Enabled = false;
                    txtOverrideAWP.Focus();
                }
                else
                {
                    cmbPriceType.Enabled = true;
                    cmbPriceType.Focus();
                    cmbPriceType.SelectAll();
                }
            }
            catch
            {
            }
        }

        private void cmbPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtOverrideAWP.Focus();
        }

        private void btnSaveInHousePlanInPatient_Click(object sender, EventArgs e)
        {
            SaveInsInPatient(false);
        }

        private void SaveInsInPatient(bool IsRetail)
        {
            try
            {

                // The bulk save runs only while rdbInsPlanEdit is checked; otherwise the message
                // is shown and nothing is written.
                if (rdbInsPlanEdit.Checked == false)
                {
                    Validation.v.MsgBox("Save this insurance in all patient is not allowed in edit mode.");
                    return;
                }

                // Quotes are doubled here because the plan ID is placed inside SQL string
                // literals; the other values are doubled at the insert.
                string plan_ID = txtInsPlanRec.Text.ToString().Replace("'", "''");
                Cursor.Current = Cursors.WaitCursor;

                string groupno = "";
                string bin = "";
                string processorcode = "";
                string cardid = "";
                bin = txtInsPlanBin.Text.Trim();
                processorcode = txtInsPlanProcessorCode.Text.Trim();
                cardid = txtCardID.Text.Trim();
                groupno = txtGroupNo.Text.Trim();

                if (bin == "")
                {
                    Validation.v.MsgBox("Invalid Plan BIN.");
                    return;
                }
                // An empty processor code, group number or card ID falls back to a default, but an
                // empty BIN stops the save above.
                if (processorcode == "") processorcode = GlobalData.GlobalVariables.PharmacyNCPDP;
                if (groupno == "") groupno = GlobalData.GlobalVariables.PHNPI;
                if (cardid == "") cardid = "1111111111";

                DataTable dtPatient = new DataTable();

                // IsRetail selects which PatientType code is loaded; only patients with Status 1
                // are included.
                if (IsRetail) dtPatient = DB.GetData("select RecordID,phone from RX_Patient where PatientType='233' and isnull(Status,0)=1");
                else dtPatient = DB.GetData("select RecordID,phone from RX_Patient where PatientType='234' and isnull(Status,0)=1");

                string PatientID = "0";
                DataTable dtInsPlan = new DataTable();
                DataTable dt = new DataTable();

                foreach (DataRow drpatientids in dtPatient.Rows)
                {
                    // A failure for one patient is swallowed, so the loop goes on with the next
                    // patient.
                    try
                    {
                        PatientID = drpatientids["RecordID"].ToString().Trim();
                        dtInsPlan = DB.GetData("select * from RX_InsurancePlan where PatientID= '" + PatientID + "' and Plan_ID='" + plan_ID + "' ");
                        // Patients who already hold this plan are skipped, so pressing the button
                        // again adds no duplicates.
                        if (dtInsPlan.Rows.Count > 0) continue;

                        // The phone with dashes removed becomes the card ID, e.g. "555-123-4567"
                        // gives "5551234567". cardid is not reset per patient, so a patient with
                        // no phone gets the previous patient's number, or the default if none had
                        // one.
                        if (drpatientids["phone"].ToString().Replace("-", "").Trim() != "") cardid = drpatientids["phone"].ToString().Replace("-", "").Trim();

                        // The insert is sent through GetData, and each row gets fixed values for
                        // Primaryplan, Relation, PersonCode, status and ProcessWithPrimaryNCPDP.
                        DB.GetData("insert into RX_InsurancePlan(Createddate,Plan_ID,CardID,GroupNo,Primaryplan,Relation,PersonCode,BIN,PCH,status,PatientID,ProcessWithPrimaryNCPDP)  values(getdate(),'" + plan_ID + "','" + cardid.Replace("'", "''").Trim() + "','" + groupno.Replace("'", "''").Trim() + "','None','62','01','" + bin.Replace("'", "''").Trim() + "','" + processorcode.Replace("'", "''").Trim() + "','1','" + PatientID + "','0')");
                    }
                    catch
                    {
                    }
                }
                // The success message appears after the loop even if some inserts failed inside
                // it.
                if (IsRetail) Validation.v.MsgBox("This Insurance is saved successfully in all Retail patient.");
                else Validation.v.MsgBox("This Insurance is saved successfully in all LTC patient.");

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs on the early returns too, so the wait cursor is always cleared.
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnInsPlanCopy_Click(object sender, EventArgs e)
        {
             
        }

        private void btnSaveInHousePlanInRetailPatient_Click(object sender, EventArgs e)
        {
            SaveInsInPatient(true);
        }

        protected override void Dispose(bool disposing)
        {
            // components exists only when the designer added components, so it is checked before
            // disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
