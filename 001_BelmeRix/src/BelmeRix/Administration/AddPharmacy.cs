/*
 * Adds a row to TransferPharmacy from the form's fields. Load fills the state list from RX_Master.
 * Save checks the name, inserts the row with Status '1', then sets PharmacyName and result before
 * closing, so the caller can read both after the form shuts. Cancel closes with result still
 * false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.Administration
{
    /// <summary>
    /// Adds a pharmacy to the pharmacies the program talks to (TransferPharmacy): result is true
    /// once saved, and PharmacyName gives its name back.
    /// </summary>
    public partial class AddPharmacy : Form
    {
        /// <summary>
        /// Stays false on Cancel, on an empty name, or when the insert throws; only a completed
        /// insert sets it to true.
        /// </summary>
        public bool result = false;
        public string PharmacyName = "";

        public AddPharmacy()
        {
            InitializeComponent();
        }

        private void AddPharmacy_Load(object sender, EventArgs e)
        {
            try
            {
                cmbState.DisplayMember = "State";
                cmbState.ValueMember = "RecordID";
                // The list shows "Code - Description", but its value is the RX_Master RecordID,
                // and that value is what Save stores in State.
                cmbState.DataSource = DB.GetData("select RecordID, Code + ' - ' + Description State from RX_Master where [Type] = 'State' order by Description");
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Please enter the pharmacy name..!!");
                    txtName.Focus();
                    return;
                }
                SqlCommand cmd = new SqlCommand("insert into TransferPharmacy (Name, Address, City, State, Zip, Phone, Fax, EmailId, NCPDP, NPI, Status) "
                    + "values (@Name, @Address, @City, @State, @Zip, @Phone, @Fax, @EmailId, @NCPDP, @NPI, '1')");
                // Name, address and city are stored upper-cased; PharmacyName is upper-cased the
                // same way so it matches the saved name.
                cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = txtName.Text.Trim().ToUpper();
                cmd.Parameters.Add("@Address", SqlDbType.VarChar).Value = txtAddress.Text.Trim().ToUpper();
                cmd.Parameters.Add("@City", SqlDbType.VarChar).Value = txtCity.Text.Trim().ToUpper();
                // With no state selected, SelectedValue is null and the State column gets an empty
                // string.
                cmd.Parameters.Add("@State", SqlDbType.VarChar).Value = Convert.ToString(cmbState.SelectedValue ?? "");
                cmd.Parameters.Add("@Zip", SqlDbType.VarChar).Value = txtZip.Text.Trim();
                // Dashes are removed from phone and fax, e.g. "123-456-7890" is stored as
                // "1234567890".
                cmd.Parameters.Add("@Phone", SqlDbType.VarChar).Value = txtPhone.Text.Replace("-", "").Trim();
                cmd.Parameters.Add("@Fax", SqlDbType.VarChar).Value = txtFax.Text.Replace("-", "").Trim();
                cmd.Parameters.Add("@EmailId", SqlDbType.VarChar).Value = txtEmail.Text.Trim();
                cmd.Parameters.Add("@NCPDP", SqlDbType.VarChar).Value = txtNCPDP.Text.Trim();
                cmd.Parameters.Add("@NPI", SqlDbType.VarChar).Value = txtNPI.Text.Trim();
                DB.GetData(cmd);
                PharmacyName = txtName.Text.Trim().ToUpper();
                result = true;
                Close();
            }
            catch (Exception ex)
            {
                // Any error shows its message and leaves the form open with result false and
                // PharmacyName unchanged.
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
