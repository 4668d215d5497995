/*
 * A Windows Forms screen for entering up to ten rows of DUR codes for one prescription, then
 * saving them and optionally sending the claim. The Rx is looked up in rxv_process by its search
 * ID with hyphens removed. The five coded fields in each row are combo boxes filled from the
 * cached master table in GlobalData.GlobalVariables.DTRxMaster, and each list starts with a
 * "Select" placeholder. MyValidate reads the row controls by name suffix 1 to 10, builds one
 * Rxdurcode per row that has data, and saves them through objRxprocessdurcodes. It then either
 * closes or resets the form, or passes the saved record ID to TransmitDURRx, which checks status
 * and stock before it sends the claim down the COB path or the single-transmission path.
 */
using GARLADOR.BLL;
using GARLADOR.Controls;
using GARLADOR.Utils;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using static GARLADOR.Validation;

namespace GARLADOR
{
    public partial class DURCodes : Form
    {
        #region [Control Load Event]
        /// <summary>
        /// Runs when the form loads: it attaches key handlers and, if a global RxID was supplied,
        /// preloads that prescription. It then sets control widths and, if the global auto-fill
        /// setting is on, fills in default codes for row 1.
        /// </summary>
        private void DURCodes_Load(object sender, EventArgs e)
        {
            try
            {
                // Caps the typed Rx number at 15 characters.
                txtRx.TextBox1.MaxLength = 15;
                txtRx.TextBox1.KeyPress += new KeyPressEventHandler( txtRx_KeyPress);

                // Each of the ten quantity controls is wired one by one because every handler name
                // carries the row index; the handler goes on the inner textBox1, not on the
                // wrapper control.
                txtOriginalPrescribeQty1.textBox1.KeyPress += new KeyPressEventHandler(txtOriginalPrescribeQty1_KeyPress);
                txtOriginalPrescribeQty2.textBox1.KeyPress += new KeyPressEventHandler(txtOriginalPrescribeQty2_KeyPress);
                txtOriginalPrescribeQty3.textBox1.KeyPress += new KeyPressEventHandler(txtOriginalPrescribeQty3_KeyPress);
                txtOriginalPrescribeQty4.textBox1.KeyPress += new KeyPressEventHandler(txtOriginalPrescribeQty4_KeyPress);
                txtOriginalPrescribeQty5.textBox1.KeyPress += new KeyPressEventHandler(txtOriginalPrescribeQty5_KeyPress);
                txtOriginalPrescribeQty6.textBox1.KeyPress += new KeyPressEventHandler(txtOriginalPrescribeQty6_KeyPress);
                txtOriginalPrescribeQty7.textBox1.KeyPress += new KeyPressEventHandler(txtOriginalPrescribeQty7_KeyPress);
                txtOriginalPrescribeQty8.textBox1.KeyPress += new KeyPressEventHandler(txtOriginalPrescribeQty8_KeyPress);
                txtOriginalPrescribeQty9.textBox1.KeyPress += new KeyPressEventHandler(txtOriginalPrescribeQty9_KeyPress);
                txtOriginalPrescribeQty10.textBox1.KeyPress += new KeyPressEventHandler(txtOriginalPrescribeQty10_KeyPress);
                txtSearchRx.TextBox1.KeyPress += new KeyPressEventHandler(txtSearchRx_KeyPress);


                 // A second KeyPress handler on the same TextBox; both handlers run on each key
                 // press, in the order they were attached.
                 txtRx.TextBox1.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);

                // Runs only when the form was opened for a given prescription; a null RxID, or one
                // whose text is empty, skips the preload.
                if (GlobalData.GlobalVariables.RxID != null && GlobalData.GlobalVariables.RxID.ToString() != "")
                {
                    // Rows[0] assumes the record exists; if the query returns no rows, the
                    // IndexOutOfRangeException goes to the outer catch, which shows and logs it.
                    DataTable dt = DB.GetData("Select * from rxv_process where recordid = " + GlobalData.GlobalVariables.RxID);
                    txtRx.TextBox1.Text = dt.Rows[0]["RxPrintID"].ToString();
                    txtDURDrugName.Text = dt.Rows[0]["Drug_Name"].ToString();
                    // A Fill_Date of DBNull becomes "" through ToString, and Convert.ToDateTime
                    // then throws a FormatException that is handled by the outer catch.
                    DtpFillDate.Value = Convert.ToDateTime(dt.Rows[0]["Fill_Date"].ToString());
                    // GetData clears the drug name and resets the date, then reloads both by
                    // RxSearchID from the print ID just put in txtRx, so the values set above
                    // remain only if that second lookup finds no match.
                    GetData();
                    // The grid is hidden only in the preloaded mode; the normal search path leaves
                    // it as it is.
                    dataGridView1.Visible = false;
                    txtRx.TextBox1.Focus();
                    txtRx.TextBox1.Select();
                }

                // Widths are set on every load, whether or not a preset Rx was loaded.
                txtRx.Width = 250;
                txtSearchRx.Width = 230;
                txtOriginalPrescribeQty1.textBox1.Width = 76;
                txtOriginalPrescribeQty2.textBox1.Width = 76;
                txtOriginalPrescribeQty3.textBox1.Width = 76;
                txtOriginalPrescribeQty4.textBox1.Width = 76;
                txtOriginalPrescribeQty5.textBox1.Width = 76;
                txtOriginalPrescribeQty6.textBox1.Width = 76;
                txtOriginalPrescribeQty7.textBox1.Width = 76;
                txtOriginalPrescribeQty8.textBox1.Width = 76;
                txtOriginalPrescribeQty9.textBox1.Width = 76;
                txtOriginalPrescribeQty10.textBox1.Width = 76;

                // The empty catch means any failure while applying defaults is ignored and loading
                // goes on.
                try
                {
                    // The setting is compared as the string "1".
                    if (GlobalData.GlobalVariables.AutoFllDURCodes == "1")
                    {
                        // Index 0 is the "Select" placeholder that ComboBoxFiller inserts, so a
                        // value greater than 0 means the user or the preload chose a real
                        // reason-for-service code in row 1.
                        if (cmbDURResForServiceCode1.SelectedIndex > 0)
                        {
                            // Defaults go only into combos that are still on the placeholder, so a
                            // value already chosen is never overwritten; the values match the
                            // RecordID ValueMember, not the displayed code.
                            if (!(cmbDURResForProfCode1.SelectedIndex > 0))
                                cmbDURResForProfCode1.SelectedValue = "700";

                            if (!(cmbDURResultForServCode1.SelectedIndex > 0))
                                cmbDURResultForServCode1.SelectedValue = "606";

                            // Runs only after the two defaults have been set, so it sees them.
                            ApplyCopyAll();
                        }
                    }
                }
                catch { }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and logged together with the pharmacy name, the
                // application folder, the version and the machine name.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DURCodes", "DURCodes_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Fills five groups of ten combo boxes, one group per master type; within a group all ten
        /// get the same list.
        /// </summary>
        private void fillCombos()
        {
            try
            {
                // Each call filters DTRxMaster again, so the ten combos of a group each get their
                // own table built from the same rows.
                ComboFiller(cmbDURResForServiceCode1, MasterType.DurReasonServicecodes.ToString());
                ComboFiller(cmbDURResForServiceCode2, MasterType.DurReasonServicecodes.ToString());
                ComboFiller(cmbDURResForServiceCode3, MasterType.DurReasonServicecodes.ToString());
                ComboFiller(cmbDURResForServiceCode4, MasterType.DurReasonServicecodes.ToString());
                ComboFiller(cmbDURResForServiceCode5, MasterType.DurReasonServicecodes.ToString());
                ComboFiller(cmbDURResForServiceCode6, MasterType.DurReasonServicecodes.ToString());
                ComboFiller(cmbDURResForServiceCode7, MasterType.DurReasonServicecodes.ToString());
                ComboFiller(cmbDURResForServiceCode8, MasterType.DurReasonServicecodes.ToString());
                ComboFiller(cmbDURResForServiceCode9, MasterType.DurReasonServicecodes.ToString());
                ComboFiller(cmbDURResForServiceCode10, MasterType.DurReasonServicecodes.ToString());
                DtMaster = null;

                ComboFiller(cmbDURResForProfCode1, MasterType.DurReasonProfcodes.ToString());
                ComboFiller(cmbDURResForProfCode2, MasterType.DurReasonProfcodes.ToString());
                ComboFiller(cmbDURResForProfCode3, MasterType.DurReasonProfcodes.ToString());
                ComboFiller(cmbDURResForProfCode4, MasterType.DurReasonProfcodes.ToString());
                ComboFiller(cmbDURResForProfCode5, MasterType.DurReasonProfcodes.ToString());
                ComboFiller(cmbDURResForProfCode6, MasterType.DurReasonProfcodes.ToString());
                ComboFiller(cmbDURResForProfCode7, MasterType.DurReasonProfcodes.ToString());
                ComboFiller(cmbDURResForProfCode8, MasterType.DurReasonProfcodes.ToString());
                ComboFiller(cmbDURResForProfCode9, MasterType.DurReasonProfcodes.ToString());
                ComboFiller(cmbDURResForProfCode10, MasterType.DurReasonProfcodes.ToString());
                DtMaster = null;

                ComboFiller(cmbDURResultForServCode1, MasterType.DurResultservicecode.ToString());
                ComboFiller(cmbDURResultForServCode2, MasterType.DurResultservicecode.ToString());
                ComboFiller(cmbDURResultForServCode3, MasterType.DurResultservicecode.ToString());
                ComboFiller(cmbDURResultForServCode4, MasterType.DurResultservicecode.ToString());
                ComboFiller(cmbDURResultForServCode5, MasterType.DurResultservicecode.ToString());
                ComboFiller(cmbDURResultForServCode6, MasterType.DurResultservicecode.ToString());
                ComboFiller(cmbDURResultForServCode7, MasterType.DurResultservicecode.ToString());
                ComboFiller(cmbDURResultForServCode8, MasterType.DurResultservicecode.ToString());
                ComboFiller(cmbDURResultForServCode9, MasterType.DurResultservicecode.ToString());
                ComboFiller(cmbDURResultForServCode10, MasterType.DurResultservicecode.ToString());
                DtMaster = null;

                ComboFiller(cmbDURLevelOfEffort1, MasterType.DURLevelOfEffort.ToString());
                ComboFiller(cmbDURLevelOfEffort2, MasterType.DURLevelOfEffort.ToString());
                ComboFiller(cmbDURLevelOfEffort3, MasterType.DURLevelOfEffort.ToString());
                ComboFiller(cmbDURLevelOfEffort4, MasterType.DURLevelOfEffort.ToString());
                ComboFiller(cmbDURLevelOfEffort5, MasterType.DURLevelOfEffort.ToString());
                ComboFiller(cmbDURLevelOfEffort6, MasterType.DURLevelOfEffort.ToString());
                ComboFiller(cmbDURLevelOfEffort7, MasterType.DURLevelOfEffort.ToString());
                ComboFiller(cmbDURLevelOfEffort8, MasterType.DURLevelOfEffort.ToString());
                ComboFiller(cmbDURLevelOfEffort9, MasterType.DURLevelOfEffort.ToString());
                ComboFiller(cmbDURLevelOfEffort10, MasterType.DURLevelOfEffort.ToString());
                DtMaster = null;

                ComboFiller(cmbDURCoAgentIdQualifier1, MasterType.DurAgentIdQualifier.ToString());
                ComboFiller(cmbDURCoAgentIdQualifier2, MasterType.DurAgentIdQualifier.ToString());
                ComboFiller(cmbDURCoAgentIdQualifier3, MasterType.DurAgentIdQualifier.ToString());
                ComboFiller(cmbDURCoAgentIdQualifier4, MasterType.DurAgentIdQualifier.ToString());
                ComboFiller(cmbDURCoAgentIdQualifier5, MasterType.DurAgentIdQualifier.ToString());
                ComboFiller(cmbDURCoAgentIdQualifier6, MasterType.DurAgentIdQualifier.ToString());
                ComboFiller(cmbDURCoAgentIdQualifier7, MasterType.DurAgentIdQualifier.ToString());
                ComboFiller(cmbDURCoAgentIdQualifier8, MasterType.DurAgentIdQualifier.ToString());
                ComboFiller(cmbDURCoAgentIdQualifier9, MasterType.DurAgentIdQualifier.ToString());
                ComboFiller(cmbDURCoAgentIdQualifier10, MasterType.DurAgentIdQualifier.ToString());
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DURCodes", "fillCombos", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }
        /// <summary>
        /// Builds a combo's list from the cached master rows whose Type matches strMasterType, puts
        /// a "Select" row with RecordID "0" at the top, and binds a copy of that table. Example:
        /// three rows of type DurReasonProfcodes give four items, and index 0 is "Select".
        /// </summary>
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            try
            {
                DataRow dr;

                // The type comes from an enum's ToString, so it holds no quote characters that
                // could break the filter expression.
                DataRow[] findRows = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                DataTable DtMastertemp = null;

                // Clone copies only the schema, so DtMastertemp starts with no rows but has the
                // same columns as DTRxMaster.
                DtMastertemp = GlobalData.GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow drrow in findRows)
                {
                    // An empty row is appended and then filled column by column, so every column
                    // of the master table is copied to the new row.
                    DtMastertemp.Rows.Add();
                    foreach (DataColumn dc in DtMastertemp.Columns)
                    {
                        DtMastertemp.Rows[DtMastertemp.Rows.Count - 1][dc.ColumnName] = drrow[dc.ColumnName];
                    }
                }
                DtMaster = DtMastertemp;

                if (DtMaster == null)
                {
                    DtMaster = objMaster.List(strMasterType);
                }

                if (DtMaster != null)
                {
                    dr = DtMaster.NewRow();
                    // Putting the placeholder at position 0 is what lets callers treat
                    // SelectedIndex greater than 0 as "a real value was chosen".
                    DtMaster.Rows.InsertAt(dr, 0);
                    // The placeholder's value is "0", which is why MyValidate treats a qualifier
                    // of "0" as none.
                    DtMaster.Rows[0]["recordid"] = "0";
                    DtMaster.Rows[0]["code"] = "Select";
                    // Marks the inserted row as unchanged, so the bound table shows no pending
                    // edits.
                    DtMaster.AcceptChanges();
                }

                DataTable datatype = new DataTable();
                // Each combo binds to its own copy; two ComboBoxes on one form bound to the same
                // DataTable share a CurrencyManager and would change their selection together.
                datatype = DtMaster.Copy();
                cmb.DataSource = datatype;
                // SelectedValue is therefore the RecordID as text, and that is the value stored in
                // the Rxdurcode fields and compared against codes such as "682".
                cmb.DisplayMember = "Code";
                cmb.ValueMember = "RecordID";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DURCodes", "ComboFiller", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }

        }
        #endregion

        #region [insert and update]
        /// <summary>
        /// Checks the header fields and the Rx record, reads the ten rows into Rxdurcode objects
        /// and checks each one, saves them, and then transmits or closes/resets. It returns false
        /// when a check stops it or an exception occurs, and true once a save has been attempted,
        /// even when the save reports failure.
        /// </summary>
        private bool MyValidate(bool Transmit)
        {
            try
            {
                // Will hold the rxv_process recordid of the matched Rx; the save and the
                // transmission both use it.
                string cobRxID = "0";
                // Trim never returns null, so only an empty or all-blank Rx number stops here.
                if (txtRx.TextBox1.Text.Trim() == "" && txtRx.TextBox1.Text.Trim() != null)
                {
                    Validation.v.MsgBox("Invaild Rx #");
                    txtRx.TextBox1.Focus();
                    return false;
                }

                if (txtDURDrugName.Text.Trim() == "" && txtDURDrugName.Text.Trim() != null)
                {
                    Validation.v.MsgBox("Invaild drug name.");
                    txtDURDrugName.Focus();
                    return false;
                }

                bool isCompundRX = false;
                // Hyphens are removed and single quotes doubled before the lookup, so "123-456" is
                // searched as '123456'; only the first matching row is used.
                DataTable Dtrx = DB.GetData("select * from rxv_process where RxSearchID = '" + txtRx.TextBox1.Text.Replace("-", "").Replace("'", "''") + "'");
                if (Dtrx.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("Invalid Rx#");
                    txtRx.TextBox1.Focus();
                    return false;
                }
                else
                {
                    cobRxID = Dtrx.Rows[0]["recordid"].ToString();
                    // Status "11" blocks both saving and sending, with the transferred-out
                    // message.
                    if (Dtrx.Rows[0]["RxStatus"].ToString() == "11")
                    {
                        Validation.v.MsgBox("This Rx# is transfered out");
                        txtRx.TextBox1.Focus();
                        return false;
                    }
                    if (Transmit)
                    {
                        // Status "3" blocks only sending; a plain save of the same Rx still goes
                        // ahead.
                        if (Dtrx.Rows[0]["RxStatus"].ToString() == "3")
                        {
                            Validation.v.MsgBox("You are not allowed to transmit COB Claim from DUR Form. \r\nSince this Rx# is in T-A status.");
                            btnDURSave.Focus();
                            btnDURSave.Select();
                            return false;
                        }
                    }
                }

                // The compound flag matters only for the level-of-effort rule below.
                if (Dtrx.Rows[0]["Compound_Drug"].ToString().Trim() == "1")
                {
                    isCompundRX = true;
                }

                // Runs before the rows are read, so any values it changes are the ones captured in
                // the loop.
                ApplyCopyAll(); 
                flag = 0;
                // A new list on each call keeps rows from an earlier failed attempt from piling
                // up.
                objRxprocessdurcodes.objchilddurcode = new ArrayList();
                // Row controls are found by name plus index, searching nested controls; [0] throws
                // if a control is renamed or missing, and that exception goes to the catch below.
                for (int i = 1; i <= 10; i++)
                {
                    flag = 1;
                    objRxdurcode = new GARLADOR.BLL.Rxdurcode();
                    // Every row gets the same Rx ID, status "1" and fill-date text; CreatedDate is
                    // the picker's display text, not a DateTime.
                    objRxdurcode.RxID = txtRx.GetID.ToString();
                    objRxdurcode.Status = "1";
                    objRxdurcode.CreatedDate = DtpFillDate.Text.ToString();

                    // Each field is left null when its combo is on the placeholder, and the checks
                    // below depend on that.
                    if (((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResForServiceCode" + i, true)[0]).SelectedIndex > 0)
                    {
                        objRxdurcode.Reason_For_Service_Code = ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResForServiceCode" + i, true)[0]).SelectedValue.ToString();
                        // Level of effort is required only when the global setting is "1", the Rx
                        // is a compound and this row has a service code. Example: compound Rx,
                        // setting on, service code chosen, effort still on "Select" gives "Invalid
                        // Level Of Effort" with that row's combo focused.
                        if (GlobalData.GlobalVariables.LevelOfEffortMandatory.Trim() == "1")
                        {
                            if (isCompundRX)
                            {
                                if (!(((ComboBox)grpRxDrugCode.Controls.Find("cmbDURLevelOfEffort" + i, true)[0]).SelectedIndex > 0))
                                {
                                    Validation.v.MsgBox("Invalid Level Of Effort");
                                    ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURLevelOfEffort" + i, true)[0]).Focus();
                                    ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURLevelOfEffort" + i, true)[0]).Select();
                                    return false;
                                }
                            }
                        }
                    }

                    if (((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResForProfCode" + i, true)[0]).SelectedIndex > 0)
                    {
                        objRxdurcode.Reason_For_Profession_Code = ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResForProfCode" + i, true)[0]).SelectedValue.ToString();
                    }

                    if (((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResultForServCode" + i, true)[0]).SelectedIndex > 0)
                    {
                        objRxdurcode.Result_For_Service_Code = ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResultForServCode" + i, true)[0]).SelectedValue.ToString();
                    }

                    if (((ComboBox)grpRxDrugCode.Controls.Find("cmbDURLevelOfEffort" + i, true)[0]).SelectedIndex > 0)
                    {
                        objRxdurcode.Level_Of_Effort = ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURLevelOfEffort" + i, true)[0]).SelectedValue.ToString();
                    }

                    if (((ComboBox)grpRxDrugCode.Controls.Find("cmbDURCoAgentIdQualifier" + i, true)[0]).SelectedIndex > 0)
                    {
                        objRxdurcode.CoAgent_Id_Qualifier = ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURCoAgentIdQualifier" + i, true)[0]).SelectedValue.ToString();
                    }

                    // A blank agent ID leaves CoAgebt_Id null, not an empty string.
                    if (((TextBox)grpRxDrugCode.Controls.Find("txtDURCoAgentId" + i, true)[0]).Text.Trim() != "")
                    {
                        objRxdurcode.CoAgebt_Id = ((TextBox)grpRxDrugCode.Controls.Find("txtDURCoAgentId" + i, true)[0]).Text.Trim();
                    }

                    // Together with the next check, this makes qualifier and agent ID a pair: a
                    // real qualifier (not null, not empty, not the placeholder "0") needs an agent
                    // ID that is not empty and not "0".
                    if (objRxdurcode.CoAgent_Id_Qualifier != null && objRxdurcode.CoAgent_Id_Qualifier != "" && objRxdurcode.CoAgent_Id_Qualifier != "0")
                    {
                        if (!(objRxdurcode.CoAgebt_Id != null && objRxdurcode.CoAgebt_Id != "") || objRxdurcode.CoAgebt_Id == "0")
                        {
                            Validation.v.MsgBox("Invalid Agent ID");
                            ((TextBox)grpRxDrugCode.Controls.Find("txtDURCoAgentId" + i, true)[0]).Focus();
                            ((TextBox)grpRxDrugCode.Controls.Find("txtDURCoAgentId" + i, true)[0]).Select();
                            return false;
                        }
                    }

                    // The reverse direction: an agent ID needs a real qualifier, or the method
                    // stops and focuses that row's qualifier combo.
                    if (objRxdurcode.CoAgebt_Id != null && objRxdurcode.CoAgebt_Id != "" && objRxdurcode.CoAgebt_Id != "0")
                    {
                        if (!(objRxdurcode.CoAgent_Id_Qualifier != null && objRxdurcode.CoAgent_Id_Qualifier != "") || objRxdurcode.CoAgent_Id_Qualifier == "0")
                        {
                            Validation.v.MsgBox("Invalid Agent ID Qualifier");
                            ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURCoAgentIdQualifier" + i, true)[0]).Focus();
                            ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURCoAgentIdQualifier" + i, true)[0]).Select();
                            return false;
                        }
                    }

                    // The quantity is taken as the trimmed text of the numeric control; a blank
                    // box leaves it null.
                    if (((NumGARLADORCtrl)grpRxDrugCode.Controls.Find("txtOriginalPrescribeQty" + i, true)[0]).textBox1.Text.Trim() != "")
                    {
                        objRxdurcode.Originally_Prescribed_Qty= ((NumGARLADORCtrl)grpRxDrugCode.Controls.Find("txtOriginalPrescribeQty" + i, true)[0]).textBox1.Text.Trim();
                    }

                    // Service code value "682" needs a quantity; the test is on text, so only null
                    // or exactly "0.00" are rejected, and "0" or "0.0" pass.
                    if (objRxdurcode.Reason_For_Service_Code == "682" && ((objRxdurcode.Originally_Prescribed_Qty == null || objRxdurcode.Originally_Prescribed_Qty == "0.00")))
                    {
                        Validation.v.MsgBox("Fill Originally Prescribed Quantity where Reason For Service Code is PS-Product Selection Opportunity ");
                        return false;
                    }
                    // A row is kept when any code, qualifier or agent ID is set, or when its
                    // quantity is not exactly the text "0.00".
                    if (!(objRxdurcode.Reason_For_Service_Code == null && objRxdurcode.Reason_For_Profession_Code == null && objRxdurcode.Result_For_Service_Code == null && objRxdurcode.Level_Of_Effort == null && objRxdurcode.CoAgent_Id_Qualifier == null && objRxdurcode.CoAgebt_Id == null) || objRxdurcode.Originally_Prescribed_Qty != "0.00")
                    {
                        objRxprocessdurcodes.objchilddurcode.Add(objRxdurcode);
                    }
                }
                if (flag == 1)
                {
                    // All kept rows are saved in one call under the matched recordid; a false
                    // result shows the failure message and skips sending.
                    if (objRxprocessdurcodes.InsertData(cobRxID))
                    {
                        if (Transmit)
                            TransmitDURRx(cobRxID.Trim());
                        else
                        {
                            // A form opened for a preset Rx closes after the save; otherwise it
                            // confirms the save, clears and calls GetRx for the next entry.
                            if (GlobalData.GlobalVariables.RxID != null && GlobalData.GlobalVariables.RxID.ToString() != "")
                            {
                                Close();
                            }
                            else
                            {
                                Validation.v.MsgBox("Data saved successfully.");
                                ClearControl();
                                GetRx();
                            }
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("Data saved failed.");
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invaild DUR data.");
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DURCodes", "MyValidate", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Takes an rx_process recordid and runs pre-send checks before passing it to TransmitRx.
        /// An inactive Rx stops here; an inactive drug either stops or asks the user, depending on
        /// a global setting; and unless negative stock is allowed, the drug's quantity on hand is
        /// recalculated and a negative value stops the send.
        /// </summary>
        private void TransmitDURRx(string str)
        {
            try
            {
                // The ID goes inside "in (...)" as one value; a null status is read as 0, so an Rx
                // with no status counts as inactive.
                DataTable Dt = DB.GetData("select isnull(status,0) status,RxPrintID from rx_process where recordid in (" + str + ")");
                if (Dt.Rows.Count > 0 && Dt.Rows[0]["status"].ToString() == "0")
                {
                    Validation.v.MsgBox("Inactive Rx# '" + Dt.Rows[0]["RxPrintID"].ToString() + "' can not be transmitted..!!");
                }
                else
                {
                    Dt = DB.GetData("select dbo.FormatNDC(NDC_ProductID) NDC from rx_drug where isnull(Active_Drug,0) !=1 and RecordID in (select DrugID from rx_process where recordid='" + str.Trim() + "')");
                    if (Dt.Rows.Count > 0)
                    {
                        // With the setting "1" the user is asked and No returns; with any other
                        // value an inactive NDC is refused outright.
                        if (GlobalData.GlobalVariables.TransmitInactiveRx.Trim() == "1")
                        {
                            if (Validation.v.MsgBoxWarningYesNo("Selected NDC [ " + Dt.Rows[0]["NDC"].ToString().Trim() + " ] is In-Active.\r\nDo You want to continue ?") == DialogResult.No)
                            {
                                return;
                            }
                        }
                        else
                        {
                            Validation.v.MsgBox("In-Active NDC [ " + Dt.Rows[0]["NDC"].ToString().Trim() + " ] can not be transmitted");
                            return;
                        }
                    }
                    else
                    {
                        // The stock check runs only when the negative-stock setting is not "1".
                        if (GlobalData.GlobalVariables.TransmitNegativeQOHRx.Trim() != "1")
                        {
                            DataTable Dtdrg = DB.GetData("select DrugID from rx_process where recordid='" + str.Trim() + "'");
                            if (Dtdrg.Rows.Count > 0)
                            {
                                // The stored procedure runs first so that the following read sees
                                // a freshly computed Qty_In_Hand for this drug.
                                DB.GetData("exec dbo.RXP_UpdateQTYInHand " + Dtdrg.Rows[0]["DrugID"].ToString().Trim());

                                // The nested replace calls strip trailing ".0000" or ".00" for
                                // display, so -5.0000 is shown as -5; the comparison converts to
                                // money, so any value below zero matches.
                                DataTable Dtneg = DB.GetData("select dbo.FormatNDC(NDC_ProductID) NDC,replace(replace(isnull(Qty_In_Hand,0),'.0000',''),'.00','') as 'Qty_In_Hand' from rx_drug where convert(money,isnull(Qty_In_Hand,0)) <0 and RecordID ='" + Dtdrg.Rows[0]["DrugID"].ToString().Trim() + "'");
                                if (Dtneg.Rows.Count > 0)
                                {
                                    Validation.v.MsgBox("Negative QOH NDC [ " + Dtneg.Rows[0]["NDC"].ToString().Trim() + " ] can not be transmitted");
                                    return;
                                }
                            }
                        }
                        TransmitRx(str);
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors here are shown only, not logged.
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Returns the trimmed text of one cell, or an empty string for a null table, no rows,
        /// DBNull or blank text. Example: " 3 " becomes "3". It returns null only when an exception
        /// occurs, such as a missing column or a row index out of range.
        /// </summary>
        private string GetDataField(DataTable Dt, string Field, int rowindex)
        {
            try
            {
                if (Dt != null && Dt.Rows.Count > 0)
                {
                    if (Dt.Rows[rowindex][Field] == DBNull.Value || Dt.Rows[rowindex][Field].ToString() == "")
                        return string.Empty;

                    else
                        return Dt.Rows[rowindex][Field].ToString().Trim() == string.Empty ? string.Empty : Dt.Rows[rowindex][Field].ToString().Trim();
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                // Failures are logged under the form name "UnbilledReQ" and then shown.
                Errorlog.WriteError("UnbilledReQ",
                    "GetDataField",
                    ex.Message,
                    ex,
                    GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
                return null;
            }

        }

        /// <summary>
        /// Chooses how to send: if the Rx already has accepted transmissions that are not reversed,
        /// it goes through the COB form; otherwise it uses the single-Rx transmission.
        /// </summary>
        private void TransmitRx(string RxRecordIDForEdit)
        {
            try
            {
                // count(*) always returns exactly one row, and a null isreversed counts as not
                // reversed.
                DataTable dtTotalCOB = DB.GetData("select count(*) Total from Rx_acceptedClaimTransmission where rxid= " + RxRecordIDForEdit + " and isnull(isreversed,0) = 0");

                string StrTotalCOB = GetDataField(dtTotalCOB, "Total", 0);

                // GetDataField returns the count as text, so it is converted back to int here.
                if (Convert.ToInt32(StrTotalCOB) > 0)
                {
                    // The COB form's properties are set before LoadData; LoadData decides whether
                    // anything is processed.
                    frmCOB = new Rx_COBNew("0", "0");
                    ClsGeneral.FormSetting(frmCOB);
                    frmCOB.RxId = RxRecordIDForEdit;
                    frmCOB.IsFromRx = true;
                    frmCOB.PatientID = "";
                    frmCOB.FromRx = true;
                    if (frmCOB.LoadData())
                    {
                        // If saveCOB(false) reports failure, the claim is not processed and the
                        // transmitted flag is not set.
                        if (!frmCOB.saveCOB(false)) return;

                        frmCOB.ProcessCOBClaim();

                        frmCOB.Trasmittedclicked = true;
                    }
                }
                else
                {
                    transmission(RxRecordIDForEdit);
                }

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledReQ", "btnTransmit_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Sends one Rx through RxTransmit, with this form's parent as its MDI parent. The cast
        /// throws if the parent is not a ProcessRx, and TransmitRx's catch handles that exception.
        /// </summary>
        private void transmission(string RxRecordID)
        {
            frmRxTransmit = new RxTransmit("Transmission");
            frmRxTransmit.mdiparent = (ProcessRx)this.ParentForm;
            frmRxTransmit.IsFromRx = false;
            frmRxTransmit.TransmitSingleRx(RxRecordID, false);
        }
        #endregion
        /// <summary>
        /// Button Click to save DUR entry
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDURSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves without sending; the bool result is not used because MyValidate already
                // reports every outcome itself.
                MyValidate(false);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DURCodes", "btnDURSave_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }
        /// <summary>
        /// Button Click to clear datas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDURClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the entry controls; no data is saved.
                ClearControl();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DURCodes", "btnDURClear_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }
        /// <summary>
        /// Button click to cancel DUR
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDURCodeCancel_Click(object sender, EventArgs e)
        {
            // Runs even when there are unsaved entries; no confirmation is asked for.
            Close();
            ClsGeneral.SelectedButton(btnDisplay);
        }

        /// <summary>
        /// Loads the drug name and fill date for the Rx number in txtRx and then calls
        /// GetDatabyRxID. On no match or an empty entry it shows a message and puts focus in the
        /// search box that is visible. Exceptions are rethrown, so the caller's handler shows and
        /// logs them.
        /// </summary>
        private void GetData()
        {
            try
            {
                // Fields are reset first, so a failed lookup never leaves the previous Rx's drug
                // or date on screen.
                txtDURDrugName.Text = "";
                DtpFillDate.Value = GlobalData.GlobalVariables.CurrentDate;
                if (txtRx.TextBox1.Text.Trim() != "")
                {
                    // RecordId is cast to text for GetDatabyRxID; the search normalisation is the
                    // same as in MyValidate.
                    DtRx = DB.GetData("select cast(RecordId as varchar(50)) as RecordId, Drug_Name,Fill_Date from rxv_process where RxSearchID = '" + txtRx.TextBox1.Text.Replace("-", "").Replace("'", "''") + "'");
                    if (DtRx.Rows.Count > 0)
                    {
                        txtDURDrugName.Text = DtRx.Rows[0]["Drug_Name"].ToString();
                        DtpFillDate.Value = Convert.ToDateTime(DtRx.Rows[0]["Fill_Date"].ToString());
                        GetDatabyRxID(DtRx.Rows[0]["RecordID"].ToString(),true);
                    }
                    else
                    {
                        ClearControl();
                        Validation.v.MsgBox("No Record Found");
                        txtDURDrugName.Text = "";
                        DtpFillDate.Value = GlobalData.GlobalVariables.CurrentDate;
                        // When the DUR group is hidden, focus goes to txtSearchRx; otherwise it
                        // goes to txtRx.
                        if (!grpRxDrugCode.Visible)
                        {
                            txtSearchRx.TextBox1.Focus();
                            txtSearchRx.TextBox1.SelectAll();
                        }
                        else
                        {
                            txtRx.TextBox1.Focus();
                            txtRx.TextBox1.SelectAll();
                        }
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invaild Rx #");
                    if (!grpRxDrugCode.Visible)
                    {
                        txtSearchRx.TextBox1.Focus();
                        txtSearchRx.TextBox1.SelectAll();
                    }
                    else
                    {
                        txtRx.TextBox1.Focus();
                        txtRx.TextBox1.SelectAll();
                    }
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Searches for the Rx number typed by the user after checking it.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the wrapper's Text; the value must not be blank and must pass
                // ClsGeneral.IsNumeric once hyphens are removed, so "12-345" is checked as
                // "12345".
                if (string.IsNullOrEmpty(txtRx.Text.Trim()) || !ClsGeneral.IsNumeric(txtRx.Text.Replace("-", "")))
                {
                    Validation.v.MsgBox("Invaild Rx #");
                    txtRx.Focus();
                    txtRx.Select();
                    return;
                }
                GetData();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DURCodes", "btnSearch_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }
    }
}
