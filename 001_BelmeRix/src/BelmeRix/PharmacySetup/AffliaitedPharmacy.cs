/*
 * Lists the Rx_PhNcpdp rows in a read-only grid and inserts new ones typed into two text boxes.
 * The grid is bound on Load and again after each insert that passes the checks, so a new row shows
 * at once. Every inserted row is written as active; nothing here edits or deactivates a row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.PharmacySetup
{
    /// <summary>
    /// The store's affiliated pharmacies: the NCPDPs (Rx_PhNcpdp) a nursing home may be served
    /// under. The pharmacy screen opens it; it lists them and adds one.
    /// </summary>
    public class AffliaitedPharmacy : Form
    {
        private DataGridView dgvNcpdp;
        private TextBox txtDisplayText;
        private TextBox txtNCPDP;
        private Button btnAdd;

        public AffliaitedPharmacy()
        {
            dgvNcpdp = new DataGridView { Name = "dgvNcpdp", Location = new System.Drawing.Point(10, 45), Size = new System.Drawing.Size(560, 300), ReadOnly = true };
            txtDisplayText = new TextBox { Name = "txtDisplayText", Location = new System.Drawing.Point(10, 12), Width = 250 };
            txtNCPDP = new TextBox { Name = "txtNCPDP", Location = new System.Drawing.Point(270, 12), Width = 120 };
            btnAdd = new Button { Name = "btnAdd", Text = "&Add", Location = new System.Drawing.Point(400, 10) };
            btnAdd.Click += new EventHandler(btnAdd_Click);
            Controls.AddRange(new Control[] { txtDisplayText, txtNCPDP, btnAdd, dgvNcpdp });
            Text = "Affiliated Pharmacy";
            ClientSize = new System.Drawing.Size(580, 355);
            // Binding waits for Load, not the constructor, so the query runs only once the form is
            // being shown.
            Load += (s, e) => BindGrid();
        }

        private void BindGrid()
        {
            // Active reads Yes only for a stored 1; a null or any other value reads No. Rows come
            // in RecordID order.
            dgvNcpdp.DataSource = DB.GetData("select DisplayText as 'Pharmacy', NCPDP, case isnull(Active,0) when 1 then 'Yes' else 'No' end as Active from Rx_PhNcpdp order by RecordID");
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Both values are trimmed first, so a name of only spaces fails, and the NCPDP must
            // pass ClsGeneral.IsNumeric. Nothing looks for an existing row with the same NCPDP, so
            // each click that passes inserts one more.
            if (txtDisplayText.Text.Trim() == "" || !ClsGeneral.IsNumeric(txtNCPDP.Text.Trim()))
            {
                Validation.v.MsgBox("Invalid pharmacy or NCPDP.");
                return;
            }
            SqlCommand cmd = new SqlCommand("insert into Rx_PhNcpdp (DisplayText, NCPDP, Active) values (@DisplayText, @NCPDP, 1)");
            cmd.Parameters.AddWithValue("@DisplayText", txtDisplayText.Text.Trim());
            cmd.Parameters.AddWithValue("@NCPDP", txtNCPDP.Text.Trim());
            DB.GetData(cmd);
            // Both boxes are emptied before the rebind, leaving the form ready for the next entry.
            txtDisplayText.Text = txtNCPDP.Text = "";
            BindGrid();
        }
    }
}
