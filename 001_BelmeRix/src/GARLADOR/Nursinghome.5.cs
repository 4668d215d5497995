/*
 * Handles part of a nursing-home maintenance form: it registers the home's CSMS login with a
 * remote web service, switches how the home's medication-time pickers are formatted, and edits a
 * grid of sig entries (code, instruction, days, PRN flag and up to six dose timings). The CSMS
 * handler reads the local rx_nursinghome row, checks the login against the remote LTCUser table,
 * writes the remote row and then mirrors the login back into the local row. Sig entries follow one
 * of two paths keyed on NurSId. Before the home is saved they live only in the grid's DataTable;
 * afterwards each add or update goes straight to Rx_NHSigMaster and GetSig reloads the grid. A
 * grid click loads a row back into the editor and sets RecIDSIg, which the next Add uses to choose
 * between adding and updating, and ClearDetails resets it.
 */
using BelmeRix.GARLADORWebRef;
using System;
using System.Data;
using System.Windows.Forms;

namespace GARLADOR
{
    public partial class NursingHome : Form
    {
        /// <summary>
        /// Creates or replaces this nursing home's remote LTCUser login and then records the same
        /// login locally. It only proceeds when btnEdit is painted LightBlue, which the code takes
        /// to mean the home already exists in the local database.
        /// </summary>
        private void btnCSMS_Click(object sender, EventArgs e)
        {
            if (btnEdit.BackColor == System.Drawing.Color.LightBlue)
            {
                // Parsed before the try block, so a non-numeric record id raises out of this
                // handler instead of reaching the error log.
                long NHID = Convert.ToInt64(txtRec.Text.Trim());
                // isnull turns missing values into '' or 0, so the string comparison below never
                // sees DBNull.
                DataTable dtSource = GARLADOR.BLL.DB.GetData("select isnull(CSMSLogin,'') as 'CSMSLogin',isnull(CSMSPassword,'') as 'CSMSPassword', " +
                    "isnull(IsCsms,0) as 'IsCsms',isnull(CsmsStatus,0) as 'CsmsStatus' " +
                    "from rx_nursinghome where recordid ='" + NHID + "'");
                // IsCsms = 1 on the local row means a remote login already exists, so the remote
                // write becomes delete-then-insert. No local row, or any other value, means a
                // plain insert.
                bool _IsupdateOperation = false;
                if (dtSource.Rows.Count > 0)
                {
                    if (dtSource.Rows[0]["IsCsms"].ToString().Trim() == "1")
                    {
                        _IsupdateOperation = true;
                    }
                }
                // On a standard .NET web service proxy a timeout of -1 means no timeout, so the
                // calls below wait as long as the remote side takes.
                GARLADORWebService objws = new GARLADORWebService();
                objws.Timeout = -1;
                try
                {
                    string _Query = "";
                    // Status stored both remotely and locally: "1" when chkCsmsStaus is ticked,
                    // otherwise "0".
                    string csmsStaus = "0";
                    if (chkCsmsStaus.Checked)
                        csmsStaus = "1";
                    if (_IsupdateOperation)
                    {
                        // On update the login name may already belong to this same home, so only
                        // rows for other NHIDs count as a clash. Any match stops the handler
                        // before anything is written.
                        DataTable _dtLtcUser = objws.GetPharmacyStoredata(ClsGeneral.EncodePassword("select * from LTCUser " +
                                                                    "where NHID!='" + NHID + "' and UserName='" + txtCSMSLogin.Text.ToString().Replace("'", "''").Trim() + "'"),
                                                                    ClsGeneral.EncodePassword("LtcRxRefill"), ClsGeneral.EncodePassword("DB_PASSWORD_PLACEHOLDER"));
                        if (_dtLtcUser.Rows.Count > 0)
                        {
                            Validation.v.MsgBox("User Name Already Exist in DB.\r\n\r\nTry other user name.");
                            txtCSMSLogin.Focus();
                            return;
                        }
                        // The delete is only queued here and is prefixed to the insert built
                        // below, so both run as one batch in the single remote call. It removes
                        // this home's old row for the current pharmacy before the new row is
                        // added.
                        _Query = "delete from LTCUser " +
                                 "where PhNCPDP='" + GlobalData.GlobalVariables.PharmacyNCPDP.Replace("'", "''") + "' and NHID='" + NHID + "';";
                    }
                    else
                    {
                        // On a first registration, any existing row with this user name, for any
                        // home, counts as a clash.
                        DataTable _dtLtcUser = objws.GetPharmacyStoredata(ClsGeneral.EncodePassword("select * from LTCUser " +
                                                                    "where UserName='" + txtCSMSLogin.Text.ToString().Replace("'", "''").Trim() + "'"),
                                                                    ClsGeneral.EncodePassword("LtcRxRefill"), ClsGeneral.EncodePassword("DB_PASSWORD_PLACEHOLDER"));
                        if (_dtLtcUser.Rows.Count > 0)
                        {
                            Validation.v.MsgBox("User Name Already Exist in DB.\r\n\r\nTry other user name.");
                            txtCSMSLogin.Focus();
                            return;
                        }
                    }
                    // Quotes in every value are doubled for the SQL literal, dashes are stripped
                    // from the phone number, Type is fixed to '1', and CreatedDate and lastlogin
                    // both take the server clock. The trailing select scope_identity() makes the
                    // batch return the new row's identity as a one-row table.
                    _Query = _Query + 
                        "insert into LTCUser(PhNCPDP,NHID,NhName,NhAddress,NhPhone,NhEmail, PhName,PhGroupName,PhAddress,PhPhone,PhFax," +
                        "UserName, Password,Status,Remarks,CreatedDate,CreatedBy, Type,lastlogin) " +
                        "values('" + GlobalData.GlobalVariables.PharmacyNCPDP.Replace("'", "''") + "','" + NHID + "','" + txtNurNHName.Text.ToString().Replace("'", "''").Trim() + "','" +
                        txtNurAddress1.Text.ToString().Replace("'", "''").Trim() +
                        "','" + txtNurPhone.Text.ToString().Replace("-", "").Replace("'", "''").Trim() + "'," +
                        "'" + txtEmailId.Text.ToString().Replace("'", "''").Trim() + "', " +
                        "'" + GlobalData.GlobalVariables.PharmacyName.Replace("'", "''") + "'," +
                        "'" + GlobalData.GlobalVariables.PhGroupName.Replace("'", "''") + "'," +
                        "'" + GlobalData.GlobalVariables.PharmacyAddress.Replace("'", "''") + "'," +
                        "'" + GlobalData.GlobalVariables.PhPhone.Replace("'", "''") + "'," +
                        "'" + GlobalData.GlobalVariables.PhFax.Replace("'", "''") + "'," +
                        "'" + txtCSMSLogin.Text.ToString().Replace("'", "''").Trim() + "', '" + txtCSMSPassword.Text.ToString().Trim().Replace("'", "''") + "'," +
                        "'" + csmsStaus + "'," +
                        "'" + txtNurRemark.Text.ToString().Replace("'", "''").Trim() +
                        "',getdate(),'" + GlobalData.GlobalVariables.RPHName.Replace("'", "''") +
                        "','1',getdate());select scope_identity();";
                    // Uses the same three encoded arguments as the lookups. The result goes into
                    // the form field dt, not into a local variable.
                    dt = objws.GetPharmacyStoredata(ClsGeneral.EncodePassword(_Query),
                        ClsGeneral.EncodePassword("LtcRxRefill"), ClsGeneral.EncodePassword("DB_PASSWORD_PLACEHOLDER"));

                    // A null result is treated as a failed remote write: the local row is left
                    // unchanged and no message is shown. A non-null result sets IsCsms to 1
                    // locally, so the next click takes the update path.
                    if (dt != null)
                    {
                        //Update at Local table 
                        GARLADOR.BLL.DB.GetData("update rx_nursinghome set CSMSLogin='" + txtCSMSLogin.Text.ToString().Trim().Replace("'", "''") + "', CSMSPassword='" + txtCSMSPassword.Text.ToString().Trim().Replace("'", "''") + "', IsCsms='1', CsmsStatus='" + csmsStaus + "' where recordid='" + NHID + "'");
                        if (!_IsupdateOperation)
                        {
                            Validation.v.MsgBox("Ltc added for e-Refill Request successfully");
                        }
                        else
                        {
                            Validation.v.MsgBox("Ltc updated for e-Refill Request successfully");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are only logged, with the pharmacy name, application folder,
                    // version and machine name. The user sees no message.
                    GARLADOR.BLL.Errorlog.WriteError("NursingHome", "btnCSMS_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }
            }
            else
            {
                Validation.v.MsgBox("Please add Ltc to local Db First.");
            }

            // Reached on every path except the early returns, which set focus themselves, and a
            // failed parse of the record id.
            txtCSMSLogin.Focus();
            txtCSMSLogin.Select();
        }
        /// <summary>
        /// Applies one custom format string to all 29 time pickers used for the per-day and
        /// meal-time schedule. A failure on any picker is swallowed and leaves the pickers after it
        /// unchanged.
        /// </summary>
        private void formatsetting(string format)
        {
            try
            {
                dtpOneDay.CustomFormat = format;
                dtpTwoDay1.CustomFormat = format;
                dtpTwoDay2.CustomFormat = format;
                dtpThreeDay1.CustomFormat = format;
                dtpThreeDay2.CustomFormat = format;
                dtpThreeDay3.CustomFormat = format;
                dtpFourDay1.CustomFormat = format;
                dtpFourDay2.CustomFormat = format;
                dtpFourDay3.CustomFormat = format;
                dtpFourDay4.CustomFormat = format;
                dtpFiveDay1.CustomFormat = format;
                dtpFiveDay2.CustomFormat = format;
                dtpFiveDay3.CustomFormat = format;
                dtpFiveDay4.CustomFormat = format;
                dtpFiveDay5.CustomFormat = format;
                dtpSixDay1.CustomFormat = format;
                dtpSixDay2.CustomFormat = format;
                dtpSixDay3.CustomFormat = format;
                dtpSixDay4.CustomFormat = format;
                dtpSixDay5.CustomFormat = format;
                dtpSixDay6.CustomFormat = format;
                dtpMorning.CustomFormat = format;
                dtpBedtime.CustomFormat = format;
                dtpBeforeMeal1.CustomFormat = format;
                dtpBeforeMeal2.CustomFormat = format;
                dtpBeforeMeal3.CustomFormat = format;
                dtpAfterMeal1.CustomFormat = format;
                dtpAfterMeal2.CustomFormat = format;
                dtpAfterMeal3.CustomFormat = format;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Shows or hides the 29 combo boxes that pair with those pickers. The format handler below
        /// makes them visible only for the "text" option.
        /// </summary>
        private void visiblesetting(Boolean show)
        {
            cmbOneDay.Visible = show;
            cmbTwoDay1.Visible = show;
            cmbTwoDay2.Visible = show;
            cmbThreeDay1.Visible = show;
            cmbThreeDay2.Visible = show;
            cmbThreeDay3.Visible = show;
            cmbFourthDay1.Visible = show;
            cmbFourthDay2.Visible = show;
            cmbFourthDay3.Visible = show;
            cmbFourthDay4.Visible = show;
            cmbFifthDay1.Visible = show;
            cmbFifthDay2.Visible = show;
            cmbFifthDay3.Visible = show;
            cmbFifthDay4.Visible = show;
            cmbFifthDay5.Visible = show;
            cmbSixthDay1.Visible = show;
            cmbSixthDay2.Visible = show;
            cmbSixthDay3.Visible = show;
            cmbSixthDay4.Visible = show;
            cmbSixthDay5.Visible = show;
            cmbSixthDay6.Visible = show;
            cmbMorning.Visible = show;
            cmbBedtime.Visible = show;
            cmbBeforeMeal1.Visible = show;
            cmbBeforeMeal2.Visible = show;
            cmbBeforeMeal3.Visible = show;
            cmbAfterMeal1.Visible = show;
            cmbAfterMeal2.Visible = show;
            cmbAfterMeal3.Visible = show;
        }
        /// <summary>
        /// Maps the chosen time-format option onto the selectedformat, Format and TimeFormat fields
        /// and the pickers. Matching ignores case and surrounding spaces, and any other text
        /// changes nothing. "h" is the 1–12 hour and "H" the 0–23 hour, so 13:05 shows as "1:05 PM"
        /// under 12 hour and starts with "13:05" under 24 hour; both patterns keep the tt
        /// designator.
        /// </summary>
        private void cmbNHTimeFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbNHTimeFormat.Text.Trim().ToLower() == "12 hour".ToLower())
                {
                    selectedformat = "12hour";
                    Format = "h:mm tt";
                    TimeFormat = "h:mm tt";
                    formatsetting("h:mm tt");
                    visiblesetting(false);
                }
                else if (cmbNHTimeFormat.Text.Trim().ToLower() == "24 hour".ToLower())
                {
                    selectedformat = "24hour";
                    Format = "H:mm tt";
                    TimeFormat = "H:mm tt";
                    formatsetting("H:mm tt");
                    visiblesetting(false);
                }
                else if (cmbNHTimeFormat.Text.Trim().ToLower() == "text".ToLower())
                {
                    // Text mode only reveals the combo boxes. Format, TimeFormat and the picker
                    // formats keep whatever the previous choice set.
                    selectedformat = "text";
                    visiblesetting(true);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Ticks and enables, or unticks and disables, the six dtpSig pickers together. Errors are
        /// swallowed.
        /// </summary>
        private void EnabledtpSIg(bool enable)
        {
            try
            {
                dtpSig1.Checked = enable;
                dtpSig2.Checked = enable;
                dtpSig3.Checked = enable;
                dtpSig4.Checked = enable;
                dtpSig5.Checked = enable;
                dtpSig6.Checked = enable;

                dtpSig1.Enabled = enable;
                dtpSig2.Enabled = enable;
                dtpSig3.Enabled = enable;
                dtpSig4.Enabled = enable;
                dtpSig5.Enabled = enable;
                dtpSig6.Enabled = enable;
            }
            catch
            { }
        }
        /// <summary>
        /// Resets all six time combos to "Select" whichever way it is called, so any chosen timings
        /// are discarded. The combos are enabled only when enable is true.
        /// </summary>
        private void SetNonPRN(bool enable)
        {
            cmbTime1.Text = "Select";
            cmbTime2.Text = "Select";
            cmbTime3.Text = "Select";
            cmbTime4.Text = "Select";
            cmbTime5.Text = "Select";
            cmbTime6.Text = "Select";
            cmbTime1.Enabled = enable;
            cmbTime2.Enabled = enable;
            cmbTime3.Enabled = enable;
            cmbTime4.Enabled = enable;
            cmbTime5.Enabled = enable;
            cmbTime6.Enabled = enable;
        }
        /// <summary>
        /// A PRN sig has no fixed timings. Ticking the box disables the six time combos and
        /// unticking enables them; both directions reset them to "Select".
        /// </summary>
        private void chkIsPRN_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkIsPRN.Checked == false)
                {
                    SetNonPRN(true);
                }
                else
                {
                    SetNonPRN(false);
                }
            }
            catch { }
        }
        /// <summary>
        /// Hides the key columns and sets column widths on the sig grid after each rebind. Any
        /// column lookup that throws ends up in the outer catch, which skips every setting after
        /// it.
        /// </summary>
        private void DgvSettingForSIg()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSigMaster, true, "", "SNo");
                dgvSigMaster.Columns["RecordId"].Visible = false;
                dgvSigMaster.Columns["Select"].Width = 20;
                dgvSigMaster.Columns["Select"].HeaderText = "";
                // Each inner catch repeats the same statement, so a second failure propagates to
                // the outer catch.
                try
                {
                    dgvSigMaster.Columns["NHID"].Visible = false;
                }
                catch
                {
                    dgvSigMaster.Columns["NHID"].Visible = false;
                }
                try
                {
                    dgvSigMaster.Columns["SNo"].Width = 35;
                }
                catch
                {
                    dgvSigMaster.Columns["SNo"].Width = 35;
                    try
                    {
                        dgvSigMaster.Columns["NHID"].Visible = false;
                    }
                    catch
                    {
                        dgvSigMaster.Columns["NHID"].Visible = false;
                        try
                        {
                            dgvSigMaster.Columns["SigInfo"].Width = 120;
                        }
                        catch
                        {
                            dgvSigMaster.Columns["SigInfo"].Width = 120;
                        }
                    }

                }
                dgvSigMaster.Columns["Select"].Width = 20;
                dgvSigMaster.Columns["Select"].HeaderText = "";
                dgvSigMaster.Columns["NHID"].Visible = false;
                dgvSigMaster.Columns["SigCode"].Width = 55;
                dgvSigMaster.Columns["Timings"].Width = 100;
                dgvSigMaster.Columns["SigInfo"].Width = 120;
                dgvSigMaster.Columns["Days"].Width = 40;
                dgvSigMaster.Columns["PRN"].Width = 35;
            }
            catch
            { }
        }
        /// <summary>
        /// Keeps sigs for a home without a NurSId in the grid's own DataTable, so nothing reaches
        /// the database from here. When RecIDSIg is empty or "0" it appends a new row; otherwise it
        /// looks for the row whose SNo equals RecIDSIg.
        /// </summary>
        private void AddSigToGrid()
        {

            dtSIG = null;
            if (dgvSigMaster.DataSource == null)
            {
                dtSIG = new DataTable();

            }
            else
            {
                dtSIG = (DataTable)dgvSigMaster.DataSource;
            }
            // A fresh table has no columns, so the eight string columns are defined only once. A
            // table that already came from the grid keeps its existing schema.
            if (!(dtSIG.Columns.Count > 0))
            {
                dtSIG.Columns.Add("SNo", typeof(string));
                dtSIG.Columns.Add("RecordID", typeof(string));
                dtSIG.Columns.Add("NHID", typeof(string));
                dtSIG.Columns.Add("SigCode", typeof(string));
                dtSIG.Columns.Add("SigInfo", typeof(string));
                dtSIG.Columns.Add("Days", typeof(string));
                dtSIG.Columns.Add("PRN", typeof(string));
                dtSIG.Columns.Add("Timings", typeof(string));
            }
            if (RecIDSIg == null || RecIDSIg == "" || RecIDSIg == "0")
            {
                DataRow dtrow = dtSIG.NewRow();
                // Unsaved rows carry RecordID "0". DataTable column names are matched without
                // regard to case, so "Recordid" finds the RecordID column.
                dtrow["Recordid"] = "0";
                dtrow["SigCode"] = txtSigCode.Text.ToString();
                dtrow["SigInfo"] = txtSigInstruction.Text.ToString();
                // SNo numbers rows 1, 2, 3 by grid position. While the home is unsaved, the grid
                // click uses SNo as the row key.
                dtrow["SNo"] = dgvSigMaster.Rows.Count + 1;
                dtrow["Days"] = txtQtyPerDay.Text.Trim().ToString();
                string Timings = "";
                // Each of cmbTime1–cmbTime6 is found by name anywhere on the form and adds one
                // slot: ",value" when a time is chosen, "," when left on "Select". Shift combos
                // are not included on this path.
                for (int i = 1; i <= 6; i++)
                {
                    if (((ComboBox)this.Controls.Find("cmbTime" + i, true)[0]).Text.ToString().ToLower() != "Select".ToLower())
                    {
                        Timings = Timings + "," + ((ComboBox)this.Controls.Find("cmbTime" + i, true)[0]).Text;
                    }
                    else
                    {
                        Timings = Timings + ",";
                    }
                }
                // TrimStart removes every leading comma, so leading empty slots disappear. For
                // example, 8:00 in slot 1 and 14:00 in slot 3 gives ",8:00,,14:00,,," and is
                // stored as "8:00,,14:00,,,", while 9:00 alone in slot 2 gives ",,9:00,,,," and is
                // stored as "9:00,,,,".
                dtrow["Timings"] = Timings.TrimStart(',');


                if (chkIsPRN.Checked == true)
                {
                    dtrow["PRN"] = "Y";
                }
                else
                {
                    dtrow["PRN"] = "N";
                }
                dtSIG.Rows.Add(dtrow);
            }
            else
            {
                // On a match only RecIDSIg is reset to "0", and the row's cells are not rewritten
                // here. With no match, RecIDSIg keeps its value.
                foreach (DataRow row in dtSIG.Rows)
                {
                    if (row["SNo"].ToString() == RecIDSIg)
                    {
                        RecIDSIg = "0";
                        break;
                    }
                }
            }
            // Rebinds the grid to the table and then reapplies the column settings.
            dgvSigMaster.DataSource = dtSIG;
            DgvSettingForSIg();
            
        }

