/*
 * Shows one stored claim transmission as two read-only field grids, the request on the left and
 * the response on the right. The caller sets ClaimID, and the Rx#, drug and patient for the
 * heading, before the form loads. The load reads that row's Request and Response texts, has a
 * real-time ClaimBillingProcess split each into fields, and hands them to
 * ShowEligibilityResponse.Fields as grid sources.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;
using GlobalData;

namespace GARLADOR
{
    /// <summary>
    /// A claim as sent and as answered, field by field side by side: the Rx_ClaimTransmission row
    /// ClaimID, headed by its Rx#, drug and patient.
    /// </summary>
    public partial class RequestResponseView : Form
    {
        public string ClaimID = "";
        public string RxId = "";
        public string DrugName = "";
        public string PatientName = "";

        public RequestResponseView()
        {
            InitializeComponent();
        }

        private void RequestResponseView_Load(object sender, EventArgs e)
        {
            try
            {
                lblRx.Text = "Rx# " + RxId + "   " + DrugName + "   " + PatientName;
                SqlCommand cmd = new SqlCommand("select Request, Response from Rx_ClaimTransmission where RecordID = @RecordID");
                // Convert.ToInt64 throws on an empty or non-numeric ClaimID; the catch below logs
                // it, shows the message and leaves both grids empty.
                cmd.Parameters.Add("@RecordID", SqlDbType.BigInt).Value = Convert.ToInt64(ClaimID);
                DataTable dt = DB.GetData(cmd);
                // No matching row leaves both grids empty under the heading.
                if (dt.Rows.Count > 0)
                {
                    ClaimBillingProcess cbp = new ClaimBillingProcess(BillingType.RealTime, DB.ConnectionString);
                    dgvRequest.DataSource = ShowEligibilityResponse.Fields(cbp.ExtactRequest(dt.Rows[0]["Request"].ToString()));
                    dgvResponse.DataSource = ShowEligibilityResponse.Fields(cbp.ExtactResponse(dt.Rows[0]["Response"].ToString()));
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RequestResponseView", "RequestResponseView_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
