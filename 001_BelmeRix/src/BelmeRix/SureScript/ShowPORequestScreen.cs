using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BelmeRix.SureScript
{
    /// <summary>
    /// Shows a purchase order sent to a wholesaler (an X12 850): its text, and its segments one
    /// a row with their elements in columns.
    /// </summary>
    public class ShowPORequestScreen : Form
    {
        public string PORequestString { get; set; }
        readonly TextBox txtRequest = new TextBox { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(760, 140), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both };
        readonly DataGridView dgvSegments = new DataGridView { Location = new System.Drawing.Point(12, 160), Size = new System.Drawing.Size(760, 360), ReadOnly = true, AllowUserToAddRows = false };

        public ShowPORequestScreen()
        {
            this.ClientSize = new System.Drawing.Size(784, 532);
            this.Controls.Add(txtRequest);
            this.Controls.Add(dgvSegments);
            this.Text = "PO Request";
            this.Load += ShowPORequestScreen_Load;
        }

        private void ShowPORequestScreen_Load(object sender, EventArgs e)
        {
            string text = (PORequestString ?? "").Trim();
            txtRequest.Text = text.Replace("~", "~\r\n");
            var dt = new DataTable();
            dt.Columns.Add("Segment");
            foreach (string segment in text.Split('~').Select(s => s.Trim()).Where(s => s != ""))
            {
                string[] parts = segment.Split('*');
                while (dt.Columns.Count < parts.Length) dt.Columns.Add(dt.Columns.Count.ToString("00"));
                dt.Rows.Add(parts.Cast<object>().ToArray());
            }
            dgvSegments.DataSource = dt;
        }
    }
}