        /// <summary>
        /// Resets the editor to add mode after every Add and on Clear. RecIDSIg is emptied so the
        /// next Add creates a new entry, and the button reads "Add" again.
        /// </summary>
        private void ClearDetails()
        {
            try
            {
                LoadSettingSig();
                txtQtyPerDay.Text = "";
                txtSigCode.Text = "";
                txtSigInstruction.Text = "";

                // Setting Checked to true raises CheckedChanged when the box was unticked, which
                // resets and disables the time combos through SetNonPRN.
                chkIsPRN.Checked = true;
                RecIDSIg = "";
                btnAddSig.Text = "Add";
                txtSigCode.Focus();
                txtSigCode.Select();

            }
            catch { }
        }
        /// <summary>
        /// Validates the editor, then saves the sig either into the in-memory grid (home not saved,
        /// NurSId empty or "0") or into Rx_NHSigMaster. It clears the editor afterwards whether or
        /// not the save worked.
        /// </summary>
        private void btnAddSig_Click(object sender, EventArgs e)
        {
            if (txtSigCode.Text.ToString().Trim() == "")
            {
                Validation.v.MsgBox("Invalid Sig Code.");
                txtSigCode.Focus();
                txtSigCode.Select();
                return;
            }
            if (txtSigInstruction.Text.ToString().Trim() == "")
            {
                Validation.v.MsgBox("Invalid Sig Instruction.");
                txtSigInstruction.Focus();
                txtSigInstruction.Select();
                return;
            }
            // Days must pass ClsGeneral.IsNumeric. The text is stored as entered, with no range
            // check here.
            if (ClsGeneral.IsNumeric(txtQtyPerDay.Text.Trim().ToString()) == false)
            {
                Validation.v.MsgBox("Invalid Days.");
                txtQtyPerDay.Focus();
                txtQtyPerDay.Select();
                return;
            }


            if (NurSId == "" || NurSId == "0")
            {
                AddSigToGrid();
            }
            else
            {
                try
                {
                    // IsPrn is "1" or "0" on this path, whereas the in-memory grid and GetSig use
                    // "Y"/"N".
                    string Isprn = "0";

                    if (chkIsPRN.Checked == true)
                    {
                        Isprn = "1";
                    }
                    else
                    {
                        Isprn = "0";
                    }

                    string Timings = "";

                    // Unlike AddSigToGrid, each chosen slot stores time and shift separated by a
                    // space, for example "8:00 AM". Unchosen slots stay empty.
                    for (int i = 1; i <= 6; i++)
                    {
                        if (((ComboBox)this.Controls.Find("cmbTime" + i, true)[0]).Text.ToString().ToLower() != "Select".ToLower())
                        {
                            Timings = Timings + "," + ((ComboBox)this.Controls.Find("cmbTime" + i, true)[0]).Text + " " + ((ComboBox)this.Controls.Find("cmbShift" + i, true)[0]).Text.ToString();
                        }
                        else
                        {
                            Timings = Timings + ",";
                        }
                    }
                    // Only one leading comma is removed, so slot positions are kept. For example,
                    // 8:00 AM alone in slot 2 gives ",,8:00 AM,,,," and is stored as ",8:00
                    // AM,,,,"; the grid click later reads that back into cmbTime2.
                    var index = 0;
                    index = Timings.IndexOf(",");
                    if (index == 0)
                    {
                        Timings = Timings.Remove(0, 1);
                    }
                    try
                    {
                        // An empty or "0" RecIDSIg means no row was picked from the grid, so a new
                        // row is inserted for NurSId. Otherwise the row with the RecordID set by
                        // the grid click is updated.
                        if (RecIDSIg == "" || RecIDSIg == "0")
                        {
                            GARLADOR.BLL.DB.GetData("insert into Rx_NHSigMaster (NHID,SigCode,SigInfo,Days,IsPrn,Timings) " +
                           "VALUES ('" + NurSId + "','" + txtSigCode.Text.Trim().Replace("'", "''") + "','" + txtSigInstruction.Text.Trim().ToString().Replace("'", "''") + "','" + txtQtyPerDay.Text.Trim().Replace("'", "''") + "','" + Isprn + "','" + Timings.Replace("'", "''") + "')");
                        }
                        else
                        {
                            GARLADOR.BLL.DB.GetData("update Rx_NHSigMaster set " +
                           " SigCode = '" + txtSigCode.Text.Trim().Replace("'", "''") + "',SigInfo = '" + txtSigInstruction.Text.Trim().Replace("'", "''") + "',days = '" + txtQtyPerDay.Text.Trim().Replace("'", "''") +
                           "',IsPRN = " + Isprn + ",Timings = '" + Timings.Replace("'", "''") + "' where Recordid = " + RecIDSIg ?? "");
                        }
                    }
                    catch { }


                    // Database errors from the insert or update are swallowed above, so the grid
                    // is reloaded from the table either way and shows whatever was actually
                    // stored.
                    GetSig(NurSId);
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox("Error in Adding Remark..!! " + ex.Message);
                    GARLADOR.BLL.Errorlog.WriteError("AddPatientRemark", "btnRemarkAddtoGrid_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }
            }
            // Runs on both paths, including after an error, so the editor is emptied even when
            // nothing was saved.
            ClearDetails();
        }

        /// <summary>
        /// Rebinds the grid to every sig of the given home. Row_Number over recordid descending
        /// makes SNo 1 the newest row, and ISPrn is turned into "Y"/"N" to match the in-memory
        /// format. When there are no rows the DataSource is cleared; errors are swallowed and leave
        /// the grid as it was.
        /// </summary>
        private void GetSig(string NursingID)
        {
            try
            {
                DataTable dt = GARLADOR.BLL.DB.GetData("select Row_Number() over(order by recordid desc) SNo,NHID,Recordid,SigCode,SigInfo,Days" +
                    ",case ISPrn when 1 then 'Y' else 'N' end as PRN,Timings from Rx_NHSigMaster where NHID = " + NursingID ?? "");
                if (dt != null && dt.Rows.Count > 0)
                {
                    dgvSigMaster.DataSource = dt;
                    DgvSettingForSIg();
                }
                else
                {
                    dgvSigMaster.DataSource = null;
                }
            }
            catch { }
        }

        /// <summary>
        /// Closes the whole form, not just the sig editor.
        /// </summary>
        private void btnCancelSig_Click(object sender, EventArgs e)
        {
            Close();
        }
        // Clear all detail
        private void btnClearSig_Click(object sender, EventArgs e)
        {
            ClearDetails();
            // For a saved home, the grid is also reloaded from the table after the editor reset.
            if (NurSId != "" && NurSId != "0")
            {
                GetSig(NurSId);
            }
        }


        /// <summary>
        /// Loads the clicked row into the editor and switches the Add button to update mode.
        /// RecIDSIg takes the database RecordID when the home is saved and SNo otherwise, matching
        /// the key that btnAddSig_Click and AddSigToGrid compare against.
        /// </summary>
        private void dgvSigMaster_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (NurSId != "" && NurSId != "0")
                    {
                        RecIDSIg = dgvSigMaster.Rows[e.RowIndex].Cells["RecordID"].Value.ToString();
                    }
                    else
                    {
                        RecIDSIg = dgvSigMaster.Rows[e.RowIndex].Cells["SNo"].Value.ToString();
                    }
                    btnAddSig.Text = "Update";
                    // The select cell is toggled on every click, and the colouring at the end
                    // follows its new value.
                    dgvSigMaster.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSigMaster.Rows[e.RowIndex].Cells["select"].Value);

                    txtSigCode.Text = dgvSigMaster.Rows[e.RowIndex].Cells["SigCode"].Value.ToString();
                    txtSigInstruction.Text = dgvSigMaster.Rows[e.RowIndex].Cells["SigInfo"].Value.ToString();
                    txtQtyPerDay.Text = dgvSigMaster.Rows[e.RowIndex].Cells["Days"].Value.ToString();
                    if (dgvSigMaster.Rows[e.RowIndex].Cells["PRN"].Value.ToString().ToLower() == "Y".ToLower())
                    {
                        chkIsPRN.Checked = true;

                    }
                    else
                    {
                        chkIsPRN.Checked = false;
                    }

                    // An empty Timings cell leaves the time and shift combos as they were.
                    if (dgvSigMaster.Rows[e.RowIndex].Cells["Timings"].Value.ToString() != "")
                    {
                        string[] strarraytimings;
                        // Parts are positional, so part k fills cmbTimek and cmbShiftk. Each part
                        // is split on its space: "8:00 AM" sets time 8:00 and shift AM, and a part
                        // without a space, such as "8:00" from the in-memory path, gets shift AM.
                        // An empty part resets only the time combo to "Select".
                        strarraytimings = dgvSigMaster.Rows[e.RowIndex].Cells["Timings"].Value.ToString().Split(',');
                        if (strarraytimings.Length > 0)
                        {
                            int comboIndex = 1;
                            foreach (string timingcombo in strarraytimings)
                            {
                                if (timingcombo.Replace(",", "") != "")
                                {
                                    string[] tmings;
                                    tmings = timingcombo.Split(' ');
                                    if (tmings.Length > 1)
                                    {
                                        ((ComboBox)this.Controls.Find("cmbTime" + comboIndex, true)[0]).Text = tmings[0].ToString();

                                        ((ComboBox)this.Controls.Find("cmbShift" + comboIndex, true)[0]).Text = tmings[1].ToString();
                                    }
                                    else if (tmings.Length > 0)
                                    {
                                        ((ComboBox)this.Controls.Find("cmbTime" + comboIndex, true)[0]).Text = tmings[0].ToString();
                                        ((ComboBox)this.Controls.Find("cmbShift" + comboIndex, true)[0]).Text = "AM";
                                    }
                                    else
                                    {
                                        ((ComboBox)this.Controls.Find("cmbTime" + comboIndex, true)[0]).Text = "Select";
                                        ((ComboBox)this.Controls.Find("cmbShift" + comboIndex, true)[0]).Text = "AM";
                                    }
                                }
                                else
                                {
                                    ((ComboBox)this.Controls.Find("cmbTime" + comboIndex, true)[0]).Text = "Select";
                                }
                                // Advances for empty parts too, so gaps keep later timings in
                                // their own slots.
                                comboIndex = comboIndex + 1;
                            }
                        }
                    }

                    // The highlight colour of the select and SNo cells shows whether the row is
                    // now ticked.
                    if (Convert.ToBoolean(dgvSigMaster.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvSigMaster.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSigMaster.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvSigMaster.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSigMaster.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }

                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.AddPatientRemark", "dgvRemarks_CellClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Delegates header-click sorting of dgvSearch to ClsGeneral.DgvSortingSetting. Errors are
        /// swallowed.
        /// </summary>
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch { }
        }

        /// <summary>
        /// The Enter-key handlers chain focus through the editor: sig code, days, PRN box,
        /// instruction, then each time combo followed by its shift combo for slots 1 to 6, and
        /// finally the Add button. Other keys pass through untouched.
        /// </summary>
        private void txtSigCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtQtyPerDay.Focus();
                txtQtyPerDay.SelectAll();
            }
        }

