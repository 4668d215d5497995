/*
 * Edits one day's four temperature readings in RX_DailyTemperatureLog. The constructor builds a
 * label and a text box for each name in Columns. Load reads the existing row when RecordID is set.
 * Save inserts a new row for SelectedDate or updates the row with that RecordID. The caller must
 * set RecordID and SelectedDate before the form loads, since both Load and Save read them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
using static GARLADOR.Validation;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The day's temperature readings of the daily temperature log: the caller sets RecordID (empty
    /// when the day has none yet) and SelectedDate; Save writes the four readings for that day.
    /// </summary>
    public class DailyTemperatureEditPopup : Form
    {
        public string RecordID = "";
        public string SelectedDate = "";
        private readonly string[] Columns = { "RefrigeratorTemperatureOpening", "RefrigeratorTemperatureClosing", "AmbientRoomTemperatureOpening", "AmbientRoomTemperatureClosing" };
        private readonly TextBox[] txtReadings = new TextBox[4];
        private Button btnSave;
        private Button btnCancel;

        public DailyTemperatureEditPopup()
        {
            Text = "Daily Temperature";
            ClientSize = new System.Drawing.Size(360, 170);
            for (int i = 0; i < Columns.Length; i++)
            {
                Controls.Add(new Label { Text = Columns[i], Left = 10, Top = 12 + i * 28, Width = 210 });
                // Rows are 28 pixels apart; e.g. index 3 puts its label at top 96 and its box at
                // top 94.
                txtReadings[i] = new TextBox { Left = 225, Top = 10 + i * 28, Width = 120 };
                Controls.Add(txtReadings[i]);
            }
            btnSave = new Button { Text = "Save", Left = 190, Top = 130, Width = 75 };
            btnCancel = new Button { Text = "Cancel", Left = 270, Top = 130, Width = 75 };
            btnSave.Click += btnSave_Click;
            btnCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { btnSave, btnCancel });
            Load += DailyTemperatureEditPopup_Load;
        }

        private void DailyTemperatureEditPopup_Load(object sender, EventArgs e)
        {
            Text = "Daily Temperature - " + SelectedDate;
            // An empty RecordID means the day has no row yet, so the boxes start blank.
            if (RecordID == "")
                return;
            SqlCommand cmd = new SqlCommand("select * from RX_DailyTemperatureLog where RecordID = @RecordID");
            cmd.Parameters.AddWithValue("@RecordID", Convert.ToInt64(RecordID));
            DataTable dt = DB.GetData(cmd);
            // When no row matches, the Rows.Count test ends the loop at once and the boxes stay
            // blank.
            for (int i = 0; dt.Rows.Count > 0 && i < Columns.Length; i++)
                txtReadings[i].Text = dt.Rows[0][Columns[i]].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty RecordID picks the insert, which takes LogDate from SelectedDate;
                // otherwise the update keeps the row's LogDate and overwrites the four readings
                // and CreatedBy.
                SqlCommand cmd = new SqlCommand(RecordID == ""
                    ? "insert into RX_DailyTemperatureLog (LogDate, RefrigeratorTemperatureOpening, RefrigeratorTemperatureClosing, AmbientRoomTemperatureOpening, AmbientRoomTemperatureClosing, CreatedBy) values (@LogDate, @R0, @R1, @R2, @R3, @CreatedBy)"
                    : "update RX_DailyTemperatureLog set RefrigeratorTemperatureOpening = @R0, RefrigeratorTemperatureClosing = @R1, AmbientRoomTemperatureOpening = @R2, AmbientRoomTemperatureClosing = @R3, CreatedBy = @CreatedBy where RecordID = @RecordID");
                // Both parameters are added for either statement; the insert does not use
                // @RecordID and the update does not use @LogDate, but SelectedDate must still
                // parse as a date in both cases.
                cmd.Parameters.AddWithValue("@LogDate", Convert.ToDateTime(SelectedDate));
                cmd.Parameters.AddWithValue("@RecordID", RecordID == "" ? 0 : Convert.ToInt64(RecordID));
                for (int i = 0; i < Columns.Length; i++)
                    cmd.Parameters.AddWithValue("@R" + i, txtReadings[i].Text.Trim());
                cmd.Parameters.AddWithValue("@CreatedBy", GlobalVariables.UserId);
                DB.GetData(cmd);
                Close();
            }
            catch (Exception ex)
            {
                // Errors, including an unparsable SelectedDate or RecordID, show their message and
                // leave the form open with the typed readings.
                v.MsgBox(ex.Message);
            }
        }
    }
}
