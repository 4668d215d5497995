/*
 * Edits the sig and drug form stored for one Rx in Rx_DispillTiming. The caller sets RxID and the
 * display fields, shows the form, then checks issaved. Load prefills from the stored row and falls
 * back to the caller's DrugForm. Save replaces the row and sets issaved before closing, while
 * Cancel closes without writing, leaving issaved false.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.NursingHome
{
    /// <summary>
    /// The multi-dose screen's popup for one Rx: the sig and drug form the dispill prints for it,
    /// kept in Rx_DispillTiming (one row an Rx). issaved tells the caller to list again.
    /// </summary>
    public class EditDispillTiming : Form
    {
        public string RxID = "";
        public string DrugForm = "";
        public string DrugName = "";
        public string PatientName = "";
        public string RxPrintID = "";
        public bool issaved = false;
        private Label lblRx;
        private TextBox txtSig;
        private ComboBox cmbDrugForm;
        private Button btnSave;
        private Button btnCancel;

        public EditDispillTiming()
        {
            lblRx = new Label { Name = "lblRx", Location = new System.Drawing.Point(10, 10), Size = new System.Drawing.Size(460, 40) };
            // Upper casing applies as the user types, so the stored sig is always upper case.
            txtSig = new TextBox { Name = "txtSig", Location = new System.Drawing.Point(10, 55), Width = 460, CharacterCasing = CharacterCasing.Upper };
            cmbDrugForm = new ComboBox { Name = "cmbDrugForm", Location = new System.Drawing.Point(10, 85), Width = 120, DropDownStyle = ComboBoxStyle.DropDownList };
            // The leading empty item stands for "no form"; DropDownList keeps any other text from
            // being entered.
            cmbDrugForm.Items.AddRange(new object[] { "", "TAB", "CAP", "MLI", "EAC", "GRM" });
            btnSave = new Button { Name = "btnSave", Text = "&Save", Location = new System.Drawing.Point(290, 115) };
            btnCancel = new Button { Name = "btnCancel", Text = "&Cancel", Location = new System.Drawing.Point(380, 115) };
            btnSave.Click += new EventHandler(btnSave_Click);
            btnCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lblRx, txtSig, cmbDrugForm, btnSave, btnCancel });
            Text = "Edit Dispill Time";
            ClientSize = new System.Drawing.Size(480, 150);
            // Prefilling happens on Load, so field values set after construction are used.
            Load += new EventHandler(EditDispillTiming_Load);
        }

        private void EditDispillTiming_Load(object sender, EventArgs e)
        {
            lblRx.Text = "Rx# " + RxPrintID + "  " + DrugName + "\r\n" + PatientName;
            SqlCommand cmd = new SqlCommand("select Sig, DrugForm from Rx_DispillTiming where RxID = @RxID");
            // RxID must hold a number; Convert.ToInt64 throws on "" before the query runs.
            cmd.Parameters.AddWithValue("@RxID", Convert.ToInt64(RxID));
            System.Data.DataTable dt = DB.GetData(cmd);
            txtSig.Text = dt.Rows.Count > 0 ? dt.Rows[0]["Sig"].ToString() : "";
            // A stored non-empty DrugForm wins; otherwise the form the caller passed in is used.
            string form = dt.Rows.Count > 0 && dt.Rows[0]["DrugForm"].ToString() != "" ? dt.Rows[0]["DrugForm"].ToString() : DrugForm;
            // A form not in the list gives IndexOf -1, and Math.Max turns that into 0, the blank
            // item.
            cmbDrugForm.SelectedIndex = Math.Max(0, cmbDrugForm.Items.IndexOf(form));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Deleting then inserting in one batch works whether or not a row already exists, and
            // it leaves a single row for the Rx.
            SqlCommand cmd = new SqlCommand("delete from Rx_DispillTiming where RxID = @RxID; insert into Rx_DispillTiming (RxID, Sig, DrugForm) values (@RxID, @Sig, @DrugForm)");
            cmd.Parameters.AddWithValue("@RxID", Convert.ToInt64(RxID));
            cmd.Parameters.AddWithValue("@Sig", txtSig.Text.Trim());
            // Text is the selected item, so choosing the blank entry stores "".
            cmd.Parameters.AddWithValue("@DrugForm", cmbDrugForm.Text);
            DB.GetData(cmd);
            // issaved is set only after the write has returned, so a failed write leaves it false.
            issaved = true;
            Close();
        }
    }
}
