using System;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using System.Web;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess.BLL;
using Newtonsoft.Json;
using System.Linq;
using GARLADOR.SurescriptXML;
using Newtonsoft.Json.Linq;
using GARLADOR.Reconcile835;
using GARLADOR.SureScript;
using System.Dynamic;
using AdvancedPOS.BLL;
using GARLADOR.SureScript.FileReader.Medispan.FDB.Filtered.NDF;
using Newtonsoft.Json.Serialization;
using GlobalData;
using Utilities = GARLADOR.SureScript.Logic.Utilities;
using System.Windows.Forms.VisualStyles;

using System.Drawing.Printing;

namespace GARLADOR
{
    public partial class Miscellaneous : System.Windows.Forms.Form
    {
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 3 opens only after manager verification. On failure the selection goes back to
            // tab 0, which raises this event again, but with an index that asks for nothing.
            if (tabControl2.SelectedIndex == 3)
            {
                GARLADOR.Inventory.VerifyCredential f = new GARLADOR.Inventory.VerifyCredential();
                ClsGeneral.FormSetting(f);
                f.cmbManager.Focus();
                f.cmbManager.SelectAll();
                f.lblVerify____________.Text = "Please verify password for 'Modify scan Settings...'";
                ClsGeneral.BackGroundPopup(f);
                // resp is read after BackGroundPopup returns, so the popup must be closed by then
                // for the result to be meaningful.
                if (f.resp)
                {
                    dgvScanSetting.Focus();
                }
                else
                {
                    tabControl2.SelectedIndex = 0;
                }
            }
        }

        private void label146_Click(object sender, EventArgs e)
        {

        }

