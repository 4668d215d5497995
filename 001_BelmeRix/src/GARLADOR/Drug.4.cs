/*
 * Shows, pages and edits the scanned documents stored for a drug record in Rx_DrugDocument, where
 * each row holds a comma-separated list of image file names. GetPatientDocument counts the active
 * rows, takes a ten-row window kept in the Tag values of ____button1 and ____button2, and builds
 * one tile per row with a thumbnail, a description box and action buttons; addpagingbuttons adds
 * hidden labels and arrow buttons for moving through the files in that row. Every tile control is
 * named as a prefix plus the RecordID, and each handler strips its prefix to get the id back and
 * finds its sibling controls with Controls.Find. The scan handlers set AddNewDocumnet (and
 * EditFileName) before calling StartDocScanRx, and the view and delete handlers rebuild the grid
 * with "3" so the current page window is kept.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    public partial class Drug : Form
    {
        /// <summary>
        /// This button event is used for Adding New Document in specific Drug 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnScanNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Scanning needs a numeric iDrugId, meaning a saved drug record; otherwise the
                // user gets a message and focus moves to the Close button.
                if (!ClsGeneral.IsNumeric(iDrugId.ToString()))
                {
                    Validation.v.MsgBox("Adding Document is allowed only in edit mode.");
                    btnClose.Focus();
                    btnClose.Select();
                    return;
                }


                // Time to start scan
                if (txtDIProductID.Text.Replace("-", "").Trim() == "") return;
                if (!rdbDrugEdit.Checked) return;

                // The global IsScanner flag must be set before a scan starts; otherwise focus
                // returns to the scan button.
                if (!GlobalData.GlobalVariables.IsScanner)
                {
                    Validation.v.MsgBox("Invalid scanner");
                    btnScanNew.Focus();
                    btnScanNew.Select();
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                // The mode string is set before StartDocScanRx runs; ScanToExisting_Click sets
                // "AddToExisting" and EditFileName instead.
                AddNewDocumnet = "AddNew";
                StartDocScanRx("btnScanNew_Click");
            }
            catch (Exception ex)
            {
                // The error is logged under the "Prescriber" label with the pharmacy, application
                // folder, version and computer name, and is then shown to the user.
                Errorlog.WriteError("Prescriber", "btnScanNew_Click", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // The finally block resets the cursor on every path, including the early returns
                // above.
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Returns the entry at the zero-based index in a comma-separated file list. For
        /// "a.jpg,b.jpg", index 1 gives "b.jpg". An index past the end throws inside the try, so
        /// the catch returns the whole list unchanged: index 5 gives "a.jpg,b.jpg". An empty string
        /// at index 0 gives "", and a null file makes Trim throw, so null is returned.
        /// </summary>
        private string getfirstimage(string file, int index)
        {
            try
            {
                string[] s = file.Trim().Split(',');
                if (s.Length > 0)
                {
                    return s[index];
                }
                else
                {
                    return file;
                }
            }
            catch
            {
                return file;
            }
        }

        /// <summary>
        /// This method will get all document associated with the given Drug
        /// </summary>
        /// <param name="PatientID"></param>
        /// <param name="ClickedIndex"></param>
        private void GetPatientDocument(string PatientID, string ClickedIndex)
        {
            // PatientID receives iDrugId from the callers in this file and is matched against the
            // PatientID column. For ClickedIndex, "1" means previous page, "2" means next page,
            // "3" keeps the current window and any other value resets to rows 1 to 10. The outer
            // and inner catch blocks are empty, so a failed query leaves DocPanel cleared and
            // silent.
            try
            {
                try
                {
                    Panel imgPanel;
                    Label fileLabel;
                    TextBox fileDesc;
                    PictureBox picBox;
                    Button btnAdd;
                    Button btnDelete;
                    Button btnEdit;
                    Button btnView;
                    Button btnNext;
                    int number = 0;
                    int numberr = 0;
                    // The panel is cleared first because the tile layout below works out each
                    // position from DocPanel.Controls.Count, which must start at zero.
                    DocPanel.Controls.Clear();

                    // Single quotes are doubled because the id is placed inside a SQL string
                    // literal. CONVERT(BIGINT, ...) then fails in SQL for any value that is not
                    // numeric.
                    string safePatientID = (PatientID ?? "").Replace("'", "''");
                    DataTable dtCount = DB.GetData("SELECT count(RecordID) FROM Rx_DrugDocument pd WHERE pd.PatientID=CONVERT(BIGINT,'" + safePatientID + "') AND pd.Active=1 ");
                    // The count stays a string and is converted again at each place it is compared
                    // below.
                    string count = dtCount.Rows[0][0].ToString().Trim();

                    // Previous page moves both ends back by ten unless the first row is already 10
                    // or less. For example, 21/30 becomes 11/20, and 1/10 is set back to "1"/"10".
                    if (ClickedIndex == "1")
                    {
                        number = Convert.ToInt32(____button1.Tag.ToString());
                        numberr = Convert.ToInt32(____button2.Tag.ToString());
                        if (number > 10)
                        {
                            ____button1.Tag = number - 10;
                            ____button2.Tag = (numberr) - 10;
                        }
                        else
                        {
                            ____button1.Tag = "1";
                            ____button2.Tag = "10";
                        }
                    }
                    else if (ClickedIndex == "2")
                    {
                        number = Convert.ToInt32(____button1.Tag.ToString());
                        numberr = Convert.ToInt32(____button2.Tag.ToString());

                        if (numberr < Convert.ToInt32(count))
                        {
                            ____button1.Tag = number + 10;
                            ____button2.Tag = (numberr) + 10;
                        }
                    }
                    else if (ClickedIndex == "3")
                    {
                        number = Convert.ToInt32(____button1.Tag.ToString());
                        numberr = Convert.ToInt32(____button2.Tag.ToString());
                        ____button1.Tag = number;
                        ____button2.Tag = numberr;
                    }
                    else
                    {

                        ____button1.Tag = "1";
                        ____button2.Tag = "10";
                    }

                    // Rows are numbered newest RecordID first, and BETWEEN includes both ends, so
                    // at most ten rows come back for the window held in the two Tags.
                    DataTable dtDrugDocumentTable = DB.GetData("select * from ( SELECT row_number() over(order by pd.RecordID desc ) as 'SNo',pd.RecordID,pd.[FileName], pd.Active,pd.CreatedDate,pd.FileDesc FROM Rx_DrugDocument pd WHERE pd.PatientID=CONVERT(BIGINT,'" + safePatientID + "') AND pd.Active=1 ) abc where SNo between CONVERT(int," + ____button1.Tag.ToString().Trim() + ")  and CONVERT(int," + ____button2.Tag.ToString().Trim() + ")  ");

                    __lblDocumentCount.Visible = true;
                    // The page count is the count divided by ten, rounded up, and the current page
                    // is the window end divided by ten. With count 25 and window 21/30: 25/10 = 2,
                    // and the remainder 5 adds one, giving 3; 30/10 = 3, so the label reads "Page
                    // 3 of 3".
                    if (Convert.ToDouble(count) > 0)
                    {
                        int nCount = Convert.ToInt32(count) / 10;
                        if (Convert.ToInt32(count) % 10 > 0)
                        {
                            nCount = nCount + 1;
                        }
                        __lblDocumentCount.Text = "Page " + Convert.ToInt32(____button2.Tag.ToString().Trim()) / 10 + " of " + nCount;
                    }
                    else
                    {
                        __lblDocumentCount.Text = "Total Document : 0";
                    }


                    // DocumentPanel is the x and DocumentPanel1 the y of the next tile, starting
                    // at 12,4.
                    int DocumentPanel = 12;
                    int DocumentPanel1 = 4;
                    // Time to display all the documents
                    for (int i = 0; i < dtDrugDocumentTable.Rows.Count; i++)
                    {
                        imgPanel = new Panel();
                        fileLabel = new Label();
                        fileDesc = new TextBox();
                        picBox = new PictureBox();

                        btnAdd = new Button();
                        btnNext = new Button();
                        btnDelete = new Button();
                        btnEdit = new Button();
                        btnView = new Button();

                        fileLabel.Font = new Font(new FontFamily("arial"), 8f, FontStyle.Bold);
                        fileDesc.Font = new Font(new FontFamily("arial"), 8f, FontStyle.Bold);
                        fileDesc.CharacterCasing = CharacterCasing.Upper;
                        btnAdd.Font = new Font(new FontFamily("arial"), 8f, FontStyle.Bold);
                        btnNext.Font = btnAdd.Font;
                        btnDelete.Font = new Font(new FontFamily("arial"), 8f, FontStyle.Bold);
                        btnEdit.Font = new Font(new FontFamily("arial"), 8f, FontStyle.Bold);
                        btnView.Font = new Font(new FontFamily("arial"), 8f, FontStyle.Bold);
                        fileDesc.BorderStyle = BorderStyle.FixedSingle;
                        fileLabel.Text = "File Desc :";
                        btnAdd.Text = "Save";
                        btnNext.Text = "Add";
                        btnDelete.Text = "Delete";
                        btnEdit.Text = "Edit";
                        btnView.Text = "View";
                        // Control names are a prefix plus RecordID: P, text, Picture, A, SE, D, E
                        // and V. The click handlers strip the prefix to recover the RecordID, and
                        // Controls.Find depends on these exact names.
                        imgPanel.Name = "P" + dtDrugDocumentTable.Rows[i]["RecordID"].ToString().Trim();
                        fileLabel.Name = dtDrugDocumentTable.Rows[i]["RecordID"].ToString().Trim();
                        // The starting Tag is the first file name in lower case with "thumb_"
                        // removed. It is replaced below with the name as stored whenever the
                        // thumbnail file exists.
                        picBox.Tag = getfirstimage(dtDrugDocumentTable.Rows[i]["FileName"].ToString().Trim(), 0).ToLower().Replace("thumb_", "");
                        // Assign dynamic control name
                        fileDesc.Name = "text" + dtDrugDocumentTable.Rows[i]["RecordID"].ToString().Trim();
                        picBox.Name = "Picture" + dtDrugDocumentTable.Rows[i]["RecordID"].ToString().Trim();
                        btnAdd.Name = "A" + dtDrugDocumentTable.Rows[i]["RecordID"].ToString().Trim();
                        btnNext.Name = "SE" + dtDrugDocumentTable.Rows[i]["RecordID"].ToString().Trim();
                        btnDelete.Name = "D" + dtDrugDocumentTable.Rows[i]["RecordID"].ToString().Trim();
                        btnEdit.Name = "E" + dtDrugDocumentTable.Rows[i]["RecordID"].ToString().Trim();
                        btnView.Name = "V" + dtDrugDocumentTable.Rows[i]["RecordID"].ToString().Trim();
                        picBox.Cursor = Cursors.Hand;
                        // The tooltip's left-click and right-click behaviour matches the e.Button
                        // test in picBoxScanRx_Click.
                        toolTip1.SetToolTip(picBox, "1 :- Left Click to View Enlarge\r\n2 :- Right Click to Print");
                        toolTip1.SetToolTip(btnAdd, "Click to Save Short Description");
                        toolTip1.SetToolTip(btnNext, "Click to Scan to existing Document");
                        toolTip1.SetToolTip(btnDelete, "Click to Delete Entire Document");
                        toolTip1.SetToolTip(btnEdit, "Click to Change Entire Document");
                        toolTip1.SetToolTip(btnView, "Click to View Entire Document");
                        // Add Event
                        picBox.MouseDown += picBoxScanRx_Click;
                        btnAdd.Click += ScanAdd_Click;
                        btnNext.Click += ScanToExisting_Click;
                        btnDelete.Click += ScanDelete_Click;
                        btnEdit.Click += ScanEdit_Click;
                        btnView.Click += ScanView_Click;
                        fileDesc.Text = dtDrugDocumentTable.Rows[i]["FileDesc"].ToString().Trim();
                        // Picturebox							
                        try
                        {
                            // The thumbnail path is SaveScanRxPath + "\thumb_" + the first listed
                            // file with any "thumb_" removed. For example, "thumb_a.jpg,b.jpg"
                            // gives "...\thumb_a.jpg". A missing file, or one that fails to load,
                            // shows the noImage resource instead.
                            string imgPath = GlobalData.GlobalVariables.SaveScanRxPath + "\\thumb_" + getfirstimage(dtDrugDocumentTable.Rows[i]["FileName"].ToString(), 0).Replace("thumb_", "").Trim();
                            if (File.Exists(imgPath))
                            {
                                picBox.Image = Image.FromFile(imgPath);
                                // This Tag keeps the first name exactly as stored, so it may still
                                // carry "thumb_"; printDocument and the arrow handlers remove that
                                // prefix themselves.
                                picBox.Tag = getfirstimage(dtDrugDocumentTable.Rows[i]["FileName"].ToString(), 0);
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
                        picBox.SizeMode = PictureBoxSizeMode.StretchImage;
                        fileDesc.Width = 150;
                        fileDesc.Height = 30;
                        // MaxLength limits the description to 30 characters, and CharacterCasing
                        // set above stores it in upper case.
                        fileDesc.MaxLength = 30;
                        btnNext.Width = 45;
                        btnAdd.Width = 40;
                        btnDelete.Width = 45;
                        btnEdit.Width = 45;
                        btnView.Width = 40;
                        btnNext.Height = 28;
                        btnAdd.Height = 28;
                        btnDelete.Height = 28;
                        btnEdit.Height = 28;
                        btnView.Height = 28;
                        // Panel
                        picBox.Width = 190;
                        picBox.Height = 140;
                        imgPanel.Width = 209;
                        imgPanel.Height = 243;
                        imgPanel.BorderStyle = BorderStyle.FixedSingle;
                        fileLabel.Width = 70;
                        fileLabel.Height = 15;
                        imgPanel.Controls.Add(picBox);
                        imgPanel.Controls.Add(fileLabel);
                        imgPanel.Controls.Add(fileDesc);
                        imgPanel.Controls.Add(picBox);
                        imgPanel.Controls.Add(btnAdd);
                        imgPanel.Controls.Add(btnNext);
                        imgPanel.Controls.Add(btnDelete);
                        imgPanel.Controls.Add(btnEdit);
                        imgPanel.Controls.Add(btnView);
                        // Add Location to each controls
                        picBox.Location = new Point(4, 5);
                        fileLabel.Location = new Point(4, 173);
                        fileDesc.Location = new Point(4, 190);
                        btnAdd.Location = new Point(154, 183);
                        btnNext.Location = new Point(4, 212);
                        btnDelete.Location = new Point(54, 212);
                        btnEdit.Location = new Point(104, 212);
                        btnView.Location = new Point(154, 212);

                        // The full comma-separated file list is passed so the tile can page
                        // through every file in the row, not only the first.
                        addpagingbuttons(btnAdd.Font, imgPanel, dtDrugDocumentTable.Rows[i]["FileName"].ToString().Trim(), dtDrugDocumentTable.Rows[i]["RecordID"].ToString().Trim());

                        // The number of tiles already added decides where this one goes. Tiles 0
                        // to 4 go left to right, 215 px apart, starting at x 12, which leaves x at
                        // 1087 after tile 4. Tile 5 gives 5 % 5 == 0, so it starts a new row at x
                        // 12 and y 250. Tile 6 gives 6 % 5 == 1, so it goes to x 227. The result
                        // is five tiles per row, 246 px between rows.
                        if (DocPanel.Controls.Count < 5)
                        {
                            imgPanel.Location = new Point(DocumentPanel, DocumentPanel1);
                            DocumentPanel = DocumentPanel + 215;
                        }
                        else
                        {
                            if (DocPanel.Controls.Count % 5 > 0)
                            {
                                DocumentPanel = DocumentPanel + 215;
                                imgPanel.Location = new Point(DocumentPanel, DocumentPanel1);
                            }
                            else
                            {
                                DocumentPanel = 12;
                                DocumentPanel1 = DocumentPanel1 + 246;
                                imgPanel.Location = new Point(DocumentPanel, DocumentPanel1);
                            }
                        }
                        DocPanel.Controls.Add(imgPanel);
                    }
                    // The final layout position is stored in the form fields ImgPnlLocX and
                    // ImgPnlLocY.
                    ImgPnlLocX = DocumentPanel;
                    ImgPnlLocY = DocumentPanel1;
                    // Auto-scroll is on but the horizontal bar is turned off, so only vertical
                    // scrolling is available.
                    DocPanel.AutoScroll = true;
                    DocPanel.HorizontalScroll.Enabled = false;
                    DocPanel.HorizontalScroll.Visible = false;
                }
                catch (Exception)
                {

                }
            }
            catch
            {
            }
        }

        private void addpagingbuttons(Font myfont, Panel myPanel, string FileNames, string ID)
        {
            // nCount is the number of comma-separated entries, and a null or blank list gives 0.
            // Empty entries still count, so "a,,b" gives 3.
            try
            {
                int nCount = 0;
                if (FileNames == null || FileNames.Trim() == "")
                {
                    nCount = 0;
                }
                else
                {
                    nCount = FileNames.Trim().Split(',').Length;
                }
                Label lblcurrentFiles = new Label();
                lblcurrentFiles.Name = "currentFiles" + ID;
                lblcurrentFiles.Text = FileNames;
                myPanel.Controls.Add(lblcurrentFiles);
                lblcurrentFiles.Location = new Point(4, 210);
                // This hidden label stores the tile's raw file list, which the arrow and delete
                // handlers read back by the name "currentFiles" + ID.
                lblcurrentFiles.Visible = false;


                Label lblCurrentIndex = new Label();
                lblCurrentIndex.Font = myfont;
                lblCurrentIndex.Name = "currentIndex" + ID;
                // This hidden label holds the zero-based index of the file now shown. It starts at
                // "0" because GetPatientDocument shows the first file, and the arrow handlers
                // rewrite it on each move.
                lblCurrentIndex.Text = "0";
                lblCurrentIndex.Height = 30;
                lblCurrentIndex.Width = 30;
                myPanel.Controls.Add(lblCurrentIndex);
                lblCurrentIndex.Location = new Point(4, 150);
                lblCurrentIndex.Visible = false;

                Button btnLeftArrow = new Button();
                btnLeftArrow.Font = myfont;
                toolTip1.SetToolTip(btnLeftArrow, "Click to Scan to existing Document");
                btnLeftArrow.Name = "leftarrow___" + ID;
                btnLeftArrow.Text = "";
                // The file count is stored in each arrow's Tag, and the arrow handlers use it as
                // the upper limit for the index.
                btnLeftArrow.Tag = nCount;
                btnLeftArrow.Height = 23;
                btnLeftArrow.Width = 23;
                btnLeftArrow.Click += leftarrow_Click;
                myPanel.Controls.Add(btnLeftArrow);
                btnLeftArrow.Location = new Point(50, 150);
                btnLeftArrow.BackgroundImage = BelmeRix.Properties.Resources.silver_leftarrow;
                btnLeftArrow.BackgroundImageLayout = ImageLayout.Center;

                Label lblPaging = new Label();
                lblPaging.Font = myfont;
                toolTip1.SetToolTip(lblPaging, "1 of " + nCount.ToString());
                lblPaging.Name = "lblpaging" + ID;
                // The starting text assumes the first file is shown, so an empty list reads "1 of
                // 0".
                lblPaging.Text = "1 of " + nCount.ToString();
                lblPaging.Height = 30;
                lblPaging.Width = 40;
                myPanel.Controls.Add(lblPaging);
                lblPaging.Location = new Point(78, 154);

                Button btnRightArrow = new Button();
                btnRightArrow.Font = myfont;
                toolTip1.SetToolTip(btnRightArrow, "Click to Scan to existing Document");
                btnRightArrow.Name = "rightarrow___" + ID;
                btnRightArrow.Text = "";
                btnRightArrow.Tag = nCount;
                btnRightArrow.Height = 23;
                btnRightArrow.Width = 23;
                btnRightArrow.Click += rightarrow_Click;
                myPanel.Controls.Add(btnRightArrow);
                btnRightArrow.Location = new Point(120, 150);
                btnRightArrow.BackgroundImage = BelmeRix.Properties.Resources.silver_rightarrow;
                btnRightArrow.BackgroundImageLayout = ImageLayout.Center;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Click on view single document
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picBoxScanRx_Click(object sender, MouseEventArgs e)
        {
            // The result of the rights check "333" is stored in the form's own Tag property and
            // then cast to bool; the other handlers in this file follow the same pattern. A right
            // click prints the file named in the picture's Tag. Any other button opens it in an
            // ImageViewer hosted by the parent form.
            try
            {
                Tag = CheckUserRights("333", false);
                if (!(bool)Tag)
                {
                    Validation.v.MsgBox("You are not authorized to View Documents.\r\n Please contact your administrator");
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    PictureBox pic = (PictureBox)sender;
                    if (pic != null)
                    {
                        // A null Tag gives an empty path, so the click does nothing.
                        string imgPath = pic.Tag == null ? "" : GlobalData.GlobalVariables.SaveScanRxPath + "\\" + pic.Tag.ToString();
                        if (imgPath != "")
                        {
                            if (e.Button == MouseButtons.Right) // Print
                            {
                                PrintDialog pd = new PrintDialog();
                                if (pd.ShowDialog() == DialogResult.OK)
                                {
                                    // FileName passes the path to printDocument, which runs during
                                    // Print(), so it must be set before Print is called. Only the
                                    // printer name chosen in the dialog is copied across.
                                    FileName = imgPath;
                                    System.Drawing.Printing.PrintDocument myPrintDocument = new System.Drawing.Printing.PrintDocument();
                                    myPrintDocument.PrintPage += printDocument;
                                    myPrintDocument.PrinterSettings.PrinterName = pd.PrinterSettings.PrinterName;
                                    myPrintDocument.Print();
                                }
                            }
                            else
                            {
                                // The picture is searched for again by its own name across the
                                // whole form, and its Tag is read from the control that is found.
                                // An empty Tag returns without opening anything.
                                Control[] c = Controls.Find(((PictureBox)sender).Name.ToString(), true);
                                string aa = "";
                                if (c.Length > 0)
                                {
                                    if (((PictureBox)c[0]).Tag == null || ((PictureBox)c[0]).Tag.ToString() == "") return;
                                    aa = ((PictureBox)c[0]).Tag.ToString();
                                    ImageViewer imageViewer = new ImageViewer();
                                    imageViewer.IsFromPatMasterImage = true;
                                    // The RecordID given to the viewer is the picture name with
                                    // "Picture" removed.
                                    imageViewer.recordidfromPatMaster = ((PictureBox)sender).Name.ToString().Replace("Picture", "");
                                    imageViewer.ImagePath = GlobalData.GlobalVariables.SaveScanRxPath + "\\" + aa;
                                    ((ProcessRx)ParentForm).LoadForm(imageViewer);
                                    // Rebuilding with "3" keeps the page window, but every tile
                                    // goes back to its first file and its arrow index to 0.
                                    GetPatientDocument(iDrugId.Trim(), "3");
                                }
                                else
                                {
                                    // Fallback used when the search by name finds nothing: it
                                    // opens imgPath directly if the file exists, and otherwise
                                    // shows a not-found message.
                                    Control[] c1 = Controls.Find("text" + ((PictureBox)sender).Name.ToString().Replace("Picture", ""), true);
                                    ImageViewer imageViewer = new ImageViewer();

                                    if (File.Exists(imgPath))
                                    {
                                        imageViewer.ImagePath = imgPath;
                                        ((ProcessRx)ParentForm).LoadForm(imageViewer);
                                        GetPatientDocument(iDrugId.Trim(), "3");
                                    }
                                    else
                                    {
                                        Validation.v.MsgBox("Image File Not Found..!!");
                                    }
                                }
                            }
                        }
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient Form", "picBoxScanRx_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Right Click to Print image
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        public void printDocument(object o, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // An empty FileName prints a blank page. Removing "thumb_" prints the full-size image
            // rather than the thumbnail, drawn at the top-left corner with no fitting to the page.
            if (FileName == "") return;
            System.Drawing.Image myImage = System.Drawing.Image.FromFile("" + FileName.ToString().Trim().Replace("thumb_", "") + "");
            e.Graphics.DrawImage(myImage, 0, 0);
        }

        /// <summary>
        /// Saves entered file description to the database for the corresponding clicked file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScanAdd_Click(object sender, EventArgs e)
        {
            // Needs right "330". The RecordID comes from the button name once "A" is removed;
            // since the name is "A" + a numeric RecordID, only the prefix goes. The id is placed
            // unquoted in the UPDATE, so it has to stay numeric.
            try
            {
                Tag = CheckUserRights("330", false);
                if (!(bool)Tag)
                {
                    Validation.v.MsgBox("You are not authorized to Save Documents Desc.\r\n Please contact your administrator");
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    string btnName = ((Button)sender).Name;
                    string s = "";
                    btnName = btnName.ToString().Trim().Replace("A", "");
                    // The description comes from the tile's "text" + RecordID box. If the box is
                    // not found, an empty description is saved.
                    Control[] c = Controls.Find("text" + btnName, true);
                    if (c.Length > 0)
                    {
                        s = ((TextBox)c[0]).Text;
                    }
                    // DB.GetData runs the UPDATE statement here, and single quotes in the
                    // description are doubled for the SQL literal.
                    DB.GetData("Update Rx_DrugDocument set FileDesc='" + (s ?? "").Replace("'", "''") + "'  where RecordID=" + btnName);
                    Validation.v.MsgBox("Document added successfully");
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient Form", "Add_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Add new file and scan document on the already existing file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScanToExisting_Click(object sender, EventArgs e)
        {
            // A non-numeric iDrugId makes this handler do nothing and show no message.
            if (!ClsGeneral.IsNumeric(iDrugId.Trim()))
            {
            }
            else
            {
                try
                {
                    Tag = CheckUserRights("329", false);
                    if (!(bool)Tag)
                    {
                        Validation.v.MsgBox("You are not authorized to Scan New Documents.\r\n Please contact your administrator");
                    }
                    else
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        string btnName = ((Button)sender).Name;
                        // Removing "SE" leaves the RecordID, which is passed on in EditFileName so
                        // that StartDocScanRx, in "AddToExisting" mode, knows which row to add the
                        // new scan to.
                        btnName = btnName.ToString().Trim().Replace("SE", "");
                        string DrugID = iDrugId.Trim();

                        // Without a scanner the handler returns silently; the finally block still
                        // resets the cursor.
                        if (!GlobalData.GlobalVariables.IsScanner)
                        {
                            return;
                        }

                        Cursor.Current = Cursors.WaitCursor;
                        AddNewDocumnet = "AddToExisting";
                        EditFileName = btnName;

                        StartDocScanRx("ScanToExisting_Click");
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("Patient Form", "Add_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    Validation.v.MsgBox(ex.Message);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Right Arrow Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rightarrow_Click(object sender, EventArgs e)
        {
            // Moves a tile one file forward. The RecordID comes from the button name, and the file
            // count from the button's Tag, set in addpagingbuttons. The file list and current
            // index are read from the hidden labels, and the new index is written back before the
            // thumbnail and the "n  of c" label are updated.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int ReccordIndex = 0;
                string selectedFilenames = "";
                string nxtInde = ((Button)sender).Name;
                nxtInde = nxtInde.ToString().Trim().Replace("rightarrow___", "");
                int c = Convert.ToInt32(((Button)sender).Tag.ToString());

                Control[] cc = DocPanel.Controls.Find("currentFiles" + nxtInde, true);
                if (cc.Length > 0)
                {
                    selectedFilenames = ((Label)cc[0]).Text;
                }

                cc = DocPanel.Controls.Find("currentIndex" + nxtInde, true);
                if (cc.Length > 0)
                {
                    if (ClsGeneral.IsNumeric(((Label)cc[0]).Text))
                    {
                        ReccordIndex = Convert.ToInt32(((Label)cc[0]).Text);
                    }
                }

                // Steps forward only while a next file exists, then clamps to the range 0 to c-1.
                // With c = 3: index 0 becomes 1, and index 2 stays 2. With c = 0: 0 becomes -1 on
                // the second line, then 0 again on the third.
                if (ReccordIndex >= 0 && ReccordIndex + 1 < c) ReccordIndex += 1;
                if (ReccordIndex >= c) ReccordIndex = c - 1;
                if (ReccordIndex <= 0) ReccordIndex = 0;

                ((Label)cc[0]).Text = ReccordIndex.ToString();
                selectedFilenames = getfirstimage(selectedFilenames, ReccordIndex);
                PictureBox picBox = null;
                try
                {
                    // The thumbnail is looked up as "thumb_" plus the selected name with any
                    // "thumb_" removed, the same rule GetPatientDocument uses.
                    string imgPatch = GlobalData.GlobalVariables.SaveScanRxPath + "\\thumb_" + selectedFilenames.Replace("thumb_", "").Trim();
                    Control[] pic = DocPanel.Controls.Find("Picture" + nxtInde, true);
                    if (pic.Length > 0)
                    {
                        picBox = (PictureBox)pic[0];
                    }
                    // The Tag is set before the file check, so even when the thumbnail is missing
                    // it names the selected file; when the file loads, the Tag is set again
                    // without "thumb_".
                    picBox.Tag = selectedFilenames;
                    if (File.Exists(imgPatch))
                    {
                        picBox.Image = Image.FromFile(imgPatch);
                        picBox.Tag = selectedFilenames.Replace("thumb_", "");
                    }
                    else
                    {
                        if (picBox != null) picBox.Image = BelmeRix.Properties.Resources.noImage;
                    }
                }
                catch
                {
                    if (picBox != null) picBox.Image = BelmeRix.Properties.Resources.noImage;
                }
                // The label reads one-based: index 1 of 3 files shows "2  of 3".
                cc = DocPanel.Controls.Find("lblpaging" + nxtInde, true);
                if (cc.Length > 0)
                {
                    ((Label)cc[0]).Text = (ReccordIndex + 1).ToString() + "  of " + c.ToString();
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient Form", "Add_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }


        /// <summary>
        /// left Arrow click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void leftarrow_Click(object sender, EventArgs e)
        {
            // Moves a tile one file back, reading and writing the same hidden labels as
            // rightarrow_Click and updating the thumbnail and the paging label in the same way.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                int ReccordIndex = 0;
                string selectedFilenames = "";
                string preInde = ((Button)sender).Name;
                preInde = preInde.ToString().Trim().Replace("leftarrow___", "");
                int c = Convert.ToInt32(((Button)sender).Tag.ToString());

                Control[] cc = DocPanel.Controls.Find("currentFiles" + preInde, true);
                if (cc.Length > 0)
                {
                    selectedFilenames = ((Label)cc[0]).Text;
                }

                cc = DocPanel.Controls.Find("currentIndex" + preInde, true);
                if (cc.Length > 0)
                {
                    if (ClsGeneral.IsNumeric(((Label)cc[0]).Text))
                    {
                        ReccordIndex = Convert.ToInt32(((Label)cc[0]).Text);
                    }
                }

                // An index at or past the count is first pulled down by one, then the usual step
                // back happens, and finally the result is clamped at 0. With c = 3: index 2
                // becomes 1, and index 0 stays 0. An index of 3 goes to 2, then to 1.
                if (ReccordIndex >= c) ReccordIndex -= 1;
                if (ReccordIndex > 0) ReccordIndex -= 1;
                if (ReccordIndex <= 0) ReccordIndex = 0;

                ((Label)cc[0]).Text = ReccordIndex.ToString();
                selectedFilenames = getfirstimage(selectedFilenames, ReccordIndex);
                PictureBox picBox = null;
                try
                {
                    // The selected thumbnail is loaded only when its file exists; then the Tag is
                    // set to the name without "thumb_", which the viewer and printing use.
                    string imgPatch = GlobalData.GlobalVariables.SaveScanRxPath + "\\thumb_" + selectedFilenames.Replace("thumb_", "").Trim();
                    Control[] pic = DocPanel.Controls.Find("Picture" + preInde, true);
                    if (pic.Length > 0)
                    {
                        picBox = (PictureBox)pic[0];
                    }

                    if (File.Exists(imgPatch))
                    {
                        picBox.Image = Image.FromFile(imgPatch);
                        picBox.Tag = selectedFilenames.Replace("thumb_", "");
                    }
                    else
                    {
                        if (picBox != null) picBox.Image = BelmeRix.Properties.Resources.noImage;
                    }
                }
                catch
                {
                    if (picBox != null) picBox.Image = BelmeRix.Properties.Resources.noImage;
                }
                // The label is updated in the same one-based "n  of c" form as the right arrow
                // uses.
                cc = DocPanel.Controls.Find("lblpaging" + preInde, true);
                if (cc.Length > 0)
                {
                    ((Label)cc[0]).Text = (ReccordIndex + 1).ToString() + "  of " + c.ToString();
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient Form", "Add_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Delete clicked File for the corresponding iD
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScanDelete_Click(object sender, EventArgs e)
        {
            // Needs right "331". The RecordID comes from the button name once "D" is removed.
            // After the user confirms, only the file at the tile's current index is deleted, not
            // the whole row, unless no files remain. The grid is then rebuilt with "3" so the page
            // window is kept.
            try
            {
                Tag = CheckUserRights("331", false);
                if (!(bool)Tag)
                {
                    Validation.v.MsgBox("You are not authorized to Delete Documents.\r\n Please contact your administrator");
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    int ReccordIndex = 0;
                    string btnName = ((Button)sender).Name;
                    btnName = btnName.ToString().Trim().Replace("D", "");
                    if (Validation.v.MsgBoxWarningYesNo("Are you sure want to delete the document..?") == DialogResult.Yes)
                    {
                        string selectedFilenames = "";

                        Control[] cc = DocPanel.Controls.Find("currentFiles" + btnName, true);
                        if (cc.Length > 0)
                        {
                            selectedFilenames = ((Label)cc[0]).Text;
                        }

                        cc = DocPanel.Controls.Find("currentIndex" + btnName, true);
                        if (cc.Length > 0)
                        {
                            if (ClsGeneral.IsNumeric(((Label)cc[0]).Text))
                            {
                                ReccordIndex = Convert.ToInt32(((Label)cc[0]).Text);
                            }
                        }

                        // The index read from the hidden label selects the file to delete from the
                        // tile's list.
                        selectedFilenames = getfirstimage(selectedFilenames, ReccordIndex);

                        // One batch runs two statements: it lowercases the stored list, replaces
                        // the selected name with "," and then reads the list back for the row if
                        // it is active. For example, deleting b.jpg from "a.jpg,b.jpg,c.jpg"
                        // stores "a.jpg,,,c.jpg".
                        DataTable dt = DB.GetData("Update Rx_DrugDocument set FileName = replace(lower(FileName),'" + selectedFilenames.ToLower().Replace("'", "''") + "',',') where RecordID=" + btnName + ";select filename from Rx_DrugDocument where active=1 and RecordID=" + btnName);
                        string values = "";
                        if (dt.Rows.Count > 0)
                        {
                            selectedFilenames = dt.Rows[0]["FileName"].ToString();
                            string[] filistss = selectedFilenames.Split(',');
                            // Blank entries are dropped while the list is rebuilt with a comma
                            // before each name, so "a.jpg,,,c.jpg" becomes ",a.jpg,c.jpg".
                            foreach (string temFile in filistss)
                            {
                                if (temFile.Trim() != "")
                                {
                                    values = values + "," + temFile;
                                }
                            }
                        }
                        // No names left, or no active row returned, means the whole record is
                        // deleted and its thumbnail is reset to noImage with an empty Tag.
                        if (values.Trim() == "")
                        {
                            DataTable dt2 = DB.GetData("delete from Rx_DrugDocument where RecordID=" + btnName);
                            Control[] pic = this.Controls.Find("Picture" + btnName, true);
                            if (pic.Length > 0)
                            {
                                ((PictureBox)pic[0]).Image = BelmeRix.Properties.Resources.noImage;
                                ((PictureBox)pic[0]).Tag = "";
                            }
                        }
                        else
                        {
                            if (values.Substring(0, values.Length - 1) == "1")
                            {
                                values = values.Substring(0, values.Length - 1);
                            }
                            // The leading comma added while rebuilding is removed, so
                            // ",a.jpg,c.jpg" is saved as "a.jpg,c.jpg".
                            if (values.Substring(0, 1) == ",")
                            {
                                values = values.Substring(1);
                            }
                            DB.GetData("update Rx_DrugDocument  set filename = '" + values.Replace("'", "''") + "' where RecordID=" + btnName);
                        }
                        // The rebuild reloads every tile from the database, so the changed list
                        // and its new file count appear on the tile.
                        GetPatientDocument(iDrugId.Trim(), "3");
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient Form", "Delete_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
