using System;
using System.Windows.Forms;
using GARLADOR;

namespace BelmeRix.Administration
{
    /// <summary>
    /// Shows what the carrier tells of a parcel (txtTracking) beside the patient it goes to, and
    /// texts the patient its tracking number.
    /// </summary>
    public partial class ShippingTracking : Form
    {
        public string TrackingNo = "";
        public string Provider = "";
        public string PatientID = "";
        public string LastName = "";
        public string FirstName = "";

        public ShippingTracking()
        {
            InitializeComponent();
        }

        private void btnSendText_Click(object sender, EventArgs e)
        {
            string result = "";
            ClsGeneral.SendTextMessageManually(PatientID, "9", "Tracking", "Dear " + FirstName + " " + LastName + ", your " + GlobalData.GlobalVariables.PharmacyName
                + " order is shipped by " + Provider + " with Tracking No " + TrackingNo + ".", true, ref result);
            Validation.v.MsgBox(result);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
