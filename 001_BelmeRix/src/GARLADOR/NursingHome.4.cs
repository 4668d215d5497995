/*
 * Checks the nursing home form before it is saved, and builds a pricing object from the price
 * grids as it goes. Checks run in a fixed order, and the first one that fails shows a message,
 * usually moves focus to the offending control, and returns false. Along the way it resets and
 * sets the status flags ManageNHStatus and ManagePatientStatus from the user's answers, may create
 * the shared web service reference, and replaces the pr field with a newly filled pricesstructure.
 * The checks cover local and remote duplicate lookups, dispensing time slots, eMar links, and two
 * optional price tables. Callers should treat true as "all fields checked and pr fully filled".
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.HLSeven;
using System.Net.NetworkInformation;
using RestSharp;
using Newtonsoft.Json;
using GlobalData;

namespace GARLADOR
{
    public partial class NursingHome : Form
    {
        /// <summary>
        /// Returns true only after every enabled check has passed. It has side effects even when it
        /// returns false: the two Manage flags may already be reset, and pr may already hold a new,
        /// partly filled object.
        /// </summary>
        private bool ValidateForm()
        {
            // The outer try turns any exception not handled below into a message, a log entry and
            // a false result, so a failed query or conversion never escapes to the caller.
            try
            {
                // Because of the Trim, a name made only of spaces counts as empty and is rejected.
                if (string.IsNullOrEmpty(txtNurNHName.Text.Trim()))
                {
                    objValidation.MsgBox("Invalid nursing home name");
                    txtNurNHName.Focus();
                    return false;
                }

                // A blank record box means a new record and maps to id 0. Otherwise the trimmed
                // text must parse as a long; if it does not, the outer catch reports it. For
                // example, "17" becomes 17.
                long currentRecordId = txtRec.Text.Trim() == "" ? 0 : Convert.ToInt64(txtRec.Text.Trim());
                // Counts other rows with the same name, leaving out the current record, so an edit
                // that keeps its own name does not clash with itself. For example, editing record
                // 17 runs "recordid not in (17)". Single quotes in the name are doubled so that
                // the name stays inside the SQL string literal, and the count is read from the
                // aliased column total.
                if (Convert.ToInt32(ClsGeneral.GetDataField(DB.GetData("select count(Nursing_HomeName) total from rx_nursinghome  where recordid not in (" + currentRecordId.ToString() + ") and Nursing_HomeName= '" + txtNurNHName.Text.Trim().Replace("'", "''") + "'"), "total", 0)) > 0)
                {
                    Validation.v.MsgBox("Nursing home name already exists.");
                    txtNurNHName.Focus();
                    txtNurNHName.SelectAll();
                    return false;
                }
                // The time-slot checks below run only while cmbIsDispill is checked. When it is
                // unchecked, the picker values are not checked at all.
                if (cmbIsDispill.Checked)
                {
                    // Each picker value is turned into a string and parsed back before the
                    // comparison. Equal times are rejected as well, because the test is >= and not
                    // >. For example, a morning from 08:00 to 08:00 fails.
                    if (Convert.ToDateTime(dtpMFrom.Value.ToString()) >= Convert.ToDateTime(dtpMTo.Value.ToString()))
                    {
                        Validation.v.MsgBox("'Morning From' Time and 'Morning To' Time are not valid");
                        dtpMFrom.Focus();
                        dtpMFrom.Select();
                        return false;
                    }

                    // Same rule for the noon slot: its start must be strictly earlier than its
                    // end.
                    if (Convert.ToDateTime(dtpNFrom.Value.ToString()) >= Convert.ToDateTime(dtpNTo.Value.ToString()))
                    {
                        Validation.v.MsgBox("'Noon From' Time and 'Noon To' Time are not valid");
                        dtpNFrom.Focus();
                        dtpNFrom.Select();
                        return false;
                    }

                    // Same rule for the evening slot: its start must be strictly earlier than its
                    // end.
                    if (Convert.ToDateTime(dtpEFrom.Value.ToString()) >= Convert.ToDateTime(dtpETo.Value.ToString()))
                    {
                        Validation.v.MsgBox("'Evening From' Time and 'Evening To' Time are not valid");
                        dtpEFrom.Focus();
                        dtpEFrom.Select();
                        return false;
                    }

                    // The bed slot may cross midnight. Its end time is cut to the short time
                    // format, parsed again (which gives that time on the current date), and moved
                    // forward one day. For example, with bed from 21:00 and bed to 06:00, the end
                    // becomes tomorrow at 06:00, and 21:00 on the current date passes. The outcome
                    // depends on the date part that dtpBFrom holds.
                    if (Convert.ToDateTime(dtpBFrom.Value.ToString()) >= Convert.ToDateTime(Convert.ToDateTime(dtpBTo.Value.ToString()).ToString("t")).AddDays(1))
                    {
                        Validation.v.MsgBox("'Bed From' Time and 'Bed To' Time are not valid");
                        dtpBFrom.Focus();
                        dtpBFrom.Select();
                        return false;
                    }

                    // From here the checks chain the slots in order: morning, noon, evening, bed.
                    // Each slot must end strictly before the next one starts, so morning to 12:00
                    // with noon from 12:00 is rejected.
                    if (Convert.ToDateTime(dtpMTo.Value.ToString()) >= Convert.ToDateTime(dtpNFrom.Value.ToString()))
                    {
                        Validation.v.MsgBox("'Morning Slot' Time and 'Noon Slot' Time are not valid");
                        dtpMTo.Focus();
                        dtpMTo.Select();
                        return false;
                    }

                    // Noon must end strictly before evening starts. Focus goes to the noon end
                    // picker, the value the user most likely needs to move.
                    if (Convert.ToDateTime(dtpNTo.Value.ToString()) >= Convert.ToDateTime(dtpEFrom.Value.ToString()))
                    {
                        Validation.v.MsgBox("'Noon Slot' Time and 'Evening Slot' Time are not valid");
                        dtpNTo.Focus();
                        dtpNTo.Select();
                        return false;
                    }

                    // Evening must end strictly before bed starts. Together with the earlier
                    // checks, this enforces a strictly increasing order through the whole day.
                    if (Convert.ToDateTime(dtpETo.Value.ToString()) >= Convert.ToDateTime(dtpBFrom.Value.ToString()))
                    {
                        Validation.v.MsgBox("'Evening Slot' Time and 'Bed Slot' Time are not valid");
                        dtpETo.Focus();
                        dtpETo.Select();
                        return false;
                    }

                    // Closes the cycle: the bed slot's end must fall before the morning start on
                    // the following day. The morning start is cut to its time, parsed as a time on
                    // the current date, and moved forward a day. For example, morning from 07:00
                    // gives tomorrow at 07:00, so a bed end of 06:00 on the current date passes.
                    if (Convert.ToDateTime(dtpBTo.Value.ToString()) >= Convert.ToDateTime(Convert.ToDateTime(dtpMFrom.Value.ToString()).ToString("t")).AddDays(1))
                    {
                        Validation.v.MsgBox("'Bed Slot' Time and 'Morning Slot' Time are not valid");
                        dtpBTo.Focus();
                        dtpBTo.Select();
                        return false;
                    }
                }

                // Both flags go back to 0 on every run, so an answer from an earlier save attempt
                // cannot carry over. Each flag becomes 1 only when the user answers Yes below, and
                // the form fields keep their values after this method returns.
                ManagePatientStatus = 0;
                ManageNHStatus = 0;
                // An eMar id that is empty or "0" means the home had no eMar link when it was
                // loaded. In that case, deactivating it only asks whether to cascade the change,
                // and nothing is blocked.
                if (OldEmarID == "" || OldEmarID == "0")
                {
                    // The prompts appear only when the status box is now unchecked and OldStatus
                    // was "1". That is, only when an active home is being switched to inactive,
                    // not when an already inactive home is saved again.
                    if (!chkStatus.Checked)
                    {
                        if (OldStatus == "1")
                        {
                            // Each question is independent: answering No to one still leaves the
                            // other to be asked, and neither answer stops validation.
                            if (Validation.v.MsgBoxWarningYesNo("Do you want to Inactive all Rx# under this Nursing Home.") == DialogResult.Yes)
                            {
                                ManageNHStatus = 1;
                            }

                            // A Yes here sets ManagePatientStatus to 1. The flag is a form field
                            // that keeps this value after the method returns.
                            if (Validation.v.MsgBoxWarningYesNo("Do you want to Inactive all Patient under this Nursing Home.") == DialogResult.Yes)
                            {
                                ManagePatientStatus = 1;
                            }
                        }
                    }
                }
                else if (OldEmarID != "" && OldEmarID != "0")
                {
                    // A RecordID of 0 means the home has not been saved yet, so no patients can
                    // point at it and the count query is skipped.
                    if (objnursing.RecordID != 0)
                    {
                        // Counts this home's patients that have a nonzero eMarID (a NULL eMarID
                        // counts as 0) and PatientType 234. The first cell of the first row holds
                        // the count, so the query always returns exactly one row.
                        int row = Convert.ToInt32(DB.GetData("select count(1) from rx_patient where NursingID =" + objnursing.RecordID + " and isnull(eMarID,0) !=0 and PatientType=234;").Rows[0][0].ToString());

                        if (row > 0)
                        {
                            // SelectedIndex 0 or -1 is treated as "no eMar chosen". With linked
                            // patients still present, clearing the eMar choice is refused, and the
                            // message reports the count and the old eMar name.
                            if (cmbEmarID.SelectedIndex <= 0)
                            {
                                objValidation.MsgBox("This NursingHome has total " + row + " patient added to '" + OldEmarName + "'\r\n\r\nPlease deactivate all Patient first");
                                cmbEmarID.Focus();
                                return false;
                            }

                            // When the home was active and is being deactivated, linked patients
                            // also block the save, even if the eMar choice itself is kept.
                            if (OldStatus == "1")
                            {
                                if (!chkStatus.Checked)
                                {
                                    objValidation.MsgBox("This NursingHome has total " + row + " patient added to '" + OldEmarName + "'\r\n\r\nPlease deactivate all Patient first");
                                    cmbEmarID.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }

                // Checking SelectedIndex first means SelectedValue is read only when some item is
                // selected.
                if (cmbEmarID.SelectedIndex > -1)
                {
                    // A selected eMar whose value is above 0 needs a reference id. The value must
                    // parse as an integer, or the outer catch reports the error.
                    if (Convert.ToInt32(cmbEmarID.SelectedValue.ToString()) > 0 && txtrefEmarID.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid EMar Info..!!");
                        txtrefEmarID.Focus();
                        txtrefEmarID.Focus();
                        return false;
                    }
                }

                // Whether this group is visible decides whether the remote account checks run.
                // When it is hidden, the username, password and remote duplicate checks are all
                // skipped.
                if (grpEzMAr.Visible)
                {
                    // The username must hold more than whitespace. SelectAll highlights any spaces
                    // so the user can retype over them.
                    if (txtUserName.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invaild username for Ezmaronline.");
                        txtUserName.Focus();
                        txtUserName.SelectAll();
                        return false;
                    }

                    // The password field is checked the same way. Only its presence is tested
                    // here, not its length or content.
                    if (txtpass.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invaild password for Ezmaronline.");
                        txtpass.Focus();
                        txtpass.SelectAll();
                        return false;
                    }

                    // This inner try keeps remote failures apart from local ones. Any exception
                    // from the web service ends validation with false, so the form cannot be saved
                    // while the remote checks cannot run.
                    try
                    {
                        // The service reference is created only when first needed and then kept in
                        // the field, so later runs reuse the same instance.
                        if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                        // Sends a count query for the home name to the remote service. The SQL
                        // text is passed through ClsGeneral.EncodePassword first, together with
                        // the global web service credentials. Unlike the local check, no record id
                        // is left out, so any existing remote row with this name stops the save.
                        if (Convert.ToInt32(ClsGeneral.GetDataField(GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("select count(NHName) total from RX_NursingHome  where NHName= '" + txtNurNHName.Text.Trim().Replace("'", "''") + "'"), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword), "total", 0)) > 0)
                        {
                            Validation.v.MsgBox("Nursing Home Name already exists at Ezmaronline.");
                            txtNurNHName.Focus();
                            txtNurNHName.SelectAll();
                            return false;
                        }

                        if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                        // Checks that the admin username is free on the remote side. The count is
                        // aliased as AdminID, so that column is read as the total, and any value
                        // above 0 means the name is taken.
                        if (Convert.ToInt32(ClsGeneral.GetDataField(GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("SELECT count(AdminID) AdminID FROM RX_Admin WHERE Username = '" + txtUserName.Text.Replace("'", "''") + "'"), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword), "AdminID", 0)) > 0)
                        {
                            Validation.v.MsgBox("User name already exists at Ezmaronline.");
                            txtUserName.Focus();
                            txtUserName.SelectAll();
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Two message texts are treated as connectivity problems: a network or
                        // instance error text, and the standard null reference message. Only a
                        // generic network notice is shown for them, and they are not logged.
                        if (ex.Message.Contains("A network-related or instance-specific error occurred") || ex.Message == "Object reference not set to an instance of an object.")
                        {
                            Validation.v.MsgBox("No Network/Internet connectivity found ..!!\r\n\r\nPlease contact your network administrator");
                        }
                        else
                        {
                            // Any other remote failure shows its raw message and is logged under
                            // the labels "Pharmacy" and "SaveClick", along with the folder,
                            // version and computer name.
                            Validation.v.MsgBox(ex.Message);
                            Errorlog.WriteError("Pharmacy", "SaveClick", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                        }

                        // Both catch paths end here, so a remote check that throws counts as a
                        // failed validation.
                        return false;
                    }
                }

                // A new pricing object replaces pr on every run. If a later check fails, pr stays
                // as this partly filled object.
                pr = new pricesstructure();
                pr.PriceApply = chkPriceApply.Checked;
                pr.PriceApplyForControlledDrug = chkControlPriceApply.Checked;
                // The two apply flags and NurSId are copied before any price is checked, so they
                // are set even when a price fails.
                pr.NaurseId = NurSId;

                // A numeric copay is stored as the original text, not converted. A blank copay is
                // allowed and simply leaves CopayAmount unset.
                if (ClsGeneral.IsNumeric(txtComayAmt.Text))
                {
                    pr.CopayAmount = txtComayAmt.Text;
                }
                else
                {
                    // Only non-blank, non-numeric text is rejected here. A blank value passes this
                    // step without a message.
                    if (txtComayAmt.Text.Trim() != "")
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of Above 200 Slab in Brand.");
                        return false;
                    }
                }

                // The non-controlled table is read only when price apply is checked. Otherwise
                // every non-controlled price field in pr keeps its default value.
                if (chkPriceApply.Checked)
                {
                    // The five slab labels are fixed strings written on every run, whatever the
                    // user typed in the grid.
                    pr.PriceSlab50 = "50";
                    pr.PriceSlab100 = "100";
                    pr.PriceSlab150 = "150";
                    pr.PriceSlab200 = "200";
                    pr.PriceSlabAbove = "250";

                    if (ClsGeneral.IsNumeric(txt1Pst.Text) && Convert.ToDouble(txt1Pst.Text) >= 0)
                    {
                        pr.PriceInAmt1 = Convert.ToDecimal(txt1Pst.Text);
                        pr.GenericType1 = cmbGenericType1.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 0 - 1 Slab in Non-Controlled Generic.");
                        return false;
                    }
                    // The checks go through the slabs in order, so only the first bad cell is
                    // reported. Later cells are not looked at until that one is fixed.
                    if (ClsGeneral.IsNumeric(txt2Pst.Text) && Convert.ToDouble(txt2Pst.Text) >= 0)
                    {
                        pr.PriceInAmt2 = Convert.ToDecimal(txt2Pst.Text);
                        pr.GenericType2 = cmbGenericType2.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 1 - 2 Slab in Non-Controlled Generic.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt3Pst.Text) && Convert.ToDouble(txt3Pst.Text) >= 0)
                    {
                        pr.PriceInAmt3 = Convert.ToDecimal(txt3Pst.Text);
                        pr.GenericType3 = cmbGenericType3.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 2 - 3 Slab in Non-Controlled Generic.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt4Pst.Text) && Convert.ToDouble(txt4Pst.Text) >= 0)
                    {
                        pr.PriceInAmt4 = Convert.ToDecimal(txt4Pst.Text);
                        pr.GenericType4 = cmbGenericType4.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 3 - 4 Slab in Non-Controlled Generic.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt5Pst.Text) && Convert.ToDouble(txt5Pst.Text) >= 0)
                    {
                        pr.PriceInAmt5 = Convert.ToDecimal(txt5Pst.Text);
                        pr.GenericType5 = cmbGenericType5.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 4 - 5 Slab in Non-Controlled Generic.");
                        return false;
                    }
                    // The 25 slab begins the wider ranges. After this come the 50, 100, 150, 200
                    // and above slabs of the generic row.
                    if (ClsGeneral.IsNumeric(txt25Pst.Text) && Convert.ToDouble(txt25Pst.Text) >= 0)
                    {
                        pr.PriceInAmt25 = Convert.ToDecimal(txt25Pst.Text);
                        pr.GenericType25 = cmbGenericType25.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 5 - 25 Slab in Non-Controlled Generic.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt50Pst.Text) && Convert.ToDouble(txt50Pst.Text) >= 0)
                    {
                        pr.PriceInAmt50 = Convert.ToDecimal(txt50Pst.Text);
                        pr.GenericType50 = cmbGenericType50.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 26 - 50 Slab in Non-Controlled Generic.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt100PricePst.Text) && Convert.ToDouble(txt100PricePst.Text) >= 0)
                    {
                        pr.PriceInAmt100 = Convert.ToDecimal(txt100PricePst.Text);
                        pr.GenericType100 = cmbGenericType100.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 50 - 100 Slab in Non-Controlled Generic.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt150PricePst.Text) && Convert.ToDouble(txt150PricePst.Text) >= 0)
                    {
                        pr.PriceInAmt150 = Convert.ToDecimal(txt150PricePst.Text);
                        pr.GenericType150 = cmbGenericType150.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 100 - 150 Slab in Non-Controlled Generic.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt200PricePst.Text) && Convert.ToDouble(txt200PricePst.Text) >= 0)
                    {
                        pr.PriceInAmt200 = Convert.ToDecimal(txt200PricePst.Text);
                        pr.GenericType200 = cmbGenericType200.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 150 - 200 Slab in Non-Controlled Generic.");
                        return false;
                    }
                    // This is the last of the eleven generic slabs. Once it passes, every Generic
                    // price and type in pr is set.
                    if (ClsGeneral.IsNumeric(txtAbovePricePst.Text) && Convert.ToDouble(txtAbovePricePst.Text) >= 0)
                    {
                        pr.PriceInAmtAbove = Convert.ToDecimal(txtAbovePricePst.Text);
                        pr.GenericTypeAbove = cmbGenericTypeAbove.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of Above 200 Slab in Non-Controlled Generic.");
                        return false;
                    }
                    // The brand row uses the same eleven slabs and the same rule: numeric, 0 or
                    // more, stored with its type combo's text.
                    if (ClsGeneral.IsNumeric(txt1PriceBrand.Text) && Convert.ToDouble(txt1PriceBrand.Text) >= 0)
                    {
                        pr.BrandPriceInAmt1 = Convert.ToDecimal(txt1PriceBrand.Text);
                        pr.BrandType1 = cmbBrandType1.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 0 - 1 Slab in Non-Controlled Brand.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt2PriceBrand.Text) && Convert.ToDouble(txt2PriceBrand.Text) >= 0)
                    {
                        pr.BrandPriceInAmt2 = Convert.ToDecimal(txt2PriceBrand.Text);
                        pr.BrandType2 = cmbBrandType2.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 1 - 2 Slab in Non-Controlled Brand.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt3PriceBrand.Text) && Convert.ToDouble(txt3PriceBrand.Text) >= 0)
                    {
                        pr.BrandPriceInAmt3 = Convert.ToDecimal(txt3PriceBrand.Text);
                        pr.BrandType3 = cmbBrandType3.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 2 - 3 Slab in Non-Controlled Brand.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt4PriceBrand.Text) && Convert.ToDouble(txt4PriceBrand.Text) >= 0)
                    {
                        pr.BrandPriceInAmt4 = Convert.ToDecimal(txt4PriceBrand.Text);
                        pr.BrandType4 = cmbBrandType4.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 3 - 4 Slab in Non-Controlled Brand.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt5PriceBrand.Text) && Convert.ToDouble(txt5PriceBrand.Text) >= 0)
                    {
                        pr.BrandPriceInAmt5 = Convert.ToDecimal(txt5PriceBrand.Text);
                        pr.BrandType5 = cmbBrandType5.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 4 - 5 Slab in Non-Controlled Brand.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt25PriceBrand.Text) && Convert.ToDouble(txt25PriceBrand.Text) >= 0)
                    {
                        pr.BrandPriceInAmt25 = Convert.ToDecimal(txt25PriceBrand.Text);
                        pr.BrandType25 = cmbBrandType25.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 6 - 25 Slab in Non-Controlled Brand.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt50PriceBrand.Text) && Convert.ToDouble(txt50PriceBrand.Text) >= 0)
                    {
                        pr.BrandPriceInAmt50 = Convert.ToDecimal(txt50PriceBrand.Text);
                        pr.BrandType50 = cmbBrandType50.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 26 - 50 Slab in Non-Controlled Brand.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt100PriceBrand.Text) && Convert.ToDouble(txt100PriceBrand.Text) >= 0)
                    {
                        pr.BrandPriceInAmt100 = Convert.ToDecimal(txt100PriceBrand.Text);
                        pr.BrandType100 = cmbBrandType100.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 50 - 100 Slab in Non-Controlled Brand.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt150PriceBrand.Text) && Convert.ToDouble(txt150PriceBrand.Text) >= 0)
                    {
                        pr.BrandPriceInAmt150 = Convert.ToDecimal(txt150PriceBrand.Text);
                        pr.BrandType150 = cmbBrandType150.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 100 - 150 Slab in Non-Controlled Brand.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt200PriceBrand.Text) && Convert.ToDouble(txt200PriceBrand.Text) >= 0)
                    {
                        pr.BrandPriceInAmt200 = Convert.ToDecimal(txt200PriceBrand.Text);
                        pr.BrandType200 = cmbBrandType200.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 150 - 200 Slab in Non-Controlled Brand.");
                        return false;
                    }
                    // This is the last brand slab. Once it passes, every Brand price and type in
                    // pr is set.
                    if (ClsGeneral.IsNumeric(txtAbovePriceBrand.Text) && Convert.ToDouble(txtAbovePriceBrand.Text) >= 0)
                    {
                        pr.BrandPriceInAmtAbove = Convert.ToDecimal(txtAbovePriceBrand.Text);
                        pr.BrandTypeAbove = cmbBrandTypeAbove.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of Above 200 Slab in Non-Controlled Brand.");
                        return false;
                    }
                    // The OTC row repeats the pattern over the same eleven slabs and fills the OTC
                    // fields of pr.
                    if (ClsGeneral.IsNumeric(txt1PriceOTC.Text) && Convert.ToDouble(txt1PriceOTC.Text) >= 0)
                    {
                        pr.OTCPriceInAmt1 = Convert.ToDecimal(txt1PriceOTC.Text);
                        pr.OTCType1 = cmbOTCType1.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 0 - 1 Slab in Non-Controlled OTC.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt2PriceOTC.Text) && Convert.ToDouble(txt2PriceOTC.Text) >= 0)
                    {
                        pr.OTCPriceInAmt2 = Convert.ToDecimal(txt2PriceOTC.Text);
                        pr.OTCType2 = cmbOTCType2.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 1 - 2 Slab in Non-Controlled OTC.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt3PriceOTC.Text) && Convert.ToDouble(txt3PriceOTC.Text) >= 0)
                    {
                        pr.OTCPriceInAmt3 = Convert.ToDecimal(txt3PriceOTC.Text);
                        pr.OTCType3 = cmbOTCType3.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 2 - 3 Slab in Non-Controlled OTC.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt4PriceOTC.Text) && Convert.ToDouble(txt4PriceOTC.Text) >= 0)
                    {
                        pr.OTCPriceInAmt4 = Convert.ToDecimal(txt4PriceOTC.Text);
                        pr.OTCType4 = cmbOTCType4.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 3 - 4 Slab in Non-Controlled OTC.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt5PriceOTC.Text) && Convert.ToDouble(txt5PriceOTC.Text) >= 0)
                    {
                        pr.OTCPriceInAmt5 = Convert.ToDecimal(txt5PriceOTC.Text);
                        pr.OTCType5 = cmbOTCType5.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 4 - 5 Slab in Non-Controlled OTC.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt25PriceOTC.Text) && Convert.ToDouble(txt25PriceOTC.Text) >= 0)
                    {
                        pr.OTCPriceInAmt25 = Convert.ToDecimal(txt25PriceOTC.Text);
                        pr.OTCType25 = cmbOTCType25.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 6 - 25 Slab in Non-Controlled OTC.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt50PriceOTC.Text) && Convert.ToDouble(txt50PriceOTC.Text) >= 0)
                    {
                        pr.OTCPriceInAmt50 = Convert.ToDecimal(txt50PriceOTC.Text);
                        pr.OTCType50 = cmbOTCType50.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 26 - 50 Slab in Non-Controlled OTC.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt100PriceOTC.Text) && Convert.ToDouble(txt100PriceOTC.Text) >= 0)
                    {
                        pr.OTCPriceInAmt100 = Convert.ToDecimal(txt100PriceOTC.Text);
                        pr.OTCType100 = cmbOTCType100.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 50 - 100 Slab in Non-Controlled OTC.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt150PriceOTC.Text) && Convert.ToDouble(txt150PriceOTC.Text) >= 0)
                    {
                        pr.OTCPriceInAmt150 = Convert.ToDecimal(txt150PriceOTC.Text);
                        pr.OTCType150 = cmbOTCType150.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 100 - 150 Slab in Non-Controlled OTC.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txt200PriceOTC.Text) && Convert.ToDouble(txt200PriceOTC.Text) >= 0)
                    {
                        pr.OTCPriceInAmt200 = Convert.ToDecimal(txt200PriceOTC.Text);
                        pr.OTCType200 = cmbOTCType200.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 150 - 200 Slab in Non-Controlled OTC.");
                        return false;
                    }
                    // This is the last non-controlled cell. Once it passes, all 33 non-controlled
                    // prices and their types are in pr.
                    if (ClsGeneral.IsNumeric(txtAbovePriceOTC.Text) && Convert.ToDouble(txtAbovePriceOTC.Text) >= 0)
                    {
                        pr.OTCPriceInAmtAbove = Convert.ToDecimal(txtAbovePriceOTC.Text);
                        pr.OTCTypeAbove = cmbOTCTypeAbove.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of Above 200 Slab in Non-Controlled OTC.");
                        return false;
                    }
                }

                // The controlled table is checked separately from the non-controlled one, so
                // either table, both or neither may be active. Its values go to pr members named
                // after the controls.
                if (chkControlPriceApply.Checked)
                {
                    // The same rule applies here: numeric text, 0 or more, stored as a decimal,
                    // with the paired combo text copied beside it.
                    if (ClsGeneral.IsNumeric(txtGenPrice1.Text) && Convert.ToDouble(txtGenPrice1.Text) >= 0)
                    {
                        pr.txtGenPrice1 = Convert.ToDecimal(txtGenPrice1.Text);
                        pr.cmbGenPrice1 = cmbGenPrice1.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 0 - 1 Slab in Controlled Generic.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtGenPrice2.Text) && Convert.ToDouble(txtGenPrice2.Text) >= 0)
                    {
                        pr.txtGenPrice2 = Convert.ToDecimal(txtGenPrice2.Text);
                        pr.cmbGenPrice2 = cmbGenPrice2.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 1 - 2 Slab in Controlled Generic.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtGenPrice3.Text) && Convert.ToDouble(txtGenPrice3.Text) >= 0)
                    {
                        pr.txtGenPrice3 = Convert.ToDecimal(txtGenPrice3.Text);
                        pr.cmbGenPrice3 = cmbGenPrice3.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 2 - 3 Slab in Controlled Generic.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtGenPrice4.Text) && Convert.ToDouble(txtGenPrice4.Text) >= 0)
                    {
                        pr.txtGenPrice4 = Convert.ToDecimal(txtGenPrice4.Text);
                        pr.cmbGenPrice4 = cmbGenPrice4.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 3 - 4 Slab in Controlled Generic.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtGenPrice5.Text) && Convert.ToDouble(txtGenPrice5.Text) >= 0)
                    {
                        pr.txtGenPrice5 = Convert.ToDecimal(txtGenPrice5.Text);
                        pr.cmbGenPrice5 = cmbGenPrice5.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 4 - 5 Slab in Controlled Generic.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtGenPrice25.Text) && Convert.ToDouble(txtGenPrice25.Text) >= 0)
                    {
                        pr.txtGenPrice25 = Convert.ToDecimal(txtGenPrice25.Text);
                        pr.cmbGenPrice25 = cmbGenPrice25.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 5 - 25 Slab in Controlled Generic.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtGenPrice50.Text) && Convert.ToDouble(txtGenPrice50.Text) >= 0)
                    {
                        pr.txtGenPrice50 = Convert.ToDecimal(txtGenPrice50.Text);
                        pr.cmbGenPrice50 = cmbGenPrice50.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 26 - 50 Slab in Controlled Generic.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtGenPrice100.Text) && Convert.ToDouble(txtGenPrice100.Text) >= 0)
                    {
                        pr.txtGenPrice100 = Convert.ToDecimal(txtGenPrice100.Text);
                        pr.cmbGenPrice100 = cmbGenPrice100.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 50 - 100 Slab in Controlled Generic.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtGenPrice150.Text) && Convert.ToDouble(txtGenPrice150.Text) >= 0)
                    {
                        pr.txtGenPrice150 = Convert.ToDecimal(txtGenPrice150.Text);
                        pr.cmbGenPrice150 = cmbGenPrice150.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 100 - 150 Slab in Controlled Generic.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtGenPrice200.Text) && Convert.ToDouble(txtGenPrice200.Text) >= 0)
                    {
                        pr.txtGenPrice200 = Convert.ToDecimal(txtGenPrice200.Text);
                        pr.cmbGenPrice200 = cmbGenPrice200.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 150 - 200 Slab in Controlled Generic.");
                        return false;
                    }
                    // This is the last controlled generic slab. The controlled brand row follows.
                    if (ClsGeneral.IsNumeric(txtGenPriceAbove.Text) && Convert.ToDouble(txtGenPriceAbove.Text) >= 0)
                    {
                        pr.txtGenPriceAbove = Convert.ToDecimal(txtGenPriceAbove.Text);
                        pr.cmbGenPriceAbove = cmbGenPriceAbove.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of Above 200 Slab in Controlled Generic.");
                        return false;
                    }
                    // The controlled brand row repeats the same eleven slabs.
                    if (ClsGeneral.IsNumeric(txtBrandPrice1.Text) && Convert.ToDouble(txtBrandPrice1.Text) >= 0)
                    {
                        pr.txtBrandPrice1 = Convert.ToDecimal(txtBrandPrice1.Text);
                        pr.cmbBrandPrice1 = cmbBrandPrice1.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 0 - 1 Slab in Controlled Brand.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtBrandPrice2.Text) && Convert.ToDouble(txtBrandPrice2.Text) >= 0)
                    {
                        pr.txtBrandPrice2 = Convert.ToDecimal(txtBrandPrice2.Text);
                        pr.cmbBrandPrice2 = cmbBrandPrice2.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 1 - 2 Slab in Controlled Brand.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtBrandPrice3.Text) && Convert.ToDouble(txtBrandPrice3.Text) >= 0)
                    {
                        pr.txtBrandPrice3 = Convert.ToDecimal(txtBrandPrice3.Text);
                        pr.cmbBrandPrice3 = cmbBrandPrice3.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 2 - 3 Slab in Controlled Brand.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtBrandPrice4.Text) && Convert.ToDouble(txtBrandPrice4.Text) >= 0)
                    {
                        pr.txtBrandPrice4 = Convert.ToDecimal(txtBrandPrice4.Text);
                        pr.cmbBrandPrice4 = cmbBrandPrice4.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 3 - 4 Slab in Controlled Brand.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtBrandPrice5.Text) && Convert.ToDouble(txtBrandPrice5.Text) >= 0)
                    {
                        pr.txtBrandPrice5 = Convert.ToDecimal(txtBrandPrice5.Text);
                        pr.cmbBrandPrice5 = cmbBrandPrice5.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 4 - 5 Slab in Controlled Brand.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtBrandPrice25.Text) && Convert.ToDouble(txtBrandPrice25.Text) >= 0)
                    {
                        pr.txtBrandPrice25 = Convert.ToDecimal(txtBrandPrice25.Text);
                        pr.cmbBrandPrice25 = cmbBrandPrice25.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 5 - 25 Slab in Controlled Brand.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtBrandPrice50.Text) && Convert.ToDouble(txtBrandPrice50.Text) >= 0)
                    {
                        pr.txtBrandPrice50 = Convert.ToDecimal(txtBrandPrice50.Text);
                        pr.cmbBrandPrice50 = cmbBrandPrice50.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 26 - 50 Slab in Controlled Brand.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtBrandPrice100.Text) && Convert.ToDouble(txtBrandPrice100.Text) >= 0)
                    {
                        pr.txtBrandPrice100 = Convert.ToDecimal(txtBrandPrice100.Text);
                        pr.cmbBrandPrice100 = cmbBrandPrice100.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 50 - 100 Slab in Controlled Brand.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtBrandPrice150.Text) && Convert.ToDouble(txtBrandPrice150.Text) >= 0)
                    {
                        pr.txtBrandPrice150 = Convert.ToDecimal(txtBrandPrice150.Text);
                        pr.cmbBrandPrice150 = cmbBrandPrice150.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 100 - 150 Slab in Controlled Brand.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtBrandPrice200.Text) && Convert.ToDouble(txtBrandPrice200.Text) >= 0)
                    {
                        pr.txtBrandPrice200 = Convert.ToDecimal(txtBrandPrice200.Text);
                        pr.cmbBrandPrice200 = cmbBrandPrice200.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 150 - 200 Slab in Controlled Brand.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtBrandPriceAbove.Text) && Convert.ToDouble(txtBrandPriceAbove.Text) >= 0)
                    {
                        pr.txtBrandPriceAbove = Convert.ToDecimal(txtBrandPriceAbove.Text);
                        pr.cmbBrandPriceAbove = cmbBrandPriceAbove.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of Above 200 Slab in Controlled Brand.");
                        return false;
                    }
                    // The controlled OTC row is the final set of eleven slabs.
                    if (ClsGeneral.IsNumeric(txtOTCPrice1.Text) && Convert.ToDouble(txtOTCPrice1.Text) >= 0)
                    {
                        pr.txtOTCPrice1 = Convert.ToDecimal(txtOTCPrice1.Text);
                        pr.cmbOTCPrice1 = cmbOTCPrice1.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 0 - 1 Slab in Controlled OTC.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtOTCPrice2.Text) && Convert.ToDouble(txtOTCPrice2.Text) >= 0)
                    {
                        pr.txtOTCPrice2 = Convert.ToDecimal(txtOTCPrice2.Text);
                        pr.cmbOTCPrice2 = cmbOTCPrice2.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 1 - 2 Slab in Controlled OTC.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtOTCPrice3.Text) && Convert.ToDouble(txtOTCPrice3.Text) >= 0)
                    {
                        pr.txtOTCPrice3 = Convert.ToDecimal(txtOTCPrice3.Text);
                        pr.cmbOTCPrice3 = cmbOTCPrice3.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 2 - 3 Slab in Controlled OTC.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtOTCPrice4.Text) && Convert.ToDouble(txtOTCPrice4.Text) >= 0)
                    {
                        pr.txtOTCPrice4 = Convert.ToDecimal(txtOTCPrice4.Text);
                        pr.cmbOTCPrice4 = cmbOTCPrice4.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 3 - 4 Slab in Controlled OTC.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtOTCPrice5.Text) && Convert.ToDouble(txtOTCPrice5.Text) >= 0)
                    {
                        pr.txtOTCPrice5 = Convert.ToDecimal(txtOTCPrice5.Text);
                        pr.cmbOTCPrice5 = cmbOTCPrice5.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 4 - 5 Slab in Controlled OTC.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtOTCPrice25.Text) && Convert.ToDouble(txtOTCPrice25.Text) >= 0)
                    {
                        pr.txtOTCPrice25 = Convert.ToDecimal(txtOTCPrice25.Text);
                        pr.cmbOTCPrice25 = cmbOTCPrice25.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 5 - 25 Slab in Controlled OTC.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtOTCPrice50.Text) && Convert.ToDouble(txtOTCPrice50.Text) >= 0)
                    {
                        pr.txtOTCPrice50 = Convert.ToDecimal(txtOTCPrice50.Text);
                        pr.cmbOTCPrice50 = cmbOTCPrice50.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 26 - 50 Slab in Controlled OTC.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtOTCPrice100.Text) && Convert.ToDouble(txtOTCPrice100.Text) >= 0)
                    {
                        pr.txtOTCPrice100 = Convert.ToDecimal(txtOTCPrice100.Text);
                        pr.cmbOTCPrice100 = cmbOTCPrice100.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 50 - 100 Slab in Controlled OTC.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtOTCPrice150.Text) && Convert.ToDouble(txtOTCPrice150.Text) >= 0)
                    {
                        pr.txtOTCPrice150 = Convert.ToDecimal(txtOTCPrice150.Text);
                        pr.cmbOTCPrice150 = cmbOTCPrice150.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 100 - 150 Slab in Controlled OTC.");
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtOTCPrice200.Text) && Convert.ToDouble(txtOTCPrice200.Text) >= 0)
                    {
                        pr.txtOTCPrice200 = Convert.ToDecimal(txtOTCPrice200.Text);
                        pr.cmbOTCPrice200 = cmbOTCPrice200.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of 150 - 200 Slab in Controlled OTC.");
                        return false;
                    }
                    // This is the last price cell. Passing it means the whole controlled table is
                    // stored in pr.
                    if (ClsGeneral.IsNumeric(txtOTCPriceAbove.Text) && Convert.ToDouble(txtOTCPriceAbove.Text) >= 0)
                    {
                        pr.txtOTCPriceAbove = Convert.ToDecimal(txtOTCPriceAbove.Text);
                        pr.cmbOTCPriceAbove = cmbOTCPriceAbove.Text;
                    }
                    else
                    {
                        Validation.v.MsgBox("Please Enter Valid Price of Above 200 Slab in Controlled OTC.");
                        return false;
                    }
                }

                // This is reached only when every enabled check has passed, and pr then holds all
                // values from the enabled tables.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception not caught by the inner handler ends up here, such as a bad
                // numeric conversion or a failed local query. Its raw message is shown to the
                // user.
                Validation.v.MsgBox(ex.Message);
                // The error is logged under the labels "NursingHome" and "ValidateForm", with the
                // pharmacy, folder, version and computer name, and the method then returns false.
                Errorlog.WriteError("NursingHome", "ValidateForm", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }
    }
}
