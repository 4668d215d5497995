/*
 * Applies the interactive rules of a prescription detail form, keeping dependent controls enabled,
 * checked and filled consistently as the user edits. Several handlers share the islocked flag: the
 * daily-frequency combos set it around IntakeControlsVisibility, and the split-label and
 * PRN-selection handlers return early while it is set, so changes made during that call do not
 * cascade. Within each of the six sig rows, the PRN box and the six dose boxes clear one another,
 * and each box may stay checked only when its time slot has been chosen. Sig codes typed into the
 * six code boxes are looked up in the mSig table and expanded into the matching info boxes. Saving
 * goes through saveclick from button4 or the Escape key, with validatemar in front of the button
 * path when MAR timing is being changed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;


namespace GARLADOR
{
    public partial class Rx_AddInfo : Form
    {
        /// <summary>
        /// Fills the six split-label quantity boxes when splitting is turned on, dividing QtyFilled
        /// into labels of 30. The boxes are enabled or disabled through splitlabelsetting on every
        /// change, so their state follows the checkbox in both directions. Prefilling happens only
        /// when the first box is empty, so quantities the user already typed survive toggling the
        /// checkbox off and on. QtyFilled is parsed with Convert.ToDecimal outside any try block,
        /// so a value that does not parse throws out of the handler.
        /// </summary>
        void chkSplitLabels_CheckedChanged(object sender, EventArgs e)
        {
            // While islocked is true the handler does nothing, so a check change made in that
            // window leaves the boxes' enabled state and text untouched.
            if (islocked) return;
            splitlabelsetting();
            if (chkSplitLabels.Checked)
            {
                if (txtSplitQty1.Text == "")
                {
                    // Boxes 2 to 6 are emptied before filling, so numbers from an earlier split
                    // cannot remain beside the new one.
                    txtSplitQty2.Text = "";
                    txtSplitQty3.Text = "";
                    txtSplitQty4.Text = "";
                    txtSplitQty5.Text = "";
                    txtSplitQty6.Text = "";
                    // Up to 30 fits on one label, e.g. 24 puts "24" in box 1 and leaves boxes 2 to
                    // 6 blank.
                    if (Convert.ToDecimal(QtyFilled) <= 30)
                    {
                        txtSplitQty1.Text = QtyFilled;
                    }
                    else
                    {
                        // r is what remains after whole 30s and q is the count of whole 30s;
                        // decimal arithmetic keeps fractional quantities, e.g. 45.5 gives q = 1
                        // and r = 15.5.
                        decimal r = Convert.ToDecimal(QtyFilled) % 30;
                        int q = Convert.ToInt32(decimal.Truncate(Convert.ToDecimal(QtyFilled) / 30));
                        // q boxes receive 30 and the remainder goes into the next box: 75 gives q
                        // = 2 and r = 15, so boxes 1 to 3 hold 30, 30 and 15. An exact multiple
                        // leaves r at 0 and that 0 is written as well, e.g. 60 gives 30, 30 and 0.
                        if (q == 1)
                        {
                            txtSplitQty1.Text = "30";
                            txtSplitQty2.Text = r.ToString();
                        }
                        else if (q == 2)
                        {
                            txtSplitQty1.Text = "30";
                            txtSplitQty2.Text = "30";
                            txtSplitQty3.Text = r.ToString();
                        }
                        else if (q == 3)
                        {
                            txtSplitQty1.Text = "30";
                            txtSplitQty2.Text = "30";
                            txtSplitQty3.Text = "30";
                            txtSplitQty4.Text = r.ToString();
                        }
                        else if (q == 4)
                        {
                            txtSplitQty1.Text = "30";
                            txtSplitQty2.Text = "30";
                            txtSplitQty3.Text = "30";
                            txtSplitQty4.Text = "30";
                            txtSplitQty5.Text = r.ToString();
                        }
                        else if (q == 5)
                        {
                            txtSplitQty1.Text = "30";
                            txtSplitQty2.Text = "30";
                            txtSplitQty3.Text = "30";
                            txtSplitQty4.Text = "30";
                            txtSplitQty5.Text = "30";
                            txtSplitQty6.Text = r.ToString();
                        }
                        else if (q >= 6)
                        {
                            txtSplitQty1.Text = "30";
                            txtSplitQty2.Text = "30";
                            txtSplitQty3.Text = "30";
                            txtSplitQty4.Text = "30";
                            txtSplitQty5.Text = "30";
                            q = q - 5;
                            txtSplitQty6.Text = (Convert.ToDecimal(30 * q) + r).ToString();
                        }
                    }
                }
                // Focus lands on the first quantity whether or not it was just prefilled, so the
                // user can adjust the split straight away.
                txtSplitQty1.Focus();
                txtSplitQty1.Select();
            }
        }

        /// <summary>
        /// Enables the six split-quantity boxes exactly when chkSplitLabels is checked; unchecking
        /// disables them but keeps whatever text they hold.
        /// </summary>
        void splitlabelsetting()
        {
            txtSplitQty1.Enabled = chkSplitLabels.Checked;
            txtSplitQty2.Enabled = chkSplitLabels.Checked;
            txtSplitQty3.Enabled = chkSplitLabels.Checked;
            txtSplitQty4.Enabled = chkSplitLabels.Checked;
            txtSplitQty5.Enabled = chkSplitLabels.Checked;
            txtSplitQty6.Enabled = chkSplitLabels.Checked;
        }

        /// <summary>
        /// Handles the repack-with-dispense option, which excludes the plain repack option and
        /// supplies a default charge amount.
        /// </summary>
        void chkRepackChargesWithDispense_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this box unchecks chkRepackCharges, so at most one of the two repack
            // options is on after this line.
            if (chkRepackChargesWithDispense.Checked) chkRepackCharges.Checked = false;
            // The default is fetched only when the amount is blank or "0". It is the RePackCharges
            // value of the first RX_Miscellaneous row, with isnull turning a null column into 0,
            // read from row 0 of the result through ClsGeneral.GetDataField.
            if (chkRepackChargesWithDispense.Checked && (txtRePackCharges.Text.Trim() == "" ||
                                                         txtRePackCharges.Text.Trim() == "0"))
            {
                txtRePackCharges.Enabled = true;
                txtRePackCharges.Text =
                    ClsGeneral.GetDataField(
                        DB.GetData("select top 1 isnull(RePackCharges,0) RePackCharges from RX_Miscellaneous"),
                        "RePackCharges", 0);
            }
            else
            {
                // Reached when the box is unchecked, and also when it is checked while
                // txtRePackCharges already holds an amount other than "0"; both cases empty the
                // amount and disable it.
                txtRePackCharges.Text = "";
                txtRePackCharges.Enabled = false;
            }
        }

        /// <summary>
        /// Ties the PRN selection to the quantity box and to cmbParataPassware. Index 1 enables
        /// txtOtherQty1 and selects the first cmbParataPassware entry; any other index, including
        /// -1 for no selection, selects the third entry. Nothing happens while islocked is set. The
        /// same index-1 rule is applied again at the end of othertimesetting, so the quantity box
        /// stays enabled when the other-time checkbox is cleared.
        /// </summary>
        void cmbPRN_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (islocked) return;
            if (cmbPRN.SelectedIndex == 1)
            {
                txtOtherQty1.Enabled = true;
                cmbParataPassware.SelectedIndex = 0;
            }
            else
            {
                cmbParataPassware.SelectedIndex = 2;
            }
        }

        void button2_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Save button. When isMARTimingChange is set, validatemar must return true before
        /// saveclick runs, and a false result ends the click without saving. Outside that mode
        /// saveclick runs directly. Any exception from validating or saving is caught and
        /// discarded, so the click then ends with no message from this handler.
        /// </summary>
        void button4_Click(object sender, EventArgs e)
        {
            try
            {
                if (isMARTimingChange)
                {
                    if (!validatemar()) return;
                }
                saveclick();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Escape behaves differently by mode: with isMARTimingChange set it closes the form
        /// without calling validatemar or saveclick; otherwise it runs saveclick, the same path
        /// button4 takes outside MAR timing mode. A form gets KeyUp for keys pressed in its child
        /// controls only when KeyPreview is on.
        /// </summary>
        void Rx_AddInfo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (isMARTimingChange)
                {
                    Close();
                }
                else
                {
                    saveclick();
                }
            }
        }

        /// <summary>
        /// Reapplies the enabled state of every other-time control each time the checkbox changes.
        /// </summary>
        void chkOtherTime_CheckedChanged(object sender, EventArgs e)
        {
            othertimesetting();
        }

        /// <summary>
        /// Switches the other-time text box, both time combos, the shift combo, the quantity box
        /// and the start-date picker on or off together with chkOtherTime.
        /// </summary>
        void othertimesetting()
        {
            txtOtherTime.Enabled = chkOtherTime.Checked;
            cmbOtherTime.Enabled = chkOtherTime.Checked;
            cmbOtherTime1.Enabled = chkOtherTime.Checked;
            cmbOtherShift1.Enabled = chkOtherTime.Checked;
            txtOtherQty1.Enabled = chkOtherTime.Checked;
            dtOtherTimeStartDate.Enabled = chkOtherTime.Checked;
            
            // This override has to come after the assignment above: with cmbPRN at index 1 the
            // quantity box stays enabled even when chkOtherTime is cleared, matching
            // cmbPRN_SelectedIndexChanged.
            if (cmbPRN.SelectedIndex == 1)
            {
                txtOtherQty1.Enabled = true;
            }
        }

        /// <summary>
        /// Any selection in cmbOtherTime enables the second time combo, the shift combo, the
        /// quantity box and the start date, whatever the state of chkOtherTime.
        /// </summary>
        void cmbOtherTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbOtherTime1.Enabled = true;
            cmbOtherShift1.Enabled = true;
            txtOtherQty1.Enabled = true;
            dtOtherTimeStartDate.Enabled = true;
            // An index above 0 means a listed time was picked, so the free-text time is emptied
            // and locked; index 0 or no selection empties it and opens it for typing. The text is
            // cleared on both branches, so a previously typed time is dropped on every selection
            // change.
            if (cmbOtherTime.SelectedIndex > 0)
            {
                txtOtherTime.Text = "";
                txtOtherTime.Enabled = false;
            }
            else
            {
                txtOtherTime.Text = "";
                txtOtherTime.Enabled = true;
            }
        }

        void label5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps sig row 1's PRN box exclusive with its dose boxes. The rules apply only while
        /// Rxid.Trim() does not read as numeric; once it does, the boxes change freely. PRN may
        /// stay checked only when cmbTime1 has a selection above index 0 or chkMorning is checked,
        /// otherwise it is forced back off. Any exception is caught and discarded.
        /// </summary>
        void chkSig1PRN_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!ClsGeneral.IsNumeric(Rxid.Trim()))
                {
                    if (cmbTime1.SelectedIndex <= 0 && !chkMorning.Checked)
                    {
                        // Setting Checked to false raises this handler again; on that pass Checked
                        // is false, so the dose boxes are left alone and the recursion stops
                        // there.
                        chkSig1PRN.Checked = false;
                    }

                    if (chkSig1PRN.Checked)
                    {
                        // Each uncheck raises that dose box's own handler, which changes nothing
                        // further because the box is now unchecked.
                        chkSig1Dose1.Checked = false;
                        chkSig1Dose2.Checked = false;
                        chkSig1Dose3.Checked = false;
                        chkSig1Dose4.Checked = false;
                        chkSig1Dose5.Checked = false;
                        chkSig1Dose6.Checked = false;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same rules as chkSig1PRN_CheckedChanged for sig row 2, gated by cmbTime2 or chkNoon, and
        /// clearing the six chkSig2Dose boxes.
        /// </summary>
        void chkSig2PRN_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!ClsGeneral.IsNumeric(Rxid.Trim()))
                {
                    if (cmbTime2.SelectedIndex <= 0 && !chkNoon.Checked)
                    {
                        chkSig2PRN.Checked = false;
                    }

                    if (chkSig2PRN.Checked)
                    {
                        chkSig2Dose1.Checked = false;
                        chkSig2Dose2.Checked = false;
                        chkSig2Dose3.Checked = false;
                        chkSig2Dose4.Checked = false;
                        chkSig2Dose5.Checked = false;
                        chkSig2Dose6.Checked = false;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same rules for sig row 3, gated by cmbTime3 or chkEvening, and clearing the six
        /// chkSig3Dose boxes.
        /// </summary>
        void chkSig3PRN_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!ClsGeneral.IsNumeric(Rxid.Trim()))
                {
                    if (cmbTime3.SelectedIndex <= 0 && !chkEvening.Checked)
                    {
                        chkSig3PRN.Checked = false;
                    }

                    if (chkSig3PRN.Checked)
                    {
                        chkSig3Dose1.Checked = false;
                        chkSig3Dose2.Checked = false;
                        chkSig3Dose3.Checked = false;
                        chkSig3Dose4.Checked = false;
                        chkSig3Dose5.Checked = false;
                        chkSig3Dose6.Checked = false;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same rules for sig row 4, gated by cmbTime4 or chkBedTime, and clearing the six
        /// chkSig4Dose boxes.
        /// </summary>
        void chkSig4PRN_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!ClsGeneral.IsNumeric(Rxid.Trim()))
                {
                    if (cmbTime4.SelectedIndex <= 0 && !chkBedTime.Checked)
                    {
                        chkSig4PRN.Checked = false;
                    }

                    if (chkSig4PRN.Checked)
                    {
                        chkSig4Dose1.Checked = false;
                        chkSig4Dose2.Checked = false;
                        chkSig4Dose3.Checked = false;
                        chkSig4Dose4.Checked = false;
                        chkSig4Dose5.Checked = false;
                        chkSig4Dose6.Checked = false;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same rules for sig row 5, gated by cmbTime5 or chkMidNight, and clearing the six
        /// chkSig5Dose boxes.
        /// </summary>
        void chkSig5PRN_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!ClsGeneral.IsNumeric(Rxid.Trim()))
                {
                    if (cmbTime5.SelectedIndex <= 0 && !chkMidNight.Checked)
                    {
                        chkSig5PRN.Checked = false;
                    }

                    if (chkSig5PRN.Checked)
                    {
                        chkSig5Dose1.Checked = false;
                        chkSig5Dose2.Checked = false;
                        chkSig5Dose3.Checked = false;
                        chkSig5Dose4.Checked = false;
                        chkSig5Dose5.Checked = false;
                        chkSig5Dose6.Checked = false;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sig row 6 is gated by cmbTime6 alone, with no shift checkbox as an alternative, so
        /// without a time selection in slot 6 its PRN box cannot stay checked.
        /// </summary>
        void chkSig6PRN_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!ClsGeneral.IsNumeric(Rxid.Trim()))
                {
                    if (cmbTime6.SelectedIndex <= 0)
                    {
                        chkSig6PRN.Checked = false;
                    }

                    if (chkSig6PRN.Checked)
                    {
                        chkSig6Dose1.Checked = false;
                        chkSig6Dose2.Checked = false;
                        chkSig6Dose3.Checked = false;
                        chkSig6Dose4.Checked = false;
                        chkSig6Dose5.Checked = false;
                        chkSig6Dose6.Checked = false;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Dose boxes are named by sig row then dose column, and the column chooses the gate:
        /// column 1 needs cmbTime1 above index 0 or chkMorning, in every row. With the gate closed
        /// the box is forced back off; with it open, checking the box clears its row's PRN box, the
        /// other half of the exclusion kept by chkSig1PRN_CheckedChanged. Nothing is enforced once
        /// Rxid reads as numeric. This handler has no try block, unlike the PRN handlers.
        /// </summary>
        void chkSig1Dose1_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime1.SelectedIndex <= 0 && !chkMorning.Checked)
                {
                    chkSig1Dose1.Checked = false;
                }
                else if (chkSig1Dose1.Checked)
                {
                    chkSig1PRN.Checked = false;
                }
            }
        }

        /// <summary>
        /// Column 2 is gated by cmbTime2 or chkNoon; checking the box clears chkSig1PRN.
        /// </summary>
        void chkSig1Dose2_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime2.SelectedIndex <= 0 && !chkNoon.Checked)
                {
                    chkSig1Dose2.Checked = false;
                }
                else if (chkSig1Dose2.Checked)
                {
                    chkSig1PRN.Checked = false;
                }
            }
        }

        /// <summary>
        /// Column 3 is gated by cmbTime3 or chkEvening; checking the box clears chkSig1PRN.
        /// </summary>
        void chkSig1Dose3_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime3.SelectedIndex <= 0 && !chkEvening.Checked)
                {
                    chkSig1Dose3.Checked = false;
                }
                else if (chkSig1Dose3.Checked)
                {
                    chkSig1PRN.Checked = false;
                }
            }
        }

        /// <summary>
        /// Column 4 is gated by cmbTime4 or chkBedTime; checking the box clears chkSig1PRN.
        /// </summary>
        void chkSig1Dose4_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime4.SelectedIndex <= 0 && !chkBedTime.Checked)
                {
                    chkSig1Dose4.Checked = false;
                }
                else if (chkSig1Dose4.Checked)
                {
                    chkSig1PRN.Checked = false;
                }
            }
        }

        /// <summary>
        /// Column 5 is gated by cmbTime5 or chkMidNight; checking the box clears chkSig1PRN.
        /// </summary>
        void chkSig1Dose5_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime5.SelectedIndex <= 0 && !chkMidNight.Checked)
                {
                    chkSig1Dose5.Checked = false;
                }
                else if (chkSig1Dose5.Checked)
                {
                    chkSig1PRN.Checked = false;
                }
            }
        }

        /// <summary>
        /// Column 6 is gated by cmbTime6 alone, the same gate chkSig6PRN uses; checking the box
        /// clears chkSig1PRN.
        /// </summary>
        void chkSig1Dose6_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime6.SelectedIndex <= 0)
                {
                    chkSig1Dose6.Checked = false;
                }
                else if (chkSig1Dose6.Checked)
                {
                    chkSig1PRN.Checked = false;
                }
            }
        }

        /// <summary>
        /// Row 2 repeats row 1's column gates, clearing chkSig2PRN instead. For example, with
        /// chkMorning checked, checking this box unchecks chkSig2PRN, whose handler then runs with
        /// Checked false and leaves the dose boxes as they are.
        /// </summary>
        void chkSig2Dose1_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime1.SelectedIndex <= 0 && !chkMorning.Checked)
                {
                    chkSig2Dose1.Checked = false;
                }
                else if (chkSig2Dose1.Checked)
                {
                    chkSig2PRN.Checked = false;
                }
            }
        }

        void chkSig2Dose2_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime2.SelectedIndex <= 0 && !chkNoon.Checked)
                {
                    chkSig2Dose2.Checked = false;
                }
                else if (chkSig2Dose2.Checked)
                {
                    chkSig2PRN.Checked = false;
                }
            }
        }

        void chkSig2Dose3_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime3.SelectedIndex <= 0 && !chkEvening.Checked)
                {
                    chkSig2Dose3.Checked = false;
                }
                else if (chkSig2Dose3.Checked)
                {
                    chkSig2PRN.Checked = false;
                }
            }
        }

        void chkSig2Dose4_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime4.SelectedIndex <= 0 && !chkBedTime.Checked)
                {
                    chkSig2Dose4.Checked = false;
                }
                else if (chkSig2Dose4.Checked)
                {
                    chkSig2PRN.Checked = false;
                }
            }
        }

        void chkSig2Dose5_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime5.SelectedIndex <= 0 && !chkMidNight.Checked)
                {
                    chkSig2Dose5.Checked = false;
                }
                else if (chkSig2Dose5.Checked)
                {
                    chkSig2PRN.Checked = false;
                }
            }
        }

        void chkSig2Dose6_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime6.SelectedIndex <= 0)
                {
                    chkSig2Dose6.Checked = false;
                }
                else if (chkSig2Dose6.Checked)
                {
                    chkSig2PRN.Checked = false;
                }
            }
        }

        /// <summary>
        /// Row 3 repeats the same column gates, and checking any of its dose boxes clears
        /// chkSig3PRN.
        /// </summary>
        void chkSig3Dose1_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime1.SelectedIndex <= 0 && !chkMorning.Checked)
                {
                    chkSig3Dose1.Checked = false;
                }
                else if (chkSig3Dose1.Checked)
                {
                    chkSig3PRN.Checked = false;
                }
            }
        }

        void chkSig3Dose2_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime2.SelectedIndex <= 0 && !chkNoon.Checked)
                {
                    chkSig3Dose2.Checked = false;
                }
                else if (chkSig3Dose2.Checked)
                {
                    chkSig3PRN.Checked = false;
                }
            }
        }

        void chkSig3Dose3_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime3.SelectedIndex <= 0 && !chkEvening.Checked)
                {
                    chkSig3Dose3.Checked = false;
                }
                else if (chkSig3Dose3.Checked)
                {
                    chkSig3PRN.Checked = false;
                }
            }
        }

        void chkSig3Dose4_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime4.SelectedIndex <= 0 && !chkBedTime.Checked)
                {
                    chkSig3Dose4.Checked = false;
                }
                else if (chkSig3Dose4.Checked)
                {
                    chkSig3PRN.Checked = false;
                }
            }
        }

        void chkSig3Dose5_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime5.SelectedIndex <= 0 && !chkMidNight.Checked)
                {
                    chkSig3Dose5.Checked = false;
                }
                else if (chkSig3Dose5.Checked)
                {
                    chkSig3PRN.Checked = false;
                }
            }
        }

        void chkSig3Dose6_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime6.SelectedIndex <= 0)
                {
                    chkSig3Dose6.Checked = false;
                }
                else if (chkSig3Dose6.Checked)
                {
                    chkSig3PRN.Checked = false;
                }
            }
        }

        /// <summary>
        /// Row 4 repeats the same column gates, and checking any of its dose boxes clears
        /// chkSig4PRN.
        /// </summary>
        void chkSig4Dose1_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime1.SelectedIndex <= 0 && !chkMorning.Checked)
                {
                    chkSig4Dose1.Checked = false;
                }
                else if (chkSig4Dose1.Checked)
                {
                    chkSig4PRN.Checked = false;
                }
            }
        }

        void chkSig4Dose2_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime2.SelectedIndex <= 0 && !chkNoon.Checked)
                {
                    chkSig4Dose2.Checked = false;
                }
                else if (chkSig4Dose2.Checked)
                {
                    chkSig4PRN.Checked = false;
                }
            }
        }

        void chkSig4Dose3_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime3.SelectedIndex <= 0 && !chkEvening.Checked)
                {
                    chkSig4Dose3.Checked = false;
                }
                else if (chkSig4Dose3.Checked)
                {
                    chkSig4PRN.Checked = false;
                }
            }
        }

        void chkSig4Dose4_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime4.SelectedIndex <= 0 && !chkBedTime.Checked)
                {
                    chkSig4Dose4.Checked = false;
                }
                else if (chkSig4Dose4.Checked)
                {
                    chkSig4PRN.Checked = false;
                }
            }
        }

        void chkSig4Dose5_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime5.SelectedIndex <= 0 && !chkMidNight.Checked)
                {
                    chkSig4Dose5.Checked = false;
                }
                else if (chkSig4Dose5.Checked)
                {
                    chkSig4PRN.Checked = false;
                }
            }
        }

        void chkSig4Dose6_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime6.SelectedIndex <= 0)
                {
                    chkSig4Dose6.Checked = false;
                }
                else if (chkSig4Dose6.Checked)
                {
                    chkSig4PRN.Checked = false;
                }
            }
        }

        /// <summary>
        /// Row 5 repeats the same column gates, and checking any of its dose boxes clears
        /// chkSig5PRN.
        /// </summary>
        void chkSig5Dose1_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime1.SelectedIndex <= 0 && !chkMorning.Checked)
                {
                    chkSig5Dose1.Checked = false;
                }
                else if (chkSig5Dose1.Checked)
                {
                    chkSig5PRN.Checked = false;
                }
            }
        }

        void chkSig5Dose2_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime2.SelectedIndex <= 0 && !chkNoon.Checked)
                {
                    chkSig5Dose2.Checked = false;
                }
                else if (chkSig5Dose2.Checked)
                {
                    chkSig5PRN.Checked = false;
                }
            }
        }

        void chkSig5Dose3_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime3.SelectedIndex <= 0 && !chkEvening.Checked)
                {
                    chkSig5Dose3.Checked = false;
                }
                else if (chkSig5Dose3.Checked)
                {
                    chkSig5PRN.Checked = false;
                }
            }
        }

        void chkSig5Dose4_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime4.SelectedIndex <= 0 && !chkBedTime.Checked)
                {
                    chkSig5Dose4.Checked = false;
                }
                else if (chkSig5Dose4.Checked)
                {
                    chkSig5PRN.Checked = false;
                }
            }
        }

        void chkSig5Dose5_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime5.SelectedIndex <= 0 && !chkMidNight.Checked)
                {
                    chkSig5Dose5.Checked = false;
                }
                else if (chkSig5Dose5.Checked)
                {
                    chkSig5PRN.Checked = false;
                }
            }
        }

        void chkSig5Dose6_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime6.SelectedIndex <= 0)
                {
                    chkSig5Dose6.Checked = false;
                }
                else if (chkSig5Dose6.Checked)
                {
                    chkSig5PRN.Checked = false;
                }
            }
        }

        /// <summary>
        /// Row 6 repeats the same column gates, and checking any of its dose boxes clears
        /// chkSig6PRN.
        /// </summary>
        void chkSig6Dose1_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime1.SelectedIndex <= 0 && !chkMorning.Checked)
                {
                    chkSig6Dose1.Checked = false;
                }
                else if (chkSig6Dose1.Checked)
                {
                    chkSig6PRN.Checked = false;
                }
            }
        }

        void chkSig6Dose2_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime2.SelectedIndex <= 0 && !chkNoon.Checked)
                {
                    chkSig6Dose2.Checked = false;
                }
                else if (chkSig6Dose2.Checked)
                {
                    chkSig6PRN.Checked = false;
                }
            }
        }

        void chkSig6Dose3_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime3.SelectedIndex <= 0 && !chkEvening.Checked)
                {
                    chkSig6Dose3.Checked = false;
                }
                else if (chkSig6Dose3.Checked)
                {
                    chkSig6PRN.Checked = false;
                }
            }
        }

        void chkSig6Dose4_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime4.SelectedIndex <= 0 && !chkBedTime.Checked)
                {
                    chkSig6Dose4.Checked = false;
                }
                else if (chkSig6Dose4.Checked)
                {
                    chkSig6PRN.Checked = false;
                }
            }
        }

        void chkSig6Dose5_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime5.SelectedIndex <= 0 && !chkMidNight.Checked)
                {
                    chkSig6Dose5.Checked = false;
                }
                else if (chkSig6Dose5.Checked)
                {
                    chkSig6PRN.Checked = false;
                }
            }
        }

        void chkSig6Dose6_CheckedChanged(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(Rxid.Trim()))
            {
                if (cmbTime6.SelectedIndex <= 0)
                {
                    chkSig6Dose6.Checked = false;
                }
                else if (chkSig6Dose6.Checked)
                {
                    chkSig6PRN.Checked = false;
                }
            }
        }

        /// <summary>
        /// Enter in the treatment combo moves focus to button4, so a further Enter or Space press
        /// activates that button; this handler does not save by itself.
        /// </summary>
        void cmbTreatment_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    button4.Focus();
                    button4.Select();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The same Enter shortcut to button4 for the discontinue date picker.
        /// </summary>
        void dtDiscontinueDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    button4.Focus();
                    button4.Select();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Re-lays out the intake controls for daily row 1. islocked is raised around
        /// IntakeControlsVisibility, so the handlers that test it, including this one, its five
        /// siblings, the split-label handler and the PRN combo, ignore changes that call makes. A
        /// change arriving while the flag is already set returns at once.
        /// </summary>
        void cmbDaily1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (islocked) return;
                islocked = true;
                IntakeControlsVisibility(1);
                islocked = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same guarded call for daily row 2, passing 2 to IntakeControlsVisibility.
        /// </summary>
        void cmbDaily2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (islocked) return;
                islocked = true;
                IntakeControlsVisibility(2);
                islocked = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same guarded call for daily row 3, passing 3.
        /// </summary>
        void cmbDaily3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (islocked) return;
                islocked = true;
                IntakeControlsVisibility(3);
                islocked = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same guarded call for daily row 4, passing 4.
        /// </summary>
        void cmbDaily4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (islocked) return;
                islocked = true;
                IntakeControlsVisibility(4);
                islocked = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same guarded call for daily row 5, passing 5.
        /// </summary>
        void cmbDaily5_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (islocked) return;
                islocked = true;
                IntakeControlsVisibility(5);
                islocked = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same guarded call for daily row 6, passing 6.
        /// </summary>
        void cmbDaily6_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (islocked) return;
                islocked = true;
                IntakeControlsVisibility(6);
                islocked = false;
            }
            catch
            {
            }
        }

        void cmbSigCode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Expands the sig codes in txtCode into readable text in txtInfo. Each code is looked up
        /// in mSig; a match contributes its SigInfo from row 0 of the result, and a miss
        /// contributes the code as typed, so unknown codes stay visible. The finished text is
        /// upper-cased and trimmed before it is written back. A blank code box leaves txtInfo
        /// untouched.
        /// </summary>
        void GetSigInfo(TextBox txtCode, TextBox txtInfo)
        {
            try
            {
                if (txtCode.Text.Trim() != string.Empty)
                {
                    // s starts from the text already in the info box, so expansions are appended
                    // to it rather than replacing it, and every code in txtCode is expanded again
                    // on each call, not only the newest one.
                    string s = txtInfo.Text.Trim();
                    // Spaces are turned into '|' before splitting, so both spaces and pipes
                    // separate codes; runs of spaces produce empty entries, which the loop skips.
                    string[] code = txtCode.Text.Replace(" ", "|").Split('|');
                    if (code.Length >= 1)
                    {
                        foreach (string code1 in code)
                        {
                            // The try sits inside the loop, so a failed lookup drops only that
                            // code and the rest are still expanded.
                            try
                            {
                                if (code1.Trim() == "") { continue; }
                                // Both sides are trimmed and upper-cased, so "bid" and " BID"
                                // match the same SigKey; single quotes are doubled to keep the
                                // code inside the SQL string literal.
                                DataTable dtSigs =
                                    DB.GetData(
                                        "Select SigInfo,Days from mSig where ltrim(rtrim(upper(SigKey))) = '" +
                                        code1.ToUpper().Replace("'", "''").Trim() + "'");
                                if (dtSigs.Rows.Count > 0)
                                {
                                    // Doubled quotes in the stored SigInfo are turned back into
                                    // single ones; the empty case is split out so the first
                                    // expansion does not start with a space.
                                    if (s.Trim() == "") s = GetDataField(dtSigs, "SigInfo", 0).Replace("''", "'").Trim();
                                    else s = (s + " " + GetDataField(dtSigs, "SigInfo", 0).Replace("''", "'")).Trim();
                                }
                                else s = (s + " " + code1).Trim();
                            }
                            catch
                            {
                            }
                        }
                    }

                    txtInfo.Text = s.ToUpper().Trim();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Expands the codes once the newest character is a space, i.e. after each complete code is
        /// typed. The length check avoids indexing an empty string when the box is cleared. Because
        /// TextChanged fires on any edit, deleting back to a trailing space also triggers an
        /// expansion.
        /// </summary>
        void txtSigCode1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtSigCode1.Text.Length >= 1)
                {
                    string lastchr = txtSigCode1.Text[txtSigCode1.Text.Length - 1].ToString();
                    if (lastchr == " ")
                    {
                        GetSigInfo(txtSigCode1, txtSigInfo1);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same trailing-space trigger for code box 2 and info box 2.
        /// </summary>
        void txtSigCode2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtSigCode2.Text.Length >= 1)
                {
                    string lastchr = txtSigCode2.Text[txtSigCode2.Text.Length - 1].ToString();
                    if (lastchr == " ")
                    {
                        GetSigInfo(txtSigCode2, txtSigInfo2);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same trailing-space trigger for code box 3 and info box 3.
        /// </summary>
        void txtSigCode3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtSigCode3.Text.Length >= 1)
                {
                    string lastchr = txtSigCode3.Text[txtSigCode3.Text.Length - 1].ToString();
                    if (lastchr == " ")
                    {
                        GetSigInfo(txtSigCode3, txtSigInfo3);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same trailing-space trigger for code box 4 and info box 4.
        /// </summary>
        void txtSigCode4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtSigCode4.Text.Length >= 1)
                {
                    string lastchr = txtSigCode4.Text[txtSigCode4.Text.Length - 1].ToString();
                    if (lastchr == " ")
                    {
                        GetSigInfo(txtSigCode4, txtSigInfo4);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same trailing-space trigger for code box 5 and info box 5.
        /// </summary>
        void txtSigCode5_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtSigCode5.Text.Length >= 1)
                {
                    string lastchr = txtSigCode5.Text[txtSigCode5.Text.Length - 1].ToString();
                    if (lastchr == " ")
                    {
                        GetSigInfo(txtSigCode5, txtSigInfo5);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same trailing-space trigger for code box 6 and info box 6.
        /// </summary>
        void txtSigCode6_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtSigCode6.Text.Length >= 1)
                {
                    string lastchr = txtSigCode6.Text[txtSigCode6.Text.Length - 1].ToString();
                    if (lastchr == " ")
                    {
                        GetSigInfo(txtSigCode6, txtSigInfo6);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter also expands, which covers a last code typed with no trailing space.
        /// </summary>
        void txtSigCode1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    GetSigInfo(txtSigCode1, txtSigInfo1);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter expands code box 2 into info box 2.
        /// </summary>
        void txtSigCode2_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    GetSigInfo(txtSigCode2, txtSigInfo2);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter expands code box 3 into info box 3.
        /// </summary>
        void txtSigCode3_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    GetSigInfo(txtSigCode3, txtSigInfo3);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter expands code box 4 into info box 4.
        /// </summary>
        void txtSigCode4_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    GetSigInfo(txtSigCode4, txtSigInfo4);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter expands code box 5 into info box 5.
        /// </summary>
        void txtSigCode5_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    GetSigInfo(txtSigCode5, txtSigInfo5);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter expands code box 6 into info box 6.
        /// </summary>
        void txtSigCode6_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    GetSigInfo(txtSigCode6, txtSigInfo6);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps chkTime1 in step with the combo: checked for any selection above index 0, cleared
        /// for index 0 or for no selection at -1.
        /// </summary>
        void cmbTime1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbTime1.SelectedIndex > 0) chkTime1.Checked = true;
                else chkTime1.Checked = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The same sync between cmbTime2 and chkTime2.
        /// </summary>
        void cmbTime2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbTime2.SelectedIndex > 0) chkTime2.Checked = true;
                else chkTime2.Checked = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The same sync between cmbTime3 and chkTime3.
        /// </summary>
        void cmbTime3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbTime3.SelectedIndex > 0) chkTime3.Checked = true;
                else chkTime3.Checked = false;
            }
            catch
            {
            }
        }
    }
}
