/*
 * Forwards the file at strImagePath by e-mail, by fax, or both. Send checks its inputs, sends the
 * mail first, then queues the fax, and shows success only after both steps finish. QueueFax copies
 * the file into the fax folder under a new GUID name and inserts a queue row. It then sets that
 * row's BatchID to the row's own RecordID. Exceptions are logged under the form's Name and shown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;

namespace BelmeRix.E_Fax
{
    /// <summary>
    /// Forwards a fax page (strImagePath; pictureBox1 shows its thumbnail) by e-mail, through the
    /// pharmacy's mail setting in RX_Miscellaneous, and/or by fax, through the fax queue
    /// (Rx_FaxSentDetails, whose files stand in BarcodededRxPath\FAX).
    /// </summary>
    public partial class ForwardEmailFax : Form
    {
        /// <summary>
        /// The caller must set this; an empty path blocks Send with the same message as missing
        /// recipients.
        /// </summary>
        public string strImagePath = "";

        public ForwardEmailFax()
        {
            InitializeComponent();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Dashes are removed from the fax number before checking it, so "555-123-4567"
                // becomes "5551234567", which must then pass IsInteger.
                string email = txtEmail.Text.Trim(), fax = txtFaxNo.Text.Replace("-", "").Trim();
                // Either recipient may be blank, but not both.
                if (strImagePath == "" || (email == "" && fax == ""))
                {
                    Validation.v.MsgBox("Please enter the e-mail address or the fax number..!!");
                    return;
                }
                if (email != "" && !Validation.v.EmailValidation(email))
                {
                    Validation.v.MsgBox("Invalid e-mail address..!!");
                    return;
                }
                if (fax != "" && !Validation.v.IsInteger(fax))
                {
                    Validation.v.MsgBox("Invalid fax number..!!");
                    return;
                }
                if (email != "")
                {
                    // Reads the mail settings from the first row of RX_Miscellaneous; Rows[0]
                    // throws into the catch if the table is empty.
                    DataRow mis = DB.GetData("select * from RX_Miscellaneous").Rows[0];
                    // The stored password is decoded before use, and strImagePath is sent as the
                    // attachment.
                    if (!ClsGeneral.SendMyMail(email, mis["EmailFrom"].ToString().Trim(), "Fax from " + GlobalVariables.PharmacyName, "", "", txtNote.Text.Trim(), false,
                        ClsGeneral.DecodePassword(mis["EmailPassword"].ToString().Trim()), mis["SMTPServer"].ToString().Trim(), mis["SMTPPort"].ToString().Trim(), mis["EnableSsl"].ToString().Trim(), strImagePath))
                    {
                        // Returning here means a fax number entered alongside a failed e-mail is
                        // not queued.
                        Validation.v.MsgBox("Invalid Email Setting in Rx Setting..!!");
                        return;
                    }
                }
                if (fax != "")
                {
                    QueueFax(strImagePath, fax, txtName.Text.Trim(), "Forwarded Fax");
                }
                Validation.v.MsgBox("Fax forwarded successfully..!!");
                Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(Name, "btnSend_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        /// <summary>Puts a file in the fax queue for a fax number; the row is its own batch.</summary>
        internal static void QueueFax(string file, string faxNo, string name, string batch)
        {
            // A fresh GUID name, keeping the original extension, lets the same file be queued many
            // times without name clashes.
            string fileName = Guid.NewGuid().ToString() + Path.GetExtension(file);
            string dir = Path.Combine(GlobalVariables.BarcodededRxPath, "FAX");
            Directory.CreateDirectory(dir);
            File.Copy(file, Path.Combine(dir, fileName));
            // scope_identity returns the RecordID of the row just inserted, read back through the
            // same call.
            SqlCommand cmd = new SqlCommand("insert into Rx_FaxSentDetails (Batch, IsMultiple, Type, Status, FileName, PrFax, PrName, CreatedDate, UserID, IsSeparate) "
                + "values (@Batch, '0', '1', '0', @FileName, @PrFax, @PrName, getdate(), @UserID, 1); select scope_identity() RecordID");
            cmd.Parameters.Add("@Batch", SqlDbType.VarChar).Value = batch;
            cmd.Parameters.Add("@FileName", SqlDbType.VarChar).Value = fileName;
            cmd.Parameters.Add("@PrFax", SqlDbType.VarChar).Value = faxNo;
            cmd.Parameters.Add("@PrName", SqlDbType.VarChar).Value = name;
            cmd.Parameters.Add("@UserID", SqlDbType.VarChar).Value = GlobalVariables.LoggedInUserID;
            string id = DB.GetData(cmd).Rows[0]["RecordID"].ToString();
            // Needs the id from the insert, so it runs second; row 42, for example, gets BatchID
            // 42, making each row its own batch.
            SqlCommand batchCmd = new SqlCommand("update Rx_FaxSentDetails set BatchID = @ID where RecordID = @ID");
            batchCmd.Parameters.Add("@ID", SqlDbType.BigInt).Value = Convert.ToInt64(id);
            DB.GetData(batchCmd);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
