/*
 * Supports the drug master form's compound tab: printing a compound's report, exporting the drug
 * list, building and editing the compound ingredient grid, relabelling the price-code field,
 * opening price history, and choosing a drug image. Compound ingredients are kept in a
 * string-typed DataTable bound to dgvCompound. Clicking a grid row copies its cells into the entry
 * fields, stores its SNo in CmpoundUpdateID and sets IsCmpoundUpdate; Add then replaces that row
 * and Delete removes it. After each Add or Delete the rows are renumbered from 1 and the entry
 * fields are reset. The compound report reads the saved header and ingredient rows for iDrugId
 * from the database rather than from the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using GARLADOR.BLL;
using System.IO;
using GARLADOR.HLSeven;
using BelmeRix;
using GARLADOR.ClaimProcess;
using System.Drawing.Imaging;
using System.Management;
using GARLADOR.Utils;
using System.Data.SQLite;
using System.ServiceModel;
using GlobalData;
using AdvancedPOS.BLL;
using CysaRen;
using GARLADOR.PMP;
using GARLADOR.Mackenson;
using System.Net.Sockets;
using System.Drawing.Printing;
using System.Reflection.Emit;
using CrystalDecisions.CrystalReports.Engine;

namespace GARLADOR
{
    public partial class Drug : Form
    {
        /// <summary>
        /// Button handler for the compound print. Any exception from PrintCompundReport is shown to
        /// the user and written to the error log together with the pharmacy name, application
        /// folder, version and machine name.
        /// </summary>
        private void btnPrintCompoundInfo_Click(object sender, EventArgs e)
        {
            try
            {
                this.PrintCompundReport();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug Master", "btnPrintCompoundInfo_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return;
            }
        }

        /// <summary>
        /// Loads the compound header (RX_Drugcmddtl) and its ingredient cost rows
        /// (Rx_DrugCmdDtlCost) for the current iDrugId. It binds them to CompundDrug.rpt and, when
        /// the header has instructions, also prepares DrugCompoundInstruction.rpt. Both reports go
        /// to GlobalVariables.DefaultPrinter. The outer try/finally puts the arrow cursor back on
        /// every exit path, including the early returns and the error path.
        /// </summary>
        private void PrintCompundReport()
        {
            try
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    // The header query maps control_class codes 1 to 7 onto 'Regular' and 'C1' to
                    // 'C6', using 'Regular' for anything else. It also returns Active_Drug as Y/N.
                    // The drug id has its single quotes doubled so the value stays inside the
                    // quoted SQL literal.
                    DataTable dtData = DB.GetData("select c.RefRecordID,dr.Drug_Name,dr.DrugShortName,dbo.FormatNDC(dr.ndc_productid) NDC,dr.lot,u1.Username,case dr.control_class when 1 then 'Regular'when 2 then 'C1'when 3 then 'C2' when 4 then 'C3' when 5 then 'C4' when 6 then 'C5' when 7 then 'C6' else 'Regular' end as 'Class',m1.Code Dos_fr_des_code,m2.Code Dis_unit_form, m3.Code Route_admin,m4.Code CompoundType,case ISNULL(dr.Active_Drug,0) when 1 then 'Y' else 'N' end Active, dr.Created_Date CreatedDate, dr.Modified_Date ModifiedDate, c.TimeToMake, c.PricingCalculation, c.TallMan, c.Flavor, c.FlavorDescription, c.QuantityMade, c.BatchYield, c.QtyRemaining, c.PCCAID, c.FormulaID, c.LogID, c.Packaging, c.Equipment, c.Labeling, c.StabilityInformation, c.BeyondUseDate, c.BeyondUseDateDescription, c.Instructions  from RX_Drugcmddtl c left outer join RX_Master m1 on m1.RecordID = c.Dos_fr_des_code left outer join RX_Master m2 on m2.RecordID = c.Dis_unit_form left outer join RX_Master m3 on m3.RecordID = c.Route_admin left outer join RX_Master m4 on m4.RecordID = c.CompoundType left outer join rx_drug dr on dr.RecordID=c.RefRecordID  left outer join RX_User u1 on u1.RecordID=dr.CreatedBy  where c.RefRecordID = '" + this.iDrugId.ToString().Replace("'", "''") + "' ");

                    // Ingredient rows are numbered in SNo by ascending RecordID through
                    // row_number(), and most columns are converted to varchar for the report. QS
                    // and BarcodeChecked are shown as Y when the stored value is 1 and N
                    // otherwise.
                    DataTable dtData1 = DB.GetData("SELECT  convert(varchar(max),row_number() over(order by C.recordid asc)) as 'SNo', convert(varchar(max), D.drug_name) as 'DrugName',d.Manufacturer, convert(varchar(max), m1.code) as 'DPQualifier', dbo.FormatNDC(d.NDC_ProductID) as 'NDC', convert(varchar(max), c.Quantity) as 'Qty', convert(varchar(max), m3.Code) as 'UOM', convert(varchar(max), c.Cost) as 'AWP', convert(varchar(max), c.AcqCost) as 'AcqCost', convert(varchar(max), c.LotNo) as 'LotNo', convert(varchar(max), c.IngredienProp) as 'IngredienProp', convert(varchar(max), c.LotExpDate) as 'LotExpDate', convert(varchar(max), m2.code) as 'BasisOfCost', convert(varchar(max), c.ModifierCode) as 'ModifierCode',case d.control_class when 1 then 'Regular'when 2 then 'C1'when 3 then 'C2' when 4 then 'C3' when 5 then 'C4' when 6 then 'C5' when 7 then 'C6' else 'Regular' end as 'Class',case IsNull(d.Active_Drug, '0')  when '1' then 'Y'  else 'Y' end AS 'Active', c.ChemicalCode, c.Volume, c.Potency,case isnull(c.QS, 0) when '1' then 'Y' else 'N' end QS, c.QSAmount, c.QSBalance, c.Wholesaler, case isnull(c.BarcodeChecked, 0) when '1' then 'Y' else 'N' end BarcodeChecked, c.Purity, c.Balance, c.ChemInvID, c.ChemicalDescription FROM dbo.Rx_DrugCmdDtlCost C  left outer join rx_drug D on D.Recordid = C.drugID left outer join rx_master m1 on m1.recordid = C.ProductIDQualif left outer join rx_master m2 on m2.recordid = C.BasisOfCost left outer join rx_master m3 on m3.recordid = C.DosagesForm  where C.refrecordid ='" + this.iDrugId.ToString().Replace("'", "''") + "'");
                    // Printing happens only when the compound has at least one ingredient row.
                    // With none, the user gets a message and nothing is printed.
                    if (dtData1.Rows.Count > 0)
                    {
                        BelmeRix.CompundDrug rpt = new BelmeRix.CompundDrug();

                        ReportDocument RpTxt = new ReportDocument();
                        ReportDocument RpTxt1 = new ReportDocument();


                        BelmeRix.Drug.CompoundIngredientDS rpt1 = new BelmeRix.Drug.CompoundIngredientDS();

                        // The report receives copies of the query tables. Tables[0] of the report
                        // is bound to the header and Tables[1] to the ingredients, so this order
                        // must match the table order inside CompundDrug.rpt.
                        DataTable dtReport = dtData.Copy();
                        DataTable dtReport1 = dtData1.Copy();

                        RpTxt.Load("CompundDrug.rpt");
                        RpTxt.Database.Tables[0].SetDataSource(dtReport);
                        RpTxt.Database.Tables[1].SetDataSource(dtReport1);

                        RpTxt.SetParameterValue("PhName", GlobalVariables.PharmacyName);
                        // Line breaks in the address become spaces, and then runs of five, four,
                        // three and two spaces collapse in that order. For example, "12
                        // Main\r\nSt" becomes "12 Main St", and a run of six spaces turns into one
                        // space followed by one, giving two, which the last Replace then reduces
                        // to one.
                        RpTxt.SetParameterValue("PhAddress", GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                        RpTxt.SetParameterValue("PhCity", GlobalVariables.PharmacyPhone);
                        RpTxt.SetParameterValue("Pharmacist", GlobalVariables.RPHName);
                        RpTxt.SetParameterValue("Technician", GlobalVariables.TechName);
                        // The patient and Rx parameters are given empty strings because the
                        // compound report is printed from the drug master, which has no
                        // prescription behind it.
                        RpTxt.SetParameterValue("PatientName", "");
                        RpTxt.SetParameterValue("PatientAddress", "");
                        RpTxt.SetParameterValue("RxNo", "");
                        // Total_Com_Drugs is the number of ingredient rows returned. For example,
                        // three cost rows pass "3".
                        RpTxt.SetParameterValue("Total_Com_Drugs", dtData1.Rows.Count.ToString());
                        // The instruction report is loaded only when the header's Instructions
                        // text is non-blank after trimming. Any failure while loading it or
                        // setting its parameters is swallowed, so the main report still prints.
                        if (dtData.Rows[0]["Instructions"].ToString().Trim() != "")
                        {
                            try
                            {
                                RpTxt1.Load("DrugCompoundInstruction.rpt");

                                RpTxt1.SetParameterValue("Instruction", dtData.Rows[0]["Instructions"].ToString());
                                RpTxt1.SetParameterValue("PhName", GlobalVariables.PharmacyName);
                                RpTxt1.SetParameterValue("PhAddress", GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                                RpTxt1.SetParameterValue("PhCity", GlobalVariables.PharmacyPhone);
                                RpTxt1.SetParameterValue("PatientName", "");
                                RpTxt1.SetParameterValue("PatientAddress", "");
                                RpTxt1.SetParameterValue("RxNo", "");
                            }
                            catch
                            {
                            }
                        }

                        // An empty DefaultPrinter stops the print with an error message. Otherwise
                        // both reports are pointed at that printer before the tray is looked up.
                        if (GlobalVariables.DefaultPrinter != "")
                        {
                            PrintDocument objPrintDocument = new PrintDocument();
                            RpTxt.PrintOptions.PrinterName = GlobalVariables.DefaultPrinter;
                            RpTxt1.PrintOptions.PrinterName = GlobalVariables.DefaultPrinter;
                            objPrintDocument.PrinterSettings.PrinterName = RpTxt.PrintOptions.PrinterName;
                            // The tray is matched on SourceName, trimmed and case-insensitive, and
                            // the first match is applied to both reports. If no tray name matches,
                            // both reports keep the printer's default paper source.
                            foreach (PaperSource Source in objPrintDocument.PrinterSettings.PaperSources)
                            {
                                if (Source.SourceName.ToUpper().Trim() == GlobalVariables.DefaultPrinterTray.ToUpper().Trim())  ///here YourPaperTray is the PaperSource.SourceName ///such as Manual Feed, Automatically Select, Lower
                                {
                                    RpTxt.PrintOptions.CustomPaperSource = Source;
                                    RpTxt1.PrintOptions.CustomPaperSource = Source;
                                    break;
                                }
                            }
                            // Each report prints one collated copy of pages 1 through 100. The
                            // instruction report's print is wrapped separately so that a failure
                            // there does not reach the outer catch after the main report has
                            // already printed.
                            RpTxt.PrintToPrinter(1, true, 1, 100);
                            try
                            {
                                RpTxt1.PrintToPrinter(1, true, 1, 100);
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            Validation.v.ErrorMsgBox("Invalid Report Printer Specified..");
                            return;
                        }
                        return;

                    }
                    else
                    {
                        Validation.v.MsgBox("No Compound Drugs found.");
                        return;
                    }

                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    GARLADOR.BLL.Errorlog.WriteError("Drug", "PrintCompundReport", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                    return;
                }

            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Exports the drug list grid through ClsGeneral.ExportReport under the name
        /// "DrugMasterDetails". The success message appears only when the export returns true; a
        /// false result ends the click with no message.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // An empty grid gives a "not found" message instead of an export.
                if (dgvList.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvList, "DrugMasterDetails", progressBar1))
                    {
                        Validation.v.MsgBox("Drug Master Details Exported Successfully..!!");
                        return;
                    }
                }
                else
                {
                    Validation.v.MsgBox("Drug Master Details not found.");
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DrugMaster", "btnExport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return;
            }
            finally
            {
                progressBar1.Visible = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// When the grid holds exactly one row, entering the serial-number box prefills it with
        /// "1".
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
            {
            }
        }

        /// <summary>
        /// Relabels the price-code caption from the drug-supply combo's position. Index 2 shows
        /// "IDP Code", index 3 shows "340B Code", and every other index, including -1 when nothing
        /// is selected, shows "Price Code".
        /// </summary>
        private void cmbDrugSupply_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDrugSupply.SelectedIndex.ToString() == "2")
            {
                lblDIPriceCode.Text = "IDP Code";
            }
            else if (cmbDrugSupply.SelectedIndex.ToString() == "3") //340B
            {
                lblDIPriceCode.Text = "340B Code";
            }
            else
            {
                lblDIPriceCode.Text = "Price Code";
            }
        }

        /// <summary>
        /// Adds an ingredient row to the compound grid, or, in update mode, replaces the row chosen
        /// in dgvCompound_CellClick. It validates the entry fields, looks up the drug's NDC, class
        /// and active flag, builds a new row, appends it to the bound table and renumbers SNo. It
        /// then resets the fields through CmpdField and calls GetCompoundDrugCost.
        /// </summary>
        private void btnCmdAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // In update mode the old row is removed first, and the edited values are appended
                // later as a new row. For example, editing row 2 of rows 1, 2, 3 leaves the edited
                // row in the last position, and it is renumbered 3.
                if (IsCmpoundUpdate)
                {
                    if (dgvCompound.DataSource != null)
                    {
                        DataTable dtCompound = (DataTable)dgvCompound.DataSource;
                        if (this.CmpoundUpdateID != "")
                        {
                            for (int i = 0; i < dtCompound.Rows.Count; i++)
                            {
                                if (dtCompound.Rows[i]["SNo"].ToString().Trim() == this.CmpoundUpdateID.Trim())
                                {
                                    dtCompound.Rows.RemoveAt(i);
                                }
                            }
                        }

                        dgvCompound.DataSource = dtCompound;
                    }
                }

                // Once the grid holds more than 24 rows, the click returns silently. A grid with
                // 24 rows still accepts a 25th, while one with 25 rows rejects the next Add.
                if (dgvCompound.Rows.Count > 24)
                    return;

                // A drug counts as chosen only when the picker's Tag holds an id other than blank
                // or "0" and its text box is not empty. CmpdField resets Tag to "0", so a fresh
                // form fails this check until a drug is picked.
                if ((txtCDDNamePId1.Tag.ToString().Trim() == "" || txtCDDNamePId1.Tag.ToString().Trim() == "0") || txtCDDNamePId1.TextBox1.Text == "")
                {
                    Validation.v.MsgBox("Invalid Drug.");
                    this.txtCDDNamePId1.TextBox1.Focus();
                    this.txtCDDNamePId1.TextBox1.SelectAll();
                    return;
                }
                else if (txtQuantity1.Text == "" || Convert.ToDecimal(txtQuantity1.Text) <= 0)
                {
                    Validation.v.MsgBox("Invalid compound drug Quantity");
                    grpDrugTab.SelectedIndex = 3;
                    txtQuantity1.Focus();
                    txtQuantity1.SelectAll();
                    return;
                }
                else if (txtCost1.textBox1.Text == "" || Convert.ToDecimal(txtCost1.textBox1.Text) <= 0)
                {
                    Validation.v.MsgBox("Invalid compound drug cost");
                    grpDrugTab.SelectedIndex = 3;
                    txtCost1.Focus();
                    txtCost1.textBox1.SelectAll();
                    return;
                }
                else if (cmbCDBCost1.SelectedIndex <= 0)
                {
                    Validation.v.MsgBox("Invalid compound drug Basis of cost");
                    grpDrugTab.SelectedIndex = 3;
                    cmbCDBCost1.Focus();
                    cmbCDBCost1.SelectAll();
                    return;
                }

                string PqualifierId = "";
                string PQualifier = "";
                string DrugId = "";
                string Quantity = "";
                string AWP = "";
                string BasisOfCost = "";
                string CmpBasisCost = "";
                string ModifierCode = "";
                // "where 1=2" returns no rows, so the query only produces an empty table with
                // every column typed as string. dt and dtCDtl therefore share one schema, which
                // lets Merge append the new row and lets the grid bind to the result.
                string eSql = "select '' as 'SNo','' as 'DrugID','' as 'DrugName','' as 'DPQualifierId','' as 'DPQualifier','' as NDC,'' as DrugDosageForm,'' as 'Qty','' as 'AWP','' as 'AcqCost','' as 'LotNo','' as 'IngredienProp','' as 'LotExpDate', '' as 'CmpBasisCost', '' as 'BasisOfCost','' as 'ModifierCode','' as 'Active','' as 'Class','' ChemicalCode,'' Volume,'' Potency,'' QS,'' QSAmount,'' QSBalance,'' Wholesaler,'' BarcodeChecked,'' Purity,'' Balance,'' ChemInvID,'' ChemicalDescription where 1=2";

                DataTable dt = DB.GetData(eSql);
                DataTable dtCDtl = DB.GetData(eSql);

                // Leaving the qualifier combo on "Select" stores an empty id and an empty display
                // text instead of the placeholder's value.
                if (cmbCDPQualifierId1.Text == "Select")
                {
                    PqualifierId = string.Empty;
                    PQualifier = "";

                }
                else
                {
                    PqualifierId = cmbCDPQualifierId1.SelectedValue.ToString();
                    PQualifier = cmbCDPQualifierId1.Text.ToString();
                }

                if (txtCDDNamePId1.TextBox1.Text.Trim() != "" && txtCDDNamePId1.Tag.ToString() != "0")
                {
                    DrugId = txtCDDNamePId1.Tag.ToString();
                }
                else
                {
                    Validation.v.MsgBox("Invalid Drug.");
                    this.txtCDDNamePId1.TextBox1.Focus();
                    this.txtCDDNamePId1.TextBox1.SelectAll();
                    return;
                }

                Quantity = txtQuantity1.Text.Trim();
                AWP = txtCost1.textBox1.Text.Trim();
                if (cmbCDBCost1.Text == "Select")
                {
                    CmpBasisCost = string.Empty;
                    BasisOfCost = "";

                }
                else
                {
                    CmpBasisCost = cmbCDBCost1.SelectedValue.ToString();
                    BasisOfCost = cmbCDBCost1.Text.ToString().Trim();
                }

                // Reads the chosen drug's NDC, class label and active flag from rx_drug. If no
                // drug row is found, NDC, Class and Active stay empty strings in the new grid row.
                DataTable dtDrug = DB.GetData("select Lot,active_drug,NDC_ProductID,DrugDosageForm,case control_class when 1 then 'Regular'when 2 then 'C1'when 3 then 'C2' when 4 then 'C3' when 5 then 'C4' when 6 then 'C5' when 7 then 'C6' else 'Regular' end as 'Class' from rx_drug where recordid = '" + DrugId.Replace("'", "''") + "'");
                string Active = "";
                string NDC = "";
                string DrugDosageForm = "";
                string Class = "";
                string LotNo = "";
                if (dtDrug.Rows.Count > 0)
                {
                    NDC = dtDrug.Rows[0]["NDC_ProductID"].ToString();
                    DrugDosageForm = dtDrug.Rows[0]["DrugDosageForm"].ToString();
                    Class = dtDrug.Rows[0]["Class"].ToString();
                    LotNo = dtDrug.Rows[0]["Lot"].ToString();
                    // Active is "Y" only when Active_Drug's text is exactly "1". Any other value,
                    // including DBNull, gives "N".
                    if (dtDrug.Rows[0]["Active_Drug"].ToString() == "1")
                    {
                        Active = "Y";
                    }
                    else
                    {
                        Active = "N";
                    }
                }

                ModifierCode = txtModifierCode1.Text.Trim();

                DataRow dr = dtCDtl.NewRow();
                dr["DrugID"] = DrugId;
                dr["DrugName"] = txtCDDNamePId1.TextBox1.Text.ToString().ToUpper();
                dr["DPQualifierId"] = PqualifierId;
                dr["DPQualifier"] = PQualifier;
                dr["Qty"] = Quantity;
                dr["AWP"] = AWP;
                dr["AcqCost"] = txtAcqCost1.textBox1.Text.Trim();
                dr["LotNo"] = txtCompoundLotNo.Text.Trim();
                dr["IngredienProp"] = txtIngredienProp.Text.Trim();
                // The lot expiry is stored as MM/dd/yyyy text only when the date picker's checkbox
                // is ticked. dgvCompound_CellClick treats an empty value as no date.
                if (DtpCompoundLotExpDate.Checked)
                    dr["LotExpDate"] = DtpCompoundLotExpDate.Value.ToString("MM/dd/yyyy");
                else
                    dr["LotExpDate"] = "";
                dr["CmpBasisCost"] = CmpBasisCost;
                dr["BasisOfCost"] = BasisOfCost;
                dr["ModifierCode"] = txtModifierCode1.Text.Trim();
                dr["Active"] = Active;
                dr["DrugDosageForm"] = cmbDosageForm1.SelectedValue.ToString();
                dr["Class"] = Class;
                dr["NDC"] = NDC;
                dr["ChemicalCode"] = txtChemicalCode.Text.Replace("'", "''").ToUpper().Trim();
                dr["Volume"] = txtVolume.Text.Replace("'", "''").ToUpper().Trim();
                dr["Potency"] = txtPotency.Text.Replace("'", "''").ToUpper().Trim();
                dr["QS"] = chkQS.Checked ? "Y" : "N";
                dr["QSAmount"] = txtQSAmount.Text.Replace("'", "''").ToUpper().Trim();
                dr["QSBalance"] = txtQSBalance.Text.Replace("'", "''").ToUpper().Trim();
                dr["Wholesaler"] = txtWholesaler.Text.Replace("'", "''").ToUpper().Trim();
                dr["BarcodeChecked"] = chkBarcodeChecked.Checked ? "Y" : "N";
                dr["Purity"] = txtPurity.Text.Replace("'", "''").ToUpper().Trim();
                dr["Balance"] = txtBalance.Text.Replace("'", "''").ToUpper().Trim();
                dr["ChemInvID"] = txtChemInvID.Text.Replace("'", "''").ToUpper().Trim();
                dr["ChemicalDescription"] = txtChemicalDescription.Text.Replace("'", "''").ToUpper().Trim();
                

                dtCDtl.Rows.Add(dr);
                // If the grid is already bound, its existing table takes the place of the empty
                // dt, so Merge appends the new row to what the user has entered so far.
                if (dgvCompound.DataSource != null)
                {
                    dt = (DataTable)dgvCompound.DataSource;
                }
                dt.Merge(dtCDtl);
                // SNo is rewritten 1, 2, 3 in table order after every add. CmpoundUpdateID and the
                // Delete button match rows by this number.
                if (dt.Rows.Count > 0)
                {
                    int rC = 1;
                    foreach (DataRow _row in dt.Rows)
                    {
                        _row["SNo"] = rC.ToString();
                        rC = rC + 1;
                    }

                    dgvCompound.DataSource = dt;
                    this.DGvCompoundSetting();

                }
                this.txtCDDNamePId1.TextBox1.Focus();
                this.txtCDDNamePId1.TextBox1.SelectAll();
                // Leaves update mode and clears the entry fields so the next click adds a new row.
                // GetCompoundDrugCost is then called against the grid's new contents.
                this.btnCmdAdd.Text = "Add";
                this.IsCmpoundUpdate = false;
                CmpdField();
                GetCompoundDrugCost();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DrugMaster", "btnCmdAdd_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return;
            }
        }

        /// <summary>
        /// Formats the compound grid after each rebind. The internal id columns DrugID,
        /// DPQualifierId, CmpBasisCost and DrugDosageForm are hidden, along with the qualifier
        /// text, and the remaining columns get fixed pixel widths at an 8-point font. Errors are
        /// swallowed, so a missing column leaves the grid only partly formatted.
        /// </summary>
        private void DGvCompoundSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvCompound, false, "Qty,AcqCost,AWP,IngredienProp", "SNo,Active,Class,QS");
                dgvCompound.DefaultCellStyle.Font = new Font(dgvCompound.DefaultCellStyle.Font.FontFamily, 8f, FontStyle.Regular);
                dgvCompound.ScrollBars = ScrollBars.Both;
                dgvCompound.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvCompound.Columns["DrugID"].Visible = false;
                dgvCompound.Columns["DPQualifierId"].Visible = false;
                dgvCompound.Columns["CmpBasisCost"].Visible = false;
                dgvCompound.Columns["DrugDosageForm"].Visible = false;
                dgvCompound.Columns["DPQualifier"].Visible = false;
                dgvCompound.Columns["SNo"].Width = 20;
                dgvCompound.Columns["DrugName"].Width = 170;
                dgvCompound.Columns["NDC"].Width = 65;
                dgvCompound.Columns["Qty"].Width = 50;
                dgvCompound.Columns["AWP"].Width = 50;
                dgvCompound.Columns["AcqCost"].Width = 50;
                dgvCompound.Columns["LotNo"].Width = 50;
                dgvCompound.Columns["IngredienProp"].Width = 50;
                dgvCompound.Columns["IngredienProp"].HeaderText = "IngrProp";
                dgvCompound.Columns["LotExpDate"].Width = 70;
                dgvCompound.Columns["BasisOfCost"].Width = 100;
                dgvCompound.Columns["ModifierCode"].Width = 60;
                dgvCompound.Columns["Class"].Width = 40;
                dgvCompound.Columns["Active"].Width = 40;

                // The chemical columns are sized in their own try block. If one is absent, the
                // remaining widths in this block are skipped while the widths set above remain.
                try
                {
                    dgvCompound.Columns["ChemicalCode"].Width = 100;
                    dgvCompound.Columns["Volume"].Width = 100;
                    dgvCompound.Columns["Potency"].Width = 100;
                    dgvCompound.Columns["QS"].Width = 40;
                    dgvCompound.Columns["QSAmount"].Width = 100;
                    dgvCompound.Columns["QSBalance"].Width = 100;
                    dgvCompound.Columns["Wholesaler"].Width = 100;
                    dgvCompound.Columns["BarcodeChecked"].Width = 100;
                    dgvCompound.Columns["Purity"].Width = 100;
                    dgvCompound.Columns["Balance"].Width = 100;
                    dgvCompound.Columns["ChemInvID"].Width = 100;
                    dgvCompound.Columns["ChemicalDescription"].Width = 100;
                }
                catch { }

            }
            catch (Exception) { }

        }

        /// <summary>
        /// Loads the clicked ingredient row back into the entry fields and switches Add into update
        /// mode. e.RowIndex is -1 for header clicks, which are ignored.
        /// </summary>
        private void dgvCompound_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    // The combos and the date checkbox are set to fixed starting values before the
                    // row's own values are applied over them.
                    DtpCompoundLotExpDate.Checked = false;
                    cmbCDPQualifierId1.SelectedValue = (object)450;
                    cmbCDBCost1.SelectedValue = (object)362;
                    // Remembers the row's SNo so that Add in update mode and Delete can find this
                    // row in the bound table.
                    CmpoundUpdateID = dgvCompound.Rows[e.RowIndex].Cells["SNo"].Value.ToString().Trim();
                    cmbCDPQualifierId1.SelectedValue = dgvCompound.Rows[e.RowIndex].Cells["DPQualifierId"].Value.ToString().Trim();
                    txtCDDNamePId1.Tag = dgvCompound.Rows[e.RowIndex].Cells["DrugID"].Value.ToString().Trim();
                    txtCDDNamePId1.TextBox1.Text = dgvCompound.Rows[e.RowIndex].Cells["DrugName"].Value.ToString().Trim();
                    txtQuantity1.Text = dgvCompound.Rows[e.RowIndex].Cells["Qty"].Value.ToString().Trim();
                    txtCost1.textBox1.Text = dgvCompound.Rows[e.RowIndex].Cells["AWP"].Value.ToString().Trim();
                    txtAcqCost1.textBox1.Text = dgvCompound.Rows[e.RowIndex].Cells["AcqCost"].Value.ToString().Trim();
                    txtCompoundLotNo.Text = dgvCompound.Rows[e.RowIndex].Cells["LotNo"].Value.ToString().Trim();
                    txtIngredienProp.Text = dgvCompound.Rows[e.RowIndex].Cells["IngredienProp"].Value.ToString().Trim();
                    // A non-empty LotExpDate is parsed back into the picker and ticks its
                    // checkbox. An empty one unticks it and sets the picker to the current date.
                    if (dgvCompound.Rows[e.RowIndex].Cells["LotExpDate"].Value.ToString().Trim() != "")
                    {
                        DtpCompoundLotExpDate.Checked = true;
                        DtpCompoundLotExpDate.Value = Convert.ToDateTime(dgvCompound.Rows[e.RowIndex].Cells["LotExpDate"].Value.ToString().Trim());
                    }
                    else
                    {
                        DtpCompoundLotExpDate.Checked = false;
                        DtpCompoundLotExpDate.Value = DateTime.Now;
                    }
                    cmbCDBCost1.SelectedValue = dgvCompound.Rows[e.RowIndex].Cells["CmpBasisCost"].Value.ToString().Trim();
                    txtModifierCode1.Text = dgvCompound.Rows[e.RowIndex].Cells["ModifierCode"].Value.ToString().Trim();
                    // If the stored dosage form cannot be applied to the combo, it falls back to
                    // the first entry instead of stopping the load.
                    try
                    {
                        cmbDosageForm1.SelectedValue = dgvCompound.Rows[e.RowIndex].Cells["DrugDosageForm"].Value.ToString().Trim();
                    }
                    catch
                    {
                        cmbDosageForm1.SelectedIndex = 0;
                    }

                    txtChemicalCode.Text = dgvCompound.Rows[e.RowIndex].Cells["ChemicalCode"].Value.ToString().Trim();
                    txtVolume.Text = dgvCompound.Rows[e.RowIndex].Cells["Volume"].Value.ToString().Trim();
                    txtPotency.Text = dgvCompound.Rows[e.RowIndex].Cells["Potency"].Value.ToString().Trim();
                    // QS and BarcodeChecked are compared case-insensitively with "y", matching the
                    // Y/N text that Add writes.
                    if (dgvCompound.Rows[e.RowIndex].Cells["QS"].Value.ToString().Trim().ToLower() == "y") chkQS.Checked = true; else chkQS.Checked = false;
                    txtQSAmount.Text = dgvCompound.Rows[e.RowIndex].Cells["QSAmount"].Value.ToString().Trim();
                    txtQSBalance.Text = dgvCompound.Rows[e.RowIndex].Cells["QSBalance"].Value.ToString().Trim();
                    txtWholesaler.Text = dgvCompound.Rows[e.RowIndex].Cells["Wholesaler"].Value.ToString().Trim();
                    if (dgvCompound.Rows[e.RowIndex].Cells["BarcodeChecked"].Value.ToString().Trim().ToLower().Trim() == "y") chkBarcodeChecked.Checked = true; else chkBarcodeChecked.Checked = false;
                    txtPurity.Text = dgvCompound.Rows[e.RowIndex].Cells["Purity"].Value.ToString().Trim();
                    txtBalance.Text = dgvCompound.Rows[e.RowIndex].Cells["Balance"].Value.ToString().Trim();
                    txtChemInvID.Text = dgvCompound.Rows[e.RowIndex].Cells["ChemInvID"].Value.ToString().Trim();
                    txtChemicalDescription.Text = dgvCompound.Rows[e.RowIndex].Cells["ChemicalDescription"].Value.ToString().Trim();
                   
                    // Hides the drug search list, relabels the button to "Update", sets the update
                    // flag and enables Delete. The next Add then replaces this row instead of
                    // adding another.
                    DGVsearchDrug1.Visible = false;
                    btnCmdAdd.Text = "Update";
                    IsCmpoundUpdate = true;
                    btnCmdDelete.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnCmdDelete }, true);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Removes the row whose SNo equals CmpoundUpdateID from the bound table and leaves update
        /// mode. It then renumbers the remaining rows, clears the entry fields and calls
        /// GetCompoundDrugCost.
        /// </summary>
        private void btnCmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                btnCmdAdd.Text = "Add";
                IsCmpoundUpdate = false;

                if (dgvCompound.DataSource != null && dgvCompound.Rows.Count > 0)
                {
                    DataTable dt = (DataTable)dgvCompound.DataSource;
                    if (this.CmpoundUpdateID != "")
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (dt.Rows[i]["SNo"].ToString().Trim() == this.CmpoundUpdateID.Trim())
                            {
                                dt.Rows.RemoveAt(i);
                            }
                        }
                    }
                    // Renumbering and rebinding run only when rows remain. For example, deleting
                    // row 2 of three leaves rows renumbered 1 and 2.
                    if (dt.Rows.Count > 0)
                    {
                        int RC = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            dr["SNo"] = RC.ToString();
                            RC = RC + 1;
                        }
                        dgvCompound.DataSource = dt;
                        this.DGvCompoundSetting();
                    }
                }
                CmpdField();
                GetCompoundDrugCost();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "btnCmdDelete_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }

        }

        /// <summary>
        /// Resets every compound entry field to its blank state. The drug Tag becomes "0", quantity
        /// and costs become "0.00", the combos go to index 0 and both checkboxes are cleared. The
        /// button reads "Add" and Delete is disabled until a grid row is clicked. Any error while
        /// resetting is swallowed.
        /// </summary>
        private void CmpdField()
        {
            try
            {
                txtCDDNamePId1.TextBox1.Text = "";
                txtCDDNamePId1.Tag = "0";
                txtQuantity1.Text = "0.00";
                cmbDosageForm1.SelectedIndex = 0;
                txtCost1.textBox1.Text = "0.00";
                txtAcqCost1.textBox1.Text = "0.00";
                txtCompoundLotNo.Text = "";
                DtpCompoundLotExpDate.Checked = false;
                txtIngredienProp.Text = "";
                cmbCDBCost1.SelectedIndex = 0;
                txtModifierCode1.Text = "";
                txtChemicalCode.Text = "";
                txtVolume.Text = "";
                txtPotency.Text = "";
                chkQS.Checked = false;
                txtQSAmount.Text = "";
                txtQSBalance.Text = "";
                txtWholesaler.Text = "";
                chkBarcodeChecked.Checked = false;
                txtPurity.Text = "";
                txtBalance.Text = "";
                txtChemInvID.Text = "";
                txtChemicalDescription.Text = "";
                btnCmdAdd.Text = "Add";
                btnCmdDelete.Enabled = false;

            }
            catch { }
        }

        private void grpSearch_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the price-change history for the current drug inside the parent window, passing
        /// the drug id and the upper-cased description. The parent form must be a ProcessRx;
        /// otherwise the cast throws, and the error is shown and logged.
        /// </summary>
        private void btnDrugPriceHistory_Click(object sender, EventArgs e) {
            try {
                BelmeRix.Drug.DrugPriceChangeHistory _DrugCost = new BelmeRix.Drug.DrugPriceChangeHistory();
                _DrugCost.DrugID = this.iDrugId.ToString();
                _DrugCost.DrugName = this.txtDIDrugDesc.Text.ToUpper().Trim();
                GlobalVariables.ControlRemoved = false;
                ((GARLADOR.ProcessRx)this.ParentForm).LoadForm(_DrugCost);
                
            }
            catch (Exception EX) {
                Validation.v.MsgBox(EX.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "btnDrugPriceHistory_Click", EX.Message, EX, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Lets the user pick an image file and accepts it by extension: jpg, jpeg, gif, bmp, png,
        /// tif or tiff, compared in lower case. On acceptance it stores the path in ImgPath, clears
        /// the current image and label, and starts setDrugImage on a new thread with the trimmed
        /// path.
        /// </summary>
        private bool ImageUpload()
        {
            try
            {

                System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
                if (System.Windows.Forms.DialogResult.OK == ofd.ShowDialog())
                {
                    // The extension is taken from the last '.' in the path. A file name with no
                    // dot makes Substring throw, so the method returns false.
                    string Type = ofd.FileName.Substring(ofd.FileName.LastIndexOf('.')).ToLower();
                    if (Type == ".jpg" || Type == ".jpeg" || Type == ".gif" || Type == ".bmp" || Type == ".png" || Type == ".tif" || Type == ".tiff")
                    {
                        ImgPath = ofd.FileName.ToString();
                        lblImage.Text = "";
                        pbDrgImg.Image = null;

                        if (ImgPath != "")
                        {
                            if (System.IO.File.Exists(ImgPath.Trim()))
                            {
                                Control.CheckForIllegalCrossThreadCalls = false;
                                threadDrugImage = new Thread(new ParameterizedThreadStart(this.setDrugImage));
                                threadDrugImage.Priority = ThreadPriority.Highest;
                                threadDrugImage.Start((object)ImgPath.Trim());
                            }
                        }

                    }
                    else
                    {
                        Validation.v.MsgBox("Invalid image.");
                    }
                }
                // Returns true whenever no exception occurs. This includes a cancelled dialog and
                // a rejected extension, so true does not mean an image was loaded.
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Runs the image picker without checking its result, then clears lblImageFrom.
        /// </summary>
        private void btnBrowseImg_Click(object sender, EventArgs e)
        {
            this.ImageUpload();
            this.lblImageFrom.Text = "";
        }

    }
}
