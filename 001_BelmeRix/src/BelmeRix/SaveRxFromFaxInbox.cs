/*
 * Displays one received fax, lets the user page through its frames, print, save, forward or delete
 * it, and attaches it to a new prescription or to existing ones picked from a search grid. Load
 * splits the comma-separated FaxRecodID list, and SetFaxImage resolves one id to a file name in
 * Rx_FaxReceived and loads it. The loaded record's id is kept in picFaxImage.Tag and its full path
 * in FaxPath; most other handlers read these two values rather than querying again. The attach
 * paths build RefillAction entries and pass them to the parent form. Several handlers cast
 * ParentForm to ProcessRx, so the form only works when hosted inside one.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using CysaRen;
using GARLADOR;

using GlobalData;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace BelmeRix
{
    /// <summary>
    /// Shared state runs through fields and control properties, not parameters. pageCount and
    /// curPage describe the frames of the file at FaxPath. The grid's bound DataTable is the queue
    /// of prescriptions chosen for the attach step. Anything that reloads the image must keep these
    /// consistent with each other.
    /// </summary>
    public class SaveRxFromFaxInbox : System.Windows.Forms.Form
    {
        #region " Global Datastructure"
        /// <summary>
        /// Number of page frames in the file last loaded by SetFaxImage. The page buttons use it to
        /// decide when to disable Next Page, and PrintImage uses it to decide when printing stops.
        /// </summary>
        private int pageCount;
        /// <summary>
        /// Zero-based index of the frame on screen. SetFaxImage resets it to 0. The Enter handler
        /// and btnSaveFax_Click reselect this frame after they reopen the file.
        /// </summary>
        private int curPage;
        /// <summary>
        /// Set by the caller before the form loads. It may hold several record ids separated by
        /// commas. btnPrint_Click only reads print history when the whole trimmed string parses as
        /// one number, so a value like "12,15" skips that check.
        /// </summary>
        public String FaxRecodID = "";
        /// <summary>
        /// Folder of incoming fax files. It is built in Load and ends with a backslash, so a bare
        /// file name can be appended to it.
        /// </summary>
        private String FaxFilePath = "";
        /// <summary>
        /// File name exactly as the database returns it, without trimming. It is copied into each
        /// RefillAction.
        /// </summary>
        private String FaxFileName = "";
        /// <summary>
        /// Result of splitting FaxRecodID. CurrentImageCount indexes into it.
        /// </summary>
        String[] ArrFaxRecodID = null;
        /// <summary>
        /// Scratch result of Controls.Find, used only by obj_KeyDown_Enter.
        /// </summary>
        Control[] Allctrls;
        String[] arrrxid;
        /// <summary>
        /// Index into ArrFaxRecodID. btnNext_Click and btnPrevious_Click keep it between 0 and the
        /// last index.
        /// </summary>
        int CurrentImageCount = 0;
        /// <summary>
        /// Array handed to ProcessRx by reference through ArrRxIDs. It is rebuilt on every attach.
        /// </summary>
        private RefillAction[] arrRx;
        /// <summary>
        /// Cached cast of ParentForm. It is filled on the first attach and reused afterwards.
        /// </summary>
        private ProcessRx frmRx;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picFaxImage;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView dgvRxList;
        private System.Windows.Forms.TextBox txtRxPrintID;
        private System.Windows.Forms.Label label1;
        private Button btnUnselect;
        private Button btnSelectAll;
        private Button btnPrint;
        private Label label2;
        private ComboBox cmbActionType;
        public Button btnAddNewRx;
        private Button btnDelete;
        /// <summary>
        /// Full path of the file SetFaxImage last resolved. It stays empty until a record resolves.
        /// Printing, paging, saving, forwarding and the Enter handler all reopen the file from this
        /// path.
        /// </summary>
        private string FaxPath = "";
        /// <summary>
        /// Frame counter for PrintImage. It carries the page index from one PrintPage callback to
        /// the next and is set back to 0 after each print job.
        /// </summary>
        int i = 0;
        /// <summary>
        /// Image the page buttons and the Enter handler put into picFaxImage. The previous one is
        /// disposed before a new one is opened.
        /// </summary>
        System.Drawing.Image tifImg = null;
        public Button btnSearchByPatient;
        private Button btnNextPage;
        private Button btnPreviousPage;
        private Label lblPageMsg;
        private Button btnSendNewFax;
        private Button btnForward;
        private OpenFileDialog openFileDialog1;
        private Button btnSaveFax;
        private SaveFileDialog saveFileDialog1;
        System.ComponentModel.IContainer components = null;
        #endregion
        #region " Form Events "
        /// <summary>
        /// Sets Tag to true before the designer code builds the controls.
        /// </summary>
        public SaveRxFromFaxInbox()
        {
            this.Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover handlers, so tabbing onto a button highlights it
        /// the same way hovering does.
        /// </summary>
        private void btnCancel_Enter(object sender, System.EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }
        private void btnCancel_Leave(object sender, System.EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }
        /// <summary>
        /// The designer wires this and the three handlers around it to almost every button on the
        /// form, not only Cancel.
        /// </summary>
        private void btnCancel_MouseEnter(object sender, System.EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((System.Windows.Forms.Button)sender);
        }
        private void btnCancel_MouseLeave(object sender, System.EventArgs e)
        {
            // Restores the button's normal look by passing in its own Enabled value, so a disabled
            // button keeps its disabled appearance.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (System.Windows.Forms.Button)sender }, ((System.Windows.Forms.Button)sender).Enabled);
        }
        /// <summary>
        /// Looks up the sender by name across all nested controls and highlights the first match.
        /// Nothing is highlighted when the name is not found.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {

            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Sets up the form when it opens. Changing the combo from no selection to index 0 raises
        /// SelectedIndexChanged, which hides the search panel and focuses the attach button. A
        /// blank FaxRecodID leaves the picture empty and FaxPath blank.
        /// </summary>
        private void SaveRxFromFaxInbox_Load(object sender, EventArgs e)
        {
            try
            {
                pnlSearch.Visible = false;
                cmbActionType.SelectedIndex = 0;
                if (FaxRecodID.Trim() != "")
                {
                    // The incoming-fax folder sits under the global barcoded-Rx path, so every
                    // record's FileName is resolved relative to that folder.
                    FaxFilePath = GlobalData.GlobalVariables.BarcodededRxPath + @"\FAX\IncomingFax\";
                    // For example, "12, 15" splits into "12" and " 15". SetFaxImage trims each
                    // part before using it, so the space does no harm.
                    ArrFaxRecodID = FaxRecodID.Split(',');
                    CurrentImageCount = 0;
                    SetFaxImage(CurrentImageCount);
                }
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "SaveRxFromFaxInbox_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

                // If setup fails, focus goes to the action combo so the user can still choose how
                // to proceed.
                cmbActionType.Focus();
                cmbActionType.Select();
            }
        }
        /// <summary>
        /// Loads the fax record at position PageNO in ArrFaxRecodID. On success it sets
        /// picFaxImage.Image, Tag, FaxPath, FaxFileName, pageCount and curPage. Every failure shows
        /// "File Not Found" and returns early, so whatever was loaded before may partly stay in
        /// place.
        /// </summary>
        private void SetFaxImage(int PageNO)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (ArrFaxRecodID.Length == 0)
                    this.Close();
                // PageNO must already be a valid index. Both callers keep it in range before
                // calling.
                String recodid = ArrFaxRecodID[PageNO].Trim();
                // Only a numeric id goes on, because the id is placed into the query text without
                // quotes.
                if (!GARLADOR.ClsGeneral.IsNumeric(recodid))
                {
                    GARLADOR.Validation.v.MsgBox("File Not Found..!!");
                    btnPreview.Focus();
                    btnPreview.Select();
                    return;
                }
                // isnull turns a NULL file name into an empty string, so the blank check below
                // catches both cases.
                DataTable dt = GARLADOR.BLL.DB.GetData("select isnull(FileName,'') as 'FileName' from Rx_FaxReceived where recordid=" + recodid + "");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["FileName"].ToString().Trim() == "")
                    {
                        GARLADOR.Validation.v.MsgBox("File Not Found..!!");
                        btnPreview.Focus();
                        btnPreview.Select();
                        return;
                    }
                    String imageLocation = FaxFilePath + dt.Rows[0]["FileName"].ToString().Trim();
                    // FaxPath is assigned before the existence check. It therefore holds this path
                    // even when the file turns out to be missing.
                    FaxPath = FaxFilePath + dt.Rows[0]["FileName"].ToString().Trim();
                    if (!System.IO.File.Exists(imageLocation))
                    {
                        GARLADOR.Validation.v.MsgBox("File Not Found..!!");
                        btnPreview.Focus();
                        btnPreview.Select();
                        // Clearing the image and setting Tag to "" makes later Tag-based handlers
                        // fail their numeric check instead of acting on the previous record.
                        picFaxImage.Image = null;
                        picFaxImage.Tag = "";
                        return;
                    }
                    // Image.FromFile keeps the file open until the image is disposed. This is why
                    // the preview and page handlers dispose the image before the file is opened
                    // again.
                    System.Drawing.Image theImage = System.Drawing.Image.FromFile(imageLocation);
                    // Counts the page frames. A single-page image gives 1, which leaves Next Page
                    // disabled below.
                    pageCount = theImage.GetFrameCount(System.Drawing.Imaging.FrameDimension.Page);
                    curPage = 0;
                    // Shows the first frame. For example, a 3-page file reads "Page 1 of 3" with
                    // Next Page enabled.
                    theImage.SelectActiveFrame(FrameDimension.Page, curPage);
                   
                    picFaxImage.Image = theImage;
                    lblPageMsg.Text = "Page " + Convert.ToString(curPage + 1) + " of " + Convert.ToString(pageCount);
                    if (pageCount > 1) btnNextPage.Enabled = true; else btnNextPage.Enabled = false;
                    // The record id stored in Tag is the one DisplayFaxDoument, btnDelete_Click
                    // and both attach paths act on.
                    picFaxImage.Tag = recodid;
                    FaxFileName = dt.Rows[0]["FileName"].ToString();
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("File Not Found..!!");
                    btnAddNewRx.Focus();
                    btnAddNewRx.Select();
                    return;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "SetFaxImage", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Opens the current fax in an ImageViewer inside the parent ProcessRx. It first checks
        /// again that Tag still names a record whose file exists. It runs from btnPreview_Click,
        /// after the picture's image has been disposed.
        /// </summary>
        private void DisplayFaxDoument()
        {
            try
            {
                String recodid = picFaxImage.Tag.ToString().Trim();
                if (!GARLADOR.ClsGeneral.IsNumeric(recodid))
                {
                    GARLADOR.Validation.v.MsgBox("File Not Found..!!");
                    btnAddNewRx.Focus();
                    btnAddNewRx.Select();
                    return;
                }
                // The file name is looked up again from the id in Tag, so a record changed since
                // loading is caught here.
                DataTable dt = GARLADOR.BLL.DB.GetData("select isnull(FileName,'') as 'FileName' from Rx_FaxReceived where recordid=" + recodid + "");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["FileName"].ToString().Trim() == "")
                    {
                        GARLADOR.Validation.v.MsgBox("File Not Found..!!");
                        btnAddNewRx.Focus();
                        btnAddNewRx.Select();
                        return;
                    }
                    String imageLocation = FaxFilePath + dt.Rows[0]["FileName"].ToString().Trim();
                    if (!System.IO.File.Exists(imageLocation))
                    {
                        GARLADOR.Validation.v.MsgBox("File Not Found..!!");
                        btnAddNewRx.Focus();
                        btnPreview.Select();
                        picFaxImage.Image = null;
                        // Blanking Tag here matches SetFaxImage, so handlers that rely on Tag see
                        // that no record is loaded.
                        picFaxImage.Tag = "";
                        return;
                    }

                    ImageViewer objImageViewer = new ImageViewer();
                    // The viewer receives the whole FaxRecodID list, not only the single id in
                    // Tag.
                    objImageViewer.FaxRecodID = FaxRecodID;
                    objImageViewer.ImagePath = imageLocation;
                    ((ProcessRx)this.ParentForm).LoadForm(objImageViewer);

                }

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "DisplayFaxDoument", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Steps back one record in the list and stops at the first one. For example, at index 0
        /// the count drops to -1, is raised back to 0, and the same record reloads. The designer
        /// keeps this button hidden.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                CurrentImageCount--;
                if (CurrentImageCount <= 0) CurrentImageCount = 0;
                SetFaxImage(CurrentImageCount);


            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "btnNext_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                btnPreview.Focus();
                btnPreview.Select();
            }
        }
        /// <summary>
        /// Takes a typed Rx number, finds its group id in rx_process by matching either rxgroupid
        /// or RxSearchID, and refuses a group already in the grid. It then loads every prescription
        /// that rx_patientprofile links to that group and appends those rows to the grid's
        /// DataTable.
        /// </summary>
        private void GetRxData(string RxPrintID)
        {
            DataTable dt = null;
            try
            {
                // Each apostrophe is doubled so it stays inside the quoted literal. For example,
                // O'1 becomes O''1.
                dt = GARLADOR.BLL.DB.GetData("select top 1 Rxgroupid from rx_process where rxgroupid = '" + RxPrintID.Replace("'", "''") + "' or RxSearchID = '" + RxPrintID.Replace("'", "''") + "'  ");

                // "top 1" returns at most one row, so the duplicate check below compares against a
                // single group id.
                if (dt.Rows.Count <= 0)
                {
                    GARLADOR.Validation.v.MsgBox("Invaild input");
                    txtRxPrintID.Focus();
                    txtRxPrintID.SelectAll();
                    return;
                }
                String RxGroupID = GARLADOR.ClsGeneral.GetDataField(dt, "rxgroupid", 0);
                // The group id is placed unquoted into the next query, so it must be numeric.
                if (!GARLADOR.ClsGeneral.IsNumeric(RxGroupID))
                {
                    GARLADOR.Validation.v.MsgBox("Invaild input");
                    txtRxPrintID.Focus();
                    txtRxPrintID.SelectAll();
                    return;
                }
                // Compares the grid's hidden rxgroupid column with the found group. A match stops
                // the lookup, so the same group is never queued twice through this method.
                foreach (DataGridViewRow dr in dgvRxList.Rows)
                {
                    foreach (DataRow x in dt.Rows)
                    {
                        if (x["rxgroupid"].ToString() == dr.Cells["rxgroupid"].Value.ToString().Trim())
                        {
                            GARLADOR.Validation.v.MsgBox("Rx# '" + RxGroupID + "' Already exist in Queue..!!");
                            txtRxPrintID.Focus();
                            txtRxPrintID.SelectAll();
                            return;
                        }
                    }
                }
                // The column aliases become the grid's column names. SetColumnWidth, ValidateRx
                // and AddWithMultiRx look up RxID and rxgroupid by these names. The Ref expression
                // strips ".0000" before ".00": "2.0000" becomes "2". In the reverse order it would
                // become "200".
                string sqlCommand11 = "select rx.RecordID as 'RxID',isnull(rx.rxprintid,'') as 'Rx#',rxgroupid, isnull(pt.pname,'') as 'Patient', isnull(pr.prescribername,'') as 'Prescriber',dbo.formatndc(dr.ndc_productid) as 'NDC', isnull(dr.drug_name,'') as 'Drug',convert(varchar(20),rx.fill_date,101) as 'FillDate', isnull(Qtyfilled,'0') as 'Qty',isnull(rx.qtyrem,'0') as 'Rem', replace(replace(isnull(rx.Refills_Display,'0'),'.0000',''),'.00','') as 'Ref', ms.Shortdesc as 'RxS' from rx_process rx " +
                                      " left join rx_patient pt on pt.recordid=rx.patientid left join rx_prescriber pr on pr.recordid=rx.prescriberid" +
                                      " left join rx_drug dr on dr.recordid=rx.drugid left join mrxstatus ms on ms.ID=rx.rxstatus ";
                // The group id selects prescriptions through rx_patientprofile, so one Rx number
                // can add several rows.
                DataTable dt3 = GARLADOR.BLL.DB.GetData(sqlCommand11 + " where rx.recordid in ( select rxid from rx_patientprofile where rxgroupid = " + RxGroupID + " )");
                if (dt3.Rows.Count <= 0)
                {
                    GARLADOR.Validation.v.MsgBox("Invaild input");
                    txtRxPrintID.Focus();
                    txtRxPrintID.SelectAll();
                    return;
                }
                // The first result is bound directly. Later results are copied into the table
                // already bound, so earlier rows stay in the grid.
                if (dgvRxList.DataSource == null)
                {
                    dgvRxList.DataSource = dt3;
                }
                else if (dgvRxList.DataSource != null)
                {
                    DataTable dthold = (DataTable)dgvRxList.DataSource;
                    // If the bound table has no rows, it is replaced by the new result instead of
                    // being added to.
                    if (dthold.Rows.Count > 0)
                    {
                        foreach (DataRow dtrow in dt3.Rows)
                        {
                            // ImportRow copies each row's values into the bound table.
                            // AcceptChanges then marks the copied rows as unchanged.
                            dthold.ImportRow(dtrow);
                            dthold.AcceptChanges();
                        }
                        dgvRxList.DataSource = dthold;
                    }
                    else
                    {
                        dgvRxList.DataSource = dt3;
                    }

                }
                if (dgvRxList.DataSource != null)
                {
                    // Column layout is applied after every load, because rebinding can regenerate
                    // the grid's columns.
                    SetColumnWidth();
                }

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "GetRxData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {

                // The finally block also runs after the early returns, so the search box is always
                // emptied. It is emptied even after a message that had selected its text.
                this.Cursor = Cursors.Arrow;
                txtRxPrintID.Text = "";
                txtRxPrintID.Focus();
                txtRxPrintID.Select();
            }
        }
        /// <summary>
        /// Takes a comma-separated list of rx record ids from FaxRxIds. It loads every prescription
        /// that shares a group with any of those ids and merges the rows into the grid. Unlike
        /// GetRxData it shows no message when nothing is found.
        /// </summary>
        private void GetRxDataByID(string RxRecordID)
        {
            try
            {
                string sqlCommand21 = "select rx.RecordID as 'RxID',isnull(rx.rxprintid,'') as 'Rx#',rxgroupid, isnull(pt.pname,'') as 'Patient', isnull(pr.prescribername,'') as 'Prescriber',dbo.formatndc(dr.ndc_productid) as 'NDC', isnull(dr.drug_name,'') as 'Drug',convert(varchar(20),rx.fill_date,101) as 'FillDate', isnull(Qtyfilled,'0') as 'Qty',isnull(rx.qtyrem,'0') as 'Rem', replace(replace(isnull(rx.Refills_Display,'0'),'.0000',''),'.00','') as 'Ref', ms.Shortdesc as 'RxS' from rx_process rx " +
                                                          " left join rx_patient pt on pt.recordid=rx.patientid left join rx_prescriber pr on pr.recordid=rx.prescriberid" +
                                                          " left join rx_drug dr on dr.recordid=rx.drugid left join mrxstatus ms on ms.ID=rx.rxstatus ";
                // Non-numeric parts are dropped here. If nothing numeric remains, no query runs.
                string idList = ToNumericIdList(RxRecordID);
                if (idList == "")
                {
                    txtRxPrintID.Focus();
                    txtRxPrintID.SelectAll();
                    return;
                }
                // The query resolves in three steps: record ids to group ids, group ids to profile
                // entries, and profile entries to prescription rows. For example, ids "5,9" from
                // one group return that whole group once.
                DataTable dt = GARLADOR.BLL.DB.GetData(sqlCommand21 + " where rx.recordid in ( select rxid from rx_patientprofile where rxgroupid in (select distinct Rxgroupid from rx_process where recordid in (" + idList + ")) )");
                if (dt.Rows.Count <= 0)
                {
                    txtRxPrintID.Focus();
                    txtRxPrintID.SelectAll();
                    return;
                }
                if (dgvRxList.DataSource == null)
                {
                    dgvRxList.DataSource = dt;
                }
                else if (dgvRxList.DataSource != null)
                {
                    DataTable dthold = (DataTable)dgvRxList.DataSource;
                    // Merge brings the new rows into the bound table. The loop after it thins out
                    // group ids that now appear more than once.
                    dthold.Merge(dt);
                    // For each grid row, this counts the table rows with the same group id. When
                    // the count is above 1, it removes the first table row with that group id, so
                    // each grid row removes at most one row.
                    foreach (DataGridViewRow dr in dgvRxList.Rows)
                    {
                        int cnt = 0;
                        string rremove = "";
                        foreach (DataRow x in dthold.Rows)
                        {
                            if (dr.Cells["Rxgroupid"].Value.ToString() == x["Rxgroupid"].ToString())
                            {
                                cnt++;
                            }
                            // Holds the current grid row's group id. It is set on every inner
                            // pass, but the value is the same each time.
                            rremove = dr.Cells["Rxgroupid"].Value.ToString();
                        }
                        if (cnt > 1)
                        {
                            for (int i = 0; i <= dthold.Rows.Count - 1; i++)
                            {
                                if (rremove == dthold.Rows[i]["Rxgroupid"].ToString())
                                {
                                    dthold.Rows.RemoveAt(i);
                                    break;
                                }
                            }
                        }
                    }

                    dgvRxList.DataSource = dthold;
                }
                if (dgvRxList.DataSource != null)
                {
                    SetColumnWidth();
                }

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "GetRxData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {

                this.Cursor = Cursors.Arrow;
                txtRxPrintID.Text = "";
                txtRxPrintID.Focus();
                txtRxPrintID.Select();
            }
        }
        /// <summary>
        /// Keeps only the parts of a comma list that parse as long integers, and rewrites them in
        /// canonical form. For example, " 12, x,0034 " becomes "12,34". An empty or wholly
        /// non-numeric input gives "", which callers treat as nothing to search.
        /// </summary>
        private static string ToNumericIdList(string ids)
        {
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            foreach (string part in ids.Split(','))
            {
                long id;
                if (long.TryParse(part.Trim(), out id))
                    list.Add(id.ToString());
            }
            return string.Join(",", list);
        }
        /// <summary>
        /// Returns true when any grid row's RxID equals the trimmed input. A blank input returns
        /// false, and so does an error, after it is reported.
        /// </summary>
        private bool ValidateRx(string SearchRecordID)
        {
            try
            {
                if (SearchRecordID.Trim() == "")
                    return false;
                foreach (DataGridViewRow dr in dgvRxList.Rows)
                {
                    if ((dr.Cells["RxID"].Value.ToString().Trim() == SearchRecordID.Trim()))
                        return true;

                }
                return false;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "ValidateRx", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        /// <summary>
        /// Runs the Rx lookup when focus leaves a non-empty search box. Dashes are removed first,
        /// so "123-456" searches "123456". Because GetRxData clears the box, a search already run
        /// with Enter finds it empty here and does not repeat.
        /// </summary>
        private void txtRxPrintID_Leave(object sender, EventArgs e)
        {
            if (txtRxPrintID.Text.Trim() == "")
                return;
            // Input that is not numeric keeps focus in the box instead of running a query.
            if (!GARLADOR.ClsGeneral.IsNumeric(txtRxPrintID.Text.Replace("-", "").Trim()))
            {
                txtRxPrintID.Focus();
                txtRxPrintID.Select();
                return;
            }
            GetRxData(txtRxPrintID.Text.Replace("-", "").Trim());
        }
        /// <summary>
        /// Shows the grid and fixes its layout. The code below expects a column named Select to
        /// exist after DgvSetting runs. Autosizing is turned off so the fixed widths are kept. RxID
        /// and rxgroupid stay hidden because they are keys that other methods read, not fields to
        /// display.
        /// </summary>
        private void SetColumnWidth()
        {
            try
            {
                dgvRxList.Visible = true;
                ClsGeneral.DgvSetting(dgvRxList, true, "Qty,Rem,Ref,RxS", "Select");
                dgvRxList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                // Rebuilds the cell font at 6.25 points from the current family, so the narrow
                // columns can show their text.
                dgvRxList.DefaultCellStyle.Font = new Font(dgvRxList.DefaultCellStyle.Font.FontFamily, 6.25f, FontStyle.Regular);
                dgvRxList.Columns["RxID"].Visible = false;
                dgvRxList.Columns["rxgroupid"].Visible = false;
                dgvRxList.Columns["Select"].Width = 25;
                dgvRxList.Columns["Select"].HeaderText = "";
                dgvRxList.Columns["Rx#"].Width = 70;
                dgvRxList.Columns["Patient"].Width = 100;
                dgvRxList.Columns["Prescriber"].Width = 100;
                dgvRxList.Columns["NDC"].Width = 80;
                dgvRxList.Columns["Drug"].Width = 100;
                dgvRxList.Columns["FillDate"].Width = 60;
                dgvRxList.Columns["Qty"].Width = 40;
                dgvRxList.Columns["Rem"].Width = 40;
                dgvRxList.Columns["Ref"].Width = 40;
                dgvRxList.Columns["RxS"].Width = 30;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "SetColumnWidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }
        private void btnGenWithOldRx_Click(object sender, EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Ticks every row and colours its Select cell. AddWithMultiRx later reads these ticks to
        /// choose which prescriptions to attach.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (DataGridViewRow dr in dgvRxList.Rows)
                {
                    dr.Cells["Select"].Value = true;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;

                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "btnSelectAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                btnAddNewRx.Focus();
                btnAddNewRx.Select();
            }
        }
        /// <summary>
        /// Clears every tick and resets the Select cell colour. This undoes btnSelectAll_Click.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (DataGridViewRow dr in dgvRxList.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "btnUnselect_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                btnAddNewRx.Focus();
                btnAddNewRx.Select();
            }
        }
        /// <summary>
        /// A click on any data cell toggles that row's tick, not only a click in the checkbox
        /// column. Header clicks have an index of -1 and are ignored.
        /// </summary>
        private void dgvRxList_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Convert.ToBoolean turns a null cell into false, so a row never ticked
                    // becomes ticked on its first click.
                    dgvRxList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvRxList.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvRxList.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvRxList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvRxList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "dgvRxList_CellClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// PrintPage callback that prints one frame of the fax per page. It reopens FaxPath each
        /// time and selects frame this.i; the local i is the image and the field this.i is the
        /// frame counter. Images up to 830 by 1070 print at their own size, and larger sides are
        /// clamped. For example, 1700x2200 prints as 830x1070 and 600x1500 prints as 600x1070, all
        /// at offset 10,10.
        /// </summary>
        private void PrintImage(object o, PrintPageEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                System.Drawing.Image i = System.Drawing.Image.FromFile(FaxPath);
                i.SelectActiveFrame(FrameDimension.Page, this.i);
                this.i++;
                if (i.Width <= 830 && i.Height <= 1070)
                    e.Graphics.DrawImage(i, 10, 10, i.Width, i.Height);
                else if (i.Width >= 830 && i.Height >= 1070)
                    e.Graphics.DrawImage(i, 10, 10, 830, 1070);
                else if (i.Width <= 830 && i.Height >= 1070)
                    e.Graphics.DrawImage(i, 10, 10, i.Width, 1070);
                else if (i.Width >= 830 && i.Height <= 1070)
                    e.Graphics.DrawImage(i, 10, 10, 830, i.Height);
                else e.Graphics.DrawImage(i, 10, 10);

                // pageCount comes from SetFaxImage, so it and FaxPath must describe the same file.
                // For a 3-page fax, HasMorePages is true after frames 0 and 1 and false after
                // frame 2.
                e.HasMorePages = this.i < pageCount;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "PrintImage", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// If the fax was printed before, this warns and asks before going on. It then prints every
        /// frame through PrintImage and stamps the record with today's date and the user. The
        /// history check and the stamp only run when FaxRecodID is a single number. The stamp runs
        /// whether or not the print dialog returned OK.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                long faxRecordId;
                bool hasFaxRecordId = long.TryParse(FaxRecodID.Trim(), out faxRecordId);
                if (hasFaxRecordId)
                {
                    // The left join maps PrintBy to a user name. A NULL PrintBy becomes '0', which
                    // yields an empty User when no user row matches.
                    DataTable dtHD = GARLADOR.BLL.DB.GetData("select isnull(PrintOn,'') as 'PrintOn',isnull(u.Username,'') as 'User'  from Rx_FaxReceived left join rx_user u on u.recordid=isnull(Rx_FaxReceived.PrintBy,'0') where Rx_FaxReceived.recordid=" + faxRecordId.ToString());
                    if (dtHD.Rows.Count > 0)
                    {
                        string PrintOn = dtHD.Rows[0]["PrintOn"].ToString().Trim();
                        string PrintBy = dtHD.Rows[0]["User"].ToString().Trim();
                        if (PrintOn != "" || PrintBy != "")
                        {
                            string PrintMsg = "";
                            // The message is built from whichever parts are present. For example,
                            // a date with no user gives only the "already printed on" line.
                            if (PrintOn != "") PrintMsg = PrintMsg + "Fax already printed on " + PrintOn + " ..!!";
                            if (PrintBy != "") PrintMsg = PrintMsg + "\r\n\r\nprint by " + PrintBy + " ..!!";

                            if (PrintMsg != "")
                            {
                                if (GARLADOR.Validation.v.MsgBoxWarningYesNo(PrintMsg + "\r\n\r\n Do you want to continue?") == DialogResult.No)
                                    return;
                            }
                        }
                    }

                }
                // With no image loaded, nothing prints and nothing is stamped. This check comes
                // after the warning, so the question can still appear.
                if (picFaxImage.Image == null)
                    return;
                PrintDialog printDialog = new PrintDialog();
                printDialog.AllowSelection = true;
                printDialog.AllowSomePages = true;
                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    PrintDocument pdoc = new PrintDocument();
                    pdoc.PrintPage += new PrintPageEventHandler(PrintImage);
                    pdoc.PrinterSettings.PrinterName = printDialog.PrinterSettings.PrinterName;
                    pdoc.PrinterSettings.Copies = printDialog.PrinterSettings.Copies;
                    pdoc.PrinterSettings.FromPage = printDialog.PrinterSettings.FromPage;
                    pdoc.PrinterSettings.ToPage = printDialog.PrinterSettings.ToPage;
                    pdoc.PrinterSettings.PrintRange = printDialog.PrinterSettings.PrintRange;
                    // The document takes the dialog's whole settings object, including the
                    // printer, the copies and the chosen page range.
                    pdoc.PrinterSettings = printDialog.PrinterSettings;
                    pdoc.Print();
                    // Resets the frame counter after printing so the next job starts at the first
                    // frame.
                    i = 0;
                }
                if (hasFaxRecordId)
                {
                    // Stores the date as MM/dd/yyyy text with the logged-in user's id.
                    DataTable dtHD = GARLADOR.BLL.DB.GetData("update Rx_FaxReceived set PrintOn='" + GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + "', PrintBy='" + GlobalVariables.LoggedInUserID + "' where recordid=" + faxRecordId.ToString() );
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "btnPrint_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// After a yes/no confirmation, it soft-deletes the fax whose id is in Tag by setting
        /// IsDelete to 1, then closes the form. Declining returns without closing. A non-numeric
        /// Tag does nothing at all.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                String recodid = picFaxImage.Tag.ToString();
                if (recodid.Trim() != "" || recodid.Trim() != "0")
                {
                    if (GARLADOR.ClsGeneral.IsNumeric(recodid.Trim()))
                    {
                        try
                        {
                            if (GARLADOR.Validation.v.MsgBoxWarningYesNo("Do you want to delete fax image..!!") == DialogResult.No)
                            {
                                this.Cursor = Cursors.Arrow;
                                return;
                            }
                            // Any error from this update is swallowed by the empty catch, and the
                            // form still closes.
                            DataTable dt = GARLADOR.BLL.DB.GetData("update Rx_FaxReceived set IsDelete=1 where recordid=" + recodid + "");
                        }
                        catch { }
                        this.Close();

                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "btnDelete_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                btnCancel.Focus();
                btnCancel.Select();
            }
        }

        /// <summary>
        /// Steps forward one record and stops at the last one. For example, with 3 ids at index 2,
        /// the count becomes 3, drops back to 2, and the same record reloads. The designer keeps
        /// this button hidden.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                CurrentImageCount++;
                if (CurrentImageCount >= ArrFaxRecodID.Length)
                    CurrentImageCount = ArrFaxRecodID.Length - 1;
                SetFaxImage(CurrentImageCount);
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "btnNext_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                btnPreview.Focus();
                btnPreview.Select();
            }
        }

        /// <summary>
        /// The Enter key (character 13) runs the lookup. Dashes are removed, but unlike on Leave
        /// there is no numeric check; the lookup quotes the value instead.
        /// </summary>
        private void txtRxPrintID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    if (txtRxPrintID.Text.Trim() == "")
                        return;
                    GetRxData(txtRxPrintID.Text.Trim().Replace("-", ""));
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "txtRxPrintID_KeyPress", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// The action combo picks the path: index 0 attaches the fax to a new Rx, and index 1
        /// attaches it to the prescriptions ticked in the grid.
        /// </summary>
        private void btnAddNewRx_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbActionType.SelectedIndex == 0)
                {
                    AddNewRx();
                }
                else if (cmbActionType.SelectedIndex == 1)
                {
                    AddWithMultiRx();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "txtRxPrintID_KeyPress", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Builds one RefillAction in OpenMode "3" for each ticked RxID. Each entry carries the
        /// fax's file and record id, and ProcessRx is then asked to load its Rx form. It needs a
        /// bound grid with at least one tick; otherwise it shows a message and returns focus to the
        /// search box.
        /// </summary>
        private void AddWithMultiRx()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (dgvRxList.DataSource == null)
                {
                    GARLADOR.Validation.v.MsgBox("Rx# not Selected..!!");
                    txtRxPrintID.Focus();
                    txtRxPrintID.Select();
                    return;
                }
                // The ticked RxID values come back as a single string. It is split on commas
                // below.
                String Ids = GARLADOR.ClsGeneral.GetCheckedDetail(dgvRxList, "Select", "RxID");
                if (Ids.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Rx# not Selected..!!");
                    txtRxPrintID.Focus();
                    txtRxPrintID.Select();
                    return;
                }
                arrrxid = null;
                // The array is sized to every part of the split, and only numeric parts fill
                // entries.
                arrrxid = Ids.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int i = 0;
                foreach (string id in arrrxid)
                {
                    if (!GARLADOR.ClsGeneral.IsNumeric(id))
                        continue;
                    arrRx[i] = new RefillAction();
                    arrRx[i].OpenMode = "3";
                    arrRx[i].IsSourceFax = true;
                    arrRx[i].FaxFileName = FaxFileName;
                    arrRx[i].FaxFilePath = FaxFilePath + "//" + FaxFileName;
                    // The fax record id is taken from Tag, so it is the record currently
                    // displayed.
                    arrRx[i].FaxRecordID = picFaxImage.Tag.ToString();
                    arrRx[i].RxRecordIDForEdit = id;
                    i++;
                }
                if (arrRx.Length != 0)
                {
                    if (frmRx == null)
                        frmRx = (ProcessRx)this.ParentForm;
                    // The first id doubles as the id to edit and the id to compare, while ArrRxIDs
                    // passes the whole set. ControlRemoved is reset before LoadRxForm runs.
                    frmRx.OpenMode = 3;
                    frmRx.FromProfile = 1;
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    frmRx.SetCursor(true);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "AddWithMultiRx", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                btnCancel.Focus();
                btnCancel.Select();
            }
        }

        /// <summary>
        /// Builds a single RefillAction in OpenMode "1" with RxRecordIDForEdit "0" and the current
        /// fax attached, then opens ProcessRx's Rx form in mode 1. It first disables the search
        /// panel and hides the grid.
        /// </summary>
        private void AddNewRx()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                pnlSearch.Enabled = false;
                dgvRxList.Visible = false;
                arrRx = new RefillAction[1];
                int i = 0;
                arrRx[i] = new RefillAction();
                arrRx[i].OpenMode = "1";
                arrRx[i].IsSourceFax = true;
                arrRx[i].FaxFileName = FaxFileName;
                arrRx[i].FaxFilePath = FaxFilePath + "//" + FaxFileName;
                arrRx[i].FaxRecordID = picFaxImage.Tag.ToString();
                arrRx[i].RxRecordIDForEdit = "0";
                if (arrRx.Length != 0)
                {
                    if (frmRx == null)
                        frmRx = (ProcessRx)this.ParentForm;
                    frmRx.OpenMode = 1;
                    frmRx.FromProfile = 1;
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    frmRx.SetCursor(true);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "AddNewRx", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                btnCancel.Focus();
                btnCancel.Select();
            }
        }

        /// <summary>
        /// Index 0 hides the search panel and focuses the attach button. Index 1 shows the panel
        /// with an empty search box ready for an Rx number.
        /// </summary>
        private void cmbActionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbActionType.SelectedIndex == 0)
            {
                pnlSearch.Visible = false;
                btnAddNewRx.Focus();
                btnAddNewRx.Select();
            }
            else if (cmbActionType.SelectedIndex == 1)
            {
                pnlSearch.Visible = true;
                txtRxPrintID.Text = "";
                txtRxPrintID.Focus();
                txtRxPrintID.Select();
            }
        }

        /// <summary>
        /// Disposing the image releases the file before the viewer opens it. The picture is loaded
        /// again from FaxPath when this form's Enter event fires.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (picFaxImage.Image != null)
                picFaxImage.Image.Dispose();
            DisplayFaxDoument();

        }

        /// <summary>
        /// Runs when focus comes back to this form. It loads any rx ids left in FaxRxIds into the
        /// grid and clears the variable so they are not added twice. It then reopens FaxPath at
        /// curPage, because the preview had disposed the picture's image.
        /// </summary>
        private void SaveRxFromFaxInbox_Enter(object sender, EventArgs e)
        {
            try
            {
              
                if (GlobalData.GlobalVariables.FaxRxIds != "")
                {
                    GetRxDataByID(GlobalData.GlobalVariables.FaxRxIds);
                    GlobalData.GlobalVariables.FaxRxIds = "";
                }
                btnAddNewRx.Focus();
                btnAddNewRx.Select();
                if (tifImg != null)
                    tifImg.Dispose();
                if (!string.IsNullOrEmpty(FaxPath))
                {
                    tifImg = System.Drawing.Image.FromFile(FaxPath);
                    tifImg.SelectActiveFrame(FrameDimension.Page, curPage);
                    picFaxImage.Image = tifImg;
                    picFaxImage.Refresh();
                }

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "SaveRxFromFaxInbox_Enter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Clears PatientRID_2 and FaxRxIds, then opens the patient profile screen inside ProcessRx
        /// in fax mode. Clearing FaxRxIds here means the Enter handler only picks up ids set after
        /// this point.
        /// </summary>
        private void btnSearchByPatient_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalData.GlobalVariables.PatientRID_2 = "";
                GlobalData.GlobalVariables.FaxRxIds = "";
                GARLADOR.profile objRxProfile = new GARLADOR.profile();
                objRxProfile.fromFax = true;
                objRxProfile.LoadDataOnFormLoad();
                ((ProcessRx)this.ParentForm).LoadForm(objRxProfile);
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "btnSearchByPatient_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Moves back one frame and reopens the file at that frame. Next Page is re-enabled, and
        /// Previous Page turns off on reaching frame 0. For example, from frame 1 of 3 it shows
        /// "Page 1 of 3" with Previous Page disabled.
        /// </summary>
        private void btnPreviousPage_Click(object sender, EventArgs e)
        {
            try
            {
                curPage--;
                btnNextPage.Enabled = true;
                if (curPage == 0) btnPreviousPage.Enabled = false;
                if (tifImg != null)
                    tifImg.Dispose();
                // The picture's current image is disposed as well as tifImg, because after
                // SetFaxImage it can be an image tifImg does not hold.
                picFaxImage.Image.Dispose();
                tifImg = System.Drawing.Image.FromFile(FaxPath);
                tifImg.SelectActiveFrame(FrameDimension.Page, curPage);
                picFaxImage.Image = tifImg;
                lblPageMsg.Text = "Page " + Convert.ToString(curPage + 1) + " of " + Convert.ToString(pageCount);
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "btnPreviousPage_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Moves forward one frame. For example, with 3 frames, going from frame 1 to frame 2 makes
        /// curPage + 1 equal 3, which disables Next Page. Previous Page is always re-enabled.
        /// </summary>
        private void btnNextPage_Click(object sender, EventArgs e)
        {
            try
            {
                curPage++;
                btnPreviousPage.Enabled = true;
                if ((curPage + 1) == pageCount) btnNextPage.Enabled = false;
                if (tifImg != null)
                    tifImg.Dispose();
                picFaxImage.Image.Dispose();
                tifImg = System.Drawing.Image.FromFile(FaxPath);
                tifImg.SelectActiveFrame(FrameDimension.Page, curPage);
                picFaxImage.Image = tifImg;
                lblPageMsg.Text = "Page " + Convert.ToString(curPage + 1) + " of " + Convert.ToString(pageCount);
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "btnNextPage_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// After a password check with UserType "24", the user picks an image file. ForwardEmailFax
        /// then opens with the file's path and a 100x120 thumbnail. If the password check fails, no
        /// file dialog appears.
        /// </summary>
        private void btnSendNewFax_Click(object sender, EventArgs e)
        {
            try
            {
                using (GARLADOR.Inventory.VerifyCredential frm = new GARLADOR.Inventory.VerifyCredential())
                {
                    frm.resp = false;
                    frm.UserType = "24";
                    GARLADOR.ClsGeneral.FormSetting(frm);
                    frm.txtPassword1.Focus();
                    frm.txtPassword1.Select();
                    frm.lblVerify____________.Text = "Verify password";
                    GARLADOR.ClsGeneral.BackGroundPopup(frm);
                    // resp is only read after BackGroundPopup returns, so the credential form must
                    // have closed by then with resp set.
                    if (frm.resp)
                    {
                        openFileDialog1.Filter = "Image |*.tiff;*.tiff;*.gif;*.jpg;*.jpeg;*.png;,*.bmp;";
                        DialogResult result = openFileDialog1.ShowDialog(); // Show the dialog.
                        if (result == DialogResult.OK) // Test result.
                        {
                            using (BelmeRix.E_Fax.ForwardEmailFax objfax = new BelmeRix.E_Fax.ForwardEmailFax())
                            {
                                System.Drawing.Image tempImage = System.Drawing.Image.FromFile(openFileDialog1.FileName);
                                objfax.strImagePath = openFileDialog1.FileName;
                                   objfax.pictureBox1.Image = tempImage.GetThumbnailImage(100,120, null, new System.IntPtr());
                                
                                GARLADOR.ClsGeneral.MDIFormSetting(objfax);
                                objfax.FormBorderStyle = FormBorderStyle.None;
                                GARLADOR.ClsGeneral.BackGroundPopup(objfax);
                            }
                        }
                        frm.resp = false;
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "btnSendNewFax_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Same flow as sending a new fax, but with UserType "25" and with the currently displayed
        /// file at FaxPath instead of a chosen file.
        /// </summary>
        private void btnForward_Click(object sender, EventArgs e)
        {
            try
            {
                using (GARLADOR.Inventory.VerifyCredential frm = new GARLADOR.Inventory.VerifyCredential())
                {
                    frm.resp = false;
                    frm.UserType = "25";
                    GARLADOR.ClsGeneral.FormSetting(frm);
                    frm.txtPassword1.Focus();
                    frm.txtPassword1.Select();
                    frm.lblVerify____________.Text = "Verify password";
                    GARLADOR.ClsGeneral.BackGroundPopup(frm);
                    if (frm.resp)
                    {
                        using (BelmeRix.E_Fax.ForwardEmailFax objfax = new BelmeRix.E_Fax.ForwardEmailFax())
                        {
                            System.Drawing.Image tempImage = System.Drawing.Image.FromFile(FaxPath);
                            objfax.strImagePath = FaxPath;
                            objfax.pictureBox1.Image = tempImage.GetThumbnailImage(100, 120, null, new System.IntPtr());
                            
                            GARLADOR.ClsGeneral.MDIFormSetting(objfax);
                            objfax.FormBorderStyle = FormBorderStyle.None;
                            GARLADOR.ClsGeneral.BackGroundPopup(objfax);
                            frm.resp = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "btnForward_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Writes the current fax to a path the user chooses, as a multi-page TIFF. The first frame
        /// is saved with the MultiFrame flag, each later frame is appended with FrameDimensionPage,
        /// and a final Flush completes the file. Each step reuses the compression read from the
        /// source image.
        /// </summary>
        private void btnSaveFax_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog objSaveFileDialog = new SaveFileDialog())
                {
                    // The filter keeps the source extension. For example, a ".tif" fax gives
                    // "Images|*.tif".
                    objSaveFileDialog.Filter = "Images|*" + System.IO.Path.GetExtension(FaxPath);
                    ImageFormat mImageFormat = ImageFormat.Png; 
                    if (objSaveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        System.Drawing.Image objImage = System.Drawing.Image.FromFile(FaxPath); 
                        // For example, with 3 frames the first Save writes frame 0, and the loop
                        // appends frames 1 and 2.
                        int count = objImage.GetFrameCount(FrameDimension.Page); 
                        try
                        {
                            // Save the first page (frame).
                            EncoderParameters objEncoderParameters = GetEncoderParameters(objImage, EncoderValue.MultiFrame); 
                            ImageCodecInfo mImageCodecInfo = GetTiffEncoder();
                            System.Drawing.Image objClone = (System.Drawing.Image)objImage.Clone();
                            objClone.Save(objSaveFileDialog.FileName, mImageCodecInfo, objEncoderParameters);
                            // Save the other pages (frames).. 
                            for (int i = 1; i < count; ++i)
                            {
                                // ... Add each frame to the Tiff. 
                                System.Drawing.Image objNewClone =System.Drawing.Image.FromFile(FaxPath);
                                objNewClone.SelectActiveFrame(FrameDimension.Page, i);
                                objEncoderParameters = GetEncoderParameters(objNewClone, EncoderValue.FrameDimensionPage);
                                objClone.SaveAdd(objNewClone, objEncoderParameters);
                            }
                            // Flush encoder. 
                            objClone.SaveAdd(GetEncoderParameters(EncoderValue.Flush));
                            objClone.SelectActiveFrame(FrameDimension.Page, curPage);
                        }
                        catch (Exception excp)
                        {
                            // Errors inside the multi-frame write only reach the console. The
                            // "Saved Sucessfully" message after this block still shows.
                            Console.WriteLine(string.Format("Unable to rotate page {0} in file {1} due to {2}", count.ToString(), FaxPath, excp.Message));
                        }
                        GARLADOR.Validation.v.MsgBox("Saved Sucessfully");
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name.ToString(), "Image Save", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Two parameters: the save flag for this step and the compression matching the source
        /// image. These are used for the first frame and for each appended frame.
        /// </summary>
        private static EncoderParameters GetEncoderParameters(System.Drawing.Image image, EncoderValue encoderValue)
        {
            EncoderParameters parameters = new EncoderParameters(2);
            parameters.Param[0] = new EncoderParameter(Encoder.SaveFlag, (long)encoderValue);
            parameters.Param[1] = GetCompressionEncoder(image);
            return parameters;
        }
        /// <summary>
        /// Save flag only, with no compression. This form is used for the final Flush, which writes
        /// no image data.
        /// </summary>
        private static EncoderParameters GetEncoderParameters(EncoderValue encoderValue)
        {
            EncoderParameters parameters = new EncoderParameters(1);
            parameters.Param[0] = new EncoderParameter(Encoder.SaveFlag, (long)encoderValue);
            return parameters;
        }
        /// <summary>
        /// Reads the property item whose id is 0x103 as a 16-bit value. A value of 4 maps to CCITT4
        /// and 5 maps to LZW, so the copy keeps the source's compression. Any other value throws,
        /// and an image without that property fails at the index lookup.
        /// </summary>
        private static EncoderParameter GetCompressionEncoder(System.Drawing.Image image)
        {
            short compression = System.BitConverter.ToInt16(image.PropertyItems[Array.IndexOf<int>(image.PropertyIdList, 0x103)].Value, 0);
            if (compression == 4)
            {
                return new EncoderParameter(Encoder.Compression, (long)EncoderValue.CompressionCCITT4);
            }
            else if (compression == 5)
            {
                return new EncoderParameter(Encoder.Compression, (long)EncoderValue.CompressionLZW);
            }
            throw new ArgumentException("Only CCIT4 and LZW compressed images are allowed.");
        }
        /// <summary>
        /// Scans the installed GDI+ encoders for the MIME type image/tiff. If several match, the
        /// last one wins. It throws NotSupportedException when none is found.
        /// </summary>
        private static ImageCodecInfo GetTiffEncoder()
        {
            ImageCodecInfo mImageCodecInfo = null;
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            for (int i = 0; i < encoders.Length; i++)
            {
                if (encoders[i].MimeType == "image/tiff")
                {
                    mImageCodecInfo = encoders[i];
                }
            }
            if (mImageCodecInfo == null)
            {
                throw new NotSupportedException("Unable to find a tiff encoder.");
            }
            return mImageCodecInfo;
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. Almost every button shares the hover and focus handlers defined above.
        /// The Next and Previous record buttons start hidden, Previous Page starts disabled, and
        /// the grid stays hidden until SetColumnWidth shows it. CancelButton is set to btnCancel,
        /// so the Esc key triggers it.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSaveFax = new System.Windows.Forms.Button();
            this.btnSendNewFax = new System.Windows.Forms.Button();
            this.btnForward = new System.Windows.Forms.Button();
            this.lblPageMsg = new System.Windows.Forms.Label();
            this.btnPreviousPage = new System.Windows.Forms.Button();
            this.btnNextPage = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbActionType = new System.Windows.Forms.ComboBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.btnSearchByPatient = new System.Windows.Forms.Button();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.dgvRxList = new System.Windows.Forms.DataGridView();
            this.txtRxPrintID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAddNewRx = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.picFaxImage = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel1.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRxList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFaxImage)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSaveFax);
            this.panel1.Controls.Add(this.btnSendNewFax);
            this.panel1.Controls.Add(this.btnForward);
            this.panel1.Controls.Add(this.lblPageMsg);
            this.panel1.Controls.Add(this.btnPreviousPage);
            this.panel1.Controls.Add(this.btnNextPage);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmbActionType);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.pnlSearch);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnAddNewRx);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnPrevious);
            this.panel1.Controls.Add(this.btnPreview);
            this.panel1.Controls.Add(this.picFaxImage);
            this.panel1.Location = new System.Drawing.Point(8, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1417, 762);
            this.panel1.TabIndex = 101;
            // 
            // btnSaveFax
            // 
            this.btnSaveFax.Location = new System.Drawing.Point(860, 728);
            this.btnSaveFax.Name = "btnSaveFax";
            this.btnSaveFax.Size = new System.Drawing.Size(92, 27);
            this.btnSaveFax.TabIndex = 564278;
            this.btnSaveFax.Text = "&Save Fax";
            this.btnSaveFax.UseVisualStyleBackColor = true;
            this.btnSaveFax.Click += new System.EventHandler(this.btnSaveFax_Click);
            this.btnSaveFax.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnSaveFax.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnSaveFax.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnSaveFax.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnSendNewFax
            // 
            this.btnSendNewFax.Location = new System.Drawing.Point(728, 727);
            this.btnSendNewFax.Name = "btnSendNewFax";
            this.btnSendNewFax.Size = new System.Drawing.Size(126, 29);
            this.btnSendNewFax.TabIndex = 564277;
            this.btnSendNewFax.Text = "Send &New Fax";
            this.btnSendNewFax.UseVisualStyleBackColor = true;
            this.btnSendNewFax.Click += new System.EventHandler(this.btnSendNewFax_Click);
            this.btnSendNewFax.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnSendNewFax.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnSendNewFax.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnSendNewFax.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnForward
            // 
            this.btnForward.Location = new System.Drawing.Point(640, 727);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(84, 29);
            this.btnForward.TabIndex = 564276;
            this.btnForward.Text = "For&ward";
            this.btnForward.UseVisualStyleBackColor = true;
            this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
            this.btnForward.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnForward.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnForward.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnForward.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // lblPageMsg
            // 
            this.lblPageMsg.AutoSize = true;
            this.lblPageMsg.Location = new System.Drawing.Point(280, 735);
            this.lblPageMsg.Name = "lblPageMsg";
            this.lblPageMsg.Size = new System.Drawing.Size(62, 13);
            this.lblPageMsg.TabIndex = 564270;
            this.lblPageMsg.Text = "Page 1 of 6";
            // 
            // btnPreviousPage
            // 
            this.btnPreviousPage.Enabled = false;
            this.btnPreviousPage.Location = new System.Drawing.Point(168, 728);
            this.btnPreviousPage.Name = "btnPreviousPage";
            this.btnPreviousPage.Size = new System.Drawing.Size(106, 27);
            this.btnPreviousPage.TabIndex = 564269;
            this.btnPreviousPage.Text = "Pre&vious Page";
            this.btnPreviousPage.UseVisualStyleBackColor = true;
            this.btnPreviousPage.Click += new System.EventHandler(this.btnPreviousPage_Click);
            this.btnPreviousPage.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPreviousPage.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnPreviousPage.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnPreviousPage.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnNextPage
            // 
            this.btnNextPage.Location = new System.Drawing.Point(373, 728);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(97, 27);
            this.btnNextPage.TabIndex = 564268;
            this.btnNextPage.Text = "Ne&xt Page";
            this.btnNextPage.UseVisualStyleBackColor = true;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            this.btnNextPage.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnNextPage.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnNextPage.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnNextPage.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(958, 728);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(92, 27);
            this.btnDelete.TabIndex = 564262;
            this.btnDelete.Text = "Del&ete Fax";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnDelete.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(899, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 564267;
            this.label2.Text = "Action :";
            // 
            // cmbActionType
            // 
            this.cmbActionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActionType.FormattingEnabled = true;
            this.cmbActionType.Items.AddRange(new object[] {
            "Create New Rx#",
            "Generate With Old Rx#"});
            this.cmbActionType.Location = new System.Drawing.Point(954, 10);
            this.cmbActionType.Name = "cmbActionType";
            this.cmbActionType.Size = new System.Drawing.Size(155, 21);
            this.cmbActionType.TabIndex = 564266;
            this.cmbActionType.SelectedIndexChanged += new System.EventHandler(this.cmbActionType_SelectedIndexChanged);
            this.cmbActionType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbActionType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(557, 728);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(76, 27);
            this.btnPrint.TabIndex = 564261;
            this.btnPrint.Text = "Pri&nt Fax";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.btnSearchByPatient);
            this.pnlSearch.Controls.Add(this.btnUnselect);
            this.pnlSearch.Controls.Add(this.btnSelectAll);
            this.pnlSearch.Controls.Add(this.dgvRxList);
            this.pnlSearch.Controls.Add(this.txtRxPrintID);
            this.pnlSearch.Controls.Add(this.label1);
            this.pnlSearch.Location = new System.Drawing.Point(896, 41);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(521, 683);
            this.pnlSearch.TabIndex = 564265;
            // 
            // btnSearchByPatient
            // 
            this.btnSearchByPatient.Location = new System.Drawing.Point(325, 8);
            this.btnSearchByPatient.Name = "btnSearchByPatient";
            this.btnSearchByPatient.Size = new System.Drawing.Size(176, 28);
            this.btnSearchByPatient.TabIndex = 2;
            this.btnSearchByPatient.Text = "Search By Patient";
            this.btnSearchByPatient.UseVisualStyleBackColor = true;
            this.btnSearchByPatient.Click += new System.EventHandler(this.btnSearchByPatient_Click);
            this.btnSearchByPatient.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnSearchByPatient.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnSearchByPatient.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnSearchByPatient.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(276, 641);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(106, 26);
            this.btnUnselect.TabIndex = 564264;
            this.btnUnselect.Text = "Unselect &All";
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnUnselect.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(153, 641);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(106, 26);
            this.btnSelectAll.TabIndex = 564263;
            this.btnSelectAll.Text = "Select &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // dgvRxList
            // 
            this.dgvRxList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRxList.Location = new System.Drawing.Point(4, 41);
            this.dgvRxList.Name = "dgvRxList";
            this.dgvRxList.Size = new System.Drawing.Size(514, 594);
            this.dgvRxList.TabIndex = 2;
            this.dgvRxList.Visible = false;
            this.dgvRxList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRxList_CellClick);
            // 
            // txtRxPrintID
            // 
            this.txtRxPrintID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxPrintID.Location = new System.Drawing.Point(62, 14);
            this.txtRxPrintID.Name = "txtRxPrintID";
            this.txtRxPrintID.Size = new System.Drawing.Size(115, 20);
            this.txtRxPrintID.TabIndex = 1;
            this.txtRxPrintID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRxPrintID_KeyPress);
            this.txtRxPrintID.Leave += new System.EventHandler(this.txtRxPrintID_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Rx#";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1323, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 28);
            this.btnCancel.TabIndex = 564263;
            this.btnCancel.Text = "Can&cel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnAddNewRx
            // 
            this.btnAddNewRx.Location = new System.Drawing.Point(1115, 7);
            this.btnAddNewRx.Name = "btnAddNewRx";
            this.btnAddNewRx.Size = new System.Drawing.Size(203, 28);
            this.btnAddNewRx.TabIndex = 564262;
            this.btnAddNewRx.TabStop = false;
            this.btnAddNewRx.Text = "&Attach Image && Process";
            this.btnAddNewRx.UseVisualStyleBackColor = true;
            this.btnAddNewRx.Click += new System.EventHandler(this.btnAddNewRx_Click);
            this.btnAddNewRx.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnAddNewRx.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnAddNewRx.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnAddNewRx.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(1172, 728);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(76, 27);
            this.btnNext.TabIndex = 564260;
            this.btnNext.Text = "Ne&xt";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Visible = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnNext.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnNext.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnNext.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnNext.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(1071, 728);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(76, 27);
            this.btnPrevious.TabIndex = 564259;
            this.btnPrevious.Text = "Pre&vious";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Visible = false;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            this.btnPrevious.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPrevious.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnPrevious.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnPrevious.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(475, 728);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(76, 27);
            this.btnPreview.TabIndex = 564258;
            this.btnPreview.Text = "Pre&view";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            this.btnPreview.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPreview.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnPreview.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnPreview.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // picFaxImage
            // 
            this.picFaxImage.Location = new System.Drawing.Point(4, 3);
            this.picFaxImage.Name = "picFaxImage";
            this.picFaxImage.Size = new System.Drawing.Size(890, 721);
            this.picFaxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFaxImage.TabIndex = 0;
            this.picFaxImage.TabStop = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // SaveRxFromFaxInbox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Name = "SaveRxFromFaxInbox";
            this.Text = "SaveRxFromFaxInbox";
            this.Load += new System.EventHandler(this.SaveRxFromFaxInbox_Load);
            this.Enter += new System.EventHandler(this.SaveRxFromFaxInbox_Enter);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRxList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFaxImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
