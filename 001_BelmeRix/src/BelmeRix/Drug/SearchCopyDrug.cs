/*
 * Lets the user pick a drug by name or NDC through a search combo that uses a hidden grid as its
 * result list. Setting IsCompoundDrug rewrites the combo's query to compound formulas or to plain
 * drugs. OK copies the combo's id into DrugID, and Cancel resets it to "0". The caller reads
 * DrugID after the form closes.
 */
using System;
using System.Windows.Forms;
using GARLADOR.Controls;

namespace BelmeRix.Drug
{
    /// <summary>
    /// Picks the drug whose fields a new drug copies: DrugID holds the chosen drug's RecordID
    /// after OK, "0" otherwise. IsCompoundDrug limits the search to compound formulas.
    /// </summary>
    public class SearchCopyDrug : Form
    {
        public SearchCombo txtSearch;
        private DataGridView dgvSearch;
        private Button btnOk;
        private Button btnCancel;
        public string DrugID = "0";
        private bool isCompoundDrug;

        public bool IsCompoundDrug
        {
            get { return isCompoundDrug; }
            // Setting true matches IsFormula '1'. Setting false matches '0' or a null IsFormula,
            // because isnull maps null to '0'. The constructor does not set Query, so this setter
            // is where this class gives the combo its query.
            set
            {
                isCompoundDrug = value;
                txtSearch.Query = "select RecordID, Drug_Name as DrugName, NDC_ProductID, Manufacturer from RX_Drug where isnull(IsFormula,'0') = '" + (value ? "1" : "0") + "'";
            }
        }

        public SearchCopyDrug()
        {
            txtSearch = new SearchCombo();
            dgvSearch = new DataGridView();
            btnOk = new Button();
            btnCancel = new Button();
            txtSearch.SetBounds(12, 12, 460, 20);
            txtSearch.CtrlType = "alldrug";
            txtSearch.DisplayMember = "DrugName";
            txtSearch.ValueMember = "RecordID";
            // The typed text is matched against both the drug name and the NDC product id, while
            // RecordID stays hidden and serves as the value.
            txtSearch.SearchingMember = "DrugName,NDC_ProductID";
            txtSearch.HidenMember = "RecordID";
            txtSearch.TotalRowAllowed = 10;
            txtSearch.Tag = "0";
            // The grid is the combo's result list and starts hidden.
            txtSearch.SetCtr = dgvSearch;
            dgvSearch.SetBounds(12, 34, 460, 150);
            dgvSearch.Visible = false;
            dgvSearch.ReadOnly = true;
            btnOk.SetBounds(316, 192, 75, 25);
            btnOk.Text = "&OK";
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.SetBounds(397, 192, 75, 25);
            btnCancel.Text = "&Cancel";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            ClientSize = new System.Drawing.Size(484, 226);
            Controls.AddRange(new Control[] { dgvSearch, txtSearch, btnOk, btnCancel });
            Text = "Copy Drug";
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Both the text and GetID must be non-blank. A cleared text box therefore gives "0"
            // even if an earlier id is still held.
            DrugID = txtSearch.TextBox1.Text.Trim() != "" && txtSearch.GetID.Trim() != "" ? txtSearch.GetID.Trim() : "0";
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DrugID = "0";
            Close();
        }
    }
}