        /// <summary>
        /// Days leads to the PRN box, and the PRN box then leads on to the instruction box.
        /// </summary>
        private void txtQtyPerDay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                chkIsPRN.Focus();
                chkIsPRN.Select();
            }
        }

        private void chkIsPRN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtSigInstruction.Focus();
                txtSigInstruction.SelectAll();
            }
        }

        /// <summary>
        /// From the instruction box, focus enters the timing slots at cmbTime1.
        /// </summary>
        private void txtSigInstruction_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbTime1.Focus();
                cmbTime1.SelectAll();
            }
        }

        private void cmbTime1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbShift1.Focus();
                cmbShift1.SelectAll();
            }
        }

        private void cmbShift1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbTime2.Focus();
                cmbTime2.SelectAll();
            }
        }

        private void cmbTime2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbShift2.Focus();
                cmbShift2.SelectAll();
            }
        }

        private void cmbShift2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbTime3.Focus();
                cmbTime3.SelectAll();
            }
        }

        private void cmbTime3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbShift3.Focus();
                cmbShift3.SelectAll();
            }
        }

        private void cmbShift3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbTime4.Focus();
                cmbTime4.SelectAll();
            }
        }

        private void cmbTime4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbShift4.Focus();
                cmbShift4.SelectAll();
            }
        }

        private void cmbShift4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbTime5.Focus();
                cmbTime5.SelectAll();
            }
        }

        /// <summary>
        /// Slot 5's shift combo is named cmbSHift5. Controls.Find matches names without regard to
        /// case, so the name-built "cmbShift" + 5 lookups elsewhere still reach it.
        /// </summary>
        private void cmbTime5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbSHift5.Focus();
                cmbSHift5.SelectAll();
            }
        }

        private void cmbSHift5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbTime6.Focus();
                cmbTime6.SelectAll();
            }
        }

        private void cmbTime6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbShift6.Focus();
                cmbShift6.SelectAll();
            }
        }

        /// <summary>
        /// The last shift combo hands focus to the Add button, so a whole entry can be completed
        /// from the keyboard.
        /// </summary>
        private void cmbShift6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnAddSig.Focus();
                btnAddSig.Select();
            }
        }
    }
}
