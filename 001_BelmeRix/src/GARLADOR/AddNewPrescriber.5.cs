/*
 * Scans, stores, pages through and opens the prescriber's documents, and refreshes prescriber
 * directory data through a web service. A scan begins in ScanEdit_Click or other callers of
 * StartDocScanRx, which check the scanner settings, attach the post-transfer handler once and
 * acquire an image. dynamicDotNetTwainForDocument_OnPostTransfer then saves a compressed JPEG and
 * a thumbnail and updates Rx_PrescriberDocument. The form fields PicBoxName, EditFileName and
 * AddNewDocumnet carry the target record and the mode from the click to the handler, which clears
 * PicBoxName and EditFileName when it finishes. Document controls in DocPanel are found by a fixed
 * prefix plus the record id, for example "currentFiles", "currentIndex", "Picture" and
 * "lblpaging".
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Mail;
using System.IO;
using GARLADOR.BLL;
using System.Configuration;
using System.Diagnostics;
using System.Drawing.Printing;
using RestSharp;
using RestSharp.Serializers;
using System.Data.SqlClient;
using RestSharp.Authenticators;
using PdfSharp.Pdf;
using PdfSharp.Drawing;

namespace GARLADOR
{
    public partial class AddNewPrescriber : System.Windows.Forms.Form
    {
        #region Document

        /// <summary>
        /// Starts a rescan that replaces the page now shown for one document. The document's record
        /// id comes from the clicked button's name, and its file list and page index come from
        /// hidden labels in DocPanel.
        /// </summary>
        private void ScanEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The result is kept in this.Tag and then read back as a bool, so CheckUserRights
                // must return a boolean for the cast below to succeed.
                this.Tag = CheckUserRights("332", false);
                if (!(bool)this.Tag)
                {
                    Validation.v.MsgBox("You are not authorized to Edit a Document.\r\n Please contact your administrator");
                }
                else
                {
                    int CurrentIndex = 0;
                    string PatientId = txtRec.Text.Trim();
                    // When no scanner is configured the method returns with no message. The wait
                    // cursor has not been set yet, so nothing needs resetting.
                    if (!GlobalData.GlobalVariables.IsScanner) return;
                    int CurrentSourceIndex = -1;
                    // IsScannerExists fills CurrentSourceIndex through ref. It stays -1 unless a
                    // matching source is found.
                    bool SourceFound = Scanner.DynamicTwain.IsScannerExists(GlobalData.GlobalVariables.Scanner, ref CurrentSourceIndex);
                    if (!SourceFound)
                    {
                        Validation.v.MsgBox("Scanner Not Exists..!!");
                        return;
                    }
                    if (string.IsNullOrEmpty(GlobalData.GlobalVariables.Scanner))
                    {
                        Validation.v.MsgBox("Invalid Scanner..!!");
                        return;
                    }

                    // ScannerHR must be numeric because it is passed on to AcquireImage as the
                    // resolution argument in StartDocScanRx.
                    if (!ClsGeneral.IsNumeric(GlobalData.GlobalVariables.ScannerHR))
                    {
                        Validation.v.MsgBox("Invalid ScannerHR..!!");
                        return;
                    }
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // Removes every "E" from the button name to get the record id. For example
                    // "E45" becomes "45". This value is then used to find "currentFiles45" and
                    // "currentIndex45".
                    PicBoxName = ((System.Windows.Forms.Button)sender).Name.ToString().Trim().Replace("E", "");
                    string Currentfile = "";
                    // The "currentFiles" label holds the comma-separated list of page file names
                    // for this document. If the label is missing, Currentfile stays empty.
                    System.Windows.Forms.Control[] ctrArray = DocPanel.Controls.Find("currentFiles" + PicBoxName, true);
                    if (ctrArray.Length > 0)
                    {
                        Currentfile = ((System.Windows.Forms.Label)(object)ctrArray[0]).Text;
                    }
                    // A missing or non-numeric "currentIndex" label leaves the page index at 0.
                    ctrArray = DocPanel.Controls.Find("currentIndex" + PicBoxName, true);
                    if (ctrArray.Length > 0)
                    {
                        if (ClsGeneral.IsNumeric(((System.Windows.Forms.Label)(object)ctrArray[0]).Text))
                        {
                            CurrentIndex = Convert.ToInt32(((System.Windows.Forms.Label)(object)ctrArray[0]).Text);
                        }
                    }
                    // The list and index go to getfirstimage, and its result becomes EditFileName.
                    // The post-transfer handler later replaces that name inside the document's
                    // FileName column.
                    Currentfile = getfirstimage(Currentfile, CurrentIndex);
                    EditFileName = Currentfile;
                    // StartDocScanRx repeats the scanner checks itself. The rest of the work
                    // happens later in the OnPostTransfer handler, not in this method.
                    StartDocScanRx("ScanEdit_Click");
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                // The log tag says "Edit_Click", not this method's name. Search for that tag when
                // tracing errors from this handler.
                Errorlog.WriteError("Patient", "Edit_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Opens the full image behind a document thumbnail in an ImageViewer. The record id is the
        /// clicked button's name with every "V" removed.
        /// </summary>
        private void ScanView_Click(object sender, EventArgs e)
        {
            try
            {
                this.Tag = CheckUserRights("333", false);
                if (!(bool)this.Tag)
                {
                    Validation.v.MsgBox("You are not authorized to View Documents.\r\n Please contact your administrator");
                    return;
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                string name = ((System.Windows.Forms.Button)sender).Name;
                name = name.ToString().Trim().Replace("V", "");
                // Searches the whole form rather than only DocPanel, so any control named
                // "Picture" plus this id anywhere on the form can match.
                System.Windows.Forms.Control[] ctrArray = this.Controls.Find("Picture" + name, true);
                string ImageName = "";
                if (ctrArray.Length > 0)
                {

                    // The PictureBox Tag holds the bare file name of the page shown. A null or
                    // empty Tag means there is nothing to open, so the method returns silently.
                    if (((System.Windows.Forms.PictureBox)(object)ctrArray[0]).Tag == null) return;
                    if (((System.Windows.Forms.PictureBox)(object)ctrArray[0]).Tag.ToString() == "") return;

                    ImageName = ((System.Windows.Forms.PictureBox)(object)ctrArray[0]).Tag.ToString();
                    ImageViewer objForm = new ImageViewer();
                    objForm.IsFromPatMasterImage = true;
                    objForm.recordidfromPatMaster = name;
                    // Full images sit directly under SaveScanRxPath. Thumbnails sit beside them
                    // with a "thumb_" prefix.
                    objForm.ImagePath = GlobalData.GlobalVariables.SaveScanRxPath + "\\" + ImageName;
                    ((ProcessRx)this.ParentForm).LoadForm(objForm);
                    // The viewer is loaded through the parent form, which must be a ProcessRx or
                    // the cast throws and the catch shows the message. The document list is then
                    // reloaded with mode "3".
                    GetPatientDocument(txtRec.Text.Trim(), "3");
                }
                else
                {
                    Validation.v.MsgBox("Image File Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient", "ScanView_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Checks the scanner settings, attaches the document post-transfer handler and starts
        /// acquisition. Every path, including success, returns false, so callers cannot use the
        /// return value to tell whether a scan began.
        /// </summary>
        private bool StartDocScanRx(string str)
        {
            try
            {
                int CurrentSourceIndex = -1;
                bool SourceFound = Scanner.DynamicTwain.IsScannerExists(GlobalData.GlobalVariables.Scanner, ref CurrentSourceIndex);
                if (!SourceFound)
                {
                    Validation.v.MsgBox("Scanner Not Exists..!!");
                    return false;
                }

                if (string.IsNullOrEmpty(GlobalData.GlobalVariables.Scanner))
                {
                    Validation.v.MsgBox("Invalid Scanner..!!");
                    return false;
                }
                if (!ClsGeneral.IsNumeric(GlobalData.GlobalVariables.ScannerHR))
                {
                    Validation.v.MsgBox("Invalid ScannerHR..!!");
                    return false;
                }
                // EventBinded ensures the handler is attached only once per form. Removing it
                // before adding it also prevents a second subscription if the flag was reset while
                // the handler was still attached.
                if (EventBinded == false)
                {
                    Scanner.DynamicTwain.dynamicDotNetTwain.OnPostTransfer -= new Dynamsoft.DotNet.TWAIN.Delegate.OnPostTransferHandler(dynamicDotNetTwainForDocument_OnPostTransfer);
                    Scanner.DynamicTwain.dynamicDotNetTwain.OnPostTransfer += new Dynamsoft.DotNet.TWAIN.Delegate.OnPostTransferHandler(dynamicDotNetTwainForDocument_OnPostTransfer);

                    EventBinded = true;
                }
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // The scanned image is not handled here. The TWAIN component raises
                // OnPostTransfer, and dynamicDotNetTwainForDocument_OnPostTransfer saves the page.
                Scanner.DynamicTwain.AcquireImage(CurrentSourceIndex, GlobalData.GlobalVariables.ScannerHR);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient", "StartDocScanRx", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs on both success and failure, so the wait cursor set above never stays on
                // the form.
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
            // Errors are only logged, not shown, so a failed acquisition gives the user no message
            // from this method.
            return false;
        }

        #region Image conversion

        /// <summary>
        /// Saves a thumbnail of image to destinationfile. The method disposes the image passed in,
        /// so the caller must not use that image afterwards.
        /// </summary>
        public void GenerateThumbNail(System.Drawing.Image image, string destinationfile, int width)
        {
            try
            {
                // Memory is flushed before and after the work, and any error from the flush is
                // ignored.
                MemoryManagement.FlushMemory();
            }
            catch
            { }
            System.Drawing.Image imageupd = null;
            try
            {
                int imgWidth = image.Width;
                int imgHeight = image.Height;
                int thumbWidth = width;
                int thumbHeight = 0;
                // The sizes use integer division. For a portrait 1000x2500 image at width 100,
                // 2500/1000 is 2, so the thumbnail is 100x200. For a landscape 3000x2000 image the
                // height is 100 and 3000/2000 is 1, so the width is 100.
                if (imgHeight > imgWidth)
                {
                    thumbHeight = (imgHeight / imgWidth) * thumbWidth;
                }
                else
                {
                    thumbHeight = thumbWidth;
                    thumbWidth = (imgWidth / imgHeight) * thumbHeight;
                }
                // The abort callback always returns false. The using block disposes the thumbnail
                // after it is saved.
                using (imageupd = image.GetThumbnailImage(Convert.ToInt32(thumbWidth), Convert.ToInt32(thumbHeight), new Image.GetThumbnailImageAbort(() => { return false; }), IntPtr.Zero))
                {

                    imageupd.Save(destinationfile);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "GenerateThumbNail", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                // Logs and then rethrows, so the caller's own try/catch decides what happens next.
                // In the post-transfer handler that catch is empty.
                throw ex;
            }
            finally
            {
                // Disposes both the thumbnail and the source image, whether or not the save
                // succeeded.
                imageupd.Dispose();
                image.Dispose();
                image = null;
                imageupd = null;
            }
            try
            {
                MemoryManagement.FlushMemory();
            }
            catch
            { }
        }


        /// <summary>
        /// Builds a thumbnail by loading sourcefile and drawing it into a new bitmap with
        /// high-quality smoothing, compositing and interpolation. It uses the same integer-ratio
        /// sizing as GenerateThumbNail and ignores every error.
        /// </summary>
        public void GenerateThumbNail_Old(string sourcefile, string destinationfile, int width)
        {
            try
            {
                System.Drawing.Image image = System.Drawing.Image.FromFile(sourcefile);
                int imgWidth = image.Width;
                int imgHeight = image.Height;
                int thumbWidth = width;
                int thumbHeight = 0;
                System.Drawing.Bitmap bitmap;
                if (imgHeight > imgWidth)
                {
                    thumbHeight = (imgHeight / imgWidth) * thumbWidth;
                    bitmap = new System.Drawing.Bitmap(thumbWidth, thumbHeight);

                }
                else
                {
                    thumbHeight = thumbWidth;
                    thumbWidth = (imgWidth / imgHeight) * thumbHeight;
                    bitmap = new System.Drawing.Bitmap(thumbWidth, thumbHeight);

                }

                // The Graphics object is not disposed here. Only the bitmap and the source image
                // are released after the save.
                System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;

                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, thumbWidth, thumbHeight);
                g.DrawImage(image, rectangle, 0, 0, imgWidth, imgHeight, System.Drawing.GraphicsUnit.Pixel);
                bitmap.Save(destinationfile);
                bitmap.Dispose();
                image.Dispose();
            }
            catch { }

        }
        #endregion
        /// <summary>
        /// Runs after each TWAIN page transfer. It saves page 0 from the scanner buffer as a
        /// compressed JPEG and a "thumb_" thumbnail, then updates Rx_PrescriberDocument according
        /// to AddNewDocumnet.
        /// </summary>
        private void dynamicDotNetTwainForDocument_OnPostTransfer()
        {

            try
            {

                // The handler does nothing unless some caller has set either a mode or a target
                // record.
                if (AddNewDocumnet == "" && PicBoxName == "")
                {
                    return;
                }

                try
                {


                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    string id = txtRec.Text.Trim();
                    // Only the image at buffer index 0 is taken, so one transfer adds or replaces
                    // exactly one page.
                    System.Drawing.Image image = Scanner.DynamicTwain.dynamicDotNetTwain.GetImage(0);
                    // The new name is the first 8 characters of a generated integer id plus
                    // ".jpg". Substring throws if that id has fewer than 8 digits, and the empty
                    // catch below then drops the page.
                    string NewFileName = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 8) + ".jpg";
                    if (image != null)
                    {
                        // If a file with the generated name already exists, the page is not saved
                        // and the database is not changed.
                        if (!File.Exists(GlobalData.GlobalVariables.SaveScanRxPath + "\\" + NewFileName))
                        {
                            // The full-size page is written first. GenerateThumbNail then disposes
                            // the image, so it must be the last step to use it.
                            ClsGeneral.CompressAndSaveImage(image, GlobalData.GlobalVariables.SaveScanRxPath + "\\" + NewFileName, 10);

                            GenerateThumbNail(image, GlobalData.GlobalVariables.SaveScanRxPath + "\\thumb_" + NewFileName + "", 100);

                            image.Dispose();
                            // "AddNew" inserts a new document row for the patient id in txtRec.
                            // "AddToExisting" appends the new name to the FileName list of the
                            // record whose id is in EditFileName. Any other value, including the
                            // empty value from ScanEdit_Click, replaces EditFileName inside the
                            // FileName list of record PicBoxName.
                            if (AddNewDocumnet == "AddNew")
                            {
                                // add new Document

                                DataTable dt = GARLADOR.BLL.DB.GetData("insert into Rx_PrescriberDocument (PatientID,FileName,Active,CreatedDate,FileDesc) values ('" + id.Replace("'", "''") + "','" + NewFileName + "','1',getdate(),'');select scope_identity();");
                                // The insert also returns scope_identity(). The returned row is
                                // used only to decide whether to reload the list with mode "3".
                                if (dt.Rows.Count > 0)
                                {
                                    GetPatientDocument(txtRec.Text.Trim().ToString(), "3");
                                }
                                AddNewDocumnet = "";

                            }
                            else if (AddNewDocumnet == "AddToExisting")
                            {
                                // add new image to existing 
                                GARLADOR.BLL.DB.GetData("Update Rx_PrescriberDocument set FileName = isnull(FileName,'') +  '," + NewFileName.ToLower() + "' where RecordID='" + (EditFileName + "").Replace("'", "''") + "'");
                                // The FileName list is stored comma-separated. For example "a.jpg"
                                // becomes "a.jpg,b.jpg", and setlastpage then moves the panel to
                                // the appended last page.
                                setfile(EditFileName);
                                AddNewDocumnet = "";
                                GetPatientDocument(txtRec.Text.Trim().ToString(), "0");
                                setlastpage(EditFileName);
                            }
                            else
                            {
                                //edit/replace new to existing
                                GARLADOR.BLL.DB.GetData("Update Rx_PrescriberDocument set FileName = replace(lower(FileName),'" + EditFileName.ToLower().Replace("'", "''") + "','" + NewFileName + "') where RecordID='" + (PicBoxName + "").Replace("'", "''") + "'");
                                // The replace runs on the lowercased FileName, so the stored list
                                // becomes lowercase. The on-screen label below is lowercased in
                                // the same way so the two match.
                                setfile(PicBoxName);
                                // Shows the new thumbnail at once and stores the bare file name in
                                // Tag so ScanView_Click opens the new page.
                                System.Windows.Forms.Control[] ctrArray = DocPanel.Controls.Find("Picture" + PicBoxName, true);
                                if (ctrArray.Length > 0)
                                {
                                    ((System.Windows.Forms.PictureBox)(object)ctrArray[0]).Image = System.Drawing.Image.FromFile(GlobalData.GlobalVariables.SaveScanRxPath + "\\thumb_" + NewFileName);
                                    ((System.Windows.Forms.PictureBox)(object)ctrArray[0]).Tag = NewFileName;
                                }
                                // Swaps the old name for the new one in the hidden file list. For
                                // example "a.jpg,old.jpg" becomes "a.jpg,new.jpg".
                                ctrArray = DocPanel.Controls.Find("currentFiles" + PicBoxName, true);
                                if (ctrArray.Length > 0)
                                {
                                    ((System.Windows.Forms.Label)(object)ctrArray[0]).Text = ((System.Windows.Forms.Label)(object)ctrArray[0]).Text.Trim().ToLower().Replace(EditFileName.Trim().ToLower(), NewFileName);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    // The source and the source manager are closed after every transfer, even on
                    // failure. Each scan therefore reopens the scanner through AcquireImage.
                    Scanner.DynamicTwain.dynamicDotNetTwain.CloseSource();
                    Scanner.DynamicTwain.dynamicDotNetTwain.CloseSourceManager();
                    PicBoxName = "";
                    EditFileName = "";
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Moves one document's panel to its last page. It sets the index label, the thumbnail and
        /// Tag, and the "n of m" paging text from the comma-separated file list.
        /// </summary>
        private void setlastpage(string RecordID)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                int CurrentIndex = 0;
                string Currentfile = "";
                System.Windows.Forms.Control[] ctrArray = DocPanel.Controls.Find("currentFiles" + RecordID, true);
                if (ctrArray.Length > 0)
                {
                    Currentfile = ((System.Windows.Forms.Label)(object)ctrArray[0]).Text;
                }
                // The page count is the number of comma-separated entries. An empty list still
                // counts as 1.
                int Count = Currentfile.Split(',').Length;

                ctrArray = DocPanel.Controls.Find("currentIndex" + RecordID, true);
                if (ctrArray.Length > 0)
                {
                    if (ClsGeneral.IsNumeric(((System.Windows.Forms.Label)(object)ctrArray[0]).Text))
                    {
                        CurrentIndex = Convert.ToInt32(((System.Windows.Forms.Label)(object)ctrArray[0]).Text);
                    }
                }
                // The stored index is read first but always overwritten with the last position.
                // For "a.jpg,b.jpg,c.jpg", Count is 3 and CurrentIndex becomes 2.
                CurrentIndex = Count - 1;
                ((System.Windows.Forms.Label)(object)ctrArray[0]).Text = CurrentIndex.ToString();
                Currentfile = getfirstimage(Currentfile, CurrentIndex);
                System.Windows.Forms.PictureBox pb = null;
                try
                {
                    System.Windows.Forms.Control[] ctrPicArray = DocPanel.Controls.Find("Picture" + RecordID, true);
                    if (ctrPicArray.Length > 0)
                    {
                        pb = (System.Windows.Forms.PictureBox)(object)ctrPicArray[0];
                    }
                    // Any "thumb_" already in the name is stripped and then added once, so the
                    // path always points at the thumbnail file.
                    string pbpath = GlobalData.GlobalVariables.SaveScanRxPath + "\\thumb_" + Currentfile.Replace("thumb_", "").Trim();
                    pb.Tag = Currentfile;
                    // Tag keeps the bare file name only when the thumbnail exists. Otherwise the
                    // placeholder resource is shown.
                    if (System.IO.File.Exists(pbpath))
                    {
                        pb.Image = System.Drawing.Image.FromFile(pbpath);
                        pb.Tag = Currentfile.Replace("thumb_", "");
                    }
                    else
                    {
                        if (pb != null) pb.Image = BelmeRix.Properties.Resources.noImage;
                    }
                }
                catch
                {
                    if (pb != null) pb.Image = BelmeRix.Properties.Resources.noImage;
                }
                // With the example above, the paging label reads "3  of 3".
                ctrArray = DocPanel.Controls.Find("lblpaging" + RecordID, true);
                if (ctrArray.Length > 0)
                {
                    ((System.Windows.Forms.Label)(object)ctrArray[0]).Text = (CurrentIndex + 1).ToString() + "  of " + Count.ToString();
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
            catch
            { }

        }

        /// <summary>
        /// Reloads the document panel with mode "0", but only when txtRec holds a numeric record
        /// id, meaning an existing prescriber is being edited.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {

                if (!ClsGeneral.IsNumeric(txtRec.Text.Trim()))
                {
                    Validation.v.MsgBox("Adding Document is allowed only in edit mode.");
                    btnCancel.Focus();
                    btnCancel.Select();
                    return;
                }
                GetPatientDocument(txtRec.Text.Trim().ToString(), "0");
            }
            catch
            { }
        }

        /// <summary>
        /// Does the same edit-mode check as the refresh button, then reloads the documents with
        /// mode "1".
        /// </summary>
        private void ____button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ClsGeneral.IsNumeric(txtRec.Text.Trim()))
                {
                    Validation.v.MsgBox("Adding Document is allowed only in edit mode.");
                    btnCancel.Focus();
                    btnCancel.Select();
                    return;
                }
                GetPatientDocument(txtRec.Text.Trim().ToString(), "1");
            }
            catch
            { }
        }

        /// <summary>
        /// Does the same edit-mode check, then reloads the documents with mode "2".
        /// </summary>
        private void ____button2_Click(object sender, EventArgs e)
        {
            try
            {

                if (!ClsGeneral.IsNumeric(txtRec.Text.Trim()))
                {
                    Validation.v.MsgBox("Adding Document is allowed only in edit mode.");
                    btnCancel.Focus();
                    btnCancel.Select();
                    return;
                }
                GetPatientDocument(txtRec.Text.Trim().ToString(), "2");
            }
            catch
            { }
        }
        #endregion Documnet
        /// <summary>
        /// Opens a fixed web address through Process.Start, which hands it to the system's default
        /// handler. Any failure is ignored.
        /// </summary>
        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process myProcess = new Process();

                ProcessStartInfo aa = new ProcessStartInfo("https://mqa-internet.doh.state.fl.us/MQASearchServices/HealthCareProviders");
                myProcess.StartInfo = aa;
                myProcess.Start();
            }
            catch
            { }

        }

        /// <summary>
        /// Exports the dispense history grid under the name "RxHistory" and reports progress on
        /// progressBar1.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                ClsGeneral.ExportReport(dgvDispenseHistory, "RxHistory", progressBar1);
            }
            catch
            { }
        }

        /// <summary>
        /// After a header click, the grid's sort settings are reapplied by
        /// ClsGeneral.DgvSortingSetting. Errors are ignored.
        /// </summary>
        private void dgvPatient_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvPatient);
            }
            catch
            { }
        }

        /// <summary>
        /// Opens the SPI picker only when the prescriber already has rows in RX_PrescriberSPI.
        /// Quotes in the id are doubled so it fits inside the SQL literal.
        /// </summary>
        private void btnAddSPI_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                System.Data.DataTable dtPat = GARLADOR.BLL.DB.GetData("select Sure_Scripts_SPI,SS_ActiveStartTime,SS_ActiveEndTime,SS_ServiceLevel from RX_PrescriberSPI where PrescriberID='" + (PrescriberRecordID + "").Replace("'", "''") + "'");
                if (dtPat.Rows.Count > 0)
                {
                    BelmeRix.Prescriber.AddPrescriberSPI obj = new BelmeRix.Prescriber.AddPrescriberSPI();
                    ClsGeneral.MDIFormSetting(obj);
                    obj.PrescriberRecordid = PrescriberRecordID;
                    ClsGeneral.BackGroundPopup(obj);
                    obj.dgvSetting();
                    // After the popup returns, a non-blank SelectedSPI is copied into the text
                    // box. A blank selection leaves the current SPI as it is.
                    if (obj.SelectedSPI.Trim() != "")
                        txtSureScriptsSPI.Text = obj.SelectedSPI;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Ticks every row of dgvList and colours its select and SNo cells as selected.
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
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "btnSelectAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Clears the tick on every row and restores the empty colour on its select and SNo cells.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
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

                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "btnUnselect_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Header clicks, where the row or column index is -1, are ignored.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    // Toggles the clicked row's tick. A null value converts to false, so the first
                    // click sets it to true.
                    dgvList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value);
                    // Every row's selection colour is reset after each click, so the colours
                    // always follow the tick values.
                    foreach (DataGridViewRow row in dgvList.Rows)
                    {
                        if (Convert.ToBoolean(dgvList.Rows[row.Index].Cells["select"].Value))
                        {
                            dgvList.Rows[row.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                            dgvList.Rows[row.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        }
                        else
                        {
                            dgvList.Rows[row.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                            dgvList.Rows[row.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                    }


                }
            }
            catch { }
        }

        /// <summary>
        /// Asks for a manager password, then refreshes each ticked prescriber in dgvList from the
        /// directory service.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                GARLADOR.Inventory.VerifyCredential frm = new GARLADOR.Inventory.VerifyCredential();
                // resp starts false and stays false unless the verification dialog sets it, so
                // closing the dialog does not run the update.
                frm.resp = false;
                frm.UserType = "1";
                ClsGeneral.FormSetting(frm);
                frm.cmbManager.Focus();
                frm.cmbManager.SelectAll();
                frm.lblVerify____________.Text = "Please verify password for 'Update prescriber from surescript directory...'";
                ClsGeneral.BackGroundPopup(frm);
                if (frm.resp)
                {
                    bool chk = false;
                    foreach (DataGridViewRow row in dgvList.Rows)
                    {
                        // An error on one row is swallowed, so the remaining rows are still
                        // processed.
                        try
                        {
                            if (Convert.ToBoolean(row.Cells["select"].Value))
                            {
                                UpdatePrescriberFromSurescriptDirectory(row.Cells["RecordId"].Value.ToString().Trim());
                                chk = true;
                            }
                        }
                        catch { }
                    }
                    // The success message appears when at least one ticked row was sent to
                    // UpdatePrescriberFromSurescriptDirectory. That method swallows its own
                    // errors, so the message does not confirm that any row changed.
                    if (chk)
                    {
                        Validation.v.MsgBox("Selected Prescriber Updated From Surescript successfully.");
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewPrescriber", "button2_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Update prescriber from surescript directory
        /// </summary>
        public void UpdatePrescriberFromSurescriptDirectory(string PrescriberRecordID)
        {
            try
            {
                // Loads the prescriber row. Nothing happens unless the row exists, its
                // Sure_Scripts_SPI is not blank and ss_setting has at least one row.
                System.Data.DataTable dtPatientPat = GARLADOR.BLL.DB.GetData("select * from rx_prescriber where recordid='" + PrescriberRecordID.Trim().Replace("'", "''") + "'");
                if (dtPatientPat.Rows.Count > 0)
                {
                    if (dtPatientPat.Rows[0]["Sure_Scripts_SPI"].ToString().Trim() != "")
                    {
                        string MessageID = ClsGeneral.GenerateUniqueIntegerID().ToString();
                        string strRestlt = "";
                        string strMessage = "";
                        System.Data.DataTable dtSS_Setting = GARLADOR.BLL.DB.GetData("select top 1 * from ss_setting");
                        if (dtSS_Setting.Rows.Count > 0)
                        {
                            // The request message is built from the SPI and a freshly generated
                            // MessageID. That same MessageID is then sent with the request.
                            GARLADOR.SurescriptXML.SendDirecotoryMessage objSendDirecotoryMessage = new GARLADOR.SurescriptXML.SendDirecotoryMessage(GARLADOR.ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                            strMessage = objSendDirecotoryMessage.GetProviderLocation(dtPatientPat.Rows[0]["Sure_Scripts_SPI"].ToString().Trim(), MessageID);
                            // An empty message or an empty reply ends the update with no change.
                            if (strMessage == "") return;
                            // The web service client is created on first use and kept in
                            // SureScriptWebRef for later calls.
                            if (SureScriptWebRef == null) SureScriptWebRef = new BelmeRix.SureScriptWebRef.SurescriptsWebService();
                            strRestlt = SureScriptWebRef.SSDirectoryRequest(strMessage, MessageID, true);
                            if (strRestlt == "") return;
                            // A reply containing "Message" is parsed as a provider-location
                            // response, and the first result row updates the service level and
                            // active times. Any other reply switches to the prescriber-master
                            // lookup below.
                            if (strRestlt.Contains("Message"))
                            {
                                try
                                {
                                    string strError = "";
                                    System.Data.DataTable DataStatus = new System.Data.DataTable();
                                    System.Data.DataTable dtDirResult = new System.Data.DataTable();
                                    GARLADOR.SurescriptXML.ReadDirecotoryMessage objReadDirecotoryMessage = new GARLADOR.SurescriptXML.ReadDirecotoryMessage();
                                    objReadDirecotoryMessage.ReadGetProviderLocationXMLResponse(strRestlt, ref strError, ref DataStatus, ref dtDirResult);

                                    if (dtDirResult.Rows.Count > 0)
                                    {
                                        string updq = "";
                                        // Values from the reply are written as text with quotes
                                        // doubled and IsSureScript set to '1'. The active times
                                        // are not converted here, unlike in the lookup branch.
                                        updq = "update rx_prescriber set SS_ServiceLevel = '" + dtDirResult.Rows[0]["ServiceLevel"].ToString().Replace("'", "''").Trim() + "', SS_ActiveStartTime = '" + dtDirResult.Rows[0]["ActiveStartTime"].ToString().Trim().Replace("'", "''") + "', SS_ActiveEndTime = '" + dtDirResult.Rows[0]["ActiveEndTime"].ToString().Replace("'", "''").Trim() + "', IsSureScript = '1' where recordid='" + PrescriberRecordID.Replace("'", "''") + "'";
                                        GARLADOR.BLL.DB.GetData(updq);
                                    }
                                }
                                catch { }
                            }
                            else
                            {
                                string UserName = "";
                                string Passwoed = "";
                                // SS_Live equal to "1" selects the production directory
                                // credentials. Any other value selects the staging ones.
                                if (dtSS_Setting.Rows[0]["SS_Live"].ToString().Trim() == "1")
                                {
                                    UserName = dtSS_Setting.Rows[0]["Production_Directory_UserName"].ToString().Trim();
                                    Passwoed = dtSS_Setting.Rows[0]["Production_Directory_Password"].ToString().Trim();
                                }
                                else
                                {
                                    UserName = dtSS_Setting.Rows[0]["Stagging_Directory_UserName"].ToString().Trim();
                                    Passwoed = dtSS_Setting.Rows[0]["Stagging_Directory_Password"].ToString().Trim();
                                }
                                // A timeout of -1 means no time limit on the web service call, so
                                // a slow lookup blocks this thread until it completes.
                                SureScriptWebRef.Timeout = -1;
                                // The lookup reuses dtPatientPat for the result. A null result or
                                // no rows leaves the prescriber unchanged.
                                dtPatientPat = SureScriptWebRef.GetSSPrescriberData("select * from SS_PrescriberMaster where  isnull(SPI,'') ='" + dtPatientPat.Rows[0]["Sure_Scripts_SPI"].ToString().Trim().Replace("'", "''") + "'", UserName, Passwoed);
                                if (dtPatientPat != null)
                                {
                                    if (dtPatientPat.Rows.Count > 0)
                                    {
                                        // This branch also rewrites Sure_Scripts_SPI from the
                                        // lookup and converts both active times with
                                        // FormatUTCToDateTime before storing them.
                                        string updq = "update rx_prescriber set SS_ServiceLevel = '" + dtPatientPat.Rows[0]["ServiceLevel"].ToString().Trim().Replace("'", "''") + "', SS_ActiveStartTime = '" + ClsGeneral.FormatUTCToDateTime(dtPatientPat.Rows[0]["ActiveStartTime"].ToString().Trim()) + "', SS_ActiveEndTime = '" + ClsGeneral.FormatUTCToDateTime(dtPatientPat.Rows[0]["ActiveEndTime"].ToString().Trim()) + "', Sure_Scripts_SPI = '" + dtPatientPat.Rows[0]["SPI"].ToString().Trim().Replace("'", "''") + "'";
                                        updq = updq + ", IsSureScript = '1' where Recordid='" + PrescriberRecordID.Replace("'", "''") + "'";
                                        BLL.DB.GetData(updq);
                                    }
                                }
                            }

                        }
                    }
                }//if
            }//try
            catch { }
        }

        /// <summary>
        /// Releases the designer components container, if one was created, before the base form's
        /// disposal.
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
