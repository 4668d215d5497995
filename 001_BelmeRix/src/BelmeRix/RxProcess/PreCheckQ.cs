/*
 * Lists prescriptions in dgvSearch and shows the selected one's scanned pages in picBoxScanRx,
 * with zoom and paging, so the user can pre-check it, edit it or open its history. Hovering a grid
 * cell builds a tooltip from row values and extra lookups, the owner-draw handlers size and paint
 * it, and leaving the cell hides it again. The button handlers read the shared PatientID,
 * RxRecordID and DrugID values and do nothing while the ones they need are blank. Scan paging uses
 * picBoxScanRx.Tag to find the current page in arrScanedImages. A timer blinks two labels, a
 * background worker runs VerifyFieldByAI, and most handlers swallow their exceptions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GlobalData;
using GARLADOR.RxProcess;

namespace BelmeRix.RxProcess
{
    public partial class PreCheckQ : Form
    {
        #region Declare
        /// <summary>
        /// Resizes picBoxScanRx from a base of 550 by 575. Levels 1 to 5 add 100 per level to both
        /// width and height, so level 3 gives 850 by 875. Any other value, such as 0, a negative
        /// number or 6, resets to the base size.
        /// </summary>
        public int Zoom
        {
            get { return zoom; }
            set
            {
                // The backing field is stored before the size changes, so the getter returns the
                // new level even when it is out of range.
                zoom = value;
                if (zoom == 1)
                {
                    picBoxScanRx.Width = 550;
                    picBoxScanRx.Height = 575;

                    picBoxScanRx.Width += 100;
                    picBoxScanRx.Height += 100;
                }
                else if (zoom == 2)
                {
                    picBoxScanRx.Width = 550;
                    picBoxScanRx.Height = 575;
                    picBoxScanRx.Width += 200;
                    picBoxScanRx.Height += 200;
                }
                else if (zoom == 3)
                {
                    picBoxScanRx.Width = 550;
                    picBoxScanRx.Height = 575;
                    picBoxScanRx.Width += 300;
                    picBoxScanRx.Height += 300;
                }
                else if (zoom == 4)
                {
                    picBoxScanRx.Width = 550;
                    picBoxScanRx.Height = 575;
                    picBoxScanRx.Width += 400;
                    picBoxScanRx.Height += 400;
                }
                else if (zoom == 5)
                {
                    picBoxScanRx.Width = 550;
                    picBoxScanRx.Height = 575;
                    picBoxScanRx.Width += 500;
                    picBoxScanRx.Height += 500;
                }
                else
                {
                    picBoxScanRx.Width = 550;
                    picBoxScanRx.Height = 575;
                }

            }
        }
        #endregion

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' literal in the SQL text
        /// built below, so a'b becomes a''b. Null becomes an empty string, so the query then
        /// compares against ''.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Shows a tooltip for the hovered cell that depends on its column name. Days shows the sig
        /// text, Qty the ordered quantity, DrugName drug details with a scaled AWP, FillDate a list
        /// of dates, and rxs the transaction history. Header cells, with a row index of -1, are
        /// ignored.
        /// </summary>
        private void dgvSearch_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A column index of -1 is the row-header cell, so only data cells get past this
                // check.
                if (e.ColumnIndex >= 0 && e.RowIndex > -1)
                {

                    cellDisplayRect = new Rectangle();
                    // The Days and Qty checks are case-sensitive, while the DrugName and FillDate
                    // checks compare lowercased names.
                    if (dgvSearch.Columns[e.ColumnIndex].Name == "Days")
                    {
                        // Offsets use the size of dgvSearch.CurrentCell, not the hovered cell. If
                        // there is no current cell, the whole handler returns at once, and the
                        // later column checks and the ShowCellToolTips reset are skipped.
                        cell = dgvSearch.CurrentCell;
                        if (cell == null) return;
                        else
                        {
                            cellDisplayRect = dgvSearch.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                            DataTable dtsiginfo = DB.GetData("select siginfo from rx_process where recordid='" + SqlQuote(dgvSearch.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim()) + "'");
                            if (dtsiginfo.Rows.Count > 0)
                            {

                                if (dtsiginfo.Rows[0][0].ToString() != "")
                                {
                                    // The sig text goes through ClsGeneral.InsertNewLine with a
                                    // width of 40 before it is shown under a heading. An empty sig
                                    // still shows a tooltip saying there is no sig.
                                    tip = ClsGeneral.InsertNewLine(40, dtsiginfo.Rows[0][0].ToString(), " ", true);
                                    toolTip1.Show("SIG INFO \r\n\r\n" + tip + "\r\n", dgvSearch, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                                }
                                else
                                {
                                    toolTip1.Show("SIG INFO \r\n\t\tNO SIG", dgvSearch, cellDisplayRect.X + 10 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                                }
                            }
                        }
                    }
                    if (dgvSearch.Columns[e.ColumnIndex].Name == "Qty")
                    {
                        cell = dgvSearch.CurrentCell;
                        if (cell == null) return;
                        else
                        {
                            cellDisplayRect = dgvSearch.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                            toolTip1.Show("Ordered Qty : " + dgvSearch.Rows[e.RowIndex].Cells["Orderedqty"].Value.ToString().Trim(), dgvSearch, cellDisplayRect.X + 10 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                        }
                    }
                    if (dgvSearch.Columns[e.ColumnIndex].Name.ToLower().Trim() == "DrugName".ToLower().Trim())
                    {

                        cell = dgvSearch.CurrentCell;
                        if (cell == null) return;
                        else
                        {
                            cellDisplayRect = dgvSearch.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                            // Drug details are looked up only when DrugID is neither "0" nor
                            // blank. Otherwise the DrugName column shows no tooltip.
                            if (dgvSearch.Rows[e.RowIndex].Cells["DrugID"].Value.ToString().Trim() != "0" && dgvSearch.Rows[e.RowIndex].Cells["DrugID"].Value.ToString().Trim() != "")
                            {
                                // The query turns control_class into a label: 2 through 7 become
                                // C1 through C6, and anything else, including NULL (treated as 1),
                                // becomes Regular. Compound_Drug defaults to 0 when NULL.
                                DataTable dtDrugInfo = DB.GetData("select GCN_SEQNO,dbo.formatndc(ndc_productid) NDC,pkg_size,Acquisition_Cost,drug_AWP,isnull(Compound_Drug,0) as 'Compound_Drug',case isnull(control_class,1)  when 2 then 'C1' when 3 then 'C2' when 4 then 'C3' when 5 then 'C4' when 6 then 'C5' when 7 then 'C6' else 'Regular' end as 'ControlClass' from rx_drug where recordid='" + SqlQuote(dgvSearch.Rows[e.RowIndex].Cells["DrugID"].Value.ToString().Trim()) + "'");
                                if (dtDrugInfo.Rows.Count > 0)
                                {
                                    double pkgsize = 0;
                                    double Qty = 0;
                                    double swac = 0;
                                    // Values that are not numeric stay at 0 and are then handled
                                    // by the guards below.
                                    if (ClsGeneral.IsNumeric(dtDrugInfo.Rows[0]["pkg_size"].ToString().Trim())) pkgsize = Convert.ToDouble(dtDrugInfo.Rows[0]["pkg_size"].ToString().Trim());
                                    if (ClsGeneral.IsNumeric(dtDrugInfo.Rows[0]["drug_AWP"].ToString().Trim())) swac = Convert.ToDouble(dtDrugInfo.Rows[0]["drug_AWP"].ToString().Trim());
                                    if (ClsGeneral.IsNumeric(dgvSearch.Rows[e.RowIndex].Cells["Qty"].Value.ToString().Trim())) Qty = Convert.ToDouble(dgvSearch.Rows[e.RowIndex].Cells["Qty"].Value.ToString().Trim());
                                    // A zero or negative quantity or package size becomes 1, so
                                    // the division never uses zero. With no usable numbers the
                                    // full AWP is shown.
                                    if (Qty <= 0) Qty = 1;
                                    if (pkgsize <= 0) pkgsize = 1;
                                    try
                                    {
                                        // Scales the package AWP to the row's quantity. For
                                        // example, an AWP of 50 with a package size of 100 and a
                                        // quantity of 30 gives 50 / 100 * 30 = 15, shown as 15.00.
                                        swac = (swac / pkgsize) * Qty;
                                    }
                                    catch
                                    {
                                        swac = 0;
                                    }
                                    // Note stays empty here, so it adds nothing to either tooltip.
                                    string Note = "";
                                    string DrugClass = "";
                                    DrugClass = dtDrugInfo.Rows[0]["ControlClass"].ToString().Trim().ToUpper();
                                    // Compound drugs list NDC, package size, AWP and class, plus
                                    // an automation line. Other drugs show GCN in place of the
                                    // automation line.
                                    if (dtDrugInfo.Rows[0]["Compound_Drug"].ToString().Trim() == "1")
                                    {
                                        string tip = "Compound Drug\r\nNDC : " + dtDrugInfo.Rows[0]["NDC"].ToString().Trim() + "\r\nPkgSize : " + dtDrugInfo.Rows[0]["pkg_size"].ToString().Trim() + "\r\nCurrent AWP : " + string.Format("{0:0.00}", Convert.ToDouble(swac)) + "\r\nDrug Class : " + DrugClass + Note;
                                        // Automation counts as Yes only when the cell value's text
                                        // is exactly "1". Any other value, including an empty
                                        // cell, gives No.
                                        if (dgvSearch.Rows[e.RowIndex].Cells["Automation"] != null && dgvSearch.Rows[e.RowIndex].Cells["Automation"].Value.ToString() == "1")
                                        {
                                            tip = tip + "\r\nAllowed For Automation : Yes";
                                        }
                                        else
                                            tip = tip + "\r\nAllowed For Automation : No";
                                        toolTip1.Show(tip, dgvSearch, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                                    }
                                    else
                                    {
                                        string tip = "NDC : " + dtDrugInfo.Rows[0]["NDC"].ToString().Trim() + "\r\nGCN : " + dtDrugInfo.Rows[0]["GCN_SEQNO"].ToString().Trim() + "\r\nPkgSize : " + dtDrugInfo.Rows[0]["pkg_size"].ToString().Trim() +
                                            "\r\nCurrent AWP : " + string.Format("{0:0.00}", Convert.ToDouble(swac)) + "\r\nDrug Class : " + DrugClass + Note;
                                        toolTip1.Show(tip, dgvSearch, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                                    }
                                }
                            }
                        }

                    }
                    // This check starts an if / else-if chain with rxs, separate from the three
                    // independent checks above.
                    if (dgvSearch.Columns[e.ColumnIndex].Name.ToLower().Trim() == "FillDate".ToLower().Trim())
                    {
                        cell = dgvSearch.CurrentCell;
                        if (cell == null) return;
                        else
                        {
                            string msg = "";
                            cellDisplayRect = dgvSearch.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                            // Each date is parsed in its own try, so one bad value drops only its
                            // line and the others still appear.
                            try
                            {
                                if (ClsGeneral.IsValidateDate(dgvSearch.Rows[e.RowIndex].Cells["CreatedDate"].Value.ToString().Trim()))
                                {
                                    msg += "Created Date : " + Convert.ToDateTime(dgvSearch.Rows[e.RowIndex].Cells["CreatedDate"].Value.ToString().Trim()).ToString("MM/dd/yyyy");
                                }
                            }
                            catch
                            {

                            }
                            try
                            {
                                if (ClsGeneral.IsValidateDate(dgvSearch.Rows[e.RowIndex].Cells["WrittenDate"].Value.ToString().Trim()))
                                {
                                    msg += "\r\nWritten Date : " + Convert.ToDateTime(dgvSearch.Rows[e.RowIndex].Cells["WrittenDate"].Value.ToString().Trim()).ToString("MM/dd/yyyy");
                                }
                            }
                            catch
                            {

                            }
                            try
                            {
                                if (ClsGeneral.IsValidateDate(dgvSearch.Rows[e.RowIndex].Cells["DueDate"].Value.ToString().Trim()))
                                {
                                    msg += "\r\nDue Date : " + Convert.ToDateTime(dgvSearch.Rows[e.RowIndex].Cells["DueDate"].Value.ToString().Trim()).ToString("MM/dd/yyyy");
                                }
                            }
                            catch
                            {

                            }
                            try
                            {
                                if (ClsGeneral.IsValidateDate(dgvSearch.Rows[e.RowIndex].Cells["Expiry"].Value.ToString().Trim()))
                                {
                                    // An expiry before GlobalVariables.CurrentDate is labelled as
                                    // expired. Today or later is labelled as the expiry date.
                                    if (Convert.ToDateTime(dgvSearch.Rows[e.RowIndex].Cells["Expiry"].Value.ToString().Trim()).Date < GlobalVariables.CurrentDate.Date)
                                    {
                                        msg += "\r\nRx# Expired : " + Convert.ToDateTime(dgvSearch.Rows[e.RowIndex].Cells["Expiry"].Value.ToString().Trim()).ToString("MM/dd/yyyy");
                                    }
                                    else
                                    {
                                        msg += "\r\nExpiry Date : " + Convert.ToDateTime(dgvSearch.Rows[e.RowIndex].Cells["Expiry"].Value.ToString().Trim()).ToString("MM/dd/yyyy");
                                    }
                                }
                            }
                            catch
                            {

                            }
                            // Looks up when the electronic Rx arrived by matching the row's
                            // message ID in SS_ReceiveResponse. Only the first row is used, and a
                            // blank value adds nothing.
                            DataTable dt = DB.GetData("select CreatedDate from SS_ReceiveResponse where MsgID in (select SureScriptMsgID from RX_Process where RecordID ='" + SqlQuote(dgvSearch.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim()) + "')");
                            if (dt.Rows.Count > 0)
                            {
                                if (dt.Rows[0]["CreatedDate"].ToString().Trim() != "")
                                    msg += "\r\neRx Received On : " + dt.Rows[0]["CreatedDate"].ToString().Trim();
                            }
                            try
                            {
                                // Auto-transmit lookups run only when GlobalVariables.AutoTransmit
                                // is "1".
                                if (GlobalVariables.AutoTransmit == "1")
                                {
                                    DataTable dts = DB.GetData("select ToBeProcessedDate from Rx_AutoTransmitQueue where Rxid='" + SqlQuote(dgvSearch.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim()) + "'");
                                    if (dts.Rows.Count > 0)
                                    {
                                        if (ClsGeneral.IsValidateDate(dts.Rows[0]["ToBeProcessedDate"].ToString()))
                                        {
                                            // Here the queued date is shown only if it is still in
                                            // the future. The rxs branch below shows it whatever
                                            // the date.
                                            if (Convert.ToDateTime(dts.Rows[0]["ToBeProcessedDate"].ToString()).Date > GlobalVariables.CurrentDate.Date)
                                                msg += "\r\nAuto Transmit Date - " + Convert.ToDateTime(dts.Rows[0]["ToBeProcessedDate"].ToString()).ToString("MM/dd/yyyy");
                                        }
                                    }
                                }
                            }
                            catch
                            {

                            }
                            // A row with no dates and no lookups found gets no tooltip at all.
                            if (msg != "")
                            {
                                toolTip1.Show(msg, dgvSearch, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                            }
                        }
                    }
                    else if (dgvSearch.Columns[e.ColumnIndex].Name.ToLower().Trim() == "rxs")
                    {
                        cell = dgvSearch.CurrentCell;
                        if (cell == null) return;
                        else
                        {
                            cellDisplayRect = dgvSearch.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                            // A blank Recordid skips the history tooltip entirely.
                            string recordid = dgvSearch.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim();
                            if (recordid != "")
                            {
                                string tipOnion = "";
                                // Each history row adds one uppercased line: Details if it has
                                // any, otherwise Description. A failing row is skipped without
                                // stopping the others.
                                DataTable dtTooTip = new Rxprocessing().GetHistory(recordid);
                                if (dtTooTip.Rows.Count > 0)
                                {
                                    foreach (DataRow row in dtTooTip.Rows)
                                    {
                                        try
                                        {
                                            if (row["Details"].ToString().ToUpper().Trim() == "")
                                                tipOnion += "\r\n" + row["Description"].ToString().ToUpper().Trim();
                                            else
                                                tipOnion += "\r\n" + row["Details"].ToString().ToUpper().Trim();
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                                //Auto Transmit queued date show in ToolTip
                                if (GlobalVariables.AutoTransmit == "1")
                                {
                                    DataTable dql = DB.GetData("select ToBeProcessedDate from Rx_AutoTransmitQueue where Rxid='" + SqlQuote(recordid) + "'");
                                    if (dql.Rows.Count > 0)
                                    {
                                        if (ClsGeneral.IsValidateDate(dql.Rows[0]["ToBeProcessedDate"].ToString()))
                                        {
                                            tipOnion += "\r\nAuto Transmit Date - " + Convert.ToDateTime(dql.Rows[0]["ToBeProcessedDate"].ToString()).ToString("MM/dd/yyyy");
                                        }
                                    }
                                }

                                // Trimming removes the leading line break from the first entry. A
                                // history with nothing in it shows no tooltip.
                                if (tipOnion.Trim() != "")
                                {
                                    toolTip1.Show("Transaction History \r\n\r\n" + tipOnion.Trim(), dgvSearch, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                                }
                            }

                        }
                    }
                    // Turns off the grid's own cell tooltips so they do not overlap toolTip1. It
                    // is reached only when no CurrentCell check returned early.
                    dgvSearch.ShowCellToolTips = false;
                }
            }
            catch (Exception ex)
            {
                // Any error in building a tooltip is reported through v.MsgBox, and focus moves
                // back to txtSNo.
                v.MsgBox(ex.Message);
                txtSNo.Focus(); txtSNo.Select();
                return;
            }
        }

        #region ToolTip Draw in middle
        /// <summary>
        /// Custom painting for toolTip1: the background, a light edge along the left and top, a
        /// dark edge along the right and bottom, then the text centred both ways.
        /// </summary>
        private void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();

            // Both edges start 40 pixels below the bounds' height, so the left-hand strokes run
            // past the bottom of the tooltip.
            e.Graphics.DrawLines(SystemPens.ControlLightLight, new Point[] {
                new Point(0, e.Bounds.Height + 40),
                new Point(0, 0),
                new Point(e.Bounds.Width - 1, 0)});

            e.Graphics.DrawLines(SystemPens.ControlDarkDark, new Point[] {
                new Point(0, e.Bounds.Height + 40),
                new Point(e.Bounds.Width - 1, e.Bounds.Height - 1),
                new Point(e.Bounds.Width - 1, 0)});

            TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.NoFullWidthCharacterBreak | TextFormatFlags.VerticalCenter;
            e.DrawText(flags);
        }

        /// <summary>
        /// Sets the popup size by measuring, in Arial 10, the text GetToolTip returns for the
        /// associated control. The using block disposes the font once it has been measured.
        /// </summary>
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            using (Font f = new Font("arial", 10, FontStyle.Regular))
            {
                e.ToolTipSize = TextRenderer.MeasureText(toolTip1.GetToolTip(e.AssociatedControl), f);
            }
        }
        #endregion

        /// <summary>
        /// Hides any tooltip on dgvSearch as soon as the pointer leaves a cell, which pairs with
        /// the Show calls made on enter.
        /// </summary>
        private void dgvSearch_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            toolTip1.Hide(dgvSearch);
        }

        #region Btn Events
        /// <summary>
        /// Calls DisplayDrugUses only when both DrugID and PatientID are set. Errors are ignored.
        /// </summary>
        private void btnRefillHistory___________________Click(object sender, EventArgs e)
        {
            try
            {

                if (PatientID != "" && DrugID != "")
                {
                    DisplayDrugUses(DrugID, PatientID);
                }
            }
            catch { }
        }
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                if (lbl__MAR.Text.ToLower() == "yes" && PatientID != "" && RxRecordID != "")
                {
                    DisplayMARTiming(RxRecordID, PatientID);
                    DataTable dt = DB.GetData("GetVerificationRecord", "@RxId", RxRecordID);
                    if (dt.Rows.Count > 0)
                    {
                        // The label is cleared only when a verification record exists. Without
                        // one, the earlier text stays.
                        lbl__MarTimings.Text = "";
                        // MarInfo is split on commas, empty pieces are dropped and the rest are
                        // joined with " , ". For example, 8AM,,2PM becomes "8AM , 2PM".
                        string[] tokens = dt.Rows[0]["MarInfo"].ToString().Split(',');
                        if (tokens.Length > 0)
                        {
                            foreach (string val in tokens)
                            {
                                if (val.Replace(",", "") != "")
                                {
                                    if (lbl__MarTimings.Text.Trim() == "")
                                    {
                                        lbl__MarTimings.Text = val.Replace(",", "");
                                    }
                                    else
                                    {
                                        lbl__MarTimings.Text = lbl__MarTimings.Text + " , " + val.Replace(",", "");
                                    }
                                    lbl__MarTimings.Text = lbl__MarTimings.Text.TrimEnd(',');
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Marks the Rx as pre-checked. It sets PreCheckQ to '2' with the current date and the
        /// logged-in user and RPH, then logs transaction code 75 for it.
        /// </summary>
        private void btnAckAIQ_Click(object sender, EventArgs e)
        {
            try
            {
                if (PatientID != "" && RxRecordID != "")
                {
                    // The update runs before the transaction insert. If it throws, the insert, the
                    // message and the refresh are all skipped without notice because the catch is
                    // empty.
                    DB.GetData("Update RX_Process set PreCheckQ='2',PreCheckVerifiedDate='" + GlobalVariables.CurrentDate + "', PreCheckVerifiedBy='" + SqlQuote(Convert.ToString(GlobalVariables.LoggedInUserID)) + "',PreCheckVerifiedByRPH='" + SqlQuote(Convert.ToString(GlobalVariables.RPH_RecordID)) + "' where RecordID='" + SqlQuote(RxRecordID) + "'");
                    DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + SqlQuote(Convert.ToString(GlobalVariables.RPH_RecordID)) + "', 75,'" + SqlQuote(RxRecordID) + "','Rx# Pre-Checked',getdate(),'" + SqlQuote(Convert.ToString(GlobalVariables.UserRID)) + "')");
                    v.MsgBox("Selected Rx# Acknowledged successfully.");
                    // Reloads the list so the acknowledged Rx is reflected, then hides the info
                    // panel and moves focus to btnGenReport.
                    GetData(false, "");
                    pnlInfo_________.Visible = false;
                    btnGenReport.Focus(); btnGenReport.Select();
                }

            }
            catch
            {

            }
        }
        /// <summary>
        /// Passes the current RxRecordID to EditRxOnRxProcess once a patient and an Rx are
        /// selected.
        /// </summary>
        private void btnEditRx_Click(object sender, EventArgs e)
        {
            try
            {
                if (PatientID != "" && RxRecordID != "")
                {
                    EditRxOnRxProcess(RxRecordID);
                }

            }
            catch
            {

            }
        }
        #endregion


        #region Zoom Scan img
        /// <summary>
        /// Sends the track bar value straight to Zoom, so positions 1 to 5 enlarge the scan and any
        /// other position resets it.
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            try
            {
                Zoom = trackBar1.Value;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Steps back one scanned page. With no Tag set, or when the current image is not found, it
        /// shows the first page instead.
        /// </summary>
        private void btn_____PreviousScan_Click(object sender, EventArgs e)
        {
            // Does nothing when there are no scanned images, so the index work below always has at
            // least one item.
            if (arrScanedImages == null || (!(arrScanedImages.Count > 0))) return;
            if (picBoxScanRx.Tag == null || picBoxScanRx.Tag.ToString() == "")
            {
                picBoxScanRx.Image = arrScanedImages[0];
                picBoxScanRx.Tag = arrScanedImages[0].Tag;
                lblscanpage.Text = "1" + " of " + arrScanedImages.Count.ToString();
            }
            else
            {
                int kk = -1;
                bool found = false;
                // Finds the current page by comparing tags after lowercasing, trimming and
                // removing "thumb_", "//" and "\". This lets a thumbnail's tag match its full
                // image. kk also counts null entries, so it stays aligned with the list index.
                foreach (Image img in arrScanedImages)
                {
                    kk++;
                    if (img != null && img.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("//", "").Replace("\\", "") == picBoxScanRx.Tag.ToString().Trim().ToLower().Replace("thumb_", "").Replace("//", "").Replace("\\", ""))
                    {
                        found = true;
                        break;
                    }
                }
                if (found)
                {
                    // Moves one page back and clamps to the first page. With 3 images and the
                    // first showing, kk goes from 0 to -1, back to 0, and the label stays "1 of
                    // 3".
                    kk--;
                    if (kk <= 0) kk = 0;
                    if (kk >= arrScanedImages.Count) kk = arrScanedImages.Count - 1;
                    picBoxScanRx.Image = arrScanedImages[kk];
                    picBoxScanRx.Tag = arrScanedImages[kk].Tag;
                    lblscanpage.Text = (kk + 1).ToString() + " of " + arrScanedImages.Count.ToString();
                }
                else
                {
                    picBoxScanRx.Image = arrScanedImages[0];
                    picBoxScanRx.Tag = arrScanedImages[0].Tag;
                    lblscanpage.Text = "1" + " of " + arrScanedImages.Count.ToString();
                }
            }
        }

        /// <summary>
        /// Mirrors the previous-page handler, except that with no Tag or no match it jumps to the
        /// last page.
        /// </summary>
        private void btn____NextScan_Click(object sender, EventArgs e)
        {
            if (arrScanedImages == null || (!(arrScanedImages.Count > 0))) return;
            if (picBoxScanRx.Tag == null || picBoxScanRx.Tag.ToString() == "")
            {
                picBoxScanRx.Image = arrScanedImages[arrScanedImages.Count - 1];
                picBoxScanRx.Tag = arrScanedImages[arrScanedImages.Count - 1].Tag;
                lblscanpage.Text = arrScanedImages.Count + " of " + arrScanedImages.Count.ToString();
            }
            else
            {
                int kk = -1;
                bool found = false;
                foreach (Image img in arrScanedImages)
                {
                    kk++;
                    if (img != null && img.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("//", "").Replace("\\", "") == picBoxScanRx.Tag.ToString().Trim().ToLower().Replace("thumb_", "").Replace("//", "").Replace("\\", ""))
                    {
                        found = true;
                        break;
                    }
                }
                if (found)
                {
                    // Moves one page forward and clamps to the last page. With 3 images and the
                    // third showing, kk goes from 2 to 3, back to 2, and the label stays "3 of 3".
                    kk++;
                    if (kk <= 0) kk = 0;
                    if (kk >= arrScanedImages.Count) kk = arrScanedImages.Count - 1;
                    picBoxScanRx.Image = arrScanedImages[kk];
                    picBoxScanRx.Tag = arrScanedImages[kk].Tag;
                    lblscanpage.Text = (kk + 1).ToString() + " of " + arrScanedImages.Count.ToString();
                }
                else
                {
                    picBoxScanRx.Image = arrScanedImages[arrScanedImages.Count - 1];
                    picBoxScanRx.Tag = arrScanedImages[arrScanedImages.Count - 1].Tag;
                    lblscanpage.Text = arrScanedImages.Count + " of " + arrScanedImages.Count.ToString();
                }
            }
        }
        #endregion

        #region pnl Paint
        private void pnlInfo__________Paint(object sender, PaintEventArgs e)
        {
        }
        #endregion

        #region Backgroud worker events
        /// <summary>
        /// Runs VerifyFieldByAI on the worker thread. Exceptions are discarded, and the completion
        /// handler does nothing, so the result is not reported here.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                VerifyFieldByAI();
            }
            catch
            {

            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
        }
        #endregion

        #region Take to rx history
        /// <summary>
        /// Opens SearchRxHistory for the current Rx number, with dashes removed, inside the parent
        /// form. ControlRemoved is cleared before LoadForm, and the grid width is set after
        /// loading.
        /// </summary>
        private void lbl__RxStatus_Click(object sender, EventArgs e)
        {
            try
            {
                if (PatientID != "" && RxRecordID != "")
                {
                    SearchRxHistory slst = new SearchRxHistory();
                    slst.RxNo = lbl__RxNo.Text.Trim().Replace("-", "");
                    GlobalVariables.ControlRemoved = false;
                    ((ProcessRx)this.ParentForm).LoadForm(slst);
                    slst.DgvHisWidth();
                }
            }
            catch
            {

            }
        }
        #endregion

        /// <summary>
        /// Each tick flips IsSSSelected between 0 and 1, so the labels blink. lblAIWait alternates
        /// white on red with cyan on green, but only while it is visible, and lbl__RxStatus
        /// alternates between two background images.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (IsSSSelected == 0)
                {
                    if (lblAIWait____________.Visible)
                    {
                        lblAIWait____________.ForeColor = Color.White;
                        lblAIWait____________.BackColor = Color.Red;
                    }
                    lbl__RxStatus.BackgroundImage = global::BelmeRix.Properties.Resources.silver_left_nav_active;
                    IsSSSelected = 1;
                }
                else
                {
                    if (lblAIWait____________.Visible)
                    {
                        lblAIWait____________.ForeColor = Color.Cyan;
                        lblAIWait____________.BackColor = Color.Green;
                    }
                    lbl__RxStatus.BackgroundImage = global::BelmeRix.Properties.Resources.silver_small_button;
                    IsSSSelected = 0;
                }
            }
            catch
            {

            }
        }



        /// <summary>
        /// Opens the patient for editing only when PatientID is neither blank nor "0". PatientRID_2
        /// is set before EditMode runs.
        /// </summary>
        private void btnProfile_________Click(object sender, EventArgs e)
        {
            if (PatientID.Trim() != "" && PatientID.Trim() != "0")
            {
                GlobalVariables.PatientRID_2 = PatientID.Trim();
                EditMode(PatientID.Trim());
            }
        }

        /// <summary>
        /// Disposes the designer's components container when called from Dispose rather than from a
        /// finalizer, then lets the base Form release the rest.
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
