/*
 * Collects up to five recipient addresses and emails the file at FilePath as an attachment, using
 * sender, CC, BCC and SMTP settings read from the first row of RX_Miscellaneous. Pressing Enter in
 * each box moves focus down the chain to the send button. btnEmail_Click joins the non-blank boxes
 * into one semicolon-separated list and passes it to SendMail. SendMail builds an HTML body and
 * subject, calls ClsGeneral.SendMyMail, reports the outcome and closes the form only on success.
 */
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Utils;
using static GARLADOR.Validation;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BelmeRix.Administration
{
    public partial class SelectEmailPopUp : Form
    {
        #region Variables

        /// <summary>
        /// Set by the caller before the form is shown; FilePath becomes the single entry in the
        /// attachment array that SendMail passes on.
        /// </summary>
        public string FilePath = "";
        public string FileName = "";

        #endregion Variables

        #region Constructor

        public SelectEmailPopUp()
        {
            this.Tag = true;
            InitializeComponent();
        }

        #endregion Constructor

        #region Events

        private void btnEmail_Click(object sender, EventArgs e)
        {
            try
            {
                string Email = ""; ;
                if (txtEmail1.Text.Trim() != "")
                    Email = Email + txtEmail1.Text.Trim() + ";";
                if (txtEmail2.Text.Trim() != "")
                    Email = Email + txtEmail2.Text.Trim() + ";";
                if (txtEmail3.Text.Trim() != "")
                    Email = Email + txtEmail3.Text.Trim() + ";";
                if (txtEmail4.Text.Trim() != "")
                    Email = Email + txtEmail4.Text.Trim() + ";";
                if (txtEmail5.Text.Trim() != "")
                    Email = Email + txtEmail5.Text.Trim() + ";";

                // This is true only when all five boxes are blank, since any kept address adds at
                // least a ";".
                if (Email.Trim() == "")
                {
                    v.MsgBox("Invalid Email ID.");
                    txtEmail1.Focus();
                    txtEmail1.SelectAll();
                    return;
                }

                // SendMail catches its own exceptions, so the arrow cursor is restored here even
                // when sending fails.
                Cursor = Cursors.WaitCursor;
                SendMail(Email, FilePath, FileName, "Rx_Note");
                Cursor = Cursors.Arrow;
                
                // Focus is moved back to the send button here because the form stays open after a
                // failed send.
                btnEmail.Focus();
                btnEmail.Select();
            }
            catch (Exception x)
            {
                Cursor = Cursors.Arrow;
                v.MsgBox(x.Message);
                Errorlog.WriteError("SelectEmailPopUp", "btnEmail_Click", x.Message, x, GlobalData.GlobalVariables.IsTesting,
                         GlobalData.GlobalVariables.PharmacyName,
                         GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// The body is HTML, so CRLF line breaks in the pharmacy address are turned into
        /// &lt;br/&gt;. ReportName is uppercased in the body, so "Rx_Note" appears as "RX_NOTE".
        /// The subject is the pharmacy name, two spaces, then ReportName.
        /// </summary>
        private void SendMail(string EmailTo, string Path, string FileName, string ReportName)
        {
            try
            {
                string Body = "Dear Pharmacist,<br/><br/>Please find your " + ReportName.ToUpper().Trim() + " as an attachment.<br/><br/>"
                    + GlobalData.GlobalVariables.PharmacyName + "<br/>"
                    + GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", "<br/>").Trim() + "<br/>"
                    + GlobalData.GlobalVariables.PharmacyPhone.ToString();

                // Only row 0 is read. If the table is empty, indexing Rows[0] throws, and the
                // inner catch shows that message.
                DataTable dt = DB.GetData("select * from RX_Miscellaneous");

                try
                {
                    // The stored password is run through ClsGeneral.DecodePassword before use. The
                    // port and EnableSsl values are passed on as trimmed strings.
                    if (ClsGeneral.SendMyMail(EmailTo.Trim(), dt.Rows[0]["EmailFrom"].ToString().Trim(),
                        (GlobalData.GlobalVariables.PharmacyName + "  " + ReportName).ToString().Trim(), dt.Rows[0]["BCCTo"].ToString().Trim(),
                        dt.Rows[0]["CCTo"].ToString().Trim(), Body, bool.Parse("true"),
                        ClsGeneral.DecodePassword(dt.Rows[0]["EmailPassword"].ToString().Trim()), dt.Rows[0]["SMTPServer"].ToString().Trim(),
                        dt.Rows[0]["SMTPPort"].ToString().Trim(), dt.Rows[0]["EnableSsl"].ToString().Trim(), new string[] { Path }))
                    {
                        v.MsgBox("Email Sent Successfully.");
                        // The form closes only on success; on a false result it stays open so the
                        // addresses can be edited and sent again.
                        this.Close();
                    }
                    else
                    {
                        v.MsgBox("Email Sent Failed.");
                    }
                }
                catch (Exception x)
                {
                    v.MsgBox(x.Message);
                    Errorlog.WriteError("SelectEmailPopup", "SendEmail -- x.Message", x.Message, x, GlobalData.GlobalVariables.IsTesting,
                        GlobalData.GlobalVariables.PharmacyName,
                        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }
            }
            catch (Exception x)
            {
                // This outer catch only logs and shows nothing to the user. It covers failures
                // raised while building the body or reading the settings table.
                Errorlog.WriteError("SelectEmailPopup", "SendMail", x.Message, x, GlobalData.GlobalVariables.IsTesting,
                        GlobalData.GlobalVariables.PharmacyName,
                        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// The designer also sets DialogResult.Cancel on this button and makes it the form's
        /// CancelButton, so Escape ends up here as well.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SelectEmailPopUp_Load(object sender, EventArgs e)
        {
            txtEmail1.Focus();
            txtEmail1.SelectAll();
        }

        /// <summary>
        /// The Enter and Leave handlers reuse the mouse handlers, so keyboard focus on a button
        /// gets the same look as mouse hover.
        /// </summary>
        private void btnPrintLog_Enter(object sender, EventArgs e)
        {
            btnPrintLog_MouseEnter(sender, e);
        }

        private void btnPrintLog_Leave(object sender, EventArgs e)
        {
            btnPrintLog_MouseLeave(sender, e);
        }

        private void btnPrintLog_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnPrintLog_MouseLeave(object sender, EventArgs e)
        {
            // The button's current Enabled value is passed back in, so a disabled button stays
            // disabled when its hover look is reset.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void txtEmail1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 is the Enter key. e.Handled is not set, so the keypress still continues
            // after focus has moved.
            if (e.KeyChar == (char)13)
            {
                txtEmail2.Focus();
                txtEmail2.SelectAll();
            }
        }

        private void txtEmail2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtEmail3.Focus();
                txtEmail3.SelectAll();
            }
        }

        private void txtEmail3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtEmail4.Focus();
                txtEmail4.SelectAll();
            }
        }

        private void txtEmail4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtEmail5.Focus();
                txtEmail5.SelectAll();
            }
        }

        private void txtEmail5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // The last box hands focus to the send button, ending the Enter-key chain that
                // starts at txtEmail1.
                btnEmail.Focus();
                btnEmail.Select();
            }
        }

        #endregion Events
    }
}
