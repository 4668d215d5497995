using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GlobalData;

namespace BelmeRix.DispenceDelivery
{
    /// <summary>
    /// A payment a driver collected on delivery (Rx_DeliveryReconcile): the delivery reconcile screen
    /// fills the patient, driver, pay mode, amount and remark, and sets RecordID to edit that payment
    /// ("" adds one). Save writes it and closes; the caller then reloads its list.
    /// </summary>
    public class DeliveryReconcilePopup : Form
    {
        public string RecordID = "";
        public SearchCombo txtPatient = new SearchCombo { CtrlType = "patient", Left = 110, Top = 12, Width = 260 };
        public ComboBox cmbDeliveryDeriver = new ComboBox { Left = 110, Top = 44, Width = 260, DropDownStyle = ComboBoxStyle.DropDownList };
        public ComboBox cmbPayMode = new ComboBox { Left = 110, Top = 76, Width = 260, DropDownStyle = ComboBoxStyle.DropDownList };
        public TextBox txtPayAmount = new TextBox { Left = 110, Top = 108, Width = 120 };
        public TextBox txtRemarks = new TextBox { Left = 110, Top = 140, Width = 260 };
        public Button btnSave = new Button { Text = "&Save", Left = 214, Top = 176, Width = 75 };
        public Button btnCancel = new Button { Text = "&Cancel", Left = 295, Top = 176, Width = 75 };

        public DeliveryReconcilePopup()
        {
            Text = "Delivery Payment";
            Width = 400;
            Height = 250;
            StartPosition = FormStartPosition.CenterScreen;
            string[] labels = { "Patient", "Driver", "Pay Mode", "Amount", "Remark" };
            for (int i = 0; i < labels.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Left = 12, Top = 15 + 32 * i, Width = 90 });
            }
            Controls.AddRange(new Control[] { txtPatient, cmbDeliveryDeriver, cmbPayMode, txtPayAmount, txtRemarks, btnSave, btnCancel });
            btnSave.Click += btnSave_Click;
            btnCancel.Click += (s, e) => Close();
            CancelButton = btnCancel;
        }

        /// <summary>The active drivers, as the screen's own driver list shows them.</summary>
        public void LoadDriver()
        {
            cmbDeliveryDeriver.DisplayMember = "DriverName";
            cmbDeliveryDeriver.ValueMember = "RecordID";
            cmbDeliveryDeriver.DataSource = DB.GetData("select RecordID,DriverName from RX_DeliveryDriver where ISNULL(status,0)=1 order by DriverName");
        }

        /// <summary>The payment types (POS_PaymentType) the list shows as the payment's Mode.</summary>
        public void LoadPayMode()
        {
            cmbPayMode.DisplayMember = "Type";
            cmbPayMode.ValueMember = "ID";
            cmbPayMode.DataSource = DB.GetData("select ID,[Type] from POS_PaymentType order by [Type]");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(txtPatient.Tag).Trim() == "" || cmbDeliveryDeriver.SelectedValue == null || cmbPayMode.SelectedValue == null)
            {
                Validation.v.MsgBox("Please select the patient, driver and pay mode.");
                return;
            }
            if (!ClsGeneral.IsNumeric(txtPayAmount.Text.Trim()))
            {
                Validation.v.ErrorMsgBox("Invalid Amount.");
                txtPayAmount.Focus();
                return;
            }
            SqlCommand cmd = new SqlCommand(RecordID == ""
                ? "insert into Rx_DeliveryReconcile (PatientID,DriverID,PayMode,PayAmount,Remark,CreatedBy,CreatedDate) values (@PatientID,@DriverID,@PayMode,@PayAmount,@Remark,@User,getdate())"
                : "update Rx_DeliveryReconcile set PatientID=@PatientID,DriverID=@DriverID,PayMode=@PayMode,PayAmount=@PayAmount,Remark=@Remark where RecordID=@RecordID");
            cmd.Parameters.AddWithValue("@PatientID", Convert.ToInt64(Convert.ToString(txtPatient.Tag).Trim()));
            cmd.Parameters.AddWithValue("@DriverID", Convert.ToInt64(cmbDeliveryDeriver.SelectedValue));
            cmd.Parameters.AddWithValue("@PayMode", Convert.ToInt32(cmbPayMode.SelectedValue));
            cmd.Parameters.AddWithValue("@PayAmount", Convert.ToDecimal(txtPayAmount.Text.Trim()));
            cmd.Parameters.AddWithValue("@Remark", txtRemarks.Text.Trim());
            long user;
            long.TryParse(GlobalVariables.UserRID, out user);
            cmd.Parameters.AddWithValue("@User", user);
            cmd.Parameters.AddWithValue("@RecordID", RecordID == "" ? 0 : Convert.ToInt64(RecordID));
            DB.GetData(cmd);
            Close();
        }
    }
}
