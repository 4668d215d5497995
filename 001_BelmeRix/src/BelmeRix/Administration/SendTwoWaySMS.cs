/*
 * Shows and extends one text conversation keyed by ExternalID. On load, a PatientID that IsNumeric
 * accepts and that is not "0" fills any empty name and phone boxes from rx_patient. With
 * LoadLastChat it also replaces ExternalID with the patient's most recent non-empty
 * SentExternalID, and ShowChat then renders the thread. A send creates an ExternalID when none is
 * set yet, so the first message starts a conversation that later sends from the same window reuse,
 * and it then redraws the thread; Refresh only redraws. Callers set the public fields before the
 * form is shown, because Load reads them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.Administration
{
    /// <summary>
    /// A text conversation with a patient or customer: the messages sent under ExternalID
    /// (Rx_SentSMS.SentExternalID, MessageText) and the replies to it (ExternalID, MessageBody),
    /// and a box to send the next one through the text-message service. LoadLastChat takes the
    /// patient's latest conversation instead; the name and number come from the patient when the
    /// caller gives none.
    /// </summary>
    public partial class SendTwoWaySMS : Form
    {
        /// <summary>
        /// Key shared by sent rows (SentExternalID) and replies (ExternalID); empty until the
        /// caller, LoadLastChat or the first send sets it.
        /// </summary>
        public string ExternalID = "";
        public string PatientID = "";
        public string RxID = "";
        /// <summary>
        /// Honoured only inside the patient branch of Load, so it has no effect without a usable
        /// PatientID.
        /// </summary>
        public bool LoadLastChat = false;

        public SendTwoWaySMS()
        {
            InitializeComponent();
        }

        private void SendTwoWaySMS_Load(object sender, EventArgs e)
        {
            try
            {
                // A PatientID of "0", or one IsNumeric rejects, skips both the patient lookup and
                // the last-chat search, leaving the boxes as the caller filled them.
                if (ClsGeneral.IsNumeric(PatientID) && PatientID != "0")
                {
                    SqlCommand cmd = new SqlCommand("select FName, LName, isnull(Cell_Phone, '') Cell_Phone from rx_patient where RecordID = @PatientID");
                    cmd.Parameters.Add("@PatientID", SqlDbType.BigInt).Value = Convert.ToInt64(PatientID);
                    DataTable patient = DB.GetData(cmd);
                    // Each box is filled only while still empty, so values the caller set before
                    // showing the form win over the patient record.
                    if (txtLastName.Text == "") txtLastName.Text = ClsGeneral.GetDataField(patient, "LName");
                    if (txtFirstName.Text == "") txtFirstName.Text = ClsGeneral.GetDataField(patient, "FName");
                    if (txtPhoneNumber.Text == "") txtPhoneNumber.Text = ClsGeneral.GetDataField(patient, "Cell_Phone");
                    if (LoadLastChat)
                    {
                        // Newest row first by RecordID, skipping rows with no SentExternalID; when
                        // none is found ExternalID keeps its earlier value.
                        SqlCommand last = new SqlCommand("select top 1 SentExternalID from Rx_SentSMS where PatientID = @PatientID and isnull(SentExternalID, '') <> '' order by RecordID desc");
                        last.Parameters.Add("@PatientID", SqlDbType.VarChar).Value = PatientID;
                        string id = ClsGeneral.GetDataField(DB.GetData(last), "SentExternalID");
                        if (id != "") ExternalID = id;
                    }
                }
                // Runs even without a patient, so a caller-set ExternalID still shows its thread.
                ShowChat();
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        /// <summary>The conversation, oldest first: "Sent" lines for what went out, "Reply" lines for what came back.</summary>
        private void ShowChat()
        {
            // "order by 3" sorts the whole union by its third column, the date, so sent and reply
            // lines interleave by time; each half drops rows whose text is empty.
            SqlCommand cmd = new SqlCommand("select 'Sent' Way, MessageText Message, CreatedDate Dated from Rx_SentSMS where SentExternalID = @ExternalID and isnull(MessageText, '') <> '' "
                + "union all select 'Reply', MessageBody, DateCreated from Rx_SentSMS where ExternalID = @ExternalID and isnull(MessageBody, '') <> '' order by 3");
            cmd.Parameters.Add("@ExternalID", SqlDbType.VarChar).Value = ExternalID;
            StringBuilder chat = new StringBuilder();
            foreach (DataRow row in DB.GetData(cmd).Rows)
            {
                // Each entry is a header of direction and date, then the text with every |#|
                // marker turned into a line break, then a blank line.
                chat.Append(row["Way"]).Append("  ").Append(row["Dated"]).Append("\r\n").Append(row["Message"].ToString().Replace("|#|", "\r\n")).Append("\r\n\r\n");
            }
            txtChat.Text = chat.ToString();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Both checks trim, so whitespace-only input is refused before any key is made.
                if (txtPhoneNumber.Text.Trim() == "" || txtMessage.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Please enter the phone number and the message..!!");
                    return;
                }
                // The key is made only once per window; later sends reuse it, so they and their
                // replies stay in one thread.
                if (ExternalID == "")
                {
                    ExternalID = ClsGeneral.GenerateUniqueIntegerID().ToString();
                }
                string result = "";
                // An empty PatientID is sent as "0", and dashes are stripped from the phone
                // number, e.g. 555-123-4567 becomes 5551234567; whatever text the call leaves in
                // result is shown as is.
                ClsGeneral.sendSMSUsingEveryware("0", PatientID == "" ? "0" : PatientID, "0", "0", true, ExternalID, txtFirstName.Text.Trim(), txtLastName.Text.Trim(),
                    txtPhoneNumber.Text.Replace("-", "").Trim(), txtMessage.Text.Trim(), ref result);
                Validation.v.MsgBox(result);
                // The box is cleared and the thread reloaded whatever result reports.
                txtMessage.Clear();
                ShowChat();
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ShowChat();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
