/*
 * Builds in code one refill request row of fixed size (600 by 95, docked to the top). A panel
 * filling the row holds the status pictures, labels, two public links and a reply panel that
 * starts hidden. resetNames puts a shared suffix on the row and its parts so that rows of the same
 * kind can be told apart by name.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// One refill request row of RefillRequest: the drug, when it was asked, its status, the
    /// message, the reply (pnllog) and the links to view the reply or send the request now.
    /// resetNames numbers the row and its parts (lblDrugName3, lnkSendNow3 ...).
    /// </summary>
    public class MngRefillRequest : UserControl
    {
        public LinkLabel LnkViewReply, lnkSendNow;
        private Panel panel1, pnllog;
        private Label lblDrugName, lblDate, lblStatus, lblMessage, lblRecordID, lblReply, lblRepiledDate;
        private PictureBox picSent, picPending;

        public MngRefillRequest()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel { Name = "panel1", Dock = DockStyle.Fill };
            this.pnllog = new Panel { Name = "pnllog", Left = 30, Top = 50, Width = 560, Height = 40, Visible = false };
            this.picSent = new PictureBox { Name = "picSent", Left = 11, Top = 7, Width = 16, Height = 16 };
            this.picPending = new PictureBox { Name = "picPending", Left = 11, Top = 7, Width = 16, Height = 16 };
            this.lblDrugName = new Label { Name = "lblDrugName", Left = 30, Top = 5, Width = 250 };
            this.lblDate = new Label { Name = "lblDate", Left = 290, Top = 5, Width = 120 };
            this.lblStatus = new Label { Name = "lblStatus", Left = 420, Top = 5, Width = 80 };
            this.lblRecordID = new Label { Name = "lblRecordID", Visible = false };
            this.lblMessage = new Label { Name = "lblMessage", Left = 30, Top = 25, Width = 400 };
            this.LnkViewReply = new LinkLabel { Name = "LnkViewReply", Text = "View Reply", Left = 440, Top = 25, Width = 70 };
            this.lnkSendNow = new LinkLabel { Name = "lnkSendNow", Text = "Send Now", Left = 520, Top = 25, Width = 70 };
            this.lblReply = new Label { Name = "lblReply", Left = 0, Top = 0, Width = 400 };
            this.lblRepiledDate = new Label { Name = "lblRepiledDate", Left = 410, Top = 0, Width = 140 };
            this.pnllog.Controls.AddRange(new Control[] { this.lblReply, this.lblRepiledDate });
            this.panel1.Controls.AddRange(new Control[] { this.picSent, this.picPending, this.lblDrugName, this.lblDate, this.lblStatus,
                this.lblRecordID, this.lblMessage, this.LnkViewReply, this.lnkSendNow, this.pnllog });
            this.Controls.Add(this.panel1);
            this.Size = new Size(600, 95);
            this.Dock = DockStyle.Top;
        }

        /// <summary>Names the row "MngRefillRequest" + suffix and each part its own name + suffix.</summary>
        public void resetNames(string suffix)
        {
            this.Name = "MngRefillRequest" + suffix;
            // panel1 and pnllog are not in this list, so their names keep no suffix; a second call
            // adds the suffix again, e.g. "3" twice gives lblDrugName33.
            foreach (Control c in new Control[] { picSent, picPending, lblDrugName, lblDate, lblStatus, lblRecordID, lblMessage, LnkViewReply, lnkSendNow, lblReply, lblRepiledDate })
            {
                c.Name = c.Name + suffix;
            }
        }
    }
}
