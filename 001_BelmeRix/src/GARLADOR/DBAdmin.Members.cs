using System;
using System.Data;
using System.ServiceModel;
using System.Windows.Forms;
using GARLADOR.BLL;
using BelmeRix.GARLADORWebRef;
using BelmeRix.ServiceReference1;

namespace GARLADOR
{
    /// <summary>
    /// The admin screen's parts the first commit lacks: its fields, its start (the vendor and
    /// Surescripts client lists) and its link to the stores' service (GARLADORServiceClient).
    /// </summary>
    public partial class DBAdmin
    {
        GARLADORWebService GARLADORWebRef;
        GARLADORServiceClient proxy;
        InstanceContext context;
        DataTable dtSS;
        string VendorAccNo = "";
        string VendorLogin = "";
        string VendorPassword = "";

        /// <summary>True: the stores of this service (Load Stores on the store tab); false: the claim stores.</summary>
        bool IsLocalConnection = false;

        /// <summary>The admin database the client list and queued queries live in: the program's own.</summary>
        string ServerConnectionString = DB.ConnectionString;

        public DBAdmin()
        {
            InitializeComponent();
        }

        private void DBAdmin_Load(object sender, EventArgs e)
        {
            LoadSSData();
            LoadVendorPriceData();
            DataTable clients = cmbPriceClient.DataSource as DataTable;
            if (clients != null)
            {
                cmbInvoiceClient.DataSource = clients.Copy();
                cmbInvoiceClient.DisplayMember = cmbPriceClient.DisplayMember;
                cmbInvoiceClient.ValueMember = cmbPriceClient.ValueMember;
            }
            cmbMsgStatus.SelectedIndex = 0;
            cmbSSMsgStatus.SelectedIndex = 0;
            cmbCopyMaster.SelectedIndex = 0;
        }

        private void MyConnect()
        {
            if (proxy == null)
            {
                context = new InstanceContext(this);
                proxy = new GARLADORServiceClient(context);
            }
        }

        /// <summary>Closes the link to the service; showMessage tells the user it is closed.</summary>
        private void Disconnect(bool showMessage)
        {
            if (proxy == null)
            {
                return;
            }
            try
            {
                proxy.Close();
            }
            catch
            {
                proxy.Abort();
            }
            proxy = null;
            if (showMessage)
            {
                Validation.v.MsgBox("Disconnected.");
            }
        }

        /// <summary>Fills cmb with the service's stores ("Select" first), NCPDP as value.</summary>
        private void LoadClientList(ComboBox cmb)
        {
            try
            {
                MyConnect();
                DataTable dt = new DataTable();
                dt.Columns.Add("NCPDP");
                dt.Columns.Add("Pharmacy");
                dt.Rows.Add("0", "Select");
                foreach (Client client in proxy.GetClients(!IsLocalConnection, "claim"))
                {
                    dt.Rows.Add(client.NcpdpID.ToUpper(), client.NcpdpID.ToUpper() + "  " + client.PharmacyName.ToUpper());
                }
                cmb.DataSource = dt;
                cmb.DisplayMember = "Pharmacy";
                cmb.ValueMember = "NCPDP";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Disconnect(false);
            }
        }
    }
}
