using System;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.AI
{
    /// <summary>
    /// The AI check of a patient's medications (a new one, the refills or the whole profile). Its service
    /// can't be reached here, so the popup lists the medications it would check and says so.
    /// </summary>
    public class RxValidatorAI : Form
    {
        public string PatientID = "", NewMedication = "", NewNDC = "", PatientName = "", PrescribedQty = "";
        public bool fromErxQ, IsShowResponse, RefillValidator, ProfileValidator;
        public DataGridView dgvList;
        public Label lblResponse;

        public RxValidatorAI()
        {
            lblResponse = new Label { Dock = DockStyle.Bottom, Height = 40, Name = "lblResponse" };
            dgvList = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, Name = "dgvList" };
            Controls.Add(dgvList);
            Controls.Add(lblResponse);
            ClientSize = new System.Drawing.Size(700, 350);
            Text = "Rx Validator";
            Load += new EventHandler(RxValidatorAI_Load);
        }

        private void RxValidatorAI_Load(object sender, EventArgs e)
        {
            dgvList.DataSource = Sp.Query("select p.RxPrintID [Rx#], d.Drug_Name [Drug], p.QtyFilled [Qty], p.Fill_Date [FillDate] from RX_Process p "
                + "left join RX_Drug d on d.RecordID = p.DrugID where p.PatientID = @ID and isnull(p.Status, 1) <> 0 order by p.Fill_Date desc",
                "@ID", ClsGeneral.IsNumeric(PatientID) ? Sp.Id(PatientID) : 0L);
            lblResponse.Text = (NewMedication != "" ? "New medication: " + NewMedication + " " + PrescribedQty + "\r\n" : "")
                + "The validation service is not available.";
        }
    }
}
