/*
 * Handles input for the retail price structure form. Escape closes it, and apply-to-all saves only
 * after validation passes. Four reset buttons each re-run one combo initializer. When keyboard
 * focus enters or leaves the save button, the mouse hover handlers run, so focus and hover look
 * the same. Dispose releases the component container before the base form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GARLADOR;

namespace BelmeRix.NursingHome
{
    public partial class DefaultRetailPriceStructure : Form
    {
        private IContainer components;

        #region KeyDown
        private void DefaultRetailPriceStructure_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        #endregion

        #region Apply To All
        private void btnApplyToAll_Click(object sender, EventArgs e)
        {
            if (validation())
            {
                // Passing true selects the apply-to-all path of Save; nothing is saved when
                // validation returns false.
                Save(true);
            }
        }

        #endregion

        #region Mouse Effection

        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }

        #endregion

        #region Default Button Effection

        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal look by re-applying the button's current Enabled state, undoing
            // the hover highlight; the cast assumes sender is a Button.
            ClsGeneral.EnabledButton(new[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        #endregion

        private void label82_Click(object sender, EventArgs e)
        {

        }

        private void btnControlReset_Click(object sender, EventArgs e)
        {
            try
            {
                // An exception from re-initializing is swallowed, so a failed reset shows no
                // message.
                CmbInitializeControlled();
            }
            catch { }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                CmbInitializeNarcotic();
            }
            catch { }
        }


        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                CmbInitializeNonControl();
            }
            catch { }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                CmbInitializeCompound();
            }
            catch { }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components may be null. disposing is false when called from the finalizer, where
            // managed objects must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
