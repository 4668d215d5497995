using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;

namespace BelmeRix.Interstore
{
    /// <summary>
    /// Inter-store Rx transfers through the portal: a transfer (or its cancelling) is posted to
    /// the portal's TransferRxToPharmacy for the receiving store, which picks it up by its NCPDP.
    /// The screen lists the transfers waiting there for this store.
    /// </summary>
    public partial class InterStoreRxTransfer : Form
    {
        public InterStoreRxTransfer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Posts the transfer of an Rx to the store with the given NCPDP; type "CancelTransferRX"
        /// posts its cancelling with the reason. False when the portal could not be reached.
        /// </summary>
        public bool InterStoreTransferRx(string rxId, string rxNo, string receivingNCPDP, string type, string pharmacyId, string newRxIds, string qty, string cancelReason)
        {
            try
            {
                DataTable ph = DB.GetData(new SqlCommand("select top 1 * from Rx_Pharmacy"));
                if (ph.Rows.Count == 0) return false;
                Func<string, string> f = c => Quote(ph.Columns.Contains(c) ? ph.Rows[0][c].ToString().Trim() : "");
                bool cancel = type == "CancelTransferRX";
                var state = new SqlCommand("select Code from Rx_Master where RecordID = @id");
                state.Parameters.AddWithValue("@id", ph.Columns.Contains("State") ? ph.Rows[0]["State"].ToString().Trim() : "");
                DataTable st = DB.GetData(state);
                // The portal takes a query text, so the values are quoted in it.
                string query = "insert into TransferRxToPharmacy (ReceivingPharmacyNCPDP, RxID, RxNo, PharmacyName, NCPDP, NPI, Address, City, State, Zip, Phone, Fax, EmailID, PharmacistName, BelmeRixPMS, CancelRx, CancelReason) values (" +
                    string.Join(",", new[] { Quote(receivingNCPDP), Quote(rxId), Quote(rxNo), f("Name"), f("NCPDP"), f("NPI"), f("Address"), f("City"), Quote(st.Rows.Count > 0 ? st.Rows[0][0].ToString().Trim() : ""), f("Zip"),
                        f("Phone"), f("Fax"), f("EmailID"), Quote(GlobalVariables.RPHName), "'1'", cancel ? "'1'" : "'0'", Quote(cancelReason) }) + ")";
                string user, password;
                if (!PortalAccount(out user, out password)) return false;
                new BelmeRix.SureScriptWebRef.SurescriptsWebService().GetSSPrescriberData(query, user, password);
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InterStoreRxTransfer", "InterStoreTransferRx", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName);
                return false;
            }
        }

        static string Quote(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        // The portal account of ss_setting: production when live, staging otherwise.
        static bool PortalAccount(out string user, out string password)
        {
            user = password = "";
            DataTable s = DB.GetData(new SqlCommand("select top 1 * from ss_setting"));
            if (s.Rows.Count == 0) return false;
            bool live = s.Rows[0]["SS_Live"].ToString().Trim() == "1" && GlobalVariables.IsSurescriptLive == "1";
            user = s.Rows[0][live ? "Production_Directory_UserName" : "Stagging_Directory_UserName"].ToString().Trim();
            password = s.Rows[0][live ? "Production_Directory_Password" : "Stagging_Directory_Password"].ToString().Trim();
            return true;
        }

        private void InterStoreRxTransfer_Load(object sender, EventArgs e)
        {
            try
            {
                string user, password;
                if (!PortalAccount(out user, out password)) return;
                dgvTransfers.DataSource = new BelmeRix.SureScriptWebRef.SurescriptsWebService().GetSSPrescriberData(
                    "select * from TransferRxToPharmacy where ReceivingPharmacyNCPDP=" + Quote(GlobalVariables.PharmacyNCPDP) + " order by recordid asc", user, password);
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
