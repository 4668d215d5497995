/*
 * Loads and saves the settings screen by matching its boxes to table columns instead of naming
 * each one. SettingControls walks the form for input boxes, and SettingColumn maps each box's name
 * to a column. LoadSettings copies the first row of a table into the boxes, and SaveSettings
 * writes them back with one parameterised update. Grids of device and service settings are bound
 * to whole tables by LoadGrid and written back row by row by SaveGrid from their row states. The
 * remaining handlers apply one screen value across patients, plans, drugs, prescribers or nursing
 * homes after a yes/no warning.
 */
using GARLADOR.BLL;
using GARLADOR.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using static GlobalData.GlobalVariables;

namespace GARLADOR
{
    /// <summary>
    /// The settings screen's load and save: each setting box is stored in the column of its name
    /// (without the txt/cmb/chk/dtp prefix, or under the name other screens read it by), in
    /// RX_PhrmRxProsessing or RX_Miscellaneous; the device and service grids in their own tables.
    /// </summary>
    public partial class Miscellaneous
    {
        /// <summary>
        /// The Windows message codes for a key press and for a key press with Alt held (a system
        /// key).
        /// </summary>
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;
        private Validation objValidation = new Validation();
        private bool IsDiscardUpdate = false;
        private string DiscardUpdateID = "";
        /// <summary>
        /// Set to 1 for Save &amp; Exit; saveMiscellaneous closes the screen only then.
        /// </summary>
        private int flag = 0;
        private DataTable dt;

