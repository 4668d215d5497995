/*
 * Checks that a patient is selected, then opens a refill-validation window for that patient and
 * refreshes the form's data. It also disposes the form, logging an ObjectDisposedException instead
 * of letting it escape.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using BelmeRix.AI;

namespace GARLADOR
{
    public partial class profile : Form
    {
        private void button2_Click_1(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // A patient counts as selected only when the Tag holds an ID other than "0" or
                // blank and the name box has text.
                if ((txtPName.Tag.ToString().Trim() == "0" || txtPName.Tag.ToString().Trim() == "") || txtPName.TextBox1.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Patient.");
                    txtPName.TextBox1.Focus();
                    txtPName.TextBox1.SelectAll();
                    return;
                }

                // Only PatientID carries a value. The medication, NDC, name and quantity inputs
                // are blank, and RefillValidator is true.
                BelmeRix.AI.RxValidatorAI AI = new BelmeRix.AI.RxValidatorAI();
                AI.PatientID = txtPName.Tag.ToString().Trim();
                AI.NewMedication = "";
                AI.NewNDC = "";
                AI.PatientName = "";
                AI.PrescribedQty = "";
                AI.fromErxQ = false;
                AI.IsShowResponse = false;
                AI.RefillValidator = true;
                ClsGeneral.MDIFormSetting(AI);
                ClsGeneral.BackGroundPopup(AI);

                // Runs after both ClsGeneral calls return, reloading search data and resetting the
                // state colour.
                SearchData(true);
                ChangeRstateColor(false);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs on every path, including the early return for an invalid patient, so the
                // wait cursor never stays on.
                Cursor.Current = Cursors.Arrow;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                // Base disposal runs inside the try, so an ObjectDisposedException there is also
                // caught.
                base.Dispose(disposing);
            }
            catch (ObjectDisposedException oEx)
            {
                // Only ObjectDisposedException is logged and swallowed. Any other exception from
                // disposal still propagates.
                GARLADOR.BLL.Errorlog.WriteError("profile", "Dispose", oEx.Message, oEx, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
    }
}
