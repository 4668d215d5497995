using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Lets the user pick, by serial number in txtSNo, the columns of originalGRDView to print (its
    /// visible columns, at most maxcolallowed) or to display (isDisplay: all its columns). With
    /// Column and ColumnID set it lists the rows by Column and gives their ColumnID values instead.
    /// selectedcolumns holds the picked names comma-joined, "" when cancelled.
    /// </summary>
    public class PrintSelectPopup : Form
    {
        public Label label1 = new Label();
        public TextBox txtSNo = new TextBox();
        private readonly ListBox lstItems = new ListBox();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();
        private readonly List<string> values = new List<string>();

        public DataGridView originalGRDView;
        public int maxcolallowed;
        public bool isDisplay;
        public string Column = "";
        public string ColumnID = "";
        public string selectedcolumns = "";

        public PrintSelectPopup()
        {
            Text = "Select";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 330);
            label1.Text = "Please select the columns to Print..";
            label1.SetBounds(10, 8, 300, 18);
            lstItems.SetBounds(10, 30, 300, 220);
            txtSNo.SetBounds(10, 260, 300, 20);
            btnOK.Text = "OK";
            btnOK.SetBounds(154, 292, 75, 26);
            btnCancel.Text = "Cancel";
            btnCancel.SetBounds(235, 292, 75, 26);
            btnOK.Click += (s, e) => Accept();
            btnCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { label1, lstItems, txtSNo, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// The entries offered as "S.No. text", and the value each one gives.
        /// </summary>
        public List<string> Entries()
        {
            List<string> entries = new List<string>();
            values.Clear();
            if (originalGRDView == null)
            {
                return entries;
            }
            if (Column != "" && ColumnID != "")
            {
                foreach (DataGridViewRow row in originalGRDView.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        values.Add(Convert.ToString(row.Cells[ColumnID].Value));
                        entries.Add(values.Count + ". " + Convert.ToString(row.Cells[Column].Value));
                    }
                }
                return entries;
            }
            foreach (DataGridViewColumn col in originalGRDView.Columns)
            {
                if (isDisplay || col.Visible)
                {
                    values.Add(col.Name);
                    entries.Add(values.Count + ". " + col.HeaderText);
                }
            }
            return entries;
        }

        /// <summary>
        /// Takes the serial numbers typed ("1,3,5" or "2-4"): gives "" and a message when they are
        /// not numbers of the list or more than maxcolallowed (when set).
        /// </summary>
        public string Select(string serialText, out string message)
        {
            message = "";
            List<int> serials = SearchPopUp.ParseSerials(serialText, values.Count);
            if (serials == null || serials.Count == 0)
            {
                message = "Enter S.No. from 1 to " + values.Count;
                return "";
            }
            if (maxcolallowed > 0 && serials.Count > maxcolallowed)
            {
                message = "Select at most " + maxcolallowed;
                return "";
            }
            List<string> picked = new List<string>();
            foreach (int i in serials)
            {
                picked.Add(values[i - 1]);
            }
            return string.Join(",", picked);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lstItems.Items.AddRange(Entries().ToArray());
            txtSNo.Focus();
        }

        private void Accept()
        {
            string message;
            string picked = Select(txtSNo.Text, out message);
            if (picked == "")
            {
                MessageBox.Show(message, Text);
                txtSNo.Focus();
                return;
            }
            selectedcolumns = picked;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
