/*
 * Handles the document-scan, price-update and Enter-key navigation parts of the drug form. A scan
 * starts through StartDocScanRx, which binds dynamicDotNetTwainForDocument_OnPostTransfer and asks
 * the scanner for an image. The handler then saves the image and a thumbnail under SaveScanRxPath
 * and updates Rx_DrugDocument according to the shared fields AddNewDocumnet, PicBoxName and
 * EditFileName, which are set before the scan; PicBoxName and EditFileName are cleared after each
 * handled transfer. Each document record keeps its pages as a comma-separated FileName list;
 * setfile cleans that list, and setlastpage pages through it using the currentFiles, currentIndex,
 * Picture and lblpaging controls named by record id. btnUpdateAWP_Click fetches the newest price
 * for the drug's NDC from a web service, logs the old price through DrugAWPPriceHistory and writes
 * the new one to rx_drug.
 */
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Controls;
using Newtonsoft.Json;
using Scanner;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GARLADOR
{
    public partial class Drug : System.Windows.Forms.Form
    {
        /// <summary>
        /// Cleans the comma-separated page list of one Rx_DrugDocument record. Blank entries are
        /// dropped, a record left with no pages is deleted, and the row is rewritten only when the
        /// cleaned list differs from the stored one; for example ",a.jpg,,b.jpg" becomes
        /// "a.jpg,b.jpg". The post-transfer handler calls it right after it changes a record's
        /// list.
        /// </summary>
        private void setfile(string RecordID)
        {
            // Only an active row is read, but the delete and update below match by RecordID alone.
            DataTable dt = DB.GetData("select filename from Rx_DrugDocument where active=1 and RecordID=" + RecordID);
            string NewFileName = string.Empty;
            if (dt.Rows.Count > 0)
            {
                // FileName is the form field, not a local, so it holds the stored list for the
                // comparison below; when no active row matches it keeps whatever value it had
                // before.
                FileName = dt.Rows[0]["FileName"].ToString();
                string[] arrFiles = FileName.Split(',');

                foreach (string strfile in arrFiles)
                {
                    if (strfile.Trim() != "")
                    {
                        // Each kept entry gets a leading comma, so the result starts with one:
                        // "a.jpg,,b.jpg" builds ",a.jpg,b.jpg". Entries are kept untrimmed.
                        NewFileName = NewFileName + "," + strfile;

                    }
                }
            }
            // Empty when no active row was found or every entry was blank; in both cases the
            // record row is deleted.
            if (NewFileName.Trim() == "")
            {
                DB.GetData("delete from Rx_DrugDocument where RecordID=" + RecordID);
            }
            else
            {
                if (NewFileName.Substring(0, NewFileName.Length - 1) == "1")
                {
                    NewFileName = NewFileName.Substring(0, NewFileName.Length - 1);
                }
                // Removes the leading comma added by the loop, giving "a.jpg,b.jpg" in the
                // example.
                if (NewFileName.Substring(0, 1) == ",")
                {
                    NewFileName = NewFileName.Substring(1);
                }
                // The write is skipped when the list was already clean; single quotes are doubled
                // for the SQL literal.
                if (FileName != NewFileName)
                {
                    DB.GetData("update Rx_DrugDocument  set filename = '" + NewFileName.Replace("'", "''") + "' where RecordID=" + RecordID);
                }
            }
        }

        /// <summary>
        /// Rescans one page of an existing document. The button name without its "E" characters is
        /// the record id that also suffixes the panel's controls. The page now shown is read from
        /// those controls, and its file becomes EditFileName so the post-transfer handler replaces
        /// that page.
        /// </summary>
        private void ScanEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The rights-check result is stored in the form's Tag and then unboxed as a bool.
                Tag = CheckUserRights("332", false);

                if (!(bool)Tag)
                {
                    Validation.v.MsgBox("You are not authorized to Edit a Document.\r\n Please contact your administrator");
                    return;
                }
                int iPatientID = 0;
                string PatientID = iDrugId.Trim();
                // Without a configured scanner the click returns without any message.
                if (!GlobalData.GlobalVariables.IsScanner)
                {
                    return;
                }
                int CurrentIndex = -1;
                // CurrentIndex receives the scanner's source index; StartDocScanRx repeats these
                // checks and looks the index up again.
                bool scannerexists = DynamicTwain.IsScannerExists(GlobalData.GlobalVariables.Scanner, out CurrentIndex);
                if (!scannerexists)
                {
                    Validation.v.MsgBox("Scanner Not Exists..!!");
                    return;
                }
                if (string.IsNullOrEmpty(GlobalData.GlobalVariables.Scanner))
                {
                    Validation.v.MsgBox("Invalid Scanner..!!");
                    return;
                }
                if (!GlobalData.GlobalVariables.ScannerHR.IsNumeric())
                {
                    Validation.v.MsgBox("Invalid ScannerHR..!!");
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                // Every "E" is removed, so a button named "E42" yields record id "42"; the shared
                // PicBoxName tells the post-transfer handler which record to update.
                PicBoxName = ((Button)sender).Name.ToString().Trim().Replace("E", "");
                string FileName = "";

                // currentFiles<id> holds the record's comma-separated page list and
                // currentIndex<id> the page now shown; a missing or non-numeric index leaves page
                // 0.
                var foundFiles = DocPanel.Controls.Find("currentFiles" + PicBoxName, true);
                if (foundFiles.Count() != 0)
                {
                    FileName = foundFiles[0].Text;
                }
                foundFiles = DocPanel.Controls.Find("currentIndex" + PicBoxName, true);
                if (foundFiles.Count() != 0)
                {
                    if (foundFiles[0].Text.IsNumeric())
                    {
                        iPatientID = Convert.ToInt32(foundFiles[0].Text);
                    }
                }

                // iPatientID holds a page index here; getfirstimage turns the list and index into
                // the file name that the new scan will replace.
                FileName = getfirstimage(FileName, iPatientID);
                EditFileName = FileName;
                // When AddNewDocumnet is neither "AddNew" nor "AddToExisting", the transfer
                // handler takes its replace-page branch with PicBoxName and EditFileName.
                StartDocScanRx("ScanEdit_Click");

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Errors are logged under "Patient" and "Edit_Click" with application and machine
                // details, then shown to the user.
                Errorlog.WriteError("Patient", "Edit_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Opens the page shown in a record's thumbnail in the internal image viewer. The button
        /// name without "V" gives the record id, and the matching Picture control's Tag holds the
        /// page's file name relative to SaveScanRxPath.
        /// </summary>
        private void ScanView_Click(object sender, EventArgs e)
        {
            try
            {
                // Requires right "333"; as in ScanEdit_Click, the result is kept in the form's
                // Tag.
                Tag = CheckUserRights("333", false);

                if (!(bool)Tag)
                {
                    Validation.v.MsgBox("You are not authorized to View Documents.\r\n Please contact your administrator");
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                string controlName = ((Button)sender).Name;
                // Crop the Control name into the numeral value id
                controlName = controlName.ToString().Trim().Replace("V", "");
                // retrieve the picture box UI object with this patient id as suffix
                Control[] c = Controls.Find("Picture" + controlName, true);
                string FileName = "";
                // If the object is found
                if (c.Length != 0)
                {
                    // An empty Tag means no page file is set for the thumbnail, so the click does
                    // nothing.
                    if (((PictureBox)c[0]).Tag == null || ((PictureBox)c[0]).Tag.ToString() == "") return;
                    FileName = ((PictureBox)c[0]).Tag.ToString();

                    // Add the Oject for internal viewer with the Current Image File path
                    ImageViewer objImageViewer = new ImageViewer();
                    objImageViewer.IsFromPatMasterImage = true;
                    objImageViewer.recordidfromPatMaster = controlName;
                    // The viewer gets the full path, e.g. SaveScanRxPath + "\12345678.jpg", and is
                    // hosted by the parent form, which is cast to ProcessRx; a different parent
                    // makes the cast throw into the catch below.
                    objImageViewer.ImagePath = GlobalData.GlobalVariables.SaveScanRxPath + "\\" + FileName;
                    ((ProcessRx)ParentForm).LoadForm(objImageViewer);
                    // Reloading the panel in order to make the thumb nail images as image icon
                    GetPatientDocument(iDrugId.Trim(), "3");
                }
                else
                {
                    // Reached when no Picture control with this id exists anywhere on the form.
                    Validation.v.MsgBox("Image File Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient", "ScanView_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                // Showing error message..
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Starts one scan from the configured scanner. It repeats the checks from ScanEdit_Click
        /// and returns false with a message when one fails. The index from IsScannerExists selects
        /// the source passed to AcquireImage. The result is false on every path; errors after the
        /// checks are only logged.
        /// </summary>
        private bool StartDocScanRx(string str)
        {
            try
            {
                int index = -1;
                bool scannerexists = DynamicTwain.IsScannerExists(GlobalData.GlobalVariables.Scanner, out index);
                if (!scannerexists)
                {
                    Validation.v.MsgBox("Scanner Not Exists..!!");
                    return false;
                }
                if (string.IsNullOrEmpty(GlobalData.GlobalVariables.Scanner))
                {
                    Validation.v.MsgBox("Invalid Scanner..!!");
                    return false;
                }
                if (!GlobalData.GlobalVariables.ScannerHR.IsNumeric())
                {
                    Validation.v.MsgBox("Invalid ScannerHR..!!");
                    return false;
                }
                // The handler is removed before it is added, so this form's handler is not stacked
                // on an existing subscription; the flag then skips the rewiring on later scans.
                if (!EventBinded)
                {
                    DynamicTwain.dynamicDotNetTwain.OnPostTransfer -= new Dynamsoft.DotNet.TWAIN.Delegate.OnPostTransferHandler(dynamicDotNetTwainForDocument_OnPostTransfer);
                    DynamicTwain.dynamicDotNetTwain.OnPostTransfer += new Dynamsoft.DotNet.TWAIN.Delegate.OnPostTransferHandler(dynamicDotNetTwainForDocument_OnPostTransfer);
                    EventBinded = true;
                }

                this.Cursor = Cursors.WaitCursor;
                // The image does not come back from this call; it arrives through the
                // OnPostTransfer handler bound above. ScannerHR was checked as numeric above.
                DynamicTwain.AcquireImage(index, GlobalData.GlobalVariables.ScannerHR);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient", "StartDocScanRx", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs on every outcome; the transfer handler sets its own wait cursor while it
                // saves.
                this.Cursor = Cursors.Arrow;
            }
            return false;
        }

        /// <summary>
        /// Saves a thumbnail of image to destinationfile. Its shorter side is width pixels and the
        /// other side keeps the aspect ratio. image is disposed in the finally block, so callers
        /// must not read it afterwards; errors are logged and rethrown.
        /// </summary>
        public void GenerateThumbNail(Image image, string destinationfile, int width)
        {
            try
            {
                MemoryManagement.FlushMemory();
            }
            catch
            {
            }
            Image img = null;
            try
            {
                int origWidth = image.Width;
                int origHeight = image.Height;
                // Portrait: width stays fixed and height is scaled, so 2000x3000 with width 100
                // gives 100x150. Landscape or square: height takes the value and width is scaled,
                // so 3000x2000 gives 150x100.
                int constrainedWidth = width, constrainedHeight;
                if (origHeight > origWidth)
                {
                    // Converting to double keeps the ratio fractional before truncation; integer
                    // division would give 1 for 3000/2000.
                    constrainedHeight = (int)((((double)origHeight / (double)origWidth)) * constrainedWidth);
                }
                else
                {
                    constrainedHeight = constrainedWidth;
                    constrainedWidth = (int)((((double)origWidth / (double)origHeight)) * constrainedHeight);
                }

                // GetThumbnailImage requires an abort callback and callback data; the lambda that
                // returns false and IntPtr.Zero fill those parameters.
                using (img = image.GetThumbnailImage(Convert.ToInt32(constrainedWidth), Convert.ToInt32(constrainedHeight), () => false, IntPtr.Zero))
                {
                    img.Save(destinationfile);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "GenerateThumbNail", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                throw ex;
            }
            finally
            {
                img.Dispose();
                image.Dispose();
                image = null;
                img = null;
            }
            // Both memory flushes are wrapped, so a failure there does not stop thumbnail
            // creation.
            try
            {
                MemoryManagement.FlushMemory();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Uses the same sizing as GenerateThumbNail, but reads the source from a file and redraws
        /// it onto a new Bitmap with high-quality smoothing, compositing and interpolation. Every
        /// error is swallowed, so callers cannot tell whether destinationfile was written.
        /// </summary>
        public void GenerateThumbNail_Old(string sourcefile, string destinationfile, int width)
        {
            try
            {

                // Image.FromFile keeps sourcefile locked until the image is disposed, which
                // happens inside the using block after the save.
                Image image = Image.FromFile(sourcefile);
                int origWidth = image.Width;
                int origHeight = image.Height;
                int constrainedWidth = width, constrainedHeight;
                Bitmap resizedThumbnail1;
                if (origHeight > origWidth)
                {
                    constrainedHeight = (int)((((double)origHeight / (double)origWidth)) * constrainedWidth);
                    // Sized by the same rule as GenerateThumbNail: the shorter side equals width.
                    resizedThumbnail1 = new Bitmap(constrainedWidth, constrainedHeight);
                }
                else
                {
                    constrainedHeight = constrainedWidth;
                    constrainedWidth = (int)((((double)origWidth / (double)origHeight)) * constrainedHeight);

                    resizedThumbnail1 = new Bitmap(constrainedWidth, constrainedHeight);
                }


                using (Graphics g = Graphics.FromImage(resizedThumbnail1))
                {
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
                    Rectangle rect = new Rectangle(0, 0, constrainedWidth, constrainedHeight);
                    // Draws the whole origWidth x origHeight source into the target rectangle,
                    // scaling it in one step.
                    g.DrawImage(image, rect, 0, 0, origWidth, origHeight, GraphicsUnit.Pixel);
                    resizedThumbnail1.Save(destinationfile);
                    resizedThumbnail1.Dispose();
                    image.Dispose();
                }
            }
            catch { }
        }
        /// <summary>
        /// Runs after the scanner delivers an image and acts on the shared fields. "AddNew" in
        /// AddNewDocumnet inserts a new document, and "AddToExisting" appends a page to the record
        /// whose id is in EditFileName. Any other value replaces the page named by EditFileName in
        /// record PicBoxName. Past the first check, errors are swallowed, the scan source is closed
        /// and the pending fields are cleared.
        /// </summary>
        private void dynamicDotNetTwainForDocument_OnPostTransfer()
        {
            try
            {
                // When neither field is set, no scan request is pending and the transfer is
                // ignored; this return skips the finally block below.
                if (AddNewDocumnet == "" && PicBoxName == "")
                {
                    return;
                }
                try
                {
                    // Start the hour glass
                    this.Cursor = Cursors.WaitCursor;
                    // Property of Dynamsoft Object : convert the scanned document into image and store
                    // in the IMAGE
                    string PatientID = iDrugId.Trim();

                    // Only the first image in the scanner buffer is used.
                    Image PatImage = DynamicTwain.dynamicDotNetTwain.GetImage(0);
                    // generate unique file name with jpeg file extension
                    string FileName = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 8) + "." + "jpg";
                    if (PatImage != null)
                    {
                        //if document root path + FileName property (image file path) is  the destination is not
                        // exists, then save the scanned document in this path
                        if (!File.Exists(GlobalData.GlobalVariables.SaveScanRxPath + "\\" + FileName))
                        {
                            // The compressed full image is saved first, then the thumbnail with a
                            // "thumb_" prefix; GenerateThumbNail disposes PatImage, so it has to
                            // come after every call that reads the image.
                            ClsGeneral.CompressAndSaveImage(PatImage, GlobalData.GlobalVariables.SaveScanRxPath + "\\" + FileName, 10);
                            GenerateThumbNail(PatImage, GlobalData.GlobalVariables.SaveScanRxPath + "\\thumb_" + FileName, 100);
                            PatImage.Dispose();
                            if (AddNewDocumnet == "AddNew")
                            {
                                // The new row stores iDrugId in the PatientID column and one file
                                // name as its page list. The panel reloads with mode "3" only when
                                // the query returns the scope_identity row.
                                var rdoDocUpdate = DB.GetData("insert into Rx_DrugDocument (PatientID,FileName,Active,CreatedDate,FileDesc) values (" + PatientID + ",'" + FileName + "','" + "1" + "',getdate()" + ",'');" + "select scope_identity();");
                                if (rdoDocUpdate.Rows.Count > 0)
                                {
                                    GetPatientDocument(iDrugId.Trim(), "3");
                                }
                                // AddNewDocumnet is reset only here and in the next branch; the
                                // finally block clears PicBoxName and EditFileName but not this
                                // field.
                                AddNewDocumnet = "";
                            }
                            else if (AddNewDocumnet == "AddToExisting")
                            {
                                // udpate the FileName, In Document Manager
                                DB.GetData("Update Rx_DrugDocument set FileName = isnull(FileName,'') +  ',"
                                    + FileName.ToLower() + "' where RecordID='" + EditFileName.Replace("'", "''") + "'");
                                // In this branch EditFileName carries a record id. The new name
                                // was appended with a leading comma, and setfile removes any empty
                                // entry this leaves, so an empty list ",x.jpg" becomes "x.jpg".
                                setfile(EditFileName);
                                AddNewDocumnet = "";
                                // The panel reload runs before setlastpage, which reads the
                                // record's currentFiles label to count pages and show the last
                                // one.
                                GetPatientDocument(iDrugId.Trim(), "0");
                                setlastpage(EditFileName);
                            }
                            else
                            {
                                // udpate the FileName, In Document Manager
                                DB.GetData("Update Rx_DrugDocument set FileName = replace(lower(FileName),'"
                                    + EditFileName.ToLower().Replace("'", "''") + "','" + FileName + "') where RecordID='" + PicBoxName + "'");
                                // The SQL replace above lowercases the whole stored list and swaps
                                // the old file name for the new one; setfile then cleans it. The
                                // thumbnail, its Tag and the currentFiles label are patched in
                                // place instead of reloading the panel.
                                setfile(PicBoxName);
                                Control[] c = DocPanel.Controls.Find("Picture" + PicBoxName, true);
                                if (c.Length != 0)
                                {
                                    ((PictureBox)c[0]).Image = Image.FromFile(GlobalData.GlobalVariables.SaveScanRxPath + "\\thumb_" + FileName);
                                    ((PictureBox)c[0]).Tag = FileName;
                                }
                                // The label is lowercased so it matches the lowercased
                                // EditFileName: in "a.jpg,B.jpg", replacing "b.jpg" with
                                // "12345678.jpg" gives "a.jpg,12345678.jpg".
                                c = DocPanel.Controls.Find("currentFiles" + PicBoxName, true);
                                if (c.Length != 0)
                                {
                                    ((Label)c[0]).Text = ((Label)c[0]).Text.Trim().ToLower().Replace(EditFileName.Trim().ToLower(), FileName);
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Close the Dynamsoft Source manager
                    DynamicTwain.dynamicDotNetTwain.CloseSource();
                    // Closes the source and the source manager after every transfer that passed
                    // the first check, whether or not it succeeded.
                    DynamicTwain.dynamicDotNetTwain.CloseSourceManager();
                    // stop the hour glass
                    PicBoxName = "";
                    // Clearing these means a later transfer with no new request, and with
                    // AddNewDocumnet empty, returns at the first check.
                    EditFileName = "";
                    this.Cursor = Cursors.Arrow;
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// Moves a record's thumbnail to its last page. It counts the entries in the currentFiles
        /// label and writes the last index into currentIndex. It loads that page's thumbnail into
        /// the Picture control and sets lblpaging to "n  of n". A missing currentIndex control
        /// makes the index write throw, and the outer catch stops with no further change.
        /// </summary>
        private void setlastpage(string RecordID)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int iPatientID = 0;
                string FileName = "";
                var foundFiles1 = DocPanel.Controls.Find("currentFiles" + RecordID, true);
                if (foundFiles1.Count() != 0)
                {
                    FileName = foundFiles1[0].Text;
                }
                // Each comma adds a page and an empty label still counts as one:
                // "a.jpg,b.jpg,c.jpg" gives 3.
                int Result = FileName.Split(',').Length;

                foundFiles1 = DocPanel.Controls.Find("currentIndex" + RecordID, true);
                if (foundFiles1.Count() != 0)
                {
                    if (foundFiles1[0].Text.IsNumeric())
                    {
                        iPatientID = Convert.ToInt32(foundFiles1[0].Text);
                    }
                }
                // The index read above is overwritten with the last page index, so three pages
                // give index 2.
                iPatientID = Result - 1;
                foundFiles1[0].Text = iPatientID.ToString();
                FileName = getfirstimage(FileName, iPatientID);
                PictureBox PictureBox1 = null;
                try
                {
                    Control[] foundControls1 = DocPanel.Controls.Find("Picture" + RecordID, true);
                    if (foundControls1.Count() != 0)
                    {
                        PictureBox1 = (PictureBox)foundControls1[0];
                    }

                    // Any "thumb_" already in the name is removed before the prefix is added, so
                    // the file name part gets the prefix once.
                    string FilePath = GlobalData.GlobalVariables.SaveScanRxPath + "\\thumb_" + FileName.Replace("thumb_", "").Trim();
                    // The Tag is first set to the name, then set again without "thumb_" when the
                    // thumbnail exists; ScanView_Click builds the full image path from this Tag.
                    PictureBox1.Tag = FileName;
                    if (File.Exists(FilePath))
                    {
                        PictureBox1.Image = Image.FromFile(FilePath);
                        PictureBox1.Tag = FileName.Replace("thumb_", "");
                    }
                    else
                    {
                        // A missing thumbnail shows the noImage resource instead.
                        if (PictureBox1 != null) PictureBox1.Image = global::BelmeRix.Properties.Resources.noImage;
                    }
                }
                catch
                {
                    if (PictureBox1 != null) PictureBox1.Image = global::BelmeRix.Properties.Resources.noImage;
                }
                foundFiles1 = DocPanel.Controls.Find("lblpaging" + RecordID, true);
                if (foundFiles1.Count() != 0)
                {
                    // The paging text is one-based, so index 2 of 3 pages shows "3  of 3".
                    foundFiles1[0].Text = (iPatientID + 1).ToString() + "  of " + Result.ToString();
                }
                Cursor.Current = Cursors.Default;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Refresh the Documents
        /// Objective : Show the thumnail icon of all document
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // A non-numeric iDrugId counts as not being in edit mode: a message is shown and
                // focus moves to btnClose.
                if (!iDrugId.Trim().IsNumeric())
                {
                    Validation.v.MsgBox("Adding Document is allowed only in edit mode.");
                    btnClose.Focus();
                    btnClose.Select();
                    return;
                }
                // Reloads with mode "0"; the two handlers below make the same check and pass "1"
                // and "2".
                GetPatientDocument(iDrugId.Trim(), "0");
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same guard as btnRefresh_Click, then reloads the documents with mode "1".
        /// </summary>
        private void ____button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (!iDrugId.Trim().IsNumeric())
                {
                    Validation.v.MsgBox("Adding Document is allowed only in edit mode.");
                    btnClose.Focus();
                    btnClose.Select();
                    return;
                }
                GetPatientDocument(iDrugId.Trim(), "1");
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same guard again, reloading with mode "2".
        /// </summary>
        private void ____button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (!iDrugId.Trim().IsNumeric())
                {
                    Validation.v.MsgBox("Adding Document is allowed only in edit mode.");
                    btnClose.Focus();
                    btnClose.Select();
                    return;
                }
                GetPatientDocument(iDrugId.Trim(), "2");
            }
            catch
            {

            }
        }

        private void panel8_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the webcam capture form for the current drug inside the parent ProcessRx form, and
        /// passes iDrugId as its edit record id.
        /// </summary>
        private void btnWebCam_Click(object sender, EventArgs e)
        {
            try
            {
                // The block depends on the rdbDrugAdd radio button, not on iDrugId.
                if (rdbDrugAdd.Checked)
                {
                    Validation.v.MsgBox("Capture Drug image is not allowed with Add New Drug.");
                    btnWebCam.Focus();
                    btnWebCam.Select();
                    return;
                }
                BelmeRix.Administration.WebCamCaptureForDrug frm = new BelmeRix.Administration.WebCamCaptureForDrug();
                frm.RxRecordIDForEdit = iDrugId;
                ((ProcessRx)ParentForm).LoadForm(frm);
            }
            catch
            {

            }
        }
        /// <summary>
        /// To Add Theraputic class for the Particular selection drug
        /// on the event of add theraputic class button pressed.(&Y)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddDrugTherapy_Click(object sender, EventArgs e)
        {
            try
            {
                // The Add radio blocks with a message, while a blank product id or an unchecked
                // rdbDrugEdit returns silently.
                if (rdbDrugAdd.Checked)
                {
                    Validation.v.MsgBox("Add Drug therapy is not allowed with Add New Drug.");
                    btnAddDrugTherapy.Focus();
                    btnAddDrugTherapy.Select();
                    return;
                }
                // The product id counts as blank after dashes are removed and it is trimmed, so
                // "--" alone is empty.
                if (txtDIProductID.Text.Replace("-", "").Trim() == "") return;
                if (!rdbDrugEdit.Checked) return;
                this.Cursor = Cursors.WaitCursor;
                // Theraputic class object
                BelmeRix.Drug.TheraputicClass obj = new BelmeRix.Drug.TheraputicClass();
                // set the superclass property
                obj.DrugID = iDrugId.Trim();
                // TheraputicClass Form setting
                obj.StartPosition = FormStartPosition.CenterScreen;
                // FormBorderStyle is set after MDIFormSetting, so it overrides any border style
                // that call sets; the form is shown modeless.
                ClsGeneral.MDIFormSetting((Form)obj);
                obj.FormBorderStyle = FormBorderStyle.None;
                obj.Show();
            }
            catch
            {

            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Updated the New FDB price into the the master DB
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdateAWP_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtDIProductID.Text.Replace("-", "").Trim() == "") return;
                this.Cursor = Cursors.WaitCursor;
                // NDC is the product id without dashes; the update below also strips dashes from
                // the stored NDC_ProductID, so "12345-678-90" matches a stored "1234567890".
                string NDC = txtDIProductID.Text.Replace("-", "").Trim();
                // get the FDB price from the FDB webservice
                BelmeRix.GARLADORWebRef.GARLADORWebService objGARLADORWeb = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                // The query text goes through EncodePassword and runs on the web service with the
                // configured credentials; sorting by UpdatedDate descending makes row 0 the newest
                // price.
                DataTable dt = objGARLADORWeb.GetDrugData(ClsGeneral.EncodePassword("select NDC,AWP AWP_A,WAC from FDB_AWPUpdate where NDC='" + NDC.Replace("'", "''") + "' order by UpdatedDate desc"), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                // A null result ends silently, while an empty table shows the not-found message
                // below.
                if (dt == null) return;
                // History is written before the update, so the rows it copies still hold the old
                // AWP and date. The one AWP value then goes into Fed_Mec_Price, Direct_Price and
                // Drug_AWP, with single quotes stripped from every value.
                if (dt.Rows.Count > 0)
                {
                    // add the current price of the "arrtributes.text" and
                    //  updated price in the webservice to the history table
                    DrugAWPPriceHistory(NDC.Replace("-", "").Trim(), dt.Rows[0]["AWP_A"].ToString().Replace("'", "").Trim());
                    //update the master DB , update:AWP, fed_mac, direct_price
                    DB.GetData("update rx_drug set AWPUpdatedDate=getdate()," +
                        "Fed_Mec_Price = '" + dt.Rows[0]["AWP_A"].ToString().Replace("'", "").Trim() + "'," +
                        "Direct_Price = '" + dt.Rows[0]["AWP_A"].ToString().Replace("'", "").Trim() + "'," +
                        "Drug_AWP='" + dt.Rows[0]["AWP_A"].ToString().Replace("'", "").Trim() + "'," +
                        "WAC='" + dt.Rows[0]["WAC"].ToString().Replace("'", "").Trim() + "'" +
                        " where replace(NDC_ProductID,'-','') ='" + NDC.Replace("'", "").Replace("-", "").Trim() + "'");
                    // The four price boxes are refilled from the same row, so the form shows the
                    // values just written.
                    txtDIDrugAWP.textBox1.Text = dt.Rows[0]["AWP_A"].ToString().Replace("'", "").Trim();
                    txtDirectPrice.textBox1.Text = dt.Rows[0]["AWP_A"].ToString().Replace("'", "").Trim();
                    txtDIFedMacPrice.textBox1.Text = dt.Rows[0]["AWP_A"].ToString().Replace("'", "").Trim();
                    txtWACPrice.textBox1.Text = dt.Rows[0]["WAC"].ToString().Replace("'", "").Trim();
                }//no price found
                else if (!(dt.Rows.Count > 0))
                {
                    Validation.v.MsgBox("Drug not found in FDB price DB.");
                    return;
                }
            }
            catch
            {

            }
            finally
            {
                // Runs on every path, including the silent early returns and swallowed errors.
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// add the current and newly updated FDB price to the hstory table
        /// </summary>
        /// <param name="NDC"></param>
        /// <param name="AWP"></param>
        private void DrugAWPPriceHistory(string NDC, string AWP)
        {
            try
            {
                // A blank NDC writes no history.
                if (NDC.Trim() == "") return;
                // Every rx_drug row whose dash-free NDC matches gets its own history row. The old
                // AWP and date are stored both as AWP/AWPUpdatedDate and as OldAWP/OldAWPDate, the
                // passed AWP becomes NewAWP, and CreatedBy is the current UserRID.
                DataTable dtOldPrice = DB.GetData("select Drug_AWP,isnull(AWPUpdatedDate,'') AWPUpdatedDate,replace(NDC_ProductID,'-','') NDC,RecordID from rx_drug" +
                   " where replace(NDC_ProductID,'-','') = replace('" + NDC.Replace("'", "''") + "','-','')");
                foreach (DataRow dr in dtOldPrice.Rows)
                {
                    // Each insert has its own try, so one failing row does not stop the rest.
                    try
                    {
                        DB.GetData("insert into Rx_DrugPriceChangedHistory (PriceType,DrugID,NDC,AWP,AWPUpdatedDate,PriceChangedBy,CreatedBy,CreatedDate,OldAWP,OldAWPDate,NewAWP,NewAWPDate) " +
                            " values('AWP','" + dr["RecordID"].ToString().Trim() + "','" + dr["NDC"].ToString().Trim() + "','" +
                            dr["Drug_AWP"].ToString().Trim() + "','" + dr["AWPUpdatedDate"].ToString().Trim() +
                            "','MANUAL DRUG PRICE UPDATE FROM FDB','" + GlobalData.GlobalVariables.UserRID + "',getdate(),'" + dr["Drug_AWP"].ToString().Trim() +
                            "','" + dr["AWPUpdatedDate"].ToString().Trim() + "','" + AWP + "',GETDATE())");
                    }
                    catch
                    {

                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Column header clicks pass the grid to ClsGeneral.DgvSortingSetting.
        /// </summary>
        private void dgvDrugActivityHistory_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvDrugActivityHistory);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Enter, seen as the '\r' key char, moves focus to the next field of a fixed chain from
        /// txtAbbreIngredient through txtTimeToMake, txtPricingCalculation and on to
        /// txtInstructions; other keys are left alone.
        /// </summary>
        private void txtAbbreIngredient_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtTimeToMake.Focus();
                txtTimeToMake.SelectAll();
            }
        }

        private void txtTimeToMake_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPricingCalculation.Focus();
                txtPricingCalculation.SelectAll();
            }
        }

        private void txtPricingCalculation_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtTallMan.Focus();
                txtTallMan.SelectAll();
            }
        }

        private void txtTallMan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtFlavor.Focus();
                txtFlavor.SelectAll();
            }
        }

        private void txtFlavor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDescription.Focus();
                txtDescription.SelectAll();
            }
        }

        private void txtDescription_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtQuantityMade.Focus();
                txtQuantityMade.SelectAll();
            }
        }

        private void txtQuantityMade_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtBatchYield.Focus();
                txtBatchYield.SelectAll();
            }
        }

        private void txtBatchYield_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtQtyRemaining.Focus();
                txtQtyRemaining.SelectAll();
            }
        }

        private void txtQtyRemaining_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPCCAId.Focus();
                txtPCCAId.SelectAll();
            }
        }

        private void txtPCCAId_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtFormulaID.Focus();
                txtFormulaID.SelectAll();
            }
        }

        private void txtFormulaID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtLogID.Focus();
                txtLogID.SelectAll();
            }
        }

        private void txtLogID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPackaging.Focus();
                txtPackaging.SelectAll();
            }
        }

        private void txtPackaging_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtEquipment.Focus();
                txtEquipment.SelectAll();
            }
        }

        private void txtEquipment_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtLabeling.Focus();
                txtLabeling.SelectAll();
            }
        }

        private void txtLabeling_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtStabilityInformation.Focus();
                txtStabilityInformation.SelectAll();
            }
        }

        /// <summary>
        /// A date picker has no text to select, so Select is used instead of SelectAll; the check
        /// boxes and button later in the chains are handled the same way.
        /// </summary>
        private void txtStabilityInformation_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpBeyondUseDate.Focus();
                dtpBeyondUseDate.Select();
            }
        }
        private void dtpBeyondUseDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtBeyondUseDateDescription.Focus();
                txtBeyondUseDateDescription.SelectAll();
            }
        }

        private void txtBeyondUseDateDescription_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtInstructions.Focus();
                txtInstructions.SelectAll();
            }
        }

        /// <summary>
        /// A separate short chain: txtQuantity1, then cmbDosageForm1, then txtCost1.
        /// </summary>
        private void txtQuantity1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbDosageForm1.Focus();
                cmbDosageForm1.SelectAll();
            }
        }

        private void cmbDosageForm1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // txtCost1 wraps an inner textBox1, which gets the focus and selection.
                txtCost1.textBox1.Focus();
                txtCost1.textBox1.SelectAll();
            }
        }

        /// <summary>
        /// Third chain, from txtModifierCode1 through the chemical, QS, wholesaler and purity
        /// fields to btnCmdAdd.
        /// </summary>
        private void txtModifierCode1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtChemicalCode.Focus();
                txtChemicalCode.SelectAll();
            }
        }

        private void txtChemicalCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtVolume.Focus();
                txtVolume.SelectAll();
            }
        }

        private void txtVolume_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPotency.Focus();
                txtPotency.SelectAll();
            }
        }

        private void txtPotency_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkQS.Focus();
                chkQS.Select();
            }
        }

        private void chkQS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtQSAmount.Focus();
                txtQSAmount.SelectAll();
            }
        }

        private void txtQSAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtQSBalance.Focus();
                txtQSBalance.SelectAll();
            }
        }

        private void txtQSBalance_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtWholesaler.Focus();
                txtWholesaler.SelectAll();
            }
        }

        private void txtWholesaler_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkBarcodeChecked.Focus();
                chkBarcodeChecked.Select();
            }
        }

        private void chkBarcodeChecked_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPurity.Focus();
                txtPurity.SelectAll();
            }
        }

        private void txtPurity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtBalance.Focus();
                txtBalance.SelectAll();
            }
        }

        private void txtBalance_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtChemInvID.Focus();
                txtChemInvID.SelectAll();
            }
        }

        private void txtChemInvID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtChemicalDescription.Focus();
                txtChemicalDescription.SelectAll();
            }
        }

        /// <summary>
        /// The last link of the chain focuses btnCmdAdd.
        /// </summary>
        private void txtChemicalDescription_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnCmdAdd.Focus();
                btnCmdAdd.Select();
            }
        }
    }
}
