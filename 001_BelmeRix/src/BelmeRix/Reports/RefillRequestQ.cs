/*
 * A read-only grid of refill request log entries, newest first, joined to the Rx, its patient and
 * its drug. The caller sets isFromProfile, PatientID and PatientName before showing the form,
 * because Load reads them to choose the title and the filter.
 */
using System;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.Reports
{
    /// <summary>The refill requests sent for Rxs (Rx_RefillRequestLog), of one patient when opened from the profile.</summary>
    public class RefillRequestQ : Form
    {
        public string PatientID = "", PatientName = "";
        public bool isFromProfile;
        public DataGridView dgvList;

        public RefillRequestQ()
        {
            dgvList = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, Name = "dgvList" };
            Controls.Add(dgvList);
            ClientSize = new System.Drawing.Size(900, 400);
            Text = "Refill Request Q";
            Load += new EventHandler(RefillRequestQ_Load);
        }

        private void RefillRequestQ_Load(object sender, EventArgs e)
        {
            if (isFromProfile)
                Text = "Refill Request Q : " + PatientName;
            // Passing 0 makes "@PatientID = 0 or …" match every row. So a form not opened from the
            // profile, or one whose PatientID is not numeric, lists the requests of all patients.
            // The inner join drops any log row whose Rx is missing, while the left joins keep rows
            // with no patient or drug.
            dgvList.DataSource = Sp.Query("select p.RxPrintID [Rx#], pt.PName [Patient], d.Drug_Name [Drug], l.SentVia, l.Note, l.CreatedDate [Sent] "
                + "from Rx_RefillRequestLog l join RX_Process p on p.RecordID = l.RxID left join RX_Patient pt on pt.RecordID = p.PatientID "
                + "left join RX_Drug d on d.RecordID = p.DrugID where (@PatientID = 0 or p.PatientID = @PatientID) order by l.CreatedDate desc",
                "@PatientID", isFromProfile && ClsGeneral.IsNumeric(PatientID) ? Sp.Id(PatientID) : 0L);
        }
    }
}
