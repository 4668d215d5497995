/*
 * Keyboard handling, copy-down and bulk save for the DUR codes form. Enter moves focus through the
 * row-10 fields to the save button, and Escape closes the form. The copy-all save first fills
 * empty fields in rows 2 to 10 from row 1, but only in rows that have a service reason code. It
 * then writes row 1's professional and result codes onto every Rx that has DUR codes and an
 * RX_Process record with RxStatus 4, and finally runs MyValidate(false). Save and transmit calls
 * MyValidate(true) directly.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GlobalData;

using GARLADOR.HLSeven;
using System.Xml.Serialization;
using GARLADOR.ClaimProcess.Model;

using System.Linq;


namespace GARLADOR
{
    public partial class DURCodes : Form
    {
        #region [MAIN EVENTS]

        /// <summary>
        /// Enter (character 13) moves focus along row 10, from level of effort to the co-agent
        /// qualifier.
        /// </summary>
        private void cmbDURLevelOfEffort10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDURCoAgentIdQualifier10.Focus();
                cmbDURCoAgentIdQualifier10.Select();
            }
        }        

        /// <summary>
        /// Enter moves from the co-agent qualifier to the co-agent id box.
        /// </summary>
        private void cmbDURCoAgentIdQualifier10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtDURCoAgentId10.Focus();
                txtDURCoAgentId10.Select();
            }
        }

        /// <summary>
        /// Enter moves from the co-agent id to the original prescribed quantity.
        /// </summary>
        private void txtDURCoAgentId10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtOriginalPrescribeQty10.Focus();
                txtOriginalPrescribeQty10.Select();
            }
        }

        /// <summary>
        /// The last row-10 field sends Enter to the save button, so Enter here moves focus instead
        /// of saving.
        /// </summary>
        private void txtOriginalPrescribeQty10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnDURSave.Focus();
                btnDURSave.Select();
            }
        }

        /// <summary>
        /// Escape closes the form; a form-level KeyDown only sees keys typed in child controls if
        /// the form's KeyPreview is set.
        /// </summary>
        private void DURCodes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        #endregion

        #region [CONTROL ENTER EVENTS]

        /// <summary>
        /// Enter in the Rx box moves focus to the search button instead of searching at once.
        /// </summary>
        private void txtRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnSearch.Focus();
                btnSearch.Select();
            }
        }
        #endregion

        #region [METHODS]
        
        /// <summary>
        /// Copies row 1's DUR entries into the blank fields of rows 2 to 10 when Copy All is
        /// checked, and keeps any values already entered in those rows.
        /// </summary>
        private void ApplyCopyAll()
        {
            try
            {
                if (chkCopyAll.Checked == true)
                {

                    for (int i = 1; i <= 10; i++)
                    {
                        // Row 1 is the source row, so the loop skips it.
                        if (i == 1)
                        {
                            continue;
                        }
                        // Controls are found by name plus row number, searching nested containers.
                        // A row is filled only if its service reason code has an index above 0.
                        if (((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResForServiceCode" + i.ToString(), true)[0]).SelectedIndex > 0)
                        {
                            // Each combo takes row 1's index only when its own index is 0 or less.
                            // Example: row 3 prof code at 0 and row 1 at 2 gives row 3 index 2.
                            if (((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResForProfCode" + i.ToString(), true)[0]).SelectedIndex <= 0)
                                ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResForProfCode" + i.ToString(), true)[0]).SelectedIndex = this.cmbDURResForProfCode1.SelectedIndex;
                            if (((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResultForServCode" + i.ToString(), true)[0]).SelectedIndex <= 0)
                                ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURResultForServCode" + i.ToString(), true)[0]).SelectedIndex = this.cmbDURResultForServCode1.SelectedIndex;
                            if (((ComboBox)grpRxDrugCode.Controls.Find("cmbDURLevelOfEffort" + i.ToString(), true)[0]).SelectedIndex <= 0)
                                ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURLevelOfEffort" + i.ToString(), true)[0]).SelectedIndex = this.cmbDURLevelOfEffort1.SelectedIndex;
                            if (((ComboBox)grpRxDrugCode.Controls.Find("cmbDURCoAgentIdQualifier" + i.ToString(), true)[0]).SelectedIndex <= 0)
                                ((ComboBox)grpRxDrugCode.Controls.Find("cmbDURCoAgentIdQualifier" + i.ToString(), true)[0]).SelectedIndex = this.cmbDURCoAgentIdQualifier1.SelectedIndex;
                            // A text value of "", "0" or "0.00" counts as empty and gets row 1's
                            // trimmed text. The target is compared untrimmed, so " 0" is kept.
                            if (((TextBox)grpRxDrugCode.Controls.Find("txtDURCoAgentId" + i.ToString(), true)[0]).Text == "" || ((TextBox)grpRxDrugCode.Controls.Find("txtDURCoAgentId" + i.ToString(), true)[0]).Text == "0" || ((TextBox)grpRxDrugCode.Controls.Find("txtDURCoAgentId" + i.ToString(), true)[0]).Text == "0.00")
                                ((TextBox)grpRxDrugCode.Controls.Find("txtDURCoAgentId" + i.ToString(), true)[0]).Text = this.txtDURCoAgentId1.Text.Trim();
                            // The numeric control is read and written through its inner textBox1,
                            // using the same empty test as the co-agent id.
                            if (((GARLADOR.Controls.NumGARLADORCtrl)grpRxDrugCode.Controls.Find("txtOriginalPrescribeQty" + i.ToString(), true)[0]).textBox1.Text == "" || ((GARLADOR.Controls.NumGARLADORCtrl)grpRxDrugCode.Controls.Find("txtOriginalPrescribeQty" + i.ToString(), true)[0]).textBox1.Text == "0" || ((GARLADOR.Controls.NumGARLADORCtrl)grpRxDrugCode.Controls.Find("txtOriginalPrescribeQty" + i.ToString(), true)[0]).textBox1.Text == "0.00")
                                ((GARLADOR.Controls.NumGARLADORCtrl)grpRxDrugCode.Controls.Find("txtOriginalPrescribeQty" + i.ToString(), true)[0]).textBox1.Text = this.txtOriginalPrescribeQty1.textBox1.Text.Trim();
                        }
                    }
                }
            }
            catch (Exception x)
            {
                // A failure stops the loop, so rows filled before it keep their copied values.
                v.MsgBox(x.Message);
                GARLADOR.BLL.Errorlog.WriteError("DURCodes", "ClearControl", x.Message, x, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        #endregion

        private void txtRx_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSearch.Focus();
                btnSearch.Select();
            }
        }

        /// <summary>
        /// Passing true makes MyValidate take the transmit path. The copy-all save passes false.
        /// </summary>
        private void btnSaveTransmit_Click(object sender, EventArgs e)
        {
            try
            {                
                MyValidate(true);
            }
            catch (Exception x)
            {
                v.MsgBox(x.Message);
                GARLADOR.BLL.Errorlog.WriteError("DURCodes", "btnSaveTransmit_Click", x.Message, x, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// This handler does nothing; the bulk apply runs from the copy-all save instead.
        /// </summary>
        private void btnSaveApplyWithAll_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes row 1's professional and result codes onto the DUR code records of each Rx that
        /// has RxStatus 4 in RX_Process, after a yes/no confirmation.
        /// </summary>
        private void ApplyWithAllRejectedDURCode()
        {
            try
            {
                // Both row-1 codes need an index above 0. A failed check only returns from this
                // method, so the caller still runs MyValidate(false).
                if (this.cmbDURResForProfCode1.SelectedIndex <= 0)
                {
                    v.MsgBox("Invalid Reason For Profession Code.");
                    this.cmbDURResForProfCode1.Focus();
                    this.cmbDURResForProfCode1.SelectAll();
                    return;
                }
                if (this.cmbDURResultForServCode1.SelectedIndex <= 0)
                {
                    v.MsgBox("Invalid Result For Service Code.");
                    this.cmbDURResultForServCode1.Focus();
                    this.cmbDURResultForServCode1.SelectAll();
                    return;
                }
                
                if (v.MsgBoxWarningYesNo("Do you want to apply dur code with all DUR rejected Rx# ?") == System.Windows.Forms.DialogResult.Yes)
                {
                    // Distinct RXIDs give one update per Rx, even when it has several DUR code
                    // records.
                    DataTable dt = GARLADOR.BLL.DB.GetData("select distinct RXID from RX_ProcessDurCodes where RXID in (select RecordID from RX_Process where RxStatus =4)");
                    if (dt.Rows.Count <= 0)
                    {
                        v.MsgBox("No Rx# found with DUR rejection.");
                        return;
                    }
                    foreach (DataRow row in dt.Rows)
                    {
                        try
                        {
                            // Values are placed into the SQL text with single quotes doubled. Each
                            // update changes every DUR code record for that RXID. A failing update
                            // is skipped silently and the loop goes on.
                            DB.GetData("update RX_ProcessDurCodes set Reason_For_Profession_Code='" + this.cmbDURResForProfCode1.SelectedValue.ToString().Trim().Replace("'", "''") + "',Result_For_Service_Code='" + this.cmbDURResultForServCode1.SelectedValue.ToString().Trim().Replace("'", "''") + "' where RXID='" + row["RXID"].ToString().Trim().Replace("'", "''") + "'");
                        }
                        catch
                        {

                        }
                    }                    
                }
            }
            catch (Exception x)
            {
                // Unlike the button handlers, this catch shows the message but writes no error
                // log.
                v.MsgBox(x.Message);
            }
        }


        /// <summary>
        /// Steps run in order: copy row 1 into the other rows, apply codes to the matching Rx
        /// records in the database, then validate and save without transmitting.
        /// </summary>
        private void btnSaveCopyAll_Click(object sender, EventArgs e)
        {
            try
            {
                ApplyCopyAll();
                ApplyWithAllRejectedDURCode();
                // This runs even if the bulk apply was cancelled, answered No, or failed its
                // checks.
                MyValidate(false);
            }
            catch (Exception x)
            {
                v.MsgBox(x.Message);
                GARLADOR.BLL.Errorlog.WriteError("DURCodes", "btnDURSave_Click", x.Message, x, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose. base.Dispose runs in every case
            // so the form's own handles are freed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }   
}
