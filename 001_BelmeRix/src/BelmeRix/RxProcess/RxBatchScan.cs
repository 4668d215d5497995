/*
 * Runs a batch scanning screen. Pages come from the scanner one at a time; each is saved as a JPEG
 * in a local folder, its barcodes are read, and one row per barcode is queued in the Rx_BatchScanQ
 * table for this computer. The Start Batch Scan button checks the scanner and calls
 * StartDocScanRx, which hooks the post-transfer handler and requests an image. That handler saves
 * and decodes the page, queues it through AddRowInGrid, then calls StartDocScanRx again, so
 * scanning repeats page by page. The grid is rebuilt from the queue table by grdInit, so the
 * database, not the grid, is the state that AddRowInGrid, UpdateRowInGrid and the remove and save
 * buttons change. Saving copies each matched page into the scan folder, appends its name to
 * rx_process.ScanRx, writes a thumbnail and drops the queue row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Scanner;
using GARLADOR;
using static GARLADOR.Validation;
using OnBarcode.Barcode.BarcodeScanner;
using GlobalData;
using System.Drawing;
using CysaRen;

namespace BelmeRix.RxProcess
{
    /// <summary>
    /// Queued pages live in the Rx_BatchScanQ table rather than in memory; the grid and the preview
    /// only show them.
    /// </summary>
    public class RxBatchScan : Form
    {
        #region Fields
        /// <summary>
        /// Reused by both focus handlers; each call overwrites it with the controls whose name
        /// matches the sender.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Table bound to dgvTempAdd; grdInit replaces it on every reload, and AddRowInGrid only
        /// builds an empty one when it is still null.
        /// </summary>
        public DataTable dtScan;
        #endregion


        /// <summary>
        /// Rights string for this screen; only FullAccess and ReadOnly let the form open.
        /// </summary>
        public string Flag = "";
        public RxBatchScan()
        {
            try
            {
                // The rights check runs before InitializeComponent and its bool result is kept in
                // Tag. On a refusal the form is closed and the designer controls are never
                // created, so nothing after this point may assume they exist.
                this.Tag = CheckUserRights();
                if (!(bool)this.Tag)
                {
                    this.Close();
                    return;
                }

                InitializeComponent();
            }
            catch (Exception ex)
            {
                // Any failure here, including one inside InitializeComponent, is logged through
                // Errorlog with the pharmacy, application and computer details; the form is not
                // closed.
                v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxBatchScan", "RxBatchScan", ex.Message, ex, GlobalVariables.IsTesting,
                GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }

        }


        /// <summary>
        /// Returns false for any rights value other than FullAccess or ReadOnly, and also when the
        /// lookup throws. ReadOnly still opens the form but disables it as a whole, so no button,
        /// scan or save can run.
        /// </summary>
        bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("440");

                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                if (Flag == "ReadOnly")
                {
                    this.Enabled = false;
                }

                return true;
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxBatchScan", "CheckUserRights", ex.Message, ex, GlobalVariables.IsTesting,
                GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        #region Main KeyDown
        /// <summary>
        /// Controls.Find searches all nested containers by the sender's Name and only the first
        /// match is recolored as current; if nothing matches, no color changes.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (this.Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(this.Allctrls[0]);

        }
        /// <summary>
        /// Counterpart of the enter handler, restoring the normal back color on the first control
        /// found.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (this.Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(this.Allctrls[0]);
        }
        #endregion

        #region Main Function Button Events
        /// <summary>
        /// Keyboard focus is routed to the mouse hover handlers so tabbing onto a button looks the
        /// same as pointing at it.
        /// </summary>
        private void btnDisplay_Enter(object sender, EventArgs e)
        {
            btnDisplay_MouseEnter(sender, e);
        }

        private void btnDisplay_Leave(object sender, EventArgs e)
        {
            btnDisplay_MouseLeave(sender, e);
        }

        private void btnDisplay_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)(sender));
        }

        private void btnDisplay_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's look by passing its current Enabled state back, so a disabled
            // button stays drawn as disabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)(sender) }, ((Button)(sender)).Enabled);
        }
        #endregion

        #region Top Control Panel Button Events

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        

        private void btnStartBatchScan_Click(object sender, EventArgs e)
        {
            try
            {
                // IsScannerExists is a field shared with StartDocScanRx, which repeats this check;
                // it is reset first so a stale true cannot carry over.
                IsScannerExists = false;
                // -1 is only the starting value; the check fills the real index through ref.
                int ScannerIndex = -1;
                try
                {
                    // Any exception from the check is swallowed, leaving IsScannerExists false, so
                    // it is treated as no scanner.
                    IsScannerExists = Scanner.DynamicTwain.IsScannerExists(GlobalData.GlobalVariables.Scanner, ref ScannerIndex);
                }
                catch
                {
                }
                if (!IsScannerExists)
                {
                    v.MsgBox("Scanner Not Exists..!!");
                    return;
                }


                
                // The result of StartDocScanRx is not read here; failures there are handled inside
                // it.
                StartDocScanRx();
            }
            catch (Exception ex)
            {
                // Errors here are logged only, with no message to the user.
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "btnSendFax_Click", ex.Message, ex, GlobalVariables.IsTesting,
                        GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        #endregion

        bool IsScannerExists = false;
        bool IsOtheDocScanned = false;
        /// <summary>
        /// True after a page was taken into the preview, false when that handling throws.
        /// </summary>
        bool IsScanned = false;
        /// <summary>
        /// Starts one image acquisition. With scanning turned off in GlobalVariables it does
        /// nothing and returns true; every other path, including one where the acquire request was
        /// made, ends at the final return false. It is also called from the post-transfer handler
        /// after each page, which is what keeps the batch going.
        /// </summary>
        bool StartDocScanRx()
        {
            try
            {
                if (!GlobalVariables.IsScanner)
                {
                    return true;
                }

                // The device check is repeated here because this method is re-entered from the
                // transfer handler, not only from the button.
                IsScannerExists = false;
                int ScannerIndex = 0;
                try
                {
                    IsScannerExists = Scanner.DynamicTwain.IsScannerExists(GlobalData.GlobalVariables.Scanner, ref ScannerIndex);
                }
                catch
                {
                }
                if (!IsScannerExists)
                {
                    v.MsgBox("Scanner Not Exists..!!");
                    return false;
                }

                if (string.IsNullOrEmpty(GlobalVariables.Scanner))
                { v.MsgBox("Invalid Scanner..!!"); return false; }
                // ScannerHR is checked as numeric because it is passed on to AcquireImage.
                if (!ClsGeneral.IsNumeric(GlobalVariables.ScannerHR))
                { v.MsgBox("Invalid ScannerHR..!!"); return false; }

                IsOtheDocScanned = true;
                // Removing before adding keeps exactly one subscription of this handler even
                // though this method runs again for every page; removing a handler that is not
                // attached does nothing.
                Scanner.DynamicTwain.dynamicDotNetTwain.OnPostTransfer -= dynamicDotNetTwain_OnPostTransfer;
                Scanner.DynamicTwain.dynamicDotNetTwain.OnPostTransfer += dynamicDotNetTwain_OnPostTransfer;
                // The wait cursor is set back to the arrow in the finally block of
                // dynamicDotNetTwainForDocument_OnPostTransfer.
                this.Cursor = Cursors.WaitCursor;
                Scanner.DynamicTwain.AcquireImage(ScannerIndex, GlobalData.GlobalVariables.ScannerHR);

                // Unmatched queue rows get another barcode pass here, after the acquire request.
                UpdateBarcodeForAllDocs();

                PictureBox.Tag = "";
                PictureBox.Image = null;

            }
            catch (Exception ex)
            {
                // On failure the scanner source and source manager are closed so the next attempt
                // starts from a closed device.
                Scanner.DynamicTwain.dynamicDotNetTwain.CloseSource();
                Scanner.DynamicTwain.dynamicDotNetTwain.CloseSourceManager();
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "StartDocScanRx", ex.Message, ex, GlobalVariables.IsTesting,
                GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            return false;
        }
        /// <summary>
        /// Post-transfer callback: reads the first buffered image into the preview under a
        /// temporary name, then hands over to dynamicDotNetTwainForDocument_OnPostTransfer, which
        /// reads the same image again and assigns a fresh name. The finally block closes the source
        /// and manager only after that call has returned, which is after the next acquire request
        /// it makes through StartDocScanRx.
        /// </summary>
        void dynamicDotNetTwain_OnPostTransfer()
        {
            try
            {

                Image img = Scanner.DynamicTwain.dynamicDotNetTwain.GetImage(0);

                // The name is the first eight characters of the unique ID plus .jpg; an ID that
                // prints as 1234567890123 gives 12345678.jpg. An ID shorter than eight characters
                // makes Substring throw, which the catch turns into IsScanned false.
                string tempImgName = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 8) + ".jpg";
                PictureBox.Tag = tempImgName;
                PictureBox.Image = img;
                PictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                IsScanned = true;

                dynamicDotNetTwainForDocument_OnPostTransfer();
            }
            catch
            {
                IsScanned = false;
            }
            finally
            {
                Scanner.DynamicTwain.dynamicDotNetTwain.CloseSource();
                Scanner.DynamicTwain.dynamicDotNetTwain.CloseSourceManager();
            }
        }

        /// <summary>
        /// Saves the current page into SendNewFaxPath, reads its barcodes, queues one row per
        /// barcode, then requests the next page. Exceptions outside the barcode step are logged;
        /// the finally block closes the scanner source and restores the arrow cursor even if
        /// closing throws.
        /// </summary>
        void dynamicDotNetTwainForDocument_OnPostTransfer()
        {
            Image img = null;
            try
            {

                this.Cursor = Cursors.WaitCursor;
                img = Scanner.DynamicTwain.dynamicDotNetTwain.GetImage(0);

                // A new eight-character name is drawn here, replacing the one set by the caller.
                string tempImgName = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 8) + ".jpg";
                PictureBox.Tag = tempImgName;
                PictureBox.Image =img;
                // With no image nothing is saved, queued or requested again, so the batch stops at
                // this point.
                if ((PictureBox.Image != null) && (PictureBox.Tag != null) && (!string.IsNullOrEmpty(PictureBox.Tag.ToString())))
                {
                    // An existing file with the same name is left in place, and the barcode read
                    // below then reads that file rather than this page.
                    if (!File.Exists(this.SendNewFaxPath + "\\" + PictureBox.Tag))
                    {
                        ClsGeneral.CompressAndSaveImage(img, this.SendNewFaxPath + "\\" + PictureBox.Tag, 10);
                    }

                    try
                    {
                        // Barcodes are read back from the saved file, not from the in-memory
                        // image.
                        string[] Allbarcode = BarcodeScanner.Scan(this.SendNewFaxPath + "\\" + PictureBox.Tag, BarcodeType.W20from5_HR);
                        if (Allbarcode.Length > 0)
                        {
                            // Each non-blank barcode queues its own row for the same file, so a
                            // page with two barcodes yields two rows sharing one DocPath.
                            foreach (string Barcode in Allbarcode)
                            {
                                try
                                {
                                    if (Barcode.Trim() == "")
                                        continue;
                                    AddRowInGrid(Barcode.Trim(), PictureBox.Tag.ToString().Trim(), this.SendNewFaxPath + "\\" + PictureBox.Tag);
                                }
                                catch { }
                            }
                        }
                        else
                        {
                            // A page with no barcode is still queued with an empty barcode, so it
                            // can be matched or removed later.
                            AddRowInGrid("", PictureBox.Tag.ToString().Trim(), this.SendNewFaxPath + "\\" + PictureBox.Tag);
                        }
                        // Requesting the next page from inside this handler is what makes the scan
                        // a batch. If barcode reading throws first, this call is not reached and
                        // the batch stops without a log entry.
                        StartDocScanRx();
                    }
                    catch
                    {
                    }
                }
            }


            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("RxBatchScan", "dynamicDotNetTwainForDocument_OnPostTransfer", ex.Message, ex, GlobalVariables.IsTesting,
                GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                try
                {
                    Scanner.DynamicTwain.dynamicDotNetTwain.CloseSource();
                    Scanner.DynamicTwain.dynamicDotNetTwain.CloseSourceManager();

                    this.Cursor = Cursors.Arrow;
                }
                catch
                {
                    this.Cursor = Cursors.Arrow;

                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; a'b becomes
        /// a''b, and null becomes an empty string.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Resolves a scanned barcode to a prescription, inserts one queue row for this computer,
        /// then reloads the grid from the table. Any exception is swallowed, so a failed insert
        /// leaves the grid as it was.
        /// </summary>
        void AddRowInGrid(string RxBarcode, string DocName, string DocPath)
        {
            try
            {
                // This query only supplies the column layout, since where 1=2 returns no rows.
                if (dtScan == null)
                    dtScan = GARLADOR.BLL.DB.GetData("select '' SNo,'' RxNo,'' RxID,'' RxBarcode,'' DocumentName,'' DocPath,'' ViewImage where 1=2");

                DataRow dr = dtScan.NewRow();
                // The raw barcode is kept for the insert; only the lookup uses the shortened form
                // below.
                string BarCodeNo = RxBarcode;
                string RxID = "";
                string RxPrintID = "";
                if (RxBarcode.Trim() != "")
                {
                    try
                    {
                        DataTable dtRxData = new DataTable();
                        // A 12-character barcode containing 00RX keeps its last eight characters,
                        // so 00RX12345678 becomes 12345678. A barcode of 15 or more characters
                        // keeps seven characters from index 11, so an 18-character value yields
                        // its last seven; 15 to 17 characters make Substring throw, and the catch
                        // leaves RxID and RxPrintID empty.
                        if (RxBarcode.Contains("00RX"))
                        {
                            if (RxBarcode.Length == 12)
                                RxBarcode = RxBarcode.Substring(4, 8);
                        }
                        if (RxBarcode.Length >= 15)
                            RxBarcode = RxBarcode.Substring(11, 7);
                        // Matches the code against three rx_process columns and takes the newest
                        // match by recordid; no match leaves both IDs empty.
                        dtRxData = GARLADOR.BLL.DB.GetData("select top 1 RecordId,RxPrintid from rx_process where (rxgroupid = '" + SqlText(RxBarcode) + "' or RxSearchID = '" + SqlText(RxBarcode) + "' or Barcode = '" + SqlText(RxBarcode) + "') order by recordid desc ");
                        if (dtRxData.Rows.Count > 0)
                        {
                            RxPrintID = dtRxData.Rows[0]["RxPrintid"].ToString().Trim();
                            RxID = dtRxData.Rows[0]["Recordid"].ToString().Trim();
                        }
                    }
                    catch { }
                }

                // GetData also runs writes. ComputerID ties the row to this machine, which is how
                // grdInit shows only this computer's queue; DocName is stored upper-cased.
                GARLADOR.BLL.DB.GetData("insert into Rx_BatchScanQ(RxNo,RxID,RxBarcode,DocumentName,DocPath,ViewImage,ComputerID) "
                                        + " values('" + SqlText(RxPrintID) + "','" + SqlText(RxID) + "','" + SqlText(BarCodeNo.Trim()) + "','" + SqlText(DocName.ToUpper().Trim()) + "','" + SqlText(DocPath.ToString()) + "','VIEW','" + GlobalVariables.harddiskid + "')");
                grdInit();
            }
            catch { }
        }

        /// <summary>
        /// Same barcode shortening and lookup as AddRowInGrid, but it fills RxNo and RxID on an
        /// existing queue row and leaves the row untouched when nothing matches. It does not reload
        /// the grid, so the new values show only after grdInit.
        /// </summary>
        void UpdateRowInGrid(string RxBarcode, string RecordID)
        {
            try
            {
                if (RxBarcode.Trim() != "")
                {
                    try
                    {
                        DataTable dtRxData = new DataTable();
                        if (RxBarcode.Contains("00RX"))
                        {
                            if (RxBarcode.Length == 12)
                                RxBarcode = RxBarcode.Substring(4, 8);
                        }
                        if (RxBarcode.Length >= 15)
                            RxBarcode = RxBarcode.Substring(11, 7);
                        dtRxData = GARLADOR.BLL.DB.GetData("select top 1 RecordId,RxPrintid from rx_process where (rxgroupid = '" + SqlText(RxBarcode) + "' or RxSearchID = '" + SqlText(RxBarcode) + "' or Barcode = '" + SqlText(RxBarcode) + "') order by recordid desc ");
                        if (dtRxData.Rows.Count > 0)
                        {
                            GARLADOR.BLL.DB.GetData("update Rx_BatchScanQ set RxNo='" + SqlText(dtRxData.Rows[0]["RxPrintid"].ToString().Trim()) + "',RxID='" + SqlText(dtRxData.Rows[0]["Recordid"].ToString().Trim()) + "' where RecordID='" + SqlText(RecordID) + "'");
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Folder for pages waiting in the queue; empty until the Load handler sets it, so saving
        /// scanned pages depends on Load having run.
        /// </summary>
        public string SendNewFaxPath = "";
        private void RxBatchScan_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Scanned pages go to a fixed local folder; it is created if missing, and if
                // creation fails the handler returns before the grid is loaded.
                SendNewFaxPath = "C:/ManualFax";
                if (!Directory.Exists(SendNewFaxPath))
                {
                    try
                    {
                        Directory.CreateDirectory(SendNewFaxPath);
                    }
                    catch { return; }
                }
                // Loads this computer's queue, so pages scanned in an earlier session reappear.
                grdInit();
                PictureBox.Tag = "";
                PictureBox.Image = null;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Rebuilds the grid from Rx_BatchScanQ for this computer and replaces dtScan. SNo is
        /// numbered by RecordID descending, so the newest queued page is 1. Any failure is
        /// swallowed and can leave the grid half configured.
        /// </summary>
        void grdInit()
        {
            try
            {
                dtScan = GARLADOR.BLL.DB.GetData("select ROW_NUMBER() over(order by Recordid desc) SNo,RecordID,RxNo,RxID,RxBarcode,DocumentName,DocPath,'VIEW' ViewImage from Rx_BatchScanQ where computerid='" + GlobalVariables.harddiskid + "'");

                dgvTempAdd.DataSource = dtScan;

                // The lines below size a Select column that the query does not return, so they
                // depend on DgvSetting providing that column.
                ClsGeneral.DgvSetting(dgvTempAdd, true, "", "Select,SNo,ViewImage");
                dgvTempAdd.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

                dgvTempAdd.DefaultCellStyle.Font = new Font(dgvTempAdd.DefaultCellStyle.Font.FontFamily, 8.0f, FontStyle.Regular);

                // RecordID, RxID and DocPath stay in the table for the handlers but are hidden
                // from the user.
                dgvTempAdd.Columns["RecordID"].Visible = false;
                dgvTempAdd.Columns["RxID"].Visible = false;
                dgvTempAdd.Columns["DocPath"].Visible = false;

                dgvTempAdd.Columns["Select"].Width = 20;
                dgvTempAdd.Columns["Select"].HeaderText = "";

                dgvTempAdd.Columns["SNo"].Width = 30;
                dgvTempAdd.Columns["SNo"].HeaderText = "";

                dgvTempAdd.Columns["RxNo"].Width = 70;
                dgvTempAdd.Columns["RxBarcode"].Width = 70;
                dgvTempAdd.Columns["DocumentName"].Width = 70;
                dgvTempAdd.Columns["ViewImage"].Width = 90;

                dgvTempAdd.Columns["ViewImage"].HeaderText = "";
            }
            catch { }
        }
        /// <summary>
        /// Rescans the saved file of every row whose RxID is not numeric or is 0 and tries each
        /// barcode against rx_process through UpdateRowInGrid. Only the database changes; the grid
        /// cells keep their old values until grdInit runs. An error on one row skips to the next.
        /// </summary>
        void UpdateBarcodeForAllDocs()
        {
            try
            {
                foreach (DataGridViewRow dr in dgvTempAdd.Rows)
                {
                    try
                    {
                        if ((!GARLADOR.ClsGeneral.IsNumeric(dr.Cells["RxID"].Value.ToString().Trim())) || (dr.Cells["RxID"].Value.ToString().Trim()=="0"))
                        {
                            string[] Allbarcode = BarcodeScanner.Scan(dgvTempAdd.Rows[dr.Index].Cells["DocPath"].Value.ToString().Trim(), BarcodeType.W20from5_HR);
                            if (Allbarcode.Length > 0)
                            {
                                foreach (string Barcode in Allbarcode)
                                {
                                    try
                                    {
                                        if (Barcode.Trim() == "")
                                            continue;
                                        UpdateRowInGrid(Barcode.Trim(), dr.Cells["RecordID"].Value.ToString().Trim());
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }
        /// <summary>
        /// Clicking any cell of a row toggles its checkbox and colors, retries barcode matching
        /// when RxNo is empty, and shows the row's file in the preview. Header clicks have RowIndex
        /// -1 and are ignored.
        /// </summary>
        private void dgvTempAdd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                dgvTempAdd.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvTempAdd.Rows[e.RowIndex].Cells["select"].Value);

                if (Convert.ToBoolean(dgvTempAdd.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvTempAdd.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvTempAdd.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                }
                else
                {
                    dgvTempAdd.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvTempAdd.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }

                // A match found here is written to the table only; the RxNo cell stays empty until
                // the grid reloads, so the next click rescans the file.
                if (dgvTempAdd.Rows[e.RowIndex].Cells["RxNo"].Value.ToString().Trim() == "")
                {
                    string[] Allbarcode = BarcodeScanner.Scan(dgvTempAdd.Rows[e.RowIndex].Cells["DocPath"].Value.ToString().Trim(), BarcodeType.W20from5_HR);
                    if (Allbarcode.Length > 0)
                    {
                        foreach (string Barcode in Allbarcode)
                        {
                            try
                            {
                                if (Barcode.Trim() == "")
                                    continue;
                                UpdateRowInGrid(Barcode.Trim(), dgvTempAdd.Rows[e.RowIndex].Cells["RecordID"].Value.ToString().Trim());
                            }
                            catch { }
                        }
                    }
                }

                if (dgvTempAdd.Rows[e.RowIndex].Cells["DocPath"].Value.ToString().Trim() != "")
                {
                    if (File.Exists(dgvTempAdd.Rows[e.RowIndex].Cells["DocPath"].Value.ToString().Trim()))
                    {
                        // Image.FromFile keeps the file open while the image is in use.
                        PictureBox.Image = Image.FromFile(dgvTempAdd.Rows[e.RowIndex].Cells["DocPath"].Value.ToString().Trim());
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every checked row from the queue by RecordID after confirmation, then reloads.
        /// The image files in the scan folder are not deleted here.
        /// </summary>
        private void btnRemoveDoc_Click(object sender, EventArgs e)
        {
            try
            {
                if (v.MsgBoxWarningYesNo("Are you sure you want to remove selected scan document.") == DialogResult.No)
                    return;

                Cursor.Current = Cursors.WaitCursor;

                foreach (DataGridViewRow dr in dgvTempAdd.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            GARLADOR.BLL.DB.GetData("delete from Rx_BatchScanQ where RecordID=" + dr.Cells["RecordID"].Value.ToString().Trim());

                        }
                    }
                    catch { }
                }
                grdInit();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Rows are refreshed in the table first, then each grid row with a numeric, non-zero RxID
        /// is filed into its prescription by SaveScanDocInRx.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (v.MsgBoxWarningYesNo("Are you sure you want to save selected scan document.") == DialogResult.No)
                    return;
                Cursor.Current = Cursors.WaitCursor;

                bool IsSave = false;
                string RxID = "";
                string DocPath = "";

                // UpdateBarcodeForAllDocs does not reload the grid, so the RxID cells read below
                // still hold the values from the last grdInit.
                UpdateBarcodeForAllDocs();

                foreach (DataGridViewRow dr in dgvTempAdd.Rows)
                {
                    try
                    {
                        if ((!GARLADOR.ClsGeneral.IsNumeric(dr.Cells["RxID"].Value.ToString().Trim())) || (dr.Cells["RxID"].Value.ToString().Trim() == "0"))
                        {
                            continue;
                        }

                        RxID = dr.Cells["RxID"].Value.ToString().Trim();
                        DocPath = dr.Cells["DocPath"].Value.ToString().Trim();
                        if (SaveScanDocInRx(DocPath, RxID, dr.Cells["RecordID"].Value.ToString().Trim()))
                            IsSave = true;
                    }
                    catch { }
                }
                // Reloads only when at least one document was saved; those rows are already
                // deleted from the queue.
                if (IsSave)
                {
                    grdInit();
                }
              
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Files one queued page into rx_process: copies the image into SaveScanRxPath under a new
        /// name, writes a 100-pixel thumbnail beside it prefixed thumb_, appends the name to ScanRx
        /// and deletes the queue row. Returns false when no rx_process row has that RecordId or
        /// when any step throws.
        /// </summary>
        bool SaveScanDocInRx(string DocPath, string RxID,string RecordID)
        {
            bool IsSave = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if ((!GARLADOR.ClsGeneral.IsNumeric(RxID)) && RxID == "0")
                    return IsSave;

                
                Image img = Image.FromFile(DocPath);
                if (img != null)
                {
                    // The full unique ID is used here, not the eight-character prefix used for
                    // queued pages.
                    string ScanPath = ClsGeneral.GenerateUniqueIntegerID().ToString() + ".jpg";

                    // This local dtScan hides the form's field of the same name, so the grid's
                    // table is not touched.
                    DataTable dtScan = GARLADOR.BLL.DB.GetData("select ScanRx from rx_process where Recordid='" + SqlText(RxID) + "'");
                    if (dtScan.Rows.Count > 0)
                    {
                        string ScanRx = dtScan.Rows[0]["ScanRx"].ToString().Trim();
                        // ScanRx is a comma-separated list; an existing a.jpg with the new name
                        // b.jpg becomes a.jpg,b.jpg.
                        if (ScanRx.Trim() == "")
                            ScanRx = ScanPath;
                        else
                            ScanRx = ScanRx + "," + ScanPath;

                            // Both files are written before the database update, so if the
                            // thumbnail step throws (GenerateThumbNail rethrows) the update and
                            // queue delete are skipped, the row stays queued, and the copied image
                            // stays on disk.
                            ClsGeneral.CompressAndSaveImage(img, GlobalVariables.SaveScanRxPath + "\\" + ScanPath, 10);
                            // Passing false leaves img undisposed by GenerateThumbNail.
                            GenerateThumbNail(img, GlobalVariables.SaveScanRxPath + "\\thumb_" + ScanPath ?? "", 100, false);

                            GARLADOR.BLL.DB.GetData("update rx_process set ScanRx='" + SqlText(ScanRx) + "' where recordid=" + RxID);

                            // Deleting the queue row last means a row only disappears once its
                            // prescription references the new file.
                            GARLADOR.BLL.DB.GetData("delete from Rx_BatchScanQ where RecordID=" + RecordID);
                            IsSave = true;
                            return IsSave;
                    }

                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }

            return IsSave;
        }

        /// <summary>
        /// Writes a thumbnail whose shorter side equals width, keeping the aspect ratio. Portrait
        /// 1700x2200 at width 100 gives 100x129 (2200/1700x100 = 129.4, truncated); landscape
        /// 2200x1700 gives 129x100 and square 1000x1000 gives 100x100. Errors are logged and
        /// rethrown; with isDispose true the source image is disposed too.
        /// </summary>
        public void GenerateThumbNail(Image image, string destinationfile, int width, bool isDispose)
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
                int originalWidth = image.Width;
                int originalHeight = image.Height;


                int thumbWidth = width;
                int thumbHeight;
                if (originalHeight > originalWidth)
                {
                    thumbHeight = (int)((double)originalHeight / originalWidth * thumbWidth);
                }
                else
                {
                    thumbHeight = thumbWidth;
                    thumbWidth = (int)((double)originalWidth / originalHeight * thumbHeight);
                }
                // GetThumbnailImage requires an abort callback; the one given never aborts and no
                // callback data is passed.
                using (img = image.GetThumbnailImage(Convert.ToInt32(thumbWidth), Convert.ToInt32(thumbHeight), () => false, IntPtr.Zero))
                {
                    img.Save(destinationfile);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "GenerateThumbNail", ex.Message, ex, GlobalVariables.IsTesting,
                GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                throw ex;
            }
            finally
            {
                if (isDispose)
                {
                    if (image != null)
                        image.Dispose();                    
                }
                if (img != null)
                    img.Dispose();
            }

            try
            {
                MemoryManagement.FlushMemory();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks or unchecks every row and sets the matching selection colors on the checkbox and
        /// SNo cells, as a single click does for one row.
        /// </summary>
        void SelectRow(bool Sel)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvTempAdd.Rows)
                {
                    try
                    {
                        dr.Cells["select"].Value = Sel;

                        if (Sel)
                        {
                            dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                            dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        }
                        else
                        {
                            dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                            dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }
        /// <summary>
        /// Reset only reloads the queue from the table; it discards nothing, so unsaved rows
        /// reappear.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                if (v.MsgBoxWarningYesNo("Are you sure you want to Reset all.") == DialogResult.No)
                    return;
                Cursor.Current = Cursors.WaitCursor;

                grdInit();


            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            SelectRow(true);
        }

        /// <summary>
        /// button1 is the Un-Sel button.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SelectRow(false);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.PictureBox PictureBox;
        public System.Windows.Forms.Button btnStartBatchScan;
        public System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.Button btnRemoveDoc;
        public System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.DataGridView dgvTempAdd;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button btnReset;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Panel1 holds the title and the Start Batch Scan, Reset and Cancel buttons; panel2 holds
        /// the queue grid on the left, the preview to its right, and the Sel, Un-Sel, Remove Doc
        /// and Save Doc buttons under the grid. Every button shares the same focus and hover
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnStartBatchScan = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnRemoveDoc = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.dgvTempAdd = new System.Windows.Forms.DataGridView();
            this.PictureBox = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTempAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnReset);
            this.panel1.Controls.Add(this.btnStartBatchScan);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Location = new System.Drawing.Point(4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1420, 36);
            this.panel1.TabIndex = 767564988;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(698, 6);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(74, 24);
            this.btnReset.TabIndex = 767564986;
            this.btnReset.Text = "&Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            this.btnReset.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnReset.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnReset.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnReset.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // btnStartBatchScan
            // 
            this.btnStartBatchScan.Location = new System.Drawing.Point(567, 6);
            this.btnStartBatchScan.Name = "btnStartBatchScan";
            this.btnStartBatchScan.Size = new System.Drawing.Size(124, 24);
            this.btnStartBatchScan.TabIndex = 767564985;
            this.btnStartBatchScan.Text = "Start &Batch Scan";
            this.btnStartBatchScan.UseVisualStyleBackColor = true;
            this.btnStartBatchScan.Click += new System.EventHandler(this.btnStartBatchScan_Click);
            this.btnStartBatchScan.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnStartBatchScan.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnStartBatchScan.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnStartBatchScan.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(779, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(74, 24);
            this.btnCancel.TabIndex = 767564984;
            this.btnCancel.Text = "Can&cel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(6, 6);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(122, 19);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Rx Batch Scan";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.btnRemoveDoc);
            this.panel2.Controls.Add(this.btnSelect);
            this.panel2.Controls.Add(this.dgvTempAdd);
            this.panel2.Controls.Add(this.PictureBox);
            this.panel2.Location = new System.Drawing.Point(4, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1420, 726);
            this.panel2.TabIndex = 767564989;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(72, 695);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(66, 24);
            this.button1.TabIndex = 767564991;
            this.button1.Text = "&Un-Sel";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.button1.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.button1.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.button1.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(245, 695);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 24);
            this.btnSave.TabIndex = 767564990;
            this.btnSave.Text = "Save &Doc";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnSave.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnSave.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // btnRemoveDoc
            // 
            this.btnRemoveDoc.Location = new System.Drawing.Point(146, 695);
            this.btnRemoveDoc.Name = "btnRemoveDoc";
            this.btnRemoveDoc.Size = new System.Drawing.Size(91, 24);
            this.btnRemoveDoc.TabIndex = 767564989;
            this.btnRemoveDoc.Text = "Remove &Doc";
            this.btnRemoveDoc.UseVisualStyleBackColor = true;
            this.btnRemoveDoc.Click += new System.EventHandler(this.btnRemoveDoc_Click);
            this.btnRemoveDoc.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnRemoveDoc.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnRemoveDoc.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnRemoveDoc.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(14, 695);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(50, 24);
            this.btnSelect.TabIndex = 767564988;
            this.btnSelect.Text = "&Sel";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnSelect.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnSelect.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnSelect.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnSelect.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // dgvTempAdd
            // 
            this.dgvTempAdd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTempAdd.Location = new System.Drawing.Point(0, 0);
            this.dgvTempAdd.Name = "dgvTempAdd";
            this.dgvTempAdd.Size = new System.Drawing.Size(358, 691);
            this.dgvTempAdd.TabIndex = 767564987;
            this.dgvTempAdd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTempAdd_CellClick);
            // 
            // PictureBox
            // 
            this.PictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PictureBox.Location = new System.Drawing.Point(360, 0);
            this.PictureBox.MaximumSize = new System.Drawing.Size(1100, 1500);
            this.PictureBox.MinimumSize = new System.Drawing.Size(550, 200);
            this.PictureBox.Name = "PictureBox";
            this.PictureBox.Size = new System.Drawing.Size(1056, 723);
            this.PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox.TabIndex = 14;
            this.PictureBox.TabStop = false;
            // 
            // RxBatchScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "RxBatchScan";
            this.Text = "RxBatchScan";
            this.Load += new System.EventHandler(this.RxBatchScan_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTempAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
