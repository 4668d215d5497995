using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The price changes the drug database brought to one drug (Rx_DrugPriceChangedHistory of
    /// DrugID), of the day CreatedDate names ("" for every day).
    /// </summary>
    public class MedispanPriceUpdate : Form
    {
        public string DrugID = "";
        public string DrugName = "";
        public string CreatedDate = "";
        private Label lblHeader;
        private DataGridView dgvList;
        private Button btnClose;

        public MedispanPriceUpdate()
        {
            lblHeader = new Label();
            dgvList = new DataGridView();
            btnClose = new Button();
            lblHeader.SetBounds(12, 9, 760, 20);
            dgvList.SetBounds(12, 32, 760, 400);
            dgvList.ReadOnly = true;
            dgvList.AllowUserToAddRows = false;
            btnClose.SetBounds(697, 440, 75, 25);
            btnClose.Text = "&Close";
            btnClose.Click += new EventHandler(btnClose_Click);
            ClientSize = new System.Drawing.Size(784, 476);
            Controls.AddRange(new Control[] { lblHeader, dgvList, btnClose });
            Text = "Drug Database Price Update";
            Load += new EventHandler(MedispanPriceUpdate_Load);
        }

        private void MedispanPriceUpdate_Load(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand("select row_number() over (order by CreatedDate desc) as SNo, PriceType, NDC, OldAWP, OldAWPDate, NewAWP, NewAWPDate, " +
                "PriceChangedBy, CreatedDate from Rx_DrugPriceChangedHistory where DrugID = @DrugID and (@Date = '' or convert(varchar(10),CreatedDate,101) = @Date) " +
                "order by CreatedDate desc");
            long id;
            long.TryParse(DrugID, out id);
            DateTime date;
            cmd.Parameters.AddWithValue("@DrugID", id.ToString());
            cmd.Parameters.AddWithValue("@Date", DateTime.TryParse(CreatedDate, out date) ? date.ToString("MM/dd/yyyy") : "");
            dgvList.DataSource = DB.GetData(cmd);
            lblHeader.Text = "Drug : " + DrugName;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
