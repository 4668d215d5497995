/*
 * Runs the interactive parts of the prescription pre-check verification screen: paging, zooming
 * and rotating scanned prescription images, an Enter-key walk through the fields being checked,
 * and buttons that open patient, drug, remarks, history and edit forms inside the hosting
 * ProcessRx window. BindAllImage fills the arrScanedImages list from the comma-separated scanrx
 * column. Each image's Tag holds a normalized file name, which paging and rotation compare against
 * picBoxScanRx.Tag. Rotating a single-page image rewrites the file on disk, then discards and
 * rebuilds the list. Drug education printing uses manual text, database monograph text, or RTF,
 * HTML or text monograph files, sent to a print dialog or an offscreen browser.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using System.IO;
using GlobalData;

namespace BelmeRix.RxProcess
{
    public partial class PreCheckVerify : Form
    {
        /// <summary>
        /// Steps the viewer back one scanned page. With nothing shown yet (null or empty Tag) it
        /// starts at the first image. Otherwise it finds the shown image by comparing normalized
        /// tags and moves to the one before it, clamped at the first.
        /// </summary>
        void btn_____PreviousScan_Click(object sender, EventArgs e)
        {
            // A null or empty list leaves the viewer untouched, so the indexing at 0 below always
            // has an element.
            if (arrScanedImages == null || !(arrScanedImages.Count > 0)) return;

            if (picBoxScanRx.Tag == null || picBoxScanRx.Tag.ToString() == "")
            {
                this.picBoxScanRx.Image = (Image)arrScanedImages[0];
                this.picBoxScanRx.Tag = arrScanedImages[0].Tag;
                lblscanpage.Text = ("1" + " of " + arrScanedImages.Count.ToString());
            }
            else
            {
                // Starts at -1 so that after the loop it holds the index of the matching image.
                // When nothing matches it ends at Count - 1, but checkRecVal stays false.
                int iCheckIndex = -1;
                bool checkRecVal = false;
                foreach (Image oImage in arrScanedImages)
                {
                    iCheckIndex++;
                    // Both tags are lowercased and trimmed, and lose the "thumb_" prefix, doubled
                    // forward slashes and backslashes, so a tag of "//Scan1.TIF" compares as
                    // "scan1.tif". Null entries in the list are skipped.
                    if (oImage != null && ((Image)oImage).Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("//", "").Replace("\\", "") == picBoxScanRx.Tag.ToString().Trim().ToLower().Replace("thumb_", "").Replace("//", "").Replace("\\", ""))
                    {
                        checkRecVal = true;
                        break;
                    }
                }

                if (checkRecVal)
                {
                    // Example with three images: a match at index 0 gives -1, the clamp brings it
                    // back to 0 and the label reads "1 of 3". A match at index 2 gives 1 and "2 of
                    // 3".
                    iCheckIndex--;
                    if (iCheckIndex <= 0) iCheckIndex = 0;
                    if (iCheckIndex >= arrScanedImages.Count) iCheckIndex = arrScanedImages.Count - 1;
                    this.picBoxScanRx.Image = (Image)arrScanedImages[iCheckIndex];
                    this.picBoxScanRx.Tag = arrScanedImages[iCheckIndex].Tag;
                    lblscanpage.Text = ((iCheckIndex + 1).ToString() + " of " + arrScanedImages.Count.ToString());
                }
                else
                {
                    // If the shown tag matches no image in the list, the viewer falls back to the
                    // first image.
                    this.picBoxScanRx.Image = (Image)arrScanedImages[0];
                    this.picBoxScanRx.Tag = arrScanedImages[0].Tag;
                    lblscanpage.Text = ("1" + " of " + arrScanedImages.Count.ToString());
                }
            }
        }

        /// <summary>
        /// Steps the viewer forward one scanned page, mirroring the previous button. With nothing
        /// shown yet it jumps straight to the last image instead of the first.
        /// </summary>
        private void btn____NextScan_Click(object sender, EventArgs e)
        {
            if (arrScanedImages == null || !(arrScanedImages.Count > 0)) return;

            if (picBoxScanRx.Tag == null || picBoxScanRx.Tag.ToString() == "")
            {
                this.picBoxScanRx.Image = (Image)arrScanedImages[arrScanedImages.Count - 1];
                this.picBoxScanRx.Tag = arrScanedImages[arrScanedImages.Count - 1].Tag;
                lblscanpage.Text = (arrScanedImages.Count + " of " + arrScanedImages.Count.ToString());
            }
            else
            {
                int iCheckIndex = -1;
                bool checkRecVal = false;
                foreach (Image oImage in arrScanedImages)
                {
                    iCheckIndex++;
                    if (oImage != null && ((Image)oImage).Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("//", "").Replace("\\", "") == picBoxScanRx.Tag.ToString().Trim().ToLower().Replace("thumb_", "").Replace("//", "").Replace("\\", ""))
                    {
                        checkRecVal = true;
                        break;
                    }
                }

                if (checkRecVal)
                {
                    // Example with three images: a match at index 2 gives 3, which the upper clamp
                    // turns back into 2, so the last page stays shown as "3 of 3". A match at 0
                    // gives 1 and "2 of 3".
                    iCheckIndex++;
                    if (iCheckIndex <= 0) iCheckIndex = 0;
                    if (iCheckIndex >= arrScanedImages.Count) iCheckIndex = arrScanedImages.Count - 1;
                    this.picBoxScanRx.Image = (Image)arrScanedImages[iCheckIndex];
                    this.picBoxScanRx.Tag = arrScanedImages[iCheckIndex].Tag;
                    lblscanpage.Text = ((iCheckIndex + 1).ToString() + " of " + arrScanedImages.Count.ToString());
                }
                else
                {
                    // An unmatched tag falls back to the last image, the counterpart of the
                    // previous button's fallback to the first.
                    this.picBoxScanRx.Image = (Image)arrScanedImages[arrScanedImages.Count - 1];
                    this.picBoxScanRx.Tag = arrScanedImages[arrScanedImages.Count - 1].Tag;
                    lblscanpage.Text = (arrScanedImages.Count + " of " + arrScanedImages.Count.ToString());
                }
            }
        }
        /// <summary>
        /// Reopens the current prescription in edit mode inside the hosting ProcessRx form.
        /// RecordID is used as the edit target and also as the single entry of ArrRxIDs.
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                RefillAction [] ArrRxneRefill = new RefillAction[1];
                int cnt=0;
                ArrRxneRefill[cnt]=new RefillAction();
                // The same mode value, 2, is given as the string "2" here and as the integer 2 on
                // ProcessRx below, both for this record.
                ArrRxneRefill[cnt].OpenMode="2";
                ArrRxneRefill[cnt].RxRecordIDForEdit = RecordID;

                if (ArrRxneRefill.Length > 0)
                {
                    // Assumes this form is hosted inside GARLADOR.ProcessRx. Any other parent makes the
                    // cast throw, and the empty catch below then ignores the click silently.
                    GARLADOR.ProcessRx oProcessRx = (GARLADOR.ProcessRx)this.ParentForm;
                    // All ProcessRx properties are set before LoadRxForm is called, so the load
                    // sees the mode, record id, id array and compare id. RxRecordIDForCompare
                    // receives the same RecordID through the array entry.
                    oProcessRx.OpenMode = 2;
                    oProcessRx.FromProfile = 1;
                    oProcessRx.RxRecordIDForEdit = RecordID;
                    oProcessRx.ArrRxIDs = ArrRxneRefill;
                    oProcessRx.RxRecordIDForCompare = ArrRxneRefill[0].RxRecordIDForEdit;
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    oProcessRx.LoadRxForm();
                    // This form closes only after LoadRxForm returns, and the parent's cursor is
                    // reset afterwards.
                    this.Close();
                    oProcessRx.SetCursor(false);
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the latest remark for the patient in lblPatientID. The label must be non-empty,
        /// not "0", and parse as a long; the parsed number, not the raw text, goes into the query.
        /// </summary>
        private void btnRemarks__Patient_Click(object sender, EventArgs e)
        {
            long iPatientId;
            if (lblPatientID.Text.Trim().ToString() != "" && lblPatientID.Text.Trim().ToString() != "0" && long.TryParse(lblPatientID.Text.Trim(), out iPatientId))
            { 
             // TOP 1 with the remark recordid in descending order picks the newest remark. A
             // patient with no remarks returns no rows, and nothing is shown.
             DataTable dt=GARLADOR.BLL.DB.GetData("select top 1 p.recordid,p.pname,pr.remarks from rx_patientremarks pr left join rx_patient p on pr.patientid = p.recordid where p.recordid = " + iPatientId.ToString() + " order by pr.recordid desc ");
            if (dt.Rows.Count > 0)
            {
                // Passes the patient recordid, name and remark text from that single row to the
                // popup.
                ShowPatientRemarkPopUp(dt.Rows[0]["recordid"].ToString(), dt.Rows[0]["pname"].ToString(), dt.Rows[0]["remarks"].ToString());
            }
            }
        }

        private void Panel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label33_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sizes the scan picture box from a zoom level. The base is 550 x 575, and each level from
        /// 1 to 5 adds 100 to both sides, so level 3 gives 850 x 875. Any other value, including 0
        /// or a negative number, restores the base size.
        /// </summary>
        public int Zoom
        {
            set
            {
                // The level is stored before sizing, so the getter returns whatever was assigned,
                // even a value outside 1 to 5.
                zoom = value;
                if (zoom == 1)
                {
                    picBoxScanRx.Width = 550;
                    picBoxScanRx.Height = 575;
                    picBoxScanRx.Width += 100;
                    picBoxScanRx.Height += 100;
                }
                else if (zoom == 2)
                {
                    picBoxScanRx.Width = 550;
                    picBoxScanRx.Height = 575;
                    picBoxScanRx.Width += 200;
                    picBoxScanRx.Height += 200;
                }
                else if (zoom == 3)
                {
                    picBoxScanRx.Width = 550;
                    picBoxScanRx.Height = 575;
                    picBoxScanRx.Width += 300;
                    picBoxScanRx.Height += 300;
                }
                else if (zoom == 4)
                {
                    picBoxScanRx.Width = 550;
                    picBoxScanRx.Height = 575;
                    picBoxScanRx.Width += 400;
                    picBoxScanRx.Height += 400;
                }
                else if (zoom == 5)
                {
                    picBoxScanRx.Width = 550;
                    picBoxScanRx.Height = 575;
                    picBoxScanRx.Width += 500;
                    picBoxScanRx.Height += 500;
                }
                else
                {
                    picBoxScanRx.Width = 550;
                    picBoxScanRx.Height = 575;
                }
            }
            get { return zoom; }
        }
        /// <summary>
        /// Feeds the track bar value straight into Zoom; any exception raised while resizing is
        /// ignored.
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            try
            {
                Zoom = trackBar1.Value;
            }
            catch { }
        }

        /// <summary>
        /// Rotates the shown scan 90 degrees clockwise. A single-page image is rotated on screen
        /// and then rewritten on disk through SaveRotatedImage. A multi-page image is rotated on
        /// screen only, and the angle field counts the quarter turns.
        /// </summary>
        private void btnRotate_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            string ImagePath = "";
            int frameCount = 0;
            int ImageIndex = 0;
            try
            {
                // The file path is rebuilt from the shown tag with the same normalization used
                // when paging, so "//Scan1.TIF" becomes SaveScanRxPath + "//scan1.tif". A null Tag
                // throws here and lands in the catch below.
                ImagePath = GlobalVariables.SaveScanRxPath + "//" + picBoxScanRx.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "").Replace("\\", "").Replace("//", "");
                if (picBoxScanRx.Tag.ToString().Trim() != "" && File.Exists(ImagePath))
                {
                    Image I = Image.FromFile(ImagePath);
                    // The page frame count separates single-page images from multi-page TIFFs, and
                    // frame 0 is selected before display.
                    frameCount = I.GetFrameCount(System.Drawing.Imaging.FrameDimension.Page);

                    ImageIndex = 0;
                    I.SelectActiveFrame(System.Drawing.Imaging.FrameDimension.Page, ImageIndex);

                    picBoxScanRx.Image = I;
                    // Single page: the displayed copy is rotated for immediate feedback.
                    // SaveRotatedImage then reloads the file, rotates it, saves it and rebuilds
                    // the image list.
                    if (frameCount <= 1)
                    {
                        Image a = picBoxScanRx.Image;
                        a.RotateFlip(RotateFlipType.Rotate90FlipNone);
                        picBoxScanRx.Image = a;
                        SaveRotatedImage(ImagePath);
                    }
                    else //If Tiff Image with Multiple Page Contain.
                    {
                        // angle cycles 0, 1, 2, 3 and back to 0, one step per press, so four
                        // presses return it to 0. Any value outside 0 to 3 is left unchanged.
                        if (angle == 1)
                        {
                            angle = 2;
                        }
                        else if (angle == 2)
                        {
                            angle = 3;
                        }
                        else if (angle == 3) { angle = 0; }
                        else if (angle == 0)
                        {
                            angle = 1;
                        }

                        // Refresh repaints the box, because the image was changed in place rather
                        // than reassigned.
                        this.picBoxScanRx.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                        picBoxScanRx.Refresh();
                        
                     }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ImageViewer", "btnRotate_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // The wait cursor set at the start is restored whether or not the rotation
                // succeeded.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Rotates the image file at ImagePath by 90 degrees, saves it back in its original format,
        /// then reloads the scan list through BindAllImage.
        /// </summary>
        private void SaveRotatedImage(string ImagePath)
        {
            try
            {
                if (arrScanedImages != null)
                {
                    // The list is dropped and MemoryManagement.FlushMemory is called before the
                    // file is reopened. Because the list is now null, BindAllImage later creates a
                    // new one instead of appending duplicates to the old one.
                    arrScanedImages = null;
                    MemoryManagement.FlushMemory();
                }
                 
                string FileName = "";

                // An empty path or a missing file returns from inside the try, which also skips
                // BindAllImage. The list then stays null and the paging buttons do nothing until
                // it is rebuilt.
                if (ImagePath == "") return;
                if (!File.Exists(ImagePath))
                {
                    return;
                }
                FileName = ImagePath;
                Image I = Image.FromFile(FileName);
                // RawFormat is captured before rotating, so the file is saved back as the same
                // image type, such as TIFF or JPEG.
                System.Drawing.Imaging.ImageFormat _ImageFormat = I.RawFormat;
                I.RotateFlip(RotateFlipType.Rotate90FlipNone);

                 
                I.Save(FileName, _ImageFormat);
                I.Dispose();
            }
            catch (Exception Ex)
            {

                Validation.v.MsgBox(Ex.Message);
            }
            // This call sits after the try/catch, so a save that throws still rebinds the list
            // from the database.
            BindAllImage();
        }
        /// <summary>
        /// Loads every existing scan file named in rx_process.scanrx for RxRecordid into
        /// arrScanedImages. The column holds comma-separated names. Each name is normalized
        /// (lowercased, trimmed, with "thumb_", backslashes and doubled forward slashes removed)
        /// and looked up under SaveScanRxPath.
        /// </summary>
        private void BindAllImage()
        {
            try
            {

                // RxRecordid must be non-empty, not "0", and parse as a long; otherwise nothing is
                // loaded.
                if (RxRecordid == "" || RxRecordid == "0") { return; }
                long lRxRecordid;
                if (!long.TryParse(RxRecordid, out lRxRecordid)) { return; }

                DataTable dt = DB.GetData("select scanrx from rx_process where recordid = " + RxRecordid ?? "");
                if (dt.Rows.Count > 0)
                {
                    string scanRx = dt.Rows[0]["ScanRx"].ToString();
                    string[] arrScanRx = scanRx.Split(',');

                    // A new list is created only when none exists; an existing list is appended
                    // to.
                    if (arrScanedImages == null)
                    {
                        arrScanedImages = new List<Image>();
                    }
                    foreach (string currStr in arrScanRx)
                    {
                        // Empty entries, such as one left by a trailing comma, and names whose
                        // file is missing are skipped. Example: "thumb_Scan1.TIF" is looked up as
                        // SaveScanRxPath + "//scan1.tif".
                        if (currStr != "" && File.Exists(GlobalVariables.SaveScanRxPath + "//" + currStr.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "")))
                        {
                            Image ImageToAdd = Image.FromFile(GlobalVariables.SaveScanRxPath + "//" + currStr.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", ""));
                            // The tag gets a leading "//", which the paging and rotate code strip
                            // again before comparing tags or building a path.
                            ImageToAdd.Tag = "//" +  currStr.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "");
                            arrScanedImages.Add(ImageToAdd);
                            // The paging buttons are enabled once at least one file has loaded.
                            // They are not disabled here when no file loads.
                            btn_____PreviousScan.Enabled = true;
                            btn____NextScan.Enabled = true;
                            if (ImageToAdd != null)
                            {
                                ImageToAdd = null;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Enter (character 13) in each checked field shows that field's check label and moves
        /// focus on. The order is lbl__PName, lbl__DOB, lbl__PreName, lbl__Dea, the drug name
        /// field, lbl__NDC______________, lbl__WrittenDate, lbl__FillQty, lbl__Days, lbl__Refill,
        /// lbl__Origin, lbl__DAW, txtSigInfo, and finally btnVerifiedBy.
        /// </summary>
        private void lbl__PName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                lbl__PNameCheck.Visible = true;
                // SelectAll selects the next field's whole text as it gains focus.
                lbl__DOB.Focus();
                lbl__DOB.SelectAll();
            }
        }

        private void lbl__DOB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                lbl__DOBCheck.Visible = true;
                lbl__PreName.Focus();
                lbl__PreName.SelectAll();
            }
        }

        /// <summary>
        /// The DEA field comes after lbl__PreName in the chain and hands focus on to the drug name
        /// field.
        /// </summary>
        private void lbl__Dea_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                lbl__DeaCheck.Visible = true;
                lbl_________DrugName______________.Focus();
                lbl_________DrugName______________.SelectAll();
            }
        }

        private void lbl__PreName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                lbl__PreNameCheck.Visible = true;
                lbl__Dea.Focus();
                lbl__Dea.SelectAll();
            }
        }

        private void lbl__DrugName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                lbl__DrugNameCheck.Visible = true;
                // If the NDC check is already visible, the NDC step is skipped and focus goes
                // straight to the written date.
                if (lbl__NDCCheck.Visible == true)
                {
                    lbl__WrittenDate.Focus();
                    lbl__WrittenDate.SelectAll();
                }
                else
                {
                    lbl__NDC______________.Focus();
                    lbl__NDC______________.SelectAll();
                }
            }
        }

        private void lbl__NDC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                lbl__NDCCheck.Visible = true;
                lbl__WrittenDate.Focus();
                lbl__WrittenDate.SelectAll();
            }
        }

        private void lbl__WrittenDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                lbl__WrittenDateCheck.Visible = true;
                lbl__FillQty.Focus();
                lbl__FillQty.SelectAll();
            }
        }

        private void lbl__FillQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                lbl__FillQtyCheck.Visible = true;
                lbl__Days.Focus();
                lbl__Days.SelectAll();
            }
        }

        private void lbl__Days_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                lbl__DaysCheck.Visible = true;
                lbl__Refill.Focus();
                lbl__Refill.SelectAll();
            }
        }

        private void lbl__Refill_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                lbl__RefillCheck.Visible = true;
                lbl__Origin.Focus();
                lbl__Origin.SelectAll();
            }
        }

        private void lbl__Origin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                lbl__OriginCheck.Visible = true;
                lbl__DAW.Focus();
                lbl__DAW.SelectAll();
            }
        }

        private void lbl__DAW_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                lbl__DAWCheck.Visible = true;
                // DAW hands focus to the sig text box without selecting its text.
                txtSigInfo.Focus();
            }
        }
        private void txtSigInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // Enter in the sig text shows its check label and moves to btnVerifiedBy, which
                // ends the chain.
                txt_____SigInfoCheck.Visible = true;
                btnVerifiedBy.Focus();
                btnVerifiedBy.Select();
            }
        }

        /// <summary>
        /// The comment box has no check label; Enter only moves focus to btnVerifiedBy.
        /// </summary>
        private void txtComment_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnVerifiedBy.Focus();
                btnVerifiedBy.Select();
            }
        }

        /// <summary>
        /// Opens the patient's profile when lblPatientID holds a non-empty, non-zero id; unlike the
        /// remarks button, the id is not parsed as a number. The id is also stored in the global
        /// PatientRID_2 before EditMode runs.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (lblPatientID.Text.Trim() != "" && lblPatientID.Text.Trim() != "0")
            {
                GlobalData.GlobalVariables.PatientRID_2 = lblPatientID.Text.Trim(); 
                EditMode(lblPatientID.Text.Trim());
            }
        }

        /// <summary>
        /// Loads a patient view into the hosting ProcessRx. When the global TelePharmacy flag is
        /// "1" it loads a PrintProfile form, otherwise a profile form. Both receive the id as a
        /// string. The profile form loads its data before it is hosted and starts
        /// ChangeColorCalThread after.
        /// </summary>
        private void EditMode(string PatientId)
        {
            try
            {
                if (GlobalData.GlobalVariables.TelePharmacy == "1")
                {
                    PrintProfile PrintProfile = new PrintProfile();
                    PrintProfile.PatientIDFrmVQ = PatientId;
                    PrintProfile.frmVerify = true;
                     ((ProcessRx)this.ParentForm).LoadForm(PrintProfile);
                }
                else
                {
                    profile oProfile = new profile();
                    oProfile.PatIDFromRx = PatientId;
                    oProfile.FromRefillReminder = true;
                    oProfile.LoadDataOnFormLoad();
                     ((ProcessRx)this.ParentForm).LoadForm(oProfile);
                    oProfile.ChangeColorCalThread(); 
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("VerificationQueue", "EditMode", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Opens the Patient form for the id in lblPatientID with FromRx set to "Add", after
        /// storing the id in PatientRID_2. A ParentForm that is not ProcessRx makes the cast throw,
        /// and the error is shown and logged.
        /// </summary>
        private void button1_______M_Click(object sender, EventArgs e)
        {
            try
            {
                if (lblPatientID.Text.Trim() != "" && lblPatientID.Text.Trim() != "0")
                {
                    GlobalData.GlobalVariables.PatientRID_2 = lblPatientID.Text.Trim(); 
                    Patient oPatient = new Patient();
                    oPatient.PatIDFromRx = lblPatientID.Text.Trim();
                    oPatient.FromRx = "Add";
                    ((ProcessRx)this.ParentForm).LoadForm(oPatient);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_VerificationQueue", "button1_______M_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Opens the Drug form for the id in lblDrugID inside the host, with FromRx "Add" and
        /// frmSearch set. An empty or "0" id does nothing.
        /// </summary>
        private void button1_______D_Click(object sender, EventArgs e)
        {
            try
            {
                if (lblDrugID.Text.Trim() != "" && lblDrugID.Text.Trim() != "0")
                {

                    GARLADOR.Drug oDrug = new GARLADOR.Drug();
                    oDrug.iDrugId = lblDrugID.Text.Trim();
                    oDrug.FromRx = "Add";
                    oDrug.frmSearch = true;
                    ((ProcessRx)this.ParentForm).LoadForm(oDrug);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_VerificationQueue", "button1_______D_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Clicking the header passes CurrentRxID to GetNonVerifiedSelectedQ.
        /// </summary>
        private void lblHeader_Click(object sender, EventArgs e)
        {
            GetNonVerifiedSelectedQ(CurrentRxID);
        }

        /// <summary>
        /// Opens the change-history popup for the Rx number, comparing the first two rows returned
        /// by CheckRxHistory. Dashes are removed from the label first, so "1234-01" is looked up as
        /// "123401".
        /// </summary>
        private void btnCompare_Click(object sender, EventArgs e)
        {
            try
            {
                Rxprocessing clsRx = new Rxprocessing();
                DataTable dt = new DataTable(); 
                dt = clsRx.CheckRxHistory(lbl__RxNo.Text.Replace("-",""));
                RxChangedHisPopUp rxhis = new RxChangedHisPopUp();
                rxhis.FromVerify = true;
                 // TransId and Recordid from rows 0 and 1 are joined as "first,second". With fewer
                 // than two rows, the Rows[1] access throws and the catch shows the message.
                 rxhis.selectedrecord = dt.Rows[0]["TransId"].ToString().Trim()+","+dt.Rows[1] ["TransId"].ToString().Trim() ;
                 rxhis.recid = dt.Rows[0]["Recordid"].ToString().Trim() + "," + dt.Rows[1]["Recordid"].ToString().Trim();
                 // ModifiedBy and ModifiedDate start with a comma, which leaves the first slot
                 // empty and puts row 1's value in the second, so they line up with the two-item
                 // lists above.
                 rxhis.ModifiedBy = "," + dt.Rows[1]["ModifiedBy"].ToString().Trim();
                 rxhis.ModifiedDate = "," + dt.Rows[1]["ModifiedDate"].ToString().Trim();

                // FormSetting is applied to the popup before BackGroundPopup shows it.
                ClsGeneral.FormSetting(rxhis);
                ClsGeneral.BackGroundPopup(rxhis);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_VerificationQueue", "button1_______D_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Prints patient education for the drug in lblDrugID. A drug with ManualPatientEducation
        /// "1" prints its text from Rx_PatientEducationManual. Otherwise, when the drug has a
        /// GCN_SEQNO, the text is assembled from FDB_PatientEducation rows.
        /// </summary>
        private void picEduPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (lblDrugID.Text.Trim() != "" && lblDrugID.Text.Trim() != "0")
                {
                    var iDrugId = lblDrugID.Text.Trim();
                    long lDrugId;
                    // The id must parse as a long; non-numeric text returns before any query runs.
                    if (!long.TryParse(iDrugId, out lDrugId)) return;
                    DataTable dts = DB.GetData(" select monographimage,Drug_Name,GCN_SEQNO,ManualPatientEducation from rx_drug where recordid = '" + iDrugId + "'  ");
                    if (dts.Rows.Count > 0)
                    {
                        if (dts.Rows[0]["ManualPatientEducation"].ToString().Trim() == "1")
                        {
                            DataTable EduDt = DB.GetData("select PatientEducation from Rx_PatientEducationManual where DrugID='" + iDrugId + "'");
                            if (EduDt.Rows.Count > 0)
                            {
                                // A blank manual text prints nothing, and the GCN branch is not
                                // tried in its place, because it sits in an else-if.
                                if (EduDt.Rows[0]["PatientEducation"].ToString().Trim() != "")
                                {
                                    PrintEducationTxtFormat(EduDt.Rows[0]["PatientEducation"].ToString().Trim());
                                }
                            }
                        }
                        else if (dts.Rows[0]["GCN_SEQNO"].ToString().Trim() != "")
                        {
                            string edms = ""; ;
                            // Rows with PEMTXTEI 'Z' are excluded, and the rest are ordered by
                            // pemonoe_sn converted to an integer, so 10 sorts after 9 rather than
                            // after 1. The GCN value has its single quotes doubled before it goes
                            // into the SQL text.
                            DataTable dt = DB.GetData("select * from FDB_PatientEducation where PEMTXTEI!='Z' and GCN_SEQNO='" + dts.Rows[0]["GCN_SEQNO"].ToString().Trim().Replace("'", "''") + "' order by convert(int,pemonoe_sn)");
                            foreach (DataRow dr in dt.Rows)
                            {
                                try
                                {
                                    // A 'B' row is preceded by three line breaks. Each row's text
                                    // is then appended after a space, and a row that fails to read
                                    // is skipped by the empty catch.
                                    if (dr["PEMTXTEI"].ToString().Trim() == "B") edms += "\r\n\r\n\r\n";
                                    edms += " " + dr["PEMTXTE"].ToString().Trim();
                                }
                                catch { }
                            }
                            // The drug name, indented by a run of spaces, is put in front of the
                            // assembled text as a title.
                            edms = "                 " + dts.Rows[0]["Drug_Name"].ToString() + edms;
                            PrintEducationTxtFormat(edms);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_VerificationQueue", "picEduPrint_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        #region code for EMD print


        /// <summary>
        /// Builds drug education text from a monograph file named MonoImage under DrugImagePath and
        /// prints it. The RTF file under MonoGraphRTF is preferred; otherwise the TXT file under
        /// MonoGraph is used.
        /// </summary>
        private void GetMonoGraphImage(string MonoImage)
        {

            try
            {
                if (MonoImage.ToString() == "")
                    return;

                string monoFileName = "";
                string monorFileName = "";
                string content = "";
                MonoImage = MonoImage.ToString().Trim();
                string DrugEduMsg="";

                if (MonoImage != "")
                {
                    monorFileName = GlobalData.GlobalVariables.DrugImagePath + "\\MonoGraphRTF\\" + MonoImage + ".rtf";
                    monoFileName = GlobalData.GlobalVariables.DrugImagePath + "\\MonoGraph\\" + MonoImage + ".txt";


                    // RTF is used whenever that file exists, even if a TXT file exists too. The
                    // TXT branch swaps one character for a bullet, blanks out the converter
                    // notice, and passes the text through getEducation.
                    if (File.Exists(monorFileName))
                    {
                        // The converter notice is removed and RemoveExtraLinesRTF is applied
                        // before getEducation, which returns RTF content unchanged.
                        content = ClsGeneral.RemoveExtraLinesRTF(File.ReadAllText(monorFileName).Replace("This version of Total HTML Converter is unregistered.", ""), false);// read from file
                        // check content in file
                        DrugEduMsg = getEducation(true, content);
                    }
                    else if (File.Exists(GlobalData.GlobalVariables.DrugImagePath + "//MonoGraph//" + MonoImage + ".txt"))
                    {
                        // check content in file
                        DrugEduMsg = getEducation(false, File.ReadAllText(monoFileName).Replace("�", "•").Replace("This version of Total HTML Converter is unregistered.", "                                                          "));
                    }


                    // This runs even when neither file exists; the empty message then makes
                    // PrintDrugEducationReport return without printing. MonoImage goes in as the
                    // file name and DrugEduMsg as the content.
                    this.PrintDrugEducationReport(MonoImage, DrugEduMsg);
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "GetMonoGraphImage", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Returns RTF content unchanged. For plain text it applies the replacements in the order
        /// written, so "••" becomes "•" and a CR-LF pair doubled ("\r\n\r\n") becomes a single
        /// "\r\n".
        /// </summary>
        private string getEducation(bool IsRTF, string DrugEduMsg)
        {
            if (IsRTF)
            {
            }
            else
            { 
                DrugEduMsg = DrugEduMsg.Replace("••", "•");
                DrugEduMsg = DrugEduMsg.Replace("•••", "•");

                DrugEduMsg = DrugEduMsg.Replace("••••", "•");
                DrugEduMsg = DrugEduMsg.Replace("•••••", "•");
                DrugEduMsg = DrugEduMsg.Replace("\r\n\r\n", "\r\n");
                DrugEduMsg = DrugEduMsg.Replace("\r\n\r\n\r\n", "\r\n");
                DrugEduMsg = DrugEduMsg.Replace("\r\n\r\n\r\n\r\n", "\r\n");
                DrugEduMsg = DrugEduMsg.Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n"); 
            }
            return DrugEduMsg; 
        }


        /// <summary>
        ///  print educational drug 
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="MonoImage"></param>
        private void PrintDrugEducationReport(string filename, string MonoImage)
        {
            // Picks the print format by which monograph file exists for filename: RTF under
            // MonographRTF first, then HTML under MonographHTML, otherwise plain text. MonoImage
            // holds the content text, and an empty value prints nothing.
            try
            {
                if (MonoImage == "")
                {
                    return;
                }

                //'printed@ For MonoGraph Rtf Files
                string defaultPath = GlobalData.GlobalVariables.DrugImagePath + "\\MonographRTF";
                // The name is lowercased, any ".txt" is removed, ".rtf" is appended, and forward
                // slashes become backslashes. For example, "ABC.TXT" becomes DrugImagePath +
                // "\MonographRTF\abc.rtf".
                string filePath = defaultPath + "\\" + filename.ToLower().Replace(".txt", "") + ".rtf";
                filePath = filePath.Replace("/", "\\");
                if (System.IO.File.Exists(filePath))
                {
                    // The RTF branch prints the content that was passed in, not the file it just
                    // found.
                    this.PrintEducationRTFFormat(MonoImage);
                    return;
                }

                //'printed@ For MonoGraph HTML Files
                defaultPath = GlobalData.GlobalVariables.DrugImagePath + "\\MonographHTML";
                filePath = defaultPath + "\\" + filename.ToLower().Replace(".txt", "") + ".htm";
                filePath = filePath.Replace("/", "\\");
                if (System.IO.File.Exists(filePath))
                {
                    // The HTML branch passes the file path, so the page is read from disk.
                    this.PrintEducationHTMLFormat(filePath);
                    return;
                }
                //'printed@ For MonoGraph Text Files
                this.PrintEducationTxtFormat(MonoImage);
                return;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("rx_drug", "PrintDrugEducationReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // The finally restores the arrow cursor on every path, including the early
                // returns.
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// print HTML file format document 
        /// </summary>
        /// <param name="FilePath"></param>
        private void PrintEducationHTMLFormat(string FilePath)
        {
            // Prints an HTML monograph through a WebBrowser created just for this call. A centered
            // header with the pharmacy name, address and phone is placed before the file's HTML.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string text = File.ReadAllText(FilePath);

                WebBrowser webBrowserForPrinting = new WebBrowser();
                webBrowserForPrinting.AllowNavigation = false;
                webBrowserForPrinting.AllowWebBrowserDrop = false;
                webBrowserForPrinting.Dock = System.Windows.Forms.DockStyle.Top;
                webBrowserForPrinting.IsWebBrowserContextMenuEnabled = false;
                webBrowserForPrinting.Location = new System.Drawing.Point(0, 0);
                webBrowserForPrinting.MinimumSize = new System.Drawing.Size(20, 20);
                webBrowserForPrinting.Name = "webBrowserForPrinting";
                webBrowserForPrinting.Size = new System.Drawing.Size(1259, 563);

                webBrowserForPrinting.TabIndex = 20;
                webBrowserForPrinting.Url = new System.Uri("", UriKind.Relative);

                // An empty file returns after the browser is built and prints nothing; the finally
                // still sets the hand cursor.
                if (string.IsNullOrEmpty(text))
                    return;

                string rxText = "";

                rxText = "<center><div style='font-size:12px;' >" +
                                  GlobalData.GlobalVariables.PharmacyName + "<br>" + 
                                 GlobalData.GlobalVariables.PharmacyAddress + "<br>" + GlobalData.GlobalVariables.PharmacyPhone+ "<br><br><div/><center/>";

                // Document.Write puts the header and the file text into one document, so the
                // header prints above the monograph.
                webBrowserForPrinting.Document.Write(rxText + text);

                // Print uses the browser's current print and page settings, with no dialog, unlike
                // the RTF path.
                webBrowserForPrinting.Print();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RxDrug", "PrintEducationReportHTMLFormat", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Hand;
            }
        }

        /// <summary>
        /// print rtf file format document 
        /// </summary>
        /// <param name="MonoImage"></param>
        private void PrintEducationRTFFormat(string MonoImage)
        {
            // Prints RTF content. The content is loaded into a new GARLADORRichTextBox held in
            // txtEMDEduMsg, and a new PrintDocument in printDoc1 routes BeginPrint to
            // printDocument1_BeginPrint and PrintPage to PrintDrugEducation_Event. Printing starts
            // only when the user confirms the print dialog.
            try
            {
                txtEMDEduMsg = new CysaRen.GARLADORRichTextBox();
                txtEMDEduMsg.Rtf = MonoImage;

                // Both fields are replaced on each call, so the handlers wired below belong to
                // this document only.
                printDoc1 = new System.Drawing.Printing.PrintDocument();


                // Add an event handler for PrintPage
                printDoc1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler
                (delegate(object button1, System.Drawing.Printing.PrintPageEventArgs Mye)
                {
                    PrintDrugEducation_Event(Mye);
                });

                printDoc1.BeginPrint += new System.Drawing.Printing.PrintEventHandler
                (delegate(object button1, System.Drawing.Printing.PrintEventArgs Mye)
                {
                    printDocument1_BeginPrint(Mye);

                });

                PrintDialog printDialog = new PrintDialog();
                printDialog.Document = printDoc1;
                // Cancelling or closing the dialog leaves the document unprinted.
                DialogResult result = printDialog.ShowDialog();

                // If the result is OK then print the document.
                if (result == DialogResult.OK)
                {
                    int copiesToPrint = printDoc1.PrinterSettings.Copies;
                    int firstPageToPrint = printDoc1.PrinterSettings.FromPage;
                    int lastPageToPrint = printDoc1.PrinterSettings.ToPage;
                    try
                    {
                        // Errors thrown while printing are caught by the inner catch and not
                        // reported.
                        printDoc1.Print();

                    }
                    catch
                    {
                        // ...problem with values...
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RxDrug", "PrintEducationReportHTMLFormat", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // The hand cursor is set when the method finishes, whatever the outcome.
                Cursor.Current = Cursors.Hand;
            }
        }




        #endregion


    }
}
