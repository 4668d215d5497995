/*
 * Collects the pharmacy, pharmacist and remarks for sending one Rx out by transfer, then prints or
 * faxes a report built from them. A Print or Fax click goes through Take, which checks that a
 * pharmacy is picked, copies the choice into the public fields and loads that pharmacy's row.
 * Report then combines that row with the Rx's Rxv_Process row and the typed values. Faxing writes
 * a PDF to the temp folder and queues it in Rx_FaxSentDetails instead of sending it directly.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// The transfer-out details of an Rx (TransferOutRx, BonsaQ): the pharmacy it goes to, that
    /// pharmacy's RPH and remarks. Print or Fax takes them (Flag "1", LastAction the button) and
    /// sends the transfer report that way.
    /// </summary>
    public class s : Form
    {
        /// <summary>
        /// Flag and LastAction keep their values after Close. Cancel does not change them, so they
        /// stay empty unless a Print or Fax got past Take.
        /// </summary>
        public string RxNo = "", PharmacyName = "", TransferPharmacyName = "", QtyToBeTransfered = "", Flag = "", LastAction = "", CancelReason = "";
        public bool isHubQ, IsCancelRx;
        public GARLADOR.Controls.SearchCombo txtPharmacy;
        public TextBox txtRPH, txtRemarks;
        private Button btnPrint, btnFax, btnCancel;
        /// <summary>
        /// Null until the first lookup. Report fills it when needed, and each later lookup replaces
        /// it.
        /// </summary>
        private DataTable dtPharmacy;

        public s()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtPharmacy = new GARLADOR.Controls.SearchCombo { Left = 110, Top = 10, Width = 260, Query = "select RecordID, Name, NCPDP, Phone from TransferPharmacy order by Name", DisplayMember = "Name", ValueMember = "RecordID" };
            this.txtRPH = new TextBox { Left = 110, Top = 40, Width = 260 };
            this.txtRemarks = new TextBox { Left = 110, Top = 70, Width = 260, Height = 60, Multiline = true };
            this.btnPrint = new Button { Text = "Print", Left = 110, Top = 140 };
            this.btnFax = new Button { Text = "Fax", Left = 190, Top = 140 };
            this.btnCancel = new Button { Text = "Cancel", Left = 270, Top = 140 };
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnFax.Click += new EventHandler(this.btnFax_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.AddRange(new Control[] { new Label { Text = "Pharmacy", Left = 10, Top = 13 }, this.txtPharmacy, new Label { Text = "RPH", Left = 10, Top = 43 },
                this.txtRPH, new Label { Text = "Remarks", Left = 10, Top = 73 }, this.txtRemarks, this.btnPrint, this.btnFax, this.btnCancel });
            this.ClientSize = new System.Drawing.Size(390, 180);
            this.Text = "Transfer Out Rx";
        }

        /// <summary>Reads the chosen pharmacy (txtPharmacy's Tag) for the report.</summary>
        public void getTransferToPharmacyDetail()
        {
            // The lookup uses the text of txtPharmacy.Tag with single quotes doubled. A null Tag
            // becomes an empty id.
            dtPharmacy = DB.GetData("select * from TransferPharmacy where RecordID = '" + Convert.ToString(txtPharmacy.Tag).Replace("'", "''") + "'");
        }

        /// <summary>The transfer report of RxNo to the chosen pharmacy.</summary>
        private BelmeRix.TransferOutRxInfoReport Report()
        {
            if (dtPharmacy == null)
            {
                getTransferToPharmacyDetail();
            }
            BelmeRix.TransferOutRxInfoReport report = new BelmeRix.TransferOutRxInfoReport();
            report.SetDataSource(DB.GetData("select * from Rxv_Process where RecordID = '" + RxNo.Replace("'", "''") + "'"));
            report.SetParameterValue("PharmacyName", ClsGeneral.GetDataField(dtPharmacy, "Name", 0));
            report.SetParameterValue("RPH", txtRPH.Text.Trim());
            // For a cancelled Rx, CancelReason is shown in place of what was typed in Remarks.
            report.SetParameterValue("Remarks", IsCancelRx ? CancelReason : txtRemarks.Text.Trim());
            report.SetParameterValue("Qty", QtyToBeTransfered);
            return report;
        }

        public void PrintReport()
        {
            Report().PrintToPrinter(1, false, 0, 0);
        }

        /// <summary>Puts the report in the fax queue (Rx_FaxSentDetails) to the pharmacy's fax number.</summary>
        public void FaxTransferredRx(string pharmacyID, string email)
        {
            // The lookup reads Tag, so the id must be set here before the row is loaded and the
            // report is built.
            txtPharmacy.Tag = pharmacyID;
            getTransferToPharmacyDetail();
            // The second-resolution timestamp gives each fax of the same Rx its own file name, as
            // long as the faxes are made in different seconds.
            string file = Path.Combine(Path.GetTempPath(), "TransferOut_" + RxNo + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf");
            Report().ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, file);
            // A Status of 0 plus the file path puts the job in the queue. The fax number and name
            // come from the first row of the looked-up pharmacy.
            Sp.Query("insert into Rx_FaxSentDetails (RXID, Type, Status, FileName, PrFax, PrName, CreatedDate, UserID) values (@RxID, 'TransferOut', 0, @File, @Fax, @Name, getdate(), @UserID)",
                "@RxID", RxNo, "@File", file, "@Fax", ClsGeneral.GetDataField(dtPharmacy, "Fax", 0), "@Name", ClsGeneral.GetDataField(dtPharmacy, "Name", 0), "@UserID", GlobalData.GlobalVariables.UserRID.ToString());
        }

        private bool Take(string action)
        {
            // Both an empty id and "0" count as no pharmacy chosen. In that case the form stays
            // open and none of the fields are set.
            if (txtPharmacy.GetID == "" || txtPharmacy.GetID == "0")
            {
                Validation.v.MsgBox("Please select pharmacy.");
                return false;
            }
            // PharmacyName receives the combo's id, while TransferPharmacyName gets its visible
            // text.
            PharmacyName = txtPharmacy.GetID;
            TransferPharmacyName = txtPharmacy.TextBox1.Text.Trim();
            getTransferToPharmacyDetail();
            Flag = "1";
            LastAction = action;
            return true;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (Take("Print"))
            {
                PrintReport();
                Close();
            }
        }

        private void btnFax_Click(object sender, EventArgs e)
        {
            if (Take("Fax"))
            {
                FaxTransferredRx(PharmacyName, "");
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
