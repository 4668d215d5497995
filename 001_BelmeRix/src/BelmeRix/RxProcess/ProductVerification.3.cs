/*
 * Shows a drug's reference details and picture, checks the typed barcode, prints labels and
 * manages the scanned prescription images for one prescription record. GetDrugDetail fills the
 * labels ending in P from one rx_drug row and loads the drug picture on a background thread.
 * BindAllImage reads the comma-separated ScanRx column of rx_process into the shared
 * arrScanedImages list, tagging each image with its normalized file name. The previous and next
 * buttons and setScanImageInfo find the current picture by matching that tag against
 * picBoxScanRx.Tag. Rotating a single-page scan rewrites the file on disk and then rebuilds the
 * list. Zoom resizes the picture box from a fixed 550 by 575 base.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using GARLADOR;
using static GARLADOR.Validation;
using GARLADOR.BLL;
using GlobalData;
using BelmeRix.Administration;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using AdvancedPOS.BLL;
using Spire.Pdf;
using Spire.Pdf.Graphics;

namespace BelmeRix.RxProcess
{
    public partial class ProductVerification : Form
    {
        #region user defined function

        /// <summary>
        /// Clears every product label first and sets lbl__DrugNameP.Tag to "0". A non-numeric
        /// DrugID or a missing rx_drug row therefore leaves a blank display with tag "0". When a
        /// row is found, the tag holds DrugID instead.
        /// </summary>
        void GetDrugDetail(String DrugID)
        {
            try
            {
                #region Clear Original Pill value
                lbl__DrugNameP.Text = "";
                lbl__MfgP.Text = "";
                lbl__NDCP.Text = "";
                lbl__UPCP.Text = "";
                lbl__BarcodeP.Text = "";
                lbl__SizeP.Text = "";
                lbl__DrugStrengthP.Text = "";
                lbl__DrugRouteP.Text = "";
                lbl__DrugShapeP.Text = "";
                lbl__DrugColourP.Text = "";
                lbl__ControlClassP.Text = "";
                lbl__DrugDosages.Text = "";

                lbl__DrugNameP.Tag = "0";
                #endregion

                // A non-numeric ID skips the query, so the cleared state is the result.
                if (ClsGeneral.IsNumeric(DrugID))
                {
                    // The SQL maps the stored Control_Class codes 2 to 7 onto C1 to C6, so a
                    // stored '4' shows as C3. Any other code, or null read as '0', shows Regular.
                    // A null DrugImage comes back as an empty string, and the NDC is formatted by
                    // dbo.FormatNDC.
                    DataTable dtOriginal = DB.GetData("select isnull(DrugImage,'') DrugImage,barcode,upc,dbo.FormatNDC(ndc_productid) ndc_productid,drug_name,Manufacturer,Pkg_Size,DrugStrength,DrugImprint,DrugShape,DrugColour,DrugDosageForm,case isnull(Control_Class,'0') WHEN '2' THEN 'C1' WHEN '3' THEN 'C2' WHEN '4' THEN 'C3' WHEN '5' THEN 'C4' WHEN '6' THEN 'C5' WHEN '7' THEN 'C6' else 'Regular' END AS 'Class' from rx_drug where recordid='" + DrugID + "'");

                    // Only the first row is read, and an empty result leaves the cleared labels in
                    // place.
                    if (dtOriginal.Rows.Count > 0)
                    {
                        #region Original Value
                        lbl__DrugNameP.Text = dtOriginal.Rows[0]["drug_name"].ToString().ToUpper().Trim();
                        lbl__DrugNameP.Tag = DrugID;
                        lbl__MfgP.Text = dtOriginal.Rows[0]["Manufacturer"].ToString().ToUpper().Trim();
                        lbl__NDCP.Text = dtOriginal.Rows[0]["ndc_productid"].ToString().ToUpper().Trim();
                        lbl__UPCP.Text = dtOriginal.Rows[0]["upc"].ToString().ToUpper().Trim();
                        lbl__BarcodeP.Text = dtOriginal.Rows[0]["barcode"].ToString().ToUpper().Trim();
                        lbl__SizeP.Text = dtOriginal.Rows[0]["Pkg_Size"].ToString().ToUpper().Trim();
                        lbl__DrugStrengthP.Text = dtOriginal.Rows[0]["DrugStrength"].ToString().ToUpper().Trim();
                        // The route label is filled from the DrugImprint column.
                        lbl__DrugRouteP.Text = dtOriginal.Rows[0]["DrugImprint"].ToString().ToUpper().Trim();
                        lbl__DrugShapeP.Text = dtOriginal.Rows[0]["DrugShape"].ToString().ToUpper().Trim();
                        lbl__DrugColourP.Text = dtOriginal.Rows[0]["DrugColour"].ToString().ToUpper().Trim();
                        lbl__ControlClassP.Text = dtOriginal.Rows[0]["Class"].ToString().ToUpper().Trim();
                        lbl__DrugDosages.Text = dtOriginal.Rows[0]["DrugDosageForm"].ToString().ToUpper().Trim();

                        #region load drug image

                        // A non-empty image name is looked up under DrugImagePath\Images. If that
                        // file does not exist, nothing is loaded and the picture box keeps
                        // whatever it showed before.
                        if (dtOriginal.Rows[0]["DrugImage"].ToString() != "" && dtOriginal.Rows[0]["DrugImage"].ToString() != "")
                        {
                            string DrugImageNameOriginal = GlobalVariables.DrugImagePath + "\\Images\\" + dtOriginal.Rows[0]["DrugImage"].ToString();

                            if (File.Exists(DrugImageNameOriginal))
                            {
                                // With cross-thread checks off, setDrugImage can assign
                                // picDrugImageP from the worker thread without the control raising
                                // InvalidOperationException.
                                Control.CheckForIllegalCrossThreadCalls = false;

                                // The thread is kept in the threadDrugImage field and receives the
                                // full file path as its start argument.
                                threadDrugImage = new Thread(new ParameterizedThreadStart(setDrugImage));
                                threadDrugImage.Priority = ThreadPriority.Highest;
                                threadDrugImage.Start(DrugImageNameOriginal);

                            }
                        }
                        else
                        {
                            // An empty image name puts the noDrugImage resource into picDrugImage.
                            picDrugImage.Image = Properties.Resources.noDrugImage;
                        }
                        #endregion
                        #endregion
                    }
                }
            }
            catch (Exception Ex)
            {
                // Any query or label failure is shown to the user and logged, with the folder
                // name, version and computer name as context.
                v.MsgBox(Ex.Message);
                Errorlog.WriteError("ProductVerification", "GetDrugDetail", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // The cursor returns to an arrow on every path, including the early exits and
                // errors.
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Runs on the worker thread started by GetDrugDetail with the path as its argument. A file
        /// that cannot be read is ignored, so the current picture stays.
        /// </summary>
        void setDrugImage(Object ImageLocation)
        {
            try { picDrugImageP.Image = Image.FromFile(ImageLocation.ToString()); }
            catch { }
        }

        #endregion

        #region Button Event

        /// <summary>
        /// Passes the trimmed barcode and the clicking control to CheckItemInMaster. A blank entry
        /// shows a message and puts focus back in the barcode box.
        /// </summary>
        private void btnVerify_Click(object sender, EventArgs e)
        {
            if (txtDrugBarcode.Text.Trim() != "")
            {
                CheckItemInMaster(txtDrugBarcode.Text.Trim(), sender);
            }
            else
            {
                v.MsgBox("Invalid Drug Barcode");
                txtDrugBarcode.Focus();
                txtDrugBarcode.Select();
            }
        }

        #endregion

        private void btnWebCam_Click(object sender, EventArgs e)
        {
            // The capture form gets the current RecordID and is hosted inside the parent ProcessRx
            // through LoadForm.
            BelmeRix.Administration.WebCamCapture objWebCamCapture = new BelmeRix.Administration.WebCamCapture();
            objWebCamCapture.RxRecordIDForEdit = RecordID;
            (this.ParentForm as  ProcessRx).LoadForm(objWebCamCapture);
            // Once LoadForm returns, the capture form's comment is copied here with single quotes
            // removed and upper-cased.
            txtComment.Text = objWebCamCapture.txtComment.Text.Replace("'", "").ToUpper().Trim();
        }

        /// <summary>
        /// Reloads the product remarks whenever the form gains focus. Any error is swallowed, so a
        /// failed read leaves the comment unchanged.
        /// </summary>
        private void ProductVerification_Enter(object sender, EventArgs e)
        {
            try
            {
                // A non-numeric RecordID ends the method before any query runs.
                if (!ClsGeneral.IsNumeric(RecordID)) return;
                DataTable DTRx = DB.GetData("select isnull(ScanRx,'') ScanRx,isnull(ProductRemarks,'') ProductRemarks from rx_process where recordid=" + RecordID);
                if (DTRx.Rows.Count > 0)
                {
                    // ScanRx is selected but only ProductRemarks is used. When IsProductionQ is
                    // true, the comment box is left as it is.
                    if (!IsProductionQ)
                        txtComment.Text = DTRx.Rows[0]["ProductRemarks"].ToString().ToUpper().Replace("'", "").Trim();
                }
            }
            catch { }
        }

        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or "0" RecordID blocks printing and moves focus to btnVerifiedBy.
                // Otherwise the label is printed with patient info included.
                if (RecordID == "" || RecordID == "0")
                {
                    v.MsgBox("Rx#  '" + lbl__RxNo.Text + "'Invalid..!!");
                    btnVerifiedBy.Focus();
                    btnVerifiedBy.Select();
                    return;
                }
                PrintRetailLabel(RecordID, true);
            }
            catch { }
        }

        #region Print Retail Label
        /// <summary>
        /// rxid may be a comma-separated list of IDs, and empty entries are skipped, so "12,,15"
        /// prints 12 and 15. Each ID prints inside its own try, so one failure does not stop the
        /// rest. The label style depends on the patient: labellanguage "3" uses RxOPUSLabelSetting,
        /// and any other value uses PrintQueue.
        /// </summary>
        private void PrintRetailLabel(string rxid, Boolean IsPrintPatInfo)
        {
            try
            {
                // A blank or "0" patient ID goes straight to the PrintQueue branch below.
                if (lblPatientID.Text.Trim() != "" && lblPatientID.Text.Trim() != "0")
                {
                    // A non-numeric patient ID returns without printing anything.
                    if (!ClsGeneral.IsNumeric(lblPatientID.Text.Trim())) return;
                    DataTable dtGetlanguage = DB.GetData("select labellanguage from rx_patient where recordid =" + lblPatientID.Text.Trim());

                    // If no rx_patient row matches, neither branch runs and nothing is printed.
                    if (dtGetlanguage.Rows.Count > 0)
                    {
                        if (dtGetlanguage.Rows[0]["labellanguage"].ToString().Trim() == "3")
                        {
                            RxOPUSLabelSetting objRxOpus = new RxOPUSLabelSetting();

                            string[] PrintRecordId = rxid.Split(Convert.ToChar(","));

                            foreach (string rxids in PrintRecordId)
                            {
                                try
                                {
                                    if (rxids == "") continue;

                                    // Each ID is printed with the DefaultOpusLabelForm layout.
                                    objRxOpus.printRxOpusLabel("", rxids, false, "", GlobalVariables.DefaultOpusLabelForm);

                                }
                                catch { }
                            }
                        }
                        else
                        {
                            #region for old format
                            PrintQueue printQueue = new PrintQueue(false);
                            string[] PrintRecordId = rxid.Split(Convert.ToChar(","));

                            foreach (string rxids in PrintRecordId)
                            {
                                try
                                {
                                    if (rxids == "") continue;
                                    // printQueue was created just above, so this only re-creates
                                    // it if it is somehow null.
                                    if (printQueue == null) printQueue = new PrintQueue(false);

                                    // The IsPrintPatInfo flag from the caller decides whether
                                    // patient information goes on the label. The layout comes from
                                    // DefaultRetailLabelForm.
                                    printQueue.printRetailLabel("", rxids, false, "", false, IsPrintPatInfo, GlobalVariables.DefaultRetailLabelForm);
                                }
                                catch { }
                            }
                            #endregion

                        }
                    }

                }
                else
                {
                    #region for old format
                    PrintQueue printQueue = new PrintQueue(false);
                    string[] PrintRecordId = rxid.Split(Convert.ToChar(","));

                    foreach (string rxids in PrintRecordId)
                    {
                        try
                        {
                            if (rxids == "") continue;
                            if (printQueue == null) printQueue = new PrintQueue(false);

                            printQueue.printRetailLabel("", rxids, false, "", false, IsPrintPatInfo, GlobalVariables.DefaultRetailLabelForm);
                        }
                        catch { }
                    }
                    #endregion

                }

            }
            catch { }
        }

        #endregion

        private void btnCompare_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Hyphens are removed from the Rx number before the lookup, so "123-45" is sent as
                // "12345".
                DataTable Dt = new GARLADOR.BLL.Rxprocessing().CheckRxHistory(lbl__RxNo.Text.Replace("-", ""));

                RxChangedHisPopUp frm = new RxChangedHisPopUp();

                frm.FromVerify = true;
                // The first two history rows are joined into comma-separated pairs. With fewer
                // than two rows, indexing Rows[1] throws, and the error is shown and logged below.
                frm.selectedrecord = Dt.Rows[0]["TransId"].ToString().Trim() + "," + Dt.Rows[1]["TransId"].ToString().Trim();
                frm.recid = Dt.Rows[0]["Recordid"].ToString().Trim() + "," + Dt.Rows[1]["Recordid"].ToString().Trim();
                // ModifiedBy and ModifiedDate get a leading comma, so only the second row's values
                // are filled and the first slot stays empty.
                frm.ModifiedBy = "," + Dt.Rows[1]["ModifiedBy"].ToString().Trim();
                frm.ModifiedDate = "," + Dt.Rows[1]["ModifiedDate"].ToString().Trim();

                // Applies the standard form setting, then shows the form as a popup over a
                // background.
                ClsGeneral.FormSetting(frm);
                ClsGeneral.BackGroundPopup(frm);

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ProductVerification", "btnCompare_Click_1", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        private void btnRotate_Click(object sender, EventArgs e)
        {
            // Shows a wait cursor for the whole rotation; the finally block below restores it.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The tag is lower-cased and "thumb_" and slashes are removed, so a thumbnail tag
                // points at the full-size file. For example, "//Thumb_Rx1.JPG" becomes "rx1.jpg"
                // under SaveScanRxPath.
                string ImageName = GlobalVariables.SaveScanRxPath + "//" + picBoxScanRx.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "").Replace("\\", "").Replace("//", "");
                int noOfPage = 0, frmCount = 0;

                // An empty tag or a missing file leaves the image unchanged.
                if (picBoxScanRx.Tag.ToString().Trim() != "" && File.Exists(ImageName))
                {
                    Image img = Image.FromFile(ImageName);
                    // The page count decides whether the rotation is saved to disk or only shown
                    // on screen.
                    noOfPage = img.GetFrameCount(FrameDimension.Page);
                    frmCount = 0;
                    img.SelectActiveFrame(FrameDimension.Page, frmCount);


                    picBoxScanRx.Image = img;

                    // A single-page image is rotated 90 degrees on screen, and SaveRotatedImage
                    // then rotates the file itself and rebuilds the list.
                    if (noOfPage <= 1)
                    {

                        Image img2 = picBoxScanRx.Image;

                        img2.RotateFlip(RotateFlipType.Rotate90FlipNone);
                        picBoxScanRx.Image = img2;
                        SaveRotatedImage(ImageName);
                    }
                    else
                    {
                        // For multi-page images, angle cycles 0, 1, 2, 3 and back to 0, one step
                        // per quarter turn. Only the displayed copy rotates, and the file is not
                        // rewritten.
                        if (angle == 1)
                        {
                            angle = 2;
                        }
                        else if (angle == 2)
                        {
                            angle = 3;
                        }
                        else if (angle == 3)
                        {
                            angle = 0;
                        }
                        else if (angle == 0)
                        {
                            angle = 1;
                        }

                        picBoxScanRx.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                        picBoxScanRx.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ProductVerification", "btnRotate_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        /// <summary>
        /// Drops the cached list and calls FlushMemory so the list can be rebuilt from disk. It
        /// then reloads the file, turns it 90 degrees clockwise and saves it over itself.
        /// </summary>
        private void SaveRotatedImage(string ImagePath)
        {
            try
            {
                if (arrScanedImages != null)
                {
                    arrScanedImages = null;
                    MemoryManagement.FlushMemory();
                }
                string fileName1 = "";

                // These early returns leave the method entirely, so BindAllImage is skipped and
                // the list stays null.
                if (ImagePath == "")
                    return;

                if (!File.Exists(ImagePath))
                {
                    return;
                }
                fileName1 = ImagePath;


                Image img2 = Image.FromFile(fileName1);

                // The format is read before rotating so the file is saved back in the same format.
                System.Drawing.Imaging.ImageFormat imgFormat = img2.RawFormat;

                img2.RotateFlip(RotateFlipType.Rotate90FlipNone);
                img2.Save(fileName1, imgFormat);
                img2.Dispose();


            }
            catch (Exception ex)
            {


                v.MsgBox(ex.Message);
            }

            // Runs after a successful save and also after a caught error, reloading whatever is
            // now on disk.
            BindAllImage();

        }
        /// <summary>
        /// Reads the ScanRx list for RxRecordid and loads each existing file into arrScanedImages.
        /// Each image's Tag is set to "//" plus its normalized name. The list is created only when
        /// it is null, so new entries are appended to anything it already holds; SaveRotatedImage
        /// empties it beforehand.
        /// </summary>
        private void BindAllImage()
        {
            try
            {
                // An empty, "0" or non-numeric RxRecordid leaves the list unchanged.
                if (RxRecordid == "" || RxRecordid == "0")
                {
                    return;
                }
                if (!ClsGeneral.IsNumeric(RxRecordid))
                {
                    return;
                }

                DataTable dt = DB.GetData("select scanrx from rx_process where recordid = " + RxRecordid + "" ?? "");

                if (dt.Rows.Count > 0)
                {

                    String ss = dt.Rows[0]["ScanRx"].ToString();
                    string[] ScanRxImages = ss.Split(',');
                    if (arrScanedImages == null)
                    {
                        arrScanedImages = new List<Image>();
                    }
                    foreach (string ScanRX in ScanRxImages)
                    {
                        // The name is normalized the same way as in btnRotate_Click. Blank names
                        // and missing files are skipped without an error.
                        if (ScanRX != "" && File.Exists(GlobalVariables.SaveScanRxPath + "//" + ScanRX.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "")))
                        {
                            Image ImgScan = Image.FromFile(GlobalVariables.SaveScanRxPath + "//" + ScanRX.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", ""));
                            ImgScan.Tag = "//" + ScanRX.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "");
                            arrScanedImages.Add(ImgScan);
                            // The navigation buttons are enabled once at least one scan has
                            // loaded.
                            btn_____PreviousScan.Enabled = true;
                            btn____NextScan.Enabled = true;
                            if (ImgScan != null)
                            {
                                ImgScan = null;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Sets the page label. It shows "No Image" when the list is empty or the box holds the
        /// noRxImage resource. When the current tag matches a listed image, it shows that image's
        /// position, such as "3 of 5". Otherwise, or when the tag is empty, it shows "Total Image
        /// 5".
        /// </summary>
        private void setScanImageInfo()
        {
            if (arrScanedImages != null && arrScanedImages.Count > 0 && picBoxScanRx.Image != Properties.Resources.noRxImage)
            {

                if (picBoxScanRx.Tag == null || picBoxScanRx.Tag.ToString() == "")
                {
                    lblscanpage.Text = "Total Image " + arrScanedImages.Count.ToString();

                }
                else
                {
                    int index = -1;
                    bool blnFindImage = false;
                    foreach (Image img in arrScanedImages)
                    {
                        index++;
                        // The tags on both sides are compared after lower-casing and removing
                        // "thumb_" and slashes, so a thumbnail tag matches its full image.
                        if (img != null && img.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("//", "").Replace("\\", "") == picBoxScanRx.Tag.ToString().Trim().ToLower().Replace("thumb_", "").Replace("//", "").Replace("\\", ""))
                        {


                            blnFindImage = true;
                            break;
                        }
                    }
                    if (blnFindImage)
                        lblscanpage.Text = (index + 1).ToString() + " of " + arrScanedImages.Count.ToString();
                    else
                        lblscanpage.Text = "Total Image " + arrScanedImages.Count.ToString();

                }
            }
            else
            {
                lblscanpage.Text = "No Image";
            }
        }

        /// <summary>
        /// Steps back one scan. It shows the first scan when there is no tag or the tag matches
        /// nothing.
        /// </summary>
        private void btn_____PreviousScan_Click(object sender, EventArgs e)
        {
            if (arrScanedImages == null || arrScanedImages.Count <= 0)
            {
                return;
            }
            if (picBoxScanRx.Tag == null || picBoxScanRx.Tag.ToString() == "")
            {
                picBoxScanRx.Image = arrScanedImages[0];
                picBoxScanRx.Tag = arrScanedImages[0].Tag;
                lblscanpage.Text = "1 of " + arrScanedImages.Count.ToString();

            }
            else
            {

                int index = -1;
                bool blnFindImage = false;
                foreach (Image img in arrScanedImages)
                {
                    index++;
                    if (img != null && img.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("//", "").Replace("\\", "") == picBoxScanRx.Tag.ToString().Trim().ToLower().Replace("thumb_", "").Replace("//", "").Replace("\\", ""))
                    {
                        blnFindImage = true;
                        break;
                    }
                }
                if (blnFindImage)
                {
                    // The index is clamped, so stepping back from "1 of 4" stays at "1 of 4".
                    index--;
                    if (index <= 0) index = 0;
                    if (index >= arrScanedImages.Count) index = arrScanedImages.Count - 1;

                    picBoxScanRx.Image = arrScanedImages[index];
                    picBoxScanRx.Tag = arrScanedImages[index].Tag;
                    lblscanpage.Text = (index + 1).ToString() + " of " + arrScanedImages.Count.ToString();
                }
                else
                {
                    picBoxScanRx.Image = arrScanedImages[0];
                    picBoxScanRx.Tag = arrScanedImages[0].Tag;
                    lblscanpage.Text = "1 of " + arrScanedImages.Count.ToString();

                }
            }
        }

        /// <summary>
        /// Steps forward one scan. It shows the last scan when there is no tag or the tag matches
        /// nothing.
        /// </summary>
        private void btn____NextScan_Click(object sender, EventArgs e)
        {
            if (arrScanedImages == null || arrScanedImages.Count <= 0)
            {
                return;
            }
            if (picBoxScanRx.Tag == null || picBoxScanRx.Tag.ToString() == "")
            {
                picBoxScanRx.Image = arrScanedImages[arrScanedImages.Count - 1];
                picBoxScanRx.Tag = arrScanedImages[arrScanedImages.Count - 1].Tag;
                lblscanpage.Text = arrScanedImages.Count + " of " + arrScanedImages.Count.ToString();

            }
            else
            {
                int index = -1;
                bool blnFindImage = false;
                foreach (Image img in arrScanedImages)
                {
                    index++;
                    if (img != null && img.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("//", "").Replace("\\", "") == picBoxScanRx.Tag.ToString().Trim().ToLower().Replace("thumb_", "").Replace("//", "").Replace("\\", ""))
                    {
                        blnFindImage = true;
                        break;
                    }
                }
                if (blnFindImage)
                {
                    // The index is clamped at Count - 1, so stepping forward from "4 of 4" stays
                    // at "4 of 4".
                    index++;
                    if (index <= 0) index = 0;
                    if (index >= arrScanedImages.Count) index = arrScanedImages.Count - 1;

                    picBoxScanRx.Image = arrScanedImages[index];
                    picBoxScanRx.Tag = arrScanedImages[index].Tag;
                    lblscanpage.Text = (index + 1).ToString() + " of " + arrScanedImages.Count.ToString();
                }
                else
                {
                    picBoxScanRx.Image = arrScanedImages[arrScanedImages.Count - 1];
                    picBoxScanRx.Tag = arrScanedImages[arrScanedImages.Count - 1].Tag;
                    lblscanpage.Text = arrScanedImages.Count + " of " + arrScanedImages.Count.ToString();
                }
            }

        }
        /// <summary>
        /// Each set first resets the box to 550 by 575 and then adds 100 pixels per zoom level for
        /// levels 1 to 5. Level 3, for example, gives 850 by 875. Any other value, including 0,
        /// leaves the base size.
        /// </summary>
        public int Zoom
        {
            get { return zoom; }
            set
            {
                zoom = value;

                if (zoom == 1)
                {
                    picBoxScanRx.Width = 550;
                    picBoxScanRx.Height = 575;

                    picBoxScanRx.Width = picBoxScanRx.Width + 100;
                    picBoxScanRx.Height = picBoxScanRx.Height + 100;


                }
                else if (zoom == 2)
                {
                    picBoxScanRx.Width = 550;
                    picBoxScanRx.Height = 575;

                    picBoxScanRx.Width = picBoxScanRx.Width + 200;
                    picBoxScanRx.Height = picBoxScanRx.Height + 200;


                }
                else if (zoom == 3)
                {
                    picBoxScanRx.Width = 550;
                    picBoxScanRx.Height = 575;

                    picBoxScanRx.Width = picBoxScanRx.Width + 300;
                    picBoxScanRx.Height = picBoxScanRx.Height + 300;


                }
                else if (zoom == 4)
                {
                    picBoxScanRx.Width = 550;
                    picBoxScanRx.Height = 575;

                    picBoxScanRx.Width = picBoxScanRx.Width + 400;
                    picBoxScanRx.Height = picBoxScanRx.Height + 400;


                }
                else if (zoom == 5)
                {
                    picBoxScanRx.Width = 550;
                    picBoxScanRx.Height = 575;

                    picBoxScanRx.Width = picBoxScanRx.Width + 500;
                    picBoxScanRx.Height = picBoxScanRx.Height + 500;


                }
                else
                {
                    picBoxScanRx.Width = 550;
                    picBoxScanRx.Height = 575;
                }
            }

        }
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            try
            {
                // The track bar value becomes the zoom level, and errors from resizing are
                // ignored.
                Zoom = trackBar1.Value;
            }
            catch { }
        }
        private void picBoxScanRx_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens when both TelePharmacy and TelePharmacyUser are "1".
                if (GlobalVariables.TelePharmacy == "1" && GlobalVariables.TelePharmacyUser == "1") return;
                if (picBoxScanRx.Tag.ToString() != Properties.Resources.noRxImage.ToString())
                {
                    // Only thumbnail tags open the viewer. A null tag throws here, and the
                    // exception is logged and shown below.
                    if (picBoxScanRx.Tag.ToString().Trim().ToLower().Contains("thumb_") && picBoxScanRx.Tag.ToString().Trim() != "")
                    {
                        ImageViewer frm = new ImageViewer();
                        // A tag such as "//thumb_rx1.jpg" gives the path SaveScanRxPath\rx1.jpg
                        // and the ImageName "//rx1.jpg".
                        frm.ImagePath = GlobalVariables.SaveScanRxPath + "\\" + picBoxScanRx.Tag.ToString().Replace("//", "").ToLower().Replace("thumb_", "");
                        frm.recordidfromRx = RecordID;
                        frm.ImageName = picBoxScanRx.Tag.ToString().ToLower().Replace("thumb_", "");
                        (this.ParentForm as GARLADOR.ProcessRx).LoadForm(frm);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProductVerification", "picBoxScanRx_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Disposes the designer components container, then lets the base form release its own
        /// resources.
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
