using System;
using System.Windows.Forms;

namespace GARLADOR
{
    // The members the other pieces call that no piece holds.
    public partial class DrugCompoundMaster : Form
    {
        // The price boxes highlight while focused, as the screen's other boxes do.
        private void txtRetailCashPrice_Enter(object sender, EventArgs e) { obj_KeyDown_Enter(sender, e); }
        private void txtRetailCashPrice_Leave(object sender, EventArgs e) { obj_KeyDown_Leave(sender, e); }
        private void txtCP30_Enter(object sender, EventArgs e) { obj_KeyDown_Enter(sender, e); }
        private void txtCP30_Leave(object sender, EventArgs e) { obj_KeyDown_Leave(sender, e); }
        private void txtCP60_Enter(object sender, EventArgs e) { obj_KeyDown_Enter(sender, e); }
        private void txtCP60_Leave(object sender, EventArgs e) { obj_KeyDown_Leave(sender, e); }
        private void txtCP90_Enter(object sender, EventArgs e) { obj_KeyDown_Enter(sender, e); }
        private void txtCP90_Leave(object sender, EventArgs e) { obj_KeyDown_Leave(sender, e); }
        private void txtCP120_Enter(object sender, EventArgs e) { obj_KeyDown_Enter(sender, e); }
        private void txtCP120_Leave(object sender, EventArgs e) { obj_KeyDown_Leave(sender, e); }

        /// <summary>Typing a new name drops the parent drug chosen before; the search sets the new one in Tag.</summary>
        private void txtSearchParentDrug_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
            {
                txtSearchParentDrug.Tag = "0";
            }
        }

        /// <summary>A blank parent drug box holds no parent drug, which the save refuses.</summary>
        private void txtSearchParentDrug_Leave(object sender, EventArgs e)
        {
            obj_KeyDown_Leave(sender, e);
            if (txtSearchParentDrug.TextBox1.Text.Trim() == "")
            {
                txtSearchParentDrug.Tag = "0";
            }
        }

        /// <summary>The ingredient grid shows the ingredients, not the ids it keeps for the save.</summary>
        private void DisplayCompoundSetting()
        {
            foreach (DataGridViewColumn col in dgvCompound.Columns)
            {
                col.Visible = !(col.Name.EndsWith("ID") || col.Name.EndsWith("Id") || col.Name == "RecordID");
            }
        }

        /// <summary>Returns the ingredient entry fields to their blank state (quantity and costs "0.00").</summary>
        private void CmpdField()
        {
            txtCDDNamePId1.TextBox1.Text = "";
            txtCDDNamePId1.Tag = "0";
            txtQuantity1.Text = "0.00";
            txtCost1.textBox1.Text = "0.00";
            txtAcqCost1.textBox1.Text = "0.00";
            txtCompoundLotNo.Text = "";
            DtpCompoundLotExpDate.Checked = false;
            if (cmbCDBCost1.Items.Count > 0)
            {
                cmbCDBCost1.SelectedIndex = 0;
            }
            txtModifierCode1.Text = "";
            btnCmdAdd.Text = "Add";
            btnCmdDelete.Enabled = false;
        }
    }
}
