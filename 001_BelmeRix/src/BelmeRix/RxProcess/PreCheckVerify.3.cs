/*
 * Fills the pharmacist verification screen for one prescription and handles what the user does on
 * it. GetNonVerifiedSelectedQ drives the flow: it resets the form, copies one record into the
 * labels, looks up related data (purchase date, history, drug image, scans, patient remark), then
 * calls GetNetProfit for the profit strip. LoadDocImage is the scan loader for users with both
 * telepharmacy settings on, while picBoxScanRx_Click reads back the Tag that the loaders leave on
 * the scan picture box. The barcode handler checks a scanned or typed code against the NDC shown
 * on screen, using UserRights to gate short manual entries, and timer1_Tick makes the status
 * labels blink.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelmeRix.Properties;
using GARLADOR.BLL;

namespace BelmeRix.RxProcess
{
    public partial class PreCheckVerify : Form
    {
        /// <summary>
        /// Loads one record into the form. The first steps put the picture, Compare button,
        /// CurrentRxID and ID labels back to defaults, so a missing record or an early exception
        /// leaves the form blank rather than showing the previous prescription. Any exception that
        /// is not caught locally stops the remaining fields and is passed as text to v.MsgBox. The
        /// finally block still runs after the early returns, so focus always ends on the barcode
        /// box or the verify button.
        /// </summary>
        private void GetNonVerifiedSelectedQ(string Recordid)
        {
            try
            {
                picDrugImage.Image = Resources.noDrugImage;
                btnCompare.Visible = false;
                CurrentRxID = "0";
                lblPatientID.Text = "0";
                lblDrugID.Text = "0";

                // The master lookup table is used further down to turn numeric codes such as
                // PatientType, Basic_of_cost, DAW and Rx_Origin into display text through
                // GetDataField.
                DataTable dtblRxMaster = GlobalData.GlobalVariables.DTRxMaster;
                DataTable dtblRxQueue = DB.GetData("GetVerificationRecord", "@RxId", Recordid);
                // Only row 0 is read; extra rows are ignored, and an empty result goes to the
                // "Record Not Found" branch.
                if (dtblRxQueue.Rows.Count > 0)
                {
                    CurrentRxID = Recordid;
                    RxRecordid = Recordid;
                    __panel1.Visible = true;
                    lbl__MarTimings.Text = "";
                    // MAR timings arrive as one comma-separated string and are shown again joined
                    // by " , ", with empty items skipped. For example, "08:00,12:00,,20:00"
                    // becomes "08:00 , 12:00 , 20:00".
                    string[] strMarTimes = dtblRxQueue.Rows[0]["MarTimings"].ToString().Split(',');
                    if (strMarTimes.Length > 0)
                    {
                        foreach (string s in strMarTimes)
                        {
                            if (s.Replace(",", "") != "")
                            {
                                if (lbl__MarTimings.Text.Trim() == "")
                                {
                                    lbl__MarTimings.Text = s.Replace(",", "");
                                }
                                else
                                {
                                    lbl__MarTimings.Text = lbl__MarTimings.Text + " , " + s.Replace(",", "");
                                }
                                lbl__MarTimings.Text = lbl__MarTimings.Text.TrimEnd(',');
                            }
                        }
                    }
                    RecordID = dtblRxQueue.Rows[0]["RxID"].ToString();
                    lbl____Rph.Text = "RPH :  " + dtblRxQueue.Rows[0]["Rph"].ToString();
                    lblPatientID.Text = dtblRxQueue.Rows[0]["PatientID"].ToString();
                    lblDrugID.Text = dtblRxQueue.Rows[0]["DrugID"].ToString();
                    lbl__RxNo.Text = dtblRxQueue.Rows[0]["RxPrintID"].ToString();
                    lbl__FillDate.Text = dtblRxQueue.Rows[0]["Fill_Date"].ToString();
                    lbl__WrittenDate.Text = dtblRxQueue.Rows[0]["written_date"].ToString();
                    lbl__ExpDate.Text = dtblRxQueue.Rows[0]["Exp_Date"].ToString();
                    txtSigInfo.Text = dtblRxQueue.Rows[0]["SigInfo"].ToString();
                    txtRemark.Text = dtblRxQueue.Rows[0]["Remarks"].ToString();
                    lbl__FillQty.Text = dtblRxQueue.Rows[0]["QtyFilled"].ToString();
                    lbl__OrderQty.Text = dtblRxQueue.Rows[0]["OrderedQty"].ToString();
                    lbl__Days.Text = dtblRxQueue.Rows[0]["Days"].ToString();
                    lbl__DaysT.Text = dtblRxQueue.Rows[0]["Tdays"].ToString();
                    lbl__Refill.Text = dtblRxQueue.Rows[0]["Refills"].ToString();
                    // A plan id of "0" reads the Fee column; any other plan reads DispenseFees.
                    if (dtblRxQueue.Rows[0]["InsurancePlanId"].ToString().Trim() == "0")
                    {
                        lbl__Fees.Text = dtblRxQueue.Rows[0]["Fee"].ToString();
                    }
                    else
                    {
                        lbl__Fees.Text = dtblRxQueue.Rows[0]["DispenseFees"].ToString();
                    }
                    lbl__Cost.Text = dtblRxQueue.Rows[0]["Cost"].ToString();
                    lbl__Copay.Text = "Pat-Paid : $ " + dtblRxQueue.Rows[0]["Copay"].ToString();
                    lbl__Total.Text = dtblRxQueue.Rows[0]["Total"].ToString();
                    // Net profit is Total minus Cost, shown with two decimals. For example, Total
                    // 25.50 and Cost 10.25 show "15.25". A value that is not numeric makes Convert
                    // throw, and the outer catch then skips every later field.
                    lbl__NetProfit.Text = string.Format("{0:0.00}", (Convert.ToDouble(dtblRxQueue.Rows[0]["Total"].ToString()) - Convert.ToDouble(dtblRxQueue.Rows[0]["Cost"].ToString())), 2);
                    lbl__InsPaid.Text = dtblRxQueue.Rows[0]["ApprovedByIns"].ToString();
                    lbl__PName.Text = dtblRxQueue.Rows[0]["PName"].ToString();
                    // Line breaks become spaces, and runs of five, four, three and then two spaces
                    // are each cut to one. For example, "A  B\r\nC" becomes "A B C".
                    lbl__PAddress.Text = dtblRxQueue.Rows[0]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                    lbl__PAddress2.Text = dtblRxQueue.Rows[0]["Address2"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                    lbl__DOB.Text = dtblRxQueue.Rows[0]["DOB"].ToString();
                    lbl__pphone.Text = dtblRxQueue.Rows[0]["Phone"].ToString();
                    lbl__PreName.Text = dtblRxQueue.Rows[0]["PrescriberName"].ToString();
                    lbl__PresAddress.Text = dtblRxQueue.Rows[0]["PrAddress"].ToString();
                    lbl__PresAddress2.Text = dtblRxQueue.Rows[0]["PrAddress2"].ToString();
                    lbl__PrescriberFax.Text = dtblRxQueue.Rows[0]["PrPhone"].ToString();
                    lbl__PresFax.Text = dtblRxQueue.Rows[0]["PrFax"].ToString();
                    lbl__Dea.Text = dtblRxQueue.Rows[0]["DEA_Number"].ToString();
                    lbl__NPI.Text = dtblRxQueue.Rows[0]["NPI"].ToString();
                    lbl__SPI.Text = dtblRxQueue.Rows[0]["SPI"].ToString();
                    lbl_________DrugName______________.Text = dtblRxQueue.Rows[0]["Drug_Name"].ToString();
                    lbl_________DrugName______________.Font = new Font("Arial", 9F, ((FontStyle.Bold)));
                    lbl_________DrugName______________.ForeColor = Color.Red;
                    lbl__Mfg.Text = dtblRxQueue.Rows[0]["Manufacturer"].ToString();
                    lbl__Size.Text = dtblRxQueue.Rows[0]["Pkg_Size"].ToString();
                    lbl__NDC______________.Text = GARLADOR.ClsGeneral.FromatDrugNDC(dtblRxQueue.Rows[0]["NDC_ProductID"].ToString());
                    lbl__NDC______________.Font = new Font("Arial", 10F, ((FontStyle.Bold)));
                    // The UPC label shows the Barcode column, and falls back to the upc column
                    // when Barcode is blank.
                    if (dtblRxQueue.Rows[0]["Barcode"].ToString().Trim() == "")
                        lbl__UPC.Text = GARLADOR.ClsGeneral.FromatDrugNDC(dtblRxQueue.Rows[0]["upc"].ToString().Trim());
                    else
                        lbl__UPC.Text = GARLADOR.ClsGeneral.FromatDrugNDC(dtblRxQueue.Rows[0]["Barcode"].ToString().Trim());
                    lbl__Qty.Text = dtblRxQueue.Rows[0]["Qty_In_Hand"].ToString();
                    lbl__ControlClass.Text = dtblRxQueue.Rows[0]["Control_Clas"].ToString();
                    // The latest purchase date is extra information. Both try blocks swallow
                    // errors, so a failed query or a bad date only leaves the quantity label
                    // without the " (P.Date : ...)" suffix.
                    try
                    {
                        string strPDt = "";
                        try
                        {
                            // Takes the newest row of type 'Purchased' for this drug. Single
                            // quotes in the drug id are doubled before being placed in the SQL
                            // text.
                            DataTable dataTable = DB.GetData("select top 1 convert(datetime,convert(varchar(20),PurchaseDate,101)) PurchaseDate from rx_inventoryupdate where [type]='Purchased' and drugid='" + dtblRxQueue.Rows[0]["DrugID"].ToString().Trim().Replace("'", "''") + "' order by PurchaseDate desc");
                            if (dataTable.Rows.Count > 0)
                            {
                                if (GARLADOR.ClsGeneral.IsValidateDate(dataTable.Rows[0]["PurchaseDate"].ToString().Trim()))
                                    strPDt = Convert.ToDateTime(dataTable.Rows[0]["PurchaseDate"].ToString().Trim()).ToString("MM/dd/yyyy");
                            }
                        }
                        catch
                        {
                        }
                        if (strPDt.Trim() != "") lbl__Qty.Text = lbl__Qty.Text + "  (P.Date : " + strPDt.Trim() + " ) ";


                    }
                    catch { }
                    lbl__InsName.Text = dtblRxQueue.Rows[0]["Plan"].ToString();
                    // The plan name "PAID" is shown as "CASH PAID", and the card, person code,
                    // group and phone labels are blanked. Any other plan shows those insurance
                    // fields from the record.
                    if (lbl__InsName.Text != "PAID")
                    {
                        lbl__CardID.Text = dtblRxQueue.Rows[0]["CardID"].ToString();
                        lbl__PersonCode.Text = dtblRxQueue.Rows[0]["PersonCode"].ToString();
                        lbl__Group.Text = dtblRxQueue.Rows[0]["GroupNo"].ToString();
                        lbl__InsPhone.Text = dtblRxQueue.Rows[0]["InsPhone"].ToString();
                    }
                    else
                    {
                        lbl__InsName.Text = "CASH " + lbl__InsName.Text;
                        lbl__CardID.Text = "";
                        lbl__PersonCode.Text = "";
                        lbl__Group.Text = "";
                        lbl__InsPhone.Text = "";
                    }
                    lbl__DrugStrength.Text = dtblRxQueue.Rows[0]["DrugStrength"].ToString();
                    lbl__DrugRoute.Text = dtblRxQueue.Rows[0]["DrugImprint"].ToString();
                    lbl__DrugShape.Text = dtblRxQueue.Rows[0]["DrugShape"].ToString();
                    lbl__DrugColour.Text = dtblRxQueue.Rows[0]["DrugColour"].ToString();
                    if (dtblRxQueue.Rows[0]["Status"].ToString() == "1")
                        _lblActive.Checked = true;
                    else
                        _lblActive.Checked = false;
                    if (dtblRxQueue.Rows[0]["autorefill"].ToString() == "1")
                        _lblAutoRefill.Checked = true;
                    else
                        _lblAutoRefill.Checked = false;
                    if (dtblRxQueue.Rows[0]["ProfileOnly"].ToString() == "1")
                        _lblProfileOnly.Checked = true;
                    else
                        _lblProfileOnly.Checked = false;
                    // RxStatus1 "6" ticks Hold and hides the profit label. GetNetProfit also hides
                    // it when rx_process holds status 6.
                    if (dtblRxQueue.Rows[0]["RxStatus1"].ToString() == "6")
                    {
                        _chkHold.Checked = true;
                        lbl____Profit.Visible = false;
                    }
                    else
                        _chkHold.Checked = false;

                    if (dtblRxQueue.Rows[0]["PrintOnMAR"].ToString() == "1")
                        lbl__MAR.Text = "Yes";
                    else
                        lbl__MAR.Text = "No";
                    if (dtblRxQueue.Rows[0]["IsTreatment"].ToString() == "1")
                        lbl__PP.Text = "Yes";
                    else
                        lbl__PP.Text = "No";
                    // A non-blank NhName is shown as "LTC : <name>". Otherwise the patient type
                    // code is looked up in the master table and upper-cased; a code that is not
                    // numeric throws and ends the load through the outer catch.
                    if (dtblRxQueue.Rows[0]["NhName"].ToString().Trim() != "")
                        lbl__Type.Text = "LTC : " + dtblRxQueue.Rows[0]["NhName"].ToString().Trim();
                    else
                        lbl__Type.Text = GetDataField(dtblRxMaster, "Code", Convert.ToInt32(dtblRxQueue.Rows[0]["PatientType"].ToString())).ToUpper();
                    lbl__Ncpdp.Text = dtblRxQueue.Rows[0]["NCPDP"].ToString();
                    lbl__PhNpi.Text = dtblRxQueue.Rows[0]["PhNPI"].ToString();
                    lbl__ServiceType.Text = dtblRxQueue.Rows[0]["PharmacyServiceType"].ToString();
                    lbl__LocCode.Text = dtblRxQueue.Rows[0]["LocCode"].ToString();
                    lbl__ResCode.Text = dtblRxQueue.Rows[0]["ResCode"].ToString();
                    lbl__CostBasic.Text = GetDataField(dtblRxMaster, "Code", Convert.ToInt32(dtblRxQueue.Rows[0]["Basic_of_cost"].ToString()));
                    lbl__DAW.Text = GetDataField(dtblRxMaster, "Code", Convert.ToInt32(dtblRxQueue.Rows[0]["DAW"].ToString()));
                    // The looked-up origin text is passed through ClsGeneral.DecodePassword before
                    // it is displayed.
                    lbl__Origin.Text = GARLADOR.ClsGeneral.DecodePassword(GetDataField(dtblRxMaster, "Code", Convert.ToInt32(dtblRxQueue.Rows[0]["Rx_Origin"].ToString())));
                    lbl__RPH1.Text = dtblRxQueue.Rows[0]["Rph"].ToString();

                    lbl__DispStatus.Text = dtblRxQueue.Rows[0]["DStatus"].ToString();
                    lbl__RxStatus.Text = dtblRxQueue.Rows[0]["RxStatus"].ToString();

                    // Compare is shown only when the history lookup for the Rx number (dashes
                    // removed) returns more than one row. Errors in this lookup leave the button
                    // hidden and do not stop the load.
                    try
                    {
                        DataTable dt = new GARLADOR.BLL.Rxprocessing().CheckRxHistory(lbl__RxNo.Text.Replace("-", ""));
                        if (dt.Rows.Count > 1)
                        {
                            btnCompare.Visible = true;
                        }
                    }
                    catch { }
                    // The drug picture is reset before the lookup, so a missing row, an empty
                    // DrugImage name or a missing file all leave the placeholder in place.
                    picDrugImage.Image = Resources.noDrugImage;
                    DataTable dtblDrugDetails = DB.GetData("Select DrugImage from rx_drug where recordid = '" + dtblRxQueue.Rows[0]["DrugID"].ToString().Replace("'", "''") + "'");
                    if (dtblDrugDetails.Rows.Count > 0)
                    {
                        if (dtblDrugDetails.Rows[0]["DrugImage"].ToString() != "" && dtblDrugDetails.Rows[0]["DrugImage"].ToString() != "")
                        {
                            // Picture files are expected under DrugImagePath in an "Images"
                            // subfolder, with the file name taken from rx_drug.DrugImage.
                            string drugImage = GlobalData.GlobalVariables.DrugImagePath + "\\Images\\" + dtblDrugDetails.Rows[0]["DrugImage"].ToString();
                            if (File.Exists(drugImage))
                            {
                                picDrugImage.Image = Image.FromFile(drugImage);
                            }
                        }
                        else
                        {
                            picDrugImage.Image = Resources.noDrugImage;
                        }
                    }
                    else
                    {
                        picDrugImage.Image = Resources.noDrugImage;
                    }
                    txtBarcode.Text = "";

                    // An empty ScanRx column shows the no-Rx placeholder and also stores it in
                    // Tag, which lets picBoxScanRx_Click recognise that there is nothing to open.
                    if (dtblRxQueue.Rows[0]["ScanRx"].ToString() != "")
                    {
                        // Only when both telepharmacy settings are "1" does loading go through
                        // LoadDocImage, which first tries document rows stored in the database.
                        // Every other case reads files from SaveScanRxPath.
                        if (GlobalData.GlobalVariables.TelePharmacy == "1" && GlobalData.GlobalVariables.TelePharmacyUser == "1")
                        {
                            LoadDocImage(dtblRxQueue.Rows[0]["RxID"].ToString(), dtblRxQueue);
                        }
                        else
                        {
                            RxScannedImages = dtblRxQueue.Rows[0]["ScanRx"].ToString();
                            // Each comma-separated name is lower-cased and trimmed, and "thumb_",
                            // backslashes and "//" are removed. For example, "Thumb_Scan1.JPG"
                            // becomes "scan1.jpg". Every full-size file that exists is loaded into
                            // arrScanedImages, tagged "//thumb_scan1.jpg".
                            string[] scannames = RxScannedImages.Split(',');
                            foreach (string item in scannames)
                            {
                                if (item != "" && (File.Exists(GlobalData.GlobalVariables.SaveScanRxPath + "//" + item.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", ""))))
                                {
                                    Image img = Image.FromFile(GlobalData.GlobalVariables.SaveScanRxPath + "//" + item.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", ""));
                                    img.Tag = "//thumb_" + item.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "");
                                    arrScanedImages.Add(img);
                                }
                            }
                            // The first name whose "thumb_" file exists sets picBoxScanRx.Tag, and
                            // the loop stops there. If no thumbnail is found, the Tag keeps
                            // whatever it held before.
                            foreach (string item in scannames)
                            {
                                if (item != "" && (File.Exists(GlobalData.GlobalVariables.SaveScanRxPath + "//" + "thumb_" + item.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", ""))))
                                {
                                    picBoxScanRx.Tag = "//thumb_" + item.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "");
                                    break;
                                }
                            }
                            try
                            {
                                // The Tag holds the thumbnail name, but the image shown is the
                                // full-size file: "thumb_" and the slashes are removed again
                                // before loading. Any failure here is swallowed, leaving the box
                                // without a new image.
                                if (picBoxScanRx.Tag.ToString().Trim() != "" && File.Exists(GlobalData.GlobalVariables.SaveScanRxPath + "//" + picBoxScanRx.Tag))
                                {
                                    picBoxScanRx.Image = Image.FromFile(GlobalData.GlobalVariables.SaveScanRxPath + "//" + picBoxScanRx.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "").Replace("\\", "").Replace("//", ""));
                                    setScanImageInfo();
                                }
                                picBoxScanRx.SizeMode = PictureBoxSizeMode.StretchImage;
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        picBoxScanRx.Image = Resources.noRxImage;
                        picBoxScanRx.Tag = Resources.noRxImage;
                    }


                    // The refill history is loaded using the parent prescription id from the
                    // record.
                    ShowRefillHistory(dtblRxQueue.Rows[0]["ParentRxID"].ToString());

                    #region"Check pateint"
                    // When this setting is "1", the newest remark (highest pr.recordid) for the
                    // patient opens a modal popup. Loading waits at this point until the popup is
                    // closed.
                    if (GlobalData.GlobalVariables.ShowPatRemarkOnVerify == "1")
                    {
                        DataTable dataTable = DB.GetData("select top 1 p.recordid,p.pname,pr.remarks from rx_patientremarks pr left join rx_patient p on pr.patientid = p.recordid where p.recordid = " + dtblRxQueue.Rows[0]["PatientID"].ToString() + " order by pr.recordid desc ");
                        if (dataTable.Rows.Count > 0)
                        {
                            ShowPatientRemarkPopUp(dataTable.Rows[0]["recordid"].ToString(), dataTable.Rows[0]["pname"].ToString(), dataTable.Rows[0]["remarks"].ToString());
                        }
                    }


                    #endregion
                    // This runs last, after all labels are filled, and it may change the
                    // visibility and text of the profit label that was set earlier.
                    GetNetProfit(true, Recordid);

                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Record Not Found..!!");
                    return;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.ToString());
                return;
            }
            finally
            {
                // In drug-barcode mode, focus goes to the barcode box so the next scan lands
                // there. Otherwise it goes straight to the verify button.
                if (GlobalData.GlobalVariables.IsDrugBarcodeScanInVerifyQ)
                {
                    txtBarcode.Focus();
                    txtBarcode.Select();
                }
                else
                {
                    btnVerifiedBy.Focus();
                    btnVerifiedBy.Select();
                }
            }
        }
        /// <summary>
        /// Lists other prescriptions for the same patient that are still in the workflow. The
        /// message uses lbl__PName, so it shows the right name only after GetNonVerifiedSelectedQ
        /// has filled that label. Each row becomes "RxS   :   RxNo" and rows are joined by line
        /// breaks. Nothing is shown when there are no rows, and every error is ignored.
        /// </summary>
        private void GetPatientRxCountSummary(string RxID)
        {
            try
            {
                string strRxs = "";
                DataTable dt = DB.GetData("RXP_GetWorkFlowStuckRx", "@RxID", RxID);
                foreach (DataRow dr in dt.Rows)
                {
                    if (strRxs.Trim() == "")
                        strRxs = dr["RxS"].ToString().Trim() + "   :   " + dr["RxNo"].ToString().Trim();
                    else
                        strRxs = strRxs + "\r\n" + dr["RxS"].ToString().Trim() + "   :   " + dr["RxNo"].ToString().Trim();
                }
                if (strRxs != "")
                {
                    GARLADOR.Validation.v.MsgBox(lbl__PName.Text.Trim() + " has below RXs Pending in Workflow...\r\n\r\n" + strRxs);
                }
            }
            catch { }
        }

        /// <summary>
        /// Loads scans stored as Base64 text in Rx_WebCamRxDocument. The query is keyed on the
        /// RecordID field, not on the RxID parameter. When no rows come back, it falls back to the
        /// same file-based loading the caller uses, reading ScanRx from row 0 of dtSource.
        /// </summary>
        private void LoadDocImage(string RxID, DataTable dtSource)
        {
            try
            {
                DataTable dt = DB.GetData("select * from Rx_WebCamRxDocument where RxID='" + RecordID.Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    // RxScannedImages is rebuilt as "<Recordid>.jpg" names joined by commas. For
                    // example, rows 7 and 9 give "7.jpg,9.jpg".
                    RxScannedImages = "";
                    byte[] bytes = null;
                    Image im;
                    //load references in tag
                    foreach (DataRow dr in dt.Rows)
                    {
                        // A try block around each row means a row whose ScanRx is not valid Base64
                        // or not an image is skipped, and the other rows still load.
                        try
                        {
                            if (RxScannedImages == "")
                                RxScannedImages = dr["Recordid"].ToString().Trim() + ".jpg";
                            else
                                RxScannedImages = RxScannedImages + "," + dr["Recordid"].ToString().Trim() + ".jpg";
                            bytes = null;
                            bytes = System.Convert.FromBase64String(dr["ScanRx"].ToString().Trim());
                            System.IO.MemoryStream stream = new System.IO.MemoryStream(bytes, 0, bytes.Length);
                            stream.Write(bytes, 0, bytes.Length);
                            im = Image.FromStream(stream);
                            // These tags carry no "thumb_" prefix. The click handler returns early
                            // for telepharmacy users before it checks for that prefix.
                            im.Tag = dr["Recordid"].ToString().Trim() + ".jpg";
                            arrScanedImages.Add(im);
                        }
                        catch
                        {
                        }
                    }

                    // The first row that decodes becomes the image shown in picBoxScanRx, together
                    // with its tag; the break stops after that one success.
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            bytes = null;
                            bytes = System.Convert.FromBase64String(dr["ScanRx"].ToString().Trim());
                            System.IO.MemoryStream stream = new System.IO.MemoryStream(bytes, 0, bytes.Length);
                            stream.Write(bytes, 0, bytes.Length);
                            im = Image.FromStream(stream);
                            im.Tag = dr["Recordid"].ToString().Trim() + ".jpg";
                            picBoxScanRx.Tag = im.Tag;
                            picBoxScanRx.Image = im;
                            picBoxScanRx.SizeMode = PictureBoxSizeMode.StretchImage;
                            setScanImageInfo();
                            break;
                        }
                        catch { }
                    }
                }
                else
                {
                    // This fallback matches the file loading in GetNonVerifiedSelectedQ: full-size
                    // files go into arrScanedImages, and the first thumbnail that exists names the
                    // Tag.
                    RxScannedImages = dtSource.Rows[0]["ScanRx"].ToString();
                    string[] scannames = RxScannedImages.Split(',');
                    foreach (string item in scannames)
                    {
                        if (item != "" && (File.Exists(GlobalData.GlobalVariables.SaveScanRxPath + "//" + item.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", ""))))
                        {
                            Image img = Image.FromFile(GlobalData.GlobalVariables.SaveScanRxPath + "//" + item.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", ""));
                            img.Tag = "//thumb_" + item.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "");
                            arrScanedImages.Add(img);
                        }
                    }
                    foreach (string item in scannames)
                    {
                        if (item != "" && (File.Exists(GlobalData.GlobalVariables.SaveScanRxPath + "//" + "thumb_" + item.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", ""))))
                        {
                            picBoxScanRx.Tag = "//thumb_" + item.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "");
                            break;
                        }
                    }
                    try
                    {
                        if (picBoxScanRx.Tag.ToString().Trim() != "" && File.Exists(GlobalData.GlobalVariables.SaveScanRxPath + "//" + picBoxScanRx.Tag))
                        {
                            picBoxScanRx.Image = Image.FromFile(GlobalData.GlobalVariables.SaveScanRxPath + "//" + picBoxScanRx.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "").Replace("\\", "").Replace("//", ""));
                            setScanImageInfo();
                        }
                        picBoxScanRx.SizeMode = PictureBoxSizeMode.StretchImage;
                    }
                    catch { }

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the profit summary text for one prescription from its rx_process row. isVisible
        /// false hides the label and skips every query. Status 6 hides the label with no text. Any
        /// other status fills billAmount, acqCost and netCost, then sets the text either from the
        /// database functions or from a local calculation.
        /// </summary>
        private void GetNetProfit(bool isVisible,string rxid)
        {
            lbl____Profit.Text = "";
            bool blnShow = false;
            lbl____Profit.Visible = isVisible;
            string billAmount = "0";
            string acqCost = "0";
            string netCost = "0";
            // The amount fields start as "0" strings, so later numeric conversions have a value
            // even when a column is missing or not numeric.
            string rxtotal = "0";

            if (isVisible)
            {
                // rxid is placed straight into the SQL text as a number.
                DataTable dt = GARLADOR.BLL.DB.GetData("select * from rx_process where recordid="+rxid);
                if (dt.Rows.Count > 0)
                {
                    // The status is wrapped in commas before the lookup, so only whole codes
                    // match. For example, "10" finds ",10," but "1" becomes ",1," and is not
                    // found. Statuses 3, 5 and 10 bill from rxtotal; every other status except 6
                    // bills from total.
                    if (",3,5,10,".Contains("," + dt.Rows[0]["rxstatus"].ToString().Trim() + ","))
                    {
                        lbl____Profit.Visible = true;
                        billAmount = dt.Rows[0]["rxtotal"].ToString();
                        acqCost = dt.Rows[0]["acqcost"].ToString();
                        netCost = acqCost;
                        blnShow = true;
                    }
                    else if (dt.Rows[0]["rxstatus"].ToString().Trim() == "6")
                        lbl____Profit.Visible = false;
                    else
                    {
                        lbl____Profit.Visible = true;
                        billAmount = dt.Rows[0]["total"].ToString();
                        acqCost = dt.Rows[0]["acqcost"].ToString();
                        netCost = acqCost;
                        blnShow = true;
                    }
                    // rxtotal always comes from the Total column and is shown as BillAmt,
                    // separately from the billAmount chosen above.
                    rxtotal = dt.Rows[0]["Total"].ToString().Trim();
                    if (blnShow == true)
                    {
                        if (!GARLADOR.ClsGeneral.IsNumeric(billAmount))
                            billAmount = "0";
                        if (!GARLADOR.ClsGeneral.IsNumeric(acqCost))
                            acqCost = "0";

                        #region"Calculate NetCost"
                        try
                        {
                            // With NetCostCalculateOnClaim "1", the first settings row with a
                            // positive NetCost or NetCostpercentGeneric feeds
                            // fn_GetNetCostPercent. That function chooses a percent using the
                            // drug's generic flag, and the net cost becomes AcqCost × (100 −
                            // percent) / 100, rounded to 2 places. For example, AcqCost 20.00 and
                            // 15 percent give 17.00. A failure keeps netCost equal to acqCost.
                            if (GlobalData.GlobalVariables.NetCostCalculateOnClaim.Trim() == "1")
                            {
                                DataTable dtNetCost = GARLADOR.BLL.DB.GetData("select top 1 isnull(NetCost,0) NetCost,isnull(NetCostpercentGeneric,0) NetCostpercentGeneric from rx_phrmrxprosessing where convert(money, isnull(NetCost,0))>0 or convert(money, isnull(NetCostpercentGeneric,0))>0");
                                if (dtNetCost.Rows.Count > 0)
                                {
                                    DataTable dtNetCostTemp = GARLADOR.BLL.DB.GetData("select  round((CONVERT(Money, isnull(AcqCost ,'0.00')) *(100-  convert(money,dbo.fn_GetNetCostPercent(RXV_Process.generic_drug,'' + convert(varchar(50),'" + dtNetCost.Rows[0]["NetCost"].ToString().Trim() + "')+'','' +  convert(varchar(50),'" + dtNetCost.Rows[0]["NetCostpercentGeneric"].ToString().Trim() + "')+''))))/100,2) as 'NetCost' from RXV_Process where rxid=" + rxid);
                                    if (dtNetCostTemp.Rows.Count > 0)
                                    {
                                        if (GARLADOR.ClsGeneral.IsNumeric(dtNetCostTemp.Rows[0]["NetCost"].ToString().Trim()))
                                        {
                                            netCost = dtNetCostTemp.Rows[0]["NetCost"].ToString().Trim();
                                        }
                                    }

                                }
                            }
                        }
                        catch { }
                        #endregion
                        string GP = "0";
                        // When this query returns a row, the label shows the net cost, estimated
                        // DIR fee and GP computed by the database functions. The netCost worked
                        // out above appears only in the fallback text.
                        DataTable dtNetCostTemp1 = GARLADOR.BLL.DB.GetData("select dbo.fn_GetNetCost("+rxid+") NetCost,dbo.fn_GetDIRFee(" + rxid + ") EstDIR,dbo.fn_GetDIRFeeGP(" + rxid + ") GP");
                        if (dtNetCostTemp1.Rows.Count > 0)  
                        {
                            GP = dtNetCostTemp1.Rows[0]["GP"].ToString().Trim();
                            lbl____Profit.Text = "BillAmt : " +  string.Format("{0:0.00}", Convert.ToDouble(rxtotal)) + "   Total : " + string.Format("{0:0.00}", Convert.ToDouble(billAmount)) + "    NetCost : " + dtNetCostTemp1.Rows[0]["NetCost"].ToString().Trim() + "    Est. DIR : " + dtNetCostTemp1.Rows[0]["EstDIR"].ToString().Trim() + "    GP : " + dtNetCostTemp1.Rows[0]["GP"].ToString().Trim();
                        }
                        else {
                            // The fallback GP is billAmount minus netCost. For example, 30.00 −
                            // 17.00 shows "GP : 13.00".
                            GP = (System.Convert.ToDecimal(billAmount) - System.Convert.ToDecimal(netCost)).ToString();
                            lbl____Profit.Text = "BillAmt : " + string.Format("{0:0.00}", Convert.ToDouble(rxtotal)) + "    Total : " + string.Format("{0:0.00}", Convert.ToDouble(billAmount)) + "    AcqCost : " + string.Format("{0:0.00}", Convert.ToDouble(acqCost)) + "    NetCost : " + string.Format("{0:0.00}", Convert.ToDouble(netCost))  + "    GP : " + string.Format("{0:0.00}", Convert.ToDouble(GP)) ?? "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the patient remark dialog. When a billing cycle row is found, the name text
        /// becomes " Name : &lt;name&gt; ,  Billing Cycle : &lt;cycle&gt;"; an empty cycle still
        /// adds the label. Any error, including one from the dialog, is ignored.
        /// </summary>
        private void ShowPatientRemarkPopUp(string PatID, string PName, string Remark)
        {
            try
            {
                DataTable dtBC = GARLADOR.BLL.DB.GetData("select isnull(RxBillCycle,'') RxBillCycle from rx_patient p left join Rx_BillingCycle b on p.BillingCycle = b.recordid where p.recordid = " + PatID + "");
                if (dtBC != null && dtBC.Rows.Count > 0)
                {
                    PName = " Name : " + PName + " ,  Billing Cycle : " + dtBC.Rows[0]["RxBillCycle"].ToString();
                }
                PopUp.PatientRemark frmPatremark = new PopUp.PatientRemark();
                frmPatremark.PatientID = PatID.ToString();
                frmPatremark.PName = PName.ToString();
                frmPatremark.PRemark = Remark.ToString();
                GARLADOR.ClsGeneral.MDIFormSetting(frmPatremark);
                frmPatremark.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// Opens the full-size scan in the image viewer inside the parent form. Telepharmacy users
        /// and the no-Rx placeholder are skipped by comparing Tag text. Only tags containing
        /// "thumb_" open the viewer. Errors are written to the error log and their message is
        /// passed to v.MsgBox.
        /// </summary>
        private void picBoxScanRx_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalData.GlobalVariables.TelePharmacy == "1" && GlobalData.GlobalVariables.TelePharmacyUser == "1")
                    return;
                if (picBoxScanRx.Tag.ToString() != Resources.noRxImage.ToString())
                {
                    if (picBoxScanRx.Tag.ToString().Trim().ToLower().Contains("thumb_") && picBoxScanRx.Tag.ToString().Trim() != "")
                    {
                        GARLADOR.ImageViewer frmImage = new GARLADOR.ImageViewer();
                        // A tag of "//thumb_scan1.jpg" gives the path SaveScanRxPath\scan1.jpg,
                        // while ImageName keeps the slashes as "//scan1.jpg".
                        frmImage.ImagePath = GlobalData.GlobalVariables.SaveScanRxPath + "\\" + picBoxScanRx.Tag.ToString().Replace("//", "").ToLower().Replace("thumb_", "");
                        frmImage.recordidfromRx = RecordID;
                        frmImage.ImageName = picBoxScanRx.Tag.ToString().ToLower().Replace("thumb_", "");
                        ((GARLADOR.ProcessRx)this.ParentForm).LoadForm(frmImage);
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Rx_VerificationQueue", "picBoxScanRx_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Each tick swaps the background of the four status labels between two images, which makes
        /// them blink. IsSSSelected holds 0 or 1 to track which image is showing.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (IsSSSelected == 0)
            {
                lbl__DispStatus.BackgroundImage = global::BelmeRix.Properties.Resources.silver_left_nav_active;
                lbl__RxStatus.BackgroundImage = global::BelmeRix.Properties.Resources.silver_left_nav_active;
                lbl__Copay.BackgroundImage = global::BelmeRix.Properties.Resources.silver_left_nav_active;
                lbl____Profit.BackgroundImage = global::BelmeRix.Properties.Resources.silver_left_nav_active;
                IsSSSelected = 1;
            }
            else
            {
                lbl__DispStatus.BackgroundImage = global::BelmeRix.Properties.Resources.silver_small_button;
                lbl__RxStatus.BackgroundImage = global::BelmeRix.Properties.Resources.silver_small_button;
                lbl__Copay.BackgroundImage = global::BelmeRix.Properties.Resources.silver_small_button;
                lbl____Profit.BackgroundImage = global::BelmeRix.Properties.Resources.silver_small_button;
                IsSSSelected = 0;
            }
        }

        private void Rx_VerificationQueue_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns true only when AppID is non-empty and the userrights row for the logged-in user
        /// has FullAccess "1". A missing row, any other FullAccess value, an empty AppID or an
        /// exception each passes Msg to v.MsgBox and returns false. An empty Msg is replaced by a
        /// default text first.
        /// </summary>
        private bool UserRights(string AppID, string Msg)
        {
            try
            {
                if (Msg == "")
                {
                    Msg = "You are not authorized to open the form.\r\n Please contact your administrator";
                }
                if (AppID != "")
                {
                    DataTable dt = GARLADOR.BLL.DB.GetData("select ur.FullAccess,ur.ReadOnly,am.GroupModule from userrights ur left outer join RX_ApplicationModule am on am.RecordId=ur.AppId where ur.AppId = '" + AppID + "' and ur.UserId = '" + GlobalData.GlobalVariables.LoggedInUserID + "'");
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["FullAccess"].ToString() != "1")
                        {
                            GARLADOR.Validation.v.MsgBox(Msg);
                            return false;
                        }

                    }
                    else
                    {
                        GARLADOR.Validation.v.MsgBox(Msg);
                        return false;
                    }

                }
                else
                {
                    GARLADOR.Validation.v.MsgBox(Msg);
                    return false;
                }

                return true;
            }
            catch
            {
                GARLADOR.Validation.v.MsgBox(Msg);
                return false;
            }
        }

        /// <summary>
        /// On Enter, checks the typed or scanned barcode against the drug shown on screen. Outside
        /// barcode mode, Enter only moves focus to the verify button. Every failure puts focus back
        /// on the box with its text selected, so the user can scan again.
        /// </summary>
        private void txtBarcode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (GlobalData.GlobalVariables.IsDrugBarcodeScanInVerifyQ)
                {
                    if (txtBarcode.Text.Trim()=="")
                    {
                        GARLADOR.Validation.v.MsgBox("Invalid Drug Barcode..!!");
                        txtBarcode.Focus();
                        txtBarcode.SelectAll();
                        return;
                    }
                   
                    string Barcode = txtBarcode.Text.Replace("-", "").Trim();
                    // After dashes are removed, a code of 11 characters or fewer counts as manual
                    // entry and needs the user right with id 409. Longer codes go through without
                    // that check.
                    if (Barcode.Length <= 11)
                    {
                        if (!UserRights("409", "You are not authorised to scan manually.\r\n Please contact your administrator."))
                        {
                            txtBarcode.Focus();
                            txtBarcode.SelectAll();
                            return;
                        }
                    }
                    try
                    {
                        // A numeric code of 12 or more digits is cut to its first 11 digits. For
                        // example, "012345678905" becomes "01234567890".
                        if (GARLADOR.ClsGeneral.IsNumeric(Barcode.Trim()))
                            Barcode = Barcode.Length >= 12 ? Barcode.Substring(0, 11) : Barcode;
                    }
                    catch { }
                    // Single quotes are doubled, and '[', '%' and '_' are put in brackets so the
                    // LIKE patterns below match them as plain characters.
                    string safeBarcode = Barcode.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]");
                    // A match needs the code to be a prefix of the drug's upc, barcode or
                    // dash-free NDC. The same drug row must also have the dash-free NDC shown in
                    // lbl__NDC______________, so a valid code for another drug is rejected.
                    DataTable dtbldrug = GARLADOR.BLL.DB.GetData("select Barcode from rx_drug where (upc like '" + safeBarcode + "%' or  barcode like '" + safeBarcode + "%' or replace(NDC_ProductID,'-','') like '" + safeBarcode + "%') and replace(NDC_ProductID,'-','')='" + lbl__NDC______________.Text.Replace("-", "").Trim().Replace("'", "''") + "'");
                    if (dtbldrug.Rows.Count > 0)
                    {
                        // Success shows the two check indicators and moves focus to the verify
                        // button.
                        lbl__NDCCheck.Visible = true;
                        txt____BarcodeCheck.Visible = true;
                        GARLADOR.Validation.v.MsgBox("Drug Barcode Verified Successfully");
                        btnVerifiedBy.Focus();
                        btnVerifiedBy.Select();
                    }
                    else
                    {
                        GARLADOR.Validation.v.MsgBox("Drug  '" + lbl_________DrugName______________.Text + "'\r\n\r\nBarcode is Invalid...");
                        txtBarcode.Focus();
                        txtBarcode.SelectAll();
                        return;
                    }
                }
                else
                {
                    btnVerifiedBy.Focus();
                    btnVerifiedBy.Select();
                }
            }
        }
    }
}
