/*
 * Windows form that lists prescriptions marked for destruction within a date range. It also lets
 * staff add an Rx to that queue by scanning or typing its number, remove ticked rows, edit a row's
 * destruction quantity and disposition, and print or export the list. genReport is the hub: each
 * change that writes to RX_Process (search-add, delete) calls it again to reload the grid. The
 * other handlers read the grid's SNo, RxID and select columns by name. Access is checked in the
 * constructor before any control exists. Signature and image printing share one cached printer
 * name, while the grid printout hides unchosen columns that printDocument1_EndPrint restores
 * through AllVisibleColumns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using Spire.Pdf;
using Spire.Pdf.Graphics;
using ClsGeneral = GARLADOR.ClsGeneral;
using static GARLADOR.Validation;

namespace BelmeRix.RxBilling
{
    /// <summary>
    /// Report screen over RX_Process rows with DetructionRx = 1. The verify, double-click and
    /// pickup-log paths cast ParentForm to ProcessRx, so those actions need the form hosted inside
    /// a ProcessRx parent.
    /// </summary>
    public class DestructionRxReport : Form
    {
        /// <summary>
        /// Scratch result of the last name lookup in obj_KeyDown_Enter and obj_KeyDown_Leave. It
        /// holds every control in the form tree whose Name matches the sender's.
        /// </summary>
        private Control[] Allctrls;
        private Button btnGenerateReport;
        private Panel panel1;
        private DataGridView dgvNonPaid;
        private Button btnCancel;
        private Label label1;
        private ToolTip toolTip1;
        private ProgressBar progressBar1;
        private Button btnPrintInfo;
        private Button btnExport;
        private PrintDialog printDialog1;
        private Date dtpTo;
        private Label lblTo;
        private Date dtpFrom;
        private Label lblFrom;
        public TextBox txtSearch;
        private Button btnSearch;
        private Label label2;
        private PrintDocument printDocument1;
        private Label la______bel5;
        private Button btnDelete;
        private Button btnUnSelectAll;
        private Button btnSelectAll;
        /// <summary>
        /// Rights string from ClsGeneral.GetUserRights. CheckUserRights accepts only "FullAccess"
        /// or "ReadOnly", and any other value, including empty, refuses the form.
        /// </summary>
        public string Flag = "";
        private GARLADOR.BLL.Reports objReports = new GARLADOR.BLL.Reports();
        /// <summary>
        /// Last grid source loaded by genReport. btnSearch_Click and DrawSignatureReport declare
        /// local tables with the same name that hide this field inside those methods.
        /// </summary>
        private DataTable dt = new DataTable();
        private DeliveryDriver objDriver = new DeliveryDriver();
        /// <summary>
        /// Result of ClsGeneral.GetCheckedDetail, used only to test whether any row is ticked.
        /// Several handlers reset it to empty first, so a value left over from an earlier click
        /// cannot pass that test.
        /// </summary>
        private string selectedRecord = "";
        /// <summary>
        /// Printer name chosen on the first print from this form. Once set,
        /// printDispenseStatusReport and PrintRxImage reuse it without showing the dialog again for
        /// as long as this form instance lives.
        /// </summary>
        private string PrinterName = "";
        /// <summary>
        /// Frame counter for PrintImage_Event. It keeps its value between PrintPage calls, so each
        /// call draws the next frame of a multi-page image.
        /// </summary>
        private int i = 0;
        /// <summary>
        /// Names of the columns hidden only for a grid printout, each followed by a comma.
        /// printDocument1_EndPrint shows them again once printing or preview generation ends.
        /// </summary>
        private string AllVisibleColumns = "";
        /// <summary>
        /// Running list of SNo values for rows ticked by clicking. A single untick empties the
        /// whole list instead of removing one entry.
        /// </summary>
        string RecordSno = "";
        private IContainer components = null;

        /// <summary>
        /// The rights check runs before InitializeComponent. A refused user therefore gets a form
        /// that is closed with no controls created. The boolean result is stored in Tag as a boxed
        /// bool, and the next line unboxes it.
        /// </summary>
        public DestructionRxReport()
        {
            try
            {
                Tag = CheckUserRights();
                if (!(bool)(this.Tag))
                {
                    this.Close();
                }
                else
                {
                    // Controls are built only on the allowed path. RePacking_Load and every
                    // handler assume they exist.
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("DestructionRxReport", "DestructionRxReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "
                     + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Returns true for FullAccess and ReadOnly, and false for any other value or on an
        /// exception. The ReadOnly case still opens the form but disables it as a whole, so every
        /// child control, grid and buttons included, stops taking input.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("473");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else if (Flag == "ReadOnly")
                {
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("DestructionRxReport", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "
                     + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Focus highlight: searches the whole control tree (searchAllChildren true) for the
        /// sender's Name and recolours the first match. An empty result leaves all colours
        /// unchanged.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Counterpart of obj_KeyDown_Enter: restores the normal background on the first control
        /// whose name matches the sender's.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// The wait cursor is set here and again inside genReport. genReport logs and then
        /// rethrows, so the message box shown here is the one the user sees when a load fails.
        /// </summary>
        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                genReport();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DestructionRxReport", "btnGenerateReport_Click", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting,
                     GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "
                     + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Loads destroyed prescriptions whose destruction date falls between the From and To
        /// pickers, binds them to the grid and applies the column layout. An empty result hides the
        /// grid rather than leaving earlier rows on screen.
        /// </summary>
        private void genReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string FillDate = "";
                // Both sides are reduced to a date-only value through style 101 (mm/dd/yyyy), so
                // time of day is ignored and both end days are included. Example: with From and To
                // both set to today, a row destroyed at 4:40 PM today becomes today's midnight and
                // passes both the >= and <= tests.
                FillDate = " and convert(datetime, convert(varchar(50), rx.DetructionDate, 101)) >= convert(varchar(30), '" + dtpFrom.Value.ToString("MM/dd/yyyy") + "', 101) and convert(datetime, convert(varchar(50), rx.DetructionDate, 101)) <= convert(varchar(30), '" + dtpTo.Value.ToString("MM/dd/yyyy") + "', 101)";

                // SNo numbers rows by descending destruction date, so SNo 1 is the latest
                // destruction. RxID carries RX_Process.Recordid, the key that delete, verify,
                // signature preview and the quantity popup use. The left joins keep a row even
                // when its patient or drug record is missing; the name columns are then blank.
                dt = DB.GetData("select Row_Number() Over(order by rx.DetructionDate desc) AS 'SNo',rx.Recordid RxID,rx.RxPrintID RxNo,rx.PatientID ResidentID,pt.PName ResidentName, rx.Fill_Date DispensedDate, dr.Drug_Name DrugName, rx.DetructionDate, rx.DetructionQty, rx.DetructionDisposition MethodOfDisposition from RX_Process rx left outer join RX_Patient pt on pt.RecordID = rx.PatientID left outer join rx_drug dr on dr.RecordID = rx.DrugId where rx.DetructionRx = 1" + FillDate);

                if (dt.Rows.Count > 0)
                {
                    dgvNonPaid.Visible = true;
                    dgvNonPaid.DataSource = dt;
                    dgvsetting();
                }
                else
                {
                    v.MsgBox("No record found.");
                    dgvNonPaid.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DestructionRxReport", "GenReport", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting,
                     GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "
                     + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                // Rethrown so the caller, a button click or a refresh after an update, reports the
                // error. The finally block below still resets the cursor.
                throw ex;
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Applies widths and captions after every rebind. Column names here must match the aliases
        /// in the genReport query. Because the catch is empty, a renamed or missing column silently
        /// stops the layout at that point, and the widths after it keep their defaults.
        /// </summary>
        private void dgvsetting()
        {
            try
            {
                // SNo and Select are handed to the shared grid setup as its special columns. The
                // genReport query itself returns no column named Select.
                ClsGeneral.DgvSetting(dgvNonPaid, true, "", "SNo,Select");
                dgvNonPaid.DefaultCellStyle.Font = new Font(dgvNonPaid.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);

                // RxID stays in the grid but hidden. Delete, verify, the signature preview and the
                // quantity popup read it from each row. Column lookups by name in a DataGridView
                // ignore case, which is why "rxid" and "RxID" both resolve to it elsewhere.
                dgvNonPaid.Columns["RxID"].Visible = false;

                dgvNonPaid.Columns["Select"].Width = 20;
                dgvNonPaid.Columns["Select"].HeaderText = "";

                dgvNonPaid.Columns["SNo"].Width = 30;
                dgvNonPaid.Columns["SNo"].HeaderText = "";

                dgvNonPaid.Columns["RxNo"].Width = 90;
                dgvNonPaid.Columns["RxNo"].HeaderText = "Rx#";
                dgvNonPaid.Columns["ResidentID"].Width = 90;

                dgvNonPaid.Columns["ResidentName"].Width = 150;

                dgvNonPaid.Columns["DispensedDate"].Width = 100;

                dgvNonPaid.Columns["DrugName"].Width = 250;

                dgvNonPaid.Columns["DetructionDate"].Width = 120;
                // The database column is spelled DetructionDate. Only the header text shows the
                // corrected spelling, so code must keep using the column name as spelled.
                dgvNonPaid.Columns["DetructionDate"].HeaderText = "DestructionDate";

                dgvNonPaid.Columns["DetructionQty"].Width = 120;
                dgvNonPaid.Columns["DetructionQty"].HeaderText = "DestructionQty";

                dgvNonPaid.Columns["MethodOfDisposition"].Width = 150;
            }
            catch
            { }
        }

        /// <summary>
        /// Both pickers start at the application's current date, so the first Generate shows only
        /// today's destructions. Focus goes to the Rx# box so a scan can be entered straight away.
        /// </summary>
        private void RePacking_Load(object sender, EventArgs e)
        {
            try
            {
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate;
                dtpTo.Value = GlobalData.GlobalVariables.CurrentDate;
                this.txtSearch.Focus();
                this.txtSearch.SelectAll();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DestructionRxReport", "RePacking_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                     GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "
                     + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) { this.Close(); }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling, so a button reached with Tab looks the
        /// same as a hovered one.
        /// </summary>
        private void btnGenerateReport_Enter(object sender, EventArgs e)
        {
            btnGenerateReport_MouseEnter(sender, e);
        }

        /// <summary>
        /// Leaving a button by keyboard uses the same restore as MouseLeave.
        /// </summary>
        private void btnGenerateReport_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnGenerateReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal button look. The button's current Enabled state is passed along,
            // so a disabled button keeps its disabled style.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Exports the grid under the form's Name as the report name. btnExport_Click_1 does the
        /// same under a fixed name.
        /// </summary>
        private void btnExport_Click_old(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvNonPaid.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvNonPaid, this.Name, progressBar1);
                }
                else
                {
                    v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DestructionRxReport", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "
                     + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// KeyValue 27 is the Escape key, which closes the form.
        /// </summary>
        private void NonPaidReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Confirms at least one row is ticked, first through GetCheckedDetail and then by scanning
        /// the grid. IsValid starts true and becomes false on the first ticked row, so at the end
        /// of the loop it means "nothing ticked".
        /// </summary>
        private void SelectPrint()
        {
            try
            {
                if (dgvNonPaid.Rows.Count > 0)
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvNonPaid, "select", "Sno");
                }
                if (selectedRecord == "")
                {
                    v.MsgBox("No Record Selected..!!");
                    btnPrintInfo.Focus(); btnPrintInfo.Select();
                    return;
                }

                bool IsValid = true;
                for (int row = 0; row < dgvNonPaid.Rows.Count; row++)
                {
                    try
                    {
                        // Each row is read inside its own try. An exception in one row skips the
                        // rest of that row's reads, including the IsValid update, and the scan
                        // moves on to the next row.
                        string SNo = dgvNonPaid["Sno", row].Value.ToString();
                        if ((bool)dgvNonPaid["Select", row].FormattedValue)
                        {
                            string RxScan = dgvNonPaid["scanrx", row].Value.ToString();
                            string RxID = dgvNonPaid["rxid", row].Value.ToString().Trim();
                            IsValid = false;
                        }
                    }
                    catch
                    { }
                }
                if (IsValid)
                {
                    v.MsgBox("No Record Selected.");
                    btnPrintInfo.Focus(); btnPrintInfo.Select();
                    return;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DestructionRxReport", "SelectPrint", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                   GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "
                     + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Fetches dispensing and signature details for the given record IDs and prints or previews
        /// one signature page per returned row. RxID is placed inside an SQL IN list, so it may
        /// hold one numeric ID or a comma-separated list of them.
        /// </summary>
        private void DrawSignatureReport(string RxID, bool Preview)
        {
            try
            {
                // Copay column: a row with no plan (planid null or 0) shows the full RxTotal, any
                // other row shows the copay. pickupDate is built from the mm/dd/yyyy date, two
                // spaces, and the last 7 characters of style 100, which hold the time, such as
                // 4:40PM. Null recipient and driver names become empty strings so the page can
                // test them with != "".
                string qry = "select rxv_process.recordid,rxv_process.Dispense_Status,rxv_process.RxPrintId as 'Rx',convert(varchar(15),rxv_process.Fill_date,101) as 'Fill',PatientName,rxv_process.Rph, Drug_Name,rxv_process.qtyfilled as 'Qty',case when isnull(planid,0)=0 then rxv_process.RxTotal else rxv_process.Copay end as 'Copay', rxv_process.RxTotal,[plan],CONVERT(VARCHAR(10),rxv_process.pickupDate, 101) + '  ' + RIGHT(CONVERT(VARCHAR,rxv_process.pickupDate, 100),7) as 'pickupDate',rxv_process.EsignImage,isnull(rxv_process.ReceipentName,'') as 'ReceipentName', isnull(d1.DriverName,'') DeliveredBy,p1.PaperSignature, case p1.PatientCounseling when 1 then 'YES' when 0 then 'NO' else '' end PatientCounselling,p1.DispenseNotes from rxv_process left outer join RX_Process p1 on p1.recordid=rxv_process.recordid " +
                " left outer join RX_DeliveryDriver d1 on d1.RecordID=p1.DriverID where rxv_process.recordid " +
                " in (" + RxID.Trim() + ")";
                DataTable dt = DB.GetData(qry);
                foreach (DataRow dr in dt.Rows)
                {
                    printDispenseStatusReport(dr, Preview);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DestructionRxReport", "DrawSignatureReport", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting,
                   GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "
                     + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                // Rethrown to the caller after logging. btnPreviewSign_Click rethrows it in turn.
                throw ex;
            }

        }

        /// <summary>
        /// Creates a fresh PrintDocument for each row and captures that row in the PrintPage
        /// lambda, so each call produces an independent job. Preview shows the page maximized at
        /// 100% zoom. Otherwise the page goes to the cached printer, and the dialog appears only
        /// the first time. Errors outside the preview and print calls are swallowed at the outer
        /// level.
        /// </summary>
        public void printDispenseStatusReport(DataRow dr, bool Preview)
        {
            try
            {
                PrintDocument docToPrint = new PrintDocument();
                // DrawString never sets HasMorePages, so each document is exactly one page.
                docToPrint.PrintPage += new PrintPageEventHandler((sender1, e) => DrawString(e, dr));
                if (Preview)
                {
                    try
                    {
                        PrintPreviewDialog ppd = new PrintPreviewDialog();
                        ppd.WindowState = FormWindowState.Maximized;
                        ppd.Document = docToPrint;
                        ppd.PrintPreviewControl.Zoom = 1;
                        ppd.ShowDialog();
                        docToPrint.Dispose();
                    }
                    catch (Exception ex)
                    {
                        v.MsgBox(ex.Message);
                    }
                }
                else
                {
                    #region Print
                    if (PrinterName == "")
                    {
                        // Cancelling the dialog leaves PrinterName empty. The check below then
                        // skips printing, and the next call asks again.
                        DialogResult result = printDialog1.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            PrinterName = printDocument1.PrinterSettings.PrinterName;
                            try
                            {
                                // A failure to apply the name to docToPrint is ignored. The job
                                // then goes to whatever printer docToPrint already had.
                                docToPrint.PrinterSettings.PrinterName = PrinterName;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else
                    {
                        docToPrint.PrinterSettings.PrinterName = PrinterName;
                    }
                    if (PrinterName != "")
                    {
                        try
                        {
                            // Print failures are logged only; the user gets no message on this
                            // path.
                            docToPrint.Print();
                        }
                        catch (Exception ex)
                        {
                            Errorlog.WriteError("DestructionRxReport", "printDispenseStatusReport", ex.Message, ex,
                            GlobalData.GlobalVariables.IsTesting,
                            GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "
                            + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }
                    }
                    #endregion
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Paints one signature page for a row from DrawSignatureReport's query. The layout is
        /// absolute: labels sit at x = 100, values at x = 280, and each field row moves y down by
        /// 30 in the page Graphics units. Optional rows (bill number, pay mode, delivered-by,
        /// recipient, notes) push everything below them down only when they print.
        /// </summary>
        private void DrawString(System.Drawing.Printing.PrintPageEventArgs e, DataRow dr)
        {
            string Text = "";
            int xvalue = 400;
            int yvalue = 30;
            // Base size. Headings use FontSize + 2 or + 3, and secondary lines use FontSize - 1 or
            // - 2.
            decimal FontSize = 11;
            StringFormat StringFormat1 = new StringFormat();
            StringFormat1.FormatFlags = StringFormatFlags.DisplayFormatControl;
            StringFormat StringFormat2 = new StringFormat();
            StringFormat2.FormatFlags = StringFormatFlags.DisplayFormatControl;
            StringFormat StringFormat3 = new StringFormat();
            // Centre alignment makes x = 400 the midpoint of the three header lines rather than
            // their left edge.
            StringFormat3.Alignment = StringAlignment.Center;
            Text = GlobalData.GlobalVariables.PharmacyName;
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize + 2), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat3);
            xvalue = xvalue;
            yvalue = yvalue + 25;
            Text = GlobalData.GlobalVariables.PharmacyAddress;
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize - 1), FontStyle.Regular), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat3);
            xvalue = xvalue;
            yvalue = yvalue + 20;
            Text = GlobalData.GlobalVariables.PharmacyPhone;
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize - 1), FontStyle.Regular), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat3);

            string str = "";
            // Dispense_Status selects the title prefix: "1" gives pickup, "3" delivery, "11"
            // shipping, and any other value leaves the prefix empty. The same codes choose the
            // date label and the signature handling further down.
            if (dr["Dispense_Status"].ToString().Trim() == "1") str = "Pickedup ";
            else if (dr["Dispense_Status"].ToString().Trim() == "3") str = "Delivered ";
            else if (dr["Dispense_Status"].ToString().Trim() == "11") str = "Shipped ";

            xvalue = 50;
            // Trace of y through the header: name at 30, address at 55, phone at 75, title and
            // printed-on stamp at 125, rule at 130, first field (Rx) at 180.
            yvalue = yvalue + 50;
            Text = str + "Prescription Signature Information ";
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize + 3), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat2);
            xvalue = 550;
            // The timestamp query uses getdate(), so the printed time follows the database
            // server's clock in mm/dd/yyyy plus a 7-character time. It is queried again each time
            // the page is painted, including in preview.
            Text = "Printed on  " + DB.GetData("SELECT CONVERT(VARCHAR(20), getdate(), 101) + ' ' + RIGHT(CONVERT(VARCHAR(20), getdate(), 100),7) AS CurrentDateTime").Rows[0][0].ToString().Trim();
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize + 2), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat2);

            xvalue = 50;
            // Only 5 units below the title, so the underscore line below reads as an underline
            // beneath it.
            yvalue = yvalue + 5;
            Text = "______________________________________________________________________________________________________________";
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);

            xvalue = 100;
            yvalue = yvalue + 50;
            Text = "Rx                ";
            e.Graphics.DrawString(Text, new Font("arial", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);
            xvalue = 280;
            Text = ":   " + dr["Rx"].ToString().Trim();
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Regular), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);

            xvalue = 100;
            yvalue = yvalue + 30;
            Text = "Fill Date         ";
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);
            xvalue = 280;
            Text = ":   " + dr["Fill"].ToString().Trim();
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Regular), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat2);

            xvalue = 100;
            yvalue = yvalue + 30;
            Text = "Patient Name      ";
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);
            xvalue = 280;
            Text = ":   " + dr["PatientName"].ToString().Trim();
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat2);

            xvalue = 100;
            yvalue = yvalue + 30;
            Text = "RPh/Cashier   ";
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);
            xvalue = 280;
            Text = ":   " + dr["Rph"].ToString().Trim();
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Regular), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat2);

            xvalue = 100;
            yvalue = yvalue + 30;
            Text = "Patient Counselling   ";
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);
            xvalue = 280;
            Text = ":   " + dr["PatientCounselling"].ToString().Trim();
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Regular), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat2);

            xvalue = 100;
            yvalue = yvalue + 30;
            Text = "Drug Name           ";
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);
            xvalue = 280;
            Text = ":   " + dr["Drug_Name"].ToString().Trim();
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize - 1), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat2);

            xvalue = 100;
            yvalue = yvalue + 30;
            Text = "Plan              ";
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);
            xvalue = 280;
            Text = ":   " + dr["plan"].ToString().Trim();
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Regular), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat2);

            xvalue = 100;
            yvalue = yvalue + 30;
            Text = "Qty                 ";
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);
            xvalue = 280;
            Text = ":   " + dr["Qty"].ToString().Trim();
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Regular), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat2);

            xvalue = 100;
            yvalue = yvalue + 30;
            Text = "Amount/Copay   ";
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);
            xvalue = 280;
            Text = ":   " + dr["Copay"].ToString().Trim();
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat2);

            string BillNo = "";
            string PayMode = "";

            // Full RX_Process row for the pay-mode fallbacks. It is fetched even when the POS
            // lookup below succeeds.
            DataTable dtCheckpreOrder = DB.GetData("select TrackingNumber,ShippingTotal,PaymentType,PBTText,PBTPayment,ShippingPayMode,MedzoomerOrderID,* from RX_Process where RecordID='" + dr["RecordID"].ToString().Trim() + "'");

            // First source for bill number and pay mode: a POS payment that covers this Rx and is
            // not marked returned (a null IsReturned counts as not returned). When several
            // payments match, only the first row is used.
            DataTable dtCheckPos = DB.GetData("select POSID,PaymentType from POS_Payment where POSID in (select PosId from POS_PosDetail where RxID='" + dr["RecordID"].ToString().Trim() + "') and isnull(IsReturned,0)!=1");
            if (dtCheckPos.Rows.Count > 0)
            {
                BillNo = dtCheckPos.Rows[0]["POSID"].ToString().Trim().ToUpper();
                PayMode = dtCheckPos.Rows[0]["PaymentType"].ToString().Trim().ToUpper();
            }
            else if (dtCheckpreOrder.Rows.Count > 0)
            {
                // Fallback order when there is no POS payment: the order ID column checked here,
                // then a shipping tracking number, then a delivery reconcile record. The first
                // non-empty source wins.
                if (dtCheckpreOrder.Rows[0]["MedzoomerOrderID"].ToString().Trim() != "")
                {
                    BillNo = dtCheckpreOrder.Rows[0]["MedzoomerOrderID"].ToString().Trim();
                    PayMode = "Medzoomer";
                }
                else if (dtCheckpreOrder.Rows[0]["TrackingNumber"].ToString().Trim() != "")
                {
                    BillNo = dtCheckpreOrder.Rows[0]["TrackingNumber"].ToString().Trim();
                    // With a tracking number, pay mode is "Pay By Text" when PBTText is "1".
                    // Otherwise it is the stored ShippingPayMode upper-cased, and if that is
                    // empty, the literal "Shipping".
                    if (dtCheckpreOrder.Rows[0]["PBTText"].ToString().Trim() == "1")
                        PayMode = "Pay By Text";

                    else if (dtCheckpreOrder.Rows[0]["ShippingPayMode"].ToString().Trim() != "")
                        PayMode = dtCheckpreOrder.Rows[0]["ShippingPayMode"].ToString().Trim().ToUpper();
                    else
                        PayMode = "Shipping";
                }
                else
                {

                    // Last fallback: the delivery reconcile record, with PayMode translated to its
                    // POS_PaymentType name through a subquery. A missing type gives an empty
                    // PayMode, which suppresses that line.
                    DataTable dt = DB.GetData("select RecordID,(select top 1 [TYPE] from POS_PaymentType where POS_PaymentType.ID=Rx_DeliveryReconcile.PayMode) PayMode from Rx_DeliveryReconcile where RxID='" + dr["RecordID"].ToString().Trim() + "'");
                    if (dt.Rows.Count > 0)
                    {
                        BillNo = dt.Rows[0]["RecordID"].ToString().Trim().ToUpper();
                        PayMode = dt.Rows[0]["PayMode"].ToString().Trim().ToUpper();
                    }
                }
            }

            // An empty value skips its line entirely, and y advances only for printed rows.
            // Example: a POS bill number and pay mode both found add two rows, moving later fields
            // down by 60.
            if (BillNo.Trim() != "")
            {
                xvalue = 100;
                yvalue = yvalue + 30;
                Text = "BillNo        ";
                e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);
                xvalue = 280;
                Text = ":   " + BillNo.Trim();
                e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat2);
            }
            if (PayMode.Trim() != "")
            {
                xvalue = 100;
                yvalue = yvalue + 30;
                Text = "Pay Mode      ";
                e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);
                xvalue = 280;
                Text = ":   " + PayMode.Trim();
                e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat2);
            }
            // Status 3 and 11 label the pickupDate value as a delivery time. Every other status,
            // unknown ones included, labels it as a pickup time.
            if (dr["Dispense_Status"].ToString().Trim() == "3")
            {
                xvalue = 100;
                yvalue = yvalue + 30;
                Text = "Delivery Date & Time ";
                e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);
                xvalue = 280;
                Text = ":   " + dr["pickupDate"].ToString().Trim();
                e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Regular), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat2);
            }
            else if (dr["Dispense_Status"].ToString().Trim() == "11")
            {
                xvalue = 100;
                yvalue = yvalue + 30;
                Text = "Delivery Date & Time ";
                e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);
                xvalue = 280;
                Text = ":   " + dr["pickupDate"].ToString().Trim();
                e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Regular), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat2);
            }
            else
            {
                xvalue = 100;
                yvalue = yvalue + 30;
                Text = "Pickup Date & Time ";
                e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);
                xvalue = 280;
                Text = ":   " + dr["pickupDate"].ToString().Trim();
                e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Regular), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat2);
            }

            // Driver, recipient and notes rows print only when non-empty, and their values are
            // upper-cased. Notes use a font two points smaller so longer text fits.
            if (dr["DeliveredBy"].ToString().Trim() != "")
            {
                xvalue = 100;
                yvalue = yvalue + 30;
                Text = "Delivered By ";
                e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);
                xvalue = 280;
                Text = ":   " + dr["DeliveredBy"].ToString().ToUpper().Trim();
                e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Regular), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat2);
            }

            if (dr["ReceipentName"].ToString().Trim() != "")
            {
                xvalue = 100;
                yvalue = yvalue + 30;
                Text = "Receipent Name ";
                e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);
                xvalue = 280;
                Text = ":   " + dr["ReceipentName"].ToString().ToUpper().Trim();
                e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Regular), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat2);
            }
            if (dr["DispenseNotes"].ToString().Trim() != "")
            {
                xvalue = 100;
                yvalue = yvalue + 30;
                Text = "Notes : ";
                e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);
                xvalue = 280;
                Text = ":   " + dr["DispenseNotes"].ToString().ToUpper().Trim();
                e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize - 2), FontStyle.Regular), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat2);
            }

            xvalue = 50;
            yvalue = yvalue + 20;
            // The footer starts 20 below the last field and carries its own line breaks, plus the
            // pharmacy phone formatted by ClsGeneral.formatPhoneNo. Its drawn height is not
            // measured. The signature row below is placed a fixed 150 further down regardless of
            // how many lines the footer takes.
            Text = "______________________________________________________________________________________________________________\r\n\r\nWRITTEN INFORMATION ABOUT THIS PRESCRIPTION HAS BEEN PROVIDED " +
            "FOR YOU PLEASE\r\nREAD THE INFORMATION BEFORE YOU TAKE MEDICATION.\r\n\r\n" +
            "IF YOU HAVE ANY QUESTIONS CONCERNING THIS PRESCRIPTION(S), A PHARMACIST IS AVAILABLE\r\n" +
            "DURING NORMAL BUSINESS HOURS TO ANSWER YOUR QUESTIONS AT " + ClsGeneral.formatPhoneNo(GlobalData.GlobalVariables.PhPhone) + "\r\n" +
            "______________________________________________________________________________________________________________";
            e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);

            xvalue = 100;
            yvalue = yvalue + 150;
            // Signature priority: a stored e-signature image first. Otherwise, for pickup,
            // delivery or shipped status, the recipient's or patient's name in a script font.
            // Otherwise, a placeholder image from the resources.
            if (dr["EsignImage"].ToString().Trim() != "")
            {
                Text = "Signature ";
                e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);
                xvalue = 200;

                // The image is looked up as the EsignImage value plus ".jpg" under EsignImagePath.
                // If that file is missing, only the label prints. A file that exists is drawn at
                // its own pixel size without scaling.
                string filename = GlobalData.GlobalVariables.EsignImagePath + "\\" + dr["EsignImage"].ToString().Trim() + ".jpg";
                if (System.IO.File.Exists(filename))
                {
                    Image __img__ = Image.FromFile(filename);
                    e.Graphics.DrawImage(__img__, xvalue, yvalue, __img__.Width, __img__.Height);
                }
            }
            else if (dr["Dispense_Status"].ToString().Trim() == "1" || dr["Dispense_Status"].ToString().Trim() == "3" || dr["Dispense_Status"].ToString().Trim() == "11")
            {
                string PatientName = "";
                Text = "Signature ";
                // Recipient name takes precedence over patient name. With both empty, only the
                // label is drawn.
                if (dr["ReceipentName"].ToString().Trim() != "") PatientName = dr["ReceipentName"].ToString().Trim();
                else if (dr["PatientName"].ToString().Trim() != "") PatientName = dr["PatientName"].ToString().Trim();
                e.Graphics.DrawString("Signature", new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);
                if (PatientName != "")
                {
                    // Drawn lower-case at 30 points, 150 units to the right of the label.
                    e.Graphics.DrawString(PatientName.ToLower(), new Font("Rage Italic", (float)30, FontStyle.Regular), new SolidBrush(Color.Black), xvalue + 150, yvalue, StringFormat1);
                }
            }
            else
            {
                Text = "Signature ";
                e.Graphics.DrawString(Text, new Font("Vardana", (float)(FontSize), FontStyle.Bold), new SolidBrush(Color.Black), xvalue, yvalue, StringFormat1);
                xvalue = 200;
                Bitmap _img_ = Properties.Resources.noSign;
                e.Graphics.DrawImage(_img_, xvalue, yvalue, _img_.Width, _img_.Height);
            }
        }

        /// <summary>
        /// Prints one image file as a single page through PrintPage, using the same cached-printer
        /// rule as printDispenseStatusReport. A missing file returns silently before any dialog.
        /// </summary>
        private void PrintRxImage(string LabelPath)
        {
            try
            {
                if (!System.IO.File.Exists(LabelPath)) return;
                if (System.IO.File.Exists(LabelPath))
                {
                    PrintDocument docToPrint = new PrintDocument();
                    docToPrint.PrintPage += new PrintPageEventHandler((sender1, e) => PrintPage(e, LabelPath));
                    if (PrinterName == "")
                    {
                        DialogResult result = printDialog1.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            PrinterName = printDocument1.PrinterSettings.PrinterName;
                            try
                            {
                                docToPrint.PrinterSettings.PrinterName = PrinterName;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else
                    {
                        docToPrint.PrinterSettings.PrinterName = PrinterName;
                    }
                    if (PrinterName != "")
                    {
                        try
                        {
                            docToPrint.Print();
                        }
                        catch (Exception ex)
                        {
                            Errorlog.WriteError("DestructionRxReport", "PrintRxImage", ex.Message, ex,
                                GlobalData.GlobalVariables.IsTesting,
                                GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "
                     + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Draws the image at (10,10), clamping width to 830 and height to 1070 independently, so
        /// an oversized image is stretched or squeezed rather than scaled evenly. Example: 1000 x
        /// 500 fails the first three tests and hits the fourth, drawing at 830 x 500. 600 x 1500
        /// hits the third, drawing at 600 x 1070.
        /// </summary>
        private void PrintPage(System.Drawing.Printing.PrintPageEventArgs e, string ImageNameWithPath)
        {
            try
            {
                Image __img__ = Image.FromFile(ImageNameWithPath);
                if (__img__.Width <= 830 && __img__.Height <= 1070)
                    e.Graphics.DrawImage(__img__, 10, 10, __img__.Width, __img__.Height);
                else if (__img__.Width >= 830 && __img__.Height >= 1070)
                    e.Graphics.DrawImage(__img__, 10, 10, 830, 1070);
                else if (__img__.Width <= 830 && __img__.Height >= 1070)
                    e.Graphics.DrawImage(__img__, 10, 10, __img__.Width, 1070);
                else if (__img__.Width >= 830 && __img__.Height <= 1070)
                    e.Graphics.DrawImage(__img__, 10, 10, 830, __img__.Height);
                else
                    e.Graphics.DrawImage(__img__, 10, 10);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// PrintPage handler for multi-frame images such as TIFF files. Each call reopens the file,
        /// selects frame i, draws it at the origin and advances i, keeping HasMorePages true while
        /// frames remain. Example: 3 frames means three calls draw frames 0, 1 and 2; the third
        /// call sets i to 3 and ends the job. i is not reset here, so it must be 0 before a new job
        /// starts.
        /// </summary>
        public void PrintImage_Event(PrintPageEventArgs e, string PathImage)
        {
            try
            {
                Image img = Image.FromFile(PathImage);
                int pages = img.GetFrameCount(System.Drawing.Imaging.FrameDimension.Page);
                img.SelectActiveFrame(System.Drawing.Imaging.FrameDimension.Page, i);
                i++;
                e.Graphics.DrawImage(img, new Point(0, 0));
                e.HasMorePages = i < pages;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DestructionRxReport", "PrintImage_Event", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "
                     + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Asks which columns to print through PrintSelectPopup (at most 8), temporarily hides
        /// every visible column not chosen, then previews the grid through printDocument1. EndPrint
        /// later shows the hidden columns again. An empty choice returns before any column is
        /// hidden.
        /// </summary>
        private void btnPrintInfo_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvNonPaid.Rows.Count > 0)
                {
                    PrintSelectPopup ps = new PrintSelectPopup();
                    ps.originalGRDView = dgvNonPaid;
                    ClsGeneral.MDIFormSetting(ps);
                    ps.maxcolallowed = 8;
                    ps.txtSNo.Focus();
                    ClsGeneral.BackGroundPopup(ps);
                    if (ps.selectedcolumns == "") return;
                    try
                    {
                        #region print
                        AllVisibleColumns = "";
                        foreach (DataGridViewColumn dgvCol in dgvNonPaid.Columns)
                        {
                            if (dgvNonPaid.Columns[dgvCol.Name].Visible)
                            {
                                // Contains is a substring test on the popup's selectedcolumns
                                // string, not an exact match per column name.
                                if (!ps.selectedcolumns.Contains(dgvCol.Name))
                                {
                                    dgvNonPaid.Columns[dgvCol.Name].Visible = false;
                                    AllVisibleColumns += dgvCol.Name + ",";
                                }
                            }
                        }

                        // The From and To values go into the printout header as mm/dd/yyyy. They
                        // are the picker values at this moment, which can differ from the range
                        // used when the grid was last loaded.
                        ClsGeneral.DgvPrinting(dgvNonPaid, printDocument1, "Rx Destruction Report", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                        PrintPreviewDialog ppd = new PrintPreviewDialog();
                        ppd.Document = printDocument1;
                        ppd.Width = 850;
                        ppd.Height = 600;
                        ppd.PrintPreviewControl.Zoom = 1;
                        ClsGeneral.BackGroundPopup(ppd);
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        v.MsgBox(ex.Message);
                        Errorlog.WriteError("DestructionRxReport", "btnPrintInfo_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                            GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "
                     + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    }
                }
                else
                {
                    v.MsgBox("No Record Found.");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DestructionRxReport", "btnPrintInfo_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "
                     + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                // Rethrown after logging. The inner try already handles failures while printing,
                // so this path covers errors around the popup and the row check.
                throw ex;
            }
        }

        /// <summary>
        /// Each call draws as much of the grid as fits on one page. A true result from
        /// DrawDataGridView requests another page. Leaving HasMorePages at its default false ends
        /// the job.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                // Logged under the name UnbilledPrescriptionLog, so errors from this handler
                // appear under that name in the error log.
                Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "
                     + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Runs when printing or preview generation ends. It shows again every hidden column whose
        /// name appears in AllVisibleColumns, undoing the hiding done in btnPrintInfo_Click.
        /// </summary>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            foreach (DataGridViewColumn dgvCol in dgvNonPaid.Columns)
            {
                if (!dgvNonPaid.Columns[dgvCol.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dgvCol.Name))
                    {
                        dgvNonPaid.Columns[dgvCol.Name].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Any click on a data-row cell toggles that row's select checkbox; RowIndex -1 (the header
        /// row) is ignored. An empty cell converts to false, so the first click ticks it.
        /// </summary>
        private void dgvNonPaid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvNonPaid.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvNonPaid.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        // Appends this row's SNo and a comma; ticking rows 3 and 7 gives "3,7,".
                        RecordSno = RecordSno + dgvNonPaid.Rows[e.RowIndex].Cells["Sno"].Value + ",";
                    }
                    else
                    {
                        dgvNonPaid.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvNonPaid.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        // Unticking any row clears the whole list, not only this row's entry.
                        RecordSno = "";
                    }
                }
            }
            catch { }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(true);
        }

        /// <summary>
        /// EndEdit first commits any checkbox edit still in progress, so it cannot be written back
        /// over the new value. Every row then gets the same value, and the select and SNo cells are
        /// repainted.
        /// </summary>
        private void SelectAll(bool type)
        {
            try
            {
                dgvNonPaid.EndEdit();

                foreach (DataGridViewRow row in dgvNonPaid.Rows)
                {
                    row.Cells["Select"].Value = type;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Paints the BackColor of the select and SNo cells from each row's checkbox value.
        /// CellClick sets SelectionBackColor instead, so both paths together cover a selected and
        /// an unselected row.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            dgvNonPaid.EndEdit();
            foreach (DataGridViewRow row in dgvNonPaid.Rows)
            {
                if (Convert.ToBoolean(row.Cells["select"].Value))
                {
                    row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    row.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                }
                else
                {
                    row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            dgvNonPaid.EndEdit();
        }

        private void btnUnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(false);
        }

        private void txtPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpFrom.Focus(); dtpFrom.Select();
            }
        }

        /// <summary>
        /// Together with the other KeyPress handlers, Enter walks the fields in order: Rx# goes to
        /// Search, From goes to To, To goes to Generate, and Generate goes to Cancel.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpTo.Focus(); dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGenerateReport.Focus(); btnGenerateReport.Select();
            }
        }

        private void txtPrescriber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGenerateReport.Focus(); btnGenerateReport.Select();
            }
        }

        private void btnGenerateReport_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnCancel.Focus(); btnCancel.Select();
            }
        }

        /// <summary>
        /// The shared sort settings are reapplied after each header click; failures are ignored.
        /// </summary>
        private void dgvNonPaid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvNonPaid);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Export button handler: sends the grid to ClsGeneral.ExportReport under the fixed name
        /// RxDestructionReport, showing progress on progressBar1. An empty grid only shows a
        /// message.
        /// </summary>
        private void btnExport_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvNonPaid.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvNonPaid, "RxDestructionReport", progressBar1);
                }
                else
                {
                    v.MsgBox("Record Not Found.");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DestructionRxReport", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "
                     + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Collects the scanned Rx images of all ticked rows and writes them into one PDF, one
        /// image per page, under C:\BelmeRix\SendDrugInfo. The PDF is then printed on a printer
        /// chosen in the dialog. A failure on one image inside the page loop skips only that image.
        /// </summary>
        private void PrintAllRxImageInOneFile()
        {
            try
            {
                selectedRecord = "";
                if (dgvNonPaid.Rows.Count > 0)
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvNonPaid, "select", "Sno");
                }
                if (selectedRecord == "")
                {
                    v.MsgBox("No Record Selected.");
                    btnSelectAll.Focus(); btnSelectAll.Select();
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                MemoryManagement.FlushMemory();

                string ScanRx = "";
                List<Image> items = new List<Image>();
                #region get Folder path
                for (int row = 0; row < dgvNonPaid.Rows.Count; row++)
                {
                    // FormattedValue of a checkbox cell is a bool, so the cast holds even when the
                    // underlying value was never set.
                    if ((bool)dgvNonPaid["Select", row].FormattedValue)
                    {
                        // scanrx holds a comma-separated list of image file names, and empty
                        // pieces are skipped.
                        ScanRx = dgvNonPaid["scanrx", row].Value.ToString();
                        if (ScanRx != "")
                        {
                            string[] imgs = ScanRx.Split(',');
                            foreach (var img in imgs)
                            {
                                // Names are lower-cased and "thumb_" is removed so the full image
                                // is used rather than its thumbnail. The existence test also
                                // strips backslashes and double slashes, while the load path below
                                // keeps them. For a plain name such as thumb_ab12.jpg, both
                                // resolve to ab12.jpg under SaveScanRxPath.
                                if (img != "" && System.IO.File.Exists(GlobalData.GlobalVariables.SaveScanRxPath + "\\" + img.ToString().ToLower().Replace("thumb_", "").Replace(@"\", "").Replace("//", "")))
                                {
                                    string LabelPath = GlobalData.GlobalVariables.SaveScanRxPath + "\\" + img.ToString().ToLower().Replace("thumb_", "");
                                    Image srcimage = Image.FromFile(LabelPath);
                                    items.Add(srcimage);
                                }
                            }
                        }
                    }
                }
                #endregion

                // When no readable image is found among the ticked rows, the method stops here,
                // before the output folder is touched.
                if (items.Count <= 0)
                {
                    v.MsgBox("No Rx Image found with selectd rx#.");
                    btnSelectAll.Focus(); btnSelectAll.Select();
                    return;
                }

                #region Bulid Image File
                //To Check the SendDrugInfo Directory   
                if (!System.IO.Directory.Exists("C:\\BelmeRix\\SendDrugInfo"))
                    System.IO.Directory.CreateDirectory("C:\\BelmeRix\\SendDrugInfo");
                try
                {
                    #region clear all files from SendDrugInfo Folder
                    // Every file already in the output folder is deleted first, so earlier PDFs
                    // are removed. A file that cannot be deleted is left in place and the run
                    // continues.
                    DirectoryInfo dir = new DirectoryInfo("C:\\BelmeRix\\SendDrugInfo");
                    foreach (FileInfo file in dir.GetFiles())
                    {
                        try
                        {
                            file.Delete();
                        }
                        catch
                        {
                        }
                    }
                    #endregion
                }
                catch
                {
                }
                PdfDocument doc = new PdfDocument();
                Spire.License.LicenseProvider.SetLicenseKey("YOUR_SPIRE_PDF_LICENSE_KEY");
                // 20-unit margins on every page. The ClientSize used below is the area inside
                // them.
                doc.PageSettings.SetMargins(20);
                foreach (Image img in items)
                {
                    try
                    {
                        // The page is added before the image is converted, so an image that fails
                        // to convert still leaves a blank page in the PDF.
                        PdfPageBase page1 = doc.Pages.Add();

                        PdfImage image;
                        float imgwidth = img.PhysicalDimension.Width;
                        float imgheight = img.PhysicalDimension.Height;
                        // An image wider than the page client area is scaled by the width ratio,
                        // keeping its aspect ratio. Example: 1200 x 1600 on a 560-wide area gives
                        // dim of about 2.14 and a 560 x 746 bitmap. Narrower images are drawn at
                        // their own size.
                        if (imgwidth > page1.Canvas.ClientSize.Width)
                        {
                            float dim = imgwidth / page1.Canvas.ClientSize.Width;
                            Size size = new Size((int)(imgwidth / dim), (int)(imgheight / dim));
                            Bitmap original = new Bitmap(img, size);
                            image = PdfImage.FromImage(original);
                        }
                        else
                        {
                            image = PdfImage.FromImage(img);
                        }
                        page1.Canvas.DrawImage(image, 0, 0, image.Width, image.Height);
                    }
                    catch
                    { }
                }
                // The file is named after an integer from ClsGeneral.GenerateUniqueIntegerID.
                string pdfFile = "C:\\BelmeRix\\SendDrugInfo\\" + ClsGeneral.GenerateUniqueIntegerID().ToString() + ".pdf";

                // The PDF is saved before the printer dialog opens, so it stays on disk even when
                // printing is cancelled.
                doc.SaveToFile(pdfFile);

                PrintDocument __doc = new PrintDocument();
                // The dialog is bound to a separate PrintDocument only so the chosen printer name
                // can be read back afterwards. Selection and page-range options are enabled in the
                // dialog.
                printDialog1.Document = __doc;
                printDialog1.AllowSelection = true;
                printDialog1.AllowSomePages = true;

                DialogResult result = printDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The PDF's own print settings take the name read back from __doc after the
                    // dialog closes with OK.
                    doc.PrintSettings.PrinterName = __doc.PrinterSettings.PrinterName;
                    try
                    {
                        doc.Print();
                    }
                    catch (Exception ex)
                    {
                        v.MsgBox("Error while printing on selected printer.\r\n" + ex.Message);
                    }
                }
                else
                {
                    // Cancel is reported as an invalid printer and returns before the second
                    // memory flush.
                    v.MsgBox("Invalid Printer Selected.");
                    return;
                }
                MemoryManagement.FlushMemory();
                #endregion

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DestructionRxReport", "PrintAllRxImageInOneFile", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "
                     + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally { Cursor.Current = Cursors.Arrow; }
        }

        private void btnPrintRxImage_Click(object sender, EventArgs e)
        {
            PrintAllRxImageInOneFile();
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSearch.Focus(); btnSearch.Select();
            }
        }

        /// <summary>
        /// Adds one prescription to the destruction queue. The entered value is normalised and
        /// matched to an Rx group, and the user picks an Rx from that group. The chosen RX_Process
        /// row is marked destroyed, then the quantity popup opens and the grid is refreshed.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Dashes are removed, so a value typed as 12-345 is searched as 12345. An empty or
                // dash-only entry is rejected before any query.
                string rxno = txtSearch.Text.Replace("-", "").Trim();
                if (String.IsNullOrEmpty(rxno))
                {
                    v.MsgBox("Invalid Rx#.");
                    txtSearch.Focus(); txtSearch.SelectAll();
                    return;
                }
                // Values of 15 characters or more are cut to the seven characters starting at
                // index 11.
                if (rxno.Length >= 15)
                    rxno = rxno.Substring(11, 7);
                // Single quotes are doubled so the value can sit inside the quoted SQL literals
                // below.
                rxno = rxno.Replace("'", "''");

                // Matches the dash-free Barcode, RxsearchID or RxGroupID. When several rows match,
                // only the first row's RxGroupID is used.
                DataTable dt = DB.GetData("SELECT RxGroupID FROM Rx_Process WHERE (rtrim(ltrim(replace(Barcode,'-','')))='" + rxno + "' or convert(varchar(50),RxsearchID)='" + rxno.Replace("-", "") + "' or convert(varchar(50),RxGroupID)='" + rxno.Replace("-", "") + "')");
                if (dt.Rows.Count > 0)
                {
                    // Lists every Rx in that group, newest RxID first, for AuditRxList to choose
                    // from. An empty list ends the search silently.
                    DataTable dt1 = DB.GetData("SELECT ROW_NUMBER() over (order by rxid desc) SNo,RecordID RxID,RxPrintID,convert(varchar(20),Fill_Date,101) FillDate,[Plan] PlanName,PName Patient,Drug_Name Drug FROM Rxv_Process_New where RxGroupID='" + dt.Rows[0]["RxGroupID"].ToString().Trim() + "'");
                    if (dt1.Rows.Count > 0)
                    {
                        AuditRxList arl = new AuditRxList();
                        ClsGeneral.MDIFormSetting(arl);
                        arl.dtRx = dt1;
                        ClsGeneral.BackGroundPopup(arl);
                        // Continues only when the user picked an Rx whose ID is numeric and not
                        // "0"; closing the list without a pick changes nothing.
                        if (arl.IsRxSelected && ClsGeneral.IsNumeric(arl.RxID) && arl.RxID.Trim() != "0")
                        {
                            // Marks the Rx destroyed on the application's current date, with
                            // quantity = QtyFilled and disposition 'Donation' as starting values.
                            // The popup opened next, with QtyFromRx true, lets the user change
                            // them for this RxID.
                            DB.GetData("update RX_Process set DetructionRx=1,DetructionDate='" + GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + "',DetructionQty=QtyFilled,DetructionDisposition='Donation' where RecordID='" + arl.RxID + "'");
                            DestructionQtyPopup dqp = new DestructionQtyPopup();
                            ClsGeneral.MDIFormSetting(dqp);
                            dqp.QtyFromRx = true;
                            dqp.RxID = arl.RxID.Trim();
                            ClsGeneral.BackGroundPopup(dqp);

                            v.MsgBox("Rx# Added in Rx Destruction queue successfully.");
                            // The refresh uses the current From and To range, so the newly added
                            // Rx appears only if today's date lies within it.
                            genReport();
                            txtSearch.Text = ""; txtSearch.Focus(); txtSearch.SelectAll();
                        }
                    }
                }
                else
                {
                    v.MsgBox("Rx# not found.");
                    txtSearch.Focus(); txtSearch.SelectAll();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
            finally { Cursor.Current = Cursors.Arrow; }
        }

        private void dgvNonPaid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            }
            catch
            { }
        }

        /// <summary>
        /// Double-clicking any data cell opens that row's Rx in InsuranceAuditRxDetail inside the
        /// parent ProcessRx form. Dashes are removed from the ID. Errors, including a parent form
        /// of another type, are swallowed.
        /// </summary>
        private void dgvNonPaid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    string RxID = dgvNonPaid.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Replace("-", "");
                    string[] arrRxId = RxID.Split(Convert.ToChar(","));
                    // Sized to the number of comma-separated pieces. Non-numeric pieces are
                    // skipped and leave null entries at the end of the array.
                    VerifyRX[] vrx = new VerifyRX[arrRxId.Length];
                    int i = 0;

                    foreach (string tmp in arrRxId)
                    {
                        if (!ClsGeneral.IsNumeric(tmp))
                        {
                            continue;
                        }

                        vrx[i] = new VerifyRX();
                        vrx[i].RxRecordIDForVerify = tmp;
                        i++;
                    }

                    if (vrx.Length != 0)
                    {
                        InsuranceAuditRxDetail ipri = new InsuranceAuditRxDetail();
                        ipri.IsVerified = false;
                        // The first entry serves as both the record to verify and the record to
                        // compare against.
                        ipri.RxRecordIDForVerify = vrx[0].RxRecordIDForVerify;
                        ipri.RxRecordIDForCompare = vrx[0].RxRecordIDForVerify;
                        ipri.ArrRxIDs = vrx;
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        ((ProcessRx)this.ParentForm).LoadForm(ipri);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Takes every ticked row out of the queue by setting DetructionRx = 0 and overwriting
        /// DetructionDate with the server time. The grid is reloaded only if at least one update
        /// ran without an exception.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = "";
                if (dgvNonPaid.Rows.Count > 0)
                {
                    // Selection is tested through the RxID column here, while the updates below
                    // read each ticked row's own RxID cell.
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvNonPaid, "select", "RxID");
                }
                if (selectedRecord == "")
                {
                    v.MsgBox("No Record Selected.");
                    btnSelectAll.Focus(); btnSelectAll.Select();
                    return;
                }

                bool status = false;
                foreach (DataGridViewRow row in dgvNonPaid.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(row.Cells["select"].Value))
                        {
                            // Each row's update sits in its own try, so one failing row does not
                            // stop the others. status stays false only when no update succeeded,
                            // and then no message or refresh follows.
                            DB.GetData("update RX_Process set DetructionRx=0,DetructionDate=getdate() where RecordID='" + row.Cells["RxID"].Value.ToString().Trim() + "'");
                            status = true;
                        }
                    }
                    catch { }
                }
                if (status)
                {
                    v.MsgBox("Selected Rx# Removed successfully from Rx Destruction queue.");
                    genReport();
                }
            }
            catch { }
        }

        /// <summary>
        /// Gathers the RxIDs of ticked rows that have both an SNo and an RxID into a comma list.
        /// They are then opened together in InsuranceAuditRxDetail inside the parent ProcessRx
        /// form, starting with the first.
        /// </summary>
        private void btnVerify_Click(object sender, EventArgs e)
        {
            try
            {
                #region get RecordID
                string RxID = "";
                for (int row = 0; row <= dgvNonPaid.Rows.Count - 1; row++)
                {
                    try
                    {
                        if ((bool)dgvNonPaid.Rows[row].Cells["Select"].FormattedValue)
                        {
                            if (dgvNonPaid.Rows[row].Cells["SNo"].Value.ToString() != "" && dgvNonPaid.Rows[row].Cells["rxid"].Value.ToString() != "")
                            {
                                if (RxID == "")
                                    RxID = dgvNonPaid.Rows[row].Cells["rxid"].Value.ToString();
                                else
                                    RxID = RxID + "," + dgvNonPaid.Rows[row].Cells["rxid"].Value.ToString();
                            }
                        }
                    }
                    catch
                    { }
                }
                #endregion
                #region Bind dataGridView
                if (RxID == "")
                {
                    v.MsgBox("No Record Selected.");
                    btnSelectAll.Focus(); btnSelectAll.Select();
                    return;
                }
                string[] arrRxId = RxID.Split(Convert.ToChar(","));
                VerifyRX[] vrx = new VerifyRX[arrRxId.Length];
                int i = 0;

                foreach (string tmp in arrRxId)
                {
                    if (!ClsGeneral.IsNumeric(tmp))
                    {
                        continue;
                    }

                    vrx[i] = new VerifyRX();
                    vrx[i].RxRecordIDForVerify = tmp;
                    i++;
                }

                if (vrx.Length != 0)
                {
                    InsuranceAuditRxDetail ipri = new InsuranceAuditRxDetail();
                    ipri.IsVerified = false;
                    ipri.RxRecordIDForVerify = vrx[0].RxRecordIDForVerify;
                    ipri.RxRecordIDForCompare = vrx[0].RxRecordIDForVerify;
                    ipri.ArrRxIDs = vrx;
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    ((ProcessRx)this.ParentForm).LoadForm(ipri);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Logged under the name InsuranceAuditQ, so errors from this handler appear under
                // that name in the error log.
                Errorlog.WriteError("InsuranceAuditQ", "btnVerify_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "
                     + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
                btnSelectAll.Focus(); btnSelectAll.Select();
            }
        }

        /// <summary>
        /// Previews a signature page for each ticked row by passing that row's RxID to
        /// DrawSignatureReport, one preview dialog per row in grid order. IsValid again ends as
        /// true only when nothing was ticked.
        /// </summary>
        private void btnPreviewSign_Click(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = "";
                if (dgvNonPaid.Rows.Count > 0)
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvNonPaid, "select", "Sno");
                }
                if (selectedRecord == "")
                {
                    v.MsgBox("No Record Selected..!!");
                    btnPrintInfo.Focus(); btnPrintInfo.Select();
                    return;
                }

                bool IsValid = true;
                for (int row = 0; row < dgvNonPaid.Rows.Count; row++)
                {
                    string SNo = dgvNonPaid["Sno", row].Value.ToString();
                    if ((bool)dgvNonPaid["Select", row].FormattedValue)
                    {
                        string RxID = dgvNonPaid["rxid", row].Value.ToString().Trim();
                        DrawSignatureReport(RxID, true);
                        IsValid = false;
                    }
                }
                if (IsValid)
                {
                    v.MsgBox("No Record Selected.");
                    btnPrintInfo.Focus(); btnPrintInfo.Select();
                    return;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DestructionRxReport", "btnPreviewSign_Click", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "
                     + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                throw ex;
            }
        }

        /// <summary>
        /// Opens the pickup date editor inside the parent ProcessRx form. Under a parent of another
        /// type the cast throws, and this handler has no catch.
        /// </summary>
        private void btnPickupLog_Click(object sender, EventArgs e)
        {
            ((ProcessRx)this.ParentForm).LoadForm(new BelmeRix.Reports.PickupDateEdit());
        }

        /// <summary>
        /// A right click on a DetructionQty cell opens DestructionQtyPopup with QtyFromRx false for
        /// that row's RxID, prefilled with the row's current quantity and disposition.
        /// </summary>
        private void dgvNonPaid_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    // HitTest gives column index -1 outside any column. The lookup then throws,
                    // and the empty catch turns such clicks into no action.
                    var hitTestInfo = dgvNonPaid.HitTest(e.X, e.Y);
                    if (dgvNonPaid.Columns[hitTestInfo.ColumnIndex].Name.ToLower() == "DetructionQty".ToLower())
                    {
                        DestructionQtyPopup dqp = new DestructionQtyPopup();
                        ClsGeneral.MDIFormSetting(dqp);
                        dqp.QtyFromRx = false;
                        dqp.RxID = dgvNonPaid.Rows[hitTestInfo.RowIndex].Cells["RxID"].Value.ToString().Replace("-", "");
                        dqp.txtQty.Text = dgvNonPaid.Rows[hitTestInfo.RowIndex].Cells["DetructionQty"].Value.ToString();
                        dqp.txtDisposition.Text = dgvNonPaid.Rows[hitTestInfo.RowIndex].Cells["MethodOfDisposition"].Value.ToString();
                        ClsGeneral.BackGroundPopup(dqp);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Standard form disposal: releases the components container, which owns the tooltip, then
        /// the base form.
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
        /// Builds the controls and wires the handlers. Every button shares the hover and focus
        /// styling handlers. Enter-key chaining moves Rx# to Search and From to To to Generate to
        /// Cancel. The grid gets click, double-click, header-click and right-click handlers.
        /// printDocument1 gets the PrintPage and EndPrint pair used by btnPrintInfo_Click, and the
        /// form's Load and KeyDown go to RePacking_Load and NonPaidReport_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnGenerateReport = new Button();
            this.panel1 = new Panel();
            this.btnDelete = new Button();
            this.la______bel5 = new Label();
            this.txtSearch = new TextBox();
            this.btnSearch = new Button();
            this.label2 = new Label();
            this.btnExport = new Button();
            this.btnUnSelectAll = new Button();
            this.btnSelectAll = new Button();
            this.progressBar1 = new ProgressBar();
            this.btnPrintInfo = new Button();
            this.dtpTo = new Date();
            this.lblTo = new Label();
            this.dtpFrom = new Date();
            this.lblFrom = new Label();
            this.label1 = new Label();
            this.btnCancel = new Button();
            this.dgvNonPaid = new DataGridView();
            this.toolTip1 = new ToolTip(this.components);
            this.printDialog1 = new PrintDialog();
            this.printDocument1 = new PrintDocument();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dgvNonPaid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGenerateReport
            // 
            this.btnGenerateReport.Location = new Point(793, 36);
            this.btnGenerateReport.Name = "btnGenerateReport";
            this.btnGenerateReport.Size = new Size(137, 28);
            this.btnGenerateReport.TabIndex = 5;
            this.btnGenerateReport.Text = "&Generate History";
            this.toolTip1.SetToolTip(this.btnGenerateReport, "Generate Audit History");
            this.btnGenerateReport.UseVisualStyleBackColor = true;
            this.btnGenerateReport.Click += new EventHandler(this.btnGenerateReport_Click);
            this.btnGenerateReport.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnGenerateReport.KeyPress += new KeyPressEventHandler(this.btnGenerateReport_KeyPress);
            this.btnGenerateReport.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnGenerateReport.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnGenerateReport.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.la______bel5);
            this.panel1.Controls.Add(this.txtSearch);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.btnUnSelectAll);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnPrintInfo);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.lblTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.lblFrom);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnGenerateReport);
            this.panel1.Location = new Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1421, 70);
            this.panel1.TabIndex = 1;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(1229, 36);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(67, 28);
            this.btnDelete.TabIndex = 15;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnDelete.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnDelete.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnDelete.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnDelete.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // la______bel5
            // 
            this.la______bel5.AutoSize = true;
            this.la______bel5.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline);
            this.la______bel5.ForeColor = Color.Maroon;
            this.la______bel5.Location = new Point(1087, 7);
            this.la______bel5.Name = "la______bel5";
            this.la______bel5.Size = new Size(246, 14);
            this.la______bel5.TabIndex = 767564987;
            this.la______bel5.Text = "Right click on qty to edit qty and disposition";
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearch.Location = new Point(342, 40);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(99, 20);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.KeyPress += new KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // btnSearch
            // 
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Location = new Point(444, 36);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(73, 28);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "&Search";
            this.toolTip1.SetToolTip(this.btnSearch, "Click to Search Rx#\r\nAlt + S");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnSearch.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnSearch.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnSearch.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnSearch.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(305, 43);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 14);
            this.label2.TabIndex = 767564986;
            this.label2.Text = "Rx #";
            // 
            // btnExport
            // 
            this.btnExport.DialogResult = DialogResult.Cancel;
            this.btnExport.Font = new Font("Arial", 8.25F);
            this.btnExport.Location = new Point(1153, 36);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(70, 28);
            this.btnExport.TabIndex = 12;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click_1);
            this.btnExport.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnExport.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnExport.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnExport.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.Location = new Point(1006, 36);
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.Size = new Size(74, 28);
            this.btnUnSelectAll.TabIndex = 7;
            this.btnUnSelectAll.Text = "&Unsel All";
            this.toolTip1.SetToolTip(this.btnUnSelectAll, "Unselect All\r\nAlt + U");
            this.btnUnSelectAll.UseVisualStyleBackColor = true;
            this.btnUnSelectAll.Click += new EventHandler(this.btnUnSelectAll_Click);
            this.btnUnSelectAll.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnUnSelectAll.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnUnSelectAll.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnUnSelectAll.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new Point(937, 36);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(64, 28);
            this.btnSelectAll.TabIndex = 6;
            this.btnSelectAll.Text = "&Sel All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Select All\r\nAlt + S");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnSelectAll.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnSelectAll.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnSelectAll.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(878, 25);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(535, 6);
            this.progressBar1.TabIndex = 767564959;
            this.progressBar1.Visible = false;
            // 
            // btnPrintInfo
            // 
            this.btnPrintInfo.Location = new Point(1086, 36);
            this.btnPrintInfo.Name = "btnPrintInfo";
            this.btnPrintInfo.Size = new Size(63, 28);
            this.btnPrintInfo.TabIndex = 11;
            this.btnPrintInfo.Text = "&Print";
            this.btnPrintInfo.UseVisualStyleBackColor = true;
            this.btnPrintInfo.Click += new EventHandler(this.btnPrintInfo_Click);
            this.btnPrintInfo.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnPrintInfo.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnPrintInfo.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnPrintInfo.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new Font("Arial", 7F, FontStyle.Bold);
            this.dtpTo.Format = DateTimePickerFormat.Short;
            this.dtpTo.Location = new Point(695, 42);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new Size(91, 18);
            this.dtpTo.TabIndex = 4;
            this.dtpTo.Value = new DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.KeyPress += new KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.Location = new Point(669, 45);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(22, 13);
            this.lblTo.TabIndex = 767564963;
            this.lblTo.Text = "To";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new Font("Arial", 7F, FontStyle.Bold);
            this.dtpFrom.Format = DateTimePickerFormat.Short;
            this.dtpFrom.Location = new Point(572, 42);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new Size(91, 18);
            this.dtpFrom.TabIndex = 3;
            this.dtpFrom.Value = new DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Location = new Point(533, 45);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(34, 13);
            this.lblFrom.TabIndex = 767564962;
            this.lblFrom.Text = "From";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(179, 19);
            this.label1.TabIndex = 3;
            this.label1.Text = "Rx Destruction Report";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(1302, 36);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(65, 28);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnCancel.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnCancel.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnCancel.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // dgvNonPaid
            // 
            this.dgvNonPaid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNonPaid.Location = new Point(3, 73);
            this.dgvNonPaid.Name = "dgvNonPaid";
            this.dgvNonPaid.Size = new Size(1421, 688);
            this.dgvNonPaid.TabIndex = 2;
            this.dgvNonPaid.TabStop = false;
            this.dgvNonPaid.CellClick += new DataGridViewCellEventHandler(this.dgvNonPaid_CellClick);
            this.dgvNonPaid.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvNonPaid_CellDoubleClick);
            this.dgvNonPaid.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgvNonPaid_CellMouseDoubleClick);
            this.dgvNonPaid.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvNonPaid_ColumnHeaderMouseClick);
            this.dgvNonPaid.MouseClick += new MouseEventHandler(this.dgvNonPaid_MouseClick);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.EndPrint += new PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // DestructionRxReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1428, 768);
            this.Controls.Add(this.dgvNonPaid);
            this.Controls.Add(this.panel1);
            this.Name = "DestructionRxReport";
            this.Text = "SendDrugInfo";
            this.Load += new EventHandler(this.RePacking_Load);
            this.KeyDown += new KeyEventHandler(this.NonPaidReport_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.dgvNonPaid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
