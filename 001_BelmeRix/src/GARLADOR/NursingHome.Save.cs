/*
 * Drives the nursing home screen: it fills the screen's lists from master codes and Rx_FormType,
 * and switches between the list of homes and the details of one. It writes a home to
 * RX_NursingHome with its price structure and, for a new home, its sig codes. NurSId holds the
 * shown home's id: it is empty in new-record mode and is set by OpenHome or by the insert, and
 * saving, deleting and SetControlReadOnly all branch on it. The Enter key moves focus in CtrlNames
 * order. Scanned pages reach the home's documents through the scanner's post-transfer event,
 * steered by AddNewDocumnet and EditFileName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;
using Scanner;

namespace GARLADOR
{
    /// <summary>
    /// The nursing home screen's parts the first commit lacks: its fields, the lists it fills, and
    /// its add, edit, list, save and delete jobs over RX_NursingHome (the columns GetID reads back),
    /// NaursingPriceStructure and Rx_NHSigMaster.
    /// </summary>
    public partial class NursingHome
    {
        /// <summary>
        /// Ordered names of the boxes that Enter walks through; null entries are skipped both when
        /// wiring and when moving.
        /// </summary>
        string[] CtrlNames;
        DataTable dt;
        DataTable dtPriceStr;
        DataTable dtSIG;
        /// <summary>
        /// Price structure that is saved after the home; its NaurseId is set to the home's id just
        /// before Save.
        /// </summary>
        pricesstructure pr;
        nursing objnursing = new nursing();
        Validation objValidation = new Validation();
        NumericTextBox objNumericTextBox = new NumericTextBox();
        BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef;
        /// <summary>
        /// RecordID of the shown home as text; empty means a new home, so saving inserts instead of
        /// updating and delete refuses to run.
        /// </summary>
        private string NurSId = "";
        private string RecIDSIg = "";
        /// <summary>
        /// The eMar choice as OpenHome loaded it; btnAdd_Click clears these three fields, and
        /// OldStatus is only ever cleared here.
        /// </summary>
        private string OldEmarID = "";
        private string OldEmarName = "";
        private string OldStatus = "";
        public string Flag = "";
        /// <summary>
        /// When 1, saving sets Status 0 on the RX_Process rows of the home's patients;
        /// ManagePatientStatus does the same for the RX_Patient rows.
        /// </summary>
        private int ManageNHStatus = 0;
        private int ManagePatientStatus = 0;
        private string TimeFormat = "h:mm tt";
        private string Format = "h:mm tt";
        /// <summary>
        /// Only "text" makes Timing read the combo boxes; any other value makes it read the time
        /// pickers.
        /// </summary>
        private string selectedformat = "12hour";
        private string FileName = "";
        private string EditFileName = "";
        /// <summary>
        /// Mode for the next scanned page: "AddNew", "AddToExisting" or empty; while it is empty
        /// the post-transfer handler drops the page, and it clears the mode afterwards.
        /// </summary>
        private string AddNewDocumnet = "";
        private int ImgPnlLocX = 0;
        private int ImgPnlLocY = 0;
        /// <summary>
        /// Keeps the post-transfer handler attached only once, so a second scan does not run it
        /// twice for each page.
        /// </summary>
        private bool EventBinded = false;

        public NursingHome()
        {
            InitializeComponent();
        }

        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            // Clone copies only the columns, and the rows of the wanted type are imported into it,
            // so the shared DTRxMaster table gets no Select row.
            DataTable dtMaster = GlobalVariables.DTRxMaster.Clone();
            foreach (DataRow row in GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'"))
            {
                dtMaster.ImportRow(row);
            }
            // The Select row with RecordID 0 goes first, so an untouched combo yields "0" through
            // Selected.
            DataRow dr = dtMaster.NewRow();
            dr["RecordID"] = 0;
            dr["Code"] = "Select";
            dtMaster.Rows.InsertAt(dr, 0);
            cmb.DataSource = dtMaster;
            cmb.DisplayMember = "Code";
            cmb.ValueMember = "RecordID";
        }

        private void cmbFillDispenseUsing(ComboBox cmb, string strMasterType)
        {
            ComboFiller(cmb, strMasterType);
        }

        /// <summary>The state, NCPDP location, special packaging and residence lists (master codes).</summary>
        private void fillCombos()
        {
            ComboFiller(cmbNurState, Utils.MasterType.State.ToString());
            ComboFiller(cmbPLocationCode, "PatientLocation");
            ComboFiller(cmbDefaultSpecialPkg, "SpecialPackaging");
            ComboFiller(cmbResidanceCode, "PatientResidence");
            fillDefaultLabel();
            FillDropDown();
        }

        /// <summary>The active MAR forms (Rx_FormType) a home prints by default.</summary>
        private void FillDefaultForm()
        {
            // isnull(Status,1) counts a form with no status as active.
            DataTable dtForm = DB.GetData("select RecordID, FormName from Rx_FormType where isnull(Status,1) = 1 order by FormName");
            DataRow dr = dtForm.NewRow();
            dr["RecordID"] = 0;
            dr["FormName"] = "Select";
            dtForm.Rows.InsertAt(dr, 0);
            CmbDefaultForm.DataSource = dtForm;
            CmbDefaultForm.DisplayMember = "FormName";
            CmbDefaultForm.ValueMember = "RecordID";
        }

        /// <summary>The price boxes of one slab group, as (slab, amount for, price box, type box).</summary>
        private IEnumerable<string[]> PriceBoxes(bool controlled)
        {
            // Eleven slabs times three kinds give 33 boxes per group; the slab and kind also form
            // the DefaultPriceStructure column names, e.g. "25" and "Generic" give 25GenericPrice.
            foreach (string slab in new[] { "1", "2", "3", "4", "5", "25", "50", "100", "150", "200", "Above" })
            {
                if (controlled)
                {
                    yield return new[] { slab, "Generic", "txtGenPrice" + slab, "cmbGenPrice" + slab };
                    yield return new[] { slab, "Brand", "txtBrandPrice" + slab, "cmbBrandPrice" + slab };
                    yield return new[] { slab, "OTC", "txtOTCPrice" + slab, "cmbOTCPrice" + slab };
                }
                else
                {
                    // Uncontrolled box names differ by slab: Generic slab 5 gives txt5Pst, slab
                    // 100 gives txt100PricePst and Above gives txtAbovePricePst, while Brand and
                    // OTC are txt + slab + PriceBrand or PriceOTC; int.Parse is reached only for
                    // numeric slabs.
                    string n = slab == "Above" ? "Above" : slab;
                    yield return new[] { slab, "Generic", slab == "Above" ? "txtAbovePricePst" : int.Parse(slab) >= 100 ? "txt" + n + "PricePst" : "txt" + n + "Pst", "cmbGenericType" + slab };
                    yield return new[] { slab, "Brand", "txt" + n + "PriceBrand", "cmbBrandType" + slab };
                    yield return new[] { slab, "OTC", "txt" + n + "PriceOTC", "cmbOTCType" + slab };
                }
            }
        }

        /// <summary>A new home starts with the default LTC price structure (DefaultPriceStructure) when it is set for new homes.</summary>
        private void GetDefaultLTCPrice()
        {
            foreach (string itemType in new[] { "NonControl", "Control" })
            {
                // Only the first row of each item type is read; when there is none, that group
                // keeps the values the reset gave it.
                DataTable dtDefault = DB.GetData("select top 1 * from DefaultPriceStructure where ItemType = '" + itemType + "'");
                if (dtDefault.Rows.Count == 0)
                {
                    continue;
                }
                DataRow row = dtDefault.Rows[0];
                if (itemType == "NonControl")
                {
                    // ApplyToAllNewLTC counts as set only when its trimmed text is "1"; the copay
                    // limit comes from the NonControl row alone.
                    chkPriceApply.Checked = row["ApplyToAllNewLTC"].ToString().Trim() == "1";
                    txtComayAmt.Text = row["CopayLimit"].ToString();
                }
                else
                {
                    chkControlPriceApply.Checked = row["ApplyToAllNewLTC"].ToString().Trim() == "1";
                }
                foreach (string[] box in PriceBoxes(itemType == "Control"))
                {
                    // Slab 50 Generic reads columns 50GenericPrice and 50GenericType; the [0]
                    // needs each named box to exist, and an empty type is shown as Amount.
                    Controls.Find(box[2], true)[0].Text = row[box[0] + box[1] + "Price"].ToString().Trim();
                    string type = row[box[0] + box[1] + "Type"].ToString().Trim();
                    Controls.Find(box[3], true)[0].Text = type == "" ? "Amount" : type;
                }
            }
        }

        /// <summary>The facility code is given once: read-only when an existing home is shown.</summary>
        private void SetControlReadOnly()
        {
            txtNurFacilitycode.ReadOnly = NurSId != "";
            txtRec.ReadOnly = true;
        }

        /// <summary>Hides the home's details and shows the list of homes.</summary>
        private void unvisibleNursing()
        {
            grpNursingHomeDetails.Visible = false;
            tabControl.Visible = false;
            grpEzMAr.Visible = false;
            grpList.Visible = true;
            dgvSearch.Visible = true;
        }

        /// <summary>Lists the homes (not deleted), all or only the active or inactive ones.</summary>
        private void BindGrid()
        {
            // Index 1 lists the active homes (no status counts as active), index 2 the inactive
            // ones and any other index all of them; status 2 marks deleted homes and is always
            // left out.
            string where = cmbActive.SelectedIndex == 1 ? " and isnull(Status,'1') = '1'" : cmbActive.SelectedIndex == 2 ? " and isnull(Status,'1') = '0'" : "";
            // SNo is a running number in home name order, and Status is turned into Active or
            // In-Active text for the grid.
            dgvSearch.DataSource = DB.GetData("select row_number() over(order by Nursing_HomeName) as SNo, RecordID, Nursing_HomeName as 'Nursing Home', Address1 as Address, City, Zip, Phone, case isnull(Status,'1') when '1' then 'Active' else 'In-Active' end as Status from RX_NursingHome where isnull(Status,'1') != '2'" + where);
            ClsGeneral.DgvSetting(dgvSearch, true, "", "");
            // RecordID stays in the grid, hidden, because a double click reads it to open the
            // home.
            dgvSearch.Columns["RecordID"].Visible = false;
        }

        /// <summary>Enter moves on to the next box of CtrlNames, in their order.</summary>
        private void ChangeControlonEnter()
        {
            foreach (string name in CtrlNames)
            {
                // Only a name that matches exactly one control is wired; buttons and tab pages are
                // not wired.
                Control[] found = name == null ? new Control[0] : Controls.Find(name, true);
                if (found.Length == 1 && !(found[0] is Button) && !(found[0] is TabPage))
                {
                    found[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                }
            }
        }

        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // The search starts after the sender's place; a sender missing from CtrlNames gives
            // IndexOf -1, so i starts at 0 and the i > 0 test ends the loop at once. Hidden or
            // disabled boxes are skipped: from box 3 with box 4 disabled, focus goes to box 5.
            for (int i = Array.IndexOf(CtrlNames, ((Control)sender).Name) + 1; i > 0 && i < CtrlNames.Length; i++)
            {
                Control[] next = CtrlNames[i] == null ? new Control[0] : Controls.Find(CtrlNames[i], true);
                if (next.Length == 1 && next[0].Visible && next[0].Enabled)
                {
                    next[0].Focus();
                    // Suppressing the key keeps the Enter from reaching the box just left; when no
                    // later box qualifies, Enter passes through unchanged.
                    e.SuppressKeyPress = true;
                    return;
                }
            }
        }

        /// <summary>New-record mode: every box back to its start value.</summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Clearing NurSId is what makes the next save an insert.
            NurSId = "";
            objnursing.RecordID = 0;
            OldEmarID = "";
            OldEmarName = "";
            OldStatus = "";
            // Only text boxes placed directly in these three containers are cleared; boxes nested
            // deeper keep their text.
            foreach (Control c in new Control[] { grpNursingHomeDetails, tabDetails, grpEzMAr })
            {
                foreach (Control box in c.Controls)
                {
                    if (box is TextBox)
                    {
                        box.Text = "";
                    }
                }
            }
            txtLTCName.TextBox1.Text = "";
            txtLTCName.Tag = null;
            chkStatus.Checked = true;
            dgvSigMaster.DataSource = null;
            DocPanel.Controls.Clear();
            // The price boxes are reset before the defaults load, so a group with no default row
            // keeps the reset values.
            ResetPriceStructure();
            ResetControlPriceStructure();
            GetDefaultLTCPrice();
            SetZero();
            // It runs after NurSId is cleared, so the facility code becomes editable.
            SetControlReadOnly();
            btnAdd.BackColor = Color.LightBlue;
            btnEdit.BackColor = Color.Empty;
            btnDesplay.BackColor = Color.Empty;
            visiblenursing();
            txtNurNHName.Focus();
        }

        /// <summary>Edit: the home chosen in the search box, else the list to choose from.</summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // An empty GetID means nothing was picked in the search box, so the list opens
            // instead.
            if (txtLTCName.GetID == "")
            {
                btnDesplay_Click(sender, e);
                return;
            }
            OpenHome(txtLTCName.GetID);
        }

        private void btnDesplay_Click(object sender, EventArgs e)
        {
            unvisibleNursing();
            BindGrid();
            btnAdd.BackColor = Color.Empty;
            btnEdit.BackColor = Color.Empty;
            btnDesplay.BackColor = Color.LightBlue;
        }

        private void cmbActive_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list reloads only while it is on screen; a filter change made while details are
            // shown takes effect when the list is displayed again.
            if (grpList.Visible)
            {
                BindGrid();
            }
        }

        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which opens nothing.
            if (e.RowIndex > -1)
            {
                OpenHome(dgvSearch.Rows[e.RowIndex].Cells["RecordID"].Value.ToString());
            }
        }

        /// <summary>Shows home id for editing, remembering its eMar and status as they were.</summary>
        private void OpenHome(string id)
        {
            NurSId = id;
            // Both ids are set before GetData runs; Convert.ToInt32 throws on an id that is not a
            // number.
            objnursing.RecordID = Convert.ToInt32(id);
            GetData();
            // Read after GetData has filled the combo, so these record the stored eMar choice.
            OldEmarID = cmbEmarID.SelectedValue == null ? "" : cmbEmarID.SelectedValue.ToString();
            OldEmarName = cmbEmarID.Text;
            SetControlReadOnly();
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            SaveNursingHome(false);
        }

        private void btnsaveexit_Click(object sender, EventArgs e)
        {
            SaveNursingHome(true);
        }

        private static string Selected(ComboBox cmb)
        {
            // A combo with no selected value counts as "0", the same as its Select row.
            return cmb.SelectedValue == null ? "0" : cmb.SelectedValue.ToString();
        }

        /// <summary>A MAR timing as stored: the combo texts in text format, else the picker times (HH:mm), comma-joined.</summary>
        private string Timing(string combos, string pickers, int count)
        {
            List<string> parts = new List<string>();
            for (int i = 1; i <= count; i++)
            {
                // With count 1 the name has no number (cmbOneDay); with count 3 the names are
                // cmbBeforeMeal1 to 3, which gives e.g. 08:00,12:00,18:00 from the pickers.
                bool text = selectedformat == "text";
                Control c = Controls.Find((text ? combos : pickers) + (count == 1 ? "" : i.ToString()), true)[0];
                parts.Add(text ? c.Text : ((DateTimePicker)c).Value.ToString("HH:mm"));
            }
            return string.Join(",", parts);
        }

        /// <summary>The home's columns of RX_NursingHome, as GetID reads them back.</summary>
        private Dictionary<string, object> HomeValues()
        {
            // Some combos are stored by SelectedIndex and others by value through Selected;
            // IsPassMedicines is stored as the text True or False, not as 1 or 0.
            return new Dictionary<string, object>
            {
                { "Nursing_HomeName", txtNurNHName.Text.Trim() }, { "FacilityCode", txtNurFacilitycode.Text.Trim() },
                { "LoadMarFromSig", chkLoadSig.Checked ? 1 : 0 }, { "CycleInfo", txtCycleInfo.Text.Trim() },
                { "Address1", txtNurAddress1.Text.Trim() }, { "Address2", txtNurAddress2.Text.Trim() },
                { "Alt_Phone1", txtNurAltphone1.Text.Trim() }, { "Alt_Phone2", txtNurAltphone2.Text.Trim() },
                { "City", txtNurCity.Text.Trim() }, { "AdminFName", txtFName.Text.Trim() }, { "AdminLName", txtLName.Text.Trim() },
                { "Fax", txtNurFax.Text.Trim() }, { "Default_Attending_Phy", txtNurFirstphysician.Text.Trim() },
                { "Default_Alternate_Phy", txtNurSecondphysician.Text.Trim() }, { "Label_Number", txtNurLabelNo.Text.Trim() },
                { "Phone", txtNurPhone.Text.Trim() }, { "EmailID", txtEmailId.Text.Trim() }, { "Remark", txtNurRemark.Text.Trim() },
                { "Indicate_Refills_Number", txtIndicateRefillDue.Text.Trim() }, { "Indicate_Control_Refills_Number", txtIndicateControlRefillDue.Text.Trim() },
                { "Techid", Selected(cmbTech) }, { "eMarID", Selected(cmbEmarID) }, { "RefeMarID", txtrefEmarID.Text.Trim() },
                { "Cycleid", Selected(cmbCycle) }, { "Status", chkStatus.Checked ? 1 : 0 }, { "MARTimeFormat", cmbMArfromat.Text },
                { "DispenseUsing", Selected(cmbPDisUsing) }, { "ChargeAccMaxCopayLimit", txtChargAccMaxCopayLimit.Text.Trim() },
                { "CashRxMaxLimit", txtCashRxMaxLimit.Text.Trim() }, { "HighCopaylimit", txtHighCopayLimit.Text.Trim() },
                { "DrugEducation", chkDrugEducation.Checked ? 1 : 0 }, { "LtcBilling", chkLtcBilling.Checked ? 1 : 0 },
                { "AutoGenerateStatement", chkAutoGenerateStatement.Checked ? 1 : 0 }, { "MedzoomerFacilityOrder", chkMedzoomerFacilityOrder.Checked ? 1 : 0 },
                { "AutoGenerateVerbalRx", chkAutoGenerateVerbalRx.Checked ? 1 : 0 }, { "SendRxImageToLTC", chkSendRxImageToLTC.Checked ? 1 : 0 },
                { "BillingCycle", Selected(cmbBillingCycle) }, { "DefaultLabel", Selected(cmbPLanguage) },
                { "PrintOnMar", cmbPrintonMar.SelectedIndex }, { "Delivery", cmbDelivery.SelectedIndex },
                { "DefSplPkg", Selected(cmbDefaultSpecialPkg) }, { "RefillReminder", cmbPRefillRemind.SelectedIndex },
                { "DeliveryType", Selected(cmbDeliveryType) }, { "LocCode", Selected(cmbPLocationCode) },
                { "State", Selected(cmbNurState) }, { "Zip", txtNurZip.Text.Trim() }, { "IsPassMedicines", chkPassMedicines.Checked.ToString() },
                { "DefaultForm", Selected(CmbDefaultForm) }, { "PrintMarType", cmbPrintMarType.SelectedIndex },
                { "HighCopayTrackLimit", txtComayAmt.Text.Trim() }, { "HighCopayTrackLimitLock", chkLockCopayLimitChange.Checked ? 1 : 0 },
                { "TimeFormat", cmbNHTimeFormat.Text }, { "OneDay", Timing("cmbOneDay", "dtpOneDay", 1) },
                { "Morning", Timing("cmbMorning", "dtpMorning", 1) }, { "Bedtime", Timing("cmbBedtime", "dtpBedtime", 1) },
                { "TwoDay", Timing("cmbTwoDay", "dtpTwoDay", 2) }, { "ThreeDay", Timing("cmbThreeDay", "dtpThreeDay", 3) },
                { "FourDay", Timing("cmbFourthDay", "dtpFourDay", 4) }, { "FiveDay", Timing("cmbFifthDay", "dtpFiveDay", 5) },
                { "SixDay", Timing("cmbSixthDay", "dtpSixDay", 6) }, { "BeforeMeals", Timing("cmbBeforeMeal", "dtpBeforeMeal", 3) },
                { "AfterMeals", Timing("cmbAfterMeal", "dtpAfterMeal", 3) }, { "IsDispillTimeSlot", cmbIsDispill.Checked ? 1 : 0 },
                { "MorningFrom", dtpMFrom.Value.ToString("HH:mm") }, { "MorningTo", dtpMTo.Value.ToString("HH:mm") },
                { "NoonFrom", dtpNFrom.Value.ToString("HH:mm") }, { "NoonTo", dtpNTo.Value.ToString("HH:mm") },
                { "EveningFrom", dtpEFrom.Value.ToString("HH:mm") }, { "EveningTo", dtpETo.Value.ToString("HH:mm") },
                { "BedFrom", dtpBFrom.Value.ToString("HH:mm") }, { "BedTo", dtpBTo.Value.ToString("HH:mm") },
                { "NONE", txtNONE.Text.Trim() }, { "PRN", txtPRN.Text.Trim() }, { "CsmsStatus", chkCsmsStaus.Checked ? 1 : 0 },
                { "IsAutoRefill", cmbAutoRefill.SelectedIndex }, { "PackageType", cmbPackageType.SelectedIndex },
                { "ChargeAccount", cmbChargeAccount.SelectedIndex }, { "ParataPassware", cmbParataPassware.SelectedIndex },
                { "CashRegRx", cmbCashRegRx.SelectedIndex }, { "CashNarcoticRx", cmbCashNarcoticRx.SelectedIndex },
                { "CashControlledRx", cmbCashControlledRx.SelectedIndex }, { "NonCashRegRx", cmbNonCashRegRx.SelectedIndex },
                { "NonCashNarcoticRx", cmbNonCashNarcoticRx.SelectedIndex }, { "NonCashControlledRx", cmbNonCashControlledRx.SelectedIndex },
                { "CycleBilling", cmbCycleBilling.SelectedIndex }, { "StandingOrder", cmbStandingOrder.SelectedIndex },
                { "CycleDayOfMonth", cmbCycleDayOfMonth.SelectedIndex }, { "LtcGroupID", Selected(cmbLtcGroupID) },
                { "DispillDay", txtDispillDay.Text.Trim() }, { "DispillDaysToPrint", cmbDispillDaysToPrint.SelectedIndex },
                { "NexIpTel", cmbNexIpTel.SelectedIndex }, { "Medzoomer", cmbMedzoomer.SelectedIndex }, { "SMS", cmbSMS.SelectedIndex },
                { "NimbleRx", cmbNimbleRx.SelectedIndex }, { "NCPDP", Selected(cmbNCPDP) }, { "PharmacyServiceType", Selected(cmbPharmacyServiceType) }
            };
        }

        /// <summary>
        /// Saves the home (added when new), its price structure and the sig codes listed for a new
        /// home; inactivates its patients and their Rx when asked; Save &amp; Exit closes the screen.
        /// </summary>
        private void SaveNursingHome(bool exit)
        {
            try
            {
                // Nothing is written when validation fails.
                if (!ValidateForm())
                {
                    return;
                }
                bool isNew = NurSId == "";
                SqlCommand cmd = new SqlCommand();
                string set = "", columns = "", values = "";
                // Each entry's parameter name comes from the current count, so the first entry
                // gives [Nursing_HomeName] = @p0; the same names feed the update's SET list and
                // the insert's columns and values.
                foreach (KeyValuePair<string, object> v in HomeValues())
                {
                    string p = "@p" + cmd.Parameters.Count;
                    set += (set == "" ? "" : ", ") + "[" + v.Key + "] = " + p;
                    columns += (columns == "" ? "" : ", ") + "[" + v.Key + "]";
                    values += (values == "" ? "" : ", ") + p;
                    cmd.Parameters.AddWithValue(p, v.Value);
                }
                if (isNew)
                {
                    // scope_identity returns the new RecordID, which becomes NurSId, so the price
                    // structure, the sig codes and the reload all use it.
                    cmd.CommandText = "insert into RX_NursingHome (" + columns + ") values (" + values + "); select scope_identity();";
                    NurSId = DB.GetData(cmd).Rows[0][0].ToString();
                }
                else
                {
                    cmd.CommandText = "update RX_NursingHome set " + set + " where RecordID = @ID";
                    // @ID is added after the loop, so it cannot clash with the @p names.
                    cmd.Parameters.AddWithValue("@ID", Convert.ToInt64(NurSId));
                    DB.GetData(cmd);
                }
                // The price structure is saved after the home so that a new home already has its
                // id.
                pr.NaurseId = NurSId;
                pr.Save();
                // Sig codes are written only for a new home; this save does not write an edited
                // home's sig list.
                if (isNew && dgvSigMaster.DataSource is DataTable)
                {
                    foreach (DataRow row in ((DataTable)dgvSigMaster.DataSource).Rows)
                    {
                        SqlCommand sig = new SqlCommand("insert into Rx_NHSigMaster (NHID, SigCode, SigInfo, Days, IsPrn, Timings) values (@NHID, @SigCode, @SigInfo, @Days, @IsPrn, @Timings)");
                        sig.Parameters.AddWithValue("@NHID", Convert.ToInt64(NurSId));
                        sig.Parameters.AddWithValue("@SigCode", row["SigCode"].ToString());
                        sig.Parameters.AddWithValue("@SigInfo", row["SigInfo"].ToString());
                        sig.Parameters.AddWithValue("@Days", row["Days"].ToString());
                        // A PRN cell of "Y" is stored as 1; any other value is stored as 0.
                        sig.Parameters.AddWithValue("@IsPrn", row["PRN"].ToString() == "Y" ? 1 : 0);
                        sig.Parameters.AddWithValue("@Timings", row["Timings"].ToString());
                        DB.GetData(sig);
                    }
                }
                // These bulk updates run on every save while the flags are 1; nothing here resets
                // the flags.
                if (ManageNHStatus == 1)
                {
                    DB.GetData("update RX_Process set Status = 0 where PatientID in (select RecordID from RX_Patient where NursingID = " + Convert.ToInt64(NurSId) + ")");
                }
                if (ManagePatientStatus == 1)
                {
                    DB.GetData("update RX_Patient set Status = 0 where NursingID = " + Convert.ToInt64(NurSId));
                }
                Validation.v.MsgBox("Nursing Home saved successfully.");
                if (exit)
                {
                    Close();
                }
                else
                {
                    // Reloading through OpenHome keeps the saved id in NurSId, so a second Save
                    // updates instead of inserting.
                    OpenHome(NurSId);
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user and written to the error log with the
                // pharmacy, application and computer names.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "SaveNursingHome", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>Deletes the home shown (status 2: kept for its Rx, left out of every list) when no active patient stays in it.</summary>
        private void btndelnursing_Click(object sender, EventArgs e)
        {
            if (NurSId == "")
            {
                Validation.v.MsgBox("Select nursing home to delete.");
                return;
            }
            long id = Convert.ToInt64(NurSId);
            // Any patient of the home with status 1, or with no status, blocks the delete.
            if (DB.GetData("select RecordID from RX_Patient where isnull(Status,'1') = '1' and NursingID = " + id).Rows.Count > 0)
            {
                Validation.v.MsgBox("Nursing home has active patients, it can not be deleted.");
                return;
            }
            if (Validation.v.MsgBoxWarningYesNo("Do you want to delete this nursing home ?") == DialogResult.Yes)
            {
                // The row stays with status 2, which BindGrid always leaves out.
                DB.GetData("update RX_NursingHome set Status = '2' where RecordID = " + id);
                Validation.v.MsgBox("Nursing home deleted successfully.");
                // The screen then starts a new record, so the deleted home is no longer shown.
                btnAdd_Click(sender, e);
            }
        }

        /// <summary>Prints the list of homes.</summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The grid is reloaded first so the printout matches the current filter.
            BindGrid();
            using (System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument())
            {
                ClsGeneral.DgvPrinting(dgvSearch, doc, "Nursing Homes");
            }
        }

        private bool StartDocScanRx(string str)
        {
            int index = -1;
            // IsScannerExists runs first and supplies the device index used to acquire; an empty
            // GlobalVariables.Scanner also stops the scan.
            if (!DynamicTwain.IsScannerExists(GlobalVariables.Scanner, out index) || string.IsNullOrEmpty(GlobalVariables.Scanner))
            {
                Validation.v.MsgBox("Scanner Not Exists..!!");
                return false;
            }
            if (!EventBinded)
            {
                // The handler is attached to the shared TWAIN object, once per screen instance.
                DynamicTwain.dynamicDotNetTwain.OnPostTransfer += new Dynamsoft.DotNet.TWAIN.Delegate.OnPostTransferHandler(dynamicDotNetTwainForDocument_OnPostTransfer);
                EventBinded = true;
            }
            DynamicTwain.AcquireImage(index, GlobalVariables.ScannerHR);
            return true;
        }

        /// <summary>The scanned page becomes a new document of the home, or a page added to one (AddToExisting).</summary>
        private void dynamicDotNetTwainForDocument_OnPostTransfer()
        {
            try
            {
                Image image = DynamicTwain.dynamicDotNetTwain.GetImage(0);
                // A page that arrives with no mode set is dropped, and the finally block still
                // clears the mode and closes the source.
                if (image == null || AddNewDocumnet == "")
                {
                    return;
                }
                // The name is the first eight digits of a generated id plus .jpg; a compressed
                // copy and a thumb_ copy both go to the scan folder.
                string file = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 8) + ".jpg";
                ClsGeneral.CompressAndSaveImage(image, Path.Combine(GlobalVariables.SaveScanRxPath, file), 10);
                image.Save(Path.Combine(GlobalVariables.SaveScanRxPath, "thumb_" + file));
                if (AddNewDocumnet == "AddNew")
                {
                    // The new document row is tied to the id shown in txtRec.
                    DB.GetData("insert into Rx_LTCDocument (PatientID, FileName, Active, CreatedDate, FileDesc) values (" + Convert.ToInt64(txtRec.Text.Trim()) + ", '" + file + "', 1, getdate(), '')");
                }
                else
                {
                    // Adding a page appends a comma and the new file to FileName, so a.jpg becomes
                    // a.jpg,b.jpg.
                    DB.GetData("update Rx_LTCDocument set FileName = isnull(FileName,'') + '," + file + "' where RecordID = " + Convert.ToInt64(EditFileName));
                }
                GetPatientDocument(txtRec.Text.Trim(), "0");
            }
            finally
            {
                // Clearing the mode means each scan needs a new click to set it.
                AddNewDocumnet = "";
                DynamicTwain.dynamicDotNetTwain.CloseSource();
            }
        }

        /// <summary>Scans again the page of a document (button "E" + document id).</summary>
        private void ScanEdit_Click(object sender, EventArgs e)
        {
            // Replace removes every E in the name, so button E42 gives document id 42.
            EditFileName = ((Button)sender).Name.Replace("E", "");
            AddNewDocumnet = "AddToExisting";
            StartDocScanRx("ScanEdit_Click");
        }

        /// <summary>Shows a document (button "V" + document id) in the image viewer.</summary>
        private void ScanView_Click(object sender, EventArgs e)
        {
            // A document's picture control is named Picture + id and holds its file name in Tag; a
            // null or empty Tag means there is no file.
            Control[] c = Controls.Find("Picture" + ((Button)sender).Name.Replace("V", ""), true);
            if (c.Length == 0 || c[0].Tag == null || c[0].Tag.ToString() == "")
            {
                Validation.v.MsgBox("Image File Not Found..!!");
                return;
            }
            ImageViewer viewer = new ImageViewer();
            // The screen's parent form is cast to ProcessRx, which then shows the viewer.
            viewer.ImagePath = GlobalVariables.SaveScanRxPath + "\\" + c[0].Tag.ToString();
            ((ProcessRx)ParentForm).LoadForm(viewer);
        }
    }
}
