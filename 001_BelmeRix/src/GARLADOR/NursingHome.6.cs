/*
 * Shows a patient's scanned documents on the NursingHome form as a paged grid of cards and handles
 * the actions on each card. GetPatientDocument reads the patient's active rows from Rx_LTCDocument
 * ten at a time. The first and last row numbers of the current page are kept in the Tags of
 * ____button1 and ____button2. It builds one panel per row with a thumbnail, a description box and
 * action buttons, and addpagingbuttons adds arrows for stepping through the row's comma-separated
 * file list. Card state lives in control names ending in the RecordID and in hidden labels, so
 * each handler strips a prefix from the sender's Name and finds sibling controls with
 * Controls.Find. Scans are started through StartDocScanRx after the mode field AddNewDocumnet is
 * set, and the delete and view handlers redraw the page with mode "3".
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARLADOR
{
    public partial class NursingHome : Form
	{
        /// <summary>
        /// Starts scanning a brand-new document for the patient whose record number is in txtRec.
        /// </summary>
        private void btnScanNew_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank or non-numeric txtRec means no saved patient record is loaded, so
                // scanning is refused and focus goes back to the button.
                if (ClsGeneral.IsNumeric(txtRec.Text.Trim()) == false)
                {
                    Validation.v.MsgBox("Adding Document is allowed only in edit mode.");
                    btnScanNew.Focus();
                    btnScanNew.Select();
                    return;
                }
                string patientid = txtRec.Text.Trim();
                if (GlobalData.GlobalVariables.IsScanner == false)
                {
                    Validation.v.MsgBox("Invalid scanner");
                    btnScanNew.Focus();
                    btnScanNew.Select();
                    return;
                }
                // The finally block puts the arrow cursor back even when StartDocScanRx throws.
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The mode must be set before StartDocScanRx runs. ScanToExisting_Click uses the
                // same field with "AddToExisting".
                AddNewDocumnet = "AddNew";
                StartDocScanRx("btnScanNew_Click");
            }
            catch (Exception ex)
            {
                // Failures are logged under the "Prescriber" module name with the global
                // environment details, then shown to the user.
                BLL.Errorlog.WriteError("Prescriber", "btnScanNew_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Returns the entry at a zero-based index in a comma-separated file list. For example,
        /// "a.jpg,b.jpg" with index 1 gives "b.jpg".
        /// </summary>
        private string getfirstimage(string file, int index)
        {
            try
            {
                // Only the whole string is trimmed, so entries after a comma keep any spaces
                // around them.
                string[] filenames = file.Trim().Split(',');
                if (filenames.Length > 0)
                {
                    return filenames[index];
                }
                else
                {
                    return file;
                }
            }
            catch {
                // Any failure, such as an index past the end of the list or a negative index,
                // returns the unsplit input unchanged.
                return file;
            }
        }

        /// <summary>
        /// Get the patient's  document to the screen
        /// </summary>
        /// <param name="PatientID"></param>
        private void GetPatientDocument(string PatientID, string ClickedIndex)
        {
            // ClickedIndex picks how the page window moves. "1" goes back ten rows, "2" goes
            // forward ten, "3" keeps the current window, and any other value resets to rows 1 to
            // 10. The window survives between calls because it is stored in the two button Tags.
            // Any exception is swallowed, which leaves DocPanel holding whatever cards were built
            // before the failure.
            try
            {
                int topIndex = 0;
                int BottomIndex = 0;
                // The panel is cleared before the id is checked, so a non-numeric id leaves an
                // empty grid.
                DocPanel.Controls.Clear();
                long patientNumber;
                // Only an id that parses as a long goes on, because it is placed straight into the
                // query text as a BIGINT value.
                if (!long.TryParse(PatientID, out patientNumber))
                {
                    return;
                }
                // The count of active documents limits forward paging and feeds the "Page x of y"
                // label.
                System.Data.DataTable dt1 = BLL.DB.GetData("SELECT count(RecordID) FROM Rx_LTCDocument pd WHERE pd.PatientID=CONVERT(BIGINT," + PatientID + ") AND pd.Active=1 ");
                string documentCount = dt1.Rows[0][0].ToString().Trim();

                if (ClickedIndex == "1")
                {
                    //previous button click
                    topIndex = Convert.ToInt32(____button1.Tag.ToString());
                    BottomIndex = Convert.ToInt32(____button2.Tag.ToString());
                    // Going back shifts both bounds down by ten when the first row is past 10.
                    // Otherwise it snaps to 1 to 10. For example, window 21 to 30 becomes 11 to
                    // 20, and window 5 to 14 becomes 1 to 10.
                    if (topIndex > 10)
                    {
                        ____button1.Tag = (topIndex - 10);
                        ____button2.Tag = (BottomIndex - 10);
                    }
                    else
                    {
                        ____button1.Tag = "1";
                        ____button2.Tag = "10";
                    }
                }
                else if (ClickedIndex == "2")
                {
                    //next button click
                    topIndex = Convert.ToInt32(____button1.Tag.ToString());
                    BottomIndex = Convert.ToInt32(____button2.Tag.ToString());
                    // Going forward only happens while the last row is below the total. With 25
                    // documents, window 11 to 20 becomes 21 to 30, and window 21 to 30 stays put
                    // because 30 is not below 25.
                    if (BottomIndex < Convert.ToInt32(documentCount))
                    {
                        ____button1.Tag = (topIndex + 10);
                        ____button2.Tag = (BottomIndex + 10);
                    }
                }
                else if (ClickedIndex == "3")
                {
                    //other place where function called need to refresh page which should not increae current cursor value
                    topIndex = Convert.ToInt32(____button1.Tag.ToString());
                    BottomIndex = Convert.ToInt32(____button2.Tag.ToString());
                    // Mode "3" writes the same bounds back, so a refresh after viewing or deleting
                    // stays on the page the user was on.
                    ____button1.Tag = topIndex;
                    ____button2.Tag = BottomIndex;
                }
                else
                {
                    // Any other mode, such as a first load, starts again at the first ten rows.
                    ____button1.Tag = "1";
                    ____button2.Tag = "10";
                }

                // row_number over RecordID descending numbers the newest document 1. The inclusive
                // BETWEEN keeps only the rows inside the Tag window. The result goes into the form
                // field dt.
                dt = BLL.DB.GetData("select * from ( SELECT row_number() over(order by pd.RecordID desc ) as 'SNo',pd.RecordID,pd.[FileName], pd.Active,pd.CreatedDate,pd.FileDesc FROM Rx_LTCDocument pd WHERE pd.PatientID=CONVERT(BIGINT," + PatientID + ") AND pd.Active=1 ) abc where SNo between CONVERT(int," + ____button1.Tag.ToString().Trim() + ")  and CONVERT(int," + ____button2.Tag.ToString().Trim() + ")  ");
                __lblDocumentCount.Visible = true;
                if (Convert.ToDouble(documentCount) > 0)
                {
                    // The page count is the ceiling of total divided by ten. For 25 documents, 25
                    // / 10 gives 2, and the remainder 5 raises it to 3.
                    int pages = (Convert.ToInt32(documentCount) / 10);
                    if ((Convert.ToInt32(documentCount) % 10) > 0)
                    {
                        pages++;
                    }
                    // The current page is the last row number divided by ten using integer
                    // division. Window 21 to 30 gives "Page 3 of 3".
                    __lblDocumentCount.Text = "Page " + (Convert.ToInt32(____button2.Tag.ToString().Trim()) / 10) + " of " + pages;
                }
                else
                {
                    __lblDocumentCount.Text = "Total Document : 0";
                }

                // These hold the top-left position for the next card. Cards step 215 px across and
                // 246 px down.
                int currentWidth = 12; //hor
                int currentHeight = 4; //vert
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    #region set image to picturebox
                    Panel docPanel = new Panel();
                    Label docDescription = new Label();
                    TextBox txtFileDesc = new TextBox();
                    PictureBox docPicture = new PictureBox();
                    Button btnAdd = new Button();
                    Button btnSE = new Button();
                    Button btnDelete = new Button();
                    Button btnEdit = new Button();
                    Button btnView = new Button();

                    docDescription.Font = new System.Drawing.Font(new FontFamily("arial"), 8, FontStyle.Bold);
                    txtFileDesc.Font = new System.Drawing.Font(new FontFamily("arial"), 8, FontStyle.Bold);
                    txtFileDesc.CharacterCasing = CharacterCasing.Upper;

                    btnAdd.Font = new System.Drawing.Font(new FontFamily("arial"), 8, FontStyle.Bold);
                    btnSE.Font = btnAdd.Font;
                    btnDelete.Font = new System.Drawing.Font(new FontFamily("arial"), 8, FontStyle.Bold);
                    btnEdit.Font = new System.Drawing.Font(new FontFamily("arial"), 8, FontStyle.Bold);
                    btnView.Font = new System.Drawing.Font(new FontFamily("arial"), 8, FontStyle.Bold);
                    
                    txtFileDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    
                    docDescription.Text = "File Desc :";
                    btnAdd.Text = "Save";
                    btnSE.Text = "Add";
                    btnDelete.Text = "Delete";
                    btnEdit.Text = "Edit";
                    btnView.Text = "View";
                    
                    // Every control in a card is named with a prefix plus the RecordID: "P" for
                    // the panel, none for the label, and "text", "Picture", "A", "SE", "D", "E",
                    // "V" for the rest. Handlers strip the prefix to recover which record was
                    // clicked.
                    docPanel.Name = "P"+dt.Rows[i]["RecordID"].ToString().Trim();
                    docDescription.Name = dt.Rows[i]["RecordID"].ToString().Trim();
                    // The picture Tag starts as the first file name, lowercased and with "thumb_"
                    // removed. It is replaced below when the thumbnail file exists.
                    docPicture.Tag = getfirstimage(dt.Rows[i]["FileName"].ToString().Trim(), 0).ToLower().Replace("thumb_", "");

                    txtFileDesc.Name = "text" + dt.Rows[i]["RecordID"].ToString().Trim();
                    docPicture.Name = "Picture" + dt.Rows[i]["RecordID"].ToString().Trim();

                    btnAdd.Name = "A" + dt.Rows[i]["RecordID"].ToString().Trim();
                    btnSE.Name = "SE" + dt.Rows[i]["RecordID"].ToString().Trim();
                    btnDelete.Name = "D" + dt.Rows[i]["RecordID"].ToString().Trim();
                    btnEdit.Name = "E" + dt.Rows[i]["RecordID"].ToString().Trim();
                    btnView.Name = "V" + dt.Rows[i]["RecordID"].ToString().Trim();

                    docPicture.Cursor = Cursors.Hand;
                    // The tooltip matches picBoxScanRx_Click: a left button opens the viewer and a
                    // right button prints.
                    toolTip1.SetToolTip(docPicture, "1 :- Left Click to View Enlarge\r\n2 :- Right Click to Print");

                    toolTip1.SetToolTip(btnAdd, "Click to Save Short Description");
                    toolTip1.SetToolTip(btnSE, "Click to Scan to existing Document");
                    toolTip1.SetToolTip(btnDelete, "Click to Delete Entire Document");
                    toolTip1.SetToolTip(btnEdit, "Click to Change Entire Document");
                    toolTip1.SetToolTip(btnView, "Click to View Entire Document");
                    // MouseDown is used instead of Click so the handler receives which mouse
                    // button was pressed.
                    docPicture.MouseDown += new MouseEventHandler(picBoxScanRx_Click);
                    btnAdd.Click += new EventHandler(ScanAdd_Click);
                    btnSE.Click += new EventHandler(ScanToExisting_Click);
                    btnDelete.Click += new EventHandler(ScanDelete_Click);
                    btnEdit.Click += new EventHandler(ScanEdit_Click);
                    btnView.Click += new EventHandler(ScanView_Click);

                    txtFileDesc.Text = dt.Rows[i]["FileDesc"].ToString().Trim();
                    try
                    {
                        // Thumbnails are looked up in SaveScanRxPath under the file name with
                        // "thumb_" in front. For example, "x.jpg" is read from
                        // SaveScanRxPath\thumb_x.jpg.
                        string filePath = GlobalData.GlobalVariables.SaveScanRxPath + "\\thumb_" + getfirstimage(dt.Rows[i]["FileName"].ToString(), 0).Replace("thumb_","").Trim();
                        if (System.IO.File.Exists(filePath))
                        {
                            docPicture.Image = System.Drawing.Image.FromFile(filePath);
                            docPicture.Tag = getfirstimage(dt.Rows[i]["FileName"].ToString(), 0);
                        }
                        else
                        {
                            // A missing thumbnail shows the noImage resource, and the Tag keeps
                            // the value set above.
                            docPicture.Image = BelmeRix.Properties.Resources.noImage;
                        }
                    }
                    catch
                    {
                        // A file that exists but fails to load also falls back to noImage.
                        docPicture.Image = BelmeRix.Properties.Resources.noImage;
                    }
                    docPicture.SizeMode = PictureBoxSizeMode.StretchImage;

                    txtFileDesc.Width = 150;
                    txtFileDesc.Height = 30;
                    // The description is limited to 30 characters, and ScanAdd_Click saves it as
                    // typed, in upper case.
                    txtFileDesc.MaxLength = 30;
                    btnSE.Width = 45;
                    btnAdd.Width = 40;
                    btnDelete.Width = 45;
                    btnEdit.Width = 45;
                    btnView.Width = 40;
                    
                    btnSE.Height = 28;
                    btnAdd.Height = 28;
                    btnDelete.Height = 28;
                    btnEdit.Height = 28;
                    btnView.Height = 28;

                    // Each card is 209 by 243 px, which fits inside the 215 by 246 px step and
                    // leaves small gaps between cards.
                    docPicture.Width = 190;
                    docPicture.Height = 140;
                    docPanel.Width = 209;
                    docPanel.Height = 243;
                    
                    docPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    
                    docDescription.Width = 70;
                    docDescription.Height = 15;
                    docPanel.Controls.Add(docPicture);
                    docPanel.Controls.Add(docDescription);
                    docPanel.Controls.Add(txtFileDesc);
                    docPanel.Controls.Add(docPicture);
                    docPanel.Controls.Add(btnAdd);
                    docPanel.Controls.Add(btnSE);
                    docPanel.Controls.Add(btnDelete);
                    docPanel.Controls.Add(btnEdit);
                    docPanel.Controls.Add(btnView);

                    // The fixed positions place the picture at the top, the arrows and page label
                    // under it, the description with Save beside it, and the row of Add, Delete,
                    // Edit and View buttons at the bottom.
                    docPicture.Location = new System.Drawing.Point(4, 5);
                    docDescription.Location = new System.Drawing.Point(4, 173);
                    txtFileDesc.Location = new System.Drawing.Point(4, 190);
                    btnAdd.Location = new System.Drawing.Point(154, 183);
                    btnSE.Location = new System.Drawing.Point(4, 212);
                    btnDelete.Location = new System.Drawing.Point(54, 212);
                    btnEdit.Location = new System.Drawing.Point(104, 212);
                    btnView.Location = new System.Drawing.Point(154, 212);

                    // Adds the hidden file-list and index labels and the arrow buttons that
                    // leftarrow_Click and rightarrow_Click look up by RecordID.
                    addpagingbuttons(btnAdd.Font,docPanel,dt.Rows[i]["FileName"].ToString().Trim(),dt.Rows[i]["RecordID"].ToString().Trim());

                    // Cards are laid out five per row, based on how many cards DocPanel already
                    // holds. In the first row the card is placed and then x advances. After that,
                    // x advances first, unless the count is a multiple of five, which starts a new
                    // row. Trace: cards 1 to 5 go at x 12, 227, 442, 657, 872; card 6 goes at (12,
                    // 250); card 7 goes at (227, 250).
                    if (DocPanel.Controls.Count < 5)
                    {
                        docPanel.Location = new System.Drawing.Point(currentWidth, currentHeight);
                        currentWidth = currentWidth + 215;
                    }
                    else
                    {
                        if (DocPanel.Controls.Count % 5 > 0)
                        {
                            currentWidth = currentWidth + 215;
                            docPanel.Location = new System.Drawing.Point(currentWidth, currentHeight);
                        }
                        else
                        {
                            currentWidth = 12;
                            currentHeight = currentHeight + 246;
                            docPanel.Location = new System.Drawing.Point(currentWidth, currentHeight);
                        }
                    }
                    DocPanel.Controls.Add(docPanel);
                    #endregion
                }

                // The final layout position is kept in form fields after the loop.
                ImgPnlLocX = currentWidth;
                ImgPnlLocY = currentHeight;

                // Only vertical scrolling is offered. The horizontal bar is turned off and hidden.
                DocPanel.AutoScroll = true;
                DocPanel.HorizontalScroll.Enabled = false;
                DocPanel.HorizontalScroll.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        private void addpagingbuttons(Font myfont,Panel myPanel,string FileNames,string ID)
        {
            // Adds a card's paging state. A hidden label keeps the raw comma-separated FileNames,
            // and another hidden label keeps the zero-based index of the file being shown. Two
            // arrows carry the file count in their Tag, and a visible "1 of n" label sits between
            // them. All of these are named with the RecordID suffix so the arrow and delete
            // handlers can find them.
            try
            {
                int myIndex = 0;
                // A null or blank list counts as zero files. Otherwise every comma-separated entry
                // is counted, empty ones included, so "a,,b" counts as 3.
                if (FileNames == null || FileNames.Trim() == "")
                {
                    myIndex = 0;
                }
                else
                {
                    myIndex = FileNames.Trim().Split(',').Length;
                }
                Label hiddenName = new Label();
                hiddenName.Name = "currentFiles" + ID;
                hiddenName.Text = FileNames;
                myPanel.Controls.Add(hiddenName);
                hiddenName.Location = new System.Drawing.Point(4, 210);
                hiddenName.Visible = false;

                Label hiddenIndex = new Label();
                hiddenIndex.Font = myfont;
                hiddenIndex.Name = "currentIndex" + ID;
                // The index starts at 0, matching the first file that GetPatientDocument shows on
                // the card.
                hiddenIndex.Text = "0";
                hiddenIndex.Height = 30;
                hiddenIndex.Width = 30;
                myPanel.Controls.Add(hiddenIndex);
                hiddenIndex.Location = new System.Drawing.Point(4, 150);
                hiddenIndex.Visible = false;

                Button btnleftarrow = new Button();
                btnleftarrow.Font = myfont;
                toolTip1.SetToolTip(btnleftarrow, "Click to Scan to existing Document");
                btnleftarrow.Name = "leftarrow___" + ID;
                btnleftarrow.Text = "";
                // Both arrows store the file count, and their handlers use it to clamp the index
                // at the last file.
                btnleftarrow.Tag = myIndex;
                btnleftarrow.Height = 23;
                btnleftarrow.Width = 23;
                btnleftarrow.Click += new EventHandler(leftarrow_Click);
                myPanel.Controls.Add(btnleftarrow);
                btnleftarrow.Location = new System.Drawing.Point(50, 150);
                btnleftarrow.BackgroundImage = BelmeRix.Properties.Resources.silver_leftarrow;
                btnleftarrow.BackgroundImageLayout = ImageLayout.Center;

                Label lblindexLabel = new Label();
                lblindexLabel.Font = myfont;
                toolTip1.SetToolTip(lblindexLabel, "1 of "+ myIndex.ToString());
                lblindexLabel.Name = "lblpaging" + ID;
                // The label is one-based. A card with no files reads "1 of 0".
                lblindexLabel.Text = "1 of " + myIndex.ToString();
                lblindexLabel.Height = 30;
                lblindexLabel.Width = 40;
                myPanel.Controls.Add(lblindexLabel);
                lblindexLabel.Location = new System.Drawing.Point(78, 154);

                Button btnrightarrow = new Button();
                btnrightarrow.Font = myfont;
                toolTip1.SetToolTip(btnrightarrow, "Click to Scan to existing Document");
                btnrightarrow.Name = "rightarrow___" + ID;
                btnrightarrow.Text = "";
                btnrightarrow.Tag = myIndex;
                btnrightarrow.Height = 23;
                btnrightarrow.Width = 23;
                btnrightarrow.Click += new EventHandler(rightarrow_Click);
                myPanel.Controls.Add(btnrightarrow);
                btnrightarrow.Location = new System.Drawing.Point(120, 150);
                btnrightarrow.BackgroundImage = BelmeRix.Properties.Resources.silver_rightarrow;
                btnrightarrow.BackgroundImageLayout = ImageLayout.Center;
            }
            catch
            {
                //do nothing
            }
        }

        /// <summary>
        /// For Document Images click opens the Document
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picBoxScanRx_Click(object sender, MouseEventArgs e)
        {
            // A right button prints the file named by the picture's Tag. Any other button opens
            // that file in an ImageViewer loaded by the parent ProcessRx form, then redraws the
            // current page.
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                PictureBox _sender = (PictureBox)sender;
                if (_sender != null)
                {
                    // The Tag holds the file name of the page currently shown. It is set when the
                    // card is built and updated by the arrow handlers, and it is joined here to
                    // SaveScanRxPath.
                    string docPath = _sender.Tag == null ? "" : GlobalData.GlobalVariables.SaveScanRxPath + "\\" + _sender.Tag.ToString();
                    if (docPath != "")
                    {
                        if (e.Button == System.Windows.Forms.MouseButtons.Right)
                        {
                            PrintDialog printDialog = new PrintDialog();
                            if (printDialog.ShowDialog() == DialogResult.OK)
                            {
                                // printDocument reads the FileName field during the PrintPage
                                // event, so it must be set before Print is called.
                                FileName = docPath;
                                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                                pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument);
                                pd.PrinterSettings.PrinterName = printDialog.PrinterSettings.PrinterName; ;
                                pd.Print();
                            }
                        }
                        else
                        {
                            // Searches the whole form, nested controls included, for a control
                            // with the picture's name. The first match's Tag decides which file
                            // opens.
                            Control[] controls = this.Controls.Find(((PictureBox)sender).Name.ToString(), true);
                            string buttonTag = "";
                            if (controls.Length > 0)
                            {
                                // An empty Tag, which ScanDelete_Click sets after removing a
                                // record's last file, makes the click do nothing.
                                if (((PictureBox)controls[0]).Tag != null && ((PictureBox)controls[0]).Tag.ToString() != "")
                                {
                                    buttonTag = ((PictureBox)controls[0]).Tag.ToString();
                                    ImageViewer imageViewer = new ImageViewer();
                                    imageViewer.IsFromPatMasterImage = true;
                                    // The viewer is given the RecordID, taken by removing the
                                    // "Picture" prefix, together with the full image path.
                                    imageViewer.recordidfromPatMaster = ((PictureBox)sender).Name.ToString().Replace("Picture", "");
                                    imageViewer.ImagePath = GlobalData.GlobalVariables.SaveScanRxPath + "\\" + buttonTag;

                                    ((ProcessRx)this.ParentForm).LoadForm(imageViewer);
                                    // Redrawing with mode "3" reloads the cards while keeping the
                                    // same page window.
                                    GetPatientDocument(txtRec.Text.Trim(), "3");
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                Control[] controls1 = this.Controls.Find("text" + ((PictureBox)sender).Name.ToString().Replace("Picture", ""), true);
                                ImageViewer imageViewer = new ImageViewer();
                                // This path opens docPath in the viewer only when the file exists
                                // on disk. Otherwise the user is told the image was not found.
                                if (System.IO.File.Exists(docPath))
                                {
                                    imageViewer.ImagePath = docPath;
                                    ((ProcessRx)this.ParentForm).LoadForm(imageViewer);
                                    GetPatientDocument(txtRec.Text.Trim(), "3");
                                }
                                else
                                {
                                    Validation.v.MsgBox("Image File Not Found..!!");
                                }
                            }

                        }
                    }
                }
                Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
            catch (Exception ex)
            {
                // Logged under "Patient Form" and then shown to the user.
                BLL.Errorlog.WriteError("Patient Form", "picBoxScanRx_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        public void printDocument(Object o, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Stops when no file was chosen. Otherwise it draws the image at FileName at the
            // page's top-left corner, with every "thumb_" removed from the path so the full image
            // is printed instead of the thumbnail. HasMorePages is left unset, so one page prints.
            if (FileName == "")
                return;

            System.Drawing.Image img = System.Drawing.Image.FromFile(FileName.ToString().Trim().Replace("thumb_", ""));
            e.Graphics.DrawImage(img, 0, 0);
        }

        /// <summary>
        /// Saves the short description of a document
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScanAdd_Click(object sender, EventArgs e)
        {
            // Writes the card's description text box into FileDesc for its record.
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                string sText = ((Button)sender).Name;
                string tagString = "";
                // Removing "A" recovers the RecordID from the button name. For example, "A57"
                // gives "57".
                sText = sText.ToString().Trim().Replace("A", "");
                Control[] controls = this.Controls.Find("text" + sText, true);
                if (controls.Length > 0)
                {
                    tagString = ((TextBox)controls[0]).Text;
                }
                // Single quotes are doubled so a description like O'NEIL stays inside the SQL
                // string literal as O''NEIL. If the text box isn't found, an empty description is
                // saved.
                System.Data.DataTable dts = BLL.DB.GetData("Update Rx_LTCDocument set FileDesc='" + tagString.Replace("'", "''") + "'  where RecordID=" + sText);
                Validation.v.MsgBox("Document added successfully");
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("Patient Form", "Add_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Add additional pages to exisiting document
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScanToExisting_Click(object sender, EventArgs e)
        {
            // Without a numeric record in txtRec the click is ignored with no message.
            if (ClsGeneral.IsNumeric(txtRec.Text.Trim()) == false)
            {
                return;
            }
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                string sText = ((Button)sender).Name;
                // "SE57" gives RecordID "57".
                sText = sText.ToString().Trim().Replace("SE", "");

                string patientid = txtRec.Text.Trim();

                if (GlobalData.GlobalVariables.IsScanner == false)
                {
                    return;
                }

                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The mode "AddToExisting" and the card's RecordID in EditFileName are both set
                // before StartDocScanRx is called.
                AddNewDocumnet = "AddToExisting";
                EditFileName = sText;
                StartDocScanRx("ScanToExisting_Click");
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("Patient Form", "Add_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void rightarrow_Click(object sender, EventArgs e)
        {
            // Moves the card's shown file one step forward, clamped at the last file. It then
            // updates the hidden index label, the thumbnail and Tag, and the "n of m" label.
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                int myIndex = 0;
                string myFiles = "";
                string myArrowId = ((Button)sender).Name;
                myArrowId = myArrowId.ToString().Trim().Replace("rightarrow___", "");
                // maxFiles is the file count that addpagingbuttons stored in the arrow's Tag.
                int maxFiles = Convert.ToInt32(((Button)sender).Tag.ToString());
                Control[] controlsFiles = DocPanel.Controls.Find("currentFiles" + myArrowId, true);
                if (controlsFiles.Length > 0)
                {
                    myFiles = ((Label)controlsFiles[0]).Text;
                }
                controlsFiles = DocPanel.Controls.Find("currentIndex" + myArrowId, true);
                if (controlsFiles.Length > 0)
                {
                    if (ClsGeneral.IsNumeric(((Label)controlsFiles[0]).Text) == true)
                    {
                        myIndex = Convert.ToInt32(((Label)controlsFiles[0]).Text);
                    }
                }

                // Trace with 3 files: index 1 becomes 2, and index 2 stays 2. With 0 files, index
                // 0 is lowered to -1 by the next check and then raised back to 0.
                if (myIndex >= 0 && myIndex + 1 < maxFiles)
                    myIndex++;

                if (myIndex >= maxFiles)
                    myIndex = maxFiles-1;
                
                if (myIndex <= 0)
                    myIndex = 0;
                
                ((Label)controlsFiles[0]).Text = myIndex.ToString();
                // The chosen file name is taken from the hidden list at the new index.
                myFiles = getfirstimage(myFiles, myIndex);
                PictureBox picturebox = null;

                try
                {
                    string filePath = GlobalData.GlobalVariables.SaveScanRxPath + "\\thumb_" + myFiles.Replace("thumb_", "").Trim();
                    Control[] controls = DocPanel.Controls.Find("Picture" + myArrowId, true);
                    if (controls.Length > 0)
                    {
                        picturebox = ((PictureBox)controls[0]);
                    }
                    // The Tag is set before the file check, so a click still targets the chosen
                    // page when its thumbnail is missing.
                    picturebox.Tag = myFiles;
                    if (System.IO.File.Exists(filePath))
                    {
                        picturebox.Image = System.Drawing.Image.FromFile(filePath);
                        // With a thumbnail present, the Tag keeps the file name without "thumb_",
                        // which is what picBoxScanRx_Click joins to the folder path.
                        picturebox.Tag = myFiles.Replace("thumb_", "");
                    }
                    else
                    {
                        if (picturebox != null)
                            picturebox.Image = BelmeRix.Properties.Resources.noImage;
                    }
                }
                catch
                {
                    if (picturebox != null)
                        picturebox.Image = BelmeRix.Properties.Resources.noImage;
                }

                // The label shows a one-based position. Index 2 of 3 files reads "3  of 3".
                controlsFiles = DocPanel.Controls.Find("lblpaging" + myArrowId, true);
                if (controlsFiles.Length > 0)
                {
                    ((Label)controlsFiles[0]).Text = (myIndex + 1).ToString() + "  of " + maxFiles.ToString();
                }

                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("Patient Form", "Add_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void leftarrow_Click(object sender, EventArgs e)
        {
            // Mirror of rightarrow_Click. It steps the shown file back by one, stops at the first
            // file, and refreshes the same controls.
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                int myIndex = 0;
                string myFiles = "";
                string myArrowId = ((Button)sender).Name;
                myArrowId = myArrowId.ToString().Trim().Replace("leftarrow___","");
                int maxFiles = Convert.ToInt32(((Button)sender).Tag.ToString());
                Control[] controlsFiles = DocPanel.Controls.Find("currentFiles" + myArrowId, true);
                if (controlsFiles.Length > 0)
                {
                    myFiles = ((Label)controlsFiles[0]).Text;
                }

                controlsFiles = DocPanel.Controls.Find("currentIndex" + myArrowId, true);
                if (controlsFiles.Length > 0)
                {
                    if (ClsGeneral.IsNumeric(((Label)controlsFiles[0]).Text) == true)
                    {
                        myIndex = Convert.ToInt32(((Label)controlsFiles[0]).Text);
                    }
                }

                // An index at or past the count is pulled in once before the normal step back.
                // Trace: index 2 becomes 1, index 0 stays 0, and with 0 files index 0 drops to -1
                // and is raised back to 0.
                if (myIndex >= maxFiles)
                    myIndex--;

                if(myIndex > 0)
                    myIndex--;

                if (myIndex <= 0)
                    myIndex = 0;
                
                ((Label)controlsFiles[0]).Text = myIndex.ToString();
                // The chosen file name is taken from the hidden list at the new index.
                myFiles = getfirstimage(myFiles, myIndex);
                PictureBox picturebox = null;

                try
                {
                    string filePath = GlobalData.GlobalVariables.SaveScanRxPath + "\\thumb_" + myFiles.Replace("thumb_", "").Trim();
                    Control[] controls = DocPanel.Controls.Find("Picture" + myArrowId, true);
                    if (controls.Length > 0)
                    {
                        picturebox = ((PictureBox)controls[0]);
                    }
                    // Unlike the right arrow, the Tag changes only when the thumbnail file exists.
                    if (System.IO.File.Exists(filePath))
                    {
                        picturebox.Image = System.Drawing.Image.FromFile(filePath);
                        picturebox.Tag = myFiles.Replace("thumb_", "");
                    }
                    else
                    {
                        if (picturebox != null)
                            picturebox.Image = BelmeRix.Properties.Resources.noImage;
                    }
                }
                catch
                {
                    if (picturebox != null)
                        picturebox.Image = BelmeRix.Properties.Resources.noImage;
                }

                // The label shows a one-based position. Index 0 of 3 files reads "1  of 3".
                controlsFiles = DocPanel.Controls.Find("lblpaging" + myArrowId, true);
                if (controlsFiles.Length > 0)
                {
                    ((Label)controlsFiles[0]).Text = (myIndex+1).ToString() + "  of " + maxFiles.ToString();
                }

                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("Patient Form", "Add_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void ScanDelete_Click(object sender, EventArgs e)
        {
            // After a confirmation prompt, removes the file currently shown on the card from its
            // record. If no file remains, the row is deleted; otherwise the cleaned list is saved.
            // The page is then redrawn.
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                int myIndex = 0;
            
                string sText = ((Button)sender).Name;
                // "D57" gives RecordID "57".
                sText = sText.ToString().Trim().Replace("D", "");
                if (Validation.v.MsgBoxWarningYesNo("Are you sure want to delete the document..?") == System.Windows.Forms.DialogResult.Yes)
                {
                    string myFiles = "";
                    Control[] controlsFiles = DocPanel.Controls.Find("currentFiles" + sText, true);
                    if (controlsFiles.Length > 0)
                    {
                        myFiles = ((Label)controlsFiles[0]).Text;
                    }
                    controlsFiles = DocPanel.Controls.Find("currentIndex" + sText, true);
                    if (controlsFiles.Length > 0)
                    {
                        if (ClsGeneral.IsNumeric(((Label)controlsFiles[0]).Text) == true)
                        {
                            myIndex = Convert.ToInt32(((Label)controlsFiles[0]).Text);
                        }
                    }
                    // The file to remove is the one at the card's current index, as tracked by the
                    // arrows.
                    myFiles = getfirstimage(myFiles, myIndex);
                    // One batch replaces the file name inside the lowercased list with a comma and
                    // reads the list back. Removing "b.jpg" from "a.jpg,b.jpg,c.jpg" stores
                    // "a.jpg,,,c.jpg", and every stored name is now lower case. The read returns a
                    // row only while the record is active.
                    System.Data.DataTable dts = BLL.DB.GetData("Update Rx_LTCDocument set FileName = replace(lower(FileName),'" + myFiles.ToLower().Replace("'", "''") + "',',') where RecordID=" + sText + ";select filename from Rx_LTCDocument where active=1 and RecordID=" + sText);
                    string FileName1 = "";
                    if (dts.Rows.Count > 0)
                    {
                        myFiles = dts.Rows[0]["FileName"].ToString();
                        string[] files = myFiles.Split(',');
                        // Rebuilds the list without empty entries, each one preceded by a comma.
                        // "a.jpg,,,c.jpg" becomes ",a.jpg,c.jpg".
                        foreach (string file in files)
                        {
                            if (file.Trim() != "")
                            {
                                FileName1 = FileName1 + "," + file;
                            }
                        }
                    }
                    // When nothing remains, or no active row came back, the row is deleted and the
                    // card's picture is reset to noImage with an empty Tag.
                    if (FileName1.Trim() == "")
                    {
                        dts = BLL.DB.GetData("delete from Rx_LTCDocument where RecordID=" + sText);
                        Control[] controls = this.Controls.Find("Picture" + sText, true);
                        if (controls.Length > 0)
                        {
                            ((PictureBox)controls[0]).Image = BelmeRix.Properties.Resources.noImage;
                            ((PictureBox)controls[0]).Tag = "";
                        }
                    }
                    else
                    {
                        if (FileName1.Substring(0, FileName1.Length - 1) == "1")
                        {
                            FileName1 = FileName1.Substring(0, FileName1.Length - 1);
                        }
                        // The leading comma from the rebuild is dropped. ",a.jpg,c.jpg" is saved
                        // as "a.jpg,c.jpg".
                        if (FileName1.Substring(0, 1) == ",")
                        {
                            FileName1 = FileName1.Substring(1);
                        }
                        dts = BLL.DB.GetData("update Rx_LTCDocument  set filename = '" + FileName1.Replace("'", "''") + "' where RecordID=" + sText);
                    }
                    // Mode "3" rebuilds the grid while keeping the current page window.
                    GetPatientDocument(txtRec.Text.Trim(), "3");
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("Patient Form", "Delete_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Tidies a record's stored file list. It drops empty entries, deletes the row when none
        /// remain, and writes the list back only when the cleaned text differs. As a side effect it
        /// stores the raw list in the FileName field, the same field printDocument reads.
        /// </summary>
        private void setfile(string RecordID)
        {
            // Only an active row is read. A missing or inactive row leaves the list empty, which
            // leads to the delete below.
            System.Data.DataTable dts = BLL.DB.GetData("select filename from Rx_LTCDocument where active=1 and RecordID=" + RecordID);
            string FileName1 = "";
            if (dts.Rows.Count > 0)
            {
                FileName = dts.Rows[0]["FileName"].ToString();
                string[] files = FileName.Split(',');
                foreach (string file in files)
                {
                    if (file.Trim() != "")
                    {
                        // Each kept entry gets a leading comma. ",a.jpg,,b.jpg" builds
                        // ",a.jpg,b.jpg".
                        FileName1 = FileName1 + "," + file;
                    }
                }
            }
            if (FileName1.Trim() == "")
            {
                dts = BLL.DB.GetData("delete from Rx_LTCDocument where RecordID=" + RecordID);
            }
            else
            {
                if (FileName1.Substring(0, FileName1.Length - 1) == "1")
                {
                    FileName1 = FileName1.Substring(0, FileName1.Length - 1);
                }
                if (FileName1.Substring(0, 1) == ",")
                {
                    // The leading comma is dropped, giving "a.jpg,b.jpg".
                    FileName1 = FileName1.Substring(1);
                }
                // Writing only on a change means an already clean list such as "a.jpg,b.jpg"
                // causes no update.
                if (FileName != FileName1)
                {
                    dts = BLL.DB.GetData("update Rx_LTCDocument  set filename = '" + FileName1.Replace("'", "''") + "' where RecordID=" + RecordID);
                }
            }
        }
    }
}
