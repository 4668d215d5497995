/*
 * Builds and drives a paged gallery of one patient's scanned prescriber documents inside DocPanel,
 * ten records per page, each record shown as a card with a thumbnail, a description box and action
 * buttons. GetPatientDocument queries Rx_PrescriberDocument, lays out one card per row, and calls
 * addpagingbuttons to add hidden labels and arrow buttons that step through the comma-separated
 * file list stored in each record's FileName column. The event handlers find their card's controls
 * by name, because every control name is a fixed prefix followed by the RecordID, so those
 * prefixes must stay the same in the builder and the handlers. Viewing, printing, saving a
 * description, scanning into an existing record and deleting a file all go through a rights check
 * first, and the view and delete handlers call GetPatientDocument again with "3" to redraw the
 * current page.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using System.Data;
using System.Drawing;
using System.IO;
using GlobalData;

namespace GARLADOR
{
    public partial class AddNewPrescriber : Form
    {
        /// <summary>
        /// Rebuilds DocPanel for one patient. ClickedIndex picks the page: "1" moves back ten
        /// records, "2" moves forward ten, "3" keeps the current page, and any other value resets
        /// to the first page. The first and last row numbers of the current page live in the Tags
        /// of ____button1 and ____button2, so those Tags must hold integers before "1", "2" or "3"
        /// is passed. Any exception ends the method without a message.
        /// </summary>
        private void GetPatientDocument(string PatientID, string ClickedIndex)
        {
            try
            {

                // These variables get fresh instances for every row in the loop below, so the
                // defaults here are only placeholders.
                Panel myPanel = default(Panel);
                Label lbl = default(Label);
                TextBox txt = default(TextBox);
                PictureBox picBox = default(PictureBox);
                Button bttn = default(Button);
                Button bttnScanToExisting = default(Button);
                Button bttnD = default(Button);
                Button bttnE = default(Button);
                Button bttnV = default(Button);
                int start = 0;
                int end = 0;

                // Old cards are removed first because the layout code below counts
                // DocPanel.Controls to decide where each new card goes.
                DocPanel.Controls.Clear();
                // Total number of active documents for the patient. It sets the limit for "next"
                // and the page count. PatientID is parsed to Int64 first, so a non-numeric ID
                // throws and ends the method.
                DataTable dtCount = DB.GetData("SELECT count(RecordID) FROM Rx_PrescriberDocument pd " +
                                      " WHERE pd.PatientID=CONVERT(BIGINT," + Convert.ToInt64(PatientID) + ") AND pd.Active=1 ");

                // COUNT always returns one row, so row 0 column 0 is read directly as a string.
                string DocumentCount = dtCount.Rows[0][0].ToString().Trim();

                if (ClickedIndex == "1")
                {
                    // Previous page. Example: Tags 11 and 20 give start-10 = 1, so the range
                    // becomes 1 to 10. Tags 1 and 10 give -9, so the range resets to 1 to 10
                    // instead of going below one.
                    start = Convert.ToInt32(____button1.Tag.ToString());
                    end = Convert.ToInt32(____button2.Tag.ToString());
                    if (start - 10 > 0)
                    {
                        ____button1.Tag = (start - 10);
                        ____button2.Tag = (end - 10);
                    }
                    else
                    {
                        ____button1.Tag = "1";
                        ____button2.Tag = "10";
                    }
                }
                else if (ClickedIndex == "2")
                {
                    // Next page, moved only while the last row shown is below the total. Example:
                    // with 25 documents, Tags 11 and 20 become 21 and 30. From 21 and 30 nothing
                    // changes, because 30 is not below 25.
                    start = Convert.ToInt32(____button1.Tag.ToString());
                    end = Convert.ToInt32(____button2.Tag.ToString());
                    if (end < Convert.ToInt32(DocumentCount))
                    {
                        ____button1.Tag = (start + 10);
                        ____button2.Tag = (end + 10);
                    }
                }
                else if (ClickedIndex == "3")
                {
                    // Refresh: the Tags are read and written back as they are, so the same rows
                    // are queried again after a view or delete.
                    start = Convert.ToInt32(____button1.Tag.ToString());
                    end = Convert.ToInt32(____button2.Tag.ToString());
                    ____button1.Tag = start;
                    ____button2.Tag = end;
                }
                else
                {
                    // First load, or any unknown value, starts at rows 1 to 10.
                    ____button1.Tag = "1";
                    ____button2.Tag = "10";
                }

                // Numbers the patient's active documents newest first by RecordID and keeps only
                // the rows whose number falls between the two Tags, so a page holds at most ten
                // records. The result goes into the form-level dt field that the loop below reads.
                dt = DB.GetData("select * from " +
                                " ( " +
                                " SELECT row_number() over(order by pd.RecordID desc ) as 'SNo'," +
                                " pd.RecordID,pd.[FileName], pd.Active,pd.CreatedDate,pd.FileDesc " +
                                " FROM Rx_PrescriberDocument pd " +
                                " WHERE pd.PatientID=CONVERT(BIGINT," + Convert.ToInt64(PatientID) + ") AND pd.Active=1 " +
                                " ) abc where SNo " +
                                " between CONVERT(int," + ____button1.Tag.ToString().Trim() + ") " +
                                " and CONVERT(int," + ____button2.Tag.ToString().Trim() + ") ");

                __lblDocumentCount.Visible = true;
                // Page count is the total divided by ten and rounded up. The current page is the
                // last row number divided by ten. Example: 25 documents give 2, plus 1 for the
                // remainder of 5, so 3 pages, and Tags 21 to 30 show "Page 3 of 3".
                if (Convert.ToDouble(DocumentCount) > 0)
                {
                    int cnt = Convert.ToInt32(DocumentCount) / 10;
                    if (Convert.ToInt32(DocumentCount) % 10 > 0)
                    {
                        cnt = cnt + 1;
                    }
                    __lblDocumentCount.Text = "Page " + Convert.ToInt32(____button2.Tag.ToString().Trim()) / 10 + " of " + cnt;
                }
                else
                {
                    __lblDocumentCount.Text = "Total Document : 0";
                }
                // Cards are laid out in rows of five from this top-left corner. Steps of 215
                // pixels across and 246 down leave a small gap around each 209 by 243 panel.
                int StartlocationX = 12;
                int StartlocationY = 4;

                // One card per returned row, so at most ten cards per page.
                for (int cnt = 0; cnt < dt.Rows.Count; cnt++)
                {
                    myPanel = new Panel();
                    lbl = new Label();
                    txt = new TextBox();
                    picBox = new PictureBox();
                    bttnD = new Button();
                    bttn = new Button();
                    bttnScanToExisting = new Button();
                    bttnE = new Button();
                    bttnV = new Button();

                    //Font Setting
                    lbl.Font = new Font(new FontFamily("arial"), 8, FontStyle.Bold);
                    txt.Font = new Font(new FontFamily("arial"), 8, FontStyle.Bold);
                    txt.CharacterCasing = CharacterCasing.Upper;
                    bttnD.Font = new Font(new FontFamily("arial"), 8, FontStyle.Bold);
                    bttn.Font = bttnD.Font;
                    bttnScanToExisting.Font = new Font(new FontFamily("arial"), 8, FontStyle.Bold); ;
                    bttnE.Font = new Font(new FontFamily("arial"), 8, FontStyle.Bold); ;
                    bttnV.Font = new Font(new FontFamily("arial"), 8, FontStyle.Bold); ;

                    //Text Border Settings
                    txt.BorderStyle = BorderStyle.FixedSingle;
                    //Set Control Text
                    lbl.Text = "File Desc :";
                    bttn.Text = "Save";
                    bttnScanToExisting.Text = "Add";
                    bttnD.Text = "Delete";
                    bttnE.Text = "Edit";
                    bttnV.Text = "View";
                    //Set Control Name
                    myPanel.Name = "P" + dt.Rows[cnt]["RecordID"].ToString().Trim();
                    lbl.Name = dt.Rows[cnt]["RecordID"].ToString().Trim();
                    // Default Tag for the picture is the name getfirstimage returns for index 0,
                    // lower-cased and without thumb_. The click handler reads the Tag as a path
                    // relative to the scan folder. It is overwritten below when the thumbnail file
                    // exists.
                    picBox.Tag = getfirstimage(dt.Rows[cnt]["FileName"].ToString().Trim(), 0).ToLower().Replace("thumb_", "");
                    txt.Name = "text" + dt.Rows[cnt]["RecordID"].ToString().Trim();
                    picBox.Name = "Picture" + dt.Rows[cnt]["RecordID"].ToString().Trim();
                    bttn.Name = "A" + dt.Rows[cnt]["RecordID"].ToString().Trim();
                    bttnScanToExisting.Name = "SE" + dt.Rows[cnt]["RecordID"].ToString().Trim();
                    bttnD.Name = "D" + dt.Rows[cnt]["RecordID"].ToString().Trim();
                    bttnE.Name = "E" + dt.Rows[cnt]["RecordID"].ToString().Trim();
                    bttnV.Name = "V" + dt.Rows[cnt]["RecordID"].ToString().Trim();

                    //Tooltip
                    picBox.Cursor = Cursors.Hand;
                    // The picture's handler is attached to MouseDown below, not Click, so it can
                    // tell the left button (view) from the right button (print), as this tooltip
                    // says.
                    toolTip1.SetToolTip(picBox, "1 :- Left Click to View Enlarge\r\n2 :- Right Click to Print");
                    toolTip1.SetToolTip(bttn, "Click to Save Short Description");
                    toolTip1.SetToolTip(bttnScanToExisting, "Click to Scan to existing Document");
                    toolTip1.SetToolTip(bttnD, "Click to Delete Entire Document");
                    toolTip1.SetToolTip(bttnE, "Click to Change Entire Document");
                    toolTip1.SetToolTip(bttnV, "Click to View Entire Document");

                    //Events
                    picBox.MouseDown += new MouseEventHandler(picBoxScanRx_Click);
                    // Save writes the description. The other buttons start the add-scan, delete,
                    // edit and view flows for this card's record.
                    bttn.Click += new EventHandler(ScanAdd_Click);
                    bttnScanToExisting.Click += new EventHandler(ScanToExisting_Click);
                    bttnD.Click += new EventHandler(ScanDelete_Click);
                    bttnE.Click += new EventHandler(ScanEdit_Click);
                    bttnV.Click += new EventHandler(ScanView_Click);
                    //Assign Data
                    txt.Text = dt.Rows[cnt]["FileDesc"].ToString().Trim();
                    // A thumbnail is stored in GlobalVariables.SaveScanRxPath as thumb_ plus the
                    // file name. Any thumb_ already in the stored name is removed first so it is
                    // not doubled. A missing file or a load failure shows the bundled no-image
                    // picture instead.
                    try
                    {
                        string fileName = GlobalData.GlobalVariables.SaveScanRxPath + "\\" +
                                          "thumb_" + getfirstimage(dt.Rows[cnt]["FileName"].ToString(), 0).Replace("thumb_", "").Trim();
                        if (System.IO.File.Exists(fileName))
                        {
                            picBox.Image = System.Drawing.Image.FromFile(fileName);
                            // When the thumbnail loads, the Tag becomes the index-0 name as
                            // stored, without lower-casing or stripping thumb_.
                            picBox.Tag = getfirstimage(dt.Rows[cnt]["FileName"].ToString(), 0);
                        }
                        else
                        {
                            picBox.Image = BelmeRix.Properties.Resources.noImage;
                        }
                    }
                    catch
                    {
                        picBox.Image = BelmeRix.Properties.Resources.noImage;
                    }

                    // StretchImage fits any thumbnail size into the fixed 190 by 140 box.
                    picBox.SizeMode = PictureBoxSizeMode.StretchImage;

                    //Set Control Height and width
                    txt.Width = 150;
                    txt.Height = 30;
                    // Descriptions are limited to 30 characters. With the upper-case setting
                    // above, typed text reaches FileDesc in upper case when saved.
                    txt.MaxLength = 30;
                    bttnScanToExisting.Width = 45;
                    bttn.Width = 40;
                    bttnD.Width = 45;
                    bttnE.Width = 45;
                    bttnV.Width = 40;
                    bttnScanToExisting.Height = 28;
                    bttn.Height = 28;
                    bttnD.Height = 28;
                    bttnE.Height = 28;
                    bttnV.Height = 28;
                    picBox.Width = 190;
                    picBox.Height = 140;
                    // The card height leaves room below the picture for the paging row, the
                    // description and the bottom button row.
                    myPanel.Width = 209;
                    myPanel.Height = 243;
                    myPanel.BorderStyle = BorderStyle.FixedSingle;

                    lbl.Width = 70;
                    lbl.Height = 15;
                    //Here We add Controls in Panel
                    myPanel.Controls.Add(picBox);
                    myPanel.Controls.Add(lbl);
                    myPanel.Controls.Add(txt);
                    myPanel.Controls.Add(picBox);
                    myPanel.Controls.Add(bttn);
                    myPanel.Controls.Add(bttnScanToExisting);
                    myPanel.Controls.Add(bttnD);
                    myPanel.Controls.Add(bttnE);
                    myPanel.Controls.Add(bttnV);
                    //Set Controls Location
                    picBox.Location = new Point(4, 5);
                    lbl.Location = new Point(4, 173);
                    txt.Location = new Point(4, 190);
                    bttn.Location = new Point(154, 183);
                    bttnScanToExisting.Location = new Point(4, 212);
                    bttnD.Location = new Point(54, 212);
                    bttnE.Location = new Point(104, 212);
                    bttnV.Location = new Point(154, 212);
                    // Adds the hidden file-list and index labels, the two arrows and the "1 of N"
                    // label that page through this record's files.
                    addpagingbuttons(bttn.Font, myPanel, dt.Rows[cnt]["FileName"].ToString().Trim(), dt.Rows[cnt]["RecordID"].ToString().Trim());
                    // DocPanel.Controls.Count is the number of cards already placed on this page.
                    // The first five go along the top row, with X advanced after placing. From
                    // then on, a multiple of five starts a new row at X 12, 246 pixels lower;
                    // otherwise X is advanced first. Example: cards one to five land at X 12, 227,
                    // 442, 657 and 872. The sixth, with five placed, lands at X 12, Y 250. The
                    // seventh lands at X 227, Y 250.
                    if (DocPanel.Controls.Count < 5)
                    {
                        myPanel.Location = new Point(StartlocationX, StartlocationY);
                        StartlocationX = StartlocationX + 215;
                    }
                    else
                    {
                        if (DocPanel.Controls.Count % 5 > 0)
                        {
                            StartlocationX = StartlocationX + 215;
                            myPanel.Location = new Point(StartlocationX, StartlocationY);
                        }
                        else
                        {
                            StartlocationX = 12;
                            StartlocationY = StartlocationY + 246;
                            myPanel.Location = new Point(StartlocationX, StartlocationY);
                        }
                    }
                    DocPanel.Controls.Add(myPanel);


                }
                // The last card's position is kept in the form fields ImgPnlLocX and ImgPnlLocY.
                ImgPnlLocX = StartlocationX;
                ImgPnlLocY = StartlocationY;

                // Scrolling is vertical only. The horizontal bar is turned off and hidden.
                DocPanel.AutoScroll = true;
                DocPanel.HorizontalScroll.Enabled = false;
                DocPanel.HorizontalScroll.Visible = false;



            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Adds the paging controls for one card. FileNames is the record's comma-separated
        /// FileName value. Its piece count, including empty pieces between commas, becomes the
        /// total stored in both arrow Tags. Example: "a.jpg,b.jpg" gives 2 and the label "1 of 2".
        /// Null or blank gives 0. Exceptions are swallowed.
        /// </summary>
        private void addpagingbuttons(Font myfont, Panel myPanel, string FileNames, string ID)
        {
            try
            {
                int cnt = 0;
                if (FileNames == null || FileNames.Trim() == "")
                {
                    cnt = 0;
                }
                else
                {
                    // Pieces are counted after trimming only the ends, so "a.jpg,,b.jpg" counts 3.
                    cnt = FileNames.Trim().Split(',').Length;
                }
                //Current File
                Label myLable = new Label();
                // Hidden label that stores the card's full file list. The arrows and the delete
                // handler read it by the name "currentFiles" plus ID.
                myLable.Name = "currentFiles" + ID;
                myLable.Text = FileNames;
                myPanel.Controls.Add(myLable);
                myLable.Location = new Point(4, 210);
                myLable.Visible = false;

                // Hidden zero-based index of the file now shown. It starts at 0 to match the
                // index-0 thumbnail GetPatientDocument loaded, and the arrow handlers update it.
                Label myCurrentIndex = new Label();
                myCurrentIndex.Font = myfont;
                myCurrentIndex.Name = "currentIndex" + ID;
                myCurrentIndex.Text = "0";
                myCurrentIndex.Height = 30;
                myCurrentIndex.Width = 30;
                myPanel.Controls.Add(myCurrentIndex);
                myCurrentIndex.Location = new Point(4, 150);
                myCurrentIndex.Visible = false;

                //Left
                Button customButton = new Button();
                // Left arrow. Its Tag holds the file count so the handler can clamp the index
                // without re-reading the list.
                customButton.Font = myfont;
                toolTip1.SetToolTip(customButton, "Click to Scan to existing Document");
                customButton.Name = "leftarrow___" + ID;
                customButton.Text = "";
                customButton.Tag = cnt;
                customButton.Height = 23;
                customButton.Width = 23;
                customButton.Click += new EventHandler(leftarrow_Click);
                myPanel.Controls.Add(customButton);
                customButton.Location = new Point(50, 150);
                customButton.BackgroundImage = BelmeRix.Properties.Resources.silver_leftarrow;
                customButton.BackgroundImageLayout = ImageLayout.Center;

                // Visible one-based position label. The arrow handlers rewrite it as "N  of
                // total".
                Label lblpaging = new Label();
                lblpaging.Font = myfont;
                toolTip1.SetToolTip(lblpaging, "1 of " + cnt.ToString());
                lblpaging.Name = "lblpaging" + ID;
                lblpaging.Text = "1 of " + cnt.ToString();
                lblpaging.Height = 30;
                lblpaging.Width = 40;
                myPanel.Controls.Add(lblpaging);
                lblpaging.Location = new Point(78, 154);

                //Right
                Button randominka = new Button();
                // Right arrow, built like the left one and named with rightarrow___ so its handler
                // can strip that prefix to get the RecordID.
                randominka.Font = myfont;
                toolTip1.SetToolTip(randominka, "Click to Scan to existing Document");
                randominka.Name = "rightarrow___" + ID;
                randominka.Text = "";
                randominka.Tag = cnt;
                randominka.Height = 23;
                randominka.Width = 23;
                randominka.Click += new EventHandler(rightarrow_Click);
                myPanel.Controls.Add(randominka);
                randominka.Location = new Point(120, 150);
                randominka.BackgroundImage = BelmeRix.Properties.Resources.silver_rightarrow;
                randominka.BackgroundImageLayout = ImageLayout.Center;
            }
            catch
            {

            }
        }

        //Right Click To Print
        private void picBoxScanRx_Click(object sender, MouseEventArgs e)
        {
            // Handles a mouse press on a thumbnail. After the rights check, a right press opens a
            // print dialog and prints the image named in the picture's Tag. Any other button opens
            // the image in an ImageViewer loaded into the parent ProcessRx form, then redraws the
            // current page.
            try
            {
                // The rights result is stored in the form's own Tag and then cast to bool, so
                // CheckUserRights must return a bool.
                Tag = CheckUserRights("333", false);
                if (!((bool)Tag))
                {
                    v.MsgBox("You are not authorized to View Documents.\r\n Please contact your administrator");
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                PictureBox picb = (PictureBox)sender;
                if (picb != null)
                {
                    // A null Tag gives an empty path and the press does nothing. Otherwise the Tag
                    // is joined to the scan folder as a relative file name.
                    string ImagePath = picb.Tag == null ? "" : GlobalVariables.SaveScanRxPath + "\\" + picb.Tag.ToString();

                    if (ImagePath != "")
                    {
                        if (e.Button == System.Windows.Forms.MouseButtons.Right)
                        {

                            // The chosen printer's name is copied onto a new PrintDocument. Other
                            // dialog settings are not carried over.
                            PrintDialog dlgSettings = new PrintDialog();
                            if (dlgSettings.ShowDialog() == DialogResult.OK)
                            {
                                // The path goes into the form-level FileName field because
                                // printDocument reads it while Print runs. setfile also writes
                                // this field, so it holds whichever value was set last.
                                FileName = ImagePath;

                                var pd = new System.Drawing.Printing.PrintDocument();
                                pd.PrintPage += printDocument;
                                pd.PrinterSettings.PrinterName = dlgSettings.PrinterSettings.PrinterName;
                                pd.Print();
                            }
                        }
                        else
                        {
                            // Looks the picture up again by name across the whole form. Because
                            // the sender is itself on the form this normally finds a match, and
                            // the first control with that name is used.
                            Control[] result = this.Controls.Find(((PictureBox)sender).Name.ToString(), true);
                            string FilePath = "";
                            if (result.Length != 0)
                            {
                                // A picture whose Tag was cleared, as the delete handler does,
                                // opens nothing.
                                if (((PictureBox)result[0]).Tag == null || ((PictureBox)result[0]).Tag.ToString() == "") return;

                                FilePath = ((PictureBox)result[0]).Tag.ToString();
                                ImageViewer objImage = new ImageViewer();
                                objImage.IsFromPatMasterImage = true;
                                // The viewer gets the RecordID, recovered by stripping the
                                // "Picture" prefix from the control name, along with the full
                                // path.
                                objImage.recordidfromPatMaster = ((PictureBox)sender).Name.ToString().Replace("Picture", "");
                                objImage.ImagePath = GlobalVariables.SaveScanRxPath + "\\" + FilePath;
                                ((ProcessRx)this.ParentForm).LoadForm(objImage);
                                // After the viewer loads, the page is rebuilt with "3", which
                                // keeps the same ten records.
                                this.GetPatientDocument(txtRec.Text.Trim(), "3");
                            }
                            else
                            {
                                Control[] txtFileDesc = this.Controls.Find("text" + ((PictureBox)sender).Name.ToString().Replace("Picture", ""), true);
                                ImageViewer objImage = new ImageViewer();
                                // Fallback when the name search finds nothing: the path built from
                                // the Tag is opened only if the file exists. Otherwise a not-found
                                // message is shown.
                                if (File.Exists(ImagePath))
                                {
                                    objImage.ImagePath = ImagePath;
                                    ((ProcessRx)this.ParentForm).LoadForm(objImage);
                                    this.GetPatientDocument(txtRec.Text.Trim(), "3");
                                }
                                else
                                {
                                    v.MsgBox("Image File Not Found..!!");
                                }
                            }
                        }
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the machine details from GlobalVariables and then shown
                // to the user.
                Errorlog.WriteError("Patient Form", "picBoxScanRx_Click", ex.Message, ex, GlobalVariables.IsTesting,
                                                              GlobalVariables.PharmacyName,
                                                              GlobalVariables.ApplicationFolderName + " -  " +
                                                              GlobalVariables.ApplicationVersion + " -  " +
                                                              GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// PrintPage handler. It returns without drawing when FileName is empty. Otherwise it loads
        /// the file named there with every "thumb_" removed, so the full scan is printed rather
        /// than the thumbnail, and draws it at the page's top-left without scaling. HasMorePages is
        /// not set, so one page is printed.
        /// </summary>
        public void printDocument(object o, System.Drawing.Printing.PrintPageEventArgs e)
        {

            if (FileName == "") return;

            System.Drawing.Image img = System.Drawing.Image.FromFile(FileName.ToString().Trim().Replace("thumb_", ""));

            e.Graphics.DrawImage(img, 0, 0);
        }
        //Save ShortDesc
        private void ScanAdd_Click(object sender, EventArgs e)
        {
            // Saves the card's description box to FileDesc for its record. The button name is "A"
            // plus the RecordID. Replace removes every "A", which leaves just the ID as long as
            // the ID has none of its own.
            try
            {
                Tag = CheckUserRights("330", false);
                if (!((bool)Tag))
                {
                    v.MsgBox("You are not authorized to Save Documents Desc.\r\n Please contact your administrator");
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                string Name = ((Button)sender).Name;
                string fileDesc = "";
                Name = Name.ToString().Trim().Replace("A", "");
                // The description box is found as "text" plus the ID. If it is not found, an empty
                // description is written.
                Control[] result = this.Controls.Find("text" + Name, true);
                if (result.Length != 0)
                {
                    fileDesc = ((TextBox)result[0]).Text;
                }
                // Single quotes are doubled for the SQL string literal. DB.GetData runs the
                // update, and its returned table is not used.
                DB.GetData("Update Rx_PrescriberDocument set FileDesc='" + fileDesc.Replace("'", "''") + "'  where RecordID=" + Name);
                v.MsgBox("Document added successfully");
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient Form", "Add_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                                                               GlobalVariables.ApplicationFolderName + " -  " +
                                                               GlobalVariables.ApplicationVersion + " -  " +
                                                               GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        //Scan To Existing
        private void ScanToExisting_Click(object sender, EventArgs e)
        {
            // Scanning into an existing record needs a numeric patient number in txtRec. Otherwise
            // the click is ignored without a message.
            if (!ClsGeneral.IsNumeric(txtRec.Text.Trim()))
                return;

            try
            {
                Tag = CheckUserRights("329", false);
                if (!((bool)Tag))
                {
                    v.MsgBox("You are not authorized to Scan New Documents.\r\n Please contact your administrator");
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                string Name = ((Button)sender).Name;
                // The button name is "SE" plus the RecordID, so this recovers the ID of the record
                // that the new pages are added to.
                Name = Name.ToString().Trim().Replace("SE", "");
                string ID = txtRec.Text.Trim();

                #region Scanning

                // Without a configured scanner the method returns with no message.
                if (!GlobalData.GlobalVariables.IsScanner)
                {
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                // Both form fields are set before StartDocScanRx is called, so the "AddToExisting"
                // mode and the target RecordID are in place when it runs.
                AddNewDocumnet = "AddToExisting";
                EditFileName = Name;
                this.StartDocScanRx("ScanToExisting_Click");
                #endregion
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient Form", "Add_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                                                               GlobalVariables.ApplicationFolderName + " -  " +
                                                               GlobalVariables.ApplicationVersion + " -  " +
                                                               GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
            finally
            {
                // Restores the cursor on every path through the try, including the early returns.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the next file of a card's list. The arrow's Tag holds the file count. The file
        /// list and the current index come from the card's hidden labels, found by name with the ID
        /// taken from the button name.
        /// </summary>
        private void rightarrow_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int currentIndex = 0;
                string FilesImages = "";
                string Name = ((Button)sender).Name;
                Name = Name.ToString().Trim().Replace("rightarrow___", "");
                int totalCount = Convert.ToInt32(((Button)sender).Tag.ToString());
                // If the file-list label is not found, FilesImages stays empty.
                Control[] result = DocPanel.Controls.Find("currentFiles" + Name, true);
                if (result.Length != 0)
                {
                    FilesImages = ((Label)result[0]).Text;
                }

                result = DocPanel.Controls.Find("currentIndex" + Name, true);
                if (result.Length != 0)
                {
                    if (ClsGeneral.IsNumeric(((Label)result[0]).Text))
                    {
                        currentIndex = Convert.ToInt32(((Label)result[0]).Text);
                    }
                }
                // Moves forward only while another file follows, then clamps the index into 0 to
                // total-1. Example: total 3 and index 1 gives 2, shown as "3  of 3". Index 2 stays
                // 2. With total 0, the second check gives -1 and the third brings it back to 0.
                if (currentIndex >= 0 && currentIndex + 1 < totalCount) currentIndex++;
                if (currentIndex >= totalCount) currentIndex = totalCount - 1;
                if (currentIndex <= 0) currentIndex = 0;
                ((Label)result[0]).Text = currentIndex.ToString();

                // The new index selects which name getfirstimage returns from the stored list.
                FilesImages = getfirstimage(FilesImages, currentIndex);

                PictureBox m_picbox = null;
                try
                {
                    // Thumbnail path built the same way as in GetPatientDocument: scan folder,
                    // then thumb_ plus the name with any existing thumb_ removed.
                    string picFile = GlobalData.GlobalVariables.SaveScanRxPath + "\\" + "thumb_" + FilesImages.Replace("thumb_", "").Trim();
                    Control[] control = DocPanel.Controls.Find("Picture" + Name, true);
                    if (control.Length != 0)
                    {
                        m_picbox = (PictureBox)control[0];
                    }

                    // The Tag is set to the chosen name before the file check, so a missing
                    // thumbnail still leaves the Tag naming that file for viewing and printing.
                    // When the thumbnail exists, the Tag is replaced by the name without thumb_.
                    m_picbox.Tag = FilesImages;
                    if (File.Exists(picFile))
                    {
                        m_picbox.Image = System.Drawing.Image.FromFile(picFile);
                        m_picbox.Tag = FilesImages.Replace("thumb_", "");
                    }
                    else
                    {
                        if (m_picbox != null)
                            m_picbox.Image = BelmeRix.Properties.Resources.noImage;
                    }
                }
                catch
                {
                    if (m_picbox != null)
                        m_picbox.Image = BelmeRix.Properties.Resources.noImage;
                }
                // Rewrites the visible position label, one-based, with the total from the Tag.
                result = DocPanel.Controls.Find("lblpaging" + Name, true);
                if (result.Length != 0)
                {
                    ((Label)result[0]).Text = (currentIndex + 1) + "  of " + totalCount.ToString();
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient Form", "Add_Click", ex.Message, ex, GlobalVariables.IsTesting,
                                                              GlobalVariables.PharmacyName,
                                                              GlobalVariables.ApplicationFolderName + " -  " +
                                                              GlobalVariables.ApplicationVersion + " -  " +
                                                              GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Shows the previous file of a card's list, using the same name lookups and hidden labels
        /// as the right arrow.
        /// </summary>
        private void leftarrow_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int currentIndex = 0;
                string FilesImages = "";
                string Name = ((Button)sender).Name;
                Name = Name.ToString().Trim().Replace("leftarrow___", "");
                int totalCount = Convert.ToInt32(((Button)sender).Tag.ToString());
                Control[] result = DocPanel.Controls.Find("currentFiles" + Name, true);
                if (result.Length != 0)
                {
                    FilesImages = ((Label)result[0]).Text;
                }

                result = DocPanel.Controls.Find("currentIndex" + Name, true);
                if (result.Length != 0)
                {
                    if (ClsGeneral.IsNumeric(((Label)result[0]).Text))
                    {
                        currentIndex = Convert.ToInt32(((Label)result[0]).Text);
                    }
                }
                // An index at or past the total is first pulled back one. Then any positive index
                // steps back one, and finally the index is clamped at 0. Example: total 3 and
                // index 2 gives 1, shown as "2  of 3". Index 0 stays 0 and shows "1  of 3".
                if (currentIndex >= totalCount) currentIndex--;
                if (currentIndex > 0) currentIndex--;
                if (currentIndex <= 0) currentIndex = 0;
                ((Label)result[0]).Text = currentIndex.ToString();

                FilesImages = getfirstimage(FilesImages, currentIndex);
                PictureBox m_picbox = null;
                try
                {
                    string picFile = GlobalData.GlobalVariables.SaveScanRxPath + "\\" + "thumb_" + FilesImages.Replace("thumb_", "").Trim();
                    Control[] control = DocPanel.Controls.Find("Picture" + Name, true);
                    if (control.Length != 0)
                    {
                        m_picbox = (PictureBox)control[0];
                    }
                    // Unlike the right arrow, the Tag is only replaced when the thumbnail exists.
                    // Otherwise it keeps the name of the file shown before.
                    if (File.Exists(picFile))
                    {
                        m_picbox.Image = System.Drawing.Image.FromFile(picFile);
                        m_picbox.Tag = FilesImages.Replace("thumb_", "");
                    }
                    else
                    {
                        if (m_picbox != null)
                            m_picbox.Image = BelmeRix.Properties.Resources.noImage;
                    }
                }
                catch
                {
                    if (m_picbox != null)
                        m_picbox.Image = BelmeRix.Properties.Resources.noImage;
                }

                // Position label rewritten in the same "N  of total" form as the right arrow.
                result = DocPanel.Controls.Find("lblpaging" + Name, true);
                if (result.Length != 0)
                {
                    ((Label)result[0]).Text = (currentIndex + 1) + "  of " + totalCount.ToString();
                }

                Cursor.Current = Cursors.Default;

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient Form", "Add_Click", ex.Message, ex, GlobalVariables.IsTesting,
                                                              GlobalVariables.PharmacyName,
                                                              GlobalVariables.ApplicationFolderName + " -  " +
                                                              GlobalVariables.ApplicationVersion + " -  " +
                                                              GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// After confirmation, removes the file now shown on a card from its record's list, and
        /// deletes the record when no file remains. The button name is "D" plus the RecordID, and
        /// Replace removes every "D" in it.
        /// </summary>
        private void ScanDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Tag = CheckUserRights("331", false);
                if (!((bool)Tag))
                {
                    v.MsgBox("You are not authorized to Delete Documents.\r\n Please contact your administrator");
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                int currentIndex = 0;
                string Name = ((Button)sender).Name;
                Name = Name.ToString().Trim().Replace("D", "");
                if (v.MsgBoxWarningYesNo("Are you sure want to delete the document..?") == DialogResult.Yes)
                {
                    string FilesImages = "";
                    Control[] result = DocPanel.Controls.Find("currentFiles" + Name, true);
                    if (result.Length != 0)
                    {
                        FilesImages = ((Label)result[0]).Text;
                    }

                    result = DocPanel.Controls.Find("currentIndex" + Name, true);
                    if (result.Length != 0)
                    {
                        if (ClsGeneral.IsNumeric(((Label)result[0]).Text))
                        {
                            currentIndex = Convert.ToInt32(((Label)result[0]).Text);
                        }
                    }
                    // The hidden index picks the file currently displayed on the card, so deleting
                    // removes what the user is looking at.
                    FilesImages = getfirstimage(FilesImages, currentIndex);

                    // One batch both edits and re-reads the row. The update lower-cases the whole
                    // stored FileName and replaces every occurrence of the chosen name with a
                    // comma, so removing "b.jpg" from "a.jpg,b.jpg,c.jpg" gives "a.jpg,,,c.jpg".
                    // The select returns the row only if it is active.
                    DataTable dtValues = DB.GetData("Update Rx_PrescriberDocument set FileName = replace(lower(FileName),'" + FilesImages.ToLower().Replace("'", "''") + "',',') where RecordID=" + Name +
                                                    ";select filename from Rx_PrescriberDocument where active=1 and RecordID=" + Name);

                    // Empty pieces are dropped and the rest are joined back with a leading comma,
                    // so "a.jpg,,,c.jpg" becomes ",a.jpg,c.jpg".
                    string names = "";
                    if (dtValues.Rows.Count > 0)
                    {
                        FilesImages = dtValues.Rows[0]["FileName"].ToString();
                        string[] list = FilesImages.Split(',');
                        foreach (string li in list)
                        {
                            if (li.Trim() != "")
                            {
                                names = names + "," + li;
                            }
                        }
                    }

                    // When no name is left, or no active row came back, the record is deleted and
                    // its picture shows no-image with an empty Tag until the page is rebuilt
                    // below.
                    if (names.Trim() == "")
                    {
                        DataTable dt = DB.GetData("delete from Rx_PrescriberDocument where RecordID=" + Name);
                        Control[] result1 = this.Controls.Find("Picture" + Name, true);
                        if (result1.Length != 0)
                        {
                            ((PictureBox)result1[0]).Image = BelmeRix.Properties.Resources.noImage;
                            ((PictureBox)result1[0]).Tag = "";
                        }
                    }
                    else
                    {
                        if (names.Substring(0, names.Length - 1) == "1")
                        {
                            names = names.Substring(0, names.Length - 1);
                        }
                        // The leading comma is removed, so ",a.jpg,c.jpg" is saved as
                        // "a.jpg,c.jpg".
                        if (names.Substring(0, 1) == ",")
                        {
                            names = names.Substring(1);
                        }
                        DB.GetData("update Rx_PrescriberDocument  set filename = '" + names.Replace("'", "''") + "' where RecordID=" + Name);
                    }
                    // Redraws the same page, so a deleted record disappears and the counts and
                    // page label are refreshed.
                    GetPatientDocument(txtRec.Text.Trim(), "3");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient Form", "Delete_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                                                               GlobalVariables.ApplicationFolderName + " -  " +
                                                               GlobalVariables.ApplicationVersion + " -  " +
                                                               GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Cleans the stored list for one record. It reads FileName into the form-level FileName
        /// field, which printing also uses, and drops empty pieces. If no piece remains, or no
        /// active row is found, it deletes the record; otherwise it writes the cleaned list back
        /// only when it differs. RecordID goes into the SQL text as given.
        /// </summary>
        private void setfile(string RecordID)
        {
            DataTable dtValues = DB.GetData("select filename from Rx_PrescriberDocument where active=1 and RecordID=" + RecordID);
            string names = "";
            if (dtValues.Rows.Count > 0)
            {
                FileName = dtValues.Rows[0]["FileName"].ToString();
                string[] list = FileName.Split(',');
                foreach (string li in list)
                {
                    if (li.Trim() != "")
                    {
                        // Pieces are kept untrimmed, so a name with surrounding spaces keeps them.
                        names = names + "," + li;
                    }
                }
            }

            if (names.Trim() == "")
            {
                DB.GetData("delete from Rx_PrescriberDocument where RecordID=" + RecordID);
            }
            else
            {
                if (names.Substring(0, names.Length - 1) == "1")
                {
                    names = names.Substring(0, names.Length - 1);
                }
                if (names.Substring(0, 1) == ",")
                {
                    names = names.Substring(1);
                }
                // Example: ",,a.jpg,,b.jpg" becomes "a.jpg,b.jpg" and is written. "a.jpg,b.jpg"
                // comes back unchanged, so no update is sent.
                if (FileName != names)
                {
                    DB.GetData("update Rx_PrescriberDocument  set filename = '" + names.Replace("'", "''") + "' where RecordID=" + RecordID);
                }
            }
        }
    }
}
