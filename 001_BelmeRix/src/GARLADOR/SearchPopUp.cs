using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Asks for the serial number (S.No.) of one listed row, from 1 to MaxRowCount. OK with a
    /// number in range gives Flag "1" and SNo; Cancel or Escape gives Flag "0".
    /// </summary>
    public class SearchPopUp : Form
    {
        protected readonly Label lblMsg = new Label();
        protected readonly TextBox txtSNo = new TextBox();
        protected readonly Button btnOK = new Button();
        protected readonly Button btnCancel = new Button();

        public string Flag = "0";
        public string SNo = "";
        public int MaxRowCount;

        public SearchPopUp()
        {
            Text = "Search";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 90);
            KeyPreview = true;
            lblMsg.Text = "Enter S.No.";
            lblMsg.SetBounds(10, 12, 240, 18);
            txtSNo.SetBounds(10, 32, 240, 20);
            btnOK.Text = "OK";
            btnOK.SetBounds(94, 60, 75, 24);
            btnCancel.Text = "Cancel";
            btnCancel.SetBounds(175, 60, 75, 24);
            btnOK.Click += (s, e) => Accept();
            btnCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lblMsg, txtSNo, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// The serial numbers a text names, each from 1 to max: "3", "1,4,6" or a range "2-5";
        /// null when any part is not such a number.
        /// </summary>
        public static List<int> ParseSerials(string text, int max)
        {
            List<int> serials = new List<int>();
            foreach (string part in (text ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] ends = part.Split('-');
                int from, to;
                if (ends.Length > 2 || !int.TryParse(ends[0].Trim(), out from) || !int.TryParse(ends[ends.Length - 1].Trim(), out to)
                    || from < 1 || to > max || from > to)
                {
                    return null;
                }
                for (int i = from; i <= to; i++)
                {
                    if (!serials.Contains(i))
                    {
                        serials.Add(i);
                    }
                }
            }
            return serials;
        }

        protected virtual bool Take(List<int> serials)
        {
            if (serials.Count != 1)
            {
                return false;
            }
            SNo = serials[0].ToString();
            return true;
        }

        private void Accept()
        {
            List<int> serials = ParseSerials(txtSNo.Text, MaxRowCount);
            if (serials == null || serials.Count == 0 || !Take(serials))
            {
                MessageBox.Show("Enter a S.No. from 1 to " + MaxRowCount, Text);
                txtSNo.Focus();
                return;
            }
            Flag = "1";
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>
    /// Asks for the serial numbers of several listed rows ("1,3,5" or "2-4"); SNo gives them
    /// comma-ended, e.g. "1,3,5,".
    /// </summary>
    public class MultipleSearchPopUp : SearchPopUp
    {
        public MultipleSearchPopUp()
        {
            lblMsg.Text = "Enter S.No. (e.g. 1,3,5 or 2-4)";
        }

        protected override bool Take(List<int> serials)
        {
            SNo = string.Join(",", serials) + ",";
            return true;
        }
    }
}
