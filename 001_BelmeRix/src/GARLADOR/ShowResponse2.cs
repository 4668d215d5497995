using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;
using GARLADOR.ClaimProcess.Model;
using GlobalData;

namespace GARLADOR
{
    /// <summary>
    /// The switch's reply to a claim: the claim rows ClaimIDs (Rx_ClaimTransmission RecordIDs,
    /// comma-separated) of Rx Rxid, or, for a multi-Rx transmission, the Rx's own part of the
    /// reply (RxResponseArray). It shows the reply field by field with its status, and gives back
    /// IsAccepted, the patient's copay (CopayAmount) and the Rx# (RxPrintID). button2 shows the
    /// request sent instead, button3 prints what is shown.
    /// </summary>
    public partial class ShowResponse2 : Form
    {
        public string Rxid = "";
        public string ClaimIDs = "";
        /// <summary>"Reversal" for a reversal's reply (B2); else a billing's (B1).</summary>
        public string ClaimType = "";
        public bool IsCOB = false;
        public bool IsAccepted = false;
        public bool IsMultiTransaction = false;
        public ArrayList RxResponseArray;
        /// <summary>"1" when shown as a dialog, "0" when loaded in the Rx processing screen.</summary>
        public string IsShowDiaglog = "0";
        /// <summary>Where the view was opened from: an unbilled log or Rx history, or the Rx screen.</summary>
        public bool IsFromUnBilledForm = false, IsFromRx = false;
        /// <summary>The Rx processing screen that holds this view.</summary>
        public Form mdiparent;
        public double CopayAmount = 0;
        public string RxPrintID = "";
        private string responseText = "", requestText = "";

        public ShowResponse2()
        {
            InitializeComponent();
        }

        private void ShowResponse2_Load(object sender, EventArgs e)
        {
            try
            {
                ClaimBillingProcess cbp = new ClaimBillingProcess(BillingType.RealTime, DB.ConnectionString);
                ArrayList response = new ArrayList(), request = new ArrayList();
                string msg = "";
                foreach (string id in ClaimIDs.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    SqlCommand cmd = new SqlCommand("select Request, Response from Rx_ClaimTransmission where RecordID = @RecordID");
                    cmd.Parameters.Add("@RecordID", SqlDbType.BigInt).Value = Convert.ToInt64(id.Trim());
                    foreach (DataRow row in DB.GetData(cmd).Rows)
                    {
                        request.AddRange(cbp.ExtactRequest(row["Request"].ToString()));
                        response.AddRange(cbp.ExtactResponse(row["Response"].ToString()));
                    }
                }
                if (IsMultiTransaction && RxResponseArray != null)
                {
                    response = RxResponseArray;
                }
                IsAccepted = cbp.CheckResponseStatus(response, ClaimType == "Reversal" ? "B2" : "B1", Rxid, IsCOB, "");
                ResponsePricing pricing = response.OfType<ResponsePricing>().FirstOrDefault();
                if (pricing != null && !string.IsNullOrEmpty(pricing.PATIENTPAYAMOUNT))
                {
                    CopayAmount = Convert.ToDouble(ClsGeneral.Formatamount(pricing.PATIENTPAYAMOUNT, "", null, false));
                }
                if (ClsGeneral.IsNumeric(Rxid))
                {
                    SqlCommand rx = new SqlCommand("select RxPrintID from RX_Process where RecordID = @RxID");
                    rx.Parameters.Add("@RxID", SqlDbType.BigInt).Value = Convert.ToInt64(Rxid);
                    RxPrintID = ClsGeneral.GetDataField(DB.GetData(rx), "RxPrintID", 0);
                }
                responseText = cbp.WriteResponse(response, ref msg);
                requestText = cbp.WriteResponse(request, ref msg);
                lblStatus.Text = "Rx# " + RxPrintID + " : " + (IsAccepted ? (ClaimType == "Reversal" ? "REVERSED" : "APPROVED") : "REJECTED")
                    + (IsAccepted && ClaimType != "Reversal" ? "   Copay : " + CopayAmount.ToString("0.00") : "");
                lblStatus.ForeColor = IsAccepted ? System.Drawing.Color.DarkGreen : System.Drawing.Color.DarkRed;
                txtResponse.Text = responseText;
                if (IsShowDiaglog == "1")
                {
                    CancelButton = btnClose;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ShowResponse2", "ShowResponse2_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        private void btnSendToPrintQueue_Click(object sender, EventArgs e)
        {
            try
            {
                DB.PrintQSetting(Rxid, GlobalVariables.UserRID, GlobalVariables.RPH_RecordID);
                Validation.v.MsgBox("Rx# " + RxPrintID + " sent to print queue..!!");
                btnSendToPrintQueue.Enabled = false;
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        /// <summary>Back to the Rx: this view closes and the Rx screen under it shows again.</summary>
        private void btnReturnToRx_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            bool showRequest = txtResponse.Text == responseText;
            txtResponse.Text = showRequest ? requestText : responseText;
            button2.Text = showRequest ? "Res&ponse" : "Re&quest";
        }

        private void button3_Click(object sender, EventArgs e)
        {
            int next = 0;
            using (PrintDocument pd = new PrintDocument())
            {
                pd.PrintPage += (s, a) =>
                {
                    next = txtResponse.Print(next, txtResponse.TextLength, a);
                    a.HasMorePages = next < txtResponse.TextLength;
                };
                pd.Print();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
