/*
 * Shows a borderless message popup whose texts and button links are set by the caller through
 * public string fields before the form loads. The load handler copies the message, the status and
 * the primary action's description onto the labels and button, then focuses that button. Each
 * action button's click handler opens its matching URL only when it is an absolute http or https
 * address that does not contain "html", and any failure is swallowed. All five buttons share one
 * set of focus and hover handlers.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.PopUp
{
    public partial class CMMActionPopup : Form
    {
        /// <summary>
        /// Holds the result of the last name lookup in the keyboard focus handlers; each call
        /// overwrites it.
        /// </summary>
        private Control[] Allctrls;

        /// <summary>
        /// Caller-supplied label, description and URL for each action; the Info, Start and Cancel
        /// buttons start hidden in the designer, so by default only the primary action shows.
        /// </summary>
        public string PrimaryAcction_button_label = "";
        public string PrimaryAcction_Desc = "";
        public string PrimaryAcction_Url = "";

        public string Info_button_label = "";
        public string Info_Desc = "";
        public string Info_Url = "";


        public string Cancel_button_label = "";
        public string Cancel_Desc = "";
        public string Cancel_Url = "";


        public string Start_button_label = "";
        public string Start_Desc = "";
        public string Start_Url = "";

        public string message = "";

        public string status = "";

        public CMMActionPopup()
        {
            this.Tag = true;
            InitializeComponent();
        }
        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers so tabbing and hovering look the same;
        /// all five buttons are wired to these four handlers in the designer.
        /// </summary>
        private void btnClose_Enter(object sender, EventArgs e)
        {
            btnClose_MouseEnter(sender, e);
        }
        private void btnClose_Leave(object sender, EventArgs e)
        {
            btnClose_MouseLeave(sender, e);
        }
        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Looks the sender up by name across all nested controls and styles the first match;
            // an empty result does nothing.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
            {
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
            }

        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
            {
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
            }
        }


        private void CMMActionPopup_Load(object sender, EventArgs e)
        {
            try
            {

                lblMessage_______.Text = message;
                // A null status throws here; the catch shows the error, and the finally still
                // focuses the primary button.
                lblStatus______.Text = status.ToUpper();

                btnPrimaryAction.Text = PrimaryAcction_Desc;

            }
            catch (Exception exp)
            {
                GARLADOR.Validation.v.MsgBox(exp.Message);
            }
            finally
            {
                btnPrimaryAction.Focus(); btnPrimaryAction.Select();
            }

        }

        private void btnPrimaryAction_Click(object sender, EventArgs e)
        {
            // Errors from Process.Start or a null URL are swallowed with no message to the user.
            try
            {
                // A URL containing "html" in any letter case is skipped, so an address ending in
                // .html never opens.
                if (PrimaryAcction_Url.ToLower().Contains("html") == false)
                {
                    // Only the primary URL is stripped of double quotes and square brackets and
                    // trimmed, so a value stored as ["address"] becomes the bare address before
                    // the check.
                    string url = PrimaryAcction_Url.Replace("\"", "").Replace("[", "").Replace("]", "").Trim();
                    if (IsWebUrl(url))
                        Process.Start(url);
                }

            }
            catch
            {
            }
        }

        private void btnInfo_button_label_Click(object sender, EventArgs e)
        {
            try
            {
                if (Info_Url.ToLower().Contains("html") == false)
                {
                    if (IsWebUrl(Info_Url))
                        Process.Start(Info_Url);
                }

            }
            catch
            {
            }
        }

        private void btnStart_button_label_Click(object sender, EventArgs e)
        {
            try
            {
                if (Start_Url.ToLower().Contains("html") == false)
                {
                    if (IsWebUrl(Start_Url))
                        Process.Start(Start_Url);
                }

            }
            catch
            {
            }
        }

        private void btnCancel_button_label_Click(object sender, EventArgs e)
        {
            try
            {
                if (Cancel_Url.ToLower().Contains("html") == false)
                {
                    if (IsWebUrl(Cancel_Url))
                        Process.Start(Cancel_Url);
                }

            }
            catch
            {
            }
        }

        private static bool IsWebUrl(string url)
        {
            Uri uri;
            // Accepts only absolute URIs whose scheme is http or https; relative paths, file paths
            // and other schemes return false.
            return Uri.TryCreate(url, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
