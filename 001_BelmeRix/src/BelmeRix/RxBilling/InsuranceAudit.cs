/*
 * Runs the insurance audit queue screen. A query for a date range lists the prescriptions flagged
 * for audit in a grid with checkboxes, and buttons act on the checked rows: they print rx images,
 * signature sheets, log labels and patient or prescriber statements, or they add, remove and
 * verify queue entries. The search box adds Rx numbers to the queue: it resolves a barcode, group
 * ID or search ID to a prescription group and lets the user pick from that group. The delivery
 * part fills a SQLite template database with the selected prescriptions and copies it to a local
 * device folder or uploads it over FTP. It also reads delivered records back from such databases
 * to mark prescriptions delivered, store signature images and add reconcile rows. Most handlers
 * share the grid's Select column and the cached printer name, and they refresh the grid through
 * genReport after they change queue flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BelmeRix.Reports;
using BelmeRix.DispenceDelivery;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SQLite;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.IO;
using EnterpriseDT.Net.Ftp;
using Spire.Pdf;
using Spire.Pdf.Graphics;
using System.Net;
using GARLADOR;
using BLL = GARLADOR.BLL;

namespace BelmeRix.RxBilling
{
    public partial class InsuranceAudit : Form
    {
        /// <summary>
        /// Holds the result of the last Controls.Find made by the driver combo's Enter and Leave
        /// handlers. It is only used right after it is set and carries no state between calls.
        /// </summary>
        Control[] Allctrls;
        BLL.Reports objReports = new BLL.Reports();
        /// <summary>
        /// The grid's data source from the last genReport. It is replaced on each refresh, and the
        /// Yes/No flag columns are written into it before it is bound.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Supplies the delivery driver list that DriverList binds to the driver combo at load
        /// time.
        /// </summary>
        BLL.DeliveryDriver objDriver = new BLL.DeliveryDriver();
        /// <summary>
        /// Comma list of checked Sno values returned by ClsGeneral.GetCheckedDetail. An empty
        /// string means no row is checked, and most handlers reset it to empty before they fill it
        /// again.
        /// </summary>
        string selectedRecord = "";
        /// <summary>
        /// Printer cached for the signature sheets. It stays empty until the user confirms the
        /// print dialog once. After that, every non-preview signature print reuses it for the life
        /// of the form without asking again.
        /// </summary>
        string PrinterName = "";
        /// <summary>
        /// Frame index for PrintImage_Event. It persists between PrintPage callbacks so that a
        /// multi-frame image prints one frame per page. It must be 0 when such a print job starts.
        /// </summary>
        int i = 0;
        string selectedprinter = "";
        /// <summary>
        /// Built by the cell click handler: each checked row appends its Sno and a comma, and
        /// unchecking any row empties the whole string.
        /// </summary>
        string RecordSno = "";
        /// <summary>
        /// Rights level string from CheckUserRights ("FullAccess" or "ReadOnly" when access is
        /// granted). It is public, so code outside the form can read the level this screen was
        /// opened with.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Raw text of TotalCount.txt as last read by CheckTotalRxCount. It stays "0" until a send
        /// to a local device with a count file has run.
        /// </summary>
        string RxCountInApp = "0"; 

        /// <summary>
        /// Checks rights before InitializeComponent, so a user without access gets no controls
        /// built and Close runs on a form that was never shown. The access result is stored in Tag
        /// as a boxed bool. Any exception is shown and logged, and leaves the form without its
        /// controls.
        /// </summary>
        public InsuranceAudit()
        {
            try
            {
                // CheckUserRights returns a bool, which Tag holds as an object, so the next line
                // has to cast it back.
                Tag = CheckUserRights();
                if (!(bool)this.Tag)
                {
                    Close();
                }
                else
                {
                    // Controls are created only on this branch, which is why every handler below
                    // can assume the user had at least read-only rights.
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                BLL.Errorlog.WriteError("InsuranceAudit", "InsuranceAudit", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Asks ClsGeneral for the rights string of this screen's rights code and accepts only
        /// "FullAccess" or "ReadOnly". Any other value, including an empty string, shows the
        /// not-authorized message and returns false. ReadOnly still returns true but disables the
        /// whole form. An exception is shown, logged and treated as no access.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("477");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // Disabling the form disables every child control at once, so read-only users
                    // can see the form but cannot press any button or edit the grid.
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                BLL.Errorlog.WriteError("InsuranceAudit", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        #region Default events controll
        /// <summary>
        /// Wired to the driver combo's Enter event. It looks up the control by the sender's Name
        /// across all nested containers and gives it the current-control back color. Find returns
        /// an empty array when no name matches, hence the length test.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Counterpart on Leave: it restores the normal back color through ClsGeneral for the same
        /// control found by name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion Default events controll
        /// <summary>
        /// Runs genReport with IsShow true, so an empty result produces a "No record found"
        /// message. genReport logs its errors and rethrows them, and they end here, where they are
        /// shown and logged again. The finally block restores the cursor even when the query fails.
        /// </summary>
        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;              
                genReport(true);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("InsuranceAudit", "btnGenerateReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Loads every prescription whose InsuranceAudit flag is 1 and whose audit date falls
        /// inside the From–To range into the field dt, then binds it to the grid. IsShow only
        /// decides whether an empty result pops up a message: the Enter handler passes false so a
        /// silent refresh of an empty queue just hides the grid. Errors are logged and rethrown, so
        /// every caller needs its own catch.
        /// </summary>
        private void genReport(bool IsShow)
        {
            try
            {
                string strsearch = "";
                // Both bounds compare dates only. Style 101 converts InsuranceAuditDate to
                // MM/dd/yyyy text and back, which drops the time, so an entry stamped late on the
                // To day still matches. With From equal to To, exactly one calendar day is listed.
                // The picker values are formatted MM/dd/yyyy so that they parse the same way.
                strsearch = " and convert(datetime, convert(varchar(50), rxp.InsuranceAuditDate, 101)) >= convert(varchar(30), '" + dtpFrom.Value.ToString("MM/dd/yyyy") + "', 101) and convert(datetime, convert(varchar(50), rxp.InsuranceAuditDate, 101)) <= convert(varchar(30), '" + dtpTo.Value.ToString("MM/dd/yyyy") + "', 101)";
                // The inner select adds the empty placeholder columns RxImage, DrugMonograph and
                // Sign, which the loop below fills, next to the raw path columns scanrx,
                // MonographImage and EsignImage. The outer select numbers rows as SNo, newest
                // audit first, and adds DaysDiff from FillDate to DispenseDate: fill on day 1 and
                // pickup on day 4 gives 3. DispenseStatus maps '9', '4' and '5' to fixed texts.
                // For '3' it shows the driver of the latest delivery transaction, or else the
                // RX_Process driver marked as using the mobile app.
                dt = BLL.DB.GetData("select Row_Number() Over(order by AuditDate desc) AS 'SNo',*,DATEDIFF(DAY, abc.FillDate, abc.DispenseDate) DaysDiff from ( select rxp.PatientID,rxp.RxID,rxp.NursingID,RxPrintid as 'Rx#',[Plan], Pname as 'PatientName', drug_name as 'DrugName', PrescriberName,  ms.ShortDesc as 'RxS', mrxd.ShortDesc as 'DisS',rxp.approvedbyins InsPaid, CASE isnull(rxp.InsAuditVerify,0) WHEN 1 THEN 'Y' ELSE 'N' END AS 'Verify',  '' as RxImage, '' as DrugMonograph, '' as Sign,scanrx, MonographImage,EsignImage, convert(datetime, convert(varchar(50), Fill_Date, 101)) as 'FillDate', "
               + " PickupDate as 'DispenseDate', case rxp.Dispense_Status when '9' then 'Out For Delivery' when '3' then  case isnull((SELECT  isnull(DriverName,'') DriverName FROM dbo.RX_DeliveryDriver  where recordid  in (select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxp.rxid order by ID desc)),'')when '' then  'Delivered By - [ ' + (SELECT  isnull(DriverName,'') DriverName FROM dbo.RX_DeliveryDriver  where recordid  in (select top 1 convert(bigint,DriverID) from RX_Process where RecordID = rxp.rxid )) + ' ] Using Mobile App'else 'Delivered By - ' + (SELECT  isnull(DriverName,'') DriverName FROM dbo.RX_DeliveryDriver  where recordid  in (select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxp.rxid order by ID desc)) end   when '4' then 'Non-Delivered' when '5' then 'To Be Delivered'else mrxd.Status end as 'DispenseStatus',  InsuranceAuditDate as 'AuditDate', rxp.PrescriberStatement PrescriberStatementType,'Pat Stmnt' PatientStatement,'Pres Stmnt' PrescriberStatement  from rxv_process rxp left outer join mrxstatus ms on rxp.rxstatus = ms.id left outer join mrxdeliverystatus mrxd on rxp.dispense_status = mrxd.id left outer join rx_Rxother other on rxp.rxid = other.rxid where rxp.InsuranceAudit = 1 " + strsearch + "  )abc ");
                // On an empty result the grid is only hidden. The previous DataSource stays bound
                // behind it until a later non-empty load replaces it.
                if (dt.Rows.Count > 0)
                {
                    dgvNonPaid.Visible = true;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        try
                        {
                            // Turns each raw path column into a Yes/No flag. Any non-empty path
                            // counts as Yes, without checking that the file exists, and a DBNull
                            // value reads as "" and so gives No. Errors are caught per row, so one
                            // bad row does not stop the others.
                            if (dt.Rows[i]["scanrx"].ToString() != "")
                                dt.Rows[i]["RxImage"] = "Yes";
                            else
                                dt.Rows[i]["RxImage"] = "No";

                            if (dt.Rows[i]["EsignImage"].ToString() != "")
                                dt.Rows[i]["Sign"] = "Yes";
                            else
                                dt.Rows[i]["Sign"] = "No";

                            if (dt.Rows[i]["MonographImage"].ToString() != "")
                                dt.Rows[i]["DrugMonograph"] = "Yes";
                            else
                                dt.Rows[i]["DrugMonograph"] = "No";
                        }
                        catch
                        {
                        }
                    }
                    // The table is bound after the flags are written, so the grid shows Yes/No
                    // right away. dgvsetting must come after binding because it looks up columns
                    // by name, and they exist only once the grid is bound.
                    dgvNonPaid.DataSource = dt;
                    dgvsetting();
                }
                else
                {
                    if (IsShow) Validation.v.MsgBox("No record found.");
                    dgvNonPaid.Visible = false;
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("InsuranceAudit", "GenReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Applies the shared grid setup, then hides the ID and path columns, sets widths and
        /// header texts, and colors the statement cells. Every lookup is by column name. If an
        /// alias in genReport's query is renamed without a matching change here, the lookup throws,
        /// and the outer empty catch then leaves the remaining columns unstyled.
        /// </summary>
        private void dgvsetting()
        {
            try
            {
                // The Select checkbox column is not returned by the query. The lookups below and
                // every action handler read it, so they depend on this ClsGeneral.DgvSetting call
                // having added it.
                ClsGeneral.DgvSetting(dgvNonPaid, true, "InsPaid,", "Select,Sno,RxS,DisS,Sign,RxImage,DaysDiff,Verify");
                dgvNonPaid.DefaultCellStyle.Font = new Font(dgvNonPaid.DefaultCellStyle.Font.FontFamily, (float)8D, FontStyle.Regular);
                // Hidden columns still carry the IDs and image paths that the print, verify,
                // delivery and statement handlers read from the grid cells. They must stay in the
                // query even though users never see them.
                dgvNonPaid.Columns["patientID"].Visible = false;
                dgvNonPaid.Columns["PrescriberStatementType"].Visible = false;
                dgvNonPaid.Columns["rxid"].Visible = false;
                dgvNonPaid.Columns["nursingid"].Visible = false;
                dgvNonPaid.Columns["scanrx"].Visible = false;
                dgvNonPaid.Columns["MonographImage"].Visible = false;
                dgvNonPaid.Columns["DrugMonograph"].Visible = false;
                dgvNonPaid.Columns["EsignImage"].Visible = false;
                dgvNonPaid.Columns["Select"].Width = 20;
                dgvNonPaid.Columns["Select"].HeaderText = "";
                dgvNonPaid.Columns["Sno"].Width = 30;
                dgvNonPaid.Columns["Sno"].HeaderText = "";
                dgvNonPaid.Columns["Rx#"].Width = 80;
                dgvNonPaid.Columns["Plan"].Width = 90;
                dgvNonPaid.Columns["PatientName"].Width = 100;
                dgvNonPaid.Columns["PatientName"].HeaderText = "Patient";
                dgvNonPaid.Columns["DrugName"].Width = 140;
                dgvNonPaid.Columns["DrugName"].HeaderText = "Drug";
                dgvNonPaid.Columns["PrescriberName"].Width = 100;
                dgvNonPaid.Columns["PrescriberName"].HeaderText = "Prescriber";
                dgvNonPaid.Columns["RxS"].Width = 40;
                dgvNonPaid.Columns["DisS"].Width = 40;
                dgvNonPaid.Columns["DisS"].HeaderText = "DiS";
                dgvNonPaid.Columns["InsPaid"].Width = 45;
                dgvNonPaid.Columns["Verify"].Width = 50;
                dgvNonPaid.Columns["RxImage"].Width = 60;
                dgvNonPaid.Columns["Sign"].Width = 50;
                dgvNonPaid.Columns["FillDate"].Width = 70;
                dgvNonPaid.Columns["DispenseDate"].Width = 90;
                dgvNonPaid.Columns["DispenseStatus"].Width = 150;
                dgvNonPaid.Columns["AuditDate"].Width = 70;
                dgvNonPaid.Columns["PatientStatement"].Width = 60;
                // The 'Pat Stmnt' column is hidden. Patient statements are printed for the checked
                // rows through the Print Patient Statement button, not by clicking a cell.
                dgvNonPaid.Columns["PatientStatement"].Visible = false;
                dgvNonPaid.Columns["PrescriberStatement"].Width = 60;
                dgvNonPaid.Columns["PrescriberStatement"].HeaderText = "";
                dgvNonPaid.Columns["DaysDiff"].Width = 60;

                // For each row, the prescriber statement cell keeps its 'Pres Stmnt' text and
                // turns salmon only when PrescriberStatementType is neither empty nor "0".
                // Otherwise the text is blanked so the cell looks empty. The cell click handler
                // repeats the same test before it prints. A null type value throws inside the
                // per-row try, and that row is left unchanged.
                foreach (DataGridViewRow drowSelect in dgvNonPaid.Rows)
                {
                    try
                    {
                        drowSelect.Cells["PatientStatement"].Style.BackColor = Color.LightGray;
                        if (drowSelect.Cells["PrescriberStatementType"].Value.ToString().Trim() != "" && drowSelect.Cells["PrescriberStatementType"].Value.ToString().Trim() != "0")
                        {
                            drowSelect.Cells["PrescriberStatement"].Style.BackColor = Color.LightSalmon;
                        }
                        else
                        {
                            drowSelect.Cells["PrescriberStatement"].Value = "";
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Fills the driver combo and puts a placeholder row at index 0: its second column is "0"
        /// and its third is "Select". Those writes use column positions 1 and 2, while binding uses
        /// the names "Driver Name" and "RecordID", so the list must have those columns at those
        /// positions. btnSendToMobile treats index 0 as no driver chosen.
        /// </summary>
        private void DriverList()
        {
            try
            {
                DataTable dtDriver = objDriver.DeliveryDriverList("");
                if (dtDriver != null)
                {
                    DataRow dr = dtDriver.NewRow();
                    dtDriver.Rows.InsertAt(dr, 0);
                    dtDriver.Rows[0][1] = "0";
                    dtDriver.Rows[0][2] = "Select";
                    // AcceptChanges marks the inserted placeholder as unchanged, so it sits in the
                    // bound table like any loaded row.
                    dtDriver.AcceptChanges();
                    cmbDeliveryDeriver.DataSource = dtDriver;
                    cmbDeliveryDeriver.DisplayMember = "Driver Name";
                    cmbDeliveryDeriver.ValueMember = "RecordID";
                    // After the insert the table has at least one row, so only the NCPDP
                    // comparison decides. For that pharmacy the first real driver, at index 1, is
                    // preselected instead of the placeholder. If the list held no drivers, index 1
                    // is out of range and the catch shows the error.
                    if (dtDriver.Rows.Count >= 1 && GlobalData.GlobalVariables.PharmacyNCPDP == "5938216")
                        cmbDeliveryDeriver.SelectedIndex = 1;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DeliveryLog", "DriverList", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Both pickers start at the application's current date, so the first Generate lists only
        /// that day's audit entries. This handler does not load the grid: the form's Enter handler
        /// does. Focus goes to the Rx# box with its text selected, so a scanned or typed Rx#
        /// replaces whatever was there.
        /// </summary>
        private void RePacking_Load(object sender, EventArgs e)
        {
            try
            {
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate;
                dtpTo.Value = GlobalData.GlobalVariables.CurrentDate;
                DriverList();
                txtSearch.Focus();
                txtSearch.SelectAll();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("InsuranceAudit", "RePacking_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Closes the form. The Escape key handler below does the same.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Button Enter/Leave Mouse enter/Leave
        /// <summary>
        /// A button that gets keyboard focus receives the same highlight as when the mouse hovers
        /// over it, so tabbing and pointing give the same cue.
        /// </summary>
        private void btnGenerateReport_Enter(object sender, EventArgs e)
        {
            btnGenerateReport_MouseEnter(sender, e);
        }

        /// <summary>
        /// A button that loses focus is reset exactly as on mouse leave.
        /// </summary>
        private void btnGenerateReport_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        /// <summary>
        /// The cast assumes the sender is a Button, which holds for every control the designer
        /// wires to this handler.
        /// </summary>
        private void btnGenerateReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)(sender));
        }

        /// <summary>
        /// Passes the button's own Enabled value back to ClsGeneral.EnabledButton to restore its
        /// normal look. A disabled button therefore keeps its disabled state after the hover ends.
        /// </summary>
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)(sender) }, ((Button)(sender)).Enabled);
        }
        #endregion

        private void btnExport_Click_old(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvNonPaid.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvNonPaid, Name, progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("InsuranceAudit", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Key value 27 is Escape, which closes the form the same way the Cancel button does.
        /// </summary>
        private void NonPaidReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                Close();
            }
        }

        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// For every checked row, prints its scanned rx images, then its pharmacy log label, then
        /// its signature sheet, each depending on its checkbox. Errors are caught per row, so one
        /// failing row does not stop the others. IsAllBlank reports the case where the first check
        /// found a selection but the scan by FormattedValue found no checked row.
        /// </summary>
        private void SelectPrint()
        {
            try
            {
                if (dgvNonPaid.Rows.Count > 0)
                {
                    // selectedRecord is not reset here. btnPrintInfo_Click resets it and checks
                    // the same condition before it calls this method.
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvNonPaid, "select", "Sno");
                }
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnPrintInfo.Focus();
                    btnPrintInfo.Select();
                    return;
                }

                bool IsAllBlank = true;
                for (int i = 0; i < dgvNonPaid.Rows.Count; i++)
                {
                    try
                    {
                        string sno = dgvNonPaid["Sno", i].Value.ToString();
                        // A checkbox cell's FormattedValue is a bool, so the cast reads the
                        // checked state as shown. The raw Value of a row that was never touched
                        // may be null.
                        if ((bool)dgvNonPaid["Select", i].FormattedValue)
                        {
                            string scanrx = (dgvNonPaid["scanrx", i].Value).ToString();
                            string RxID = dgvNonPaid["rxid", i].Value.ToString().Trim();
                            if (ChkScanImage.Checked && scanrx != "")
                            {
                                // scanrx holds comma-separated image names. Each name is
                                // lowercased and its "thumb_" prefix removed to reach the
                                // full-size image, so "Thumb_Rx1.JPG" becomes "rx1.jpg" under
                                // SaveScanRxPath. The existence check also strips backslashes and
                                // double slashes. Names with no file behind them are skipped
                                // without a message.
                                string[] spScanRx = scanrx.Split(new char[] { ',' });
                                foreach (string strPath in spScanRx)
                                {
                                    if (strPath != "" && File.Exists(GlobalData.GlobalVariables.SaveScanRxPath + "\\" + strPath.ToString().ToLower().Replace("thumb_", "").Replace("\\", "").Replace("//", "").ToString()))
                                    {
                                        string ImagePath = GlobalData.GlobalVariables.SaveScanRxPath + "\\" + strPath.ToString().ToLower().Replace("thumb_", "");
                                        PrintRxImage(ImagePath);
                                    }
                                }
                            }
                            if (chkRxLog.Checked && RxID != "")
                            {
                                // Both branches of the NCPDP comparison confirm that the
                                // RX_Process row exists and then print the pharmacy log label for
                                // that record through PharmacyLogLabelSetting.
                                if (GlobalData.GlobalVariables.PharmacyNCPDP == "1032820" || GlobalData.GlobalVariables.PharmacyNCPDP == "1472589")
                                {
                                    DataTable dt2Print = BLL.DB.GetData("select RecordID from RX_Process where RecordID=" + RxID);
                                    if (dt2Print.Rows.Count > 0)
                                    {
                                        BelmeRix.Administration.PharmacyLogLabelSetting dj = new Administration.PharmacyLogLabelSetting();
                                        dj.printPHLabel("", RxID);
                                    }
                                }
                                else
                                {
                                    DataTable dt2Print = BLL.DB.GetData("select RecordID from RX_Process where RecordID=" + RxID);
                                    if (dt2Print.Rows.Count > 0)
                                    {
                                        BelmeRix.Administration.PharmacyLogLabelSetting dj = new Administration.PharmacyLogLabelSetting();
                                        dj.printPHLabel("", RxID);
                                    }
                                }
                            }
                            // Signature sheets go straight to the printer (Preview false). The
                            // first sheet of the session may ask for a printer, and later sheets
                            // reuse the one cached in PrinterName.
                            if (chkSignature.Checked && RxID != "")
                            {
                                DrawSignatureReport(RxID, false);
                            }
                            IsAllBlank = false;
                        }
                    }
                    catch { }
                }
                if (IsAllBlank)
                {
                    Validation.v.MsgBox("No Record Selected.");
                    btnPrintInfo.Focus();
                    btnPrintInfo.Select();
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("InsuranceAudit", "SelectPrint", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Loads the dispense and signature data for RxID and prints or previews one sheet per
        /// returned row. The id is placed inside IN (...), so a comma-separated list of record IDs
        /// also works and gives one sheet each. Exceptions are logged and rethrown to the caller.
        /// </summary>
        private void DrawSignatureReport(string RxID, bool Preview)
        {
            try
            {
                // Copay holds the full RxTotal when no plan is attached (planid null or 0) and the
                // Copay value otherwise. pickupDate joins the style 101 date with the last seven
                // characters of style 100, such as " 2:05PM" or "10:05AM". DeliveredBy comes from
                // the driver linked through RX_Process.DriverID. PatientCounselling maps 1 and 0
                // to YES and NO, and anything else to an empty string.
                string strq = "select rxv_process.recordid,rxv_process.Dispense_Status,rxv_process.RxPrintId as 'Rx',convert(varchar(15),rxv_process.Fill_date,101) as 'Fill',PatientName,rxv_process.Rph, Drug_Name,rxv_process.qtyfilled as 'Qty',case when isnull(planid,0)=0 then rxv_process.RxTotal else rxv_process.Copay end as 'Copay', rxv_process.RxTotal,[plan],CONVERT(VARCHAR(10),rxv_process.pickupDate, 101) + '  ' + RIGHT(CONVERT(VARCHAR,rxv_process.pickupDate, 100),7) as 'pickupDate',rxv_process.EsignImage,isnull(rxv_process.ReceipentName,'') as 'ReceipentName', "
                              + "isnull(d1.DriverName,'') DeliveredBy,p1.PaperSignature, case p1.PatientCounseling when 1 then 'YES' when 0 then 'NO' else '' end PatientCounselling,p1.DispenseNotes "
                              + "from rxv_process left outer join RX_Process p1 on p1.recordid=rxv_process.recordid "
                              + " left outer join RX_DeliveryDriver d1 on d1.RecordID=p1.DriverID "
                              + "where rxv_process.recordid  in (" + RxID.Trim() + ")";
                DataTable dt = BLL.DB.GetData(strq);
                foreach (DataRow dr in dt.Rows)
                {
                    printDispenseStatusReport(dr, Preview);
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("InsuranceAudit", "DrawSignatureReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                throw ex;
            }
        }
        /// <summary>
        /// Builds a PrintDocument that draws the row on a single page: HasMorePages is never set,
        /// so each row gives exactly one page. Preview opens a maximized dialog at 100% zoom. For
        /// printing, the first call shows printDialog1 and stores the printer in PrinterName, and
        /// later calls skip the dialog. Cancelling leaves PrinterName empty, so nothing prints and
        /// the next row asks again.
        /// </summary>
        public void printDispenseStatusReport(DataRow dr, bool Preview)
        {
            try
            {
                PrintDocument document = new PrintDocument();
                // The lambda captures dr, so the page is drawn from this row only when Print or
                // the preview requests it, not when the handler is attached.
                document.PrintPage += (sender1, e) => DrawString(e, dr);
                if (Preview)
                {
                    try
                    {
                        PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
                        printPreviewDialog1.WindowState = FormWindowState.Maximized;
                        printPreviewDialog1.Document = document;
                        printPreviewDialog1.PrintPreviewControl.Zoom = 1;
                        printPreviewDialog1.ShowDialog();
                        document.Dispose();
                    }
                    catch (Exception ex)
                    {
                        Validation.v.MsgBox(ex.Message);
                    }
                }
                else
                {
                    if (PrinterName == "")
                    {
                        DialogResult result = printDialog1.ShowDialog();
                        if (result == System.Windows.Forms.DialogResult.OK)
                        {
                            PrinterName = printDocument1.PrinterSettings.PrinterName;
                            try
                            {
                                document.PrinterSettings.PrinterName = PrinterName;
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        document.PrinterSettings.PrinterName = PrinterName;
                    }
                    // An empty name means the dialog was cancelled, so the document is not sent.
                    // Print errors are only logged, and the outer empty catch swallows anything
                    // else.
                    if (PrinterName != "")
                    {
                        try
                        {
                            document.Print();
                        }
                        catch (Exception ex)
                        {
                            BLL.Errorlog.WriteError("InsuranceAudit", "printDispenseStatusReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Draws the signature sheet from top to bottom. Coordinates are in the printer's default
        /// unit of hundredths of an inch. lm1 is the x position and tp1 the running y position,
        /// which is increased before each line. Header lines are centred on x 400, label and value
        /// rows use x 100 and x 280, and every optional row that is drawn pushes everything below
        /// it down 30 units.
        /// </summary>
        private void DrawString(PrintPageEventArgs e, DataRow dr)
        {
            string str;
            int lm1 = 400;
            int tp1 = 30;
            decimal fs = 11;
            StringFormat format = new StringFormat();
            format.FormatFlags = StringFormatFlags.DisplayFormatControl;
            StringFormat format1 = new StringFormat();
            format1.FormatFlags = StringFormatFlags.DisplayFormatControl;
            StringFormat format2 = new StringFormat();
            // format2 centres text on the given x, so the three header lines are centred on x 400
            // rather than starting there. format and format1 only set DisplayFormatControl.
            format2.Alignment = StringAlignment.Center;
            //Start pharmacy information
            str = GlobalData.GlobalVariables.PharmacyName;
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)(fs + 2), FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format2);
            lm1 = lm1;
            // Vertical walk through the header: the pharmacy name at y 30, the address at 55, the
            // phone at 75, then the title at 125 and the rule line at 130.
            tp1 = tp1 + 25;
            str = GlobalData.GlobalVariables.PharmacyAddress;
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)(fs - 1), FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format2);
            lm1 = lm1;
            tp1 = tp1 + 20;
            str = GlobalData.GlobalVariables.PharmacyPhone;
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)(fs - 1), FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format2);
            //End pharmacy information
            string dispensestatus = "";
            // Status codes 1, 3 and 11 put Pickedup, Delivered or Shipped in front of the title.
            // Any other status leaves just "Prescription Signature Information".
            if (dr["Dispense_Status"].ToString().Trim() == "1")
                dispensestatus = "Pickedup ";
            else if (dr["Dispense_Status"].ToString().Trim() == "3")
                dispensestatus = "Delivered ";
            else if (dr["Dispense_Status"].ToString().Trim() == "11")
                dispensestatus = "Shipped ";

            lm1 = 50;
            tp1 = tp1 + 50;
            str = dispensestatus + "Prescription Signature Information ";
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)(fs + 3), FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format1);
            lm1 = 550;
            // The "Printed on" time is read from the database server with a query each time the
            // page is drawn, so it follows the server clock. It is formatted as the style 101 date
            // followed by a seven-character time.
            str = "Printed on  " + BLL.DB.GetData("SELECT CONVERT(VARCHAR(20), getdate(), 101) + ' ' + RIGHT(CONVERT(VARCHAR(20), getdate(), 100),7) AS CurrentDateTime").Rows[0][0].ToString().Trim();
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)(fs + 2), FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format1);

            lm1 = 50;
            tp1 = tp1 + 5;
            str = "______________________________________________________________________________________________________________";
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);


            // Each fixed row draws a bold label at x 100 and its value with a leading ":   " at x
            // 280, 30 units below the previous row. Rx is at y 180, then Fill Date 210, Patient
            // Name 240, RPh 270, Counselling 300, Drug 330, Plan 360, Qty 390 and Amount/Copay
            // 420.
            lm1 = 100;
            tp1 = tp1 + 50;
            str = "Rx                ";
            e.Graphics.DrawString(str, new System.Drawing.Font("arial", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);
            lm1 = 280;
            str = ":   " + dr["Rx"].ToString().Trim();
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);

            lm1 = 100;
            tp1 = tp1 + 30;
            str = "Fill Date         ";
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);
            lm1 = 280;
            str = ":   " + dr["Fill"].ToString().Trim();
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format1);

            lm1 = 100;
            tp1 = tp1 + 30;
            str = "Patient Name      ";
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);
            lm1 = 280;
            str = ":   " + dr["PatientName"].ToString().Trim();
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format1);

            lm1 = 100;
            tp1 = tp1 + 30;
            str = "RPh/Cashier   ";
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);
            lm1 = 280;
            str = ":   " + dr["Rph"].ToString().Trim();
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format1);

            lm1 = 100;
            tp1 = tp1 + 30;
            str = "Patient Counselling   ";
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);
            lm1 = 280;
            str = ":   " + dr["PatientCounselling"].ToString().Trim();
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format1);

            lm1 = 100;
            tp1 = tp1 + 30;
            str = "Drug Name           ";
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);
            lm1 = 280;
            str = ":   " + dr["Drug_Name"].ToString().Trim();
            // Only the drug name is drawn one point smaller than the other values (10 instead of
            // 11), which leaves more room for long names on one line.
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs - 1, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format1);

            lm1 = 100;
            tp1 = tp1 + 30;
            str = "Plan              ";
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);
            lm1 = 280;
            str = ":   " + dr["plan"].ToString().Trim();
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format1);

            lm1 = 100;
            tp1 = tp1 + 30;
            str = "Qty                 ";
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);
            lm1 = 280;
            str = ":   " + dr["Qty"].ToString().Trim();
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format1);

            lm1 = 100;
            tp1 = tp1 + 30;
            str = "Amount/Copay   ";
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);
            lm1 = 280;
            str = ":   " + dr["Copay"].ToString().Trim();
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format1);

            str = "";
            string strPayType = "";
            // Picks a bill reference and pay mode in order of precedence. First comes an
            // unreturned POS payment for the Rx. Failing that, the RX_Process row's order ID, then
            // its tracking number, decides. Failing both, the first Rx_DeliveryReconcile row gives
            // its record ID and pay mode. str collects the reference and strPayType the mode; each
            // empty value skips its row below.
            DataTable dtShippingInfo = BLL.DB.GetData("select TrackingNumber,ShippingTotal,PaymentType,PBTText,PBTPayment,ShippingPayMode,MedzoomerOrderID,* from RX_Process where RecordID='" + dr["RecordID"].ToString().Trim() + "'");
            // isnull(IsReturned,0)!=1 excludes payments marked returned. When several payments
            // remain, only the first returned row is used.
            DataTable dtPosPayType = BLL.DB.GetData("select POSID,PaymentType from POS_Payment where POSID in (select PosId from POS_PosDetail where RxID='" + dr["RecordID"].ToString().Trim() + "') and isnull(IsReturned,0)!=1");
            if (dtPosPayType.Rows.Count > 0)
            {
                str = dtPosPayType.Rows[0]["POSID"].ToString().Trim().ToUpper();
                strPayType = dtPosPayType.Rows[0]["PaymentType"].ToString().Trim().ToUpper();
            }
            else if (dtShippingInfo.Rows.Count > 0)
            {
                // A non-empty order ID takes priority over the tracking number and sets a fixed
                // pay mode label.
                if (dtShippingInfo.Rows[0]["MedzoomerOrderID"].ToString().Trim() != "")
                {
                    str = dtShippingInfo.Rows[0]["MedzoomerOrderID"].ToString().Trim();
                    strPayType = "Medzoomer";
                }
                else if (dtShippingInfo.Rows[0]["TrackingNumber"].ToString().Trim() != "")
                {
                    str = dtShippingInfo.Rows[0]["TrackingNumber"].ToString().Trim();
                    // For a tracking number the pay mode is "Pay By Text" when PBTText is "1",
                    // otherwise ShippingPayMode in upper case, and "Shipping" when that is blank
                    // too.
                    if (dtShippingInfo.Rows[0]["PBTText"].ToString().Trim() == "1")
                        strPayType = "Pay By Text";
                    else if (dtShippingInfo.Rows[0]["ShippingPayMode"].ToString().Trim() != "")
                        strPayType = dtShippingInfo.Rows[0]["ShippingPayMode"].ToString().Trim().ToUpper();
                    else
                        strPayType = "Shipping";
                }
                else
                {
                    // The reconcile row's PayMode ID is turned into its POS_PaymentType name by
                    // the subquery. Only the first reconcile row for the Rx is used.
                    DataTable dtDelPaymode = BLL.DB.GetData("select RecordID,(select top 1 [TYPE] from POS_PaymentType where POS_PaymentType.ID=Rx_DeliveryReconcile.PayMode) PayMode from Rx_DeliveryReconcile where RxID='" + dr["RecordID"].ToString().Trim() + "'");
                    if (dtDelPaymode.Rows.Count > 0)
                    {
                        str = dtDelPaymode.Rows[0]["RecordID"].ToString().Trim().ToUpper();
                        strPayType = dtDelPaymode.Rows[0]["PayMode"].ToString().Trim().ToUpper();
                    }
                }
            }
            // The BillNo row is drawn only when one of the sources produced a reference, and it
            // adds 30 units to tp1 only in that case.
            if (str.Trim() != "")
            {
                lm1 = 100;
                tp1 = tp1 + 30;
                str = "BillNo        ";
                e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);
                lm1 = 280;
                str = ":   " + str.Trim();
                e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format1);
            }
            // The Pay Mode row follows the same rule and is drawn only when some source produced a
            // pay type.
            if (strPayType.Trim() != "")
            {
                lm1 = 100;
                tp1 = tp1 + 30;
                str = "Pay Mode      ";
                e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);
                lm1 = 280;
                str = ":   " + strPayType.Trim();
                e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format1);
            }
            // Status 3 and 11 label the time "Delivery Date & Time". Every other status, including
            // 1, labels it "Pickup Date & Time". The value is the formatted pickupDate column in
            // every case.
            if (dr["Dispense_Status"].ToString().Trim() == "3")
            {
                lm1 = 100;
                tp1 = tp1 + 30;
                str = "Delivery Date & Time ";
                e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);
                lm1 = 280;
                str = ":   " + dr["pickupDate"].ToString().Trim();
                e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format1);
            }
            else if (dr["Dispense_Status"].ToString().Trim() == "11")
            {
                lm1 = 100;
                tp1 = tp1 + 30;
                str = "Delivery Date & Time ";
                e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);
                lm1 = 280;
                str = ":   " + dr["pickupDate"].ToString().Trim();
                e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format1);
            }
            else
            {
                lm1 = 100;
                tp1 = tp1 + 30;
                str = "Pickup Date & Time ";
                e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);
                lm1 = 280;
                str = ":   " + dr["pickupDate"].ToString().Trim();
                e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format1);
            }
            // The Delivered By row is drawn, in upper case, only when a driver is linked through
            // RX_Process.DriverID.
            if (dr["DeliveredBy"].ToString().Trim() != "")
            {
                lm1 = 100;
                tp1 = tp1 + 30;
                str = "Delivered By ";
                e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);
                lm1 = 280;
                str = ":   " + dr["DeliveredBy"].ToString().ToUpper().Trim();
                e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format1);

            }
            //receipent name
            if (dr["ReceipentName"].ToString().Trim() != "")
            {
                lm1 = 100;
                tp1 = tp1 + 30;
                str = "Receipent Name ";
                e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);
                lm1 = 280;
                str = ":   " + dr["ReceipentName"].ToString().ToUpper().Trim();
                e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format1);
            }
            // Notes are drawn two points smaller. DrawString is given a point, not a rectangle, so
            // long notes do not wrap: they run on one line unless they contain line breaks.
            if (dr["DispenseNotes"].ToString().Trim() != "")
            {
                lm1 = 100;
                tp1 = tp1 + 30;
                str = "Notes : ";
                e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);
                lm1 = 280;
                str = ":   " + dr["DispenseNotes"].ToString().ToUpper().Trim();
                e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs - 2, FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format1);
            }
            //Start Dispense report footer
            lm1 = 50;
            // The footer starts 20 units below the last row. Its text has embedded line breaks, so
            // this single call draws several lines, including the pharmacy phone formatted by
            // ClsGeneral.formatPhoneNo.
            tp1 = tp1 + 20;
            str = "______________________________________________________________________________________________________________\r\n\r\nWRITTEN INFORMATION ABOUT THIS PRESCRIPTION HAS BEEN PROVIDED FOR YOU PLEASE\r\nREAD THE INFORMATION BEFORE YOU TAKE MEDICATION.\r\n\r\nIF YOU HAVE ANY QUESTIONS CONCERNING THIS PRESCRIPTION(S), A PHARMACIST IS AVAILABLE\r\nDURING NORMAL BUSINESS HOURS TO ANSWER YOUR QUESTIONS AT " + ClsGeneral.formatPhoneNo(GlobalData.GlobalVariables.PhPhone) + "\r\n______________________________________________________________________________________________________________";
            e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);
            //Start customer sign
            lm1 = 100;
            // The signature line sits 150 units below the start of the footer, which leaves room
            // for the footer's lines.
            tp1 = tp1 + 150;
            // An e-sign image, EsignImagePath\name.jpg, is drawn at its pixel size at x 200 when
            // the file exists. This is the name UpdateFromSqlLiteFile saves. If the name is set
            // but the file is missing, only the "Signature" label prints.
            if (dr["EsignImage"].ToString().Trim() != "")
            {
                str = "Signature ";
                e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);
                lm1 = 200;
                string ImageFile = GlobalData.GlobalVariables.EsignImagePath + "\\" + dr["EsignImage"].ToString().Trim() + ".jpg";
                if (File.Exists(ImageFile))
                {
                    Image img = Image.FromFile(ImageFile);
                    e.Graphics.DrawImage(img, lm1, tp1, img.Width, img.Height);
                }
            }
            else if (dr["Dispense_Status"].ToString().Trim() == "1" || dr["Dispense_Status"].ToString().Trim() == "3" || dr["Dispense_Status"].ToString().Trim() == "11")
            {
                // Without an e-sign image, rows that are picked up, delivered or shipped show the
                // recipient name, or the patient name when there is no recipient, in lowercase
                // script type 150 units right of the label. With neither name, only the label
                // appears.
                string ReceipentName = "";
                str = "Signature ";
                if (dr["ReceipentName"].ToString().Trim() != "")
                    ReceipentName = dr["ReceipentName"].ToString().Trim();
                else if (dr["PatientName"].ToString().Trim() != "")
                    ReceipentName = dr["PatientName"].ToString().Trim();

                e.Graphics.DrawString("Signature", new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);
                if (ReceipentName != "")
                {
                    e.Graphics.DrawString(ReceipentName.ToLower(), new System.Drawing.Font("Rage Italic", 30f, FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1 + 150, tp1, format);
                }
            }
            else
            {
                str = "Signature ";
                e.Graphics.DrawString(str, new System.Drawing.Font("Vardana", (float)fs, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), lm1, tp1, format);
                lm1 = 200;

                // Any other status without an e-sign draws the project's noSign resource image
                // where the signature would go.
                Bitmap imgNoSign = BelmeRix.Properties.Resources.noSign;
                e.Graphics.DrawImage(imgNoSign, lm1, tp1, imgNoSign.Width, imgNoSign.Height);
            }
        }
        /// <summary>
        /// Prints one image file on a single page through PrintPage and returns at once when the
        /// file is missing. The job runs only when PHPrinter is configured, and the document is
        /// sent to DefaultPrinter. A failure whose message equals the "data area passed to a system
        /// call is too small" text is dropped silently, while other print errors are shown.
        /// </summary>
        private void PrintRxImage(string LabelPath)
        {
            try
            {

                if (!File.Exists(LabelPath)) return;
                if (File.Exists(LabelPath))
                {
                    var pd = new PrintDocument();
                    pd.PrintPage += (sender1, e) => PrintPage(e, LabelPath);
                    if (GlobalData.GlobalVariables.PHPrinter != "")
                    {
                        pd.PrinterSettings.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                        try
                        {
                            pd.Print();
                        }
                        catch (Exception ez)
                        {
                            if (ez.Message.ToLower().Trim() != "The data area passed to a system call is too small".ToLower().Trim())
                            {
                                Validation.v.MsgBox(ez.Message);
                            }
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("Invalid Report Printer selected in printer setting's.");
                        return;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Draws the image at offset (10,10) and limits the width to 830 and the height to 1070,
        /// each on its own, so the aspect ratio changes when only one side is limited. For example,
        /// 600x800 is drawn as is, 1200x1500 as 830x1070, 700x1400 as 700x1070 and 1000x900 as
        /// 830x900. Errors are shown as a message.
        /// </summary>
        private void PrintPage(PrintPageEventArgs e, string ImageNameWithPath)
        {
            try
            {
                Image imgmlmg = Image.FromFile(ImageNameWithPath);
                if (imgmlmg.Width <= 830 && imgmlmg.Height <= 1070)
                    e.Graphics.DrawImage(imgmlmg, 10, 10, imgmlmg.Width, imgmlmg.Height);
                else if (imgmlmg.Width >= 830 && imgmlmg.Height >= 1070)
                    e.Graphics.DrawImage(imgmlmg, 10, 10, 830, 1070);
                else if (imgmlmg.Width <= 830 && imgmlmg.Height >= 1070)
                    e.Graphics.DrawImage(imgmlmg, 10, 10, imgmlmg.Width, 1070);
                else if (imgmlmg.Width >= 830 && imgmlmg.Height <= 1070)
                    e.Graphics.DrawImage(imgmlmg, 10, 10, 830, imgmlmg.Height);
                else
                    e.Graphics.DrawImage(imgmlmg, 10, 10);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Prints a multi-frame image one frame per page. Each call selects frame i, draws it at
        /// the origin, advances i and asks for another page while frames remain. For a three-frame
        /// TIFF, calls with i at 0, 1 and 2 draw pages 1 to 3, and the third call sets HasMorePages
        /// false because i has become 3. The image is loaded from disk again for each page.
        /// </summary>
        public void PrintImage_Event(PrintPageEventArgs e, string PathImage)
        {
            try
            {
                Image picture = Image.FromFile(PathImage);
                int numberOfCounts = picture.GetFrameCount(System.Drawing.Imaging.FrameDimension.Page);
                picture.SelectActiveFrame(System.Drawing.Imaging.FrameDimension.Page, i);
                i++;
                e.Graphics.DrawImage(picture, new Point(0, 0));
                e.HasMorePages = (i < numberOfCounts);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("InsuranceAudit", "PrintImage_Event", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Requires at least one of RxImage, Signature and Rx Log to be checked and some row to be
        /// selected before SelectPrint does the work. Exceptions are logged and rethrown out of the
        /// handler.
        /// </summary>
        private void btnPrintInfo_Click(object sender, EventArgs e)
        {
            try
            {
                if ((chkSignature.Checked == false && ChkScanImage.Checked == false && chkRxLog.Checked==false))
                {
                    Validation.v.MsgBox("No print option selected.");
                    btnPrintInfo.Focus();
                    btnPrintInfo.Select();
                    return;
                }
                selectedRecord = "";
                if (dgvNonPaid.Rows.Count > 0)
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvNonPaid, "select", "Sno");
                }
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected.");
                    btnPrintInfo.Focus();
                    btnPrintInfo.Select();
                    return;
                }
                SelectPrint();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("InsuranceAudit", "btnPrintInfo_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                throw ex;
            }
        }

        /// <summary>
        /// Any click on a data cell flips that row's Select value; a row index of -1 means the
        /// header, which is ignored. The click also recolors the row's Select and SNo selection
        /// colors and updates RecordSno. A click on a statement cell of type "1" also prints the
        /// prescriber statement, and the row's selection toggles along with it. Errors are
        /// swallowed.
        /// </summary>
        private void dgvNonPaid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    // Convert.ToBoolean turns a null Value into false, so the first click on a row
                    // that was never touched checks it.
                    dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value = !(Convert.ToBoolean(dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value));
                    if ((Convert.ToBoolean(dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value)))
                    {
                        dgvNonPaid.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvNonPaid.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        RecordSno = RecordSno + dgvNonPaid.Rows[e.RowIndex].Cells["Sno"].Value + ",";
                    }
                    else
                    {
                        dgvNonPaid.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvNonPaid.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        RecordSno = "";
                    }
                    // Both column names are lowercased before the comparison, so the match ignores
                    // case.
                    if (dgvNonPaid.Columns[e.ColumnIndex].Name.ToLower() == "PrescriberStatement".ToLower())
                    {
                        if (dgvNonPaid.Rows[e.RowIndex].Cells["PrescriberStatementType"].Value.ToString().Trim() != "" && dgvNonPaid.Rows[e.RowIndex].Cells["PrescriberStatementType"].Value.ToString().Trim() != "0")
                        {
                            // Only type "1" prints on click. Other non-zero types are colored in
                            // the grid but do nothing when clicked.
                            if (dgvNonPaid.Rows[e.RowIndex].Cells["PrescriberStatementType"].Value.ToString().Trim() == "1")
                            {
                                PrintHumanaStatement(dgvNonPaid.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Trim());
                            }
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Prints the prescriber statement Crystal report for one prescription. It reads patient,
        /// prescription and prescriber fields from rxv_process_new, loads PrescriberStatement.rpt,
        /// fills its parameters and sends it to a printer chosen in a dialog. Nothing prints when
        /// the query finds no row or the dialog is cancelled. The DOB, fill and written dates are
        /// parsed and reformatted as MM/dd/yyyy, so an empty or invalid date throws and is reported
        /// by the outer catch.
        /// </summary>
        private void PrintHumanaStatement(string RxID)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt2 = BLL.DB.GetData("select LName,FName,[Patient Name] Pname,address,dob,City"
                + ",(select top 1 code from rx_master where rx_master.recordid=state) State"
                + ",Zip,RxPrintID,Fill_Date,Written_Date,Drug_Name,QtyFilled,Refills,siginfo,prescribername"
                + " from rxv_process_new where rxid ='" + RxID + "' ");
                if (dt2.Rows.Count > 0)
                {
                    ReportDocument CryRpt2 = new ReportDocument();
                    // The relative report path resolves against the process's current directory,
                    // so the .rpt file must be found there.
                    CryRpt2.Load("PrescriberStatement.rpt");
                    CryRpt2.SetParameterValue("Plname", dt2.Rows[0]["LName"].ToString().ToUpper().Trim());
                    CryRpt2.SetParameterValue("Pfname", dt2.Rows[0]["FName"].ToString().ToUpper().Trim());
                    CryRpt2.SetParameterValue("DOB", Convert.ToDateTime(dt2.Rows[0]["dob"].ToString().Trim()).ToString("MM/dd/yyyy"));
                    CryRpt2.SetParameterValue("Address", dt2.Rows[0]["address"].ToString().ToUpper().Trim() + ", " + dt2.Rows[0]["City"].ToString().ToUpper().Trim() + ", " + dt2.Rows[0]["State"].ToString().ToUpper().Trim() + " - " + dt2.Rows[0]["Zip"].ToString().ToUpper().Trim());
                    CryRpt2.SetParameterValue("PharmacyName", GlobalData.GlobalVariables.PharmacyName);
                    CryRpt2.SetParameterValue("Ncpdp", GlobalData.GlobalVariables.PharmacyNCPDP);
                    CryRpt2.SetParameterValue("RxNo", dt2.Rows[0]["RxPrintID"].ToString().ToUpper().Trim());
                    CryRpt2.SetParameterValue("FillDate", Convert.ToDateTime(dt2.Rows[0]["Fill_Date"].ToString()).ToString("MM/dd/yyyy"));
                    // Flattens the pharmacy address to one line. Line breaks become spaces, and
                    // runs of spaces shrink through replacements of 5, 4, 3 and then 2 spaces. For
                    // example, six spaces become two after the first pass and one after the last.
                    CryRpt2.SetParameterValue("PharmacyAddress", GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                    CryRpt2.SetParameterValue("PharmacyPhone", GlobalData.GlobalVariables.PhPhone);
                    CryRpt2.SetParameterValue("PharmacyFax", GlobalData.GlobalVariables.PhFax);
                    CryRpt2.SetParameterValue("WrittenDate", Convert.ToDateTime(dt2.Rows[0]["Written_Date"].ToString()).ToString("MM/dd/yyyy"));
                    CryRpt2.SetParameterValue("Pname", dt2.Rows[0]["Pname"].ToString().ToUpper().Trim());
                    CryRpt2.SetParameterValue("DrugName", dt2.Rows[0]["Drug_Name"].ToString().ToUpper().Trim());
                    CryRpt2.SetParameterValue("QtyFilled", dt2.Rows[0]["QtyFilled"].ToString().ToUpper().Trim());
                    CryRpt2.SetParameterValue("SigInfo", dt2.Rows[0]["siginfo"].ToString().ToUpper().Trim());
                    CryRpt2.SetParameterValue("RefillAuth", dt2.Rows[0]["Refills"].ToString().ToUpper().Trim());
                    CryRpt2.SetParameterValue("prescribername", dt2.Rows[0]["prescribername"].ToString().ToUpper().Trim());

                    PrintDocument page = new PrintDocument();
                    // The dialog edits a fresh PrintDocument only to collect the printer, copy
                    // count and page range. The Crystal report then prints itself with those
                    // values through PrintToPrinter, uncollated.
                    PrintDialog d = new PrintDialog();
                    d.Document = page;
                    DialogResult result = d.ShowDialog();
                    // If the result is OK then print the document.
                    if (result == DialogResult.OK)
                    {
                        int page_cnt = page.PrinterSettings.Copies;
                        int from_pg = page.PrinterSettings.FromPage;
                        int to_pg = page.PrinterSettings.ToPage;
                        string selectedprinter = page.PrinterSettings.PrinterName;
                        try
                        {
                            if (selectedprinter != "")
                            {
                                CryRpt2.PrintOptions.PrinterName = selectedprinter;
                                CryRpt2.PrintToPrinter(page_cnt, false, from_pg, to_pg);
                            }
                        }
                        catch (Exception ex)
                        {
                            Validation.v.MsgBox(ex.Message);
                            BLL.Errorlog.WriteError("PrintHumanaStatement", "printing error", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("InsuranceAudit", "PrintHumanaStatement", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Prints PatientStatement.rpt with the given rows as its data source, one report per call.
        /// The caller passes rows for a single patient, and the patient name parameter is taken
        /// from the first row. It uses the same dialog-then-PrintToPrinter pattern as the
        /// prescriber statement, and an empty table prints nothing.
        /// </summary>
        private void PrintPatientStatement(DataTable dtRxData)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dtRxData.Rows.Count > 0)
                {
                    PatientStatementDS DS = new PatientStatementDS();
                    ReportDocument CryRpt2 = new ReportDocument();
                    CryRpt2.Load("PatientStatement.rpt");
                    CryRpt2.SetDataSource(dtRxData);
                    CryRpt2.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName);
                    CryRpt2.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                    CryRpt2.SetParameterValue("PhCity", GlobalData.GlobalVariables.PharmacyPhone);
                    CryRpt2.SetParameterValue("Pname", dtRxData.Rows[0]["PatientName"].ToString().ToUpper().Trim());

                    PrintDocument page = new PrintDocument();
                    PrintDialog d = new PrintDialog();
                    d.Document = page;
                    DialogResult result = d.ShowDialog();
                    // If the result is OK then print the document.
                    if (result == DialogResult.OK)
                    {
                        int page_cnt = page.PrinterSettings.Copies;
                        int from_pg = page.PrinterSettings.FromPage;
                        int to_pg = page.PrinterSettings.ToPage;
                        string selectedprinter = page.PrinterSettings.PrinterName;
                        try
                        {
                            if (selectedprinter != "")
                            {
                                CryRpt2.PrintOptions.PrinterName = selectedprinter;
                                CryRpt2.PrintToPrinter(page_cnt, false, from_pg, to_pg);
                            }
                        }
                        catch (Exception ex)
                        {
                            Validation.v.MsgBox(ex.Message);
                            BLL.Errorlog.WriteError("PrintPatientStatement", "printing error", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("InsuranceAudit", "PrintPatientStatement", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Queues up to two fax jobs for RxNumber: the file at FilePath and the scanned Rx at
        /// FilePathRxScan, each skipped when its path is empty. Each job inserts a
        /// Rx_FaxSentDetails row whose RXID is looked up by rxPrintId, and reads back the new
        /// identity with scope_identity. The file is copied into the FAX folder under a new GUID
        /// .tiff name, which is the name recorded. Returns "Queued Sucessfully", or the exception
        /// message on failure.
        /// </summary>
        private string sendFax(string FaxNumber, string RxNumber, string FilePath, string FilePathRxScan)
        {
            try
            {
                string BatchID = "";
                if (FilePath != "")
                {
                    String From = Guid.NewGuid().ToString() + ".tiff";
                    string strmultipleRxInQuery = "Declare @id bigint;"
                        + "select @id= recordID from rx_process where rxPrintId='" + RxNumber + "';"
                        + "insert into Rx_FaxSentDetails ( RXID,batch,IsMultiple,Type,Status,FileName,PrFax,CreatedDate,userID,IsSeparate) "
                        + " values (@id,'Drug Fax', '0', '1', '0', '" + Path.GetFileName(From).ToString()
                        + "','" + FaxNumber + "', getdate()," + GlobalData.GlobalVariables.LoggedInUserID + ",1); select scope_identity()";
                    DataTable dtbatch = BLL.DB.GetData(strmultipleRxInQuery);
                    if (dtbatch.Rows.Count > 0)
                    {
                        BatchID = dtbatch.Rows[0][0].ToString().Trim();
                        // Writes the row's own identity back as its BatchID, which makes the first
                        // job the head of its batch.
                        BLL.DB.GetData("update Rx_FaxSentDetails set BatchID='" + BatchID + "' where recordid=" + BatchID);
                        ProcessFaxQue objFaxQue = new ProcessFaxQue();
                        objFaxQue.SendFaxDirectly(BatchID, "Drug Leaflet Fax", FaxNumber, "Sent Drug Info to LTC", GlobalData.GlobalVariables.BarcodededRxPath + "\\FAX\\" + Path.GetFileName(From).ToString());
                    }
                    if (!File.Exists(GlobalData.GlobalVariables.BarcodededRxPath + "\\FAX\\" + Path.GetFileName(From).ToString()))
                    {
                        File.Copy(FilePath, GlobalData.GlobalVariables.BarcodededRxPath + "\\FAX\\" + Path.GetFileName(From).ToString());
                    }
                }
                if (FilePathRxScan != "")
                {
                    String From = Guid.NewGuid().ToString() + ".tiff";
                    string strmultipleRxInQuery = "Declare @id bigint;"
                        + "select @id= recordID from rx_process where rxPrintId='" + RxNumber + "';"
                        + "insert into Rx_FaxSentDetails ( RXID,batch,IsMultiple,Type,Status,FileName,PrFax,CreatedDate,userID,IsSeparate) "
                        + " values (@id,'Drug Fax', '0', '1', '0', '" + Path.GetFileName(From).ToString()
                        + "','" + FaxNumber + "', getdate()," + GlobalData.GlobalVariables.LoggedInUserID + ",1); select scope_identity()";
                    DataTable dtbatch = BLL.DB.GetData(strmultipleRxInQuery);
                    // The second job joins the first job's batch when one was created. Otherwise
                    // its own identity becomes the batch.
                    string recordID = dtbatch.Rows[0][0].ToString().Trim();
                    if (dtbatch.Rows.Count > 0)
                    {
                        if (BatchID == "")
                            BatchID = recordID;
                        BLL.DB.GetData("update Rx_FaxSentDetails set BatchID='" + BatchID + "' where recordid=" + recordID);
                        ProcessFaxQue objFaxQue = new ProcessFaxQue();
                        objFaxQue.SendFaxDirectly(BatchID, "Rx Hardcopy Fax", FaxNumber, "Sent Rx Hardcopy to LTC", GlobalData.GlobalVariables.BarcodededRxPath + "\\FAX\\" + Path.GetFileName(From).ToString());
                    }
                    if (!File.Exists(GlobalData.GlobalVariables.BarcodededRxPath + "\\FAX\\" + Path.GetFileName(From).ToString()))
                    {
                        File.Copy(FilePathRxScan, GlobalData.GlobalVariables.BarcodededRxPath + "\\FAX\\" + Path.GetFileName(From).ToString());
                    }
                }
                return "Queued Sucessfully";
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("InsuranceAudit", "btnSendFax_Click >> SendFax", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return ex.Message;
            }
        }
       
        /// <summary>
        /// Opens a Word document hidden through Office interop and inserts appendText at the start
        /// in 15 pt. It renders each page of the first pane as an enhanced metafile scaled to a
        /// 3000x3000 bitmap and writes all pages into one multi-page TIFF at SaveImgPath. It
        /// returns true after the first pane is written and false on failure. The finally block
        /// closes the document without saving and quits Word.
        /// </summary>
        private bool WordToTiff(string startupPath, string filename1, string SaveImgPath, string appendText)
        {
            try
            {
                // The directory part is taken up to the last forward slash, so SaveImgPath must
                // use "/" as its separator. Without one, LastIndexOf returns -1, Substring throws,
                // and the outer catch returns false.
                if (!Directory.Exists(SaveImgPath.Substring(0, SaveImgPath.LastIndexOf("/"))))
                {
                    Directory.CreateDirectory(SaveImgPath.Substring(0, SaveImgPath.LastIndexOf("/")));
                }
                Microsoft.Office.Interop.Word.Application oWordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
                object saveChanges = false;
                object oMissing = System.Reflection.Missing.Value;
                object file1 = System.IO.Path.Combine(startupPath, filename1);
                oWordApp.Visible = false;
                Microsoft.Office.Interop.Word.Document aDocs = oWordApp.Documents.Open(ref file1, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
                aDocs.Activate();

                try
                {
                    object start = 1;
                    object end = 1;
                    Microsoft.Office.Interop.Word.Range rng = aDocs.Range(ref start, ref end);
                    rng.Text = appendText;
                    rng.Font.Size = 15;

                    foreach (Microsoft.Office.Interop.Word.Window window in aDocs.Windows)
                    {
                        foreach (Microsoft.Office.Interop.Word.Pane pane in window.Panes)
                        {
                            try
                            {
                                Microsoft.Office.Interop.Word.Page page = null;
                                try
                                {
                                    page = pane.Pages[1];
                                }
                                catch (Exception eppt)
                                {
                                    BLL.Errorlog.WriteError("InsuranceAudit", "WordtoTiff123", eppt.Message, eppt, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                                }
                                Object o = page.EnhMetaFileBits;
                                Bitmap bmp = null;
                                try
                                {
                                    using (MemoryStream ms = new MemoryStream((byte[])o))
                                    {
                                        bmp = new System.Drawing.Bitmap((System.Drawing.Image.FromStream(ms)), 3000, 3000);
                                        File.Delete(SaveImgPath);
                                    }
                                }
                                catch (Exception ezz)
                                {
                                    BLL.Errorlog.WriteError("InsuranceAudit", "wordtotiff11", ezz.Message, ezz, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                                }

                                System.Drawing.Imaging.Encoder enc = System.Drawing.Imaging.Encoder.SaveFlag;
                                System.Drawing.Imaging.ImageCodecInfo ici = null;
                                foreach (System.Drawing.Imaging.ImageCodecInfo codec in System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders()) if (codec.MimeType == "image/tiff") ici = codec;
                                System.Drawing.Imaging.EncoderParameters eps = new System.Drawing.Imaging.EncoderParameters(1);
                                // These are GDI+ EncoderValue save flags. 18 (MultiFrame) makes
                                // the first Save start a multi-frame file, 23 (FrameDimensionPage)
                                // lets SaveAdd append pages, and 20 (Flush) finishes the file.
                                // Changing their order or values breaks the TIFF.
                                eps.Param[0] = new System.Drawing.Imaging.EncoderParameter(enc, (long)18);
                                //Save the first Page (creates the file).
                                bmp.Save(SaveImgPath, ici, eps);
                                eps.Param[0] = new System.Drawing.Imaging.EncoderParameter(enc, (long)23);

                                try
                                {
                                    int PageCount = 2;
                                    // Appends pages 2 through Pages.Count. Pane page indexes start
                                    // at 1, and the first page was already saved above.
                                    while (PageCount <= pane.Pages.Count)
                                    {
                                        try
                                        {
                                            page = pane.Pages[PageCount];
                                        }
                                        catch
                                        {
                                            page = pane.Pages[PageCount];
                                        }
                                        o = page.EnhMetaFileBits;
                                        using (MemoryStream ms = new MemoryStream((byte[])o))
                                        {
                                            System.Drawing.Image img = System.Drawing.Image.FromStream(ms);
                                            bmp.SaveAdd((System.Drawing.Image)new Bitmap(img, 3000, 3000), eps);
                                        }
                                        PageCount++;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Validation.v.MsgBox(ex.Message);
                                    BLL.Errorlog.WriteError("InsuranceAudit", "WordtoTiff22", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                                    continue;
                                }

                                // The Flush call after the last page completes the file. Until it
                                // runs, the TIFF on disk is not finished.
                                eps.Param[0] = new System.Drawing.Imaging.EncoderParameter(enc, (long)20);
                                bmp.SaveAdd(eps);
                                bmp = null;
                                return true;
                            }
                            catch (Exception ex)
                            {
                                BLL.Errorlog.WriteError("InsuranceAudit", "WordtoTiff33", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                            }
                        }
                    }
                    return false;
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    BLL.Errorlog.WriteError("InsuranceAudit", "WordToTiff-finally", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    return false;
                }
                finally
                {
                    aDocs.Close(ref saveChanges, ref oMissing, ref oMissing);
                    oWordApp.Quit(ref saveChanges, ref oMissing, ref oMissing);
                    aDocs = null;
                    oWordApp = null;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("InsuranceAudit", "WordToTiff", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(true);
        }
        /// <summary>
        /// Sets every row's Select to the given value: true selects all and false clears all.
        /// EndEdit first commits any checkbox the user is still editing, so that edit cannot
        /// overwrite the new value afterwards. The SNo and Select cells are recolored to match.
        /// </summary>
        private void SelectAll(bool type)
        {
            try
            {
                dgvNonPaid.EndEdit();
                foreach (DataGridViewRow drowSelect in dgvNonPaid.Rows)
                {
                    drowSelect.Cells["Select"].Value = type;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Colors the Select and SNo cells from each row's checked state. EndEdit before and after
        /// the loop keeps the values it reads in line with what the user sees.
        /// </summary>
        void DgvSNoChangeColor(string flag)
        {
            dgvNonPaid.EndEdit();
            foreach (DataGridViewRow drowSelect in dgvNonPaid.Rows)
            {
                if (Convert.ToBoolean(drowSelect.Cells["select"].Value))
                {
                    drowSelect.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    drowSelect.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    drowSelect.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                }
                else
                {
                    drowSelect.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    drowSelect.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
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
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

        /// <summary>
        /// Pressing Enter moves focus along a fixed chain: the From date to the To date, then to
        /// Generate, then to Cancel. The Rx# box leads to Search, and the checkboxes run RxImage,
        /// Signature, Rx Log.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGenerateReport.Focus();
                btnGenerateReport.Select();
            }
        }

        private void txtPrescriber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGenerateReport.Focus();
                btnGenerateReport.Select();
            }
        }

        private void btnGenerateReport_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnCancel.Focus();
                btnCancel.Select();
            }
        }

        /// <summary>
        /// Applies the shared sorting setup after a column header click. Errors are ignored so that
        /// sorting never breaks the grid.
        /// </summary>
        private void dgvNonPaid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvNonPaid);
            }
            catch { }
        }

        /// <summary>
        /// Exports the grid through ClsGeneral.ExportReport under the name "DrugImage_RxImage",
        /// passing progressBar1 to show progress. An empty grid gives a message instead.
        /// </summary>
        private void btnExport_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvNonPaid.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvNonPaid, "DrugImage_RxImage", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("InsuranceAudit", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Collects the full-size scanned images of every checked row, puts each on its own page of
        /// one PDF in C:\BelmeRix\SendDrugInfo, and prints that PDF on a printer chosen in
        /// printDialog1. The folder is emptied first; files that cannot be deleted stay. Rows with
        /// no existing image add nothing. When no image is found at all, the user is told and no
        /// PDF is written.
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
                    Validation.v.MsgBox("No Record Selected.");
                    btnSelectAll.Focus();
                    btnSelectAll.Select();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                MemoryManagement.FlushMemory();
                string scanrx = "";
                List<Image> imgs = new List<Image>();
                for (int i = 0; i < dgvNonPaid.Rows.Count; i++)
                {
                    if ((bool)dgvNonPaid["Select", i].FormattedValue)
                    {
                        scanrx = (dgvNonPaid["scanrx", i].Value).ToString();
                        if (scanrx != "")
                        {
                            string[] spScanRx = scanrx.Split(new char[] { ',' });
                            foreach (string strPath in spScanRx)
                            {
                                if (strPath != "" && File.Exists(GlobalData.GlobalVariables.SaveScanRxPath + "\\" + strPath.ToString().ToLower().Replace("thumb_", "").Replace("\\", "").Replace("//", "").ToString()))
                                {
                                    string ImagePath = GlobalData.GlobalVariables.SaveScanRxPath + "\\" + strPath.ToString().ToLower().Replace("thumb_", "");
                                    // Image.FromFile keeps its file open until the Image is
                                    // disposed, and every loaded image stays in imgs until the PDF
                                    // has been built.
                                    Image img = Image.FromFile(ImagePath);
                                    imgs.Add(img);
                                }
                            }
                        }
                    }
                }
                if (imgs.Count <= 0)
                {
                    Validation.v.MsgBox("No Rx Image found with selectd rx#.");
                    btnSelectAll.Focus();
                    btnSelectAll.Select();
                    return;
                }
                if (!Directory.Exists("C:\\BelmeRix\\SendDrugInfo"))
                    Directory.CreateDirectory("C:\\BelmeRix\\SendDrugInfo");
                try
                {
                    DirectoryInfo dir1 = new DirectoryInfo("C:\\BelmeRix\\SendDrugInfo");
                    foreach (FileInfo file in dir1.GetFiles())
                    {
                        try
                        {
                            file.Delete();
                        }
                        catch { } 
                    }
                }
                catch { }
                PdfDocument doc = new PdfDocument();
                Spire.License.LicenseProvider.SetLicenseKey("YOUR-SPIRE-PDF-LICENSE-KEY");
                // The 20-point margins reduce the page canvas's ClientSize, which is the width
                // that images are fitted to below.
                doc.PageSettings.SetMargins(20);
                foreach (Image t in imgs)
                {
                    try
                    {
                        PdfPageBase pageBase = doc.Pages.Add();
                        Spire.Pdf.Graphics.PdfImage image;
                        float width = t.PhysicalDimension.Width;
                        float height = t.PhysicalDimension.Height;
                        // Wider images are scaled to the canvas width with their proportions kept,
                        // using widthRate = width / canvas width. For example, a 2000x2600 image
                        // on a 500-wide canvas gives a rate of 4 and a 500x650 bitmap. Images that
                        // already fit are added unscaled.
                        if (width > pageBase.Canvas.ClientSize.Width)
                        {
                            float widthRate = width / pageBase.Canvas.ClientSize.Width;
                            Size size = new Size((int)(width / widthRate), (int)(height / widthRate));
                            Bitmap bmp = new Bitmap(t, size);
                            image = Spire.Pdf.Graphics.PdfImage.FromImage(bmp);
                        }
                        else
                        {
                            image = Spire.Pdf.Graphics.PdfImage.FromImage(t);
                        }
                        pageBase.Canvas.DrawImage(image, 0, 0, image.Width, image.Height);
                    }
                    catch { }
                }
                // The file name comes from ClsGeneral.GenerateUniqueIntegerID, which gives each
                // run its own name in the just-cleared folder.
                string pdfFileName = "C:\\BelmeRix\\SendDrugInfo\\" + ClsGeneral.GenerateUniqueIntegerID().ToString() + ".pdf";
                doc.SaveToFile(pdfFileName);
                PrintDocument pd1 = new PrintDocument();
                printDialog1.Document = pd1;
                // Only the chosen printer name is carried over to the PDF's print settings.
                printDialog1.AllowSelection = true;
                printDialog1.AllowSomePages = true;
                DialogResult result = printDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    doc.PrintSettings.PrinterName = pd1.PrinterSettings.PrinterName;
                    try
                    {
                        doc.Print();
                    }
                    catch (Exception ezz)
                    {
                        Validation.v.MsgBox("Error while printing on selected printer.\r\n" + ezz.Message);
                    }
                }
                else
                {
                    // A cancelled dialog leaves the PDF on disk unprinted until the next run
                    // clears the folder.
                    Validation.v.MsgBox("Invalid Printer Selected.");
                    return;
                }
                MemoryManagement.FlushMemory();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("InsuranceAudit", "PrintAllRxImageInOneFile", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnPrintRxImage_Click(object sender, EventArgs e)
        {
            PrintAllRxImageInOneFile();
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSearch.Focus();
                btnSearch.Select();
            }
        }

        /// <summary>
        /// Adds prescriptions to the audit queue from the Rx# box. Dashes are removed, and input of
        /// 15 or more characters is cut to the seven characters starting at index 11, so an
        /// 18-character scan keeps its last seven. The value is matched against Barcode, then
        /// RxGroupID, then RxsearchID, and the first match's RxGroupID lists its whole group in
        /// AuditRxList for the user to pick from.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string SearchRxNo = txtSearch.Text.Replace("-", "").Trim();
                if (string.IsNullOrEmpty(SearchRxNo))
                {
                    Validation.v.MsgBox("Invalid Rx#.");
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                    return;
                }
                if (SearchRxNo.Length >= 15)
                    SearchRxNo = SearchRxNo.Substring(11, 7);
                DataTable dtBarcodeCheck = new DataTable();
                bool IsFound = false;
                // Single quotes are doubled so the typed text stays inside the SQL string literal.
                // Each lookup runs only if the one before found nothing.
                dtBarcodeCheck = BLL.DB.GetData("SELECT RxGroupID FROM Rx_Process WHERE rtrim(ltrim(replace(Barcode,'-','')))='" + SearchRxNo.Replace("-", "").Replace("'", "''") + "' ");
                if (dtBarcodeCheck.Rows.Count <= 0)
                {
                    dtBarcodeCheck = BLL.DB.GetData("SELECT RxGroupID FROM Rx_Process WHERE convert(varchar(50),RxGroupID)='" + SearchRxNo.Replace("-", "").Replace("'", "''") + "' ");
                    if (dtBarcodeCheck.Rows.Count <= 0)
                    {
                        dtBarcodeCheck = BLL.DB.GetData("SELECT RxGroupID FROM Rx_Process WHERE convert(varchar(50),RxsearchID)='" + SearchRxNo.Replace("-", "").Replace("'", "''") + "'");
                        if (dtBarcodeCheck.Rows.Count <= 0)
                        {
                            Validation.v.MsgBox("Rx# not found.");
                            txtSearch.Focus();
                            txtSearch.SelectAll();
                            return;
                        }
                        else
                            IsFound = true;
                    }
                    else
                        IsFound = true;
                }
                else
                    IsFound = true;
                if (IsFound)
                {
                    // Lists the group's prescriptions numbered newest record first. When several
                    // rows match the barcode, only the first match's RxGroupID is used.
                    string strsql = "SELECT ROW_NUMBER() over (order by rxid desc) SNo,RecordID RxID,RxPrintID,convert(varchar(20),Fill_Date,101) FillDate,[Plan] PlanName,PName Patient,Drug_Name Drug FROM Rxv_Process_New where RxGroupID='" + dtBarcodeCheck.Rows[0]["RxGroupID"].ToString().Trim() + "'";
                    DataTable dt = BLL.DB.GetData(strsql);
                    if (dt.Rows.Count > 0)
                    {
                        AuditRxList objAudit = new AuditRxList();
                        ClsGeneral.MDIFormSetting(objAudit);
                        objAudit.dtRx = dt;
                        ClsGeneral.BackGroundPopup(objAudit);
                        // IsRxSelected false, an empty RxID or "0" means the popup closed without
                        // a choice, and the queue is left unchanged.
                        if (objAudit.IsRxSelected == true && objAudit.RxID!="" && objAudit.RxID.Trim() != "0")
                        {
                            string[] arrRxID = objAudit.RxID.Split(new char[] { ',' });
                            foreach (string str in arrRxID)
                            {
                                try
                                {
                                    if (str.Trim() == "")
                                    {
                                        continue;
                                    }
                                    // Non-numeric entries from the popup's comma list are skipped,
                                    // so only numeric record IDs reach the update.
                                    if (!ClsGeneral.IsNumeric(str.Trim()))
                                    {
                                        continue;
                                    }
                                    // Re-adding an Rx that is already queued only moves its audit
                                    // date to now. That brings it into today's range and to the
                                    // top of the list.
                                    BLL.DB.GetData("update RX_Process set InsuranceAudit=1,InsuranceAuditDate=getdate() where RecordID='" + str.Trim() + "'");
                                }
                                catch { }
                            }
                            Validation.v.MsgBox("Rx# Added in Insurance audit queue successfully.");
                            genReport(true);
                            txtSearch.Text = "";
                            txtSearch.Focus();
                            txtSearch.SelectAll();
                        }
                    }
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

        private void ChkScanImage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkSignature.Focus();
                chkSignature.Select();
            }
        }

        private void chkSignature_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkRxLog.Focus();
                chkRxLog.Select();
            }
        }

        private void dgvNonPaid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

            }
            catch { }
        }

        /// <summary>
        /// Opens the audit detail form for the double-clicked row in the parent ProcessRx window,
        /// so the form must be hosted by one. The rxid cell, with dashes removed, is split on
        /// commas into VerifyRX entries. The first entry becomes both the record to verify and the
        /// comparison record, and ArrRxIDs carries the full set. Header cells (index -1) are
        /// ignored, and all errors are swallowed.
        /// </summary>
        private void dgvNonPaid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    string RecordID = dgvNonPaid.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Replace("-", "");
                    string[] RecordIDs = RecordID.Split(Convert.ToChar(","));
                    // The array is sized to all parts. Non-numeric parts are skipped, so j counts
                    // only the filled slots and any unfilled slots remain null.
                    VerifyRX[] arrRx = new VerifyRX[RecordIDs.Length];
                    int j = 0;
                    foreach (string Val in RecordIDs)
                    {
                        if (!ClsGeneral.IsNumeric(Val))
                        {
                            continue;
                        }
                        arrRx[j] = new VerifyRX();
                        arrRx[j].RxRecordIDForVerify = Val;
                        j++;
                    }
                    if (arrRx.Length != 0)
                    {
                        InsuranceAuditRxDetail obj = new InsuranceAuditRxDetail();
                        obj.IsVerified = false;
                        obj.RxRecordIDForVerify = arrRx[0].RxRecordIDForVerify;
                        obj.RxRecordIDForCompare = arrRx[0].RxRecordIDForVerify;
                        obj.ArrRxIDs = arrRx;
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        ((GARLADOR.ProcessRx)ParentForm).LoadForm(obj);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Removes the checked rows from the queue by setting InsuranceAudit to 0, and also stamps
        /// the audit date with the current time, then refreshes the grid. No confirmation is asked.
        /// Rows whose update throws are skipped, and the success message appears if at least one
        /// row was updated.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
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
                    Validation.v.MsgBox("No Record Selected.");
                    btnSelectAll.Focus();
                    btnSelectAll.Select();
                    return;
                }
                bool flag = false;
                foreach (DataGridViewRow dr in dgvNonPaid.Rows)
                {
                    try
                    {
                        // Reads the raw Value rather than FormattedValue. Convert.ToBoolean maps
                        // the null of a row that was never touched to false.
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                        BLL.DB.GetData("update RX_Process set InsuranceAudit=0,InsuranceAuditDate=getdate() where RecordID='" + dr.Cells["RxID"].Value.ToString().Trim() + "'");
                            flag = true;
                        }
                    }
                    catch { }
                }
                if (flag)
                {
                    Validation.v.MsgBox("Selected Rx# Removed successfully from Insurance audit queue.");
                    genReport(true);
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds a comma list of rxid values from the checked rows that have both an SNo and an
        /// rxid. It opens the same detail form as the double-click, passing the whole array so the
        /// user can step through the records, with the first one opened first. No selection gives a
        /// message and moves focus to Sel All.
        /// </summary>
        private void btnVerify_Click(object sender, EventArgs e)
        {
            try
            {
                string RxID = "";
                for (int i = 0; i <= dgvNonPaid.Rows.Count - 1; i++)
                {
                    try
                    {
                        if ((bool)dgvNonPaid.Rows[i].Cells["Select"].FormattedValue)
                        {
                            if (dgvNonPaid.Rows[i].Cells["SNo"].Value.ToString() != "" && dgvNonPaid.Rows[i].Cells["rxid"].Value.ToString() != "")
                            {
                                if (RxID == "")
                                    RxID = dgvNonPaid.Rows[i].Cells["rxid"].Value.ToString();
                                else
                                    RxID = RxID + "," + dgvNonPaid.Rows[i].Cells["rxid"].Value.ToString();
                            }
                        }
                    }
                    catch { }
                }
                if (RxID == "")
                {
                    Validation.v.MsgBox("No Record Selected.");
                    btnSelectAll.Focus();
                    btnSelectAll.Select();
                    return; 
                }
                string[] RecordIDs = null;
                RecordIDs = RxID.Split(Convert.ToChar(","));
                VerifyRX[] arrRx = new VerifyRX[RecordIDs.Length];
                int j = 0;
                foreach (string Val in RecordIDs)
                {
                    if (!ClsGeneral.IsNumeric(Val))
                    {
                        continue;
                    }
                    arrRx[j] = new VerifyRX();
                    arrRx[j].RxRecordIDForVerify = Val;
                    j++;
                }
                if (arrRx.Length != 0)
                {
                    InsuranceAuditRxDetail obj = new InsuranceAuditRxDetail();
                    obj.IsVerified = false;
                    obj.RxRecordIDForVerify = arrRx[0].RxRecordIDForVerify;
                    obj.RxRecordIDForCompare = arrRx[0].RxRecordIDForVerify;
                    obj.ArrRxIDs = arrRx;
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    ((GARLADOR.ProcessRx)ParentForm).LoadForm(obj);
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("InsuranceAuditQ", "btnVerify_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                btnSelectAll.Focus();
                btnSelectAll.Select();
            }
        }

        /// <summary>
        /// Previews the signature sheet for each checked row, one preview dialog per row in grid
        /// order, by calling DrawSignatureReport with Preview true. Exceptions are logged and
        /// rethrown.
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
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnPrintInfo.Focus();
                    btnPrintInfo.Select();
                    return;
                }

                bool IsAllBlank = true;
                for (int i = 0; i < dgvNonPaid.Rows.Count; i++)
                {
                    string sno = dgvNonPaid["Sno", i].Value.ToString();
                    if ((bool)dgvNonPaid["Select", i].FormattedValue)
                    {
                        string RxID = dgvNonPaid["rxid", i].Value.ToString().Trim();
                        DrawSignatureReport(RxID, true);
                        IsAllBlank = false;
                    }
                }
                if (IsAllBlank)
                {
                    Validation.v.MsgBox("No Record Selected.");
                    btnPrintInfo.Focus();
                    btnPrintInfo.Select();
                    return;
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("InsuranceAudit", "btnPreviewSign_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                throw ex;
            }
        }

        /// <summary>
        /// Opens the pickup date edit form inside the parent ProcessRx window.
        /// </summary>
        private void btnPickupLog_Click(object sender, EventArgs e)
        {
            ((GARLADOR.ProcessRx)ParentForm).LoadForm(new BelmeRix.Reports.PickupDateEdit());
        }

        /// <summary>
        /// A right-click on the RxS column opens the Rx history search for that row's Rx#. A
        /// right-click on DisS opens the dispense status report. Dashes are removed from the Rx#
        /// first. The report's grid width and select-all calls run after LoadForm. A right-click
        /// outside any column gives index -1, the column lookup throws, and the empty catch ignores
        /// it.
        /// </summary>
        private void dgvNonPaid_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo h_info = dgvNonPaid.HitTest(e.X, e.Y);
                    if (dgvNonPaid.Columns[h_info.ColumnIndex].Name.ToLower() == "RxS".ToLower())
                    {
                        GARLADOR.RxProcess.SearchRxHistory obj = new GARLADOR.RxProcess.SearchRxHistory();
                        obj.RxNo = dgvNonPaid.Rows[h_info.RowIndex].Cells["Rx#"].Value.ToString().Replace("-", "");
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        ((GARLADOR.ProcessRx)ParentForm).LoadForm(obj);
                    }
                    else if (dgvNonPaid.Columns[h_info.ColumnIndex].Name.ToLower() == "DisS".ToLower())
                    {
                        RxProcess.DispenseStatusReport obj = new RxProcess.DispenseStatusReport();
                        obj.RxNo = dgvNonPaid.Rows[h_info.RowIndex].Cells["Rx#"].Value.ToString().Replace("-", "");
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        ((GARLADOR.ProcessRx)ParentForm).LoadForm(obj);
                        obj.DgvHisWidth();
                        obj.selectall();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Sends the checked prescriptions to a delivery device as a SQLite file and marks them out
        /// for delivery. It requires a driver, collects the checked rxids, finds the template
        /// hlsesign.db, and decides the target from RX_Miscellaneous. fillSqliteTable then fills
        /// the template, which is copied under a timestamped name to a local import folder or
        /// uploaded over FTP. The SQL Server status updates happen inside fillSqliteTable, before
        /// the copy or upload is attempted.
        /// </summary>
        private void btnSendToMobile_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the "Select" placeholder that DriverList inserts, so an index of 0 or
                // below means no driver has been picked.
                if (cmbDeliveryDeriver.SelectedIndex <= 0)
                {
                    Validation.v.MsgBox("Select delivery driver.");
                    cmbDeliveryDeriver.Focus();
                    cmbDeliveryDeriver.SelectAll();
                    return;
                }
                string RxID = "";
                for (int i = 0; i <= dgvNonPaid.Rows.Count - 1; i++)
                {
                    try
                    {
                        if ((bool)dgvNonPaid.Rows[i].Cells["Select"].FormattedValue)
                        {
                            if (dgvNonPaid.Rows[i].Cells["SNo"].Value.ToString() != "" && dgvNonPaid.Rows[i].Cells["rxid"].Value.ToString() != "")
                            {
                                if (RxID == "")
                                    RxID = dgvNonPaid.Rows[i].Cells["rxid"].Value.ToString();
                                else
                                    RxID = RxID + "," + dgvNonPaid.Rows[i].Cells["rxid"].Value.ToString();
                            }
                        }
                    }
                    catch { }
                }
                if (RxID == "")
                {
                    Validation.v.MsgBox("No Record Selected.");
                    btnSelectAll.Focus();
                    btnSelectAll.Select();
                    return;
                }
                string strFilePath = @"C:\BelmeRix\DeliveryEsign\";
                if (!System.IO.Directory.Exists(strFilePath))
                {
                    System.IO.Directory.CreateDirectory(strFilePath);
                }
                // The template is looked for in the application folder first and then under
                // C:\BelmeRix\DeliveryEsign. fillSqliteTable clears and refills that same file, so
                // each send replaces its contents before the copy is made.
                strFilePath = System.Windows.Forms.Application.StartupPath + "\\\\hlsesign.db";
                if (!(System.IO.File.Exists(strFilePath)))
                    strFilePath = @"C:\BelmeRix\DeliveryEsign\hlsesign.db";
                System.IO.FileInfo oFileInfo = new System.IO.FileInfo(strFilePath);
                if (!oFileInfo.Exists)
                {
                    Validation.v.MsgBox("Invalid Delivery Module Setting.\r\nPlease Contact to admin.");
                    btnSendToMobile.Focus();
                    btnSendToMobile.Select();
                    return;
                }
                // IsTemporary becomes true only when a configured local device folder is used, and
                // it later keeps Explorer from opening. SqlLiteImportDeviceType "1" marks an FTP
                // device. DeviceExportPath starts as the local default that is used when the
                // e-sign settings are off or missing.
                bool IsTemporary = false;
                string SqlLiteImportDeviceType = "0";
                string DeviceExportPath = @"C:\BelmeRix\DeliveryEsignDevice\Import\";

                DataTable dtkiosk = BLL.DB.GetData("select top 1 isnull(IsDeliveryEsign,0) as 'IsDeliveryEsign', isnull(EsignImportPath,'') as 'EsignImportPath', isnull(EsignExportPath,'') as 'EsignExportPath', isnull(DeliveryDeviceBImportPath,'') as 'DeliveryDeviceBImportPath', isnull(DeliveryDeviceCImportPath,'') as 'DeliveryDeviceCImportPath', isnull(DeliveryDeviceDImportPath,'') as 'DeliveryDeviceDImportPath',TotalRxAllowedInEsignApp,isnull(DeviceAType,0) DeviceAType,isnull(DeviceBType,0) DeviceBType, isnull(DeviceCType,0) DeviceCType,isnull(DeviceDType,0) DeviceDType  from RX_Miscellaneous");
                if (dtkiosk.Rows.Count > 0)
                {
                    if (dtkiosk.Rows[0]["IsDeliveryEsign"].ToString().Trim() == "1")
                    {
                        string DeviceA = dtkiosk.Rows[0]["EsignImportPath"].ToString().Trim();
                        string DeviceB = dtkiosk.Rows[0]["DeliveryDeviceBImportPath"].ToString().Trim();
                        string DeviceC = dtkiosk.Rows[0]["DeliveryDeviceCImportPath"].ToString().Trim();
                        string DeviceD = dtkiosk.Rows[0]["DeliveryDeviceDImportPath"].ToString().Trim();
                        string DeviceAType = dtkiosk.Rows[0]["DeviceAType"].ToString().Trim();
                        string DeviceBType = dtkiosk.Rows[0]["DeviceBType"].ToString().Trim();
                        string DeviceCType = dtkiosk.Rows[0]["DeviceCType"].ToString().Trim();
                        string DeviceDType = dtkiosk.Rows[0]["DeviceDType"].ToString().Trim();
                        // An empty result ends the send without further messages, because
                        // GetDeliveryDevicePath has already reported the problem.
                        DeviceExportPath = GetDeliveryDevicePath(DeviceA, DeviceB, DeviceC, DeviceD, DeviceAType, DeviceBType, DeviceCType, DeviceDType, ref SqlLiteImportDeviceType);
                        if (DeviceExportPath == "") return;
                        if (SqlLiteImportDeviceType.Trim() != "1")
                        {
                            if (!System.IO.Directory.Exists(DeviceExportPath))
                            {
                                Validation.v.MsgBox("Invalid Import Directory Path.");
                                btnSendToMobile.Focus();
                                btnSendToMobile.Select();
                                return;
                            }
                            DeviceExportPath = DeviceExportPath + "\\";
                            IsTemporary = true;
                            // The count file sits next to the import folder: replacing the
                            // case-sensitive "IMPORT\" turns "D:\Dev\IMPORT\" into
                            // "D:\Dev\TotalCount.txt". If that text does not occur, the unchanged
                            // folder path is tested as a file, it does not exist as one, and the
                            // capacity check is skipped.
                            string strTotalCountPath = DeviceExportPath.Replace("IMPORT\\", "TotalCount.txt").Trim();
                            FileInfo oTotalCountFileInfo = new System.IO.FileInfo(strTotalCountPath);
                            //Check for total Rx Count
                            if (oTotalCountFileInfo.Exists)
                            {
                                string ExistingCount = CheckTotalRxCount(DeviceExportPath, strTotalCountPath);
                                string AllowedRxCount = dtkiosk.Rows[0]["TotalRxAllowedInEsignApp"].ToString();
                                if (AllowedRxCount == "")
                                {
                                    AllowedRxCount = "300";
                                }
                                string[] splitRecord = RxID.Split(new char[] { ',' });
                                // The device's capacity is checked as the existing count plus the
                                // new Rx. For example, 280 already on the device plus 30 selected
                                // gives 310, which exceeds an allowance of 300, so the send stops.
                                // A blank TotalRxAllowedInEsignApp setting defaults to 300.
                                long CountAllowed = Convert.ToUInt32(ExistingCount) + splitRecord.Length;
                                if (CountAllowed > 0)
                                {
                                    if (CountAllowed > Convert.ToInt32(AllowedRxCount))
                                    {
                                        // The remaining room shown is allowed minus existing: 300
                                        // − 280 tells the user 20 more Rx fit.
                                        Validation.v.MsgBox("There are " + ExistingCount + " Rx# in Esign App..!! \r\n and you can Have only " + (Convert.ToInt32(AllowedRxCount) - Convert.ToInt32(ExistingCount)) + " more Rx# in Esign APP..!!");
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // With e-sign turned off, the default local import folder is created and
                        // used.
                        if (!System.IO.Directory.Exists(DeviceExportPath))
                        {
                            System.IO.Directory.CreateDirectory(DeviceExportPath);
                        }
                    }
                }
                else
                {
                    if (!System.IO.Directory.Exists(DeviceExportPath))
                    {
                        System.IO.Directory.CreateDirectory(DeviceExportPath);
                    }
                }
                this.Cursor = Cursors.WaitCursor;
                string strsql = "";
                // Builds one delivery row per Rx with status 'undelivered' and a blank recipient,
                // sign and delivery time, for the device to fill in. The patient name is followed
                // by the phone without dashes, and the nursing home defaults to 'RETAIL'. Amount
                // is the total when insuranceplanid is 0 and the copay otherwise. The chosen
                // driver's ID is written into every row as a literal.
                strsql = "select distinct p.recordid as 'RxId',isnull(p.rxprintid,'') as 'RxNumber',isnull(convert(varchar,p.fill_date,101),'') as 'Fill_Date' , "
                    + " isnull(pt.pname,'')+ ' - ' + replace(pt.Phone,'-','') as 'Patient_Name',upper(isnull(pt.address,'')) + ', ' + upper(isnull(pt.City,'')) + ' - ' + upper(isnull(m.Description,'')) + ' - ' + isnull(pt.zip,'') as 'Address' ,isnull(nh.Nursing_HomeName,'RETAIL') as 'Nursing_Home_Name',  "
                    + " isnull(dr.Drug_Name,'') as 'Drug','undelivered' as 'Status','' as 'Recipient','' as 'Sign',isnull(pt.Recordid,0) as 'PatientID',  "
                    + " isnull(nh.Recordid,0) as 'NurshingHomeID','' as 'Delivered_Date_Time','" + cmbDeliveryDeriver.SelectedValue.ToString() + "' as 'DriverID',case insuranceplanid when 0 then total else Copay end Amount,pt.EmailID  "
                    + "from rx_process p  left join rx_patient pt on p.patientid=pt.recordid "
                    + "left join rx_master m on m.recordid=pt.state  left join rx_drug dr on p.drugid=dr.recordid  left join "
                    + "RX_NursingHome nh on pt.NursingID=nh.recordid   where p.recordid in (" + RxID + ") ";
                DataTable dtData = BLL.DB.GetData(strsql);
                if (dtData.Rows.Count > 0)
                {
                    // For FTP devices the device letter is taken from the path: removing the
                    // NCPDP, "/Import" and the slashes from "<NCPDP>/B/Import" leaves "B", which
                    // fillSqliteTable stores as DeliveryDeviceName. Local devices store an empty
                    // name.
                    string strDeliveryDeviceType = "";
                    if (SqlLiteImportDeviceType.Trim() != "1")
                        strDeliveryDeviceType = "";
                    else
                        strDeliveryDeviceType = DeviceExportPath.Replace(GlobalData.GlobalVariables.PharmacyNCPDP, "").Replace("/Import", "").Replace("/", "");
                    fillSqliteTable(dtData, strFilePath, strDeliveryDeviceType);
                    // The name is GARLADOREsign_ followed by the date as MM_dd_yyyy, the time as
                    // hh_mm_ss on a 12-hour clock without AM/PM, and the first four digits of a
                    // unique ID. The extension is added from the template file when the copy is
                    // made.
                    string strFileName = "GARLADOREsign_" + GlobalData.GlobalVariables.CurrentDate.ToString("MM_dd_yyyy") + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("hh_mm_ss") + "_" + ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 4);
                    bool IsSuccess = false;
                    if (SqlLiteImportDeviceType.Trim() != "1")
                    {
                        System.IO.FileInfo oFileInfo1 = new System.IO.FileInfo(strFilePath);
                        if (oFileInfo1.Exists)
                        {
                            if (SqlLiteImportDeviceType.Trim() != "1")
                            {
                                if (!System.IO.Directory.Exists(DeviceExportPath))
                                {
                                    Validation.v.MsgBox("Invalid Import Directory Path.");
                                    btnSendToMobile.Focus();
                                    btnSendToMobile.Select();
                                    return;
                                }
                            }
                            try
                            {
                                if (SqlLiteImportDeviceType.Trim() != "1")
                                {
                                    // Copies the filled template into the device folder under the
                                    // new name. DeviceExportPath already ends with a backslash
                                    // here.
                                    oFileInfo1.CopyTo(string.Format("{0}{1}{2}", DeviceExportPath, strFileName, oFileInfo1.Extension));
                                    IsSuccess = true;
                                }
                            }
                            catch
                            {
                                // If the copy fails, the user may switch to the local
                                // GARLADOREsignature import folder. Answering No returns without a
                                // success message.
                                if (Validation.v.MsgBoxWarningYesNo("Access Denied to write file at path " + DeviceExportPath + " \r\n Do You want to write file at Local system.") == System.Windows.Forms.DialogResult.Yes)
                                {
                                    DeviceExportPath = @"C:\BelmeRix\GARLADOREsignature\Import\";
                                    if (!System.IO.Directory.Exists(DeviceExportPath))
                                    {
                                        System.IO.Directory.CreateDirectory(DeviceExportPath);
                                    }
                                    oFileInfo1.CopyTo(string.Format("{0}{1}{2}", DeviceExportPath, strFileName, oFileInfo1.Extension));
                                    IsSuccess = true;
                                }
                                else
                                {
                                    IsSuccess = false;
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            // FTP branch. A local staging folder is emptied so that it holds only
                            // this send's file, the filled template is copied there, and the file
                            // is uploaded to the remote device path under the same name using the
                            // stored device credentials.
                            string IsSuccessFTP = "C:\\BelmeRix\\GARLADOREsignature\\Import\\";
                            if (!Directory.Exists(IsSuccessFTP))
                            {
                                Directory.CreateDirectory(IsSuccessFTP);
                            }
                            if (System.IO.Directory.Exists(IsSuccessFTP))
                            {
                                try
                                {
                                    DirectoryInfo dir1 = new DirectoryInfo(IsSuccessFTP);
                                    foreach (FileInfo file in dir1.GetFiles())
                                    {
                                        try
                                        {
                                            file.Delete();
                                        }
                                        catch { }
                                    }
                                    System.IO.FileInfo oFileInfo2 = new System.IO.FileInfo(strFilePath);
                                    if (oFileInfo2.Exists)
                                    {
                                        oFileInfo2.CopyTo(string.Format("{0}{1}{2}", IsSuccessFTP, strFileName, oFileInfo2.Extension));
                                    }
                                }
                                catch (Exception ex)
                                {
                                    string TT = ex.Message;
                                }
                            }
                            // The staging copy decides the branch: if it exists it is uploaded,
                            // and if it is missing the user can accept a local fallback that only
                            // opens the local import folder.
                            if (File.Exists(IsSuccessFTP + "\\" + strFileName + ".db"))
                            {
                                string TargetPath = DeviceExportPath + "//" + strFileName + ".db";
                                string UserName = GlobalData.GlobalVariables.DeviceftpUserName.Trim();
                                string Password = GlobalData.GlobalVariables.DeviceftpPassword.Trim();
                                this.Cursor = Cursors.WaitCursor;

                                FTPConnection oFtp = new FTPConnection();
                                oFtp.ServerAddress = "203.0.113.10";
                                oFtp.UserName = UserName;
                                oFtp.Password = Password;
                                oFtp.Connect();
                                oFtp.UploadFile(IsSuccessFTP + "\\" + strFileName + ".db", "ftp//DeliverEsignService//" + TargetPath);
                                oFtp.Close();
                                IsSuccess = true;

                            }
                            else
                            {
                                if (Validation.v.MsgBoxWarningYesNo("Access Denied to write file at path " + DeviceExportPath + " \r\n Do You want to write file at Local system.") == System.Windows.Forms.DialogResult.Yes)
                                {
                                    IsSuccess = true;
                                    System.Diagnostics.Process.Start(@"C:\BelmeRix\GARLADOREsignature\Import\");
                                }
                                else
                                {
                                    IsSuccess = false;
                                    return;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any upload failure is shown, and IsSuccess stays false, so the
                            // success message is not shown.
                            SystemValidation.v.MsgBox("uploaded failed to FTP\r\n\r\n" + ex.Message.ToString());
                            IsSuccess = false;
                        }

                    }
                    if (IsSuccess)
                    {

                        Validation.v.MsgBox("Selected Rx# Sent to Delivery Esign successfully.");
                        btnSearch.Focus();
                        btnSearch.Select();
                    }
                    // For local targets, Explorer opens on the folder only when the e-sign
                    // settings were off or missing (IsTemporary false). Configured device folders
                    // are not opened.
                    if (SqlLiteImportDeviceType.Trim() != "1")
                    {
                        if (!IsTemporary)
                            System.Diagnostics.Process.Start(DeviceExportPath);
                    }
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("InsuranceAudit", "btnSendToMobile_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Chooses the import target among devices A to D. A device counts as valid when its type
        /// is "1" (FTP) or its folder exists. With none valid it shows a message and returns "".
        /// With exactly one, that device is returned: "&lt;NCPDP&gt;/&lt;letter&gt;/Import" with
        /// the type set to "1" for FTP, or the folder path. With several, DeliveryDeviceList lets
        /// the user pick. Exceptions return "".
        /// </summary>
        private string GetDeliveryDevicePath(string DeviceA, string DeviceB, string DeviceC, string DeviceD, string DeviceAType, string DeviceBType, string DeviceCType, string DeviceDType, ref string SqlLiteImportDeviceType)
        {
            try
            {
                // Reset first, so a value left over from an earlier call cannot mark a local
                // device as FTP.
                SqlLiteImportDeviceType = "0";
                int ValidDeviceCount = 0;
                if (DeviceAType == "1")
                    ValidDeviceCount = ValidDeviceCount + 1;
                else
                    if (Directory.Exists(DeviceA))
                    {
                        ValidDeviceCount = ValidDeviceCount + 1;
                    }
                if (DeviceBType == "1")
                    ValidDeviceCount = ValidDeviceCount + 1;
                else
                    if (Directory.Exists(DeviceB))
                    {
                        ValidDeviceCount = ValidDeviceCount + 1;
                    }
                if (DeviceCType == "1")
                    ValidDeviceCount = ValidDeviceCount + 1;
                else
                    if (Directory.Exists(DeviceC))
                    {
                        ValidDeviceCount = ValidDeviceCount + 1;
                    }
                if (DeviceDType == "1")
                    ValidDeviceCount = ValidDeviceCount + 1;
                else
                    if (Directory.Exists(DeviceD))
                    {
                        ValidDeviceCount = ValidDeviceCount + 1;
                    }
                if (ValidDeviceCount == 0)
                {
                    Validation.v.MsgBox("Invalid Delivery Device Directory Path Setting's.");
                    btnSendToMobile.Focus();
                    btnSendToMobile.Select();
                    return "";
                }
                // With a single valid device, the checks below run in A, B, C, D order and return
                // the first match, which is necessarily that device.
                if (ValidDeviceCount == 1)
                {
                    if (DeviceAType.Trim() == "1")
                    {
                        SqlLiteImportDeviceType = "1";
                        return GlobalData.GlobalVariables.PharmacyNCPDP + "/A/Import";
                    }
                    else if (Directory.Exists(DeviceA))
                    {
                        return DeviceA;
                    }
                    if (DeviceBType.Trim() == "1")
                    {
                        SqlLiteImportDeviceType = "1";
                        return GlobalData.GlobalVariables.PharmacyNCPDP + "/B/Import";
                    }
                    else if (Directory.Exists(DeviceB))
                    {
                        return DeviceB;
                    }
                    if (DeviceCType.Trim() == "1")
                    {
                        SqlLiteImportDeviceType = "1";
                        return GlobalData.GlobalVariables.PharmacyNCPDP + "/C/Import";
                    }
                    else if (Directory.Exists(DeviceC))
                    {
                        return DeviceC;
                    }
                    if (DeviceDType.Trim() == "1")
                    {
                        SqlLiteImportDeviceType = "1";
                        return GlobalData.GlobalVariables.PharmacyNCPDP + "/D/Import";
                    }
                    else if (Directory.Exists(DeviceD))
                    {
                        return DeviceD;
                    }
                }
                if (ValidDeviceCount > 1)
                {
                    DeliveryDeviceList objDevice = new DeliveryDeviceList();
                    if (DeviceAType.Trim() == "1")
                    {
                        objDevice.btnDeviceA.Enabled = true;
                        objDevice.btnDeviceA.Tag = DeviceAType;
                        // The "1" set while the buttons are prepared is overwritten by the
                        // dialog's value after it closes, so only the device actually chosen
                        // decides the type.
                        SqlLiteImportDeviceType = "1";
                    }
                    else if (Directory.Exists(DeviceA))
                    {
                        objDevice.btnDeviceA.Enabled = true;
                        objDevice.btnDeviceA.Tag = DeviceA;
                    }
                    else
                    {
                        objDevice.btnDeviceA.Enabled = false;
                        objDevice.btnDeviceA.Tag = "";
                    }
                    if (DeviceBType.Trim() == "1")
                    {
                        objDevice.btnDeviceB.Enabled = true;
                        objDevice.btnDeviceB.Tag = DeviceBType;
                        SqlLiteImportDeviceType = "1";
                    }
                    else if (Directory.Exists(DeviceB))
                    {
                        objDevice.btnDeviceB.Enabled = true;
                        objDevice.btnDeviceB.Tag = DeviceB;
                    }
                    else
                    {
                        objDevice.btnDeviceB.Enabled = false;
                        objDevice.btnDeviceB.Tag = "";
                    }
                    if (DeviceCType.Trim() == "1")
                    {
                        objDevice.btnDeviceC.Enabled = true;
                        objDevice.btnDeviceC.Tag = DeviceCType;
                        SqlLiteImportDeviceType = "1";
                    }
                    else if (Directory.Exists(DeviceC))
                    {
                        objDevice.btnDeviceC.Enabled = true;
                        objDevice.btnDeviceC.Tag = DeviceC;
                    }
                    else
                    {
                        objDevice.btnDeviceC.Enabled = false;
                        objDevice.btnDeviceC.Tag = "";
                    }
                    if (DeviceDType.Trim() == "1")
                    {
                        objDevice.btnDeviceD.Enabled = true;
                        objDevice.btnDeviceD.Tag = DeviceDType;
                        SqlLiteImportDeviceType = "1";
                    }
                    else if (Directory.Exists(DeviceD))
                    {
                        objDevice.btnDeviceD.Enabled = true;
                        objDevice.btnDeviceD.Tag = DeviceD;
                    }
                    else
                    {
                        objDevice.btnDeviceD.Enabled = false;
                        objDevice.btnDeviceD.Tag = "";
                    }
                    ClsGeneral.MDIFormSetting(objDevice);
                    objDevice.ShowDialog();
                    SqlLiteImportDeviceType = objDevice.SqlLiteImportDeviceType;
                    return objDevice.DeviceImportPath;
                }
                return "";
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("DeliveryLog", "GetDeliveryDevicePath", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                return "";
            }
        }
        /// <summary>
        /// Returns how many Rx the device would hold as text. That is the value in TotalCount.txt
        /// plus the deliveryLog row count of each .db file still waiting in the import folder. For
        /// example, 120 in the file plus pending files with 15 and 10 rows gives "145". Files that
        /// fail to read add nothing. The raw file value is kept in RxCountInApp, and any error
        /// returns "".
        /// </summary>
        private string CheckTotalRxCount(string SqlLiteDBPath, string TotalCountPath)
        {
            try
            {
                string ExistingCount = System.IO.File.ReadAllText(TotalCountPath);
                RxCountInApp = ExistingCount;
                string[] fileEntries = System.IO.Directory.GetFiles(SqlLiteDBPath, "*.db");
                if (fileEntries.Length > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    foreach (string str in fileEntries)
                    {
                        try
                        {
                            DataTable dtNewCount = getDataCountFromSqlLite(str);
                            if (dtNewCount.Rows.Count > 0)
                            {
                                // The sum goes through double and back to text, so whole counts
                                // stay plain, for example "145".
                                ExistingCount = Convert.ToString(Convert.ToDouble(ExistingCount) + Convert.ToDouble(dtNewCount.Rows[0][0].ToString()));
                            }
                        }
                        catch { }
                    }
                }
                return ExistingCount;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Opens a SQLite file and returns a one-row table holding the number of deliveryLog rows.
        /// On error it logs, shows the message and returns null. The caller's per-file catch then
        /// skips that file.
        /// </summary>
        public System.Data.DataTable getDataCountFromSqlLite(string SqlLitedbFilePath)
        {
            try
            {
                SQLiteConnection AccToOrgConnection = new SQLiteConnection("Data Source=" + SqlLitedbFilePath + ";Version=3;New=False;Compress=True;");
                SQLiteCommand ExitingCommand;
                SQLiteDataAdapter DA;
                DataSet DS = new DataSet();
                DataTable dt = new DataTable();
                AccToOrgConnection.Open();
                ExitingCommand = AccToOrgConnection.CreateCommand();
                string commandText = "select count(*) from deliveryLog";
                DA = new SQLiteDataAdapter(commandText, AccToOrgConnection);
                DS.Reset();
                DA.Fill(DS);
                AccToOrgConnection.Close();
                return DS.Tables[0];
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("DeliveryLog", "btnGetFrmMoblie_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Empties deliveryLog in the template, then writes one row per Rx. For each row RX_Process
        /// gets the driver, the send time, the device name, SendToMobile=1 and dispense_status 9,
        /// which genReport shows as Out For Delivery. A ttransactions entry with TransID 52 is also
        /// added. If anything in the first attempt throws, for example a table without an Amount
        /// column, the catch writes the row again without Amount and repeats the updates.
        /// </summary>
        private void fillSqliteTable(System.Data.DataTable dt, string SqlLiteDbFilePath, string DeliveryDeviceName)
        {
            try
            {
                SQLiteConnection AccToOrgConnection = new SQLiteConnection("Data Source=" + SqlLiteDbFilePath);
                AccToOrgConnection.Open();
                // Clearing the table first makes the copied file carry only the prescriptions of
                // this send.
                SQLiteCommand ExitingCommand = new SQLiteCommand("delete from deliveryLog", AccToOrgConnection);
                ExitingCommand.ExecuteNonQuery();
                string strsql = "";
                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        try
                        {
                            // Deleting the rxID just before the insert keeps each Rx on a single
                            // row in the file, even if dt lists it twice.
                            ExitingCommand = new SQLiteCommand("delete from deliveryLog where rxID=@RxID", AccToOrgConnection);
                            ExitingCommand.Parameters.AddWithValue("@RxID", dr["RxId"].ToString());
                            ExitingCommand.ExecuteNonQuery();
                            strsql = "insert into deliveryLog(RxID,RxNumber,Fill_Date,Patient_Name,Address,Nursing_Home_Name,Drug,Status,Recipient,[Sign],PatientID, "
                            + "NurshingHomeID,Delivered_Date_Time,DriverID,Amount,EmailID) values "
                            + "(@RxID,@RxNumber,@FillDate,@PatientName,@Address,@NursingHomeName,@Drug,@Status,'','',@PatientID,@NursingHomeID,"
                            + "'',@DriverID,@Amount,@EmailID)";
                            ExitingCommand = new SQLiteCommand(strsql, AccToOrgConnection);
                            // The parameters common to both insert forms come from
                            // AddDeliveryLogParameters. Only this first form adds @Amount.
                            AddDeliveryLogParameters(ExitingCommand, dr);
                            ExitingCommand.Parameters.AddWithValue("@Amount", dr["Amount"].ToString());
                            ExitingCommand.ExecuteNonQuery();

                            BLL.DB.GetData("update rx_process set DeliveryDriverID='" + dr["DriverID"].ToString().Trim() + "',SendToMobileDate=getdate(),DeliveryDeviceName='" + DeliveryDeviceName.Replace("'", "").Trim() + "',SendToMobile=1,dispense_status=9 where recordid=" + dr["rxID"].ToString());
                            BLL.DB.GetData("Insert into ttransactions(TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(52,convert(bigint,'" + dr["rxID"].ToString() + "') ,'Out For Delivery',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "')");
                        }
                        catch
                        {
                            ExitingCommand = new SQLiteCommand("delete from deliveryLog where rxID=@RxID", AccToOrgConnection);
                            ExitingCommand.Parameters.AddWithValue("@RxID", dr["RxId"].ToString());
                            ExitingCommand.ExecuteNonQuery();
                            strsql = "insert into deliveryLog(RxID,RxNumber,Fill_Date,Patient_Name,Address,Nursing_Home_Name,Drug,Status,Recipient,[Sign],PatientID, "
                            + "NurshingHomeID,Delivered_Date_Time,DriverID,EmailID) values "
                            + "(@RxID,@RxNumber,@FillDate,@PatientName,@Address,@NursingHomeName,@Drug,@Status,'','',@PatientID,@NursingHomeID,"
                            + "'',@DriverID,@EmailID)";
                            ExitingCommand = new SQLiteCommand(strsql, AccToOrgConnection);
                            AddDeliveryLogParameters(ExitingCommand, dr);
                            ExitingCommand.ExecuteNonQuery();
                            BLL.DB.GetData("update rx_process set DeliveryDriverID='" + dr["DriverID"].ToString().Trim() + "',SendToMobileDate=getdate(),DeliveryDeviceName='" + DeliveryDeviceName.Replace("'", "").Trim() + "',SendToMobile=1,dispense_status=9 where recordid=" + dr["rxID"].ToString());
                            BLL.DB.GetData("Insert into ttransactions(TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(52,convert(bigint,'" + dr["rxID"].ToString() + "') ,'Out For Delivery',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "')");
                        }
                    }
                    catch { }
                }
                // The connection is closed once after all rows. A failure of a single row is
                // swallowed by the inner catch, so it does not stop the loop.
                AccToOrgConnection.Close();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("InsurancAudit", "fillSqliteTable", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Binds the twelve parameters shared by both deliveryLog insert forms. Patient name,
        /// address, nursing home and drug pass through ClsGeneral.ReplaceDeliveryEsignSpecialCharac
        /// before they go into the device file. Amount is left out so that the fallback insert,
        /// which has no Amount column, can use the same method.
        /// </summary>
        private void AddDeliveryLogParameters(SQLiteCommand command, DataRow dr)
        {
            command.Parameters.AddWithValue("@RxID", dr["rxID"].ToString());
            command.Parameters.AddWithValue("@RxNumber", dr["RxNumber"].ToString());
            command.Parameters.AddWithValue("@FillDate", dr["Fill_Date"].ToString());
            command.Parameters.AddWithValue("@PatientName", ClsGeneral.ReplaceDeliveryEsignSpecialCharac(dr["Patient_Name"].ToString()));
            command.Parameters.AddWithValue("@Address", ClsGeneral.ReplaceDeliveryEsignSpecialCharac(dr["Address"].ToString()));
            command.Parameters.AddWithValue("@NursingHomeName", ClsGeneral.ReplaceDeliveryEsignSpecialCharac(dr["Nursing_Home_Name"].ToString()));
            command.Parameters.AddWithValue("@Drug", ClsGeneral.ReplaceDeliveryEsignSpecialCharac(dr["Drug"].ToString()));
            command.Parameters.AddWithValue("@Status", dr["Status"].ToString());
            command.Parameters.AddWithValue("@PatientID", dr["PatientID"].ToString());
            command.Parameters.AddWithValue("@NursingHomeID", dr["NurshingHomeID"].ToString());
            command.Parameters.AddWithValue("@DriverID", dr["DriverID"].ToString());
            command.Parameters.AddWithValue("@EmailID", dr["EmailID"].ToString());
        }
        /// <summary>
        /// With e-sign turned on, imports delivered records from the configured device export
        /// folders or FTP devices. With no settings row, the user picks a file by hand. It is
        /// imported with "Manual file selected" as its device label and then deleted, and if the
        /// delete fails the user is asked to remove the file. With a settings row but e-sign turned
        /// off, nothing happens.
        /// </summary>
        private void btnGetFrmMoblie_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtkiosk = BLL.DB.GetData("select top 1 isnull(IsDeliveryEsign,0) as 'IsDeliveryEsign', isnull(EsignImportPath,'') as 'EsignImportPath', isnull(EsignExportPath,'') as 'EsignExportPath', isnull(DeliveryDeviceBExportPath,'') as 'DeliveryDeviceBExportPath', isnull(DeliveryDeviceCExportPath,'') as 'DeliveryDeviceCExportPath', isnull(DeliveryDeviceDExportPath,'') as 'DeliveryDeviceDExportPath', isnull(DeviceAType,0) DeviceAType,isnull(DeviceBType,0) DeviceBType, isnull(DeviceCType,0) DeviceCType,isnull(DeviceDType,0) DeviceDType from RX_Miscellaneous");
                if (dtkiosk.Rows.Count > 0)
                {
                    if (dtkiosk.Rows[0]["IsDeliveryEsign"].ToString().Trim() == "1")
                    {
                        string DeviceA = dtkiosk.Rows[0]["EsignExportPath"].ToString().Trim();
                        string DeviceB = dtkiosk.Rows[0]["DeliveryDeviceBExportPath"].ToString().Trim();
                        string DeviceC = dtkiosk.Rows[0]["DeliveryDeviceCExportPath"].ToString().Trim();
                        string DeviceD = dtkiosk.Rows[0]["DeliveryDeviceDExportPath"].ToString().Trim();
                        string DeviceAType = dtkiosk.Rows[0]["DeviceAType"].ToString().Trim();
                        string DeviceBType = dtkiosk.Rows[0]["DeviceBType"].ToString().Trim();
                        string DeviceCType = dtkiosk.Rows[0]["DeviceCType"].ToString().Trim();
                        string DeviceDType = dtkiosk.Rows[0]["DeviceDType"].ToString().Trim();
                        GetDataExportPathFromDeliveryDevice(DeviceA, DeviceB, DeviceC, DeviceD, DeviceAType, DeviceBType, DeviceCType, DeviceDType);
                    }
                }
                else
                {
                    OpenFileDialog ofd = new OpenFileDialog();
                    ofd.InitialDirectory = "C:\\BelmeRix";
                    ofd.Title = "Select Delivery Esign File........";
                    string _File = "";
                    if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        _File = ofd.FileName;
                    // A cancelled file dialog leaves _File empty, which is reported as "File Not
                    // Found" before any import starts.
                    if (_File == string.Empty || _File == "")
                    {
                        Validation.v.MsgBox("File Not Found in directory...");
                        return;
                    }
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        UpdateFromSqlLiteFile(_File, "Manual file selected");
                    }
                    catch { }
                    try
                    {
                        File.Delete(_File);
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = Cursors.Arrow;
                        Validation.v.MsgBox(ex.Message + "\r\n\r\n File can not deleted.\r\n Please Remove it manually.");
                    }
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                BLL.Errorlog.WriteError("InsuranceAudit", "btnGetFrmMoblie_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Counts valid devices the same way as the send path. With one valid device its .db files
        /// are imported, and a message appears when there are none. With several, each valid device
        /// is imported in A to D order: empty local folders are passed over silently, while FTP
        /// devices with nothing downloaded still report. With none valid it shows a message.
        /// </summary>
        private void GetDataExportPathFromDeliveryDevice(string DeviceA, string DeviceB, string DeviceC, string DeviceD, string DeviceAType, string DeviceBType, string DeviceCType, string DeviceDType)
        {
            try
            {
                int ValidDeviceCount = 0;
                if (DeviceAType.Trim() == "1")
                {
                    ValidDeviceCount = ValidDeviceCount + 1;
                }
                else if (Directory.Exists(DeviceA))
                {
                    ValidDeviceCount = ValidDeviceCount + 1;
                }
                if (DeviceBType.Trim() == "1")
                {
                    ValidDeviceCount = ValidDeviceCount + 1;
                }
                else if (Directory.Exists(DeviceB))
                {
                    ValidDeviceCount = ValidDeviceCount + 1;
                }
                if (DeviceCType.Trim() == "1")
                {
                    ValidDeviceCount = ValidDeviceCount + 1;
                }
                else if (Directory.Exists(DeviceC))
                {
                    ValidDeviceCount = ValidDeviceCount + 1;
                }
                if (DeviceDType.Trim() == "1")
                {
                    ValidDeviceCount = ValidDeviceCount + 1;
                }
                else if (Directory.Exists(DeviceD))
                {
                    ValidDeviceCount = ValidDeviceCount + 1;
                }
                string DeliveryMobileFilePath = "";
                if (ValidDeviceCount == 1)
                {
                    if (DeviceAType.Trim() == "1")
                    {
                        // GetFileFromFtpDirectory downloads the device's files into the shared
                        // local FtpExport folder and returns that folder, which the .db check and
                        // the import then read.
                        DeliveryMobileFilePath = GetFileFromFtpDirectory("A");
                        if (DeliveryMobileFilePath.Trim() != "")
                        {
                            if (Directory.GetFiles(DeliveryMobileFilePath, "*.db").Length == 0)
                            {
                                Validation.v.MsgBox("No Data found in device A.");
                            }
                            else
                            {
                                UpdateDataFromDevice(DeliveryMobileFilePath, "A");
                            }
                        }
                    }
                    else if (Directory.Exists(DeviceA))
                    {
                        if (Directory.GetFiles(DeviceA, "*.db").Length == 0)
                        {
                            Validation.v.MsgBox("File Not Fount in directory " + DeviceA);
                            btnGetFrmMoblie.Focus();
                            btnGetFrmMoblie.Select();
                        }
                        else
                        {
                            UpdateDataFromDevice(DeviceA, "A");
                        }
                    }
                    if (DeviceBType.Trim() == "1")
                    {
                        DeliveryMobileFilePath = GetFileFromFtpDirectory("B");
                        if (DeliveryMobileFilePath.Trim() != "")
                        {
                            if (Directory.GetFiles(DeliveryMobileFilePath, "*.db").Length == 0)
                            {
                                Validation.v.MsgBox("No Data found in device B.");
                            }
                            else
                            {
                                UpdateDataFromDevice(DeliveryMobileFilePath, "B");
                            }
                        }
                    }
                    else if (Directory.Exists(DeviceB))
                    {
                        if (Directory.GetFiles(DeviceB, "*.db").Length == 0)
                        {
                            Validation.v.MsgBox("File Not Fount in directory " + DeviceB);
                            btnGetFrmMoblie.Focus();
                            btnGetFrmMoblie.Select();
                        }
                        else
                        {
                            UpdateDataFromDevice(DeviceB, "B");
                        }
                    }
                    if (DeviceCType.Trim() == "1")
                    {
                        DeliveryMobileFilePath = GetFileFromFtpDirectory("C");
                        if (DeliveryMobileFilePath.Trim() != "")
                        {
                            if (Directory.GetFiles(DeliveryMobileFilePath, "*.db").Length == 0)
                            {
                                Validation.v.MsgBox("No Data found in device C.");
                            }
                            else
                            {
                                UpdateDataFromDevice(DeliveryMobileFilePath, "C");
                            }
                        }
                    }
                    else if (Directory.Exists(DeviceC))
                    {
                        if (Directory.GetFiles(DeviceC, "*.db").Length == 0)
                        {
                            Validation.v.MsgBox("File Not Fount in directory " + DeviceC);
                            btnGetFrmMoblie.Focus();
                            btnGetFrmMoblie.Select();
                        }
                        else
                        {
                            UpdateDataFromDevice(DeviceC, "C");
                        }
                    }
                    if (DeviceDType.Trim() == "1")
                    {
                        DeliveryMobileFilePath = GetFileFromFtpDirectory("D");
                        if (DeliveryMobileFilePath.Trim() != "")
                        {
                            if (Directory.GetFiles(DeliveryMobileFilePath, "*.db").Length == 0)
                            {
                                Validation.v.MsgBox("No Data found in device D.");
                            }
                            else
                            {
                                UpdateDataFromDevice(DeliveryMobileFilePath, "D");
                            }
                        }
                    }
                    else if (Directory.Exists(DeviceD))
                    {
                        if (Directory.GetFiles(DeviceD, "*.db").Length == 0)
                        {
                            Validation.v.MsgBox("File Not Fount in directory " + DeviceD);
                            btnGetFrmMoblie.Focus();
                            btnGetFrmMoblie.Select();
                        }
                        else
                        {
                            UpdateDataFromDevice(DeviceD, "D");
                        }
                    }
                }
                else if (ValidDeviceCount > 1)
                {
                    if (DeviceAType.Trim() == "1")
                    {
                        DeliveryMobileFilePath = GetFileFromFtpDirectory("A");
                        if (DeliveryMobileFilePath.Trim() != "")
                        {
                            if (Directory.GetFiles(DeliveryMobileFilePath, "*.db").Length == 0)
                            {
                                Validation.v.MsgBox("No Data found in device A.");
                            }
                            else
                            {
                                UpdateDataFromDevice(DeliveryMobileFilePath, "A");
                            }
                        }
                    }
                    else if (Directory.Exists(DeviceA))
                    {
                        if (Directory.GetFiles(DeviceA, "*.db").Length != 0)
                        {
                            UpdateDataFromDevice(DeviceA, "A");
                        }
                    }
                    if (DeviceBType.Trim() == "1")
                    {
                        DeliveryMobileFilePath = GetFileFromFtpDirectory("B");
                        if (DeliveryMobileFilePath.Trim() != "")
                        {
                            if (Directory.GetFiles(DeliveryMobileFilePath, "*.db").Length == 0)
                            {
                                Validation.v.MsgBox("No Data found in device B.");
                            }
                            else
                            {
                                UpdateDataFromDevice(DeliveryMobileFilePath, "B");
                            }
                        }
                    }
                    else if (Directory.Exists(DeviceB))
                    {
                        if (Directory.GetFiles(DeviceB, "*.db").Length != 0)
                        {
                            UpdateDataFromDevice(DeviceB, "B");
                        }
                    }
                    if (DeviceCType.Trim() == "1")
                    {
                        DeliveryMobileFilePath = GetFileFromFtpDirectory("C");
                        if (DeliveryMobileFilePath.Trim() != "")
                        {
                            if (Directory.GetFiles(DeliveryMobileFilePath, "*.db").Length == 0)
                            {
                                Validation.v.MsgBox("No Data found in device C.");
                            }
                            else
                            {
                                UpdateDataFromDevice(DeliveryMobileFilePath, "C");
                            }
                        }
                    }
                    else if (Directory.Exists(DeviceC))
                    {
                        if (Directory.GetFiles(DeviceC, "*.db").Length != 0)
                        {
                            UpdateDataFromDevice(DeviceC, "C");
                        }
                    }
                    if (DeviceDType.Trim() == "1")
                    {
                        DeliveryMobileFilePath = GetFileFromFtpDirectory("D");
                        if (DeliveryMobileFilePath.Trim() != "")
                        {
                            if (Directory.GetFiles(DeliveryMobileFilePath, "*.db").Length == 0)
                            {
                                Validation.v.MsgBox("No Data found in device D.");
                            }
                            else
                            {
                                UpdateDataFromDevice(DeliveryMobileFilePath, "D");
                            }
                        }
                    }
                    else if (Directory.Exists(DeviceD))
                    {
                        if (Directory.GetFiles(DeviceD, "*.db").Length != 0)
                        {
                            UpdateDataFromDevice(DeviceD, "D");
                        }
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invalid Export Directory Path.");
                    btnGetFrmMoblie.Focus();
                    btnGetFrmMoblie.Select();
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("DeliveryLog", "GetDeliveryDevicePath", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Downloads every file in the device's remote Export folder into
        /// C:\BelmeRix\GARLADOREsignature\FtpExport and deletes each one from the server after its
        /// download call. Returns the staging folder, or "" on error. Only the letters a to d are
        /// handled, ignoring case; any other value returns the folder without downloading anything.
        /// </summary>
        public string GetFileFromFtpDirectory(string Device)
        {
            try
            {
                string IsSuccessFTP = "C:\\BelmeRix\\GARLADOREsignature\\FtpExport\\";
                if (!Directory.Exists(IsSuccessFTP))
                {
                    Directory.CreateDirectory(IsSuccessFTP);
                }
                if (Device.Trim().ToLower() == "a")
                {
                    string[] FileList1 = GetFileListFromFTPServer("A");
                    if (FileList1 != null)
                    {
                        foreach (string str1 in FileList1)
                        {
                            try
                            {
                                // The listing ends with an empty entry because of the trailing
                                // newline split. Empty and null names are skipped here.
                                if (str1 == null)
                                {
                                    continue;
                                }
                                if (str1.Trim() == "")
                                {
                                    continue;
                                }
                                DownloadFromFTPServer(str1, "A", IsSuccessFTP);
                                DeleteFTPServerFile(str1, "A");
                            }
                            catch { }
                        }
                    }
                }
                if (Device.Trim().ToLower() == "b")
                {
                    string[] FileList1 = GetFileListFromFTPServer("B");
                    if (FileList1 != null)
                    {
                        foreach (string str1 in FileList1)
                        {
                            try
                            {
                                if (str1 == null)
                                {
                                    continue;
                                }
                                if (str1.Trim() == "")
                                {
                                    continue;
                                }
                                DownloadFromFTPServer(str1, "B", IsSuccessFTP);
                                DeleteFTPServerFile(str1, "B");
                            }
                            catch { }
                        }
                    }
                }
                if (Device.Trim().ToLower() == "c")
                {
                    string[] FileList1 = GetFileListFromFTPServer("C");
                    if (FileList1 != null)
                    {
                        foreach (string str1 in FileList1)
                        {
                            try
                            {
                                if (str1 == null)
                                {
                                    continue;
                                }
                                if (str1.Trim() == "")
                                {
                                    continue;
                                }
                                DownloadFromFTPServer(str1, "C", IsSuccessFTP);
                                DeleteFTPServerFile(str1, "C");
                            }
                            catch { }
                        }
                    }
                }
                if (Device.Trim().ToLower() == "d")
                {
                    string[] FileList1 = GetFileListFromFTPServer("D");
                    if (FileList1 != null)
                    {
                        foreach (string str1 in FileList1)
                        {
                            try
                            {
                                if (str1 == null)
                                {
                                    continue;
                                }
                                if (str1.Trim() == "")
                                {
                                    continue;
                                }
                                DownloadFromFTPServer(str1, "D", IsSuccessFTP);
                                DeleteFTPServerFile(str1, "D");
                            }
                            catch { }
                        }
                    }
                }
                return IsSuccessFTP;
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Lists &lt;DeviceftpFolder&gt;/&lt;NCPDP&gt;/&lt;folder&gt;/Export with an FTP name
        /// listing. The names are joined with "\n" and split again, so the result always ends with
        /// an empty entry: files a.db and b.db give ["a.db","b.db",""]. An empty folder argument or
        /// any error returns null. The timeout of 60,000,000 ms is about 16.7 hours.
        /// </summary>
        public string[] GetFileListFromFTPServer(string FtpFolder)
        {
            if (FtpFolder.Trim() == "") return null;
            StringBuilder result = new StringBuilder();
            WebResponse response = null;
            StreamReader reader = null;
            try
            {
                FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(GlobalData.GlobalVariables.DeviceftpFolder + "/" + GlobalData.GlobalVariables.PharmacyNCPDP + "/" + FtpFolder + "/Export"));
                reqFTP.UseBinary = true;
                reqFTP.Credentials = new NetworkCredential(GlobalData.GlobalVariables.DeviceftpUserName, GlobalData.GlobalVariables.DeviceftpPassword);
                reqFTP.Method = WebRequestMethods.Ftp.ListDirectory;
                reqFTP.Proxy = null;
                reqFTP.KeepAlive = false;
                reqFTP.UsePassive = true;
                reqFTP.Timeout = 60000000;
                response = reqFTP.GetResponse();
                reader = new StreamReader(response.GetResponseStream());
                string line = reader.ReadLine();
                while (line != null)
                {
                    result.Append(line);
                    result.Append("\n");
                    line = reader.ReadLine();
                }
                return result.ToString().Split('\n');
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("ProcessVendorFile", "GetFileListFromFTPServer", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                if (reader != null)
                {
                    reader.Close();
                }
                if (response != null)
                {
                    response.Close();
                }
                return null;
            }
        }
        /// <summary>
        /// Downloads one file from the device's remote Export folder into localDestnDir,
        /// overwriting any local file with the same name. A URI whose scheme is not ftp returns
        /// without doing anything. Data is copied in 2048-byte chunks with a three-minute (180,000
        /// ms) timeout. Errors are logged and not passed on to the caller.
        /// </summary>
        public void DownloadFromFTPServer(string file, string FtpFolder, string localDestnDir)
        {
            try
            {
                string _ftpPath = GlobalData.GlobalVariables.DeviceftpFolder + "/" + GlobalData.GlobalVariables.PharmacyNCPDP + "/" + FtpFolder + "/Export/" + file;
                Uri serverUri = new Uri(_ftpPath);
                if (serverUri.Scheme != Uri.UriSchemeFtp)
                {
                    return;
                }
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(_ftpPath));
                request.Credentials = new NetworkCredential(GlobalData.GlobalVariables.DeviceftpUserName, GlobalData.GlobalVariables.DeviceftpPassword);
                request.KeepAlive = false;
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                request.UseBinary = true;
                request.Proxy = null;
                request.UsePassive = true;
                request.Timeout = 180000;

                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                Stream reader = response.GetResponseStream();

                FileStream writer = new FileStream(@localDestnDir + "\\" + file, FileMode.Create);

                int bufferSize = 2048;
                byte[] buffer = new byte[bufferSize];
                int readCount = reader.Read(buffer, 0, bufferSize);
                while (readCount > 0)
                {
                    writer.Write(buffer, 0, readCount);
                    readCount = reader.Read(buffer, 0, bufferSize);
                }
                writer.Close();
                response.Close();

            }
            catch (WebException wex)
            {
                BLL.Errorlog.WriteError("DeliveryLog", "Download - WebException", wex.Message, wex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("DeliveryLog", "Download - Exception", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }

        }
        /// <summary>
        /// Deletes one file from the device's remote Export folder using active mode (UsePassive
        /// false), while the listing and download requests use passive mode. Errors are only
        /// logged.
        /// </summary>
        public void DeleteFTPServerFile(string file, string FtpFolder)
        {
            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(GlobalData.GlobalVariables.DeviceftpFolder + "/" + GlobalData.GlobalVariables.PharmacyNCPDP + "/" + FtpFolder + "/Export/" + file));
                request.Credentials = new NetworkCredential(GlobalData.GlobalVariables.DeviceftpUserName, GlobalData.GlobalVariables.DeviceftpPassword);
                request.KeepAlive = false;
                request.Method = WebRequestMethods.Ftp.DeleteFile;
                request.UseBinary = true;
                request.Proxy = null;
                request.UsePassive = false;
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                response.Close();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("DeliveryLog", "DeleteFTPServerFile", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Imports every .db file in the folder and then deletes all of them, whatever each file's
        /// import result was. An invalid folder shows a message and does nothing. Access errors
        /// while listing the files are reported as an access-denied message for the path.
        /// </summary>
        private void UpdateDataFromDevice(string SqlLiteExportFilePath, string DeviceName)
        {
            if (!System.IO.Directory.Exists(SqlLiteExportFilePath))
            {
                Validation.v.MsgBox("Invalid Export Directory Path.");
                btnGetFrmMoblie.Focus();
                btnGetFrmMoblie.Select();
            }
            else
            {
                try
                {
                    string[] fileEntries = System.IO.Directory.GetFiles(SqlLiteExportFilePath, "*.db");
                    if (fileEntries.Length > 0)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        foreach (string str in fileEntries)
                        {
                            try
                            {
                                UpdateFromSqlLiteFile(str, DeviceName);
                            }
                            catch { }
                        }
                        foreach (string str in fileEntries)
                        {
                            try
                            {
                                // Forcing a collection and waiting for finalizers lets lingering
                                // SQLite handles from the import release the file before it is
                                // deleted.
                                System.GC.Collect();
                                System.GC.WaitForPendingFinalizers();
                                System.IO.File.Delete(str);
                            }
                            catch { }
                        }
                    }
                }
                catch
                {
                    this.Cursor = Cursors.Arrow;
                    Validation.v.MsgBox("Access Denied of path " + SqlLiteExportFilePath);
                }
            }
        }
        /// <summary>
        /// Reads the delivered rows from a device database. Each row with a numeric rxID and a
        /// non-empty signature gets its signature saved as a JPEG and RX_Process marked delivered
        /// (status 3) with the recipient, time, driver and payment. A transaction entry is added if
        /// missing. The updated IDs then feed AddDliveryReconcileinWebMode, and a summary popup
        /// lists the file's delivered rows. A null table means the file could not be read.
        /// </summary>
        private void UpdateFromSqlLiteFile(string SqlLitedbFilePath, string DeviceName)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = getDataFromSqlLite(SqlLitedbFilePath);
                if (dt == null)
                {
                    Validation.v.MsgBox("Sql Lite DB file is damaged, unable to read file data");
                    return;
                }
                if (dt.Rows.Count > 0)
                {
                    String RecipientSign = "";
                    String FileName = "";
                    String DriverId = "";
                    string UpdatedFillRx = "";
                    System.Data.DataTable dtDriverData=new DataTable();
                    System.Data.DataTable dtDoesTransactionExistData = new DataTable();
                    string strDriverName = "";
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            if (!ClsGeneral.IsNumeric(dr["rxID"].ToString().Trim()))
                            {
                                continue;
                            }
                            RecipientSign = "";
                            FileName = "";
                            byte[] imageData = null;
                            // The cast needs a byte array. A DBNull signature throws and is logged
                            // for that row, and an empty array leaves the row without any update.
                            imageData = (byte[])dr["Sign"];
                            if (imageData.Length != 0)
                            {
                                // The signature is saved as a JPEG named by a unique ID under
                                // EsignImagePath. That name goes into EsignImage, and DrawString
                                // later reads it back as name + ".jpg".
                                FileName = ClsGeneral.GenerateUniqueIntegerID().ToString();
                                Image BarCode;
                                MemoryStream ms = new MemoryStream(imageData, 0, imageData.Length);
                                ms.Write(imageData, 0, imageData.Length);
                                BarCode = Image.FromStream(ms);
                                string PhysicalImagePath = GlobalData.GlobalVariables.EsignImagePath;
                                string File_SavePath = PhysicalImagePath + "//" + FileName + ".jpg";
                                if (!Directory.Exists(PhysicalImagePath))
                                {
                                    Directory.CreateDirectory(PhysicalImagePath);
                                }
                                BarCode.Save(File_SavePath, System.Drawing.Imaging.ImageFormat.Jpeg);                                
                                try
                                {
                                    DriverId = dr["DriverID"].ToString().Replace("'", "").Trim();
                                    // Quotes are stripped from the driver, recipient and time and
                                    // doubled in the payment fields. The device's
                                    // Delivered_Date_Time becomes PickupDate, which later appears
                                    // as the delivery time on the signature sheet.
                                    BLL.DB.GetData("update rx_process set DriverID='" + DriverId + "', ReceipentName='" + dr["Recipient"].ToString().Replace("'", "").ToUpper().Trim() + "', Dispense_Status=3, EsignImage='" + FileName + "',IsEsigned=1, PickupDate= '" + dr["Delivered_Date_Time"].ToString().Replace("'", "").Trim() + "',PaymentType='" + dr["PaymentType"].ToString().Trim().Replace("'", "''") + "',PaymentAmount='" + dr["PaymentAmount"].ToString().Trim().Replace("'", "''") + "' where recordid=" + dr["rxID"].ToString().Trim());
                                    if (UpdatedFillRx.Trim() == "")
                                        UpdatedFillRx = dr["rxID"].ToString().Trim();
                                    else
                                        UpdatedFillRx = UpdatedFillRx + "," + dr["rxID"].ToString().Trim();
                                    try
                                    {
                                        try
                                        {
                                            // The driver name is looked up once per file, from the
                                            // first row that reaches this point, and reused for
                                            // every later row of the same file.
                                            if (strDriverName.Trim() == "")
                                            {
                                                dtDriverData = BLL.DB.GetData("select DriverName from RX_DeliveryDriver where RecordID='" + DriverId + "'");
                                                if (dtDriverData.Rows.Count > 0)
                                                    strDriverName = dtDriverData.Rows[0]["DriverName"].ToString().Replace("'", "").ToUpper().Trim();
                                                else
                                                    strDriverName = "";
                                            }
                                        }
                                        catch { }
                                        // Adds the TransID 35 "Delivered by - NAME" entry only
                                        // when an identical entry does not exist yet, so importing
                                        // the same file twice does not duplicate history.
                                        dtDoesTransactionExistData = BLL.DB.GetData("select * from ttransactions where TransID='35' and RefID='" + dr["rxID"].ToString().Trim() + "' and [Desc]='Delivered by - " + strDriverName + "'");
                                        if (dtDoesTransactionExistData.Rows.Count <= 0)
                                        {
                                            BLL.DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID)  values(35,convert(bigint,'" + dr["rxID"].ToString().Trim() + "') ,'Delivered by - " + strDriverName + "',getdate(),'" + GlobalData.GlobalVariables.RPH_RecordID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "')");
                                        }
                                    }
                                    catch { }
                                }
                                catch
                                {
                                    BLL.DB.GetData("update rx_process set ReceipentName='" + dr["Recipient"].ToString().Replace("'", "").ToUpper().Trim() + "', Dispense_Status=3, EsignImage='" + FileName + "',IsEsigned=1, PickupDate= '" + dr["Delivered_Date_Time"].ToString().Replace("'", "").Trim() + "' where recordid=" + dr["rxID"].ToString().Trim());
                                    if (UpdatedFillRx.Trim() == "")
                                        UpdatedFillRx = dr["rxID"].ToString().Trim();
                                    else
                                        UpdatedFillRx = UpdatedFillRx + "," + dr["rxID"].ToString().Trim();
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            BLL.Errorlog.WriteError("DeliveryLog", "UpdateFromSqlLiteFile -  foreach (DataRow dr in dt.Rows)", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }
                    }
                    //Add Delivery Reconcile data from web app
                    if (UpdatedFillRx.Trim() != "")
                    {
                        // Only the IDs actually updated from this file are passed on, so rows
                        // without a signature get no reconcile entries.
                        AddDliveryReconcileinWebMode(UpdatedFillRx.Trim());
                    }
                    if (UpdatedFillRx.Trim() != "")
                    {
                        // The summary shows every delivered row in the file, sorted by patient
                        // through the table's DefaultView, including rows that were not updated.
                        // The popup is disposed when the using block ends.
                        DataTable dtDataForSummary = dt;
                        using (BelmeRix.TransferIn.ShowTransfereLog objList = new BelmeRix.TransferIn.ShowTransfereLog())
                        {
                            DataView view = dtDataForSummary.DefaultView;
                            view.Sort = "Patient_Name asc";
                            dtDataForSummary = view.ToTable();
                            ClsGeneral.MDIFormSetting(objList);
                            objList.FormBorderStyle = FormBorderStyle.None;
                            objList.dgvShowLogDetails.DataSource = dtDataForSummary;
                            objList.FromWhichForm = "SmartDeliveryDataImport";
                            objList.lblHeader.Text = "Delivered rx summary updated from e-delivery device " + DeviceName.ToUpper() + " : ";
                            ClsGeneral.BackGroundPopup(objList);
                        }
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Data found.");
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("InsuranceAuditQ", "UpdateFromSqlLiteFile", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Adds Rx_DeliveryReconcile payment rows for prescriptions that the device marked as paid.
        /// RxID is a comma list placed inside IN (...). Rows whose payment type or amount is empty
        /// or the text "null" are skipped. The device's pay type text is matched to a POS payment
        /// type ID, and each insert stores the RxID argument as passed, the matched pay mode and
        /// the amount. All errors are swallowed.
        /// </summary>
        public void AddDliveryReconcileinWebMode(string RxID)
        {
            try
            {
                string strPayType = "";
                string PayAmount = "";
                string strRemark = "", PatientID = "", DriverID = "";
                DataTable dt2 = new DataTable();
                // distinct collapses rows that share the same patient, driver, payment type,
                // amount and pickup time into one, so the same payment is written only once per
                // call.
                DataTable dt1 = BLL.DB.GetData("select distinct PatientID,DriverID,PaymentType,PaymentAmount,PickupDate from rx_process where Recordid in (" + RxID + ")");
                if (dt1.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt1.Rows)
                    {
                        try
                        {
                            PatientID = "";
                            DriverID = "";
                            PayAmount = dr["PaymentAmount"].ToString().Trim();
                            // The pay type is normalized by removing spaces and lowercasing, so
                            // "Credit Card" becomes "creditcard". The lookup normalizes the type
                            // column the same way.
                            strPayType = dr["PaymentType"].ToString().Replace(" ", "").ToLower().Trim();
                            PatientID = dr["PatientID"].ToString().Trim();
                            DriverID = dr["DriverID"].ToString().Trim();
                            strRemark = strPayType;
                            if (strPayType == "")
                            {
                                continue;
                            }
                            if (PayAmount == "")
                            {
                                continue;
                            }
                            if (strPayType.ToLower().Trim() == "null" || strPayType.Trim() == "")
                            {
                                continue;
                            }
                            if (PayAmount.ToLower().Trim() == "null" || PayAmount.Trim() == "")
                            {
                                continue;
                            }
                            if (DriverID.Trim() == "")
                                DriverID = "0";
                            DriverID = DriverID.Replace("'", "").Trim();
                            dt2 = BLL.DB.GetData("select ID from pos_paymenttype where lower(replace(type,' ',''))='" + strPayType.Replace("'", "''") + "'");
                            // A pay type with no matching POS_PaymentType falls back to ID "1".
                            if (dt2.Rows.Count > 0)
                                strPayType = dt2.Rows[0]["ID"].ToString().Trim();
                            else
                                strPayType = "1";
                            strPayType = strPayType.Replace("'", "").Trim();
                            PayAmount = PayAmount.Replace("'", "").Trim();
                            DataTable dtd1 = BLL.DB.GetData("insert into Rx_DeliveryReconcile(RxID,PatientID,DriverID,PayMode,PayAmount,Remark,CreatedBy,CreatedDate) "
                                + "values('" + RxID + "','" + dr["PatientID"].ToString().Trim() + "','" + DriverID + "','" + strPayType + "','" + PayAmount + "','Delivery Payment From E-Delivery App Date "
                                + dr["PickupDate"].ToString().Replace("'", "").Trim() + "','" + GlobalData.GlobalVariables.LoggedInUserID + "',getdate());select scope_identity();");
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Reads the rows of deliveryLog whose status is 'delivered', ignoring case. It first tries
        /// a query that includes PaymentType and PaymentAmount, and falls back to one without them
        /// for device files whose table lacks those columns. On open or read errors it logs, shows
        /// the message and returns null, which the caller reports as a damaged file.
        /// </summary>
        public System.Data.DataTable getDataFromSqlLite(string SqlLitedbFilePath)
        {
            try
            {
                SQLiteConnection AccToOrgConnection = new SQLiteConnection("Data Source=" + SqlLitedbFilePath + ";Version=3;New=False;Compress=True;");
                SQLiteCommand ExitingCommand;
                SQLiteDataAdapter DA;
                DataSet DS = new DataSet();
                DataTable dt = new DataTable();
                AccToOrgConnection.Open();
                ExitingCommand = AccToOrgConnection.CreateCommand();
                try
                {
                    string commandText = "select DriverID,recordId,RxNumber,Fill_Date,Patient_Name,Address,Nursing_Home_Name,Drug,Status,Recipient, "
                        + "[Sign] as 'Sign',RxID,PatientID,NurshingHomeID,Delivered_Date_Time,PaymentType,PaymentAmount"
                        + " from deliveryLog where lower(Status) = 'delivered'";
                    DA = new SQLiteDataAdapter(commandText, AccToOrgConnection);
                    DS.Reset();
                    DA.Fill(DS);
                }
                catch
                {
                    string commandText = "select DriverID,recordId,RxNumber,Fill_Date,Patient_Name,Address,Nursing_Home_Name,Drug,Status,Recipient, "
                        + "[Sign] as 'Sign',RxID,PatientID,NurshingHomeID,Delivered_Date_Time"
                        + " from deliveryLog where lower(Status) = 'delivered'";
                    DA = new SQLiteDataAdapter(commandText, AccToOrgConnection);
                    DS.Reset();
                    DA.Fill(DS);
                }
                AccToOrgConnection.Close();
                return DS.Tables[0];
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("InsuranceAudit", "btnGetFrmMoblie_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Appends one row to dt for each checked grid row that has a PatientID, copying the
        /// patient, Rx#, drug and dates. FillDate is reformatted as MM/dd/yyyy, and a DispenseDate
        /// that will not parse becomes an empty DeliveryDate. Rows that fail are skipped. The same
        /// table is returned.
        /// </summary>
        private DataTable GetCheckedDetail(DataTable dt)
        {
            try
            {
                for (int i = 0; i <= dgvNonPaid.Rows.Count - 1; i++)
                {
                    try
                    {
                        if ((bool)dgvNonPaid.Rows[i].Cells["Select"].FormattedValue && dgvNonPaid.Rows[i].Cells["PatientID"].Value.ToString().Trim() != "")
                        {
                            DataRow dtr = dt.NewRow();
                            dtr["PatientID"] = dgvNonPaid.Rows[i].Cells["PatientID"].Value.ToString().Trim();
                            dtr["RxNo"] = dgvNonPaid.Rows[i].Cells["Rx#"].Value.ToString().Trim();
                            dtr["PatientName"] = dgvNonPaid.Rows[i].Cells["PatientName"].Value.ToString().Trim();
                            dtr["DrugName"] = dgvNonPaid.Rows[i].Cells["DrugName"].Value.ToString().Trim();
                            dtr["FillDate"] = Convert.ToDateTime(dgvNonPaid.Rows[i].Cells["FillDate"].Value.ToString().Trim()).ToString("MM/dd/yyyy");
                            try
                            {
                                dtr["DeliveryDate"] = Convert.ToDateTime(dgvNonPaid.Rows[i].Cells["DispenseDate"].Value.ToString().Trim()).ToString("MM/dd/yyyy");
                            }
                            catch { dtr["DeliveryDate"] = ""; }
                            dt.Rows.Add(dtr);
                            dt.AcceptChanges();
                        }
                    }
                    catch { }
                }
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Prints one patient statement per distinct patient among the checked rows, then refreshes
        /// the grid. The "where 1=2" query returns no rows and only supplies an empty table with
        /// the six text columns that GetCheckedDetail fills.
        /// </summary>
        private void btnPatientStatement_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtPrint = new DataTable();
                dtPrint = BLL.DB.GetData("select '' PatientID,'' RxNo,'' PatientName,'' DrugName,'' FillDate,'' DeliveryDate from rx_patient where 1=2");
                dtPrint = GetCheckedDetail(dtPrint);
                if (!(dtPrint.Rows.Count > 0))
                {
                    Cursor.Current = Cursors.Arrow;
                    Validation.v.MsgBox("No record selected..!!");
                    return;
                }
                DataTable tempDt = dtPrint.Clone();
                string PIDS = "";
                foreach (DataRow dr in dtPrint.Rows)
                {
                    try
                    {
                        // PIDS keeps each seen ID wrapped in commas, such as ",12,". Checking for
                        // ",12," prevents a repeat without matching 112 or 120.
                        if (PIDS.Contains("," + dr["PatientID"].ToString() + ","))
                        {
                            continue;
                        }
                        PIDS = PIDS + "," + dr["PatientID"].ToString() + ",";
                        DataRow[] foundRows;
                        // Select gathers every checked row of that patient, so each statement
                        // lists all of that patient's selected prescriptions.
                        foundRows = dtPrint.Select("PatientID='" + dr["PatientID"].ToString() + "'");
                        if (foundRows.Length > 0)
                        {
                            PrintPatientStatement(foundRows.CopyToDataTable());
                        }
                    }
                    catch { }
                }
                genReport(true);
            }
            catch { }
        }
        /// <summary>
        /// Prints one label for each checked row that has both an SNo and an rxid. No selection
        /// gives a message and moves focus to Sel All. Errors are logged and shown.
        /// </summary>
        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            try
            {
                string RxID = "";
                for (int i = 0; i <= dgvNonPaid.Rows.Count - 1; i++)
                {
                    try
                    {
                        if ((bool)dgvNonPaid.Rows[i].Cells["Select"].FormattedValue)
                        {
                            if (dgvNonPaid.Rows[i].Cells["SNo"].Value.ToString() != "" && dgvNonPaid.Rows[i].Cells["rxid"].Value.ToString() != "")
                            {
                                if (RxID == "")
                                    RxID = dgvNonPaid.Rows[i].Cells["rxid"].Value.ToString();
                                else
                                    RxID = RxID + "," + dgvNonPaid.Rows[i].Cells["rxid"].Value.ToString();
                            }
                        }
                    }
                    catch { }
                }
                if (RxID == "")
                {
                    Validation.v.MsgBox("No Record Selected.");
                    btnSelectAll.Focus();
                    btnSelectAll.Select();
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                foreach (string Rx in RxID.Split(new char[] { ',' }))
                {
                    if (Rx.Trim() == "")
                    {
                        continue;
                    }
                    PrintLabel("1", Rx.Trim());
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("InsurancAudit", "btnPrintLabel_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Prints noofcopies labels for one Rx in the format set by the patient's labellanguage.
        /// "2" uses the NH label, "3" the OPUS label with the default OPUS form, and any other
        /// value the retail label with the default retail form. Without a patient row, a single
        /// retail label prints. Non-numeric arguments return without printing, and errors in
        /// individual copies are swallowed.
        /// </summary>
        private void PrintLabel(String noofcopies, string RxID)
        {
            try
            {
                if (!ClsGeneral.IsNumeric(noofcopies)) return;
                if (!ClsGeneral.IsNumeric(RxID == null ? "" : RxID.ToString())) return;
                System.Data.DataTable dtextra = BLL.DB.GetData("select labellanguage from rx_patient where recordid in (select patientid from rx_process where recordid=" + RxID + ")");
                if (dtextra.Rows.Count > 0)
                {
                    bool isFirstTime = false;
                    // The copy count is parsed once per pass through the loop. With "1", as the
                    // button passes, exactly one label prints.
                    for (int i = 1; i <= Convert.ToInt32(noofcopies); i++)
                    {
                        if (dtextra.Rows[0]["labellanguage"].ToString().Trim() == "2")
                        {
                            try
                            {
                                BelmeRix.Administration.NHLabelDesignSetting objNH = new BelmeRix.Administration.NHLabelDesignSetting(true);
                                objNH.printNHLabel(RxID, "", "");
                            }
                            catch { }
                        }
                        else if (dtextra.Rows[0]["labellanguage"].ToString().Trim() == "3")
                        {
                            try
                            {
                                BelmeRix.Administration.RxOPUSLabelSetting objNH = new BelmeRix.Administration.RxOPUSLabelSetting();
                                objNH.printRxOpusLabel("", RxID, false, "", GlobalData.GlobalVariables.DefaultOpusLabelForm);
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                isFirstTime = true;
                                GARLADOR.PrintQueue objPrint = new GARLADOR.PrintQueue(false);
                                objPrint.printRetailLabel("", RxID, false, "", false, isFirstTime, GlobalData.GlobalVariables.DefaultRetailLabelForm);
                                isFirstTime = false;
                            }
                            catch { }
                        }
                    }
                }
                else
                {
                    try
                    {
                        GARLADOR.PrintQueue objPrint = new GARLADOR.PrintQueue(false);
                        objPrint.printRetailLabel("", RxID, false, "", false, true, GlobalData.GlobalVariables.DefaultRetailLabelForm);
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("InsurancAudit", "PrintLabel", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();
            }
        }

        /// <summary>
        /// Refreshes the grid each time the form is entered. IsShow is false, so an empty queue
        /// simply hides the grid without a message, and any error is ignored.
        /// </summary>
        private void InsuranceAudit_Enter(object sender, EventArgs e)
        {
            try
            {
                genReport(false);
            }
            catch { }
        }
    }
}
