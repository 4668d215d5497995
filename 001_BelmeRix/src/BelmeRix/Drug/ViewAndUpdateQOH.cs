/*
 * Lets the user set a drug's quantity on hand and records the change as an inventory audit entry.
 * The caller sets DrugID before showing the form. Load enables both buttons and calls GetQOHData,
 * which puts "0" in the text box when the ID is non-empty. The update button checks that the text
 * is numeric, builds an InventoryAudit with currentQtyInHand as the old quantity and the text as
 * the new one, and closes the form when InsertAudit returns "Success". Focus and hover handlers
 * restyle controls through ClsGeneral, and pressing Enter in the text box moves focus to the
 * update button.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GlobalData;

namespace BelmeRix.Drug
{
    public partial class ViewAndUpdateQOH : Form
    {
        /// <summary>
        /// Holds the result of the most recent Controls.Find call made by the focus handlers; each
        /// call overwrites it.
        /// </summary>
        Control[] Allctrls;

        #region Variable declaration

        /// <summary>
        /// DrugID
        /// </summary>
        public string DrugID = "0";
        /// <summary>
        /// TotalQOH
        /// </summary>
        public string TotalQOH = "0";
        /// <summary>
        /// The old quantity sent to the audit; the update click replaces it with "0" when it is not
        /// numeric.
        /// </summary>
        private string currentQtyInHand = "";

        #endregion
        /// <summary>
        /// ViewAndUpdateDrugQOH
        /// </summary>
        public ViewAndUpdateQOH()
        {
            this.Tag = true;
            InitializeComponent();
        }
        /// <summary>
        /// ViewAndUpdateDrugQOH_Load
        /// </summary>
        /// <param name="sender">Object type</param>
        /// <param name="e">EventArgs</param>
        private void ViewAndUpdateQOH_Load(object sender, EventArgs e)
        {
            try
            {
                // Enables both buttons at load so their styling starts from the enabled state.
                ClsGeneral.EnabledButton(new Button[] { btnUpdateQtyOnHand, btnCancel }, true);
                // DrugID defaults to "0", so a form shown without setting it still passes the
                // non-empty check and shows "0".
                GetQOHData(DrugID.Trim());
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                // The log entry's context string joins the application folder, version and
                // computer name.
                Errorlog.WriteError("ViewAndUpdateQOH", "ViewAndUpdateQOH_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs even after a failure, so the text box ends up focused with its content
                // selected and typing replaces it.
                txtQOH.Focus();
                txtQOH.SelectAll();
            }
        }

        #region Function
        /// <summary>
        /// GetQOHData
        /// </summary>
        /// <param name="DrugRecordID">DrugRecordID</param>
        private void GetQOHData(string DrugRecordID)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Only an empty ID skips the assignment; "0" and any other value set the box to
                // "0".
                if (DrugRecordID != "")
                {
                    txtQOH.Text = "0";
                }
            }
            catch (Exception ex)
            {
                // The cursor is reset here before the message box and again in finally.
                Cursor = Cursors.Arrow;
                v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("ViewAndUpdateQOH", "GetQOHData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor = Cursors.Arrow;
                txtQOH.Focus();
                txtQOH.SelectAll();
            }
        }
        #endregion

        #region Event

        /// <summary>
        /// btnUpdateQtyOnHand_Click
        /// </summary>
        /// <param name="sender">Object type</param>
        /// <param name="e">EventArgs</param>
        private void btnUpdateQtyOnHand_Click(object sender, EventArgs e)
        {
            try
            {

                // Checks the trimmed text, so " 12 " passes as "12"; on failure the message is
                // shown and no audit is written.
                if (!ClsGeneral.IsNumeric(txtQOH.Text.Trim()))
                {
                    v.ErrorMsgBox("Invalid QOH.");
                    txtQOH.Focus();
                    txtQOH.Select();
                    return;
                }

                if (!ClsGeneral.IsNumeric(txtQOH.Text.Trim()))
                {
                    v.ErrorMsgBox("Invalid QOH.");
                    txtQOH.Focus();
                    txtQOH.Select();
                    return;
                }

                // Both "" and "0" mean no drug is selected; in that case the click does nothing
                // more and shows no message.
                if (DrugID != "" && DrugID != "0")
                {
                    // Example: an empty currentQtyInHand becomes "0", so Convert.ToDecimal
                    // receives valid input and QtyinHand is 0.
                    currentQtyInHand = !ClsGeneral.IsNumeric(currentQtyInHand) ? "0" : currentQtyInHand;
                    // The user fields come from GlobalVariables, the old quantity from
                    // currentQtyInHand and the new quantity from the text box.
                    InventoryAudit Rec = new InventoryAudit();
                    Rec.auditMode = "1";
                    Rec.UserName = GlobalVariables.UserId;
                    Rec.UserId = GlobalVariables.UserRID;
                    Rec.DrudName = DrugID;
                    Rec.QtyinHand = Convert.ToDecimal(currentQtyInHand);
                    // Any exception from the conversion or the insert falls through to the catch
                    // block, which shows and logs it.
                    Rec.NewQtyInHand = Convert.ToDecimal(txtQOH.Text.Trim());
                    Rec.Remarks = "";
                    Rec.editRecordID = "";
                    Rec.InventoryType = "0";
                    // InsertAudit returns a status string; only the exact text "Success" counts,
                    // and any other text is shown while the form stays open.
                    string auditmsg = Rec.InsertAudit(Rec);
                    if (auditmsg == "Success")
                    {
                        v.ErrorMsgBox("Qty in hand updated sucessfully..!!");
                        txtQOH.Text = "";
                        // The box is cleared and reset through GetQOHData before the form closes.
                        GetQOHData(DrugID.Trim());
                        Close();
                    }
                    else
                    {
                        v.ErrorMsgBox(auditmsg);
                    }
                    btnCancel.Focus();
                    btnCancel.Select();
                }

            }
            catch (Exception ex)
            {
                // On an exception, focus moves to Cancel before the error is shown.
                btnCancel.Focus();
                btnCancel.Select();
                v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("ViewAndUpdateQOH", "btnUpdateQtyOnHand_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// obj_KeyDown_Enter
        /// </summary>
        /// <param name="sender">Object type</param>
        /// <param name="e">EventArgs</param>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Looks up the sender by its Name, searching nested controls too, and highlights the
            // first match.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// obj_KeyDown_Leave
        /// </summary>
        /// <param name="sender">Object type</param>
        /// <param name="e">EventArgs</param>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Restores the normal colour on the first control found with the sender's name.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// btnReport_Enter
        /// </summary>
        /// <param name="sender">Object type</param>
        /// <param name="e">EventArgs</param>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the hover styling, so tabbing to a button looks the same as
            // pointing at it.
            btnReport_MouseEnter(sender, e);
        }
        /// <summary>
        /// btnReport_Leave
        /// </summary>
        /// <param name="sender">Object type</param>
        /// <param name="e">EventArgs</param>
        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }
        /// <summary>
        /// btnReport_MouseEnter
        /// </summary>
        /// <param name="sender">Object type</param>
        /// <param name="e">EventArgs</param>
        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// btnReport_MouseLeave
        /// </summary>
        /// <param name="sender">Object type</param>
        /// <param name="e">EventArgs</param>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // Re-applies the button's styling from its current Enabled state, which undoes the
            // hover look.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        /// <summary>
        /// ViewAndUpdateDrugQOH_Enter
        /// </summary>
        /// <param name="sender">Object type</param>
        /// <param name="e">EventArgs</param>
        private void ViewAndUpdateQOH_Enter(object sender, EventArgs e)
        {
            // Whenever the form gains focus, the text box takes it with its content selected.
            txtQOH.Focus();
            txtQOH.SelectAll();
        }
        /// <summary>
        /// btnCancel_Click
        /// </summary>
        /// <param name="sender">Object type</param>
        /// <param name="e">EventArgs</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel is also the form's CancelButton, so pressing Esc reaches this handler too.
            Close();
        }
        /// <summary>
        /// txtQOH_KeyPress
        /// </summary>
        /// <param name="sender">Object type</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void txtQOH_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Character 13 is the carriage return sent by Enter; it moves focus to the update
                // button instead of submitting, so a second Enter activates that button.
                if (e.KeyChar == 13)
                {
                    btnUpdateQtyOnHand.Focus();
                    btnUpdateQtyOnHand.Select();
                }
            }
            catch { }
        }
        #endregion
    }
}
