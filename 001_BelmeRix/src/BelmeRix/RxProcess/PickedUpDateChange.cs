using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace BelmeRix.RxProcess
{
    /// <summary>
    /// Changes the picked up date of a picked up Rx (RxRecordID); IsChanged tells the dispense
    /// status report that it was saved.
    /// </summary>
    public class PickedUpDateChange : Form
    {
        public string RxRecordID = "";
        public bool IsChanged;
        private DateTimePicker dtpPickupDate;
        private Button btnSave;
        private Button btnCancel;

        public PickedUpDateChange()
        {
            Text = "Picked Up Date";
            ClientSize = new Size(320, 80);
            Controls.Add(new Label { Text = "Picked Up Date", Left = 10, Top = 14, Width = 100 });
            dtpPickupDate = new DateTimePicker { Left = 115, Top = 10, Width = 190, Format = DateTimePickerFormat.Custom, CustomFormat = "MM/dd/yyyy hh:mm tt" };
            btnSave = new Button { Text = "&Save", Left = 115, Top = 44, Width = 90 };
            btnCancel = new Button { Text = "&Cancel", Left = 215, Top = 44, Width = 90 };
            btnSave.Click += btnSave_Click;
            btnCancel.Click += (s, e) => Close();
            CancelButton = btnCancel;
            Load += (s, e) =>
            {
                DateTime pickup;
                if (DateTime.TryParse(DB.GetDataField("select PickupDate from RX_Process where RecordID = " + Sp.Id(RxRecordID), "PickupDate", 0), out pickup))
                    dtpPickupDate.Value = pickup;
            };
            Controls.AddRange(new Control[] { dtpPickupDate, btnSave, btnCancel });
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand("update RX_Process set PickupDate = @PickupDate where RecordID = @RecordID");
            cmd.Parameters.AddWithValue("@PickupDate", dtpPickupDate.Value);
            cmd.Parameters.AddWithValue("@RecordID", Sp.Id(RxRecordID));
            DB.GetData(cmd);
            IsChanged = true;
            Close();
        }
    }
}
