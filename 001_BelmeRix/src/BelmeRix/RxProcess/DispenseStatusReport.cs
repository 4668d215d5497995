/*
 * Looks up a prescription by its Rx number and lists the dispense status for it, or for its whole
 * family, with signature thumbnails. From that list the user can switch the status, attach paper
 * signatures, and preview or print a one-page signature record for each checked row. A search
 * fills the grid through GetRxDispenseStatus or GetRxDispenseStatusByRxPrintID, and both hand the
 * bound grid to DgvHisWidth for column layout and images. fillCmbRxFamily then stores ParentRxId
 * and fills the family list, and picking from that list drives GetStatus. Checked rows in the
 * Select column become a comma-separated record id list used by DrawReport, ChangeDeliveryStatus
 * and the attach action. State carried between calls includes the cached printer name, a static
 * image cache, and the global flags IsAddButton and IsDisStatusChange.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static GARLADOR.Validation;
using GARLADOR.BLL;
using GARLADOR.Inventory;
using BelmeRix.PopUp;
using CrystalDecisions.CrystalReports.Engine;
using ClsGeneral = GARLADOR.ClsGeneral;
using System.IO;
using BelmeRix.E_Fax;
using System.Drawing.Printing;
using BelmeRix.RxProcess;
namespace BelmeRix.RxProcess
{
    /// <summary>
    /// Form that hosts the grid, the family drop-down and the print, status and attach buttons;
    /// rights are checked in the constructor before any control is built.
    /// </summary>
    internal class DispenseStatusReport : Form
    {
        /// <summary>
        /// Scratch array reused by the focus handlers; it holds the result of the last
        /// Controls.Find.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Rights string for this screen as returned by ClsGeneral.GetUserRights; only "FullAccess"
        /// and "ReadOnly" let the form build.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Set by the caller before showing the form; when non-empty, Load copies it into the
        /// search box and runs the lookup at once.
        /// </summary>
        public string RxNo = "";
        /// <summary>
        /// Parent id of the current Rx family, filled by fillCmbRxFamily; GetRxDispenseStatus("All
        /// Rx") returns without querying while it is empty.
        /// </summary>
        public string ParentRxId = "";
        /// <summary>
        /// Last result bound to the grid or fed to the report; it is replaced on every lookup
        /// rather than merged.
        /// </summary>
        DataTable dtDisStatus;
        Bitmap img;
        /// <summary>
        /// Static, so the cache is shared by every instance of the form for the life of the
        /// process; DgvHisWidth stores each loaded bitmap here keyed by the row's full Sign value.
        /// </summary>
        public static Hashtable AllImagesBitmap = new Hashtable();
        /// <summary>
        /// Scratch path of the signature file checked for the current grid row in DgvHisWidth.
        /// </summary>
        string fileExist = "";
        /// <summary>
        /// Dispense_Status of the single grid row, as a string, captured by fillCmbChangeStatus
        /// when it picks the button caption.
        /// </summary>
        string Dispensetatus = "0";
        /// <summary>
        /// Printer chosen in the first direct print; once set, later rows and later prints reuse it
        /// without showing the print dialog again.
        /// </summary>
        string PrinterName = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridView dgvGetRx;
        private System.Windows.Forms.ComboBox cmbRxFamily;
        private System.Windows.Forms.Label lblGender;
        private System.Windows.Forms.TextBox txtSearchRx;
        private System.Windows.Forms.ComboBox cmbChangeStatus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnChangeStatus;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnSignaturePrint;
        /// <summary>
        /// printDialog1 is shown on the first direct print, and the printer name is then read from
        /// printDocument1; the printed pages themselves come from new PrintDocument objects built
        /// per row.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Button btnAttach;

        /// <summary>
        /// Rights are checked first and the result is stored in Tag as a boolean. Only when the
        /// check passes are the controls created, so a refused user never gets a built form.
        /// </summary>
        public DispenseStatusReport()
        {
            try
            {
                Tag = CheckUserRights();
                if (!Convert.ToBoolean(Tag))
                {
                    // Close is reached before InitializeComponent, so a refused form has no
                    // controls.
                    Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DispenseStatusReport", "DispenseStatusReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Returns true for "FullAccess" and "ReadOnly" and false for any other rights value or for
        /// an exception. ReadOnly still returns true but disables the whole form, so the grid is
        /// shown and nothing can be clicked.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("178");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // Disabling the form disables every child control at once; this is how
                    // read-only mode blocks the status, print and attach buttons.
                    Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DispenseStatusReport", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        /// <summary>
        /// Resets the column-added flag so DgvHisWidth adds its image column again for this new
        /// grid. It also clears the status-change flag, then loads the grid before the family list
        /// and button caption because both of those read the search text or grid row 0. If the
        /// preset Rx is not found, fillCmbRxFamily indexes an empty table and the exception lands
        /// in this method's catch.
        /// </summary>
        private void DispenseStatusReport_Load(object sender, EventArgs e)
        {
            try
            {
                GlobalData.GlobalVariables.IsDisStatusChange = false;
                // IsAddButton is global, so it must be cleared here or DgvHisWidth would skip
                // adding the "img" column on this fresh grid.
                GlobalData.GlobalVariables.IsAddButton = false;
                if (RxNo != "")
                {
                    txtSearchRx.Text = RxNo.Trim();
                }
                if (txtSearchRx.Text.Trim() != "")
                {
                    GetRxDispenseStatusByRxPrintID(txtSearchRx.Text.Trim());
                }
                else
                {
                    // No Rx to show: unbind and hide the grid, and leave the caret in the search
                    // box for typing.
                    dgvGetRx.DataSource = null;
                    dgvGetRx.Visible = false;
                    txtSearchRx.Focus();
                    txtSearchRx.Select();
                }
                // fillCmbRxFamily is guarded by a non-empty search box, so with no Rx it does
                // nothing.
                fillCmbRxFamily();
                fillCmbChangeStatus();
                txtSearchRx.Focus();
                txtSearchRx.Select();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DispenseStatus", "ProcessRx_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Shared Enter handler for the search box and family list. It finds the control by name
        /// anywhere in the form (recursive Find) and applies the current-control highlight.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {

            Allctrls = Controls.Find(((Control)sender).Name, true); if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);

        }
        /// <summary>
        /// Leave counterpart of obj_KeyDown_Enter; it restores the normal colour on the same
        /// control found by name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {

            Allctrls = Controls.Find(((Control)sender).Name, true); if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Loads status rows either for one record id or, when id is the sentinel "All Rx", for
        /// every Rx sharing ParentRxId. Rows are numbered by Fill_Date newest first, so SNo 1 is
        /// the latest fill. On a hit the search box is rewritten with the first row's Rx#, which
        /// keeps later refreshes through Search on the same family.
        /// </summary>
        private void GetRxDispenseStatus(string id)
        {
            try
            {
                // DeliveredBy takes the driver from DeliveryDriverID when Dispense_Status is 9 and
                // from DriverID otherwise. Sign falls back to PaperSignature when EsignImage is
                // null or empty. Time keeps the last 7 characters of style 100, e.g. "Mar  5 2024
                // 9:05AM" gives " 9:05AM", and ltrim turns that into "9:05AM"; PickUpDate uses
                // style 101 (mm/dd/yyyy).
                string query = @"select row_number() over(order by rxv_process.Fill_Date desc) as 'SNo',rxv_process.Dispense_Status, rxv_process.RecordId,rxv_process.RxPrintId as Rx#,rxv_process.Fill_Date as FillDate,PatientName,Drug_Name as Drug, rxv_process.qtyfilled as Qty,[plan],m.Status,case rxv_process.Dispense_Status when 9 then isnull(d2.DriverName,'') else isnull(d1.DriverName,'') end DeliveredBy, convert(varchar(50),rxv_process.pickupDate,101) as PickUpDate,ltrim(right(convert(varchar(30),rxv_process.PickUpDate,100),7)) as 'Time',case isnull(rxv_process.EsignImage,'') when '' then p1.PaperSignature else rxv_process.EsignImage end as 'Sign' from rxv_process left outer join mrxDeliverystatus m on m.id=rxv_process.Dispense_Status left outer join RX_Process p1 on p1.recordid=rxv_process.recordid  left outer join RX_DeliveryDriver d1 on d1.RecordID=p1.DriverID left outer join RX_DeliveryDriver d2 on d2.RecordID=p1.DeliveryDriverID ";
                // The query text is built before this guard, so an empty id simply returns with
                // the grid unchanged.
                if (id == "") return;
                if (id == "All Rx")
                {
                    // ParentRxId is only known after fillCmbRxFamily has run; before that the
                    // family query cannot be formed and the call returns quietly.
                    if (ParentRxId == "") return;
                    dtDisStatus = DB.GetData(query + "where rxv_process.parentrxid =" + ParentRxId.Trim() + "");
                }
                else
                {
                    // Here id is a record id taken from the family list's ValueMember, so the
                    // filter is on recordid and not on the searchable Rx number.
                    dtDisStatus = DB.GetData(query + "where rxv_process.recordid =" + id.Trim() + "");
                }
                if (dtDisStatus.Rows.Count > 0)
                {
                    txtSearchRx.Text = dtDisStatus.Rows[0]["Rx#"].ToString();
                    dgvGetRx.Visible = true;
                    dgvGetRx.DataSource = dtDisStatus;
                    // Columns and images are laid out after binding because DgvHisWidth addresses
                    // columns by the names the query produced.
                    DgvHisWidth();
                    txtSearchRx.Focus();
                    txtSearchRx.Select();
                }
                else
                {
                    v.MsgBox("Record not found");
                    dgvGetRx.Visible = false;
                    dgvGetRx.Visible = true;
                    txtSearchRx.Focus();
                    txtSearchRx.Select();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("SearchRxHistory", "dgvGetRx_CellDoubleClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
                txtSearchRx.Focus();
                txtSearchRx.SelectAll();
            }
        }
        /// <summary>
        /// Looks up rows by the searchable Rx number instead of by record id; the caller's text is
        /// normalised first. Unlike GetRxDispenseStatus it does not toggle the grid's visibility or
        /// move focus on success, which leaves those to Load.
        /// </summary>
        private void GetRxDispenseStatusByRxPrintID(string id)
        {
            try
            {
                if (id == "") return;
                // The id has hyphens removed and single quotes doubled before being quoted into
                // the filter, so "12-345" is matched as rxsearchid '12345'.
                dtDisStatus = DB.GetData(@"select row_number() over(order by rxv_process.Fill_Date desc) as 'SNo',rxv_process.Dispense_Status, rxv_process.RecordId,rxv_process.RxPrintId as Rx#,rxv_process.Fill_Date as FillDate,PatientName,Drug_Name as Drug, rxv_process.qtyfilled as Qty,[plan],m.Status,case rxv_process.Dispense_Status when 9 then isnull(d2.DriverName,'') else isnull(d1.DriverName,'') end DeliveredBy, convert(varchar(50),rxv_process.pickupDate,101) as PickUpDate,ltrim(right(convert(varchar(30),rxv_process.PickUpDate,100),7)) as 'Time',case isnull(rxv_process.EsignImage,'') when '' then p1.PaperSignature else rxv_process.EsignImage end as 'Sign' from rxv_process left outer join mrxDeliverystatus m on m.id=rxv_process.Dispense_Status left outer join RX_Process p1 on p1.recordid=rxv_process.recordid  left outer join RX_DeliveryDriver d1 on d1.RecordID=p1.DriverID left outer join RX_DeliveryDriver d2 on d2.RecordID=p1.DeliveryDriverID where rxv_process.rxsearchid ='" + id.Replace("-", "").Replace("'", "''").Trim() + "'");
                if (dtDisStatus.Rows.Count > 0)
                {
                    txtSearchRx.Text = dtDisStatus.Rows[0]["Rx#"].ToString();
                    dgvGetRx.DataSource = dtDisStatus;
                    DgvHisWidth();
                }
                else
                {
                    v.MsgBox("Record not found");
                    dgvGetRx.Visible = false;
                    dgvGetRx.Visible = true;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DispenseStatus", "dgvGetRx_CellDoubleClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Styles the freshly bound grid and puts a signature thumbnail in each row. The image
        /// column is added once per form session, guarded by the global IsAddButton. Column names
        /// used here must match the query aliases (Rx#, FillDate, Drug, Qty, Sign,
        /// Dispense_Status), and "Select" must exist by this point, or a null column throws and the
        /// whole method falls into the catch that logs and shows the error.
        /// </summary>
        public void DgvHisWidth()
        {
            try
            {
                // Without this guard each refresh would append another "Signature" image column;
                // the flag is cleared again on Load and Cancel.
                if (!GlobalData.GlobalVariables.IsAddButton)
                {
                    var imagebutomncol = new DataGridViewImageColumn();
                    imagebutomncol.Name = "img";
                    imagebutomncol.HeaderText = "Signature";
                    imagebutomncol.ImageLayout = DataGridViewImageCellLayout.Stretch;
                    dgvGetRx.Columns.Add(imagebutomncol);
                    GlobalData.GlobalVariables.IsAddButton = true;
                }
                // The two strings are passed to ClsGeneral.DgvSetting as column lists: "Rx#,Qty"
                // and "SNo,Sign".
                ClsGeneral.DgvSetting(dgvGetRx, true, "Rx#,Qty", "SNo,Sign");
                foreach (DataGridViewColumn ObjDataGridViewColumn in dgvGetRx.Columns)
                {
                    // Sorting is turned off per column; a column that rejects the setting is
                    // skipped so the rest still get it.
                    try { ObjDataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable; }
                    catch { }
                }
                dgvGetRx.Columns["RecordId"].Visible = false;
                dgvGetRx.Columns["SNo"].Width = 30;
                dgvGetRx.Columns["SNo"].HeaderText = "";
                dgvGetRx.Columns["Select"].Width = 30;
                dgvGetRx.Columns["Select"].HeaderText = "";
                dgvGetRx.Columns["Rx#"].Width = 50;
                dgvGetRx.Columns["FillDate"].Width = 70;
                dgvGetRx.Columns["PatientName"].Width = 150;
                dgvGetRx.Columns["Drug"].Width = 200;
                dgvGetRx.Columns["Qty"].Width = 50;
                dgvGetRx.Columns["plan"].Width = 50;
                dgvGetRx.Columns["Status"].Width = 80;
                dgvGetRx.Columns["PickUpDate"].Width = 70;
                dgvGetRx.Columns["Time"].Width = 50;
                dgvGetRx.Columns["Sign"].Visible = false;
                dgvGetRx.Columns["Dispense_Status"].Visible = false;
                // Placeholder shown for rows with no signature value or no matching file on disk.
                Bitmap noImage = BelmeRix.Properties.Resources.noSign;
                for (int i = 0; i < dgvGetRx.Rows.Count; i++)
                {
                    try
                    {
                        string imgName = "";
                        dgvGetRx.Rows[i].Cells["Status"].Style.ForeColor = Color.Red;
                        // Rows whose Sign is blank keep the placeholder, while other rows use the
                        // first comma-separated name; e.g. Sign "abc,def" looks for "abc.jpg" in
                        // EsignImagePath.
                        if (dgvGetRx.Rows[i].Cells["Sign"].Value.ToString().Trim() == "")
                        {
                            dgvGetRx.Rows[i].Cells["img"].Value = noImage;
                        }
                        else
                        {
                            // A Sign value can hold several names separated by commas, as
                            // printPaperSignature also expects; only the first is used for the
                            // thumbnail.
                            string[] imgArr = dgvGetRx.Rows[i].Cells["Sign"].Value.ToString().Trim().Split(',');
                            if (imgArr.Length > 0) imgName = imgArr[0];
                            else imgName = dgvGetRx.Rows[i].Cells["Sign"].Value.ToString().Trim();
                        }
                        fileExist = Path.Combine(GlobalData.GlobalVariables.EsignImagePath, imgName + ".jpg");
                        if (File.Exists(fileExist))
                        {
                            try
                            {
                                img = new Bitmap(fileExist);
                                // Each bitmap is also cached in the static table under the full
                                // Sign text, so it outlives this form instance.
                                AllImagesBitmap[dgvGetRx.Rows[i].Cells["Sign"].Value.ToString()] = img;
                                dgvGetRx.Rows[i].Cells["img"].Value = img;
                            }
                            catch
                            {
                                // When the file exists but cannot be opened as a bitmap, the cell
                                // takes whatever is cached under the bare image name, which may be
                                // null.
                                dgvGetRx.Rows[i].Cells["img"].Value = (Bitmap)AllImagesBitmap[imgName];
                            }
                        }
                        else
                        {
                            dgvGetRx.Rows[i].Cells["img"].Value = noImage;
                        }
                        dgvGetRx.Columns["img"].Width = 120;
                        // Each pass adds 25 pixels to the row so the stretched 120-pixel-wide
                        // thumbnail has room.
                        dgvGetRx.Rows[i].Height = dgvGetRx.Rows[i].Height + 25;
                    }
                    catch
                    { }
                }

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DispenseStatusReport", "DgvWidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }
       
        /// <summary>
        /// Sets the status button's caption, not the hidden combo box, and only when the grid shows
        /// exactly one row whose record still exists in rx_process. Status "1" offers the switch to
        /// non-picked-up and "2" the switch to picked-up, matching the 1/2 toggle in
        /// ChangeDeliveryStatus. Every other status gets the generic caption. It must run after the
        /// grid is bound because it reads row 0.
        /// </summary>
        private void fillCmbChangeStatus()
        {
            if (txtSearchRx.Text.ToString() != "")
            {
                if (dgvGetRx.Rows.Count == 1)
                {
                    DataTable dt = DB.GetData("select * from rx_process where recordID=" + dgvGetRx.Rows[0].Cells["RecordID"].Value.ToString() + "");
                    if (dt.Rows.Count > 0)
                    {
                        Dispensetatus = dgvGetRx.Rows[0].Cells["Dispense_Status"].Value.ToString();
                        if (Dispensetatus == "1")
                        {
                            btnChangeStatus.Text = "Change status to Non-Pickedup";
                        }
                        else if (Dispensetatus == "2")
                        {
                            btnChangeStatus.Text = "Change status to Pickedup";
                        }
                        else
                        {
                            btnChangeStatus.Text = "Change Dispense Status";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fills the family drop-down with every Rx sharing the searched Rx's parent id, newest
        /// search id first, behind two fixed entries. It also records ParentRxId for the "All Rx"
        /// query. It assumes the search text matches a row in rx_process; with no match dt.Rows[0]
        /// throws and the caller's catch handles it.
        /// </summary>
        private void fillCmbRxFamily()
        {
            if (txtSearchRx.Text.ToString() != "")
            {
                DataTable dt = DB.GetData(@"select * from rx_process where RxSearchID='" + txtSearchRx.Text.ToString().Replace("-", "").Replace("'", "''").Trim() + "'");
                DataTable dt1 = DB.GetData("select RecordID,RxPrintID from rx_process where parentrxid=" + dt.Rows[0]["Parentrxid"].ToString() + " order by RxSearchID desc");
                ParentRxId = dt.Rows[0]["Parentrxid"].ToString();
                // Entry 0 ("--Select--", id "0") means no choice, and entry 1 ("All Family Rx", id
                // "00") is the whole family. GetStatus relies on these two positions, so real Rx
                // entries start at index 2.
                DataRow dr = dt1.NewRow();
                dr["RecordID"] = "0";
                dr["RxPrintID"] = "--Select--";
                dt1.Rows.InsertAt(dr, 0);

                DataRow dr2 = dt1.NewRow();
                dr2["RecordID"] = "00";
                dr2["RxPrintID"] = "All Family Rx";
                dt1.Rows.InsertAt(dr2, 1);

                // Binding the source raises SelectedIndexChanged with index 0, and GetStatus
                // ignores index 0, so filling the list does not trigger a query.
                cmbRxFamily.DataSource = dt1;
                cmbRxFamily.ValueMember = "RecordID";
                cmbRxFamily.DisplayMember = "RxPrintID";
                cmbRxFamily.Visible = true;
                // The list starts disabled in the designer; enabling it here is also what lets
                // Enter in the search box move focus to it.
                cmbRxFamily.Enabled = true;
            }
        }
        /// <summary>
        /// Maps the family list position to a lookup: index 1 loads every family member through the
        /// "All Rx" sentinel, and index 2 and above load the chosen record id. Index 0 and -1 do
        /// nothing.
        /// </summary>
        private void GetStatus()
        {
            if (cmbRxFamily.SelectedIndex == 1)
            {
                GetRxDispenseStatus("All Rx");
            }
            else if (cmbRxFamily.SelectedIndex > 1)
            {
                GetRxDispenseStatus(cmbRxFamily.SelectedValue.ToString());
            }
        }
        private void cmbRxFamily_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetStatus();
        }

        /// <summary>
        /// The global image-column flag is cleared on close so the next grid built by this screen
        /// adds its column again.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            GlobalData.GlobalVariables.IsAddButton = false;
            Close();
        }

        /// <summary>
        /// Wired to the "Preview" button; the Type string "PrintPriview" (spelled as the print
        /// methods compare it) sends each page to a preview window instead of a printer.
        /// </summary>
        private void btnGetStatus_Click(object sender, EventArgs e)
        {
            DrawReport("PrintPriview");
        }

        /// <summary>
        /// Builds one report row per checked record and prints or previews each in turn. The
        /// checked ids come back from GetCheckedDetail as a comma-separated list, which is placed
        /// directly into the IN clause. Copay shows RxTotal when planid is null or 0 and Copay
        /// otherwise, and pickupDate joins mm/dd/yyyy with the time, e.g. "03/05/2024   9:05AM".
        /// </summary>
        private void DrawReport(string Type)
        {
            string id = ClsGeneral.GetCheckedDetail(dgvGetRx, "select", "recordid");
            // Nothing checked means no query and no print.
            if (id == "") return;
            string query = @"select rxv_process.recordid,rxv_process.Dispense_Status,rxv_process.RxPrintId as 'Rx',convert(varchar(15),rxv_process.Fill_date,101) as 'Fill',PatientName,rxv_process.Rph, Drug_Name,rxv_process.qtyfilled as 'Qty',case when isnull(planid,0)=0 then rxv_process.RxTotal else rxv_process.Copay end as 'Copay', rxv_process.RxTotal,[plan],CONVERT(VARCHAR(10),rxv_process.pickupDate, 101) + '  ' + RIGHT(CONVERT(VARCHAR,rxv_process.pickupDate, 100),7) as 'pickupDate',rxv_process.EsignImage,isnull(rxv_process.ReceipentName,'') as 'ReceipentName', isnull(d1.DriverName,'') DeliveredBy,p1.PaperSignature, case p1.PatientCounseling when 1 then 'YES' when 0 then 'NO' else '' end PatientCounselling,p1.DispenseNotes from rxv_process left outer join RX_Process p1 on p1.recordid=rxv_process.recordid  left outer join RX_DeliveryDriver d1 on d1.RecordID=p1.DriverID where rxv_process.recordid  in (" + id.Trim() + ")";
            DataTable DT = DB.GetData(query);
            foreach (DataRow dr in DT.Rows)
            {
                printDispenseStatusReport(dr, Type.Trim());
            }
        }
        /// <summary>
        /// Prints or previews the drawn signature page for one row, then always hands the row to
        /// printPaperSignature. When the row has a paper signature the user may decline the drawn
        /// page, but the scanned pages still follow. Any exception in this method is swallowed, so
        /// one failing row does not stop DrawReport's loop.
        /// </summary>
        public void printDispenseStatusReport(DataRow dr, string Type)
        {
            try
            {
                bool flg = true;
                if (dr["PaperSignature"].ToString().Trim() != "")
                {
                    if (v.MsgBoxWarningYesNo("Do you want to print delivery dispense report?") == DialogResult.No)
                    {
                        flg = false;
                    }
                }
                if (flg)
                {
                    PrintDocument pd1 = new PrintDocument();
                    // The lambda captures dr, so the page is drawn from this row each time the
                    // document renders, including once for preview and again if printed from the
                    // preview.
                    pd1.PrintPage += new PrintPageEventHandler((sender1, e) =>
                    {
                        DrawString(e, dr);
                    });
                    if (Type == "PrintPriview")
                    {
                        try
                        {
                            PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
                            printPreviewDialog.WindowState = FormWindowState.Maximized;
                            printPreviewDialog.Document = pd1;
                            printPreviewDialog.PrintPreviewControl.Zoom = 1;
                            printPreviewDialog.ShowDialog();
                            pd1.Dispose();
                        }
                        catch (Exception ex)
                        {
                            v.MsgBox(ex.Message);
                        }
                    }
                    else
                    {
                        // The first direct print asks for a printer and caches its name on the
                        // form; if the dialog is cancelled the name stays empty, nothing prints,
                        // and the dialog appears again for the next row.
                        if (PrinterName == "")
                        {
                            DialogResult result = printDialog1.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                PrinterName = printDocument1.PrinterSettings.PrinterName;
                                try { pd1.PrinterSettings.PrinterName = PrinterName; }
                                catch { }
                            }
                        }
                        else
                        {
                            pd1.PrinterSettings.PrinterName = PrinterName;
                        }
                        if (PrinterName != "")
                        {
                            try { pd1.Print(); }
                            catch (Exception ex) { GARLADOR.BLL.Errorlog.WriteError("DispenseStatusReport", "printDispenseStatusReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
                        }
                    }
                }
                // Runs after the drawn page, or in its place when declined, so scanned signatures
                // follow their drawn page in the same order as the rows.
                printPaperSignature(dr, Type);
            }
            catch { }
        }
        /// <summary>
        /// Prints or previews every scanned paper signature listed for the row, one page per name.
        /// Names come from the comma-separated PaperSignature value; each maps to
        /// EsignImagePath\name.jpg, blanks are skipped and missing files are passed over silently.
        /// Printer choice follows the same cached PrinterName rule as printDispenseStatusReport, so
        /// the dialog is shown at most until a printer is picked.
        /// </summary>
        public void printPaperSignature(DataRow dr, string Type)
        {
            try
            {
                if (dr["PaperSignature"].ToString().Trim() != "")
                {
                    string[] arrPaperSignature = dr["PaperSignature"].ToString().Trim().Split(',');
                    foreach (string paperSignature in arrPaperSignature)
                    {
                        try
                        {
                            if (paperSignature.Trim() == "")
                            {
                                continue;
                            }
                            // e.g. " a1 , b2 " split on commas gives " a1 " and " b2 ", which
                            // become a1.jpg and b2.jpg after trimming.
                            string filePath = GlobalData.GlobalVariables.EsignImagePath + "\\" + paperSignature.Trim() + ".jpg";
                            if (File.Exists(filePath))
                            {
                                PrintDocument pd1 = new PrintDocument();
                                pd1.PrintPage += new PrintPageEventHandler((sender1, e) =>
                                {
                                    // The image is loaded inside the page handler and drawn at
                                    // full size from the page's top-left corner, so each render
                                    // reads the file again.
                                    Image img = Image.FromFile(filePath);
                                    e.Graphics.DrawImage(img, 0, 0);
                                });
                                if (Type == "PrintPriview")
                                {
                                    try
                                    {
                                        PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
                                        printPreviewDialog.WindowState = FormWindowState.Maximized;
                                        printPreviewDialog.Document = pd1;
                                        printPreviewDialog.ShowDialog();
                                        pd1.Dispose();
                                    }
                                    catch (Exception ex)
                                    {
                                        v.MsgBox(ex.Message);
                                    }
                                }
                                else
                                {
                                    if (PrinterName == "")
                                    {
                                        DialogResult result = printDialog1.ShowDialog();
                                        if (result == DialogResult.OK)
                                        {
                                            PrinterName = printDocument1.PrinterSettings.PrinterName;
                                            try { pd1.PrinterSettings.PrinterName = PrinterName; }
                                            catch { }
                                        }
                                    }
                                    else
                                    {
                                        pd1.PrinterSettings.PrinterName = PrinterName;
                                    }
                                    if (PrinterName != "")
                                    {
                                        try { pd1.Print(); }
                                        catch { }
                                    }
                                }
                            }
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Draws the single-page signature record for one row as fixed-position text. Labels sit at
        /// x=100 and values at x=280, and each line moves down 30 units, so the fixed rows run Rx
        /// y=180, Fill 210, Patient 240, RPh 270, Counselling 300, Drug 330, Plan 360, Qty 390,
        /// Copay 420. Optional lines (bill, pay mode, driver, recipient, pickup person, notes) only
        /// take space when they have text, which pushes the footer and signature down. Some lines
        /// need extra queries run while the page is being drawn.
        /// </summary>
        private void DrawString(PrintPageEventArgs e, DataRow dr)
        {
            string Str = "";
            int xPos = 400;
            int yPos = 30;
            decimal FontSize = 11;

            StringFormat drawFormat = new StringFormat();
            drawFormat.FormatFlags = StringFormatFlags.DisplayFormatControl;

            StringFormat drawFormatTop = new StringFormat();
            drawFormatTop.FormatFlags = StringFormatFlags.DisplayFormatControl;

            StringFormat findFormat = new StringFormat();
            // With centre alignment and a point origin, the pharmacy header lines are centred on
            // x=400 rather than starting there.
            findFormat.Alignment = StringAlignment.Center;
            Str = GlobalData.GlobalVariables.PharmacyName;
            e.Graphics.DrawString(Str, new Font("Vardana", (float)(FontSize + 2), System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, findFormat);
            yPos += 25;
            Str = GlobalData.GlobalVariables.PharmacyAddress;
            e.Graphics.DrawString(Str, new Font("Vardana", (float)(FontSize - 1), System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), xPos, yPos, findFormat);
            yPos += 20;
            Str = GlobalData.GlobalVariables.PharmacyPhone;
            e.Graphics.DrawString(Str, new Font("Vardana", (float)(FontSize - 1), System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), xPos, yPos, findFormat);

            string str1 = "";
            // The title prefix follows Dispense_Status: "1" Pickedup, "3" Delivered, "11" Shipped;
            // other values leave just the base title.
            if (dr["Dispense_Status"].ToString().Trim() == "1") str1 = "Pickedup ";
            else if (dr["Dispense_Status"].ToString().Trim() == "3") str1 = "Delivered ";
            else if (dr["Dispense_Status"].ToString().Trim() == "11") str1 = "Shipped ";

            xPos = 50;
            yPos += 50;
            Str = str1 + "Prescription Signature Information ";
            e.Graphics.DrawString(Str, new Font("Vardana", (float)(FontSize + 3), System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);
            xPos = 550;
            // The "Printed on" stamp uses the database server's clock, formatted like the pickup
            // time, e.g. "03/05/2024 9:05AM".
            string cre = DB.GetData(@"SELECT CONVERT(VARCHAR(20), getdate(), 101) + ' ' + RIGHT(CONVERT(VARCHAR(20), getdate(), 100),7) AS CurrentDateTime").Rows[0][0].ToString().Trim();
            Str = "Printed on  " + cre;
            e.Graphics.DrawString(Str, new Font("Vardana", (float)(FontSize + 2), System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);
            xPos = 50;
            yPos += 5;
            // A run of underscores drawn as a horizontal rule under the title, 5 units lower.
            Str = "______________________________________________________________________________________________________________";
            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);

            xPos = 100;
            yPos += 50;
            Str = "Rx                ";
            e.Graphics.DrawString(Str, new Font("arial", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
            xPos = 280;
            Str = ":   " + dr["Rx"].ToString().Trim();
            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), xPos, yPos, drawFormat);

            xPos = 100;
            yPos += 30;
            Str = "Fill Date         ";
            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
            xPos = 280;
            Str = ":   " + dr["Fill"].ToString().Trim();
            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);

            xPos = 100;
            yPos += 30;
            Str = "Patient Name      ";
            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
            xPos = 280;
            Str = ":   " + dr["PatientName"].ToString().Trim();
            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);

            xPos = 100;
            yPos += 30;
            Str = "RPh/Cashier   ";
            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
            xPos = 280;
            Str = ":   " + dr["Rph"].ToString().Trim();
            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);

            xPos = 100;
            yPos += 30;
            Str = "Patient Counselling   ";
            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
            xPos = 280;
            Str = ":   " + dr["PatientCounselling"].ToString().Trim();
            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);

            xPos = 100;
            yPos += 30;
            Str = "Drug Name           ";
            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
            xPos = 280;
            Str = ":   " + dr["Drug_Name"].ToString().Trim();
            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize - 1, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);
            xPos = 100;
            yPos += 30;
            Str = "Plan              ";
            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
            xPos = 280;
            Str = ":   " + dr["plan"].ToString().Trim();
            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);

            xPos = 100;
            yPos += 30;
            Str = "Qty                 ";
            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
            xPos = 280;
            Str = ":   " + dr["Qty"].ToString().Trim();
            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);

            xPos = 100;
            yPos += 30;
            Str = "Amount/Copay   ";
            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
            xPos = 280;
            Str = ":   " + dr["Copay"].ToString().Trim();
            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);

            string BillNumber = "";
            string payMode = "";

            // The two lookups decide the bill line in order. A POS payment on a sale line for this
            // Rx that is not marked returned wins. Otherwise RX_Process is checked for
            // MedzoomerOrderID, then TrackingNumber. Failing both, a delivery reconcile record
            // supplies the bill and pay mode. When no source matches, both stay empty and neither
            // line is drawn.
            DataTable dtDubble = DB.GetData("select TrackingNumber,ShippingTotal,PaymentType,PBTText,PBTPayment,ShippingPayMode,MedzoomerOrderID,* from RX_Process where RecordID='" + dr["RecordID"].ToString().Trim() + "'");
            DataTable dtPos = DB.GetData("select POSID,PaymentType from POS_Payment where POSID in (select PosId from POS_PosDetail where RxID='" + dr["RecordID"].ToString().Trim() + "') and isnull(IsReturned,0)!=1");
            if (dtPos.Rows.Count > 0)
            {
                BillNumber = dtPos.Rows[0]["POSID"].ToString().Trim().ToUpper();
                payMode = dtPos.Rows[0]["PaymentType"].ToString().Trim().ToUpper();
            }
            else if (dtDubble.Rows.Count > 0)
            {
                if (dtDubble.Rows[0]["MedzoomerOrderID"].ToString().Trim() != "")
                {
                    BillNumber = dtDubble.Rows[0]["MedzoomerOrderID"].ToString().Trim();
                    payMode = "Medzoomer";
                }
                else if (dtDubble.Rows[0]["TrackingNumber"].ToString().Trim() != "")
                {
                    BillNumber = dtDubble.Rows[0]["TrackingNumber"].ToString().Trim();
                    // A tracking number row uses "Pay By Text" when PBTText is "1", else the
                    // upper-cased ShippingPayMode, else the plain word "Shipping".
                    if (dtDubble.Rows[0]["PBTText"].ToString().Trim() == "1") payMode = "Pay By Text";
                    else if (dtDubble.Rows[0]["ShippingPayMode"].ToString().Trim() != "") payMode = dtDubble.Rows[0]["ShippingPayMode"].ToString().Trim().ToUpper();
                    else payMode = "Shipping";
                }
                else
                {
                    // The pay mode here is the TYPE text of the payment type referenced by the
                    // reconcile row, and the reconcile record id becomes the bill number.
                    DataTable dt = DB.GetData("select RecordID,(select top 1 [TYPE] from POS_PaymentType where POS_PaymentType.ID=Rx_DeliveryReconcile.PayMode) PayMode from Rx_DeliveryReconcile where RxID='" + dr["RecordID"].ToString().Trim() + "'");
                    if (dt.Rows.Count > 0)
                    {
                        BillNumber = dt.Rows[0]["RecordID"].ToString().Trim().ToUpper();
                        payMode = dt.Rows[0]["PayMode"].ToString().Trim().ToUpper();
                    }
                }
            }
            if (BillNumber.Trim() != "")
            {
                xPos = 100;
                yPos += 30;
                Str = "BillNo        ";
                e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
                xPos = 280;
                Str = ":   " + BillNumber.Trim();
                e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);
            }
            if (payMode.Trim() != "")
            {
                xPos = 100;
                yPos += 30;
                Str = "Pay Mode      ";
                e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
                xPos = 280;
                Str = ":   " + payMode.Trim();
                e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);
            }
            // Statuses "3" and "11" label the time as delivery and every other status as pickup;
            // all three branches print the same pickupDate value.
            if (dr["Dispense_Status"].ToString().Trim() == "3")
            {
                xPos = 100;
                yPos += 30;
                Str = "Delivery Date & Time ";
                e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
                xPos = 280;
                Str = ":   " + dr["pickupDate"].ToString().Trim();
                e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);
            }
            else if (dr["Dispense_Status"].ToString().Trim() == "11")
            {
                xPos = 100;
                yPos += 30;
                Str = "Delivery Date & Time ";
                e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
                xPos = 280;
                Str = ":   " + dr["pickupDate"].ToString().Trim();
                e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);
            }
            else
            {
                xPos = 100;
                yPos += 30;
                Str = "Pickup Date & Time ";
                e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
                xPos = 280;
                Str = ":   " + dr["pickupDate"].ToString().Trim();
                e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);
            }

            if (dr["DeliveredBy"].ToString().Trim() != "")
            {
                xPos = 100;
                yPos += 30;
                Str = "Delivered By :   ";
                e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
                xPos = 280;
                Str = dr["DeliveredBy"].ToString().ToUpper().Trim();
                e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);
            }
            if (dr["ReceipentName"].ToString().Trim() != "")
            {
                xPos = 100;
                yPos += 30;
                Str = "Receipent Name :   ";
                e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
                xPos = 280;
                Str = dr["ReceipentName"].ToString().ToUpper().Trim();
                e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);
            }
            DataTable dtPicUpData = new DataTable();
            // Pickup person details come from the latest POS sale that carries this Rx, and only
            // when that sale recorded a pickup patient id. The name is built as "Lname,Fname".
            dtPicUpData = DB.GetData("select Pickingup_Relationship,Pickingup_IdQualifier,Pickingup_PatientID,(Pickingup_Lname+','+Pickingup_Fname) PickupBy from POS_Pos where isnull(Pickingup_PatientID,'') !='' and  RecordId in (select top 1 PosId from POS_PosDetail where RxID='" + dr["RecordID"].ToString().Trim() + "' order by RecordId desc) ");
            if (dtPicUpData.Rows.Count > 0)
            {
                if (dtPicUpData.Rows[0]["PickupBy"].ToString().Trim() != "")
                {
                    xPos = 100;
                    yPos += 30;
                    Str = "Pickedup By : ";
                    e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
                    xPos = 280;
                    Str = dtPicUpData.Rows[0]["PickupBy"].ToString().ToUpper().Trim();
                    e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize - 2, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);
                }
                if (dtPicUpData.Rows[0]["Pickingup_Relationship"].ToString().Trim() != "")
                {
                    xPos = 100;
                    yPos += 30;
                    Str = "Relation : ";
                    e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
                    xPos = 280;
                    Str = dtPicUpData.Rows[0]["Pickingup_Relationship"].ToString().ToUpper().Trim();
                    // Relationship codes map "01" to Patient, "02" to Parent/Legal Guardian, "03"
                    // to Spouse and "04" to Caregiver; any other non-empty value prints "Other".
                    if (Str == "01") Str = "Patient";
                    else if (Str == "02") Str = "Parent/Legal Guardian";
                    else if (Str == "03") Str = "Spouse";
                    else if (Str == "04") Str = "Caregiver";
                    else Str = "Other";
                    e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize - 2, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);
                }
                if (dtPicUpData.Rows[0]["Pickingup_PatientID"].ToString().Trim() != "")
                {
                    xPos = 100;
                    yPos += 30;
                    Str = "Patient ID : ";
                    e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
                    xPos = 280;
                    Str = dtPicUpData.Rows[0]["Pickingup_PatientID"].ToString().ToUpper().Trim();
                    e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize - 2, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);
                }
            }
            else if (dr["Dispense_Status"].ToString().Trim() == "1")
            {
                try
                {
                    // For picked-up rows without POS pickup data, the patient record's own pickup
                    // fields are used instead; a failure here is swallowed so the rest of the page
                    // still draws.
                    dtPicUpData = DB.GetData("select Pickingup_IdQualifier,Pickingup_PatientID,Pickingup_Relationship,Pickingup_Identifier,Pickingup_ReceipentName from RX_Patient where isnull(Pickingup_PatientID,'') !='' and RecordID in (select PatientID from rx_process where recordid= '" + dr["RecordID"].ToString().Trim() + "') ");
                    if (dtPicUpData.Rows.Count > 0)
                    {
                        if (dtPicUpData.Rows[0]["Pickingup_ReceipentName"].ToString().Trim() != "")
                        {
                            xPos = 100;
                            yPos += 30;
                            Str = "Pickedup By : ";
                            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
                            xPos = 280;
                            Str = dtPicUpData.Rows[0]["Pickingup_ReceipentName"].ToString().ToUpper().Trim();
                            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize - 2, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);
                        }
                        if (dtPicUpData.Rows[0]["Pickingup_Relationship"].ToString().Trim() != "")
                        {
                            xPos = 100;
                            yPos += 30;
                            Str = "Relation : ";
                            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
                            xPos = 280;
                            Str = dtPicUpData.Rows[0]["Pickingup_Relationship"].ToString().ToUpper().Trim();
                            if (Str == "01") Str = "Patient";
                            else if (Str == "02") Str = "Parent/Legal Guardian";
                            else if (Str == "03") Str = "Spouse";
                            else if (Str == "04") Str = "Caregiver";
                            else Str = "Other";
                            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize - 2, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);
                        }
                        if (dtPicUpData.Rows[0]["Pickingup_PatientID"].ToString().Trim() != "")
                        {
                            xPos = 100;
                            yPos += 30;
                            Str = "Patient ID : ";
                            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
                            xPos = 280;
                            Str = dtPicUpData.Rows[0]["Pickingup_PatientID"].ToString().ToUpper().Trim();
                            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize - 2, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);
                        }
                    }
                }
                catch
                {
                }
            }
            if (dr["DispenseNotes"].ToString().Trim() != "")
            {
                xPos = 100;
                yPos += 30;
                Str = "Notes : ";
                e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
                xPos = 280;
                Str = ":   " + dr["DispenseNotes"].ToString().ToUpper().Trim();
                e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize - 2, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), xPos, yPos, drawFormatTop);
            }
            xPos = 50;
            yPos += 20;
            // Footer block: two rules around the counselling notice, with the pharmacist phone
            // formatted by ClsGeneral.formatPhoneNo. Its line breaks are why the next step jumps
            // 150 units before the signature.
            Str = "______________________________________________________________________________________________________________\r\n\r\nWRITTEN INFORMATION ABOUT THIS PRESCRIPTION HAS BEEN PROVIDED FOR YOU PLEASE\r\nREAD THE INFORMATION BEFORE YOU TAKE MEDICATION.\r\n\r\nIF YOU HAVE ANY QUESTIONS CONCERNING THIS PRESCRIPTION(S), A PHARMACIST IS AVAILABLE\r\nDURING NORMAL BUSINESS HOURS TO ANSWER YOUR QUESTIONS AT " + ClsGeneral.formatPhoneNo(GlobalData.GlobalVariables.PhPhone) + "\r\n______________________________________________________________________________________________________________";
            e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);

            xPos = 100;
            yPos += 150;
            // Signature choice, in order: an electronic signature image drawn at 400x120 beside
            // the label. Next, for statuses 1, 3 and 11 without a paper signature, the recipient
            // name (or else patient name) written in lowercase in a 30-point script font at x+150.
            // Otherwise the no-signature placeholder at its own size.
            if (dr["EsignImage"].ToString().Trim() != "")
            {
                Str = "Signature ";
                e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
                xPos = 200;
                string filePath = GlobalData.GlobalVariables.EsignImagePath + "\\" + dr["EsignImage"].ToString().Trim() + ".jpg";
                if (File.Exists(filePath))
                {
                    // The electronic signature file is read only if it exists; a missing file
                    // leaves the label without an image.
                    Image Img = Image.FromFile(filePath);
                    e.Graphics.DrawImage(Img, xPos, yPos, 400, 120);
                }
            }
            else if (dr["Dispense_Status"].ToString().Trim() == "1" || dr["Dispense_Status"].ToString().Trim() == "3" || dr["Dispense_Status"].ToString().Trim() == "11")
            {
                try
                {
                    if (dr["PaperSignature"].ToString().Trim() == "")
                    {
                        string patientName = "";
                        Str = "Signature ";
                        if (dr["ReceipentName"].ToString().Trim() != "") patientName = dr["ReceipentName"].ToString().Trim();
                        else if (dr["PatientName"].ToString().Trim() != "") patientName = dr["PatientName"].ToString().Trim();
                        e.Graphics.DrawString("Signature", new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
                        if (patientName != "")
                        {
                            e.Graphics.DrawString(patientName.ToLower(), new Font("Rage Italic", (float)30, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), xPos + 150, yPos, drawFormat);
                        }
                    }
                    else
                    {
                        Str = "Signature ";
                        e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
                        xPos = 200;
                        Bitmap noImage = BelmeRix.Properties.Resources.noSign;
                        e.Graphics.DrawImage(noImage, xPos, yPos, noImage.Width, noImage.Height);
                    }
                }
                catch
                {
                }
            }
            else
            {
                Str = "Signature ";
                e.Graphics.DrawString(Str, new Font("Vardana", (float)FontSize, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), xPos, yPos, drawFormat);
                xPos = 200;
                Bitmap noImage = BelmeRix.Properties.Resources.noSign;
                e.Graphics.DrawImage(noImage, xPos, yPos, noImage.Width, noImage.Height);
            }
        }

        /// <summary>
        /// Builds a report from the checked records and opens it in a report viewer window. The
        /// selected rows are copied into the typed dataset and signature bytes are added through
        /// SaveBarCodeImage. Pharmacy name and phone are then passed as report parameters.
        /// Tables[2] is taken to be the copy just added, which holds when DSDispenseStatus starts
        /// with two tables.
        /// </summary>
        private void PrintCrystalReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string id = ClsGeneral.GetCheckedDetail(dgvGetRx, "select", "recordid");
                if (id == "") return;
                ReportDocument rptFax = new ReportDocument();
                GARLADOR.Reportview rptView = new GARLADOR.Reportview();
                RxDispenseStatusRpt crystalReport1 = new RxDispenseStatusRpt();
                string query = "select RxPrintId,PatientName,Drug_Name,qtyfilled,[plan],convert(varchar(15),pickupDate,101) as 'pickupDate',EsignImage from rxv_process where rxv_process.recordid  in (" + id.Trim() + ")";
                DSDispenseStatus cds = new DSDispenseStatus();
                dtDisStatus = DB.GetData(query);
                // The first typed table is emptied before the copy is added and renamed, so the
                // report does not see rows from an earlier run.
                cds.Tables[0].Clear();
                DataTable dtCopy = dtDisStatus.Copy();
                cds.Tables.Add(dtCopy);
                cds.Tables[0].TableName = "rx";
                cds.Tables[2].TableName = "rxv_Process";

                SaveBarCodeImage(cds, dtDisStatus);
                rptFax.Load("RxDispenseStatusRpt.rpt");
                rptFax.SetDataSource(cds);
                rptFax.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName);
                // Collapses line breaks and runs of spaces to single spaces; the 5-, 4-, 3- and
                // 2-space replacements run in that order, so "A  B\r\nC" becomes "A B C".
                rptFax.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyName.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                rptFax.SetParameterValue("PhCity", GlobalData.GlobalVariables.PharmacyPhone);
                rptView.Rpt.ReportSource = rptFax;
                rptView.Show();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DispenseStatus", "btnSearchRx_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Adds a byte-array Signature column to the report table and fills it row by row from the
        /// matching source row; index i lines up because that table is a copy of dtSource. Rows
        /// without an esign name get the embedded placeholder converted to bytes. Others read the
        /// .jpg from EsignImagePath, and a missing file throws, stopping the loop and leaving later
        /// rows without a signature.
        /// </summary>
        private void SaveBarCodeImage(DataSet dsDispenseReport, DataTable dtSource)
        {
            try
            {
                DataRow row;
                string fileExist = "";
                DataColumn dc = new DataColumn("Signature", typeof(System.Byte[]));
                dsDispenseReport.Tables[2].Columns.Add(dc);
                Byte[] imageAsByteArray;
                string img = "";
                dsDispenseReport.Tables[1].Clear();
                for (int i = 0; i < dtSource.Rows.Count; i++)
                {
                    row = dsDispenseReport.Tables[1].NewRow();
                    img = dtSource.Rows[i]["esignimage"].ToString();
                    if (img == "")
                    {
                        Bitmap noImage = BelmeRix.Properties.Resources.noSign;
                        // The bitmap's TypeConverter turns the placeholder image into encoded
                        // bytes so it can sit in the same column as the file contents.
                        imageAsByteArray = (byte[])TypeDescriptor.GetConverter(noImage).ConvertTo(noImage, typeof(byte[]));
                    }
                    else
                    {
                        fileExist = GlobalData.GlobalVariables.EsignImagePath + "\\" + img + ".jpg";
                        imageAsByteArray = File.ReadAllBytes(fileExist);
                    }
                    dsDispenseReport.Tables[2].Rows[i]["Signature"] = imageAsByteArray;
                }
            }
            catch (Exception ex) { v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("DispenseStatus", "SaveImage", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }

        /// <summary>
        /// Keyboard focus on any button reuses the mouse-hover styling, so tabbing and hovering
        /// look the same.
        /// </summary>
        private void btnSearchRx_Enter(object sender, EventArgs e)
        {
            btnSearchRx_MouseEnter(sender, e);
        }

        private void btnSearchRx_Leave(object sender, EventArgs e)
        {
            btnSearchRx_MouseLeave(sender, e);
        }

        private void btnSearchRx_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            // Leaving restores the button's look for its current enabled state, so a disabled
            // button stays styled as disabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        /// <summary>
        /// Comma-separated record ids of the checked rows, captured by the status and attach
        /// buttons just before they act.
        /// </summary>
        private string selectedRecord = "";
        /// <summary>
        /// Flips or edits the dispense status of one record based on its current value, writing an
        /// audit row to ttransactions in the same SQL text. Simple toggles are 1 to 2, 2 to 1, 9 to
        /// 5, 10 to 11 and 11 to 10. Any other status opens the ChangeStatus popup with the
        /// patient, current status and last delivery date. Toggle branches refresh the grid
        /// themselves through Search; the popup branch only sets the global change flag.
        /// </summary>
        private void ChangeDeliveryStatus(string RxID)
        {
            try
            {
                // "0" is the id of the "--Select--" entry, and empty comes from a trailing comma
                // in the split list; both are ignored.
                if (RxID == "0" || RxID == "") return;
                DataTable dtRxProcess = DB.GetData(@"select D.Status DeliveryStatus, R.* from rxv_process R left join mRxDeliveryStatus D on D.ID = R.dispense_status where  recordID=" + RxID + "");
                if (dtRxProcess.Rows.Count > 0)
                {
                    if (dtRxProcess.Rows[0]["dispense_status"].ToString() == "1")
                    {
                        // Back to non-picked-up also resets PaymentStatus to '0'.
                        DB.GetData("update rx_process set dispense_status = 2,PaymentStatus='0' where recordid=" + RxID + "; Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy)values('" + GlobalData.GlobalVariables.RPH_RecordID + "', 36," + RxID + ",' To Non-PickedUP',getdate(),'" + GlobalData.GlobalVariables.UserRID + "')");
                        v.MsgBox("Rx# " + dtRxProcess.Rows[0]["rxprintid"].ToString() + " dispense status changed to 'Non-PickedUP' ");
                        Search();
                    }
                    else if (dtRxProcess.Rows[0]["dispense_status"].ToString() == "2")
                    {
                        // Marking picked up sets PaymentStatus '1' and stamps PickupDate with the
                        // current global time. The date popup then opens so the user can correct
                        // that time before the grid refreshes.
                        DB.GetData("update rx_process set dispense_status = 1,PaymentStatus='1',PickupDate= '" + GlobalData.GlobalVariables.CurrentDateTime + "' where recordid=" + RxID + "; Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy)values('" + GlobalData.GlobalVariables.RPH_RecordID + "', 36," + RxID + ",' To PickedUP',getdate(),'" + GlobalData.GlobalVariables.UserRID + "')");
                        PickedUpDateChange pic = new PickedUpDateChange();
                        pic.RxRecordID = RxID.Trim();
                        ClsGeneral.FormSetting(pic);
                        pic.FormBorderStyle = FormBorderStyle.Fixed3D;
                        ClsGeneral.BackGroundPopup(pic);
                        GlobalData.GlobalVariables.IsDisStatusChange = true;
                        Search();
                    }
                    else if (dtRxProcess.Rows[0]["dispense_status"].ToString() == "9")
                    {
                        DB.GetData("update rx_process set dispense_status = 5,PaymentStatus='0' where recordid=" + RxID + "; Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + GlobalData.GlobalVariables.RPH_RecordID + "', 36," + RxID + ",' To To be Delivered',getdate(),'" + GlobalData.GlobalVariables.UserRID + "')");
                        v.MsgBox("Rx# " + dtRxProcess.Rows[0]["rxprintid"].ToString() + " dispense status changed to 'To be Delivered' ");
                        Search();
                    }
                    else if (dtRxProcess.Rows[0]["dispense_status"].ToString() == "10")
                    {
                        DB.GetData("update rx_process set dispense_status = 11,PaymentStatus='0' where recordid=" + RxID + "; Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + GlobalData.GlobalVariables.RPH_RecordID + "', 36," + RxID + ",' To Shipped',getdate(),'" + GlobalData.GlobalVariables.UserRID + "')");
                        v.MsgBox("Rx# " + dtRxProcess.Rows[0]["rxprintid"].ToString() + " dispense status changed to 'Shipped' ");
                        Search();
                    }
                    else if (dtRxProcess.Rows[0]["dispense_status"].ToString() == "11")
                    {
                        DB.GetData("update rx_process set dispense_status = 10,PaymentStatus='0' where recordid=" + RxID + "; Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + GlobalData.GlobalVariables.RPH_RecordID + "', 36," + RxID + ",' To To Be Shipped',getdate(),'" + GlobalData.GlobalVariables.UserRID + "')");
                        v.MsgBox("Rx# " + dtRxProcess.Rows[0]["rxprintid"].ToString() + " dispense status changed to 'To Be Shipped' ");
                        Search();
                    }
                    else
                    {
                        GARLADOR.DispenceDelivery.ChangeStatus pic = new GARLADOR.DispenceDelivery.ChangeStatus();
                        pic.Pid = dtRxProcess.Rows[0]["PatientID"].ToString().Trim();
                        pic.PName = dtRxProcess.Rows[0]["Pname"].ToString().Trim();
                        pic.RxNo = RxID;
                        pic.PrintRxNo = dtRxProcess.Rows[0]["rxprintid"].ToString();
                        if (dtRxProcess.Rows[0]["dispense_status"].ToString() == "3")
                        {
                            // Status "3" is passed as "DELIVERED BY"; other statuses pass the
                            // upper-cased status name from mRxDeliveryStatus.
                            pic.CurrentStatus = "DELIVERED BY";
                        }
                        else
                        {
                            pic.CurrentStatus = dtRxProcess.Rows[0]["DeliveryStatus"].ToString().ToUpper();
                        }
                        DataTable dt = DB.GetData("select convert(varchar(12),DeliveryDate,101) as DeliveryDate from Rx_Deliverytransaction where rxNo='" + RxID + "' order by ID desc");
                        // The newest delivery transaction's date (mm/dd/yyyy) is used when one
                        // exists; otherwise the popup starts from the current date and time.
                        if (dt.Rows.Count > 0) pic.DeliveredDate = dt.Rows[0]["DeliveryDate"].ToString(); else pic.DeliveredDate = GARLADOR.ClsGeneral.CurrentDateTime.ToString();
                        ClsGeneral.FormSetting(pic);
                        pic.FormBorderStyle = FormBorderStyle.Fixed3D;
                        // Payment is made mandatory only when the Rx is unpaid (PaymentStatus "0")
                        // and the patient has no charge account (ChargeAccount "0").
                        if (ClsGeneral.GetDataField(dtRxProcess, "PaymentStatus", 0) == "0")
                        {
                            DataTable dtPat = DB.GetData("Select * from rx_Patient where recordid=" + pic.Pid + "");
                            if (ClsGeneral.GetDataField(dtPat, "ChargeAccount", 0) == "0")
                            {
                                pic.IsPaymentMandatory = true;
                            }
                        }
                        ClsGeneral.BackGroundPopup(pic);
                        if (pic.IsChanged)
                        {
                            GlobalData.GlobalVariables.IsDisStatusChange = true;
                        }
                    }
                }
                else
                {
                    v.MsgBox("No Record found..!!");
                }
            }
            catch (Exception ex) { v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "ChangeDeliveryStatus", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }

        /// <summary>
        /// Requires at least one checked row and a password check before changing anything. Each
        /// checked record is then changed in turn and pushed to the external portal; an exception
        /// on one record is swallowed so the rest still run. The grid is refreshed at the end even
        /// when verification is refused.
        /// </summary>
        private void btnChangeStatus_Click(object sender, EventArgs e)
        {
            selectedRecord = ClsGeneral.GetCheckedDetail(dgvGetRx, "Select", "Recordid");
            if (selectedRecord == "")
            {
                v.MsgBox("No Record Selected.");
                return;
            }
            else
            {
                VerifyCredential vyt = new VerifyCredential();
                vyt.resp = false;
                // UserType "15" is passed to VerifyCredential as-is, and the popup sets resp to
                // true only when verification succeeds.
                vyt.UserType = "15";
                ClsGeneral.FormSetting(vyt);
                vyt.txtPassword1.Focus();
                vyt.txtPassword1.Select();
                vyt.lblVerify____________.Text = "Please verify password for 'Change Dispense Status'";
                ClsGeneral.BackGroundPopup(vyt);
                if (vyt.resp)
                {
                    foreach (string RxRecord in selectedRecord.Split(Convert.ToChar(",")))
                    {
                        try
                        {
                            ChangeDeliveryStatus(RxRecord);
                            // The portal update runs after the local change for the same record,
                            // so it sees the new status.
                            new AlbenorAPI().UpdateRxDispenseStatusToKarePortal(RxRecord);
                        }
                        catch { }
                    }

                }
                Search();
            }
        }

        /// <summary>
        /// A click on any data cell toggles that row's Select check box and recolours its Select
        /// and SNo cells; header and row-header clicks (index -1) are ignored. Clicking in the
        /// PickUpDate or Time column also opens the pickup date editor for that record. The grid is
        /// reloaded only if the editor reports a change. Focus returns to the search box with its
        /// text selected.
        /// </summary>
        private void dgvGetRx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvGetRx.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvGetRx.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvGetRx.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvGetRx.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvGetRx.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvGetRx.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvGetRx.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    // Repaints every row, not just this one, so the selection colours stay
                    // consistent with all check box values.
                    DgvSNoChangeColor("");
                    // Column names are compared lower-cased and trimmed, so either pickup column
                    // triggers the editor regardless of case.
                    if (dgvGetRx.Columns[e.ColumnIndex].Name.ToLower().Trim() == ("PickUpDate").ToLower().Trim()
                        || dgvGetRx.Columns[e.ColumnIndex].Name.ToLower().Trim() == ("Time").ToLower().Trim())
                    {
                        PickedUpDateChange pic = new PickedUpDateChange();
                        pic.RxRecordID = dgvGetRx.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim();
                        ClsGeneral.FormSetting(pic);
                        pic.FormBorderStyle = FormBorderStyle.Fixed3D;
                        ClsGeneral.BackGroundPopup(pic);
                        if (pic.IsChanged)
                        {
                            GlobalData.GlobalVariables.IsDisStatusChange = true;
                            Search();
                        }
                    }
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Sets the Select and SNo cell colours of every row from its check box. With flag "find"
        /// the selection colours are set for checked rows; any other flag sets the normal back
        /// colours. EndEdit first commits a pending check box edit, so the value read is the one
        /// just clicked.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            dgvGetRx.EndEdit();
            foreach (DataGridViewRow dr in dgvGetRx.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvGetRx.EndEdit();
        }

        /// <summary>
        /// Checks the row only when the grid holds exactly one row, then moves focus to the status
        /// button so a single lookup can be acted on straight away.
        /// </summary>
        public void selectall()
        {
            try
            {
                if (dgvGetRx.Rows.Count == 1)
                {
                    foreach (DataGridViewRow dr in dgvGetRx.Rows)
                    {
                        dr.Cells["Select"].Value = true;
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    btnChangeStatus.Focus();
                    btnChangeStatus.Select();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DispenseStatus", "btnSelectAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Checks every row and paints its Select and SNo cells as selected; nothing is queried.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvGetRx.Rows)
                {
                    dr.Cells["Select"].Value = true;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DispenseStatus", "btnSelectAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Clears every check box and resets the two cells to the empty colour.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvGetRx.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DispenseStatus", "btnUnselect_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Refreshes everything for the Rx in the search box: looks up its record id by searchable
        /// number, reloads the grid, then the button caption and family list in that order because
        /// both read the reloaded grid. An empty box or unknown Rx shows a message and clears the
        /// box. Because GetRxDispenseStatus rewrites the box with the first row's Rx#, repeated
        /// refreshes stay on the same Rx.
        /// </summary>
        private void Search()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtSearchRx.Text))
                {
                    // The same normalisation as the print-id lookup: hyphens removed and quotes
                    // doubled, so "12-345" matches RxSearchID '12345'.
                    DataTable dt = DB.GetData("select RecordID from Rx_process where RxSearchID='" + txtSearchRx.Text.Replace("-", "").Replace("'", "''") + "'");
                    if (dt.Rows.Count > 0)
                    {
                        GetRxDispenseStatus(dt.Rows[0]["RecordID"].ToString());
                        fillCmbChangeStatus();
                        fillCmbRxFamily();
                    }
                    else
                    {
                        v.MsgBox("Record Not Found..!!");
                        txtSearchRx.Text = "";
                        txtSearchRx.Focus();
                    }
                }
                else
                {
                    v.MsgBox("Invalid Rx..!!");
                    txtSearchRx.Text = "";
                    txtSearchRx.Focus();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DispenseStatus", "btnSearch_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Only digits, after hyphens are stripped, are accepted before the search runs; e.g.
        /// "12-345" passes as "12345" while "12A45" is rejected.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(txtSearchRx.Text.Replace("-", "")))
            {
                v.MsgBox("Invalid Rx#..!!");
                txtSearchRx.Focus();
                txtSearchRx.Select();
                return;
            }
            Search();
        }

        /// <summary>
        /// Wired to the "Print" button; an empty Type sends each page to the cached or chosen
        /// printer instead of a preview.
        /// </summary>
        private void btnSignaturePrint_Click(object sender, EventArgs e)
        {
            DrawReport("");
        }
        /// <summary>
        /// Enter moves focus to the family list once it has been filled and enabled, otherwise to
        /// the search button, so Enter twice walks to the search.
        /// </summary>
        private void txtSearchRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (cmbRxFamily.Enabled)
                {
                    cmbRxFamily.Focus();
                    cmbRxFamily.Select();
                }
                else
                {
                    btnSearch.Focus();
                    btnSearch.Select();
                }
            }
        }

        /// <summary>
        /// Key value 27 is Escape; it closes the form without clearing the global image-column flag
        /// that Cancel clears.
        /// </summary>
        private void DispenseStatusReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                Close();
            }
        }

        /// <summary>
        /// Enter in the family list hands focus to the search button.
        /// </summary>
        private void cmbRxFamily_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSearch.Focus();
                btnSearch.Select();
            }
        }
        /// <summary>
        /// Applies the shared grid sorting behaviour on header clicks; any error from it is
        /// ignored.
        /// </summary>
        private void dgvGetRx_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvGetRx);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the paper signature attach form for all checked records at once, passing their
        /// comma-separated ids. The form is loaded through the parent window, so this screen must
        /// be hosted inside a GARLADOR.ProcessRx form or the cast fails and the error is shown. The
        /// grid is refreshed right after the load call returns.
        /// </summary>
        private void btnAttach_Click(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvGetRx, "Select", "Recordid");
                if (selectedRecord == "")
                {
                    v.MsgBox("No Record Selected.");
                    return;
                }
                AttachPaperSignature attchPapersign = new AttachPaperSignature();
                attchPapersign.RxID = selectedRecord.Trim();
                ((GARLADOR.ProcessRx)(this.ParentForm)).LoadForm(attchPapersign);
                Search();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DispenseStatusReport", "btnAttach_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Disposes designer components when disposing; the bitmaps held in the static image cache
        /// are not released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: one top panel with the search box, family list and buttons, and the
        /// grid below it. The "Preview" button is wired to btnGetStatus_Click and the "Print"
        /// button to btnSignaturePrint_Click. The family list starts disabled, and the
        /// change-status combo and its label start hidden. The search box accepts at most 15
        /// characters, and every button shares the same focus and hover handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAttach = new System.Windows.Forms.Button();
            this.btnSignaturePrint = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnChangeStatus = new System.Windows.Forms.Button();
            this.cmbChangeStatus = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSearchRx = new System.Windows.Forms.TextBox();
            this.cmbRxFamily = new System.Windows.Forms.ComboBox();
            this.lblGender = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dgvGetRx = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGetRx)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAttach);
            this.panel1.Controls.Add(this.btnSignaturePrint);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.btnUnselect);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.btnChangeStatus);
            this.panel1.Controls.Add(this.cmbChangeStatus);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtSearchRx);
            this.panel1.Controls.Add(this.cmbRxFamily);
            this.panel1.Controls.Add(this.lblGender);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1421, 70);
            this.panel1.TabIndex = 4;
            // 
            // btnAttach
            // 
            this.btnAttach.Location = new System.Drawing.Point(1131, 39);
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(208, 24);
            this.btnAttach.TabIndex = 767564958;
            this.btnAttach.Text = "Attach &Paper Signature";
            this.btnAttach.UseVisualStyleBackColor = true;
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            this.btnAttach.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnAttach.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnAttach.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnAttach.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // btnSignaturePrint
            // 
            this.btnSignaturePrint.Location = new System.Drawing.Point(1060, 39);
            this.btnSignaturePrint.Name = "btnSignaturePrint";
            this.btnSignaturePrint.Size = new System.Drawing.Size(65, 24);
            this.btnSignaturePrint.TabIndex = 4;
            this.btnSignaturePrint.Text = "&Print";
            this.btnSignaturePrint.UseVisualStyleBackColor = true;
            this.btnSignaturePrint.Click += new System.EventHandler(this.btnSignaturePrint_Click);
            this.btnSignaturePrint.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnSignaturePrint.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnSignaturePrint.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnSignaturePrint.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(427, 39);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(123, 24);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "&Get Status";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnSearch.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(644, 39);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(107, 24);
            this.btnUnselect.TabIndex = 7;
            this.btnUnselect.Text = "Unselect &All";
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnUnselect.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(556, 39);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(82, 24);
            this.btnSelectAll.TabIndex = 6;
            this.btnSelectAll.Text = "Select &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // btnChangeStatus
            // 
            this.btnChangeStatus.Location = new System.Drawing.Point(757, 39);
            this.btnChangeStatus.Name = "btnChangeStatus";
            this.btnChangeStatus.Size = new System.Drawing.Size(217, 24);
            this.btnChangeStatus.TabIndex = 9;
            this.btnChangeStatus.Text = "Change Delivery &Status";
            this.btnChangeStatus.UseVisualStyleBackColor = true;
            this.btnChangeStatus.Click += new System.EventHandler(this.btnChangeStatus_Click);
            this.btnChangeStatus.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnChangeStatus.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnChangeStatus.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnChangeStatus.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // cmbChangeStatus
            // 
            this.cmbChangeStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChangeStatus.FormattingEnabled = true;
            this.cmbChangeStatus.Location = new System.Drawing.Point(947, 7);
            this.cmbChangeStatus.Name = "cmbChangeStatus";
            this.cmbChangeStatus.Size = new System.Drawing.Size(141, 21);
            this.cmbChangeStatus.TabIndex = 8;
            this.cmbChangeStatus.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(829, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 13);
            this.label3.TabIndex = 767564957;
            this.label3.Text = "Change Status to :";
            this.label3.Visible = false;
            // 
            // txtSearchRx
            // 
            this.txtSearchRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchRx.Location = new System.Drawing.Point(42, 41);
            this.txtSearchRx.MaxLength = 15;
            this.txtSearchRx.Name = "txtSearchRx";
            this.txtSearchRx.Size = new System.Drawing.Size(103, 20);
            this.txtSearchRx.TabIndex = 0;
            this.txtSearchRx.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSearchRx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchRx_KeyPress);
            this.txtSearchRx.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbRxFamily
            // 
            this.cmbRxFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxFamily.Enabled = false;
            this.cmbRxFamily.FormattingEnabled = true;
            this.cmbRxFamily.Location = new System.Drawing.Point(208, 41);
            this.cmbRxFamily.Name = "cmbRxFamily";
            this.cmbRxFamily.Size = new System.Drawing.Size(214, 21);
            this.cmbRxFamily.TabIndex = 1;
            this.cmbRxFamily.SelectedIndexChanged += new System.EventHandler(this.cmbRxFamily_SelectedIndexChanged);
            this.cmbRxFamily.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxFamily.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbRxFamily_KeyPress);
            this.cmbRxFamily.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblGender
            // 
            this.lblGender.AutoSize = true;
            this.lblGender.Location = new System.Drawing.Point(150, 45);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(52, 13);
            this.lblGender.TabIndex = 767564955;
            this.lblGender.Text = "Rx Family";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Rx #";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1345, 39);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(66, 24);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(174, 18);
            this.label1.TabIndex = 2;
            this.label1.Text = "Dispense Status Report";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(980, 39);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(74, 24);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "&Preview";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnGetStatus_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // dgvGetRx
            // 
            this.dgvGetRx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGetRx.Location = new System.Drawing.Point(2, 74);
            this.dgvGetRx.Name = "dgvGetRx";
            this.dgvGetRx.Size = new System.Drawing.Size(1422, 691);
            this.dgvGetRx.TabIndex = 5;
            this.dgvGetRx.TabStop = false;
            this.dgvGetRx.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGetRx_CellClick);
            this.dgvGetRx.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvGetRx_ColumnHeaderMouseClick);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // DispenseStatusReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.dgvGetRx);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DispenseStatusReport";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DispenseStatusReport";
            this.Load += new System.EventHandler(this.DispenseStatusReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DispenseStatusReport_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGetRx)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
