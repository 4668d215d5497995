/*
 * Runs one transmission to the switch from a borderless wait form: when the form is shown, its
 * Shown handler sends Request, keeps the reply in a global and in the transmission table, then
 * closes the form. The caller fills the public fields (CBP or EVP, Request, the ids) before
 * showing the form and reads the results afterwards from GlobalData.GlobalVariables, rxHash or
 * EligibilityRes. The claim page also splits the reply into one segment list per Rx, while the
 * eligibility page stores the reply as it came. The claim page closes itself even when the send
 * throws.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.ClaimProcess;

namespace GARLADOR
{
    /// <summary>
    /// Shown while a claim goes to the switch: sends Request through CBP, keeps the reply in
    /// GlobalVariables.ClaimResponse and in the claim rows (id: their RecordIDs, comma-separated),
    /// and splits it per Rx (Rxid: the Rx ids in the request's order) into rxHash.
    /// </summary>
    public partial class WaitPage : Form
    {
        /// <summary>
        /// Must be set before the form is shown; Shown calls Transmit on it directly.
        /// </summary>
        public ClaimBillingProcess CBP;
        public string Request = "";
        /// <summary>
        /// Comma-separated RecordIDs of Rx_ClaimTransmission rows; each listed row gets the whole
        /// reply in its Response column, and blank entries are skipped.
        /// </summary>
        public string id = "";
        /// <summary>
        /// Comma-separated Rx ids in the order of the request's transactions; the i-th id is paired
        /// with part i+1 of the parsed reply.
        /// </summary>
        public string Rxid = "";
        public string TransType = "";
        public bool IsCOB;
        public string NewPatInsplanID = "";
        /// <summary>
        /// Filled by Shown: each Rx id maps to an ArrayList holding a copy of the reply's first
        /// part followed by that Rx's own part.
        /// </summary>
        public Hashtable rxHash = new Hashtable();

        public WaitPage()
        {
            InitializeComponent();
        }

        private void WaitPage_Shown(object sender, EventArgs e)
        {
            // Lets the label paint before the synchronous Transmit call holds the UI thread.
            Application.DoEvents();
            try
            {
                string response = CBP.Transmit(Request);
                // Stored before any parsing, so callers see the raw reply even when it carries the
                // error marker.
                GlobalData.GlobalVariables.ClaimResponse = response;
                // A reply containing $hlserror$, in any letter case, is neither split nor written
                // to the table.
                if (!response.ToLower().Contains("$hlserror$"))
                {
                    var parts = NcpdpCodec.Read(response, true);
                    // Trims each id and drops empty ones, so "12, 15," gives the two ids "12" and
                    // "15".
                    string[] rxIds = (Rxid ?? "").Split(',').Select(r => r.Trim()).Where(r => r != "").ToArray();
                    for (int i = 0; i < rxIds.Length; i++)
                    {
                        // Each Rx gets its own copy of part 0: with ids 12,15 and parts [h, a, b],
                        // rxHash gets 12 → h+a and 15 → h+b. An Rx past the last part gets only
                        // the copy of part 0, and a reply with no parts gives empty lists.
                        var segments = new ArrayList(parts.Count > 0 ? parts[0] : new ArrayList());
                        if (i + 1 < parts.Count) segments.AddRange(parts[i + 1]);
                        rxHash[rxIds[i]] = segments;
                    }
                    // Blank ids are skipped and each remaining id is trimmed before it is bound.
                    foreach (string recordId in (id ?? "").Split(',').Where(r => r.Trim() != ""))
                    {
                        var cmd = new SqlCommand("update Rx_ClaimTransmission set Response = @response where RecordID = @id");
                        cmd.Parameters.AddWithValue("@response", response);
                        cmd.Parameters.AddWithValue("@id", recordId.Trim());
                        GARLADOR.BLL.DB.GetData(cmd);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text gets the same $HLSError$ prefix as an error reply, so a
                // caller testing for that marker treats both alike.
                GlobalData.GlobalVariables.ClaimResponse = "$HLSError$: " + ex.Message;
            }
            this.Close();
        }
    }

    /// <summary>Shown while an eligibility check (E1) goes to the switch; its reply is EligibilityRes.</summary>
    public partial class EligibilityWaitPage : Form
    {
        public EligibilityVerificationProcess EVP;
        public string Request = "";
        public string id = "";
        public string PatientID = "";
        public string PlanID = "";
        public string TransType = "";
        public string EligibilityRes = "";

        public EligibilityWaitPage()
        {
            InitializeComponent();
        }

        private void EligibilityWaitPage_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            // The eligibility request always goes through a new socket sender built from EVP's
            // connection string, or an empty string when EVP is null; EVP itself does not send.
            var sender2 = new ClaimBillingProcess(BillingType.Socket, EVP == null ? "" : EVP.ConnectionString);
            EligibilityRes = sender2.Transmit(Request);
            // The global stays empty for an error reply, while EligibilityRes and the table row
            // keep the reply as received.
            GlobalData.GlobalVariables.EligibilityResponse = EligibilityRes.ToLower().Contains("$hlserror$") ? "" : EligibilityRes;
            try
            {
                // A failing update is only logged, and the form still closes.
                var cmd = new SqlCommand("update Rx_EligibilityTransmission set Response = @response where RecordID = @id");
                cmd.Parameters.AddWithValue("@response", EligibilityRes);
                cmd.Parameters.AddWithValue("@id", id ?? "");
                GARLADOR.BLL.DB.GetData(cmd);
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("EligibilityWaitPage", "Shown", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName);
            }
            this.Close();
        }
    }
}
