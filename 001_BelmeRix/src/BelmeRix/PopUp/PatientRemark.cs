using System;
using System.Windows.Forms;

namespace BelmeRix.PopUp
{
    /// <summary>
    /// Shows a patient's remark: the caller sets PName, PRemark and PatientID (the patient the
    /// remark belongs to) and shows it modally; Close or Escape closes it.
    /// </summary>
    public partial class PatientRemark : Form
    {
        public string PName = "";
        public string PRemark = "";
        public string PatientID = "";

        public PatientRemark()
        {
            InitializeComponent();
        }

        private void PatientRemark_Load(object sender, EventArgs e)
        {
            lblPatient.Text = PName;
            txtRemark.Text = PRemark;
            btnClose.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
