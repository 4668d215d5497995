/*
 * Loads and saves the MAR timings of one Rx across six numbered rows of controls, each found by
 * name plus row number. On load, RX_Process supplies comma lists of times and quantities matched
 * to rows by position, and the rx_dispilltiming row supplies each row's frequency, interval, date
 * and weekdays. validatemar checks the rows, and saveclick writes both tables in one batch and
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using GlobalData;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// The Rx's MAR timings: up to six times a day (RX_Process.Timings as "HH:mm" and DispillQty, by
    /// position) and, for each time, how often it is taken (rx_dispilltiming: daysN is the frequency
    /// index, IntakexxDayN the interval, IntakeDateN the date, IntakeDayN the weekdays 1 = Monday to
    /// 7 = Sunday), read when the form opens and saved with Ok.
    /// </summary>
    public partial class Rx_AddInfo
    {
        /// <summary>
        /// Must be numeric for load or save to reach the database; otherwise load leaves the
        /// defaults and save only closes.
        /// </summary>
        public string Rxid = "";
        public string PatientID = "";
        public bool isMARTimingChange;
        public bool isClosed;
        string QtyFilled = "0";
        bool islocked;
        Control[] Allctrls;

        public Rx_AddInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Finds a row's control by name plus number, e.g. ("txtQty", 3) gives txtQty3; the control
        /// must exist somewhere on the form, or indexing the empty result throws.
        /// </summary>
        private T Row<T>(string name, int row) where T : Control
        {
            return (T)Controls.Find(name + row, true)[0];
        }

        private string GetDataField(DataTable dt, string field, int row)
        {
            return ClsGeneral.GetDataField(dt, field, row);
        }

        /// <summary>
        /// Callers check that rxid is numeric first, since Convert.ToInt64 would throw; a null
        /// result from DB.GetData becomes an empty table, so lookups see zero rows.
        /// </summary>
        private static DataTable Query(string sql, string rxid)
        {
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@RxID", Convert.ToInt64(rxid));
            return DB.GetData(cmd) ?? new DataTable();
        }

        private void Rx_AddInfo_Load(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
                return;
            try
            {
                // Stays raised for the whole load while controls are filled and is lowered in
                // finally, even if a query or lookup throws.
                islocked = true;
                DataTable dtRx = Query("select Timings, DispillQty, QtyFilled from RX_Process where RecordID = @RxID", Rxid.Trim());
                DataTable dtTiming = Query("select * from rx_dispilltiming where RxID = @RxID", Rxid.Trim());
                QtyFilled = GetDataField(dtRx, "QtyFilled", 0) == "" ? "0" : GetDataField(dtRx, "QtyFilled", 0);
                string[] times = GetDataField(dtRx, "Timings", 0).Split(',');
                string[] qty = GetDataField(dtRx, "DispillQty", 0).Split(',');
                for (int i = 1; i <= 6; i++)
                {
                    DateTime time;
                    // Times are stored in 24-hour form; a slot past the end of the list or not in
                    // HH:mm form leaves that row's time controls untouched.
                    if (i <= times.Length && DateTime.TryParseExact(times[i - 1].Trim(), "HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
                    {
                        // "14:30" becomes "2:30" in the combo and PM in the shift; a time the
                        // combo lacks falls back to index 0, which validation and save read as no
                        // time.
                        Row<ComboBox>("cmbTime", i).SelectedIndex = Math.Max(0, Row<ComboBox>("cmbTime", i).FindStringExact(time.ToString("h:mm", CultureInfo.InvariantCulture)));
                        Row<ComboBox>("cmbShift", i).SelectedIndex = time.Hour < 12 ? 0 : 1;
                        Row<CheckBox>("chkTime", i).Checked = true;
                    }
                    // Quantities match rows by position, so a missing slot blanks the box.
                    Row<TextBox>("txtQty", i).Text = i <= qty.Length ? qty[i - 1].Trim() : "";
                    // Without a timing row, only times and quantities are shown.
                    if (dtTiming.Rows.Count == 0)
                        continue;
                    int days;
                    int.TryParse(GetDataField(dtTiming, "days" + i, 0), out days);
                    // A missing or unparsable value parses to 0, and anything outside 0 to 8 also
                    // falls back to 0.
                    Row<ComboBox>("cmbDaily", i).SelectedIndex = days >= 0 && days <= 8 ? days : 0;
                    IntakeControlsVisibility(i);
                    Row<TextBox>("IntakexxDay", i).Text = GetDataField(dtTiming, "IntakexxDay" + i, 0);
                    DateTime date;
                    if (DateTime.TryParse(GetDataField(dtTiming, "IntakeDate" + i, 0), out date))
                        Row<Date>("IntakeDate", i).Value = date;
                    // IntakeDay holds weekday numbers, e.g. "1,3,5" passes 1, 3 and 5 on, the same
                    // numbering save writes from the weekday boxes; pieces that aren't numbers are
                    // skipped.
                    foreach (string day in GetDataField(dtTiming, "IntakeDay" + i, 0).Split(','))
                    {
                        int d;
                        if (int.TryParse(day, out d))
                            SetWeekDaysValues(i, d);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rx_AddInfo", "Rx_AddInfo_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                islocked = false;
            }
        }

        /// <summary>A time needs its hour chosen; an "every xx days" time needs its number of days.</summary>
        private bool validatemar()
        {
            bool any = false;
            for (int i = 1; i <= 6; i++)
            {
                // A row counts only when an hour is chosen; index 0 means none.
                if (Row<ComboBox>("cmbTime", i).SelectedIndex <= 0)
                    continue;
                any = true;
                // Frequency index 2 needs a numeric day count; the first failure focuses that box
                // and stops.
                if (Row<ComboBox>("cmbDaily", i).SelectedIndex == 2 && !ClsGeneral.IsNumeric(Row<TextBox>("IntakexxDay", i).Text.Trim()))
                {
                    Validation.v.MsgBox("Enter the number of days of MAR timing " + i + ".");
                    Row<TextBox>("IntakexxDay", i).Focus();
                    return false;
                }
            }
            if (!any)
            {
                Validation.v.MsgBox("Select at least one MAR timing.");
                cmbTime1.Focus();
                return false;
            }
            return true;
        }

        /// <summary>Saves the Rx's times, quantities and their frequencies, then closes.</summary>
        private void saveclick()
        {
            try
            {
                // With a non-numeric Rxid nothing is written, but the form still closes.
                if (ClsGeneral.IsNumeric(Rxid.Trim()))
                {
                    List<string> times = new List<string>(), qty = new List<string>();
                    SqlCommand cmd = new SqlCommand();
                    string set = "";
                    // Every row gets SET clauses and parameters, so rows without a time also
                    // overwrite their stored frequency fields.
                    for (int i = 1; i <= 6; i++)
                    {
                        string time = "";
                        // Rebuilds the 24-hour form that load expects: "2:30" with PM gives
                        // "14:30", and "12:00" with AM gives "00:00".
                        if (Row<ComboBox>("cmbTime", i).SelectedIndex > 0)
                            time = DateTime.ParseExact(Row<ComboBox>("cmbTime", i).Text + " " + (Row<ComboBox>("cmbShift", i).SelectedIndex == 1 ? "PM" : "AM"), "h:mm tt", CultureInfo.InvariantCulture).ToString("HH:mm");
                        times.Add(time);
                        // A quantity is kept only beside a time, so both lists stay aligned by
                        // position.
                        qty.Add(time == "" ? "" : Row<TextBox>("txtQty", i).Text.Trim());
                        string weekdays = "";
                        string[] names = { "ChkMonday", "Chktuesday", "Chkwednesday", "Chkthursday", "Chkfriday", "Chksaturday", "ChkSunday" };
                        // Ticked boxes become 1 = Monday to 7 = Sunday, e.g. Tuesday and Sunday
                        // give "2,7".
                        for (int d = 0; d < 7; d++)
                        {
                            if (Row<CheckBox>(names[d], i).Checked)
                                weekdays += (weekdays == "" ? "" : ",") + (d + 1);
                        }
                        // Each clause starts with ", ", which Substring(2) strips from the first
                        // one.
                        set += ", days" + i + " = @days" + i + ", IntakexxDay" + i + " = @xx" + i + ", IntakeDate" + i + " = @date" + i + ", IntakeDay" + i + " = @day" + i;
                        cmd.Parameters.AddWithValue("@days" + i, Row<ComboBox>("cmbDaily", i).SelectedIndex < 0 ? "0" : Row<ComboBox>("cmbDaily", i).SelectedIndex.ToString());
                        cmd.Parameters.AddWithValue("@xx" + i, Row<TextBox>("IntakexxDay", i).Text.Trim());
                        // A hidden date control saves an empty string instead of its value.
                        cmd.Parameters.AddWithValue("@date" + i, Row<Date>("IntakeDate", i).Visible ? Row<Date>("IntakeDate", i).Value.ToString("MM/dd/yyyy") : "");
                        cmd.Parameters.AddWithValue("@day" + i, weekdays);
                    }
                    // The insert makes sure the timing row exists before the update, so a first
                    // save still stores the frequencies.
                    cmd.CommandText = "update RX_Process set Timings = @Timings, DispillQty = @Qty where RecordID = @RxID; " +
                        "insert into rx_dispilltiming (RxID) select @RxID where not exists (select 1 from rx_dispilltiming where RxID = @RxID); " +
                        "update rx_dispilltiming set " + set.Substring(2) + " where RxID = @RxID";
                    // TrimEnd drops only trailing empty slots: times in rows 1 and 3 give
                    // "08:00,,14:00", keeping row 3 in third place.
                    cmd.Parameters.AddWithValue("@Timings", string.Join(",", times).TrimEnd(','));
                    cmd.Parameters.AddWithValue("@Qty", string.Join(",", qty).TrimEnd(','));
                    cmd.Parameters.AddWithValue("@RxID", Convert.ToInt64(Rxid.Trim()));
                    DB.GetData(cmd);
                    Validation.v.MsgBox("MAR timing saved successfully.");
                }
                // On an exception, the catch shows the message and the form stays open.
                Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rx_AddInfo", "saveclick", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>Clears the split sig rows.</summary>
        private void ResetSplitSig()
        {
            // Dose boxes are named per sig row and dose, e.g. chkSig2Dose5.
            for (int i = 1; i <= 6; i++)
            {
                Row<TextBox>("txtSigInfo", i).Text = "";
                Row<TextBox>("txtSplitSigQty", i).Text = "";
                for (int j = 1; j <= 6; j++)
                    Row<CheckBox>("chkSig" + i + "Dose", j).Checked = false;
            }
        }

        /// <summary>Keeps the sig shown in full as the label's tooltip.</summary>
        private void tooltipshow()
        {
            tip.SetToolTip(lblSigInfo, lblSigInfo.Text);
        }

        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Looks the sender up by name across all nested controls and recolors the first match;
            // the leave handler below does the same to restore the color.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Focus and mouse hover share one highlight; leaving restores the look for the button's
        /// current Enabled state.
        /// </summary>
        private void btnSaveRx_Enter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSaveRx_Leave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSaveRx_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSaveRx_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
    }
}