        private void label169_Click(object sender, EventArgs e)
        {

        }

        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validation.v.MsgBoxWarningYesNo("Are you sure you want to set Auto Refill [ " +cmbAutoRefBrandDrug.Text +" ] With All Brand Drug ? ") == DialogResult.Yes)
                {
                    // The combo's SelectedIndex, not its text, is written as the AutoRefill value,
                    // so the order of the combo items defines the stored codes. If nothing is
                    // selected, -1 is written. Rows with a null Generic_Drug count as generic (1),
                    // so they are excluded here.
                    DB.GetData("update rx_drug set AutoRefill='" + cmbAutoRefBrandDrug.SelectedIndex.ToString() + "' where isnull(Generic_Drug,1)=0 ");
                    Validation.v.MsgBox("Auto Refill [ " + cmbAutoRefBrandDrug.Text + " ] With All Brand Drug applied successfully");
                    button5.Focus();
                    button5.Select();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Miscellaneous", "button5_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                button5.Focus();
                button5.Select();
            }
        }


        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validation.v.MsgBoxWarningYesNo("Are you sure you want to set Auto Refill [ " + cmbAutoRefGenericDrug.Text + " ] With All Generic Drug ? ") == DialogResult.Yes)
                {
                    // Because of isnull(Generic_Drug,1), drugs with no generic flag are included
                    // with the generics.
                    DB.GetData("update rx_drug set AutoRefill='" + cmbAutoRefGenericDrug.SelectedIndex.ToString() + "' where isnull(Generic_Drug,1)=1 ");
                    Validation.v.MsgBox("Auto Refill [ " + cmbAutoRefGenericDrug.Text + " ] With All Generic Drug applied successfully");
                    button6.Focus();
                    button6.Select();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Miscellaneous", "button6_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                button5.Focus();
                button5.Select();
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validation.v.MsgBoxWarningYesNo("Are you sure you want to set Auto Transmit [ " + cmbAutoTransBrandDrug.Text + " ] With All Brand Drug ? ") == DialogResult.Yes)
                {
                    // The stored AutoTransmit value is the combo's item position, so reordering
                    // the items changes what gets saved. Drugs with a null Generic_Drug are not
                    // treated as brand.
                    DB.GetData("update rx_drug set AutoTransmit='" + cmbAutoTransBrandDrug.SelectedIndex.ToString() + "' where isnull(Generic_Drug,1)=0 ");
                    Validation.v.MsgBox("Auto Transmit [ " + cmbAutoTransBrandDrug.Text + " ] With All Brand Drug applied successfully");
                    button7.Focus();
                    button7.Select();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Miscellaneous", "button7_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                button5.Focus();
                button5.Select();
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validation.v.MsgBoxWarningYesNo("Are you sure you want to set Auto Transmit [ " + cmbAutoTransGenericDrug.Text + " ] With All Generic Drug ? ") == DialogResult.Yes)
                {
                    // Drugs with a null Generic_Drug are included with the generics.
                    DB.GetData("update rx_drug set AutoTransmit='" + cmbAutoTransGenericDrug.SelectedIndex.ToString() + "' where isnull(Generic_Drug,1)=1 ");
                    Validation.v.MsgBox("Auto Transmit [ " + cmbAutoTransGenericDrug.Text + " ] With All Generic Drug applied successfully");
                    button8.Focus();
                    button8.Select();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Miscellaneous", "button8_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                button5.Focus();
                button5.Select();
            }
        }

        private void label164_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This groups report rows by MenuName. For each distinct name, in order of first
        /// appearance, it emits a header row with the module count, followed by that name's rows
        /// with SNo renumbered from 1. For example, menus A, B, A become: header A (2 Modules), A1,
        /// A2, header B (1 Modules), B1. If any step throws, the input table is returned unchanged.
        /// </summary>
        private DataTable formatPatientMAR(DataTable dtNHReport)
        {
            try
            {
                // Clone copies only the schema, so the input must already have the ReportName,
                // active, MenuName and SNo columns that are written below.
                DataTable dtOutput = dtNHReport.Clone();
                string strReportModales = "";
                foreach (DataRow drNHReport in dtNHReport.Rows)
                {
                    // Names already handled are kept in a comma-separated string. Wrapping both
                    // sides in commas makes the test match whole names only, so a name like "Rx"
                    // is not matched inside "RxAudit".
                    if (("," + strReportModales + ",").Contains("," + drNHReport["MenuName"].ToString() + ","))
                    {

                    }
                    else
                    {

                        strReportModales = strReportModales + drNHReport["MenuName"].ToString() + ",";
                        // The MenuName value is placed inside a quoted Select filter, so a name
                        // containing a single quote makes Select throw, and the catch then returns
                        // the table ungrouped.
                        DataRow[] drNHReportModuels = dtNHReport.Select("MenuName='" + drNHReport["MenuName"].ToString() + "'");
                        int sno = 1;
                        if (drNHReportModuels.Length > 0)
                        {
                            DataRow drNHReport2 = dtOutput.NewRow();
                            drNHReport2["ReportName"] = drNHReportModuels[0]["MenuName"].ToString() + "     (" + drNHReportModuels.Length + " Modules)   ";
                            drNHReport2["active"] = "";
                            dtOutput.Rows.Add(drNHReport2);
                            sno = 1;
                            foreach (DataRow Report in drNHReportModuels)
                            {
                                drNHReport2 = dtOutput.NewRow();
                                foreach (DataColumn dtOutputColumns in dtOutput.Columns)
                                {
                                    if (dtOutputColumns.ColumnName == "SNo")
                                    {
                                        drNHReport2[dtOutputColumns.ColumnName] = sno.ToString();
                                    }
                                    // Every column is copied from the source row, and SNo is then
                                    // overwritten with the running number, so the copy cannot keep
                                    // the source's SNo.
                                    drNHReport2[dtOutputColumns.ColumnName] = Report[dtOutputColumns.ColumnName].ToString();
                                    if (dtOutputColumns.ColumnName == "SNo")
                                    {
                                        drNHReport2[dtOutputColumns.ColumnName] = sno.ToString();
                                    }
                                }
                                dtOutput.Rows.Add(drNHReport2);
                                sno = sno + 1;
                            }
                        }
                    }
                }
                return dtOutput;
            }
            catch
            {
                return dtNHReport;
            }
        }



        private void GetReportSetting()
        {
            try
            {
                
            }
            catch
            {
            }
        }

        private void GetReportDgvSetting()
        {
            try
            {
               
            }
            catch
            {
            }
        }

        private void SaveReportSetting()
        {
            try
            {
               
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void button9_Click(object sender, EventArgs e)
        {
            try
            {
              
            }
            catch
            {
            }
        }

        private void button10_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
           
        }

        private void button11_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        private void pnl______PDMP_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tabControl4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tabs 6, 1 and 8 each require a manager password. A failed or cancelled check returns
            // the selection to tab 0.
            if(tabControl4.SelectedIndex==6)
            {
                //Data base path
                GARLADOR.Inventory.VerifyCredential f = new GARLADOR.Inventory.VerifyCredential();
                ClsGeneral.FormSetting(f);
                f.cmbManager.Focus();
                f.cmbManager.SelectAll();
                f.lblVerify____________.Text = "Please verify password for 'Modify Shared Settings...'";
                ClsGeneral.BackGroundPopup(f);
                if (f.resp)
                {
                    txtDataBasePath.Focus();
                }
                else
                {
                    tabControl4.SelectedIndex = 0;
                }
            }
            else if (tabControl4.SelectedIndex == 1)
            {
                //PDMP
                GARLADOR.Inventory.VerifyCredential f = new GARLADOR.Inventory.VerifyCredential();
                ClsGeneral.FormSetting(f);
                f.cmbManager.Focus();
                f.cmbManager.SelectAll();
                f.lblVerify____________.Text = "Please verify password for 'Modify PDMP Settings...'";
                ClsGeneral.BackGroundPopup(f);
                if (f.resp)
                {
                    cmbPDMPVersion.Focus();
                }
                else
                {
                    tabControl4.SelectedIndex = 0;
                }
            }
            else if (tabControl4.SelectedIndex == 8)
            {
                GARLADOR.Inventory.VerifyCredential f = new GARLADOR.Inventory.VerifyCredential();
                ClsGeneral.FormSetting(f);
                f.cmbManager.Focus();
                f.cmbManager.SelectAll();
                f.lblVerify____________.Text = "Please verify password for 'Modify 3rd party Settings...'";
                ClsGeneral.BackGroundPopup(f);
                if (f.resp)
                {

                    // The partner settings are loaded only after verification succeeds, so their
                    // SFTP credentials are never bound to a grid without a password. A null islive
                    // is shown as No.
                    DataTable dtPrescribe = DB.GetData("select case isnull(islive,0) when 1 then 'Yes' else 'No' end as 'Live',SFTPUrl,SFTPLogin,SFTPPassword,SFTPSendingDir from prescribewellness_setting");
                    dgvPrescribe.DataSource = dtPrescribe;
                    ClsGeneral.DgvSetting(dgvPrescribe, false, "", "");
                    dgvPrescribe.ReadOnly = true;

                    DataTable dtImedicare = DB.GetData("select SFTPUrl,SFTPLogin,SFTPPassword,SFTPSendingDir from iMedicare_setting");
                    dgvImedicare.DataSource = dtImedicare;
                    ClsGeneral.DgvSetting(dgvImedicare, false, "", "");
                    dgvImedicare.ReadOnly = true;

                    DataTable dtNetRx = DB.GetData("select case isnull(islive,0) when 1 then 'Yes' else 'No' end as 'Live',SFTPUrl,SFTPLogin,SFTPPassword,SFTPSendingDir from NetRx_setting");
                    dgvNetRx.DataSource = dtNetRx;
                    ClsGeneral.DgvSetting(dgvNetRx, false, "", "");
                    dgvNetRx.ReadOnly = true;

                    DataTable dtGerimed = DB.GetData("select case isnull(islive,0) when 1 then 'Yes' else 'No' end as 'Live',SFTPUrl,SFTPLogin,SFTPPassword,PortNo,SFTPSendingDir from Gerimed_setting");
                    dgvGerimed.DataSource = dtGerimed;
                    ClsGeneral.DgvSetting(dgvGerimed, false, "", "");
                    dgvGerimed.ReadOnly = true;
                
                }
                else
                {
                    tabControl4.SelectedIndex = 0;
                }
            }
            else if (tabControl4.SelectedIndex == 10)
            {
                // Unlike the other guarded tabs, the wholesaler tab opens without a password
                // check. The query result goes into the form-level field dt rather than a local,
                // so other members of this class can reach the same table the grid edits. Only
                // rows with IsActive = 1 are listed, and a null IsActive counts as inactive.
                dt = DB.GetData("select RecordID,case isnull(issftp,0) when 1 then 'Y' else 'N' end as 'SFTP',case isnull(IsDrugPriceUpdate,0) when 1 then 'Y' else 'N' end as 'PriceUpdate',VendorName,VendorAccountNumber,CustomerAccountNumber,VendorSFTPUrl,VendorSFTPLogin,VendorSFTPPassword from sup_setting where ISNULL(IsActive,0)=1");
                dgvWholesaler.DataSource = dt;
                ClsGeneral.DgvSetting(dgvWholesaler, false, "", "");
                // The grid is left editable so PriceUpdate can be changed in place. RecordID stays
                // bound but hidden, so each edited row still carries its key.
                dgvWholesaler.ReadOnly = false;
                dgvWholesaler.Columns["RecordID"].Visible = false;
                dgvWholesaler.Columns["PriceUpdate"].ReadOnly = false;
            }
        }

        private void btnApplyVFI_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validation.v.MsgBoxWarningYesNo("Are you sure you want to set Auto Generate Charge Acc Statement With All VFI Billing Adresses ? ") == DialogResult.Yes)
                {
                    // This sets the flag on every billing row whose billingmode equals this value.
                    // A null billingmode becomes 0 and is never matched.
                    DB.GetData("update rx_billing set AutoGenerateStatement='1' where isnull(billingmode,0)=1397 ");
                    Validation.v.MsgBox("Auto Generate Charge Acc Statement With All VFI Billing Adresses applied successfully");
                    button5.Focus();
                    button5.Select();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Miscellaneous", "btnApplyVFI_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                button5.Focus();
                button5.Select();
            }
        }

        private void button12_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validation.v.MsgBoxWarningYesNo("Are you sure you want to set Auto Generate Charge Acc Statement With All Electronic Billing Adresses ? ") == DialogResult.Yes)
                {
                    // As with the other statement buttons, rows with a null billingmode are
                    // untouched.
                    DB.GetData("update rx_billing set AutoGenerateStatement='1' where isnull(billingmode,0)=885 ");
                    Validation.v.MsgBox("Auto Generate Charge Acc Statement With All Electronic Billing Adresses applied successfully");
                    button5.Focus();
                    button5.Select();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Miscellaneous", "button12_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                button5.Focus();
                button5.Select();
            }
        }

        private void button13_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validation.v.MsgBoxWarningYesNo("Are you sure you want to set Auto Generate Charge Acc Statement With All Paper Printing Billing Adresses ? ") == DialogResult.Yes)
                {
                    // Rows are matched on this exact billingmode value only.
                    DB.GetData("update rx_billing set AutoGenerateStatement='1' where isnull(billingmode,0)=884 ");
                    Validation.v.MsgBox("Auto Generate Charge Acc Statement With All Paper Printing Billing Adresses applied successfully");
                    button5.Focus();
                    button5.Select();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Miscellaneous", "button13_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                button5.Focus();
                button5.Select();
            }
        }

        private void btnQOHNonZero_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validation.v.MsgBoxWarningYesNo("Are you sure you want to set Negative QOH Drug to Zero QOH ? ") == DialogResult.Yes)
                {
                    // The wait cursor is set only after confirmation. The finally block restores
                    // the arrow even when the SQL throws.
                    Cursor.Current = Cursors.WaitCursor;
                    // This first batch runs RXP_UpdateQTYInHand on every drug row with no filter,
                    // so qty_in_hand is recalculated before the audit pass below selects rows by
                    // its value. If the two batches are swapped, the audit pass picks rows from
                    // stale quantities.
                    DataTable dtUpdateQOH = DB.GetData("declare @recordid bigint " +
                                                          "DECLARE Cursor_UpdateQOH CURSOR FOR " +
                                                          "select recordid from rx_drug " +
                                                          " BEGIN " +
                                                          "OPEN Cursor_UpdateQOH ; " +
                                                          "FETCH NEXT FROM Cursor_UpdateQOH INTO @recordid ; " +
                                                          " " +
                                                          "WHILE @@FETCH_STATUS = 0 " +
                                                          "BEGIN " +
                                                          "exec dbo.RXP_UpdateQTYInHand @recordid " +
                                                          "FETCH NEXT FROM Cursor_UpdateQOH INTO @recordid ; " +
                                                          " " +
                                                          "END " +
                                                          " " +
                                                          "CLOSE Cursor_UpdateQOH ; " +
                                                          " " +
                                                          "DEALLOCATE Cursor_UpdateQOH ; end ");
                    // Only drugs whose recalculated quantity is below zero are audited. A null
                    // qty_in_hand is read as '0' and skipped. For each row, RXP_Audit is passed
                    // the current quantity before the drug is recalculated again. The logged-in
                    // user ID has its single quotes doubled because it is spliced into the SQL
                    // text.
                    DataTable dtAudit = DB.GetData("declare @currentdate datetime " +
                                                        "set @currentdate=GETDATE() " +
                                                        "declare @InventoryType varchar(50) " +
                                                        "set @InventoryType=0 " +
                                                        "declare @DrugID bigint " +
                                                        "declare @QOH varchar(50) " +
                                                        " DECLARE Cursor_UpdateQOH CURSOR FOR " +
                                                        " select recordid,qty_in_hand QOH from rx_drug where CONVERT(money,ISNULL(qty_in_hand,'0'))<0 " +
                                                        " BEGIN " +
                                                        " OPEN Cursor_UpdateQOH ; " +
                                                        "FETCH NEXT FROM Cursor_UpdateQOH INTO @DrugID,@QOH ; " +
                                                        "WHILE @@FETCH_STATUS = 0 " +
                                                        "   BEGIN " +
                                                        "   exec dbo.RXP_Audit 0,'ADMIN','1',@currentdate,@DrugID,@QOH,0,'0.00','Audit Qty From Rx Settings','Audit','" + Convert.ToString(GlobalVariables.LoggedInUserID).Replace("'", "''") + "',0,0,'','' " +
                                                        "exec dbo.RXP_UpdateQTYInHand @DrugID " +

                                                        "  FETCH NEXT FROM Cursor_UpdateQOH INTO @DrugID,@QOH ; " +
                                                        "" +
                                                        "END " +
                                                        "CLOSE Cursor_UpdateQOH ; " +
                                                        " DEALLOCATE Cursor_UpdateQOH ; " +
                                                        " end ");
                    Validation.v.MsgBox("QOH Updated Successfully.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnQOHNonZero.Focus();
                btnQOHNonZero.Select();
            }
        }

        private void btnResetQOH_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validation.v.MsgBoxWarningYesNo("Are you sure you want to set All Drug to Zero QOH ? ") == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // This recalculates every drug first, for the same reason as in the
                    // negative-only reset: the audit cursor below must select on fresh quantities.
                    DataTable dtUpdateQOH = DB.GetData("declare @recordid bigint " +
                                                          "DECLARE Cursor_UpdateQOH CURSOR FOR " +
                                                          "select recordid from rx_drug " +
                                                          " BEGIN " +
                                                          "OPEN Cursor_UpdateQOH ; " +
                                                          "FETCH NEXT FROM Cursor_UpdateQOH INTO @recordid ; " +
                                                          " " +
                                                          "WHILE @@FETCH_STATUS = 0 " +
                                                          "BEGIN " +
                                                          "exec dbo.RXP_UpdateQTYInHand @recordid " +
                                                          "FETCH NEXT FROM Cursor_UpdateQOH INTO @recordid ; " +
                                                          " " +
                                                          "END " +
                                                          " " +
                                                          "CLOSE Cursor_UpdateQOH ; " +
                                                          " " +
                                                          "DEALLOCATE Cursor_UpdateQOH ; end ");


                    // This is the same audit loop as the negative-only reset, except the cursor
                    // takes every drug whose quantity is not zero. Positive stock is therefore
                    // audited and recalculated too, and rows at zero or null are left alone.
                    DataTable dtAudit = DB.GetData("declare @currentdate datetime " +
                                                        "set @currentdate=GETDATE() " +
                                                        "declare @InventoryType varchar(50) " +
                                                        "set @InventoryType=0 " +
                                                        "declare @DrugID bigint " +
                                                        "declare @QOH varchar(50) " +
                                                        " DECLARE Cursor_UpdateQOH CURSOR FOR " +
                                                        " select recordid,qty_in_hand QOH from rx_drug where CONVERT(money,ISNULL(qty_in_hand,'0'))!=0 " +
                                                        " BEGIN " +
                                                        " OPEN Cursor_UpdateQOH ; " +
                                                        "FETCH NEXT FROM Cursor_UpdateQOH INTO @DrugID,@QOH ; " +
                                                        "WHILE @@FETCH_STATUS = 0 " +
                                                        "   BEGIN " +
                                                        "   exec dbo.RXP_Audit 0,'ADMIN','1',@currentdate,@DrugID,@QOH,0,'0.00','Audit Qty From Rx Settings','Audit','" + Convert.ToString(GlobalVariables.LoggedInUserID).Replace("'", "''") + "',0,0,'','' " +
                                                        "exec dbo.RXP_UpdateQTYInHand @DrugID " +

                                                        "  FETCH NEXT FROM Cursor_UpdateQOH INTO @DrugID,@QOH ; " +
                                                        "" +
                                                        "END " +
                                                        "CLOSE Cursor_UpdateQOH ; " +
                                                        " DEALLOCATE Cursor_UpdateQOH ; " +
                                                        " end ");
                    Validation.v.MsgBox("QOH Updated Successfully.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnResetQOH.Focus();
                btnResetQOH.Select();
            }
        }

        private void chkAutoRefill_CheckedChanged(object sender, EventArgs e)
        {
            // The bulk-removal buttons are visible only while auto-refill is unchecked.
            if (!chkAutoRefill.Checked)
            {
                btnRemoveretail.Visible = true;
                btnRemoveRxRetail.Visible = true;
            }
            else
            {
                btnRemoveretail.Visible = false;
                btnRemoveRxRetail.Visible = false;
            }
        }

        private void btnRemoveretail_Click(object sender, EventArgs e)
        {
            try
            {
                // The patient-level autorefill flag is cleared before either prompt is shown, so
                // it is cleared even if the user answers No to both. A null PatientType is treated
                // as 233, so patients with no type fall into this group.
                DB.GetData("update rx_patient set autorefill=0 where isnull(PatientType,233)=233");
                if (Validation.v.MsgBoxWarningYesNo("Do you want to remove all retail patient rx's from auto refill .. ? ") == DialogResult.Yes)
                {
                    // This only changes prescriptions of patients in the same PatientType group as
                    // the patient update above.
                    DB.GetData("update rx_process set autorefill=0 where PatientID in (select RecordID from rx_patient where isnull(PatientType,233)=233)");
                    Validation.v.MsgBox("All Retail Patient Rx's removed From AutoRefill successfully.");
                }
                if (Validation.v.MsgBoxWarningYesNo("Do you want to remove all retail patient rx's from auto refill request.. ? ") == DialogResult.Yes)
                {
                    // This reaches Rx_RxOther through rx_process, so only requests tied to a
                    // prescription of a matching patient are cleared.
                    DB.GetData("update Rx_RxOther set IsAutoRefillRequest=0 where RxId in (select recordid from rx_process where PatientID in (select RecordID from rx_patient where isnull(PatientType,233)=233))");
                    Validation.v.MsgBox("All Retail Patient Rx's removed From AutoRefill Request successfully.");
                }
                // This message is shown whether or not either prompt was accepted.
                Validation.v.MsgBox("All Retail Patient removed From AutoRefill successfully.");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnRemoveRxRetail_Click(object sender, EventArgs e)
        {
            try
            {
                // The patient-level flag is cleared before the prompts, whatever the answers.
                // Because a null PatientType becomes 233, untyped patients never match 234 and are
                // left out here.
                DB.GetData("update rx_patient set autorefill=0 where isnull(PatientType,233)=234");
                if (Validation.v.MsgBoxWarningYesNo("Do you want to remove all ltc patient rx's from auto refill .. ? ") == DialogResult.Yes)
                {
                    DB.GetData("update rx_process set autorefill=0 where PatientID in (select RecordID from rx_patient where isnull(PatientType,233)=234)");
                    Validation.v.MsgBox("All ltc Patient Rx's removed From AutoRefill successfully.");
                }
                if (Validation.v.MsgBoxWarningYesNo("Do you want to remove all ltc patient rx's from auto refill request.. ? ") == DialogResult.Yes)
                {
                    DB.GetData("update Rx_RxOther set IsAutoRefillRequest=0 where RxId in (select recordid from rx_process where PatientID in (select RecordID from rx_patient where isnull(PatientType,233)=234))");
                    Validation.v.MsgBox("All ltc Patient Rx's removed From AutoRefill request successfully.");
                }
                // This message appears even when both prompts were declined.
                Validation.v.MsgBox("All ltc Patient removed From AutoRefill successfully.");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void txtSMSUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) moves focus along a fixed field order on the SMS panel. Each
            // handler names its successor, so adding a field means editing the handler before it.
            if (e.KeyChar == 13)
            {
                txtSMSPhoneNo.Focus();
                txtSMSPhoneNo.Select();
            }
        }

        private void txtSMSApiKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtSMSURL.Focus();
                txtSMSURL.Select();
            }
        }

        private void txtSMSURL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtSMSWillCallRxs.Focus();
                txtSMSWillCallRxs.Select();
            }
        }

        private void txtSMSWillCallRxs_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                chkSMSWillCallRxs.Focus();
                chkSMSWillCallRxs.Select();
            }
        }

        private void chkSMSWillCallRxs_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtSMSBirthdayMessage.Focus();
                txtSMSBirthdayMessage.Select();
            }
        }

        private void txtSMSBirthdayMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                chkSMSBirthdayMessages.Focus();
                chkSMSBirthdayMessages.Select();
            }
        }

        private void chkSMSBirthdayMessages_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtSMSPromotionalMessage.Focus();
                txtSMSPromotionalMessage.Select();
            }
        }

        private void txtSMSPromotionalMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter here goes to dtpFrom rather than to the promotional checkbox, which is
                // reached through the date picker's own handler.
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

        private void chkSMSPromotionalMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtSMSNewPatient.Focus();
                txtSMSNewPatient.Select();
            }
        }

        private void dtpPromotionalMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                chkSMSPromotionalMessage.Focus();
                chkSMSPromotionalMessage.Select();
            }
        }

        private void txtSMSNewPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                chkSMSNewPatient.Focus();
                chkSMSNewPatient.Select();
            }
        }

        private void chkSMSNewPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtSMSNoRefillsInRefillReminder.Focus();
                txtSMSNoRefillsInRefillReminder.Select();
            }
        }

        private void txtSMSNoRefillsInRefillReminder_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtSMSRefillDueInRefillReminder.Focus();
                txtSMSRefillDueInRefillReminder.Select();
            }
        }

        private void txtSMSRefillDueInRefillReminder_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtSMSMissingPatient.Focus();
                txtSMSMissingPatient.Select();
            }
        }

        private void txtSMSMissingPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtChargeAccOverdueReminder.Focus();
                txtChargeAccOverdueReminder.Select();
            }
        }
    }
}
