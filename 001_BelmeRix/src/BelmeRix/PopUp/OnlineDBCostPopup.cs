using System;
using System.Windows.Forms;

namespace BelmeRix.PopUp
{
    /// <summary>
    /// The purchase costs of a drug across the pharmacies' online store data: the caller binds
    /// dgvList and names the drug's GCN_SEQNO (empty when it looked the drug up by NDC).
    /// </summary>
    public partial class OnlineDBCostPopup : Form
    {
        public string GCN_SEQNO = "";

        public OnlineDBCostPopup()
        {
            InitializeComponent();
        }

        private void OnlineDBCostPopup_Load(object sender, EventArgs e)
        {
            if (GCN_SEQNO != "")
            {
                Text = "Online Cost - GCN_SEQNO " + GCN_SEQNO;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
