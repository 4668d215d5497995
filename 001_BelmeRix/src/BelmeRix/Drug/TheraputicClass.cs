/*
 * Shows and saves one drug's therapeutic class. Load reads it and Save writes the trimmed text
 * back, then closes. Both build their commands through Command, which binds @RecordID from DrugID.
 * The caller must set DrugID before the form loads, because Load reads it right away.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.Drug
{
    /// <summary>Shows and changes the therapeutic class of the drug DrugID names (rx_drug.TherapeuticClass).</summary>
    public class TheraputicClass : Form
    {
        /// <summary>
        /// Read again at both load and save time, so the same drug must stay set while the form is
        /// open.
        /// </summary>
        public string DrugID = "0";
        private TextBox txtTherapeuticClass;
        private Button btnSave;
        private Button btnClose;

        public TheraputicClass()
        {
            txtTherapeuticClass = new TextBox();
            btnSave = new Button();
            btnClose = new Button();
            txtTherapeuticClass.SetBounds(12, 12, 360, 20);
            // Limits the text to 100 characters.
            txtTherapeuticClass.MaxLength = 100;
            btnSave.SetBounds(216, 40, 75, 25);
            btnSave.Text = "&Save";
            btnSave.Click += new EventHandler(btnSave_Click);
            btnClose.SetBounds(297, 40, 75, 25);
            btnClose.Text = "&Close";
            btnClose.Click += new EventHandler(btnClose_Click);
            ClientSize = new System.Drawing.Size(384, 76);
            Controls.AddRange(new Control[] { txtTherapeuticClass, btnSave, btnClose });
            Text = "Therapeutic Class";
            Load += new EventHandler(TheraputicClass_Load);
        }

        /// <summary>
        /// Shared by the read and the write so both target the same row. If DrugID does not parse,
        /// TryParse leaves id at 0, and the command targets RecordID 0.
        /// </summary>
        private SqlCommand Command(string sql)
        {
            long id;
            long.TryParse(DrugID, out id);
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@RecordID", id);
            return cmd;
        }

        private void TheraputicClass_Load(object sender, EventArgs e)
        {
            DataTable dt = DB.GetData(Command("select TherapeuticClass from rx_drug where RecordID = @RecordID"));
            // When no row matches, the box is left empty.
            txtTherapeuticClass.Text = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SqlCommand cmd = Command("update rx_drug set TherapeuticClass = @Class where RecordID = @RecordID");
            // The value is trimmed, so a blank box stores an empty string.
            cmd.Parameters.AddWithValue("@Class", txtTherapeuticClass.Text.Trim());
            DB.GetData(cmd);
            Validation.v.MsgBox("Therapeutic Class saved.");
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
