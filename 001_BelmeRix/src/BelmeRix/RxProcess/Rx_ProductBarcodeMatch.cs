/*
 * Runs a two-step scan check that a prescription's dispensed product matches its drug. A scan in
 * txtbarcode finds the newest prescription by barcode, search ID or group ID, shows it in the Rx
 * panel and adds it to the in-memory queue dtRX bound to dgvRx. A scan in txtDrugBarcode looks up
 * active drugs by NDC, barcode or UPC, ignoring dashes and leading zeros. It loads the drug panel
 * only when one match is the current prescription's drug. button1_Click then marks every queued
 * row with that DrugID as PASS, in the grid and in RX_Process. The label Tags carry state between
 * steps: lbl___Drug.Tag holds the prescription's DrugID and lbl__DrugName.Tag the verified one
 * ("0" when none). Load must build dtRX before any scan.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using static GARLADOR.Validation;
using GARLADOR.BLL;
using System.IO;

namespace BelmeRix.RxProcess
{
    public partial class Rx_ProductBarcodeMatch : Form
    {
        /// <summary>
        /// Worker thread that loads the drug picture; each image load in GetDrugDetail replaces
        /// this reference with a new thread.
        /// </summary>
        System.Threading.Thread threadDrugImage;
        /// <summary>
        /// Queue of scanned prescriptions shown in dgvRx; null until Load builds its columns, and
        /// genReport reads it without a null check.
        /// </summary>
        DataTable dtRX = null;
        /// <summary>
        /// The form's Tag stores the rights result, and the designer controls are created only when
        /// it is true.
        /// </summary>
        public Rx_ProductBarcodeMatch()
        {
            try
            {
                // CheckUserRights returns true from its try block, so the else branch runs and
                // InitializeComponent is called.
                Tag = CheckUserRights();
                if ((bool)Tag == false)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();                   
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                // The last argument joins the application folder, version and computer name into
                // one context string; every handler in this form logs with the same context.
                Errorlog.WriteError("RePacking Report", "RePacking Report", ex.Message, ex,  GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Returns true unconditionally; the catch path returning false is reached only if that try
        /// block throws.
        /// </summary>
        private Boolean CheckUserRights()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("RePacking Report", "CheckUserRights", ex.Message, ex,  GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }


        /// <summary>
        /// Shared by the Search button and the Enter key in txtbarcode; the wait cursor covers the
        /// database lookups in genReport and is reset in finally.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;                
                genReport();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_ProductBarcodeMatch", "btnSearch_Click", ex.Message, ex,  GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                txtbarcode.Focus();
                txtbarcode.Select();
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Fills the Rx panel from rxv_process for one record ID, or clears it when no row matches.
        /// It is called with "0" from Load to start with an empty panel.
        /// </summary>
        private void GetRxData(String RxID)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Style 101 formats the dates as mm/dd/yyyy, and the CASE turns Control_Class
                // codes 2 to 7 into C1 to C6; null or any other code shows as Regular.
                DataTable dtRxInfo = DB.GetData("select DrugID,RxID,PName,RxPrintID,convert(varchar(20),Written_Date,101) Written_Date,convert(varchar(20),Fill_Date,101) Fill_Date,Orderedqty,QtyFilled,Days, SigInfo,Drug_Name,NDC_ProductID,Pkg_Size,Qty_In_Hand, case isnull(Control_Class,'0') WHEN '2' THEN 'C1' WHEN '3' THEN 'C2' WHEN '4' THEN 'C3' WHEN '5' THEN 'C4' WHEN '6' THEN 'C5'  WHEN '7' THEN 'C6' else 'Regular' END AS 'Control_Class' , DrugStrength,DrugImprint,DrugShape,DrugColour from rxv_process where recordid='" + RxID + "'");
                if (dtRxInfo.Rows.Count > 0)
                {
                    lbl__PName.Text = dtRxInfo.Rows[0]["PName"].ToString().ToUpper().Trim();//PatientName
                    lbl__RxNo.Text = dtRxInfo.Rows[0]["RxPrintID"].ToString().ToUpper().Trim();
                    // The label text shows the printed Rx number, while the Tag keeps the internal
                    // RxID.
                    lbl__RxNo.Tag = dtRxInfo.Rows[0]["RxID"].ToString().Trim();
                    lbl__WrittenDate.Text = dtRxInfo.Rows[0]["Written_Date"].ToString().ToUpper().Trim();
                    lbl__FillDate.Text = dtRxInfo.Rows[0]["Fill_Date"].ToString().ToUpper().Trim();
                    lbl__OrderQty.Text = dtRxInfo.Rows[0]["Orderedqty"].ToString().ToUpper().Trim();
                    lbl__FillQty.Text = dtRxInfo.Rows[0]["QtyFilled"].ToString().ToUpper().Trim();
                    lbl__Days.Text = dtRxInfo.Rows[0]["Days"].ToString().ToUpper().Trim();
                    txtSigInfo.Text = dtRxInfo.Rows[0]["SigInfo"].ToString().ToUpper().Trim();
                    lbl___Drug.Text = dtRxInfo.Rows[0]["Drug_Name"].ToString().ToUpper().Trim();
                    // CheckItemInMaster compares scanned drug matches against this Tag, so it must
                    // hold the prescription's DrugID before a drug barcode is scanned.
                    lbl___Drug.Tag = dtRxInfo.Rows[0]["DrugID"].ToString().Trim();
                    lbl___NDC.Text = dtRxInfo.Rows[0]["NDC_ProductID"].ToString().ToUpper().Trim();
                    lbl___Pkg.Text = dtRxInfo.Rows[0]["Pkg_Size"].ToString().ToUpper().Trim();
                    lbl___Qty.Text = dtRxInfo.Rows[0]["Qty_In_Hand"].ToString().ToUpper().Trim();
                    lbl___Class.Text = dtRxInfo.Rows[0]["Control_Class"].ToString().ToUpper().Trim();
                    lbl___Strength.Text = dtRxInfo.Rows[0]["DrugStrength"].ToString().ToUpper().Trim();
                    lbl___FrontID.Text = dtRxInfo.Rows[0]["DrugImprint"].ToString().ToUpper().Trim();
                    lbl___Shape.Text = dtRxInfo.Rows[0]["DrugShape"].ToString().ToUpper().Trim();
                    lbl___Color.Text = dtRxInfo.Rows[0]["DrugColour"].ToString().ToUpper().Trim();
                }
                else
                {
                    // Both Tags reset to "0" here so no earlier prescription's DrugID stays behind
                    // for CheckItemInMaster to match against.
                    lbl___Drug.Text = "";
                    lbl___Drug.Tag = "0";
                    lbl__RxNo.Tag = "0";
                    lbl__PName.Text = "";
                    lbl__RxNo.Text = "";
                    lbl__WrittenDate.Text = "";
                    lbl__FillDate.Text = "";
                    lbl__OrderQty.Text = "";
                    lbl__FillQty.Text = "";
                    lbl__Days.Text = "";
                    txtSigInfo.Text = "";
                    lbl___NDC.Text = "";
                    lbl___Pkg.Text = "";
                    lbl___Qty.Text = "";
                    lbl___Class.Text = "";
                    lbl___Strength.Text = "";
                    lbl___FrontID.Text = "";
                    lbl___Shape.Text = "";
                    lbl___Color.Text = "";
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_ProductBarcodeMatch", "btnSearch_Click", ex.Message, ex,  GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                txtbarcode.Focus();
                txtbarcode.Select();
            }
            finally
            {
                // Focus returns to the Rx barcode box even on success; genReport moves it to the
                // drug barcode box after this call returns.
                this.Cursor = Cursors.Arrow;
                txtbarcode.Focus();
                txtbarcode.Select();
            }

        }

        /// <summary>
        /// Looks up the scanned Rx barcode, rejects an Rx# already queued, and otherwise loads the
        /// Rx panel and appends one row to dtRX. A blank box or no match just clears the box.
        /// </summary>
        private void genReport()
        {
            try
            {

                if (txtbarcode.Text.Trim() != "")
                {
                    // Dashes are removed and single quotes doubled before the text goes into the
                    // literals; Top 1 with order by recordid desc keeps only the newest of several
                    // matching records, and the constant 1 fills SNo.
                    String sql = ("" +
                             " Select Top 1 1 SNo, RecordID, RxPrintID Rx#, convert(varchar(20),fill_date,101) FillDate, PatientName Patient,Drug_name Drug, dbo.FormatNDC(ndc_productid) NDC, PrescriberName Prescriber,[Plan],case isnull(IsProductVerify,0) when 1 then 'PASS' else 'Pending' end as Status, isnull(IsProductVerify,'0') IsMached, DrugID  from rxv_process where barcode='" + txtbarcode.Text.Replace("-", "").Replace("'", "''") + "' or rxsearchid='" + txtbarcode.Text.Replace("-", "").Replace("'", "''") + "'   or rxgroupid='" + txtbarcode.Text.Replace("-", "").Replace("'", "''") + "' order by recordid desc ;");
                    DataTable dtRxList = DB.GetData(sql);
                    if (dtRxList.Rows.Count > 0)
                    {
                        // Duplicate check by Rx#: scanning the same prescription twice shows a
                        // message and leaves the queue unchanged.
                        if (dtRX.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtRX.Rows)
                            {
                                if (dtRxList.Rows[0]["Rx#"].ToString() == dr["Rx#"].ToString())
                                {
                                    v.MsgBox("Rx# already exist in Q");
                                    txtbarcode.Focus();
                                    txtbarcode.SelectAll();
                                    // Returning here skips the clearing below, so the duplicate
                                    // barcode stays in the box, selected for overwrite.
                                    return;
                                }
                            }
                        }

                        // The Rx panel is loaded first so lbl___Drug.Tag holds this prescription's
                        // DrugID before the drug scan.
                        GetRxData(dtRxList.Rows[0]["RecordID"].ToString().Trim());
                        DataRow dr1 = dtRX.NewRow();
                        // Serial number is one past the grid's current row count; with two rows
                        // shown the new row gets 3.
                        dr1["Sno"] = dgvRx.Rows.Count + 1;
                        dr1["Patient"] = dtRxList.Rows[0]["Patient"].ToString();
                        dr1["Rx#"] = dtRxList.Rows[0]["Rx#"].ToString();
                        dr1["FillDate"] = dtRxList.Rows[0]["FillDate"].ToString();
                        dr1["Drug"] = dtRxList.Rows[0]["Drug"].ToString();
                        dr1["Prescriber"] = dtRxList.Rows[0]["Prescriber"].ToString();
                        dr1["NDC"] = dtRxList.Rows[0]["NDC"].ToString();
                        dr1["RecordID"] = dtRxList.Rows[0]["RecordID"].ToString();
                        dr1["Plan"] = dtRxList.Rows[0]["Plan"].ToString();
                        dr1["Status"] = dtRxList.Rows[0]["Status"].ToString();
                        dr1["DrugID"] = dtRxList.Rows[0]["DrugID"].ToString();
                        dr1["IsMached"] = dtRxList.Rows[0]["IsMached"].ToString().Trim();

                        dtRX.Rows.Add(dr1);
                        // Rebinding after each add lets dgvsetting find the columns it hides and
                        // sizes.
                        dgvRx.DataSource = dtRX;
                        dgvsetting();

                        // Moves focus on to the drug scan; this runs after GetRxData's own focus
                        // on txtbarcode, so it wins.
                        txtDrugBarcode.Focus();
                        txtDrugBarcode.Select();
                    }
                }

                // Reached after a successful add, a blank entry or a barcode with no match; the
                // box is emptied for the next scan.
                txtbarcode.Text = "";

            }                        
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_ProductBarcodeMatch", "genReport", ex.Message, ex,  GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                txtbarcode.Focus();
                txtbarcode.Select();
            }

        }

        /// <summary>
        /// Applies the shared grid styling, then sizes and labels the visible columns; the column
        /// names must match the ones Load gives dtRX.
        /// </summary>
        private void dgvsetting()
        {
            ClsGeneral.DgvSetting(dgvRx, false, "", "Select,Sno,Status");
            dgvRx.DefaultCellStyle.Font = new Font(dgvRx.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
            dgvRx.Columns["Sno"].Width = 30;
            dgvRx.Columns["Sno"].HeaderText = "";
            dgvRx.Columns["Rx#"].Width = 60;
            dgvRx.Columns["FillDate"].Visible = false;
            dgvRx.Columns["Patient"].Visible = false;
            dgvRx.Columns["Drug"].Width = 120;
            dgvRx.Columns["NDC"].Width = 90;
            dgvRx.Columns["Prescriber"].Visible=false;
            dgvRx.Columns["Plan"].Visible=false;
            dgvRx.Columns["Status"].Width = 90;
            dgvRx.Columns["Status"].HeaderText ="Result";
            // RecordID, DrugID and IsMached are hidden but still read from the cells by the click,
            // double-click and verify handlers.
            dgvRx.Columns["recordid"].Visible = false;
            dgvRx.Columns["DrugID"].Visible = false;
            dgvRx.Columns["IsMached"].Visible = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the empty queue table before any scan can use it, then clears both panels. Any
        /// exception here is dropped without a message.
        /// </summary>
        private void Rx_ProductBarcodeMatch_Load(object sender, EventArgs e)
        {
            try
            {
                // RecordID and DrugID are typed long, so values copied in from query results must
                // parse as integers or Rows.Add throws.
                dtRX = new DataTable("Rx");
                dtRX.Columns.Add("Sno", typeof(int));
                dtRX.Columns.Add("RecordID", typeof(long));
                dtRX.Columns.Add("Rx#", typeof(string));
                dtRX.Columns.Add("FillDate", typeof(string));
                dtRX.Columns.Add("Patient", typeof(string));
                dtRX.Columns.Add("Drug", typeof(string));
                dtRX.Columns.Add("Prescriber", typeof(string));
                dtRX.Columns.Add("NDC", typeof(string));
                dtRX.Columns.Add("Plan", typeof(string));
                dtRX.Columns.Add("Status", typeof(string));
                dtRX.Columns.Add("DrugID", typeof(long));
                dtRX.Columns.Add("IsMached", typeof(string));
   
                // Clearing the drug panel sets lbl__DrugName.Tag to "0", so verification stays
                // blocked until a drug scan succeeds.
                GetDrugDetail("0");
                GetRxData("0");   
                this.Cursor = Cursors.Arrow;
                txtbarcode.Focus();
                txtbarcode.Select();
            }
            catch
            { }
        }

        /// <summary>
        /// Verifies the scanned drug against the queue. It runs only when GetDrugDetail has loaded
        /// a drug, and it passes every queued row with the same DrugID, not just the selected one.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // A Tag of "0" or a non-numeric Tag means no drug is loaded; GetDrugDetail resets
                // it to "0" on every call and sets it only when it finds a row.
                if (ClsGeneral.IsNumeric(lbl__DrugName.Tag.ToString().Trim()) && lbl__DrugName.Tag.ToString().Trim() != "0")
                {
                    Boolean isFind = false;
                    foreach (DataGridViewRow dr in dgvRx.Rows)
                    {
                        try
                        {
                            // Compares as Int64 so text differences such as leading zeros do not
                            // matter; a row whose cell is empty or non-numeric throws and is
                            // passed over by the inner catch.
                            if (Convert.ToInt64(dr.Cells["DrugID"].Value.ToString().Trim()) == Convert.ToInt64(lbl__DrugName.Tag.ToString().Trim()))
                            {
                                // The UPDATE is sent through DB.GetData and its returned table is
                                // ignored; the grid cells are then set to match the stored flag.
                                DB.GetData("update RX_Process set IsProductVerify=1 where recordid='" + dr.Cells["Recordid"].Value.ToString().Trim() + "'");
                                dr.Cells["IsMached"].Value = "1";
                                dr.Cells["Status"].Value = "PASS";
                                dr.Cells["Status"].Style.BackColor = Color.LightGreen;
                                isFind = true;
                            }
                        }
                        catch
                        { }
                    }

                    // On a match, focus goes back to the Rx box for the next prescription;
                    // otherwise the user stays on the drug box to rescan.
                    if (isFind)
                    {
                        txtbarcode.Focus();
                        txtbarcode.SelectAll();
                    }
                    else
                    {
                        txtDrugBarcode.Focus();
                        txtDrugBarcode.Select();
                    }
                }
                else
                {
                    // With no drug loaded, a message appears only for an empty drug box; a
                    // non-empty box produces no message.
                    if (txtDrugBarcode.Text.Trim() == "")
                    {
                        v.MsgBox("Invalid Drug Barcode");
                        txtDrugBarcode.Focus();
                        txtDrugBarcode.Select();
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_ProductBarcodeMatch", "button1_Click", ex.Message, ex,  GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs on every path, including the early return, so the drug box is always
                // emptied after a verify attempt.
                dgvRx.EndEdit();
                txtDrugBarcode.Text = "";
                this.Cursor = Cursors.Arrow;
            }
        }


        /// <summary>
        /// Checks a scanned product code against active drugs and loads the drug panel only if the
        /// current prescription's DrugID is among the matches. Any other result leaves verification
        /// unavailable.
        /// </summary>
        private void CheckItemInMaster(String NDC)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Dashes are removed here, and the same is done to the stored columns in SQL, so
                // dashed and plain codes compare equal.
                NDC = NDC.Replace("-", "").Replace("'", "''");
                // Each side drops its leading zeros and keeps up to 20 characters: a scan of
                // 00093-1234-01 becomes 0009312340 then 93123401, which matches a stored NDC,
                // Barcode or UPC that reduces to the same digits.
                DataTable dtProduct = DB.GetData("select Recordid from rx_drug where (substring(replace(isnull(NDC_ProductID,''),'-',''), patindex('%[^0]%',replace(isnull(NDC_ProductID,''),'-','')), 20)  = substring('" + NDC + "', patindex('%[^0]%','" + NDC + "'), 20) or substring(replace(isnull(Barcode,''),'-',''), patindex('%[^0]%',replace(isnull(Barcode,''),'-','')), 20)  = substring('" + NDC + "', patindex('%[^0]%','" + NDC + "'), 20) or substring(replace(isnull(UPC,''),'-',''), patindex('%[^0]%',replace(isnull(UPC,''),'-','')), 20)  = substring('" + NDC + "', patindex('%[^0]%','" + NDC + "'), 20)) and isnull(Active_Drug,0)=1 ");
                if (dtProduct.Rows.Count > 0)
                {
                    Boolean isFind = false;
                    foreach (DataRow dr in dtProduct.Rows)
                    {
                        try
                        {
                            // String comparison with the prescription's DrugID from GetRxData;
                            // several matching drugs are fine as long as one has that ID.
                            if (dr["Recordid"].ToString().Trim() == lbl___Drug.Tag.ToString().Trim())
                                isFind = true;
                        }
                        catch
                        {
                        }
                    }

                    // Success loads the drug panel, which sets lbl__DrugName.Tag, and puts focus
                    // on the verify button.
                    if (isFind)
                    {
                        GetDrugDetail(lbl___Drug.Tag.ToString().Trim());
                        btnVerify.Focus();
                        btnVerify.Select();
                    }
                    else
                    {
                        // The product exists but belongs to a different drug, so the drug panel is
                        // cleared before the message.
                        GetDrugDetail("0");
                        v.MsgBox("Drug Not Found");
                        txtDrugBarcode.Focus();
                        txtDrugBarcode.SelectAll();
                    }
                }
                else
                {
                    // With no matching active drug at all, the drug panel is left as it was.
                    v.MsgBox("Drug Not Found");
                    txtDrugBarcode.Focus();
                    txtDrugBarcode.SelectAll();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_ProductBarcodeMatch", "CheckItemInMaster", ex.Message, ex,  GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                txtDrugBarcode.Focus();
                txtDrugBarcode.SelectAll();
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Runs on threadDrugImage with the file path as its argument; a file that cannot be loaded
        /// leaves the picture unchanged.
        /// </summary>
        void setDrugImage(object ImageLocation)
        {
            try
            {
                picDrugImage.Image = Image.FromFile(ImageLocation.ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears the drug panel, then fills it from rx_drug when DrugID is numeric and a row
        /// exists. lbl__DrugName.Tag ends as the DrugID only on success.
        /// </summary>
        private void GetDrugDetail(String DrugID)
        {
            try
            {
                lbl__DrugName.Text = "";
                lbl__Mfg.Text = "";
                lbl__NDC.Text = "";
                lbl__UPC.Text = "";
                lbl__Barcode.Text = "";
                lbl__Size.Text = "";
                lbl__DrugStrength.Text = "";
                lbl__DrugRoute.Text = "";
                lbl__DrugShape.Text = "";
                lbl__DrugColour.Text = "";
                lbl__ControlClass.Text = "";
                lbl__DrugDosages.Text = "";
                // Set to "0" before the lookup so a failed or skipped lookup leaves button1_Click
                // blocked.
                lbl__DrugName.Tag = "0";

                // Non-numeric IDs skip the query and leave the panel cleared; "0" is numeric and
                // is still queried.
                if (ClsGeneral.IsNumeric(DrugID))
                {
                    DataTable dtDrug = DB.GetData("select isnull(DrugImage,'') DrugImage,barcode,upc,dbo.FormatNDC(ndc_productid) ndc_productid,drug_name,Manufacturer,Pkg_Size,DrugStrength,DrugImprint,DrugShape,DrugColour,DrugDosageForm,case isnull(Control_Class,'0') WHEN '2' THEN 'C1' WHEN '3' THEN 'C2' WHEN '4' THEN 'C3' WHEN '5' THEN 'C4' WHEN '6' THEN 'C5' WHEN '7' THEN 'C6' else 'Regular' END AS 'Class' from rx_drug where recordid='" + DrugID + "'");
                    if (dtDrug.Rows.Count > 0)
                    {
                        lbl__DrugName.Text = dtDrug.Rows[0]["drug_name"].ToString().ToUpper().Trim();
                        lbl__DrugName.Tag = DrugID;
                        lbl__Mfg.Text = dtDrug.Rows[0]["Manufacturer"].ToString().ToUpper().Trim();
                        lbl__NDC.Text = dtDrug.Rows[0]["ndc_productid"].ToString().ToUpper().Trim();
                        lbl__UPC.Text = dtDrug.Rows[0]["upc"].ToString().ToUpper().Trim();
                        lbl__Barcode.Text = dtDrug.Rows[0]["barcode"].ToString().ToUpper().Trim();
                        lbl__Size.Text = dtDrug.Rows[0]["Pkg_Size"].ToString().ToUpper().Trim();
                        lbl__DrugStrength.Text = dtDrug.Rows[0]["DrugStrength"].ToString().ToUpper().Trim();
                        lbl__DrugRoute.Text = dtDrug.Rows[0]["DrugImprint"].ToString().ToUpper().Trim();
                        lbl__DrugShape.Text = dtDrug.Rows[0]["DrugShape"].ToString().ToUpper().Trim();
                        lbl__DrugColour.Text = dtDrug.Rows[0]["DrugColour"].ToString().ToUpper().Trim();
                        lbl__ControlClass.Text = dtDrug.Rows[0]["Class"].ToString().ToUpper().Trim();
                        lbl__DrugDosages.Text = dtDrug.Rows[0]["DrugDosageForm"].ToString().ToUpper().Trim();

                        // With a stored file name and an existing file the picture loads on a
                        // worker thread; with a name but no file, no image call is made.
                        if (dtDrug.Rows[0]["DrugImage"].ToString() != "" && dtDrug.Rows[0]["DrugImage"].ToString()!="")
                        {
                            String loc = GlobalData.GlobalVariables.DrugImagePath + "\\Images\\" + dtDrug.Rows[0]["DrugImage"].ToString();
                            if(System.IO.File.Exists(loc))
                            {
                            // Turns off the WinForms cross-thread check so setDrugImage can assign
                            // picDrugImage.Image from the worker thread; this flag is
                            // process-wide.
                            Control.CheckForIllegalCrossThreadCalls = false;
                            threadDrugImage = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(setDrugImage));
                            // Highest priority and Start(loc) pass the full path to setDrugImage,
                            // and the method continues without waiting for the load.
                            threadDrugImage.Priority = System.Threading.ThreadPriority.Highest;
                            threadDrugImage.Start(loc);
                            }
                        }
                        else
                        {
                            // Only rows with an empty DrugImage get the built-in placeholder
                            // picture.
                            picDrugImage.Image = Properties.Resources.noDrugImage; 
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_ProductBarcodeMatch", "GetDrugDetail", ex.Message, ex,  GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Clicking a data row reloads its Rx panel; the header row (index -1) is ignored. The drug
        /// panel shows the stored drug only if the row is already matched, otherwise it is cleared
        /// for a new scan.
        /// </summary>
        private void dgvRx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (ClsGeneral.IsNumeric(dgvRx.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim()))
                {
                    GetRxData(dgvRx.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim());
                    // IsMached is "1" after button1_Click, or when the database already had
                    // IsProductVerify set at scan time.
                    if (dgvRx.Rows[e.RowIndex].Cells["IsMached"].Value.ToString().Trim() == "1")
                    {
                        GetDrugDetail(dgvRx.Rows[e.RowIndex].Cells["DrugID"].Value.ToString().Trim());
                    }
                    else
                    {
                        GetDrugDetail("0");
                    }
                }
            }
        }

        /// <summary>
        /// Character 13 is Enter; a non-blank code is checked against the drug master, and a blank
        /// one does nothing.
        /// </summary>
        private void txtDrugBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                if (txtDrugBarcode.Text.Trim() != "")
                {
                    CheckItemInMaster(txtDrugBarcode.Text.Trim());
                }

            }
        }

        /// <summary>
        /// Enter in the Rx box runs the same search as the Search button.
        /// </summary>
        private void txtbarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                btnSearch_Click(sender, e);
            }
        }

        /// <summary>
        /// Key value 27 is Escape, which closes the form.
        /// </summary>
        private void Rx_ProductBarcodeMatch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Closes the form, the same as btnCancel_Click.
        /// </summary>
        private void button1_Click_2(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover styling, so tabbing onto the button looks the same
        /// as hovering.
        /// </summary>
        private void btnSearch_Enter(object sender, EventArgs e)
        {
            btnSearch_MouseEnter(sender, e);
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            btnSearch_MouseLeave(sender, e);
        }

        private void btnSearch_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Passes the button and its current Enabled value to ClsGeneral.EnabledButton when the
        /// pointer or focus leaves.
        /// </summary>
        private void btnSearch_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Opens the double-clicked prescription for editing in the parent ProcessRx form. If the
        /// parent is not a ProcessRx, the cast throws and the empty catch ends the handler with no
        /// action.
        /// </summary>
        private void dgvRx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    // The record ID is split on commas, so a single ID gives a one-element array.
                    String[] Arr = dgvRx.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim().Split(new Char[] { ',' });
                    GARLADOR.RefillAction[] ArrRxIDs = new GARLADOR.RefillAction[Arr.Length];
                    int i = 0;
                    foreach (String str in Arr)
                    {
                        // Only numeric parts get a RefillAction, packed from index 0; i advances
                        // only for these.
                        if (GARLADOR.ClsGeneral.IsNumeric(str))
                        {
                            ArrRxIDs[i] = new GARLADOR.RefillAction();
                            ArrRxIDs[i].OpenMode = "2";
                            ArrRxIDs[i].RxRecordIDForEdit = str;
                            i = i + 1;
                        }
                    }

                    if (ArrRxIDs.Length > 0)
                    {
                        // The first record ID goes in both as the edit target and the compare
                        // target, and the full array is passed along; mode 2 and FromProfile 1 are
                        // set before LoadRxForm reads them.
                        GARLADOR.ProcessRx p = (GARLADOR.ProcessRx)this.ParentForm;
                        p.OpenMode = 2;
                        p.FromProfile = 1;
                        p.RxRecordIDForEdit = ArrRxIDs[0].RxRecordIDForEdit;
                        p.ArrRxIDs = ArrRxIDs;
                        p.RxRecordIDForCompare = ArrRxIDs[0].RxRecordIDForEdit;
                        // Reset before LoadRxForm, which may read this global flag.
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        p.LoadRxForm();
                        p.SetCursor(true);
                    }
                }
            }
            catch
            {
            }
        }
    }
}
