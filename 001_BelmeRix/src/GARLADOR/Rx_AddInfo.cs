/*
 * Manages the schedule controls of this form, such as per-row weekday checkboxes, day-count
 * textboxes, date pickers and time/shift combos, by finding them by name with a row suffix (1 to
 * 6) inside grpdays. Each row's cmbDaily selection decides which input of that row is shown, and
 * checking a visible weekday box switches the row's combo to index 8. A separate toggle swaps the
 * six time/shift rows for five fixed timing checkboxes, and the repack checkboxes control a charge
 * textbox whose default comes from the database. When islocked is set, the weekday handlers ignore
 * checkbox changes, so code can set boxes without altering the combos.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GlobalData;
using GARLADOR.Utils;
using static GARLADOR.Validation;
using GARLADOR.BLL;
using AdvancedPOS.BLL;
using OnBarcode.Barcode;
using System.Management;

namespace GARLADOR
{
	public partial class Rx_AddInfo : System.Windows.Forms.Form
	{
		/// <summary>
		/// Clears and hides every per-row input first, then shows the single input that matches
		/// cmbDaily's index: 2 shows the day-count textbox, 3, 4 and 7 show the date picker with
		/// different formats, and 8 shows the seven weekday boxes. Any other index leaves all of
		/// them hidden. Controls are found by name plus row, so row 3 works on ChkSunday3,
		/// IntakexxDay3 and so on; the lookup searches nested children, and [0] throws if a name is
		/// missing.
		/// </summary>
		private void IntakeControlsVisibility(int row)
		{
			// Failures are swallowed, so a missing control or a failed cast stops the method
			// partway, with earlier controls already reset and later ones untouched.
			try
			{
				// Row 0 matches no control set, so nothing is changed.
				if (row != 0)
				{
					((CheckBox)grpdays.Controls.Find("ChkSunday" + row.ToString(), true)[0]).Checked = false;
					((CheckBox)grpdays.Controls.Find("ChkMonday" + row.ToString(), true)[0]).Checked = false;
					((CheckBox)grpdays.Controls.Find("Chktuesday" + row.ToString(), true)[0]).Checked = false;
					((CheckBox)grpdays.Controls.Find("Chkwednesday" + row.ToString(), true)[0]).Checked = false;
					((CheckBox)grpdays.Controls.Find("Chkthursday" + row.ToString(), true)[0]).Checked = false;
					((CheckBox)grpdays.Controls.Find("Chkfriday" + row.ToString(), true)[0]).Checked = false;
					((CheckBox)grpdays.Controls.Find("Chksaturday" + row.ToString(), true)[0]).Checked = false;

					((CheckBox)grpdays.Controls.Find("ChkSunday" + row.ToString(), true)[0]).Visible = false;
					((CheckBox)grpdays.Controls.Find("ChkMonday" + row.ToString(), true)[0]).Visible = false;
					((CheckBox)grpdays.Controls.Find("Chktuesday" + row.ToString(), true)[0]).Visible = false;
					((CheckBox)grpdays.Controls.Find("Chkwednesday" + row.ToString(), true)[0]).Visible = false;
					((CheckBox)grpdays.Controls.Find("Chkthursday" + row.ToString(), true)[0]).Visible = false;
					((CheckBox)grpdays.Controls.Find("Chkfriday" + row.ToString(), true)[0]).Visible = false;
					((CheckBox)grpdays.Controls.Find("Chksaturday" + row.ToString(), true)[0]).Visible = false;
					((TextBox)grpdays.Controls.Find("IntakexxDay" + row.ToString(), true)[0]).Visible = false;
					((TextBox)grpdays.Controls.Find("IntakexxDay" + row.ToString(), true)[0]).Text = "";
					((Date)grpdays.Controls.Find("IntakeDate" + row.ToString(), true)[0]).Visible = false;
					((Date)grpdays.Controls.Find("IntakeDate" + row.ToString(), true)[0]).Value = GlobalVariables.CurrentDate;

                    // Because the reset above runs first, switching a row from index 8 to 2
                    // unchecks and hides its weekday boxes before IntakexxDay is shown, emptied
                    // and focused. The date picker is also reset to GlobalVariables.CurrentDate on
                    // every call.
                    if (((ComboBox)grpdays.Controls.Find("cmbDaily" + row.ToString(), true)[0]).SelectedIndex == 2)
					{
						((TextBox)grpdays.Controls.Find("IntakexxDay" + row.ToString(), true)[0]).Visible = true;
						((TextBox)grpdays.Controls.Find("IntakexxDay" + row.ToString(), true)[0]).Text = "";
						((TextBox)grpdays.Controls.Find("IntakexxDay" + row.ToString(), true)[0]).Focus();
						((TextBox)grpdays.Controls.Find("IntakexxDay" + row.ToString(), true)[0]).SelectAll();
					}
                    else if (((ComboBox)grpdays.Controls.Find("cmbDaily" + row.ToString(), true)[0]).SelectedIndex == 3)
					{
						((Date)grpdays.Controls.Find("IntakeDate" + row.ToString(), true)[0]).Visible = true;
						((Date)grpdays.Controls.Find("IntakeDate" + row.ToString(), true)[0]).Value = GlobalVariables.CurrentDate;
						((Date)grpdays.Controls.Find("IntakeDate" + row.ToString(), true)[0]).CustomFormat = "Da'y' dd of eac'h' 'm'on'th'";
						((Date)grpdays.Controls.Find("IntakeDate" + row.ToString(), true)[0]).Focus();
						((Date)grpdays.Controls.Find("IntakeDate" + row.ToString(), true)[0]).Select();
					}
					else if (((ComboBox)grpdays.Controls.Find("cmbDaily" + row.ToString(), true)[0]).SelectedIndex == 4)
					{
						((Date)grpdays.Controls.Find("IntakeDate" + row.ToString(), true)[0]).Visible = true;
						((Date)grpdays.Controls.Find("IntakeDate" + row.ToString(), true)[0]).Value = GlobalVariables.CurrentDate;
						((Date)grpdays.Controls.Find("IntakeDate" + row.ToString(), true)[0]).CustomFormat = "ddd, MMM, dd yyyy";
						((Date)grpdays.Controls.Find("IntakeDate" + row.ToString(), true)[0]).Focus();
						((Date)grpdays.Controls.Find("IntakeDate" + row.ToString(), true)[0]).Select();
					}
                    else if (((ComboBox)grpdays.Controls.Find("cmbDaily" + row.ToString(), true)[0]).SelectedIndex == 7)
					{
						((Date)grpdays.Controls.Find("IntakeDate" + row.ToString(), true)[0]).Visible = true;
						((Date)grpdays.Controls.Find("IntakeDate" + row.ToString(), true)[0]).Value = GlobalVariables.CurrentDate;
						((Date)grpdays.Controls.Find("IntakeDate" + row.ToString(), true)[0]).CustomFormat = "MM/dd/yyyy";
						((Date)grpdays.Controls.Find("IntakeDate" + row.ToString(), true)[0]).Focus();
						((Date)grpdays.Controls.Find("IntakeDate" + row.ToString(), true)[0]).Select();
					}
					else if (((ComboBox)grpdays.Controls.Find("cmbDaily" + row.ToString(), true)[0]).SelectedIndex == 8)
					{
						((CheckBox)grpdays.Controls.Find("ChkSunday" + row.ToString(), true)[0]).Visible = true;
						((CheckBox)grpdays.Controls.Find("ChkMonday" + row.ToString(), true)[0]).Visible = true;
						((CheckBox)grpdays.Controls.Find("Chktuesday" + row.ToString(), true)[0]).Visible = true;
						((CheckBox)grpdays.Controls.Find("Chkwednesday" + row.ToString(), true)[0]).Visible = true;
						((CheckBox)grpdays.Controls.Find("Chkthursday" + row.ToString(), true)[0]).Visible = true;
						((CheckBox)grpdays.Controls.Find("Chkfriday" + row.ToString(), true)[0]).Visible = true;
						((CheckBox)grpdays.Controls.Find("Chksaturday" + row.ToString(), true)[0]).Visible = true;
						((CheckBox)grpdays.Controls.Find("ChkSunday" + row.ToString(), true)[0]).Focus();
						((CheckBox)grpdays.Controls.Find("ChkSunday" + row.ToString(), true)[0]).Select();
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Maps 1 to 7 onto Monday through Sunday, so a value of 7 checks ChkSunday and 3 on row 4
		/// checks Chkwednesday4. It only ever checks a box and never unchecks one; values outside 1
		/// to 7 do nothing.
		/// </summary>
		private void SetWeekDaysValues(int row, int strvalue)
		{
			try
			{
				if (row != 0)
				{
					// The checkboxes are set even if they are hidden; the weekday handlers below
					// react only to visible boxes, so a hidden box checked here does not change
					// the row's combo.
					if (strvalue == 1) ((CheckBox)grpdays.Controls.Find("ChkMonday" + row.ToString(), true)[0]).Checked = true;
					if (strvalue == 2) ((CheckBox)grpdays.Controls.Find("Chktuesday" + row.ToString(), true)[0]).Checked = true;
					if (strvalue == 3) ((CheckBox)grpdays.Controls.Find("Chkwednesday" + row.ToString(), true)[0]).Checked = true;
					if (strvalue == 4) ((CheckBox)grpdays.Controls.Find("Chkthursday" + row.ToString(), true)[0]).Checked = true;
					if (strvalue == 5) ((CheckBox)grpdays.Controls.Find("Chkfriday" + row.ToString(), true)[0]).Checked = true;
					if (strvalue == 6) ((CheckBox)grpdays.Controls.Find("Chksaturday" + row.ToString(), true)[0]).Checked = true;
					if (strvalue == 7) ((CheckBox)grpdays.Controls.Find("ChkSunday" + row.ToString(), true)[0]).Checked = true;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Closes the form directly with no save step in this handler.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Each tick of timer1 calls tooltipshow again, so it repeats as long as the timer runs.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			this.tooltipshow();
		}

		/// <summary>
		/// Behaves the same as btnCancel: it just closes the form.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Every check or uncheck re-runs the full timing layout swap below.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			HideAndShowTimingControl();
		}

		/// <summary>
		/// Starts by unchecking all five timing checkboxes, so each swap begins with no timing
		/// selected. When chkTextFormat is checked, those five boxes are shown and the time, shift
		/// and check controls of rows 1 to 6 are hidden; otherwise the reverse happens.
		/// </summary>
		public void HideAndShowTimingControl()
		{
			chkMorning.Checked = false;
			chkNoon.Checked = false;
			chkEvening.Checked = false;
			chkBedTime.Checked = false;
			chkMidNight.Checked = false;
			if (chkTextFormat.Checked)
			{
				chkMorning.Visible = true;
				chkNoon.Visible = true;
				chkEvening.Visible = true;
				chkBedTime.Visible = true;
				chkMidNight.Visible = true;
				chkMidNight.Checked = false;

				cmbTime1.Visible = false;
				cmbShift1.Visible = false;
				chkTime1.Visible = false;

				cmbTime2.Visible = false;
				cmbShift2.Visible = false;
				chkTime2.Visible = false;

				cmbTime3.Visible = false;
				cmbShift3.Visible = false;
				chkTime3.Visible = false;

				cmbTime4.Visible = false;
				cmbShift4.Visible = false;
				chkTime4.Visible = false;

				cmbTime5.Visible = false;
				cmbShift5.Visible = false;
				chkTime5.Visible = false;

				cmbTime6.Visible = false;
				cmbShift6.Visible = false;
				chkTime6.Visible = false;
				// Row 6 also hides its quantity, weekday boxes and frequency combo in this mode,
				// while the same controls of rows 1 to 5 are left as they are.
				txtQty6.Visible = false;
				ChkSunday6.Visible = false;
				ChkMonday6.Visible = false;
				Chktuesday6.Visible = false;
				Chkwednesday6.Visible = false;
				Chkthursday6.Visible = false;
				Chkfriday6.Visible = false;
				Chksaturday6.Visible = false;
				cmbDaily6.Visible = false;
			}
			else
			{
				chkMorning.Visible = false;
				chkNoon.Visible = false;
				chkEvening.Visible = false;
				chkBedTime.Visible = false;
				chkMidNight.Visible = false;
				cmbTime1.Visible = true;
				cmbShift1.Visible = true;
				chkTime1.Visible = true;

				cmbTime2.Visible = true;
				cmbShift2.Visible = true;
				chkTime2.Visible = true;

				cmbTime3.Visible = true;
				cmbShift3.Visible = true;
				chkTime3.Visible = true;

				cmbTime4.Visible = true;
				cmbShift4.Visible = true;
				chkTime4.Visible = true;

				cmbTime5.Visible = true;
				cmbShift5.Visible = true;
				chkTime5.Visible = true;

				cmbTime6.Visible = true;
				cmbShift6.Visible = true;
				chkTime6.Visible = true;
				txtQty6.Visible = true;
				ChkSunday6.Visible = true;
				ChkMonday6.Visible = true;
				Chktuesday6.Visible = true;
				Chkwednesday6.Visible = true;
				Chkthursday6.Visible = true;
				Chkfriday6.Visible = true;
				Chksaturday6.Visible = true;
				cmbDaily6.Visible = true;
			}
		}

		/// <summary>
		/// The charge textbox is editable while either repack option is checked and locked when
		/// neither is.
		/// </summary>
		private void RepackingEnabled()
		{
			try
			{
			if (chkRepackCharges.Checked || chkRepackChargesWithDispense.Checked)
			{
				txtRePackCharges.Enabled = true;
			}
			else
			{
				txtRePackCharges.Enabled = false;
			}
			}catch(Exception ex)
            {
                // Logs the error with the pharmacy name and a string made from the application
                // folder, version and computer name, then shows the message to the user.
                Errorlog.WriteError("Rx_AddInfo", "HideAndShowTimingControl", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName+" -  "+GlobalVariables.ApplicationVersion+" -  "+ GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
		}

        /// <summary>
        /// The two repack options exclude each other: checking this one unchecks the dispense
        /// variant.
        /// </summary>
        private void chkRepackCharges_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRepackCharges.Checked)
                chkRepackChargesWithDispense.Checked = false;

            // A default is loaded only when the box is checked and the charge is blank or "0". The
            // else branch runs both when the box is unchecked and when it is checked with a
            // nonzero value already present, and in both cases it disables and clears the textbox.
            if (chkRepackCharges.Checked && (txtRePackCharges.Text.Trim() == "" || txtRePackCharges.Text.Trim()== "0"))
            {
                txtRePackCharges.Enabled = true;
                // isnull makes a null RePackCharges read as 0, and top 1 with no ordering takes
                // whichever row the database returns first.
                this.txtRePackCharges.Text = ClsGeneral.GetDataField(DB.GetData("select top 1 isnull(RePackCharges,0) RePackCharges from RX_Miscellaneous"), "RePackCharges", 0);
            }
            else
            {
                txtRePackCharges.Enabled = false;
                txtRePackCharges.Text = "";
            }
        }

        /// <summary>
        /// Checking a visible Sunday box on row 1 sets cmbDaily1 to index 8, the weekday mode used
        /// by IntakeControlsVisibility. Unchecking the box, or a change while the box is hidden,
        /// leaves the combo as it is.
        /// </summary>
        private void ChkSunday1_CheckedChanged(object sender, EventArgs e)
        {
            // While islocked is set, checkbox changes made by code do not override the row's
            // chosen frequency.
            if (islocked) return;

            if (((CheckBox)sender).Checked && ((CheckBox)sender).Visible)
                cmbDaily1.SelectedIndex = 8;
        }

        /// <summary>
        /// The same rule as row 1, applied to cmbDaily2.
        /// </summary>
        private void ChkSunday2_CheckedChanged(object sender, EventArgs e)
        {
            if (islocked) return;

            if (((CheckBox)sender).Checked && ((CheckBox)sender).Visible)
                cmbDaily2.SelectedIndex = 8;
        }

        /// <summary>
        /// The same rule as row 1, applied to cmbDaily3.
        /// </summary>
        private void ChkSunday3_CheckedChanged(object sender, EventArgs e)
        {
            if (islocked) return;

            if (((CheckBox)sender).Checked && ((CheckBox)sender).Visible)
                cmbDaily3.SelectedIndex = 8;
        }

        /// <summary>
        /// The same rule as row 1, applied to cmbDaily4.
        /// </summary>
        private void ChkSunday4_CheckedChanged(object sender, EventArgs e)
        {
            if (islocked) return;

            if (((CheckBox)sender).Checked && ((CheckBox)sender).Visible)
                cmbDaily4.SelectedIndex = 8;
        }

        /// <summary>
        /// The same rule as row 1, applied to cmbDaily5.
        /// </summary>
        private void ChkSunday5_CheckedChanged(object sender, EventArgs e)
        {
            if (islocked) return;

            if (((CheckBox)sender).Checked && ((CheckBox)sender).Visible)
                cmbDaily5.SelectedIndex = 8;
        }

        /// <summary>
        /// The same rule as row 1, applied to cmbDaily6. While chkTextFormat is checked, ChkSunday6
        /// is hidden, so this handler makes no change.
        /// </summary>
        private void ChkSunday6_CheckedChanged(object sender, EventArgs e)
        {
            if (islocked) return;

            if (((CheckBox)sender).Checked && ((CheckBox)sender).Visible)
                cmbDaily6.SelectedIndex = 8;
        }
    }
}
