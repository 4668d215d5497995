/*
 * Event handlers for a drug and compound master form: picking a drug from the list grid, jumping
 * to a row by its serial number, bulk selecting rows, activating or inactivating the selected
 * drugs, refreshing them from an online drug service, printing the compound cost report, exporting
 * the grid, and a few focus and label tweaks. The grid's "Select" checkbox column drives every
 * bulk action through ClsGeneral.GetCheckedDetail, which returns the chosen column's values for
 * the checked rows joined by commas. The shared field iDrugId holds the current drug: the
 * double-click and serial-number handlers set it before calling loaddrug, and the compound report
 * query reads it. After an activation change, the list is rebuilt by re-running the search when
 * txtSearch.Tag is non-empty, or by DisplayAll otherwise.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CysaRen;
using GlobalData;
using CrystalDecisions.Windows.Forms;
using static GARLADOR.Validation;
using GARLADOR.BLL;
using GARLADOR.Controls;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

namespace GARLADOR
{
    public partial class DrugCompoundMaster : Form
    {
        /// <summary>
        /// Loads the drug whose row was double-clicked by storing its RecordId in iDrugId and
        /// calling loaddrug.
        /// </summary>
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 is the column header, so header clicks are ignored; clicks in
                // column 0 or the row header (ColumnIndex -1) are also ignored.
                if (e.ColumnIndex > 0 && e.RowIndex > -1)
                {
                    iDrugId = dgvList["RecordId", e.RowIndex].Value.ToString();
                    loaddrug();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "dgvList_CellDoubleClick", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);

            }
        }

        /// <summary>
        /// Lets the user type a serial number and press Enter to load the matching row of the list
        /// grid.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Only digits and control keys such as Backspace get through; every other character is
            // swallowed.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (e.KeyChar == '\r')
            {
                // The lookup only runs when the grid is visible and has child controls; otherwise
                // Enter sends focus back to the search box.
                if (dgvList.Controls.Count > 0 && dgvList.Visible == true)
                {
                    // The grid's row count is published into the shared ClsGeneral.MaxRowCount
                    // ahead of the Search_SNo call.
                    ClsGeneral.MaxRowCount = dgvList.Rows.Count;

                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow row in dgvList.Rows)
                        {
                            // Every row whose SNo text equals the searched number calls loaddrug.
                            // If two rows match, the last one stays loaded in iDrugId.
                            if (ClsGeneral.SearchSNo == row.Cells["SNo"].Value.ToString())
                            {
                                iDrugId = row.Cells["RecordId"].Value.ToString();
                                loaddrug();
                            }
                        }
                    }
                    else
                    {
                        // When the lookup fails, the serial box keeps focus with its text
                        // selected, so the next keystroke replaces it.
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                        return;
                    }
                }
                else
                {
                    txtSearch.TextBox1.Focus();
                    txtSearch.TextBox1.SelectAll();
                }

            }
            
        }

        /// <summary>
        /// Gives keyboard focus the same highlight as mouse hover, so tabbing onto the button looks
        /// like pointing at it.
        /// </summary>
        private void btnSaveBrandDrug_Enter(object sender, EventArgs e)
        {
            btnSaveBrandDrug_MouseEnter(sender, e);
        }

        private void btnSaveBrandDrug_Leave(object sender, EventArgs e)
        {
            btnSaveBrandDrug_MouseLeave(sender, e);
        }

        private void btnSaveBrandDrug_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's normal look by passing its current Enabled state back to
        /// ClsGeneral.EnabledButton.
        /// </summary>
        private void btnSaveBrandDrug_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Select(0, 0) drops any selection in the inner text box and puts the caret at the start
        /// when focus leaves; the handlers below do the same for each compound ingredient box and
        /// the generic/brand box.
        /// </summary>
        private void txtSearch_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId1_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId2_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId3_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId4_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId5_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId6_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId7_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId8_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId9_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtCDDNamePId10_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtGenericBrand_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        /// <summary>
        /// Prints one page of the grid each time it is raised, using the grid printer object kept
        /// in ClsGeneral, which must be set up before printing starts.
        /// </summary>
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // DrawDataGridView returns true while rows remain; setting HasMorePages makes the
                // print system raise this handler again for the next page.
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics, Color.White);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DeletedRxReport", "printDocument1_PrintPage", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Copies the product ID into both the Medicare and the Medicaid number boxes, replacing
        /// whatever they held.
        /// </summary>
        private void txtDIProductID_Leave(object sender, EventArgs e)
        {
            txtmedicareNo.Text = txtDIProductID.Text;
            txtMedicaidNo.Text = txtDIProductID.Text;
        }

        /// <summary>
        /// Recalculates an ingredient's cost from the number at the end of the sender's control
        /// name.
        /// </summary>
        private void txtQuantity1_Leave(object sender, EventArgs e)
        {

            if (sender.GetType().ToString().Contains("SearchCombo"))
            {
                // For an ingredient box named "txtCDDNamePId3", the prefix is stripped to "3", so
                // costcalculate(3) runs. A name not in this pattern makes Convert.ToInt32 throw a
                // FormatException, and nothing in this handler catches it.
                costcalculate(Convert.ToInt32(((SearchCombo)sender).Name.Replace("txtCDDNamePId", "")));
            }
            else if (sender.GetType().ToString().Contains("NumGARLADORCtrl"))
            {
                return;
            }
            else
            {
                // For any other sender, the index comes from txtQuantity1's own name, so
                // "txtQuantity1" gives 1.
                costcalculate(Convert.ToInt32(txtQuantity1.Name.Replace("txtQuantity", "")));
            }
        }

        /// <summary>
        /// Checks every row and paints its select and SNo cells in the selected colour.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    row.Cells["Select"].Value = true;
                    row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Drug", "btnSelectAll_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);

            }
        }

        /// <summary>
        /// Refreshes each checked drug from the online drug service, matching local rows by NDC.
        /// </summary>
        private void btnUpdateDrugFromOnline_Click(object sender, EventArgs e)
        {
            
            try
            {
                this.Cursor = Cursors.WaitCursor;
                AutomaticDrugUpdate AMCLS = new AutomaticDrugUpdate();


                string RecordID = "";

                string NDCCode = "";
                // Both calls return comma-joined values from the checked rows. With nothing
                // checked, the NDC string is empty and the method returns at once with no message;
                // the finally block still resets the cursor.
                NDCCode = ClsGeneral.GetCheckedDetail(dgvList, "Select", "NDC");
                RecordID = ClsGeneral.GetCheckedDetail(dgvList, "Select", "Recordid");
                if (NDCCode == "")
                {
                    return;
                }
                string[] recordid = RecordID.Split(',');
                string[] ndc = NDCCode.Split(',');
               

                progressBar1.Value = 0;
                // The bar has one step per NDC. If it reaches Maximum inside the loop, it wraps
                // back to 0 before stepping.
                progressBar1.Maximum = ndc.Length;
                foreach (string ndcstr in ndc)
                {
                    try
                    {
                        if (progressBar1.Value >= progressBar1.Maximum) { progressBar1.Value = 0; }
                        progressBar1.Value = progressBar1.Value + 1;
                        // The NDC is wrapped in single quotes with any embedded quote doubled. For
                        // example, 12345-678-90 becomes '12345-678-90'.
                        string ndc_arg = "'" + ndcstr.Replace("'", "''") + "'";
                        // The service client is created on first use and kept in the obj field, so
                        // later clicks reuse it.
                        if (obj == null)
                        {
                            obj = new GARLADORDrugDBService();
                        }

                        DataTable dt = obj.GetDrugInfo(ndc_arg);
                        if (dt.Rows.Count > 0)
                        {
                            // Dashes are removed from both the stored NDC_ProductID and the
                            // argument before comparing, so '12345-678-90' matches a stored
                            // 1234567890 or 12345-678-90. The service rows and the matching local
                            // rows go to ReteriveDrugFromMasterDB together.
                            AMCLS.ReteriveDrugFromMasterDB(dt, DB.GetData("select * from RX_Drug where REPLACE(NDC_ProductID,'-','') =" + ndc_arg.Replace("-","") + ""), false, false, true, false);

                        }
                    }
                    catch { }
                }
                if (progressBar1.Value <= progressBar1.Maximum)
                {
                    progressBar1.Value = progressBar1.Maximum;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("rxdrug", "btnUpdateDrugFromOnline_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);

            }
            finally
            {
                this.Cursor = Cursors.Hand;
            }
            v.MsgBox("Drug Updated Successfully.");
            progressBar1.Value = 0;
            // Sets the global IsDrugToRefresh flag after the batch.
            GlobalVariables.IsDrugToRefresh = true;
        }

        /// <summary>
        /// Unchecks every row and paints its select and SNo cells in the empty colour.
        /// </summary>
        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    row.Cells["Select"].Value = false;
                    row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Drug", "btnUnselect_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }

        }

        /// <summary>
        /// A click on any cell of a data row toggles that row's checkbox. The RowIndex test skips
        /// the header row.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // Convert.ToBoolean treats a null cell as false, so a never-touched row becomes
                // checked on its first click.
                dgvList.Rows[e.RowIndex].Cells["select"].Value = !(Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value));
                if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    // Only the clicked row's selection colours are set here; DgvSNoChangeColor("")
                    // then repaints the back colours of all rows from their checkbox values.
                    DgvSNoChangeColor("");
                }
                else
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    DgvSNoChangeColor("");
                }



            }
        }
        /// <summary>
        /// Marks each checked drug active. An activation history entry is written through
        /// RXP_DrugActiveHistory before rx_drug.Active_Drug is set to 1.
        /// </summary>
        private void btnActive_Click(object sender, EventArgs e)
        {
            try
            {
                string DrugIDS = ClsGeneral.GetCheckedDetail(dgvList, "Select", "RecordID");
                // With nothing checked, the split yields a single empty string, which the check
                // below skips.
                string[] Drug_IDs = DrugIDS.Split(',');
                foreach (string DrugIDs in Drug_IDs)
                {
                    if (DrugIDs != "")
                    {
                        DB.GetData("RXP_DrugActiveHistory", "@DrugID", DrugIDs, "@Active_Drug", "1", "@CreatedBy", GlobalVariables.LoggedInUserID, "@CreatedFrom", "Drug Formula Master -> Display -> Active Button");

                        long recordId;
                        // The id is put into the UPDATE only when it parses as a long, so text
                        // that is not a number never reaches that statement.
                        if (long.TryParse(DrugIDs, out recordId))
                        {
                            DB.GetData("Update rx_drug set Active_Drug= '1' where recordID=" + recordId + "");
                        }
                        
                    }
                }
                // A non-empty Tag on the search box is read as a search being in effect, so that
                // search is re-run; otherwise the full list is reloaded.
                if (txtSearch.Tag.ToString() != "")
                {
                    btnSearch_Click(sender, e);
                }
                else
                {
                    DisplayAll();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Drug", "btnActive_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Inactivates one drug, but only once its quantity on hand is zero. Ids that do not parse
        /// as a long are ignored without a message.
        /// </summary>
        private void InActiveDrug(string DrugID)
        {
            try
            {
                long recordId;
                if (!long.TryParse(DrugID, out recordId))
                {
                    return;
                }
                // Any single quote in the user id is doubled because the value is placed inside a
                // quoted SQL literal.
                string modifiedBy = ("" + GlobalVariables.LoggedInUserID).Replace("'", "''");
                // The quantity text has '.0000' and then '.00' removed, so 0.0000 becomes "0" and
                // 3.0000 becomes "3", while 12.5000 stays as it is. IsNonZeroNumeric then decides
                // which branch runs.
                DataTable dt_Drug = DB.GetData("select replace(replace(isnull(Qty_In_Hand,0),'.0000',''),'.00','') as 'Qty_In_Hand',Drug_Name,NDC_ProductID from rx_drug where recordid=" + recordId);
                if (dt_Drug.Rows.Count > 0)
                {
                    if (ClsGeneral.IsNonZeroNumeric(dt_Drug.Rows[0]["Qty_In_Hand"].ToString().Trim()))
                    {
                        // A non-zero quantity blocks inactivation. Answering Yes opens the QOH
                        // update form for this drug; answering No leaves the drug unchanged.
                        if (v.MsgBoxWarningYesNo("Drug Can not be In-Active.\r\n\r\nSince Qty In Hand Should be zero.\r\n\r\nDo you want to update QOH.") == DialogResult.Yes)
                        {
                            BelmeRix.Drug.ViewAndUpdateQOH frm = new BelmeRix.Drug.ViewAndUpdateQOH();
                            frm.lblDrugName.Text = "Drug : " + dt_Drug.Rows[0]["Drug_Name"].ToString().Trim();
                            frm.lblNDC.Text = "NDC # " + dt_Drug.Rows[0]["NDC_ProductID"].ToString().Trim();
                            frm.DrugID = DrugID.Trim();
                            // The popup is given the drug name, NDC and id, then shown through the
                            // shared MDI and background-popup helpers.
                            ClsGeneral.MDIFormSetting(frm);
                            ClsGeneral.BackGroundPopup(frm);

                            // The quantity is read again after the popup returns, so the decision
                            // below uses the value as it stands after any edit.
                            dt_Drug = DB.GetData("select replace(replace(isnull(Qty_In_Hand,0),'.0000',''),'.00','') as 'Qty_In_Hand' from rx_drug where recordid=" + recordId);
                            if (dt_Drug.Rows.Count > 0 && ClsGeneral.IsNonZeroNumeric(dt_Drug.Rows[0]["Qty_In_Hand"].ToString().Trim()))
                            {
                                DB.GetData("RXP_DrugActiveHistory", "@DrugID", DrugID, "@Active_Drug", "0", "@CreatedBy", GlobalVariables.LoggedInUserID, "@CreatedFrom", "Drug Formula Master -> Display -> In-Active Button");

                                DB.GetData("update rx_drug set Min_Qty_On_Hand='0',Active_Drug=0,Modified_Date=getdate(),ModifiedBy='" + modifiedBy + "' where recordid=" + recordId);
                            }
                        }
                    }
                    else
                    {
                        // A zero quantity goes straight to inactivation: a history entry, then
                        // Active_Drug set to 0, Min_Qty_On_Hand set to 0 and the modified date and
                        // user stamped.
                        DB.GetData("RXP_DrugActiveHistory", "@DrugID", DrugID, "@Active_Drug", "0", "@CreatedBy", GlobalVariables.LoggedInUserID, "@CreatedFrom", "Drug Formula Master -> Display -> In-Active Button");

                        DB.GetData("update rx_drug set Min_Qty_On_Hand='0',Active_Drug=0,Modified_Date=getdate(),ModifiedBy='" + modifiedBy + "' where recordid=" + recordId);
                    }

                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DisplayDrug", "InActiveDrug", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Runs InActiveDrug for each checked id in turn, so several drugs with stock can each
        /// raise their own prompt.
        /// </summary>
        private void btnInactive_Click(object sender, EventArgs e)
        {
            try
            {
                string DrugIDS = ClsGeneral.GetCheckedDetail(dgvList, "Select", "RecordID");
                string[] Drug_IDs = DrugIDS.Split(',');

                foreach (string DrugIDs in Drug_IDs)
                {
                    // Each id has its own try block, so an error on one drug does not stop the
                    // rest.
                    try
                    {
                        if (DrugIDs.Trim() == "")
                        {
                            continue;
                        }
                        InActiveDrug(DrugIDs.Trim());
                    }
                    catch { }
                }
                
                // Refreshes the list the same way as the Active button.
                if (txtSearch.Tag.ToString() != "")
                {
                    btnSearch_Click(sender, e);
                }
                else
                {
                    DisplayAll();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Drug", "btnActive_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        #region DgvSNO Change Color
        /// <summary>
        /// Repaints the select and SNo cells from the checkbox values. The flag chooses the mode:
        /// "find" sets selection colours on checked rows, "Active" colours Status cells holding N
        /// (in any case) with the inactive colours, and any other value sets back colours by
        /// checked state.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // EndEdit commits a checkbox still being edited, so the Value read below is the one
            // the user just set.
            dgvList.EndEdit();
            foreach (DataGridViewRow row in dgvList.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        row.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                    if (flag == "Active")
                    {

                        if (row.Cells["Status"].Value.ToString().ToLower() == "N".ToLower())
                        {
                            row.Cells["Status"].Style.BackColor = ClsGeneral.GridInactiveBackColor;
                            row.Cells["Status"].Style.ForeColor = ClsGeneral.GridInactiveForeColor;
                        }


                    }
                    else
                        if (Convert.ToBoolean(row.Cells["select"].Value))
                        {
                            row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                            row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        }
                        else
                        {
                            row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
            }
            dgvList.EndEdit();
        }
        #endregion

        /// <summary>
        /// Prints the compound report; errors that escape it are shown and logged here.
        /// </summary>
        private void btnPrintCompoundInfo_Click(object sender, EventArgs e)
        {
            try
            {
                PrintCompundReport();

            }

            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Drug Master", "btnPrintCompoundInfo_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Builds the compound cost report for the drug in iDrugId and prints it to a printer
        /// picked in the standard print dialog.
        /// </summary>
        private void PrintCompundReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Cost lines are fetched where refrecordid equals iDrugId, with a null id treated
                // as empty and quotes doubled. Each ingredient's NDC and name come from a second
                // join to rx_drug on c.DrugID, blank when none is found.
                dtcomrpt = DB.GetData("select c.RecordID,c.RefRecordID,isnull(dc.ndc_productID,'') ProductID,c.ProductIDQualif,convert(money,c.Cost) as Cost,convert(money,convert(varchar(50),isnull(c.Quantity,'0.00')))  as Quantity,c.BasisOfCost,c.Status,convert(varchar(20),c.CreatedDate,101) as CreatedDate,convert(varchar(20),c.ModifiedDate,101)  as ModifiedDate ,c.ModifierCodeCount,c.ModifierCode,isnull(dc.drug_name,'') ProductName, m.code, m.code,isnull(c.LotNo,'') as 'Lot',  isnull(c.LotExpDate,'') as 'Lot_Exp_Date', d.Manufacturer from Rx_DrugCmdDtlCost c  inner join Rx_Master m on c.BasisOfCost=m.Recordid right outer join Rx_Drug d on d.recordid=c.refrecordid left join rx_drug dc on dc.recordid = c.DrugID  where refrecordid='" + (iDrugId ?? "").Replace("'", "''") + "'");
                if (dtcomrpt.Rows.Count > 0)
                {
                    BelmeRix.CompundDrug crptrpt = new BelmeRix.CompundDrug();
                    CrystalDecisions.CrystalReports.Engine.ReportDocument crptdoc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                    Reportview rptvw = new Reportview();

                    // The typed dataset's first table is cleared, and a copy of the query result
                    // is added as its second table. That second table is the one passed to the
                    // report.
                    BelmeRix.Drug.dsCompoundDrug ds = new BelmeRix.Drug.dsCompoundDrug();
                    ds.Tables[0].Clear();
                    DataTable dt = dtcomrpt.Copy();
                    ds.Tables.Add(dt);
                    ds.Tables[0].TableName = "Rx";
                    ds.Tables[1].TableName = "Rx_DrugCmdDtlCost";

                    rptvw.Rpt.ReportSource = crptrpt;
                    // The report file is loaded by a relative name, so it is looked up from the
                    // process's current working directory.
                    crptdoc.Load("CompundDrug.rpt");

                    crptdoc.SetDataSource(ds.Tables[1]);
                    crptdoc.SetParameterValue("PhName", GlobalVariables.PharmacyName);
                    // Line breaks become spaces and runs of two to five spaces are squeezed down.
                    // For example, "12  Main St\r\nSpringfield" becomes "12 Main St Springfield".
                    crptdoc.SetParameterValue("PhAddress", GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                    crptdoc.SetParameterValue("PhCity", GlobalVariables.PharmacyPhone);
                    crptdoc.SetParameterValue("DrugName", txtFormulaName.Text.Trim());
                    // The total shown on the report is the number of cost lines returned.
                    crptdoc.SetParameterValue("Total_Com_Drugs", dtcomrpt.Rows.Count.ToString());

                    // This PrintDocument is used only to collect the dialog's choices; the
                    // printing itself is done by the Crystal report document.
                    PrintDocument pd = new PrintDocument();

                    PrintDialog dialog = new PrintDialog { Document = pd };
                    DialogResult result = dialog.ShowDialog();

                    if (result == DialogResult.OK)
                    {

                        int Copies = pd.PrinterSettings.Copies;
                        int From = pd.PrinterSettings.FromPage;
                        int To = pd.PrinterSettings.ToPage;
                        string Printer = pd.PrinterSettings.PrinterName;

                        try
                        {
                            if (Printer != "")
                            {
                                crptdoc.PrintOptions.PrinterName = Printer;
                                // The chosen copy count and page range are passed on, with
                                // collation turned off.
                                crptdoc.PrintToPrinter(Copies, false, From, To);
                            }
                        }
                        catch (Exception ex)
                        {
                            v.MsgBox(ex.Message);
                            Errorlog.WriteError("ChargeAccPayment", "PrintReport", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                        }
                    }
                }
                else
                {
                    // When the drug has no cost lines, the user is told and nothing is printed.
                    v.MsgBox("No Compound Drugs found..!!");
                    return;
                }
            }
            catch (Exception er)
            {
                v.MsgBox(er.Message);
                Errorlog.WriteError("ChargeAccPayment", "PrintReport", er.Message, er, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Exports the grid through ClsGeneral.ExportReport, which drives progressBar1. The success
        /// message appears only when that call returns true.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvList, "DrugMasterDetails",progressBar1))
                    {
                       v.MsgBox("Drug Master Details Exported Successfully..!!");
                    }
                }
                else
                {
                    v.MsgBox("Drug Master Details not found.");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DrugMaster", "btnExport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                progressBar1.Visible = true;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// When the grid holds exactly one row, the serial box is pre-filled with 1, so pressing
        /// Enter loads that row at once.
        /// </summary>
        private void txtSNo_Enter(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count == 1)
                {
                    txtSNo.Text = "1";
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Relabels the price code field from the supply type position: index 2 shows "IDP Code",
        /// index 3 shows "340B Code", and any other index, including -1 for no selection, shows
        /// "Price Code".
        /// </summary>
        private void cmbDrugSupply_SelectedIndexChanged(object sender, EventArgs e)
        {
            int id = cmbDrugSupply.SelectedIndex;
            if (id.ToString() == "2")
            {
                lblDIPriceCode.Text = "IDP Code";
            }
            else if (cmbDrugSupply.SelectedIndex.ToString() == "3")
            {
                lblDIPriceCode.Text = "340B Code";
            }
            else
            {
                lblDIPriceCode.Text = "Price Code";
            }
        }
    }
}