        /// <summary>Column names that differ from the box's name (other screens read them so).</summary>
        private static readonly Dictionary<string, string> SettingColumns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "txtEmail", "EmailFrom" }, { "txtPassword", "EmailPassword" }, { "cmbEnable", "EnableSSL" }, { "txtCC", "CCTo" },
            { "txtBCC", "BCCTo" }, { "cmbVFISetting", "Isvfisetting" }, { "cmbIsDelivery", "IsDeliveryApplied" },
            { "txtImportPath", "EsignImportPath" }, { "txtDeviceBImportPath", "DeliveryDeviceBImportPath" },
            { "txtDeviceBExportPath", "DeliveryDeviceBExportPath" }, { "txtDeviceCImportPath", "DeliveryDeviceCImportPath" },
            { "txtDeviceCExportPath", "DeliveryDeviceCExportPath" }, { "txtDeviceDImportPath", "DeliveryDeviceDImportPath" },
            { "txtDeviceDExportPath", "DeliveryDeviceDExportPath" }, { "txtRePackagingCharges", "RePackCharges" },
            { "cmbBienial", "BienialState" }, { "txtAutoRefillDateValue", "AutoRefillQDateRageValue" },
            { "txtAutoTransmitDateValue", "AutoTransmitQDateRageValue" }, { "cmbFaxImp", "FaxSetting" },
            { "txtUsualCustomaryMarkupForBrand", "UsualAndCustomaryCharges" },
            { "txtUsualCustomaryMarkupForGeneric", "UsualandCustomaryChargeforGeneric" },
            { "txtDispenseFee", "DispenseingFees" }, { "txtSSID", "SureScriptID" }, { "txtSSPassword", "SureScriptPassword" },
            { "txtSSMailID", "SureScriptMailBoxID" }, { "txtSSAccName", "SureScriptUserName" },
            { "chkGoogleTranslator", "GooleTranslater" }, { "txtGoogleAPIKey", "GooleTranslaterKey" }
        };

        public Miscellaneous()
        {
            InitializeComponent();
        }

        private void Miscellaneous_Load(object sender, EventArgs e)
        {
            try
            {
                // Boxes are cleared first, so one without a stored value stays blank rather than
                // keeping an old value.
                BlankField();
                // Tables load in this order; a box whose column is found non-null in several
                // tables ends with the value of the last one.
                foreach (string table in new[] { "RX_Miscellaneous", "RX_PhrmRxProsessing", "RX_Pharmacy", "Rx_CloudBackupSetting", "RX_Printing" })
                {
                    LoadSettings(table);
                }
                GetTextMessageSetting();
                GetReportSetting();
                GetAutoReportPrintSetting();
                LoadDiscardSetting();
                LoadGrid(dgvEmarSetting, "Rx_eMar");
                LoadGrid(dgvAutomationSetting, "Rx_AutomationSetting");
                LoadGrid(dgvScriptProSetting, "Rx_ScriptProSetting");
                LoadGrid(dgvVivid, "Rx_VividSetting");
                LoadGrid(dgvMOTSetting, "Rx_MOTSetting");
                LoadGrid(dgvNexiptel, "Rx_NexiptelSetting");
                LoadGrid(dgvMedtel, "Rx_MedtelSetting");
                LoadGrid(dgvScanSetting, "Rx_ScanSetting");
                LoadGrid(dgvRxExpiryDateSettings, "Rx_RxExpiryDateSetting");
                tabControl1_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Miscellaneous", "Miscellaneous_Load", ex.Message, ex, IsTesting, PharmacyName, ApplicationFolderName + " -  " + ApplicationVersion + " -  " + ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>The setting boxes of the form (any depth), by name.</summary>
        private IEnumerable<Control> SettingControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                // The box itself is yielded before its children, so tree order decides which box
                // comes first for a shared column.
                if (c is TextBox || c is ComboBox || c is CheckBox || c is DateTimePicker || c is NumGARLADORCtrl)
                {
                    yield return c;
                }
                // NumGARLADORCtrl is yielded whole and not entered, so its inner textBox1 is never
                // treated as a box of its own.
                if (!(c is NumGARLADORCtrl))
                {
                    foreach (Control child in SettingControls(c))
                    {
                        yield return child;
                    }
                }
            }
        }

        private string SettingColumn(Control c)
        {
            string column;
            // Names in the table above win over the prefix rule; for example cmbEnable maps to
            // EnableSSL, not Enable.
            if (SettingColumns.TryGetValue(c.Name, out column))
            {
                return column;
            }
            // "dtp" is tried before "dt"; in the other order a dtpX box would lose only "dt" and
            // map to "pX".
            foreach (string prefix in new[] { "txt", "cmb", "chk", "dtp", "dt" })
            {
                if (c.Name.StartsWith(prefix))
                {
                    string name = c.Name.Substring(prefix.Length);
                    // A combo or check box beside a text box of the same name keeps its own full name.
                    return prefix != "txt" && Controls.Find("txt" + name, true).Length > 0 ? c.Name : name;
                }
            }
            // A box with no known prefix is looked up under its full name.
            return c.Name;
        }

        private void LoadSettings(string table)
        {
            // Only the first row is read; with no rows nothing is loaded.
            DataTable dtSetting = DB.GetData("select top 1 * from " + table);
            if (dtSetting.Rows.Count == 0)
            {
                return;
            }
            DataRow row = dtSetting.Rows[0];
            foreach (Control c in SettingControls(this))
            {
                string column = SettingColumn(c);
                // Boxes without a column in this table, or whose value is null, are left as they
                // are.
                if (!dtSetting.Columns.Contains(column) || row[column] == DBNull.Value)
                {
                    continue;
                }
                string value = row[column].ToString().Trim();
                int index;
                if (c is ComboBox)
                {
                    ComboBox cmb = (ComboBox)c;
                    // A stored number in range picks the item by position ("2" selects the third
                    // item); otherwise the value is matched against the item text, and when
                    // neither fits the selection is left unchanged.
                    if (int.TryParse(value, out index) && index >= 0 && index < cmb.Items.Count)
                        cmb.SelectedIndex = index;
                    else if (cmb.Items.IndexOf(value) >= 0)
                        cmb.SelectedIndex = cmb.Items.IndexOf(value);
                }
                else if (c is CheckBox)
                    ((CheckBox)c).Checked = value == "1" || value.ToLower() == "true";
                else if (c is DateTimePicker)
                    ((DateTimePicker)c).Value = Convert.ToDateTime(row[column]);
                else if (c is NumGARLADORCtrl)
                    ((NumGARLADORCtrl)c).textBox1.Text = value;
                else
                    c.Text = value;
            }
        }

        /// <summary>Writes every setting box that has a column in table to its first row (adding the row when there is none).</summary>
        private void SaveSettings(string table)
        {
            DataTable dtSetting = DB.GetData("select top 1 * from " + table);
            if (dtSetting.Rows.Count == 0)
            {
                // dtSetting keeps its column list even when empty, so the column checks below
                // still work after the new row is added.
                DB.ExecuteQuery("insert into " + table + " (CreatedDate) values (getdate())");
            }
            SqlCommand cmd = new SqlCommand();
            string set = "";
            foreach (Control c in SettingControls(this))
            {
                string column = SettingColumn(c);
                // The first box in tree order to reach a column wins; later boxes mapped to the
                // same column are skipped.
                if (!dtSetting.Columns.Contains(column) || set.Contains("[" + column + "] ="))
                {
                    continue;
                }
                object value;
                if (c is ComboBox)
                    value = ((ComboBox)c).SelectedIndex < 0 ? 0 : ((ComboBox)c).SelectedIndex;
                else if (c is CheckBox)
                    value = ((CheckBox)c).Checked ? 1 : 0;
                else if (c is DateTimePicker)
                    value = ((DateTimePicker)c).Value;
                else if (c is NumGARLADORCtrl)
                    value = ((NumGARLADORCtrl)c).textBox1.Text.Trim();
                else
                    value = c.Text.Trim();
                // The parameter number is read before the parameter is added, so names and values
                // stay in step: the first column is @p0, the next @p1.
                set += (set == "" ? "" : ", ") + "[" + column + "] = @p" + cmd.Parameters.Count;
                cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, value);
            }
            if (set != "")
            {
                // The update has no where clause, so it writes every row of the table;
                // LoadSettings reads back only the first.
                cmd.CommandText = "update " + table + " set " + set;
                DB.GetData(cmd);
            }
        }

        private void LoadGrid(DataGridView dgv, string table)
        {
            // Rows come back in RecordID order, and RecordID is hidden but kept as the key
            // SaveGrid updates by.
            dgv.DataSource = DB.GetData("select * from " + table + " order by RecordID");
            ClsGeneral.DgvSetting(dgv, false, "", "");
            dgv.ReadOnly = false;
            dgv.Columns["RecordID"].Visible = false;
        }

        /// <summary>Writes the rows changed or added in a settings grid back to its table.</summary>
        private void SaveGrid(DataGridView dgv, string table)
        {
            DataTable dtGrid = dgv.DataSource as DataTable;
            if (dtGrid == null)
            {
                return;
            }
            // Ends any open cell edit so its value reaches the DataTable before row states are
            // read.
            dgv.EndEdit();
            foreach (DataRow row in dtGrid.Rows)
            {
                // Unchanged rows are skipped, and so are rows deleted in the grid: nothing here
                // deletes from the table.
                if (row.RowState != DataRowState.Modified && row.RowState != DataRowState.Added)
                {
                    continue;
                }
                SqlCommand cmd = new SqlCommand();
                string set = "", columns = "", values = "";
                foreach (DataColumn col in dtGrid.Columns)
                {
                    if (col.ColumnName == "RecordID")
                    {
                        continue;
                    }
                    set += (set == "" ? "" : ", ") + "[" + col.ColumnName + "] = @p" + cmd.Parameters.Count;
                    columns += (columns == "" ? "" : ", ") + "[" + col.ColumnName + "]";
                    values += (values == "" ? "" : ", ") + "@p" + cmd.Parameters.Count;
                    // As in SaveSettings, the count is read before each add, so @pN matches its
                    // column in set, columns and values alike.
                    cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, row[col]);
                }
                if (row.RowState == DataRowState.Added)
                {
                    cmd.CommandText = "insert into " + table + " (" + columns + ") values (" + values + ")";
                }
                else
                {
                    cmd.CommandText = "update " + table + " set " + set + " where RecordID = @RecordID";
                    cmd.Parameters.AddWithValue("@RecordID", row["RecordID"]);
                }
                DB.GetData(cmd);
            }
            // Marks every row unchanged, so a second save does not insert or update the same rows
            // again.
            dtGrid.AcceptChanges();
        }

        private void saverxprocessing(bool IsMessage)
        {
            SaveSettings("RX_PhrmRxProsessing");
            if (IsMessage)
            {
                Validation.v.MsgBox("Rx processing settings saved successfully.");
            }
        }

        private void SaveEmarSetting()
        {
            SaveGrid(dgvEmarSetting, "Rx_eMar");
        }

        private void SaveAutomationSetting()
        {
            SaveGrid(dgvAutomationSetting, "Rx_AutomationSetting");
        }

        private void SaveScriptProSetting()
        {
            SaveGrid(dgvScriptProSetting, "Rx_ScriptProSetting");
        }

        private void SaveVividSetting()
        {
            SaveGrid(dgvVivid, "Rx_VividSetting");
        }

        private void SaveMOTSetting()
        {
            SaveGrid(dgvMOTSetting, "Rx_MOTSetting");
        }

        private void SaveNexiptelSetting()
        {
            SaveGrid(dgvNexiptel, "Rx_NexiptelSetting");
        }

        private void SaveMedtelSetting()
        {
            SaveGrid(dgvMedtel, "Rx_MedtelSetting");
        }

        private void SaveScanSetting()
        {
            SaveGrid(dgvScanSetting, "Rx_ScanSetting");
        }

        private void SaveRxExpiryDateSetting()
        {
            SaveGrid(dgvRxExpiryDateSettings, "Rx_RxExpiryDateSetting");
        }

        /// <summary>The auto-run service tab's settings are boxes of RX_Miscellaneous: loaded at the start and saved with the others.</summary>
        private void PasswordTypeSetting()
        {
        }

        private void SavePasswordTypeSetting()
        {
        }

        /// <summary>Saves the general settings and the discard-after days; Save &amp; Exit (flag 1) closes the screen.</summary>
        private void saveMiscellaneous()
        {
            SaveSettings("RX_Miscellaneous");
            SaveDiscardData();
            Validation.v.MsgBox("Settings saved successfully.");
            if (flag == 1)
            {
                this.Close();
            }
        }

        private void LoadDiscardSetting()
        {
            // Days null or 0 gives DaysafterFilldate "false"; Days 5 gives "true". ApplyOnLabel 1
            // gives "true", and anything else, null included, gives "false".
            dgvDiscard.DataSource = DB.GetData("select ROW_NUMBER() over(order by RecordID) as SNo, LabelName, Days, CotrolledRxDays, case isnull(ApplyOnLabel,0) when 1 then 'true' else 'false' end as ApplyOnLabel, case when isnull(Days,0) > 0 then 'true' else 'false' end as DaysafterFilldate from Rx_DiscardAfterSetting");
            DgvsettingForDiscard();
        }

        private void GetAutoReportPrintSetting()
        {
            // Status 1 shows as "Yes" and anything else as "No"; the cell click handler turns
            // "Yes" back into the check box.
            dgvAutoReportSetting.DataSource = DB.GetData("select ReportID, ReportName, DateRange, Frequency, PrintMode, EmailID, ComputerName, ComputerID, case isnull(Status,0) when 1 then 'Yes' else 'No' end as Active from rx_AutoReportPrintSettings order by ReportName");
            ClsGeneral.DgvSetting(dgvAutoReportSetting, false, "", "");
        }

        /// <summary>Adds the chosen report to the auto-print list, or replaces its setting when it is there already.</summary>
        private void AddAutoReportPrintSetting()
        {
            // Index 0 counts as no report chosen.
            if (cmbAutoReport.SelectedIndex <= 0)
            {
                Validation.v.MsgBox("Select report.");
                cmbAutoReport.Focus();
                return;
            }
            // Delete and insert run in one command, so saving a report already listed replaces its
            // row and this method never leaves two rows for one ReportID.
            SqlCommand cmd = new SqlCommand("delete from rx_AutoReportPrintSettings where ReportID = @ReportID; insert into rx_AutoReportPrintSettings (ReportID, ReportName, DateRange, Frequency, PrintMode, EmailID, ComputerName, ComputerID, Status) values (@ReportID, @ReportName, @DateRange, @Frequency, @PrintMode, @EmailID, @ComputerName, @ComputerID, @Status)");
            // ReportID is the combo's position stored as text, so it only matches its report while
            // the combo keeps the same item order.
            cmd.Parameters.AddWithValue("@ReportID", cmbAutoReport.SelectedIndex.ToString());
            cmd.Parameters.AddWithValue("@ReportName", cmbAutoReport.Text);
            cmd.Parameters.AddWithValue("@DateRange", txtDateRange.textBox1.Text.Trim());
            cmd.Parameters.AddWithValue("@Frequency", cmbFrequency.Text);
            cmd.Parameters.AddWithValue("@PrintMode", cmbPrintMode.Text);
            cmd.Parameters.AddWithValue("@EmailID", txtAutoEmail.Text.Trim());
            cmd.Parameters.AddWithValue("@ComputerName", txtCompName.Text.Trim());
            cmd.Parameters.AddWithValue("@ComputerID", txtComputerID.Text.Trim());
            cmd.Parameters.AddWithValue("@Status", chkActiveAutoReport.Checked ? 1 : 0);
            DB.GetData(cmd);
            GetAutoReportPrintSetting();
        }

        /// <summary>A click on a listed report brings its setting back into the boxes for editing.</summary>
        private void dgvAutoReportSetting_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = dgvAutoReportSetting.Rows[e.RowIndex];
            // ReportID is read back as a combo position, the reverse of AddAutoReportPrintSetting;
            // the computer name and id are not restored.
            cmbAutoReport.SelectedIndex = Convert.ToInt32(row.Cells["ReportID"].Value);
            txtDateRange.textBox1.Text = row.Cells["DateRange"].Value.ToString();
            cmbFrequency.Text = row.Cells["Frequency"].Value.ToString();
            cmbPrintMode.Text = row.Cells["PrintMode"].Value.ToString();
            txtAutoEmail.Text = row.Cells["EmailID"].Value.ToString();
            chkActiveAutoReport.Checked = row.Cells["Active"].Value.ToString() == "Yes";
        }

        private void dgvRxExpiryDateSettings_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (index -1) and the hidden RecordID column are skipped; any other cell
            // starts editing on a single click.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && dgvRxExpiryDateSettings.Columns[e.ColumnIndex].Name != "RecordID")
            {
                dgvRxExpiryDateSettings.CurrentCell = dgvRxExpiryDateSettings.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The true argument selects the cell's whole text on entering edit mode.
                dgvRxExpiryDateSettings.BeginEdit(true);
            }
        }

        /// <summary>Adds the Kare discount card of the portal settings as a plan of every patient that lacks it.</summary>
        private void AddKareDiscountCardInPatient()
        {
            // The inner query drops null PatientIDs because in SQL a NOT IN list holding a null
            // matches no row, which would add the card to no patient at all. A patient who already
            // has a plan row with this BIN and CardID is skipped, so a second run adds nothing for
            // them.
            SqlCommand cmd = new SqlCommand("insert into RX_InsurancePlan (PatientID, BIN, PCH, CardID, GroupNo, Status) select RecordID, @BIN, @PCN, @CardID, @GroupNo, '1' from RX_Patient where RecordID not in (select PatientID from RX_InsurancePlan where BIN = @BIN and CardID = @CardID and PatientID is not null)");
            cmd.Parameters.AddWithValue("@BIN", txtKareDiscountCardBIN.Text.Trim());
            cmd.Parameters.AddWithValue("@PCN", txtKareDiscountCardPCN.Text.Trim());
            cmd.Parameters.AddWithValue("@CardID", txtKareDiscountCardCardID.Text.Trim());
            cmd.Parameters.AddWithValue("@GroupNo", txtKareDiscountCardGroupNo.Text.Trim());
            DB.GetData(cmd);
        }

        private void btnSaveKDCInPatient_Click(object sender, EventArgs e)
        {
            SaveKareRxSetting(true);
        }

        /// <summary>Get PC: the PDMP upload runs on this machine.</summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Stores only this machine's name; it is saved with the other boxes.
            txtPdmpComputer.Text = ComputerName;
        }

        /// <summary>Puts the usual and customary markups of this screen on every insurance plan.</summary>
        private void btnApplyToAllDrug_Click(object sender, EventArgs e)
        {
            if (Validation.v.MsgBoxWarningYesNo("Do you want to apply usual and customary charges to all insurance ? ") == DialogResult.Yes)
            {
                // With no where clause every insurance row gets both values, overwriting whatever
                // each plan had.
                SqlCommand cmd = new SqlCommand("update RX_Insurance set UsualandCustomaryChargeforBrand = @Brand, UsualandCustomaryChargeforGeneric = @Generic");
                cmd.Parameters.AddWithValue("@Brand", txtUsualCustomaryMarkupForBrand.Text.Trim());
                cmd.Parameters.AddWithValue("@Generic", txtUsualCustomaryMarkupForGeneric.Text.Trim());
                DB.GetData(cmd);
                Validation.v.MsgBox("Usual and customary charges applied to all insurance successfully.");
            }
        }

        /// <summary>Sets a patient flag (NexIpTel, NimbleRx) for all patients of a type (233 retail, 234 LTC).</summary>
        private void ApplyToPatients(string column, int value, string patientType, string message)
        {
            if (Validation.v.MsgBoxWarningYesNo("Do you want to " + message + " ? ") == DialogResult.Yes)
            {
                // A patient with no type counts as 233 (retail), so those patients change along
                // with retail ones; the column name and numbers come from the calls below, not
                // from the user.
                DB.GetData("update rx_patient set " + column + "=" + value + " where isnull(PatientType,233)=" + patientType);
                Validation.v.MsgBox(message + " done successfully.");
            }
        }

        private void button16_Click(object sender, EventArgs e)
        {
            // Each button below differs only in column, value and patient type: 0 removes, 1
            // applies; 234 is LTC and 233 retail.
            ApplyToPatients("NexIpTel", 0, "234", "Remove Nexiptel To All LTC Patient");
        }

        private void button11_Click_1(object sender, EventArgs e)
        {
            ApplyToPatients("NimbleRx", 0, "234", "Remove NimbleRx To All LTC Patient");
        }

        private void btnActivateNimbleRxLTC_Click(object sender, EventArgs e)
        {
            ApplyToPatients("NimbleRx", 1, "234", "Apply NimbleRx To All LTC Patient");
        }

        private void btnActivateNimbleRxRetail_Click(object sender, EventArgs e)
        {
            ApplyToPatients("NimbleRx", 1, "233", "Apply NimbleRx To All Retail Patient");
        }

        private void button17_Click(object sender, EventArgs e)
        {
            ApplyToPatients("NexIpTel", 1, "234", "Apply Nexiptel To All LTC Patient");
        }

        private void button18_Click(object sender, EventArgs e)
        {
            ApplyToPatients("NexIpTel", 1, "233", "Apply Nexiptel To All Retail Patient");
        }

        /// <summary>Puts the print queue settings (cash and non-cash regular, narcotic and controlled Rx) on every LTC home.</summary>
        private void btnApplyPrintQSettingToAllLTC_Click(object sender, EventArgs e)
        {
            if (Validation.v.MsgBoxWarningYesNo("Do you want to apply print queue setting to all LTC ? ") == DialogResult.Yes)
            {
                SqlCommand cmd = new SqlCommand("update RX_NursingHome set CashRegRx = @p0, CashNarcoticRx = @p1, CashControlledRx = @p2, NonCashRegRx = @p3, NonCashNarcoticRx = @p4, NonCashControlledRx = @p5");
                // The array order matches @p0 to @p5 in the statement; each home gets the combo
                // position, and a combo with nothing chosen gives -1.
                ComboBox[] boxes = { cmbCashRegRx, cmbCashNarcoticRx, cmbCashControlledRx, cmbNonCashRegRx, cmbNonCashNarcoticRx, cmbNonCashControlledRx };
                for (int i = 0; i < boxes.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, boxes[i].SelectedIndex);
                }
                DB.GetData(cmd);
                Validation.v.MsgBox("Print queue setting applied to all LTC successfully.");
            }
        }

        /// <summary>Marks inactive the drugs never used on an Rx.</summary>
        private void btnInactiveDrug_Click(object sender, EventArgs e)
        {
            if (Validation.v.MsgBoxWarningYesNo("Do you want to in-active all unused drug ? ") == DialogResult.Yes)
            {
                // The DrugID is not null filter keeps a null in rx_process from making NOT IN
                // match nothing.
                DB.GetData("update rx_drug set Active_Drug=0 where RecordID not in (select DrugID from rx_process where DrugID is not null)");
                Validation.v.MsgBox("Unused drugs in-activated successfully.");
            }
        }

        /// <summary>Marks inactive the prescribers never named on an Rx.</summary>
        private void btnInactivePrescriber_Click(object sender, EventArgs e)
        {
            if (Validation.v.MsgBoxWarningYesNo("Do you want to in-active all unused prescriber ? ") == DialogResult.Yes)
            {
                // Null PrescriberIDs are filtered for the same NOT IN reason as the drug update
                // above.
                DB.GetData("update rx_prescriber set Active_Presciber=0 where RecordID not in (select PrescriberID from rx_process where PrescriberID is not null)");
                Validation.v.MsgBox("Unused prescribers in-activated successfully.");
            }
        }

        /// <summary>Puts the compounding fee of this screen on every compound drug.</summary>
        private void btnApplyWithAllCompoundDrug_Click(object sender, EventArgs e)
        {
            if (Validation.v.MsgBoxWarningYesNo("Do you want to apply compounding fee to all compound drug ? ") == DialogResult.Yes)
            {
                // Drug_Type 2 marks a compound; a drug with no type counts as 0 and keeps its fee.
                SqlCommand cmd = new SqlCommand("update rx_drug set CompoundingFee = @Fee where isnull(Drug_Type,0)=2");
                cmd.Parameters.AddWithValue("@Fee", txtCompoundingFee.Text.Trim());
                DB.GetData(cmd);
                Validation.v.MsgBox("Compounding fee applied to all compound drug successfully.");
            }
        }

        private void button10_Click_1(object sender, EventArgs e)
        {
            // This saves every box of RX_Miscellaneous, not only the Open AI ones.
            SaveSettings("RX_Miscellaneous");
            Validation.v.MsgBox("Open AI setting saved successfully.");
        }

        private void cmbPreCheckQ_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbOBCDrugChangedHardStop_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void groupBox10_Enter(object sender, EventArgs e)
        {
        }

        private void txtCMMSecretKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter ('\r') moves on to the VFI setting combo.
            if (e.KeyChar == '\r')
            {
                cmbVFISetting.Focus();
                cmbVFISetting.Select();
            }
        }
    }
}
