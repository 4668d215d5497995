/*
 * Turns a patient's shipping address and a parcel weight into a shipping label and records it on
 * the Rxs. Load reads the address into Patient and the address label, and prefills weight and
 * collect amount from the caller's fields. Create Label validates the four boxes, asks CreateLabel
 * for a tracking number, downloads the label file when a URL came back, then updates every Rx
 * listed in RxID. CreateLabel is the one virtual step: ShippingLabel only narrows the carrier
 * list, while ShippingCourier replaces the purchase with a locally made number, so it stores an
 * empty label name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;

namespace BelmeRix.Administration
{
    /// <summary>
    /// Ships a patient's Rxs (RxID, a comma list): buys the label of the chosen carrier through
    /// the Shippo service for the parcel's Weight, keeps it under the shipping label folder and
    /// writes the tracking number, label, carrier and amounts (TotalCost is what the patient owes
    /// for the Rxs) on each Rx. ShippingLabel (UPS) and ShippingCourier ship the same way.
    /// </summary>
    public partial class ShippingLabelShippo : Form
    {
        /// <summary>
        /// Prefills the weight box; the value used is what the box holds on Create Label.
        /// </summary>
        public string Weight = "";
        public string PatientID = "";
        /// <summary>
        /// Comma-separated RX_Process RecordIDs, e.g. "12,15"; every one gets the same tracking
        /// number and amounts.
        /// </summary>
        public string RxID = "";
        /// <summary>
        /// Prefills the collect box, formatted to two decimals.
        /// </summary>
        public decimal TotalCost = 0;
        public bool IsLTCPackaging = false;
        public bool IsSinglePackaging = false;
        public bool IsSuccess = false;
        /// <summary>
        /// Filled on Load; still null or empty, it stops Create Label with "Patient Not Found", and
        /// CreateLabel reads only its first row.
        /// </summary>
        protected DataTable Patient;

        public ShippingLabelShippo()
        {
            InitializeComponent();
        }

        private void ShippingLabelShippo_Load(object sender, EventArgs e)
        {
            try
            {
                // Name and street parts are joined and trimmed, so a missing part leaves no stray
                // space; the left join keeps the patient even when ShippingState matches no
                // RX_Master row, giving a null State.
                SqlCommand cmd = new SqlCommand("select ltrim(rtrim(isnull(pt.ShippingFName,'') + ' ' + isnull(pt.ShippingLName,''))) ShipTo, pt.PName, ltrim(rtrim(isnull(pt.ShippingAddress,'') + ' ' + isnull(pt.ShippingAddress2,''))) Street, "
                    + "pt.ShippingCity City, m1.Code State, pt.ShippingZip Zip, pt.ShippingPhone Phone from RX_Patient pt left outer join RX_Master m1 on m1.RecordID = pt.ShippingState where pt.RecordID = @PatientID");
                cmd.Parameters.AddWithValue("@PatientID", PatientID);
                Patient = DB.GetData(cmd);
                if (Patient.Rows.Count > 0)
                {
                    DataRow p = Patient.Rows[0];
                    // An empty ship-to name falls back to PName.
                    lblAddress.Text = (p["ShipTo"].ToString() == "" ? p["PName"] : p["ShipTo"]) + "\r\n" + p["Street"] + "\r\n" + p["City"] + ", " + p["State"] + " - " + p["Zip"];
                }
                txtWeight.Text = Weight;
                txtCollect.Text = TotalCost.ToString("0.00");
                // Selects the first carrier only when none is chosen, which also covers the
                // subclasses' one-item lists.
                if (cmbCarrier.Items.Count > 0 && cmbCarrier.SelectedIndex < 0) cmbCarrier.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        /// <summary>Buys the label; gives back the carrier's tracking number (empty on failure, with error set).</summary>
        protected virtual string CreateLabel(DataRow p, string weight, ref string labelUrl, ref string transactionId, ref string error)
        {
            // Same PName fallback as the address label; the carrier is whatever the combo box
            // shows.
            Shippo.Transaction t = Shippo.ShippoAPI.ShippoCreateLabel(p["ShipTo"].ToString() == "" ? p["PName"].ToString() : p["ShipTo"].ToString(), p["Street"].ToString(), p["City"].ToString(), p["State"].ToString(),
                p["Zip"].ToString(), p["Phone"].ToString(), weight, cmbCarrier.Text);
            // Any status but SUCCESS is a failure and goes into the message; the other ref outputs
            // then keep their prior values.
            if (Convert.ToString(t.Status) != "SUCCESS")
            {
                error = "Shipping label not created : " + t.Status;
                return "";
            }
            labelUrl = Convert.ToString(t.LabelURL);
            transactionId = Convert.ToString(t.ObjectId);
            return Convert.ToString(t.TrackingNumber);
        }

        private void btnCreateLabel_Click(object sender, EventArgs e)
        {
            try
            {
                // Weight must be above zero while cost and collect may be zero; each failed check
                // focuses its box and stops before any purchase.
                double weight, cost, collect;
                if (Patient == null || Patient.Rows.Count == 0) { Validation.v.MsgBox("Patient Not Found."); return; }
                if (!double.TryParse(txtWeight.Text.Trim(), out weight) || weight <= 0) { Validation.v.MsgBox("Invalid Weight."); txtWeight.Focus(); return; }
                if (!double.TryParse(txtCost.Text.Trim(), out cost) || cost < 0) { Validation.v.MsgBox("Invalid Shipping Cost."); txtCost.Focus(); return; }
                if (!double.TryParse(txtCollect.Text.Trim(), out collect) || collect < 0) { Validation.v.MsgBox("Invalid Collect Amount."); txtCollect.Focus(); return; }
                string labelUrl = "", transactionId = "", error = "";
                Cursor.Current = Cursors.WaitCursor;
                // The weight goes out as the trimmed box text, not the parsed number.
                string tracking = CreateLabel(Patient.Rows[0], txtWeight.Text.Trim(), ref labelUrl, ref transactionId, ref error);
                // An empty tracking number stops here with CreateLabel's error, before anything is
                // downloaded or written.
                if (tracking == "") { Validation.v.MsgBox(error); return; }
                string label = "";
                if (labelUrl != "")
                {
                    // Named after the tracking number plus the URL path's extension, e.g. tracking
                    // 9400 and a URL ending /label.pdf give 9400.pdf; a query string never reaches
                    // the name.
                    label = tracking + Path.GetExtension(new Uri(labelUrl).LocalPath);
                    // CreateDirectory does nothing when the folder exists, so the download always
                    // has a target folder.
                    Directory.CreateDirectory(Path.Combine(GlobalVariables.BarcodededRxPath, "ShippingLabel"));
                    using (WebClient client = new WebClient()) client.DownloadFile(labelUrl, Path.Combine(GlobalVariables.BarcodededRxPath, "ShippingLabel", label));
                }
                // Each id is split on commas, trimmed and parsed as a long before joining into the
                // in-list, e.g. " 12, 15," becomes 12,15; a non-numeric entry throws
                // FormatException, which the catch reports.
                SqlCommand cmd = new SqlCommand("update RX_Process set TrackingNumber = @Tracking, ShippoTransactionID = @Transaction, ShippoProvider = @Provider, ShippingLabel = @Label, ShippingCost = @Cost, "
                    + "ShippingCollectAmount = @Collect, ShippingTotal = @Total, ShippingDate = getdate(), ShippedBy = @User, ShippingLabelPrinted = 0 where RecordID in (" + string.Join(",", Array.ConvertAll(RxID.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries), id => long.Parse(id.Trim()).ToString())) + ")");
                cmd.Parameters.AddWithValue("@Tracking", tracking);
                cmd.Parameters.AddWithValue("@Transaction", transactionId);
                cmd.Parameters.AddWithValue("@Provider", cmbCarrier.Text);
                cmd.Parameters.AddWithValue("@Label", label);
                // Amounts are stored as two-decimal strings, and the total is cost plus collect,
                // e.g. 8.5 and 20 give 28.50.
                cmd.Parameters.AddWithValue("@Cost", cost.ToString("0.00"));
                cmd.Parameters.AddWithValue("@Collect", collect.ToString("0.00"));
                cmd.Parameters.AddWithValue("@Total", (cost + collect).ToString("0.00"));
                cmd.Parameters.AddWithValue("@User", GlobalVariables.LoggedInUserID);
                // IsSuccess is set only after this update returns without throwing.
                DB.GetData(cmd);
                IsSuccess = true;
                Validation.v.MsgBox("Shipping Label Created. Tracking No : " + tracking);
                Close();
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                // Restores the cursor on every path, including the early return after the wait
                // cursor was set.
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

    /// <summary>A UPS label (ShippingOrderQ).</summary>
    public class ShippingLabel : ShippingLabelShippo
    {
        public ShippingLabel()
        {
            // Runs after the base constructor has filled the three carriers, so only UPS remains
            // and Load selects it.
            cmbCarrier.Items.Clear();
            cmbCarrier.Items.Add("UPS");
        }
    }

    /// <summary>A delivery by the pharmacy's own courier: no carrier label, the tracking number is the pharmacy's own.</summary>
    public class ShippingCourier : ShippingLabelShippo
    {
        public ShippingCourier()
        {
            // Leaves "Courier" as the only item, which Load selects and which is saved as
            // ShippoProvider.
            cmbCarrier.Items.Clear();
            cmbCarrier.Items.Add("Courier");
        }

        protected override string CreateLabel(DataRow p, string weight, ref string labelUrl, ref string transactionId, ref string error)
        {
            // No service call: a locally generated number becomes the tracking number, and
            // labelUrl stays empty, so no file is downloaded and the label name is saved empty.
            return ClsGeneral.GenerateUniqueIntegerID().ToString();
        }
    }
}
