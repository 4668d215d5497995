/*
 * Stores the coverage results grid in Rx_EzScriptPatientCoverage, reloads saved coverage history
 * into that same grid, and copies the insurance grid rows into the selected patient's insurance
 * records. The patient comes from txtPName.Tag, the prescriber from txtPrescriber.Tag and the
 * insurance plan from cmbInsPlan.SelectedValue, and all three handlers read these same controls.
 * Every database call goes through DB.GetData with SQL text built by string concatenation. Values
 * are either passed through SqlEscape or have their single quotes stripped. Each handler reports
 * exceptions with v.MsgBox and Errorlog.WriteError, and resets the cursor in its finally block.
 * The Enter-key handlers move focus along the data-entry order.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GlobalData;
using System.Data;
using GARLADOR.BLL;
using GARLADOR.Controls;
using static GARLADOR.Validation;
namespace BelmeRix.Administration
{
    public partial class EZScriptEligibiliy : Form
    {
        /// <summary>
        /// Prepares a value for use inside a single-quoted SQL literal. A null value becomes an
        /// empty string, and each single quote is doubled, so O'Neil becomes O''Neil and the
        /// literal does not end early.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btnSavePatientCoverage_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation stops at the first failed check, shows a message, moves focus to the
                // control that needs fixing and returns. A Tag of empty or "0" counts as no
                // patient being picked, even when the name box has text.
                if ((txtPName.TextBox1.Text.Trim() == "" || txtPName.Tag.ToString().Trim() == "") || txtPName.Tag.ToString().Trim() == "0")
                {
                    v.MsgBox("Invalid Patient.");
                    txtPName.TextBox1.Focus(); txtPName.TextBox1.SelectAll();
                    return;
                }
                else if ((txtPrescriber.TextBox1.Text.Trim() == "" || txtPrescriber.Tag.ToString().Trim() == "") || txtPrescriber.Tag.ToString().Trim() == "0")
                {
                    v.MsgBox("Invalid Prescriber.");
                    txtPrescriber.TextBox1.Focus(); txtPrescriber.TextBox1.SelectAll();
                    return;
                }
                else if (cmbInsPlan.SelectedIndex <= 0)
                {
                    v.MsgBox("No Insurance Selected.");
                    cmbInsPlan.Focus(); cmbInsPlan.SelectAll();
                    return;
                }
                else if (dgvDrugToCheck.DataSource == null)
                {
                    v.MsgBox("No Drug found for check coverage.");
                    txtTransferFrom.TextBox1.Focus(); txtTransferFrom.TextBox1.SelectAll();
                    return;
                }
                else if (dgvDrugToCheck.Rows.Count <= 0)
                {
                    v.MsgBox("No Drug found for check coverage.");
                    txtTransferFrom.TextBox1.Focus(); txtTransferFrom.TextBox1.SelectAll();
                    return;
                }
                else if (dgvCoverageResult.DataSource == null)
                {
                    v.MsgBox("No Patient Coverage found to save.");
                    btnPatientCoverage.Focus(); btnPatientCoverage.Select();
                    return;
                }
                else if (dgvCoverageResult.Rows.Count <= 0)
                {
                    v.MsgBox("No Patient Coverage found to save.");
                    btnPatientCoverage.Focus(); btnPatientCoverage.Select();
                    return;
                }
                // The wait cursor is set only after validation passes. The finally block restores
                // the arrow cursor on every path.
                Cursor.Current = Cursors.WaitCursor;
                // Becomes true once at least one row has been inserted. The success message and
                // the follow-up call below depend on it.
                bool so = false;
                foreach (DataGridViewRow dr in dgvCoverageResult.Rows)
                {
                    try
                    {
                        // Sends one INSERT per grid row. Drug and pricing values come from the
                        // row's named cells. Patient, insurance plan, prescriber and user are the
                        // same for every row, and CreatedDate comes from the server's getdate(). A
                        // null cell makes ToString throw, and the empty catch then skips only that
                        // row.
                        DB.GetData("insert into Rx_EzScriptPatientCoverage(NDC,Qty,Days,amount_of_coinsurance,amount_of_copay,patient_pay_amount,air,cog, is_aberrant, error, copay_card, rejection, Additional_Information, StatusDescription, PatientID,InsuranceID,PrescriberID,CreatedDate, CreatedBy) values('" + SqlEscape(dr.Cells["NDC"].Value.ToString().Trim()) + "', '" + SqlEscape(dr.Cells["Qty"].Value.ToString().Trim()) + "', '" + SqlEscape(dr.Cells["Days"].Value.ToString().Trim()) + "', '" + SqlEscape(dr.Cells["amount_of_coinsurance"].Value.ToString().Trim()) + "', '" + SqlEscape(dr.Cells["amount_of_copay"].Value.ToString().Trim()) + "', '" + SqlEscape(dr.Cells["patient_pay_amount"].Value.ToString().Trim()) + "', '" + SqlEscape(dr.Cells["air"].Value.ToString().Trim()) + "', '" + SqlEscape(dr.Cells["cog"].Value.ToString().Trim()) + "', '" + SqlEscape(dr.Cells["is_aberrant"].Value.ToString().Trim()) + "', '" + SqlEscape(dr.Cells["error"].Value.ToString().Trim()) + "', '" + SqlEscape(dr.Cells["copay_card"].Value.ToString().Trim()) + "', '" + SqlEscape(dr.Cells["rejection"].Value.ToString().Trim()) + "', '" + SqlEscape(dr.Cells["Additional_Information"].Value.ToString().Trim()) + "', '" + SqlEscape(dr.Cells["StatusDescription"].Value.ToString().Trim()) + "', '" + SqlEscape(txtPName.Tag.ToString().Trim()) + "', '" + SqlEscape(cmbInsPlan.SelectedValue.ToString().Trim()) + "','" + SqlEscape(txtPrescriber.Tag.ToString().Trim()) + "', getdate(), '" + SqlEscape(Convert.ToString(GlobalVariables.LoggedInUserID)) + "')");
                        so = true;   
                    }
                    catch { }
                }                 
                if(so)
                {
                    v.MsgBox("Patient Coverage saved successfully.");
                    // Calls the delete button's handler with the same sender and arguments, but
                    // only after at least one row was saved.
                    btnDelete_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("EZScriptEligibiliy", "btnSavePatientCoverage_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Pressing Enter in the quantity box moves focus to the days box.
        /// </summary>
        private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Enter))
            {
                txtDays.Focus(); txtDays.Select();
            }
        }

        /// <summary>
        /// Pressing Enter in the days box moves focus to the add button, which finishes the
        /// keyboard path from quantity to days to add.
        /// </summary>
        private void txtDays_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Enter))
            {
                btnAddToQ.Focus(); btnAddToQ.Select();
            }
        }

        /// <summary>
        /// Pressing Enter on the insurance plan list moves focus to the patient coverage button.
        /// </summary>
        private void cmbInsPlan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Enter))
            {
                btnPatientCoverage.Focus(); btnPatientCoverage.Select();
            }
        }
        private void btnCheckHistory_Click(object sender, EventArgs e)
        {
            try
            {
                // Collects optional filters. Each one starts with " and " so it can be appended
                // directly after the fixed where clause in the query below.
                string str = "";

                #region Patient
                // The patient filter is added only when a real patient id is in the Tag. If
                // neither filter applies, every saved coverage row is listed.
                if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                {
                    str = str + " and pc.PatientID='" + SqlEscape(txtPName.Tag.ToString().Trim()) + "' ";
                }
                #endregion Patient

                #region Prescriber
                if (txtPrescriber.TextBox1.Text.Trim() != "" && txtPrescriber.Tag.ToString().Trim() != "" && txtPrescriber.Tag.ToString().Trim() != "0")
                {
                    str = str + " and pc.PrescriberID='" + SqlEscape(txtPrescriber.Tag.ToString().Trim()) + "' ";
                }
                #endregion Prescriber

                // Left outer joins keep coverage rows whose patient, prescriber or plan record
                // cannot be found; those columns come back null. ROW_NUMBER uses the same
                // descending recordid order as the outer ORDER BY, so SNo 1 is the newest record.
                // The column aliases (Patient, Total, BIN and others) become the grid's column
                // names, and the width settings below look columns up by those names.
                DataTable dtPCH = DB.GetData("select ROW_NUMBER() over( order by pc.recordid desc) SNo,pt.PName Patient,pr.PrescriberName Prescriber,pr.NPI, ins.Plan_Bin BIN,ins.Processor_Control PCN,insp.CardID,insp.GroupNo, pc.NDC, pc.Qty, pc.Days, pc.amount_of_coinsurance, pc.amount_of_copay, pc.patient_pay_amount Total, pc.air, pc.cog, pc.is_aberrant, pc.error, pc.copay_card, pc.rejection, pc.Additional_Information, pc.StatusDescription from Rx_EzScriptPatientCoverage pc left outer join RX_InsurancePlan insp on insp.RecordID = pc.InsuranceID left outer join RX_Insurance ins on ins.RecordID = insp.Plan_ID left outer join RX_Patient pt on pt.RecordID=pc.PatientID  left outer join RX_Prescriber pr on pr.RecordID=pc.PrescriberID  where pc.ndc!='' " + str + " order by pc.recordid desc");
                dgvCoverageResult.DataSource = dtPCH;
                GARLADOR.ClsGeneral.DgvSetting(dgvCoverageResult, false, "amount_of_coinsurance,amount_of_copay,Total,air,cog", "SNo,error,is_aberrant");
                GARLADOR.ClsGeneral.DisableDGVSorting(dgvCoverageResult);
                // Keeps the current font family and sets the grid's cell text to 8 point regular.
                dgvCoverageResult.DefaultCellStyle.Font = new System.Drawing.Font(dgvCoverageResult.DefaultCellStyle.Font.FontFamily, 8f, System.Drawing.FontStyle.Regular);

                dgvCoverageResult.Columns["SNo"].Width = 30;
                dgvCoverageResult.Columns["Patient"].Width = 120;
                dgvCoverageResult.Columns["Prescriber"].Width = 90;                
                dgvCoverageResult.Columns["NPI"].Width = 70;
                dgvCoverageResult.Columns["BIN"].Width = 50;
                dgvCoverageResult.Columns["PCN"].Width = 60;
                dgvCoverageResult.Columns["CardID"].Width = 70;
                dgvCoverageResult.Columns["GroupNo"].Width = 70;
                dgvCoverageResult.Columns["NDC"].Width = 70;
                dgvCoverageResult.Columns["Qty"].Width = 40;
                dgvCoverageResult.Columns["Days"].Width = 40;
                dgvCoverageResult.Columns["amount_of_coinsurance"].Width = 50;
                // HeaderText changes only the caption shown to the user. Code that looks up the
                // column by name still uses amount_of_coinsurance.
                dgvCoverageResult.Columns["amount_of_coinsurance"].HeaderText = "InsPaid";
                dgvCoverageResult.Columns["amount_of_copay"].Width = 50;
                dgvCoverageResult.Columns["amount_of_copay"].HeaderText = "PatPaid";
                dgvCoverageResult.Columns["Total"].Width = 45;
                dgvCoverageResult.Columns["air"].Width = 72;
                dgvCoverageResult.Columns["air"].HeaderText = "AvgInsRemit ";
                dgvCoverageResult.Columns["cog"].Width = 78;
                dgvCoverageResult.Columns["cog"].HeaderText = "CostOfGoods";
                dgvCoverageResult.Columns["is_aberrant"].Width = 65;
                dgvCoverageResult.Columns["is_aberrant"].HeaderText = "InsAberrant ";
                dgvCoverageResult.Columns["error"].Width = 50;
                dgvCoverageResult.Columns["error"].HeaderText = "Error ";
                dgvCoverageResult.Columns["copay_card"].Width = 100;
                dgvCoverageResult.Columns["copay_card"].HeaderText = "CopayCard";
                dgvCoverageResult.Columns["rejection"].Width = 100;
                dgvCoverageResult.Columns["rejection"].HeaderText = "RejectionReason";
                dgvCoverageResult.Columns["Additional_Information"].Width = 100;
                dgvCoverageResult.Columns["Additional_Information"].HeaderText = "Message";
                dgvCoverageResult.Columns["StatusDescription"].Width = 70;
                dgvCoverageResult.Columns["StatusDescription"].HeaderText = "Status";           
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("EZScriptEligibiliy", "btnCheckHistory_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnUpdateInsurance_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is set before the patient check, and the finally block resets it
                // even when the check returns early.
                Cursor.Current = Cursors.WaitCursor;
                if ((txtPName.TextBox1.Text.Trim() == "" || txtPName.Tag.ToString().Trim() == "") || txtPName.Tag.ToString().Trim() == "0")
                {
                    v.MsgBox("Invalid Patient.");
                    txtPName.TextBox1.Focus(); txtPName.TextBox1.SelectAll();
                    return;
                }
                // The escaped patient id is built once and reused in every query below.
                string ap = SqlEscape(txtPName.Tag.ToString().Trim());
                DataTable dtm = DB.GetData("select * from rx_master");
                DataTable dtf = DB.GetData("select * from rx_patient where recordid='" + ap + "'");
                // All insurance records are loaded once, so each grid row can be matched by BIN
                // and PCN in memory without another query.
                DataTable dtd = DB.GetData("select * from rx_insurance");
                // The patient's current plans are loaded once before the loop. Plans inserted
                // during the loop are not added to this table.
                DataTable dtp = DB.GetData("select * from rx_insuranceplan where patientid='" + ap + "' order by Plan_ID");
                string coveragetype = "";
                string rel = "";
                string per = "";
                string pid = "";
                string plname = "";
                string bin = "";
                string pcn = "";
                string cardid = "";
                string grp = "";
                string phone = "";
                bool ih = false;
                DataRow[] fo = null;

                #region df
                // Each insurance grid row is handled on its own. An exception inside a row is
                // swallowed by the empty catch, and processing moves on to the next row.
                foreach (DataGridViewRow dr in dgvInsurance.Rows)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        #region var
                        // Single quotes are removed rather than doubled. This keeps the quoted
                        // literals in the DataTable.Select filters and in the SQL statements
                        // intact.
                        plname = dr.Cells["PlanName"].Value.ToString().Replace("'", "").Trim();
                        bin = dr.Cells["BIN"].Value.ToString().Replace("'", "").Trim();
                        pcn = dr.Cells["PCN"].Value.ToString().Replace("'", "").Trim();
                        cardid = dr.Cells["CardID"].Value.ToString().Replace("'", "").Trim();
                        grp = dr.Cells["GroupNo"].Value.ToString().Replace("'", "").Trim();
                        phone = dr.Cells["Phone"].Value.ToString().Replace("'", "").Trim();
                        coveragetype = dr.Cells["CoverageType"].Value.ToString().Replace("'", "").ToLower().Trim();
                        per = dr.Cells["PersonCode"].Value.ToString().Replace("'", "").ToLower().Trim();
                        // Maps the lower-cased coverage type to the stored label. For example,
                        // "PRIMARY" becomes "primary" and then "Primary Plan", while any unlisted
                        // value, including an empty one, becomes "None".
                        if (coveragetype == "primary") coveragetype = "Primary Plan"; else if (coveragetype == "secondary") coveragetype = "Secondry Plan"; else if (coveragetype == "tertiary") coveragetype = "Tertiary"; else if (coveragetype == "commercial") coveragetype = "Commercial"; else coveragetype = "None";
                        // Relation and person code fall back to fixed defaults of 62 and 01 when
                        // they are empty.
                        if (rel == "") rel = "62";
                        if (per == "") per = "01";
                        #endregion var
                        #region pi
                        // Finds existing insurance records with the same BIN and PCN. The result
                        // selects one of three branches: no match, a match when the patient
                        // already has plans, or a match when the patient has none.
                        DataRow[] ds = dtd.Select("Plan_Bin='" + bin + "' and Processor_Control='" + pcn + "'");
                        #region pnn
                        if (ds.Length == 0)
                        {
                            #region in
                            // No matching insurance exists, so one is created with the row's
                            // phone, BIN and PCN. The PCN is also used as PlanCode, and most other
                            // columns are empty strings. The appended select scope_identity()
                            // returns the new identity in the first cell, and this becomes pid.
                            DataTable dti = DB.GetData("INSERT INTO RX_Insurance(Phone,Plan_Bin,Processor_Control,Status,Active,Created_Date,Modified_Date,InsuranceID,PlanCode,PlanName,Address,Fax,Alt_Phone_1,EmailID,Provider_ID,Pharmacy_No,Software_Vendor_Id,Precriber_ID_To_Transmit,Cash_Plan,NCPDP_Version,[340B_Plan_Type],Remark,MedicaidAgencyNo,MedicaidSubrogationInternalControlNo,Provider_ID_Qualifier,Multiple_Claim_Transmittals,IsEVP) values('" + phone + "','" + bin + "','" + pcn + "','1','1',getdate(),getdate(),'','" + pcn + "','','','','','','','','','','','','','','','','0','0','0');select scope_identity();");
                            if (dti.Rows.Count > 0) pid = dti.Rows[0][0].ToString();
                            #endregion in
                            #region po
                            // Links the patient to the newly created insurance through pid. The
                            // new plan's identity is stored in GlobalVariables.InsPlanRID.
                            DataTable dtpo = DB.GetData("insert into RX_InsurancePlan(PatientID,Plan_ID,PName,PlanName,Primaryplan,CardID,PersonCode,Relation,GroupNo,Status,Active,InsurancePlanID,BIN,PCH,FacilityID,Dept_Eig,Cardholder_Name,OP_ID_quali,Copay_Per_Brand,Copay_Per_Gen,Seconday_Plan,OP_ID,MedigapID,PatientPlanCode,Home_Plan,Remark,Createddate,Modifieddate,CouponType,CouponNumber,CouponvalueAmount,MedicadState,ProviderAssignment,MedicadId,Agency) values('" + ap + "','" + pid + "','','','" + coveragetype + "','" + cardid + "','" + per + "','" + rel + "','" + grp + "','1','1','','','','','','','','','','','','','','','','','','','','','','','','');select scope_identity();");
                            if (dtpo.Rows.Count > 0) GlobalVariables.InsPlanRID = dtpo.Rows[0][0].ToString();
                            ih = true;
                            #endregion po
                        }
                        #endregion pnn
                        #region ppy
                        else if (ds.Length != 0 && dtp.Rows.Count > 0)
                        {
                            string pln = "";
                            int ig = 0;
                            // A copy of the matching insurance rows. It supplies the RecordID of
                            // the first match if no existing patient plan fits.
                            DataTable ex = ds.CopyToDataTable<DataRow>();
                            foreach (DataRow ce in ds)
                            {
                                try
                                {                                    
                                    DataRow[] df;
                                    // The filter depends on which identifiers the row has. For
                                    // example, cardid "123" with an empty grp uses the second
                                    // form, matching Plan_ID and CardID only. Every form requires
                                    // status '1'.
                                    if (cardid.Trim() != "" && grp.Trim() != "") df = dtp.Select("Plan_ID='" + ce[0].ToString() + "' and CardID='" + cardid.Trim() + "' and GroupNo='" + grp.Trim() + "' and status='1'");
                                    else if (cardid.Trim() != "" && grp.Trim() == "") df = dtp.Select("Plan_ID='" + ce[0].ToString() + "' and CardID='" + cardid.Trim() + "' and status='1'");
                                    else if (cardid.Trim() == "" && grp.Trim() != "") df = dtp.Select("Plan_ID='" + ce[0].ToString() + "' and GroupNo='" + grp.Trim() + "' and status='1'");
                                    else df = dtp.Select("Plan_ID='" + ce[0].ToString() + "' and status='1'");
                                    
                                    #region if
                                    // Only a filter that matches exactly one active plan is taken.
                                    // Zero or several matches leave fo as it is.
                                    if (df.Length == 1)
                                    {
                                        ig = 0; fo = df;
                                        ig++;
                                    }
                                    #endregion if
                                }
                                catch { }
                            }
                            #region if
                            // No single matching plan was found, so a new plan is inserted for the
                            // first matching insurance record.
                            if(fo == null)
                            {
                                string qe = "insert into RX_InsurancePlan(PatientID,Plan_ID,PName,PlanName,Primaryplan,CardID,PersonCode,Relation,GroupNo,Status,Active,InsurancePlanID,BIN,PCH,FacilityID,Dept_Eig,Cardholder_Name,OP_ID_quali,Copay_Per_Brand,Copay_Per_Gen,Seconday_Plan,OP_ID,MedigapID,PatientPlanCode,Home_Plan,Remark,Createddate,Modifieddate,CouponType,CouponNumber,CouponvalueAmount,MedicadState,ProviderAssignment,MedicadId,Agency)  values('" + ap + "','" + ex.Rows[0]["RecordID"].ToString() + "','','','" + coveragetype + "','" + cardid + "','" + per + "','" + rel + "','" + grp + "','1','1','','','','','','','','','','','','','','','','','','','','','','','','')";
                                DB.GetData(qe);
                                ih = true;
                            }
                            else if (fo != null)
                            {
                                #region in
                                DataTable dat = fo.CopyToDataTable<DataRow>();
                                // Narrows the matched plan rows to those with the row's CardID. In
                                // both cases pln is taken from the first row.
                                DataRow[] df = dat.Select("CardID='" + cardid + "'");
                                if (per == "") per = dat.Rows[0]["PersonCode"].ToString().Trim();
                                if (df.Length != 0)
                                {
                                    dat = df.CopyToDataTable<DataRow>();
                                    pln = dat.Rows[0]["Plan_ID"].ToString().Trim();
                                }
                                else { pln = dat.Rows[0]["Plan_ID"].ToString().Trim(); }
                                string en = "";
                                // Reads the plan again from the database rather than from dtp, so
                                // the values compared below are the stored ones.
                                DataTable dtppr = DB.GetData("select * from RX_InsurancePlan where PatientID= '" + ap + "' and Plan_ID = '" + pln + "'");
                                if (dtppr.Rows.Count > 0)
                                {
                                    #region ifnn
                                    // Each field that differs from the stored plan asks for
                                    // confirmation. A Yes appends a fragment such as " , CardID =
                                    // 'ABC'" to en, and a No leaves that column unchanged.
                                    if (cardid.Trim() != dtppr.Rows[0]["CardID"].ToString().Trim())
                                    {
                                        if (v.MsgBoxWarningYesNo("Current CardID : " + dtppr.Rows[0]["CardID"].ToString().Trim() + "\r\nNew CardID : " + cardid + "\r\n\r\nDo you want to update CardID in Patient Plan ?") == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            en = en + " , CardID = '" + cardid + "'";
                                        }
                                    }
                                    if (grp.Trim() != dtppr.Rows[0]["GroupNo"].ToString().Trim())
                                    {
                                        if (v.MsgBoxWarningYesNo("Current Rx Group No : " + dtppr.Rows[0]["GroupNo"].ToString().Trim() + "\r\nNew Rx Group No : " + grp + "\r\n\r\nDo you want to update Rx Group No in Patient Plan ?") == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            en = en + " , GroupNo = '" + grp + "'";
                                        }
                                    }
                                    if (rel.Trim() != dtppr.Rows[0]["Relation"].ToString().Trim())
                                    {
                                        if (v.MsgBoxWarningYesNo("Current RelationshipID : " + dtppr.Rows[0]["Relation"].ToString().Trim() + "\r\nNew RelationshipID : " + rel + "\r\n\r\nDo you want to update Relationship ID in Patient Plan ?") == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            en = en + " , Relation = '" + rel + "'";
                                        }
                                    }
                                    if (per.Trim() != dtppr.Rows[0]["PersonCode"].ToString().Trim())
                                    {
                                        if (v.MsgBoxWarningYesNo("Current Person Code : " + dtppr.Rows[0]["PersonCode"].ToString().Trim() + "\r\nNew Person Code : " + per + "\r\n\r\nDo you want to update Person Code in Patient Plan ?") == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            en = en + " , PersonCode = '" + per + "'";
                                        }
                                    } 
                                    #endregion ifnn
                                }
                                // The update always sets Modifieddate, Primaryplan and Status =
                                // '1', even when every prompt was answered No or no stored plan
                                // row was found. The confirmed fragments are placed after
                                // Primaryplan, and each one begins with its own comma.
                                en = "UPDATE RX_InsurancePlan SET Modifieddate=getdate(), Primaryplan = '" + coveragetype + "' " + en + " , Status = '1' WHERE PatientID= '" + ap + "' and Plan_ID = '" + pln + "'";
                                DataTable da = DB.GetData(en);
                                ih = true;
                                Cursor.Current = Cursors.Arrow;
                                #endregion in
                            }
                            #endregion if
                        }
                        #endregion ppy
                        #region pkk
                        else if (ds.Length != 0 && dtp.Rows.Count == 0)
                        {
                            // The patient has no plans at all, so a plan is inserted that points
                            // to the first matching insurance record's RecordID.
                            DataTable dat = ds.CopyToDataTable<DataRow>();
                            // Besides empty values, "0" is also replaced by the default relation
                            // and person code here.
                            if (rel.Trim() == "" || rel.Trim() == "0") rel = "62";
                            if (per.Trim() == "" || per.Trim() == "0") per = "01";
                            #region po
                            DataTable dtpo = DB.GetData("insert into RX_InsurancePlan(PatientID,Plan_ID,PName,PlanName,Primaryplan,CardID,PersonCode,Relation,GroupNo,Status,Active,InsurancePlanID,BIN,PCH,FacilityID,Dept_Eig,Cardholder_Name,OP_ID_quali,Copay_Per_Brand,Copay_Per_Gen,Seconday_Plan,OP_ID,MedigapID,PatientPlanCode,Home_Plan,Remark,Createddate,Modifieddate,CouponType,CouponNumber,CouponvalueAmount,MedicadState,ProviderAssignment,MedicadId,Agency) values('" + ap + "','" + dat.Rows[0]["RecordID"].ToString() + "','','','" + coveragetype + "','" + cardid + "','" + per + "','" + rel + "','" + grp + "','1','1','','','','','','','','','','','','','','','','','','','','','','','','')");
                            #endregion po
                            ih = true;
                            Cursor.Current = Cursors.Arrow;
                        }
                        #endregion pkk
                        #endregion pi
                    }
                    catch { }
                }
                #endregion df
                // The message appears only if at least one row reached an insert or update
                // statement. Rows that failed are not reported.
                if (ih) v.MsgBox("Patient Insurance updated successfully.");
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("EZScriptEligibiliy", "btnUpdateInsurance_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when Dispose is called with disposing set
            // to true, and not from a finalizer. The base class then releases the form's own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
