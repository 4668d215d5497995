/*
 * Handles several drug-form events: a bulk refresh of AWP and WAC prices for checked drugs from a
 * web service, copying a compound drug as the template for a new one and rescaling its ingredient
 * quantities and costs, manual reimbursement links between drugs, and an inventory transaction
 * report with printing and export. Most handlers read and write rows through
 * GARLADOR.BLL.DB.GetData with SQL built from strings, and they report errors through
 * Validation.v.MsgBox and Errorlog.WriteError. Form fields carry state between calls. iDrugId
 * selects the drug for the link grid and the report. CompoundMasterDrugPkgSize keeps the copied
 * drug's package size for later quantity scaling. dtDrugReimb holds the rows behind the link grid
 * for removal, and AllVisibleColumns lists the columns hidden for printing so the print handlers
 * can show them again.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Data;
using Newtonsoft.Json.Linq;
using System.Drawing;
using System.Drawing.Printing;
namespace GARLADOR
{
    public partial class Drug : Form
    {
        /// <summary>
        /// Refreshes prices for each checked row in dgvList. Each NDC is looked up through the web
        /// service, the newest row is taken, a price-history entry is written through
        /// DrugAWPPriceHistory, and rx_drug is updated. A failure on one NDC is swallowed so the
        /// rest still run. With nothing checked, the method returns inside the try: the finally
        /// resets the cursor, but the success message, progress reset and IsDrugToRefresh flag
        /// below are skipped.
        /// </summary>
        private void btnAwpUpdateFromFDB_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                AutomaticDrugUpdate ADU = new AutomaticDrugUpdate();
                string ids = "", ndcs = "";
                DataTable dtDrugData;
                string DrugNDC = "";
                // Both results are treated as comma-separated lists because they are split on
                // commas below, and an empty NDC string is taken to mean nothing is checked.
                ndcs = ClsGeneral.GetCheckedDetail(dgvList, "Select", "NDC");
                ids = ClsGeneral.GetCheckedDetail(dgvList, "Select", "Recordid");
                if (ndcs == "") return;
                string[] sids = ids.Split(','); ;
                string[] sndcs = ndcs.Split(','); ;
                progressBar1.Value = 0;
                // One progress step per NDC, so Maximum matches the number of loop iterations.
                progressBar1.Maximum = sndcs.Length;
                for (int i = 0; i < sndcs.Length; i++)
                {
                    try
                    {
                        // Setting a ProgressBar Value above Maximum throws, so the bar wraps to 0
                        // before the increment if it is already full.
                        if (progressBar1.Value >= progressBar1.Maximum)
                        {
                            progressBar1.Value = 0;
                        }
                        progressBar1.Value += 1;
                        // Hyphens are stripped so formatted and bare NDCs give the same key, e.g.
                        // 12345-6789-01 becomes 12345678901.
                        DrugNDC = sndcs[i].Replace("-", "").Trim();

                        BelmeRix.GARLADORWebRef.GARLADORWebService webservice = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                        // The SQL text goes through ClsGeneral.EncodePassword before being sent
                        // with the configured web service username and password, and quotes in the
                        // NDC are doubled for the literal. Because of the descending UpdatedDate
                        // order, row 0 used below is the most recent entry.
                        dtDrugData = webservice.GetDrugData(ClsGeneral.EncodePassword("select NDC,AWP AWP_A,WAC from FDB_AWPUpdate where NDC='" + DrugNDC.Replace("'", "''") + "' order by UpdatedDate desc"), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                        // A null table means no data came back for this NDC; it is skipped without
                        // a message.
                        if (dtDrugData == null)
                        {
                            continue;
                        }
                        if (dtDrugData.Rows.Count > 0)
                        {
                            // History is recorded before rx_drug changes, passing the new AWP_A
                            // value.
                            DrugAWPPriceHistory(DrugNDC.Replace("-", "").Trim(), dtDrugData.Rows[0]["AWP_A"].ToString().Replace("'", "").Trim());
                            // Fed_Mec_Price, Direct_Price and Drug_AWP all receive the same AWP_A
                            // value, WAC receives WAC, and AWPUpdatedDate gets the server time.
                            // The WHERE clause also strips hyphens from NDC_ProductID, so every
                            // rx_drug row with the same digits is updated.
                            GARLADOR.BLL.DB.GetData("update rx_drug set AWPUpdatedDate=getdate(),Fed_Mec_Price = '" + dtDrugData.Rows[0]["AWP_A"].ToString().Replace("'", "").Trim() + "',Direct_Price = '" + dtDrugData.Rows[0]["AWP_A"].ToString().Replace("'", "").Trim() + "',Drug_AWP='" + dtDrugData.Rows[0]["AWP_A"].ToString().Replace("'", "").Trim() + "',WAC='" + dtDrugData.Rows[0]["WAC"].ToString().Replace("'", "").Trim() + "' where replace(NDC_ProductID,'-','') ='" + DrugNDC.Replace("'", "").Replace("-", "").Trim() + "'");
                        }
                    }
                    catch
                    {
                    }
                }
                // Fills the bar to show completion before the message below.
                if (progressBar1.Value <= progressBar1.Maximum)
                {
                    progressBar1.Value = progressBar1.Maximum;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "btnAwpUpdateFromFDB_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
            // Reached after the loop and also after the catch block, since neither returns; only
            // the early return for an empty selection skips these lines.
            Validation.v.MsgBox("Drug AWP Updated Successfully.");
            progressBar1.Value = 0;
            // Sets the shared IsDrugToRefresh flag in GlobalVariables so code elsewhere can see
            // that drug data changed.
            GlobalData.GlobalVariables.IsDrugToRefresh = true;
        }

        /// <summary>
        /// Opens the patient-education page for the NDC in txtDIProductID by passing a web address,
        /// with the trimmed NDC in its query string, to Process.Start, which opens it with the
        /// system's default handler. A blank NDC shows "Invalid NDC." instead.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (txtDIProductID.Text.Trim() != "")
                {
                    System.Diagnostics.Process.Start("http://patienteducation.example/?ndc=" + txtDIProductID.Text.Trim());
                }
                else
                {
                    Validation.v.MsgBox("Invalid NDC.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "linkLabel1_LinkClicked", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void txtInstructions_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Enter (character 13) in the instructions box moves focus to the text box inside
                // txtCDDNamePId1 and selects its contents; other keys keep their default handling.
                if (e.KeyChar == 13)
                {
                    txtCDDNamePId1.TextBox1.Focus();
                    txtCDDNamePId1.TextBox1.SelectAll();
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Moves focus into the tab just chosen: index 1 focuses txtInstructions, and every other
        /// index focuses and selects cmbCDDisUnit. Focus errors are swallowed.
        /// </summary>
        private void tabCompoundDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabCompoundDetail.SelectedIndex == 1)
                {
                    txtInstructions.Focus();
                }
                else
                {
                    cmbCDDisUnit.Focus();
                    cmbCDDisUnit.SelectAll();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checking the box makes the education message editable, and unchecking makes it read-only
        /// again. Any exception from these property changes is swallowed by the empty catch.
        /// </summary>
        private void chkManualPatientEducation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkManualPatientEducation.Checked)
                {
                    txtEMDEduMsg.ReadOnly = false;
                    txtEMDEduMsg.MaxLength = -1;
                }
                else
                {
                    txtEMDEduMsg.ReadOnly = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads an existing compound drug as the template for a new one, and is allowed only while
        /// rdbDrugAdd is checked; otherwise focus returns to btnCopyFromDrug. The chosen drug is
        /// loaded through getData, then turned into a new record: a generated NDC, the parent's
        /// name shown in lblParentCompoundDrug, a blank description and package size, and
        /// btnUpdateQtyInIngredient shown so ingredient quantities can be rescaled.
        /// </summary>
        private void btnCopyCompoundDrug_Click(object sender, EventArgs e)
        {
            try
            {
                if (rdbDrugAdd.Checked == false)
                {
                    Validation.v.MsgBox("Copy compound Drug Info from another is not allowed in Edit mode.");
                    btnCopyFromDrug.Focus();
                    btnCopyFromDrug.Select();
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Hidden here and shown again only once a source drug has been loaded, so
                    // rescaling is offered only after a copy.
                    btnUpdateQtyInIngredient.Visible = false;
                    BelmeRix.Drug.SearchCopyDrug objSCD = new BelmeRix.Drug.SearchCopyDrug();
                    ClsGeneral.FormSetting(objSCD);
                    objSCD.IsCompoundDrug = true;
                    objSCD.txtSearch.TextBox1.Focus();
                    objSCD.txtSearch.TextBox1.SelectAll();
                    // DrugID is read from the popup as soon as BackGroundPopup returns. A value of
                    // "0" or a non-numeric value leaves the form unchanged.
                    ClsGeneral.BackGroundPopup(objSCD);


                    string TempCompoundMasterDrugID = "";
                    if (objSCD.DrugID.Trim() != "0" && ClsGeneral.IsNumeric(objSCD.DrugID.Trim()))
                    {
                        // CompoundMasterDrugID is saved to a local copy and restored after
                        // getData, so it keeps the source id whatever the load does to it. iDrugId
                        // is set only for the duration of getData so the load reads the chosen
                        // drug, then cleared so the form no longer holds the source drug's id.
                        CompoundMasterDrugID = objSCD.DrugID.Trim();
                        TempCompoundMasterDrugID = CompoundMasterDrugID;
                        iDrugId = objSCD.DrugID.Trim();
                        this.getData();
                        iDrugId = "";
                        CompoundMasterDrugID = TempCompoundMasterDrugID;
                        //Assigning dummy NDC
                        txtDIProductID.Text = "000000" + ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 5);
                        // The source package size is kept as the divisor for
                        // btnUpdateQtyInIngredient_Click. It is read after getData filled the
                        // field and before the field is cleared below.
                        CompoundMasterDrugPkgSize = txtPackageSize.textBox1.Text.Trim();
                        lblParentCompoundDrug.Text = txtDIDrugDesc.Text.ToUpper();
                        lblParentCompoundDrug.Visible = true;
                        lblParentCompoundDrug.BackColor = Color.DarkOrange;
                        txtDIDrugDesc.Text = "";
                        txtPackageSize.textBox1.Text = "";
                        btnUpdateQtyInIngredient.Visible = true;
                        txtPackageSize.textBox1.Focus();
                        txtPackageSize.textBox1.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "btnCopyCompoundDrug_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Rescales each ingredient quantity in dgvCompound by the ratio of the new package size to
        /// CompoundMasterDrugPkgSize, recomputes each row's AWP and acquisition cost, then calls
        /// GetCompoundDrugCost. Runs only when index 1 of cmbCompoundDrug is selected.
        /// </summary>
        private void btnUpdateQtyInIngredient_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbCompoundDrug.SelectedIndex == 1)
                {
                    if (txtPackageSize.textBox1.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid drug pkg size.");
                        btnCopyFromDrug.Focus();
                        btnCopyFromDrug.Select();
                        return;
                    }
                    this.Cursor = Cursors.WaitCursor;
                    string NewCompoundMasterDrugPkgSize = txtPackageSize.textBox1.Text.Trim();
                    string Qty = ""; decimal qty;
                    // With no DataSource the row loop is skipped, but GetCompoundDrugCost still
                    // runs.
                    if (dgvCompound.DataSource != null)
                    {
                        for (int i = 0; i < dgvCompound.Rows.Count; i++)
                        {
                            try
                            {
                                Qty = dgvCompound.Rows[i].Cells["Qty"].Value.ToString().Trim();
                                if (ClsGeneral.IsNumeric(Qty))
                                {
                                    // New quantity = old × new size / old size, e.g. 10 with an
                                    // old size of 100 and a new size of 250 gives 10 × 2.5 = 25. A
                                    // zero or non-numeric size throws here, and the per-row catch
                                    // skips that row, leaving its quantity and cost as they were.
                                    qty = (Convert.ToDecimal(Qty) * (Convert.ToDecimal(NewCompoundMasterDrugPkgSize) / Convert.ToDecimal(CompoundMasterDrugPkgSize)));
                                    dgvCompound.Rows[i].Cells["Qty"].Value = qty.ToString().Trim();
                                }
                                // Cost is refreshed even when the quantity was not numeric and so
                                // was not scaled.
                                costcalculateCompound(dgvCompound.Rows[i]);
                            }
                            catch
                            {
                            }
                        }
                    }
                    GetCompoundDrugCost();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "btnUpdateQtyInIngredient_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Sets the AWP and AcqCost cells of one ingredient row from rx_drug: each price is divided
        /// by the drug's pkg_Size to get a unit price, then multiplied by the row's Qty. Example:
        /// drug_awp 120, pkg_Size 60 and Qty 15 give 120 / 60 × 15 = 30. Any failure is swallowed,
        /// and the cells keep their previous values.
        /// </summary>
        private void costcalculateCompound(DataGridViewRow dgvDr)
        {
            try
            {
                decimal cost = 0;
                decimal qty = 0;
                string drugId = dgvDr.Cells["DrugID"].Value.ToString();
                if (drugId != "")
                {
                    // A null Acquisition_Cost is read as 0.
                    DataTable dtPrice = GARLADOR.BLL.DB.GetData("select Lot,drug_awp,pkg_Size,isnull(Acquisition_Cost,'0') as 'Acquisition_Cost' from rx_drug where recordid = '" + drugId.Replace("-", "").Replace("'", "''") + "'");
                    if (dtPrice.Rows.Count > 0)
                    {
                        decimal drugAWP = Convert.ToDecimal(dtPrice.Rows[0]["drug_awp"].ToString());
                        decimal AquisitionCost = Convert.ToDecimal(dtPrice.Rows[0]["Acquisition_Cost"].ToString());
                        decimal quantity = 0;
                        qty = Convert.ToDecimal(dgvDr.Cells["Qty"].Value.ToString().Trim());

                        // A blank or non-numeric pkg_Size becomes 0, so the divisions below throw
                        // DivideByZeroException and the row's cost cells stay unchanged.
                        if (dtPrice.Rows[0]["pkg_Size"].ToString().Trim() != "" && ClsGeneral.IsNumeric(dtPrice.Rows[0]["pkg_Size"].ToString().Trim())) quantity = Convert.ToDecimal(dtPrice.Rows[0]["pkg_Size"].ToString().Trim());
                        else quantity = 0;
                        // A zero quantity leaves the cost cells as they were rather than setting
                        // them to zero.
                        if (qty != 0)
                        {
                            drugAWP = (drugAWP / quantity) * qty;
                            AquisitionCost = (AquisitionCost / quantity) * qty;
                            // The "#.##" format rounds to at most two decimals and drops trailing
                            // zeros; a value of 0 formats as an empty string.
                            dgvDr.Cells["AWP"].Value = drugAWP.ToString("#.##");
                            dgvDr.Cells["AcqCost"].Value = AquisitionCost.ToString("#.##");
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Adds a manual reimbursement link from the drug being edited (iDrugId) to the drug picked
        /// in txtDrugReimb. Checks run in order: edit mode only; a picked drug with a non-empty,
        /// non-zero Tag; lblLexiID________ reading exactly "GCN_SEQNO : "; the drug not already in
        /// dgvDrugReimb; and an empty FDBID column on the picked drug. It then inserts into
        /// Rx_DrugReimbLink with the logged-in user and reloads the grid.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {

            try
            {
                if (rdbDrugAdd.Checked)
                {
                    Validation.v.MsgBox("Add Drug link is allowed only in Edit mode.");
                    btnCopyFromDrug.Focus();
                    btnCopyFromDrug.Select();
                    return;
                }
                if (txtDrugReimb.TextBox1.Text.Trim() == "" || txtDrugReimb.Tag.ToString().Trim() == "" || txtDrugReimb.Tag.ToString().Trim() == "0")
                {
                    Validation.v.MsgBox("Invalid drug name.");
                    txtDrugReimb.TextBox1.Focus();
                    txtDrugReimb.TextBox1.SelectAll();
                    return;
                }
                if (lblLexiID________.Text != "GCN_SEQNO : ")
                {
                    Validation.v.MsgBox("You can't link FDBID drug in manual link.");
                    txtDrugReimb.TextBox1.Focus();
                    txtDrugReimb.TextBox1.SelectAll();
                    return;
                }

                foreach (DataGridViewRow dr in dgvDrugReimb.Rows)
                {
                    // Duplicates are found by comparing each grid row's RefDrugID with the
                    // picker's id as strings.
                    if (dr.Cells["RefDrugID"].Value.ToString().Trim() == txtDrugReimb.GetID.ToString())
                    {
                        Validation.v.MsgBox("Drug already exists.");
                        txtDrugReimb.TextBox1.Focus();
                        txtDrugReimb.TextBox1.Select();
                        return;
                    }
                }
                string DrugId;
                DataTable dtDrug;
                DrugId = txtDrugReimb.GetID.ToString();
                dtDrug = GARLADOR.BLL.DB.GetData("Select * from rx_drug where recordid='" + DrugId.Replace("'", "''") + "'");
                // If no rx_drug row has that id, nothing is inserted and no message is shown.
                if (dtDrug.Rows.Count > 0)
                {
                    if (dtDrug.Rows[0]["FDBID"].ToString() != "")
                    {
                        Validation.v.MsgBox("You can't link FDBID drug in manual link.");
                        txtDrugReimb.TextBox1.Focus();
                        txtDrugReimb.TextBox1.SelectAll();
                        return;
                    }
                    GARLADOR.BLL.DB.GetData("insert into Rx_DrugReimbLink(DrugID,RefDrugID,CreatedDate,CreatedBy) "
                                               + " values('" + this.iDrugId + "','" + DrugId.Replace("'", "''") + "',GETDATE(),'" + GlobalData.GlobalVariables.LoggedInUserID + "')");
                    // Reloads so the new link appears with its SNo and RecordID.
                    GetDrugReimgData();
                    txtDrugReimb.TextBox1.Text = "";
                    txtDrugReimb.Tag = "0";
                    txtDrugReimb.TextBox1.Focus();
                    txtDrugReimb.TextBox1.Select();

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "button6_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs on every exit, including the validation returns, so the picker's Tag ends
                // up blank even right after it was set to "0" above.
                txtDrugReimb.Tag = "";
            }
        }

        /// <summary>
        /// Fills dtDrugReimb and dgvDrugReimb with the links for iDrugId. The first query lists
        /// links where this drug is the owner (DrugID). If there are none, the second lists the
        /// other drugs in the same group: rows owned by any drug that links to this one, minus the
        /// row pointing back at it. Example: if drug A links to B and C, opening B finds nothing in
        /// the first query, and the second returns A's link to C. Errors are swallowed.
        /// </summary>
        public void GetDrugReimgData()
        {
            try
            {
                // SNo numbers rows by drug name. Active maps 1 to Y and anything else, including
                // null, to N. Type maps Generic_Drug 1 to GEN and anything else to BR. FDBID shows
                // GCN_SEQNO.
                dtDrugReimb = GARLADOR.BLL.DB.GetData("SELECT ROW_NUMBER() over(order by d.drug_name) as SNo,G.RecordID,G.RefDrugID,G.DrugID,isnull(D.Drug_name,'') as 'DrugName',dbo.FormatNDC(D.ndc_productid) NDC, D.drugstrength Strength, m1.Code UOM, D.GCN_SEQNO FDBID, case IsNull(Active_Drug, '0') when '1' then 'Y' " +
                                                    " else 'N' end AS 'Active', case IsNull(Generic_Drug, '0') " +
                                                    " when '1' then 'GEN' else 'BR' end AS 'Type' " +
                                                    " FROM dbo.Rx_DrugReimbLink G left join rx_drug D on D.recordid = G.RefDrugID left outer join rx_master m1 on m1.recordid = D.Unit_Of_Measure WHERE G.DrugID = '" + this.iDrugId + "' ");
                if (dtDrugReimb.Rows.Count <= 0)
                {
                    dtDrugReimb = GARLADOR.BLL.DB.GetData("SELECT ROW_NUMBER() over(order by d.drug_name) as SNo,G.RecordID,G.RefDrugID,G.DrugID,isnull(D.Drug_name,'') as 'DrugName',dbo.FormatNDC(D.ndc_productid) NDC, D.drugstrength Strength, m1.Code UOM, D.GCN_SEQNO FDBID, case IsNull(Active_Drug, '0') when '1' then 'Y' " +
                                    " else 'N' end AS 'Active', case IsNull(Generic_Drug, '0') " +
                                    " when '1' then 'GEN' else 'BR' end AS 'Type' " +
                                    " FROM dbo.Rx_DrugReimbLink G left join rx_drug D on D.recordid = G.RefDrugID left outer join rx_master m1 on m1.recordid = D.Unit_Of_Measure WHERE G.DrugID in (select DrugID from Rx_DrugReimbLink where refdrugid='" + this.iDrugId + "')  and refdrugid!='" + this.iDrugId + "' ");
                }
                // The grid is rebound only when rows were found; with none, it keeps the
                // DataSource it had before.
                if (dtDrugReimb.Rows.Count > 0)
                {
                    this.dgvDrugReimb.DataSource = dtDrugReimb;
                    ClsGeneral.DgvSetting(this.dgvDrugReimb, false, "", "SNo,Type,Active");

                    // The ids stay in the bound table for the remove and duplicate checks but are
                    // hidden from view.
                    this.dgvDrugReimb.Columns["RecordID"].Visible = false;
                    this.dgvDrugReimb.Columns["RefDrugID"].Visible = false;
                    this.dgvDrugReimb.Columns["DrugID"].Visible = false;


                    this.dgvDrugReimb.Columns["SNo"].Width = 20;
                    this.dgvDrugReimb.Columns["SNo"].HeaderText = "";
                    this.dgvDrugReimb.Columns["DrugName"].Width = 200;
                    this.dgvDrugReimb.Columns["NDC"].Width = 100;
                    this.dgvDrugReimb.Columns["Strength"].Width = 140;
                    this.dgvDrugReimb.Columns["UOM"].Width = 120;
                    this.dgvDrugReimb.Columns["FDBID"].Width = 80;
                    this.dgvDrugReimb.Columns["Active"].Width = 50;
                    this.dgvDrugReimb.Columns["Type"].Width = 50;

                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Deletes one reimbursement link. With several rows, the user picks an SNo in SearchPopUp,
        /// limited by the row count, and the row with that SNo is deleted when the popup's Flag is
        /// "1". With exactly one row, it is deleted at once without a prompt. In the second view of
        /// GetDrugReimgData the RecordIDs belong to another drug's links, so a delete there removes
        /// that drug's link.
        /// </summary>
        private void btnRemoveReimb_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDrugReimb.Rows.Count > 0)
                {
                    if (dgvDrugReimb.Rows.Count > 1)
                    {
                        objSearchPopUp = new SearchPopUp();
                        ClsGeneral.FormSetting(objSearchPopUp);
                        objSearchPopUp.MaxRowCount = dgvDrugReimb.Rows.Count;
                        ClsGeneral.BackGroundPopup(objSearchPopUp);
                        if (objSearchPopUp.Flag == "1")
                        {
                            foreach (DataGridViewRow dr in dgvDrugReimb.Rows)
                            {
                                if (objSearchPopUp.SNo == dr.Cells["SNo"].Value.ToString())
                                {
                                    GARLADOR.BLL.DB.GetData("delete from Rx_DrugReimbLink where RecordID = '" + dr.Cells["RecordID"].Value.ToString() + "' ");
                                }
                            }
                        }
                    }
                    else
                    {
                        // Single-row case: the last and only row of dtDrugReimb is deleted by its
                        // RecordID.
                        GARLADOR.BLL.DB.GetData("delete from Rx_DrugReimbLink where RecordID = '" + dtDrugReimb.Rows[dtDrugReimb.Rows.Count - 1]["RecordID"].ToString() + "' ");
                    }
                    GetDrugReimgData();
                }
                else
                {
                    Validation.v.MsgBox("No record found.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "btnRemoveReimb_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void chkSendTextForSpecialityDrug_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The speciality-drug text box is enabled and focused only while the box is
                // checked.
                if (chkSendTextForSpecialityDrug.Checked)
                {
                    txtSpecialityDrugText.Enabled = true;
                    txtSpecialityDrugText.Focus();
                    txtSpecialityDrugText.SelectAll();
                }
                else
                    txtSpecialityDrugText.Enabled = false;
            }
            catch
            { }
        }



        private void DtpLotExpDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            { }
        }

        /// <summary>
        /// Rebuilds the inventory transaction grid for the current drug.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            GenerateInventoryTransactionReport();
        }
        /// <summary>
        /// Shows the transactions from InventoryUpdate.GetAllRecordNorcotic for iDrugId in
        /// dgvInventoryTransaction, hides the internal columns, sets widths, and recomputes the
        /// running Qty Rem column. The grid is cleared first, so a non-numeric or non-positive
        /// iDrugId leaves it empty. All errors are swallowed.
        /// </summary>
        private void GenerateInventoryTransactionReport()
        {
            try
            {
                dgvInventoryTransaction.DataSource = null;
                if (ClsGeneral.IsNumeric(iDrugId.Trim()))
                {
                    if (Convert.ToDouble(iDrugId.Trim()) > 0)
                    {
                        GARLADOR.BLL.InventoryUpdate obj = new GARLADOR.BLL.InventoryUpdate();
                        DataSet ds = obj.GetAllRecordNorcotic(iDrugId.Trim());
                        // Only the first table of the DataSet is used.
                        DataTable dt = ds.Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            dgvInventoryTransaction.DataSource = dt;
                            ClsGeneral.DgvSetting(dgvInventoryTransaction, false, "Qty Credited,Qty Debited,Qty Rem", "DrugStatus,SNo");
                            dgvInventoryTransaction.ReadOnly = true;
                            dgvInventoryTransaction.Columns["RecordID"].Visible = false;
                            dgvInventoryTransaction.Columns["InvType"].Visible = false;
                            dgvInventoryTransaction.Columns["222Form#"].Visible = false;
                            dgvInventoryTransaction.Columns["Qty in Hand"].Visible = false;
                            dgvInventoryTransaction.Columns["AuditQty"].Visible = false;
                            dgvInventoryTransaction.Columns["InventoryType"].Visible = false;
                            dgvInventoryTransaction.Columns["Action"].Visible = false;
                            try
                            {
                                dgvInventoryTransaction.Columns["SNo"].Width = 30;
                                dgvInventoryTransaction.Columns["SNo"].HeaderText = "";
                            }
                            catch
                            {
                                dgvInventoryTransaction.Columns["SNo"].Width = 30;
                                dgvInventoryTransaction.Columns["SNo"].HeaderText = "";
                            }
                            dgvInventoryTransaction.Columns["Dated"].Width = 70;
                            dgvInventoryTransaction.Columns["Particular"].Width = 350;
                            dgvInventoryTransaction.Columns["Type"].Width = 100;
                            dgvInventoryTransaction.Columns["Invoice No."].Width = 100;
                            dgvInventoryTransaction.Columns["Qty Credited"].Width = 120;
                            dgvInventoryTransaction.Columns["Qty Debited"].Width = 120;
                            dgvInventoryTransaction.Columns["Qty Rem"].Width = 120;
                            dgvInventoryTransaction.Columns["Vendor"].Width = 150;


                            try
                            {
                                decimal temp = 0;
                                decimal credited = 0;
                                decimal debited = 0;
                                decimal qtyrem = 0;
                                // Balances are rebuilt from the bottom row up, so the code treats
                                // the bottom row as the earliest. The bottom row starts from its
                                // own loaded Qty Rem, and each row above starts from the
                                // recomputed Qty Rem of the row below. Example: a bottom row with
                                // Qty Rem 0, credited 100 and debited 0 becomes 100, and the row
                                // above with debited 30 becomes 70.
                                for (int i = dgvInventoryTransaction.Rows.Count - 1; i >= 0; i--)
                                {
                                    // A row whose values fail to convert keeps its loaded Qty Rem,
                                    // and the row above then builds on that value.
                                    try
                                    {
                                        credited = Convert.ToDecimal(dgvInventoryTransaction.Rows[i].Cells["Qty Credited"].Value.ToString());
                                        debited = Convert.ToDecimal(dgvInventoryTransaction.Rows[i].Cells["Qty Debited"].Value.ToString());
                                        if (i == (dgvInventoryTransaction.Rows.Count - 1))
                                        {
                                            qtyrem = Convert.ToDecimal(dgvInventoryTransaction.Rows[i].Cells["Qty Rem"].Value.ToString());                                            
                                        }
                                        else
                                        qtyrem = Convert.ToDecimal(dgvInventoryTransaction.Rows[i + 1].Cells["Qty Rem"].Value.ToString());

                                        temp = (Convert.ToDecimal(qtyrem) + Convert.ToDecimal(credited)) - Convert.ToDecimal(debited);
                                        dgvInventoryTransaction.Rows[i].Cells["Qty Rem"].Value = temp.ToString();
                                        // SNo is renumbered 1 to n from the top; DataGridView
                                        // column names match case-insensitively, so "Sno" finds
                                        // the SNo column.
                                        dgvInventoryTransaction.Rows[i].Cells["Sno"].Value = (i + 1).ToString();
                                    }
                                    catch
                                    { }
                                }
                            }
                            catch
                            { }
                        }
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Lets the user pick up to eight columns in PrintSelectPopup and prints them through
        /// PrintPatientSummary. An empty selection cancels, and an empty grid does nothing.
        /// </summary>
        private void btnPrint1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInventoryTransaction.Rows.Count > 0)
                {
                    PrintSelectPopup objPatSummary = new PrintSelectPopup();
                    objPatSummary.originalGRDView = dgvInventoryTransaction;
                    ClsGeneral.MDIFormSetting(objPatSummary);
                    objPatSummary.maxcolallowed = 8;
                    objPatSummary.txtSNo.Focus();
                    ClsGeneral.BackGroundPopup(objPatSummary);
                    if (objPatSummary.selectedcolumns == "") return;

                    try
                    {
                        PrintPatientSummary(objPatSummary.selectedcolumns);
                    }
                    catch (Exception ex)
                    {
                        Validation.v.MsgBox(ex.Message);
                        GARLADOR.BLL.Errorlog.WriteError("PatientUsageSummary", "btnPrintSummary_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Hides each visible column whose name is not found in visiblecolumns and records those
        /// names in AllVisibleColumns so the print handlers can show them again. It then sets up
        /// the shared grid printer through DgvPrinting, with the dtpFrom to dtpTo range as
        /// MM/dd/yyyy text, and opens a print preview of printDocument1.
        /// </summary>
        private void PrintPatientSummary(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Reset only here; the print handlers read it but never clear it.
                AllVisibleColumns = "";
                foreach (DataGridViewColumn dc in dgvInventoryTransaction.Columns)
                {
                    if (dgvInventoryTransaction.Columns[dc.Name].Visible)
                    {
                        // Matching is by substring, so a column whose name appears inside any
                        // selected name also stays visible.
                        if (!visiblecolumns.Contains(dc.Name))
                        {
                            dgvInventoryTransaction.Columns[dc.Name].Visible = false;
                            AllVisibleColumns += dc.Name + ",";
                        }
                    }
                }

                ClsGeneral.DgvPrinting(dgvInventoryTransaction, printDocument1, "Drug_Inventory_Transaction_History", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog objPopUp = new PrintPreviewDialog();
                objPopUp.Document = printDocument1;
                objPopUp.Width = 850;
                objPopUp.Height = 600;
                objPopUp.PrintPreviewControl.Zoom = 1.0;
                ClsGeneral.BackGroundPopup(objPopUp);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "PrintReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Draws the next page of the grid. DrawDataGridView returns true while rows remain, which
        /// sets HasMorePages so the print system calls this handler again. After each page, the
        /// columns listed in AllVisibleColumns are made visible again.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;

                foreach (DataGridViewColumn dc in dgvInventoryTransaction.Columns)
                {
                    if (!dgvInventoryTransaction.Columns[dc.Name].Visible)
                    {
                        if (AllVisibleColumns.Contains(dc.Name))
                        {
                            dgvInventoryTransaction.Columns[dc.Name].Visible = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "printDocument1_PrintPage", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Restores the columns hidden for printing once the job ends, so they come back even if a
        /// PrintPage call threw before reaching its own restore loop.
        /// </summary>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            foreach (DataGridViewColumn dc in dgvInventoryTransaction.Columns)
            {
                if (!dgvInventoryTransaction.Columns[dc.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dc.Name))
                    {
                        dgvInventoryTransaction.Columns[dc.Name].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Exports the inventory transaction grid through ClsGeneral.ExportReport under the name
        /// Inventory_Transaction_History, with progressBar1 showing progress; failures are
        /// swallowed.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                ClsGeneral.ExportReport(dgvInventoryTransaction, "Inventory_Transaction_History", progressBar1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the designer's components container only when called with disposing true, then
        /// lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
