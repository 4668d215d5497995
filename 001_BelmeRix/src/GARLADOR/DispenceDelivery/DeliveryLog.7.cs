/*
 * Drives a delivery-log form with two grids. The first, dgvList, lists prescriptions: hovering the
 * Drug cell shows the stored sig text in a custom-drawn tooltip, rows can be bulk-selected by
 * verification or packing state, and checked rows can be removed and renumbered. Filter combos and
 * Enter-key handlers move focus through the search controls and enable or disable the nursing-home
 * pickers. The out-for-delivery section has genReportOFD build SQL filters from its controls and
 * fill a patient-wise grid and an Rx-wise grid. It keeps the patient-wise table in the dtOFDData
 * field, which GetDeliveryReportDriverWise later feeds to a Crystal report for printing or
 * preview, so a report must be generated before Print or Preview have anything to show.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Printing;
using System.Linq;
using BelmeRix;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Management;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Data.SQLite;
using Rectangle = System.Drawing.Rectangle;
using GARLADOR.BLL;
using GlobalData;
#pragma warning disable


namespace GARLADOR.DispenceDelivery
{
    public partial class DeliveryLog : Form
    {
        /// <summary>
        /// Shows a sig tooltip when the mouse enters a data cell; the index checks skip the first
        /// column (ColumnIndex 0) and the header row (RowIndex -1). The fields cell,
        /// cellDisplayRect and tip are overwritten on every entry.
        /// </summary>
        private void dgvList_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > 0 && e.RowIndex > -1)
            {
                // Reset first so that a non-Drug cell leaves an empty rectangle rather than the
                // last Drug cell's position.
                cellDisplayRect = new System.Drawing.Rectangle();
                if (dgvList.Columns[e.ColumnIndex].Name == "Drug")
                {
                    // The offset below uses the size of the grid's current (selected) cell, not
                    // the hovered one; with no current cell the method returns before anything is
                    // shown and before ShowCellToolTips is changed.
                    cell = dgvList.CurrentCell;
                    if (cell == null) return;
                    cellDisplayRect = dgvList.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                    // Reads the sig for the hovered row's Recordid, with any single quote in the
                    // id doubled inside the SQL literal; if no row comes back, no tooltip is
                    // shown.
                    DataTable dt = DB.GetData("select siginfo from rx_process where recordid='" + dgvList.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim().Replace("'", "''") + "'");
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0][0].ToString() != "")
                        {
                            // The raw sig text is passed through ClsGeneral.InsertNewLine with 40
                            // and a space before it is placed under the "SIG INFO" heading.
                            tip = ClsGeneral.InsertNewLine(40, dt.Rows[0][0].ToString(), " ", true);
                            // Places the tooltip to the right of and below the cell: with a
                            // display rectangle at X=100, Y=50 and a current cell of 80×22, it
                            // appears at (195, 82).
                            toolTip1.Show("SIG INFO \r\n\r\n" + tip + "\r\n", dgvList, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                        }
                        else
                        {
                            // An empty sig column still shows a tooltip, reading "NO SIG", with a
                            // 10-pixel horizontal offset instead of 15.
                            toolTip1.Show("SIG INFO \r\n" + "\t\t" + "NO SIG",
                                dgvList, cellDisplayRect.X + 10 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                        }
                    }
                }
                // Turns off the grid's own cell tooltips so they don't appear alongside toolTip1;
                // this runs for every data cell past the first column, not just Drug.
                dgvList.ShowCellToolTips = false;
            }
        }

        /// <summary>
        /// Sizes the tooltip before it is drawn by measuring the associated control's tooltip text
        /// with a 10-point font; the font is created and disposed on each popup.
        /// </summary>
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            using (Font font = new Font("Comics", 10.0f, FontStyle.Regular))
            {
                e.ToolTipSize = TextRenderer.MeasureText(toolTip1.GetToolTip(e.AssociatedControl), font);
            }
        }

        /// <summary>
        /// Custom paint for toolTip1: fills the background, then draws light top and left edges and
        /// dark bottom and right edges, which gives a raised border.
        /// </summary>
        private void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            // The first point lies 40 pixels below the bounds, so the left edge runs past the
            // bottom and is clipped there.
            e.Graphics.DrawLines(
                SystemPens.ControlLightLight,
                new Point[]
                {
                    new Point(0, e.Bounds.Height + 40),
                    new Point(0, 0),
                    new Point(e.Bounds.Width - 1, 0)
                });
            e.Graphics.DrawLines(
                SystemPens.ControlDarkDark,
                new Point[]
                {
                    new Point(0, e.Bounds.Height + 40),
                    new Point(e.Bounds.Width - 1, e.Bounds.Height - 1),
                    new Point(e.Bounds.Width - 1, 0)
                });

            // Centres the text both ways; NoFullWidthCharacterBreak keeps full-width characters
            // from being split when a line breaks.
            const TextFormatFlags flags = TextFormatFlags.HorizontalCenter |
                                        TextFormatFlags.NoFullWidthCharacterBreak |
                                        TextFormatFlags.VerticalCenter;

            e.DrawText(flags);

        }

        /// <summary>
        /// Pairs with CellMouseEnter so the sig tooltip disappears as soon as the pointer leaves
        /// any cell.
        /// </summary>
        private void dgvList_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            toolTip1.Hide(dgvList);
        }

        /// <summary>
        /// The remarks label and box are shown only for delivery-label indices 1 and 5 and hidden
        /// for every other index, including -1.
        /// </summary>
        private void cmbDeliveryLbl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDeliveryLbl.SelectedIndex == 1 || cmbDeliveryLbl.SelectedIndex == 5)
            {
                lblRemark.Visible = true;
                txtRemarks.Visible = true;
            }
            else
            {
                lblRemark.Visible = false;
                txtRemarks.Visible = false;
            }
        }

        /// <summary>
        /// Removes every checked row after a Yes answer; any exception during removal or
        /// renumbering is swallowed.
        /// </summary>
        private void btnRemoveItem_Click(object sender, EventArgs e)
        {
            if (Validation.v.MsgBoxWarningYesNo("Are you sure to remove this Rx# from list\r\n\r\nDo you want to continue ?") == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    int i = 0;
                    // Walks backwards so that removing a row doesn't shift the indices of rows not
                    // yet visited; a forward loop would skip the row after each removal.
                    for (int n = dgvList.Rows.Count - 1; n >= 0; n--)
                    {
                        DataGridViewRow r = dgvList.Rows[n];
                        if (Convert.ToBoolean(r.Cells["Select"].Value))
                        {
                            dgvList.Rows.RemoveAt(r.Index);
                        }
                    }
                    // Renumbers the remaining rows from 1 in display order; removing rows 2 and 4
                    // of five leaves Sno values 1, 2, 3.
                    foreach (DataGridViewRow r in dgvList.Rows)
                    {
                        i++;
                        r.Cells["Sno"].Value = i;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Opens the SQLite database at the fixed path without creating it (New=False) and reads
        /// sqlite_master, the list of tables and indexes in that file, into a DataSet.
        /// </summary>
        private void btnTestEsign_Click(object sender, EventArgs e)
        {
            string fpath = "G:\\BelmeRix\\Esign\\Export\\GARLADOREsign_08_29_2014_16_11_20.db";
            SQLiteConnection cnn = new SQLiteConnection("Data Source=" + fpath + ";Version=3;New=False;Compress=True;");
            SQLiteCommand cmd;
            SQLiteDataAdapter da;
            DataSet ds = new DataSet();
            DataTable dtResult = new DataTable();

            cnn.Open();
            cmd = cnn.CreateCommand();
            string stm = "SELECT * FROM sqlite_master";

            da = new SQLiteDataAdapter(stm, cnn);
            // Reset clears any tables left in the DataSet before Fill, so Tables[0] is the
            // sqlite_master result.
            ds.Reset();
            da.Fill(ds);
            cnn.Close();

            DataTable dt1 = ds.Tables[0];
            
        }

        /// <summary>
        /// The selected index is compared as a string; -1 (nothing selected) changes nothing.
        /// </summary>
        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPatientType.SelectedIndex.ToString() != "-1")
            {
                if (cmbPatientType.SelectedIndex.ToString() == "1")//Regular
                {
                    // Index 1 disables the nursing-home picker and its All box and clears the
                    // check.
                    ccbNursingHome.Enabled = false;
                    chkNursingHomeAll.Enabled = false;
                    chkNursingHomeAll.Checked = false;
                }
                else if (cmbPatientType.SelectedIndex.ToString() == "0")//Nursing
                {
                    // Index 0 enables the nursing-home picker but leaves All unchecked, so
                    // specific homes can be chosen.
                    ccbNursingHome.Enabled = true;
                    chkNursingHomeAll.Enabled = true;
                    chkNursingHomeAll.Checked = false;
                }
                else
                {
                    // Any other index enables the picker and checks All; the change fires
                    // chkNursingHomeAll_CheckedChanged, which reloads the nursing-home list.
                    ccbNursingHome.Enabled = true;
                    chkNursingHomeAll.Enabled = true;
                    chkNursingHomeAll.Checked = true;
                }
            }
        }

        /// <summary>
        /// After the grid sorts itself on a header click, the shared sorting settings and setgrid
        /// are reapplied to the re-ordered rows; exceptions are ignored.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvList);
                setgrid();
            }
            catch { }

        }

        private void chkDuplicatePrint_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void dgvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Part of the Enter-key chain: drug type → Rx status → Show button.
        /// </summary>
        private void cmbDrugType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                ccbRxStatus.Focus();
            }
        }

        /// <summary>
        /// Rebuilds the Rx status codes whenever the All box toggles.
        /// </summary>
        private void chkRxStatusAll_CheckedChanged(object sender, EventArgs e)
        {
            GetRxStatusCode();
        }

        /// <summary>
        /// Enter-key chain for the patient filters: duplicate-print box → patient type → nursing
        /// home, the last step selecting all of that box's text.
        /// </summary>
        private void chkDuplicatePrint_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbPatientType.Focus();
                cmbPatientType.Select();
            }
        }

        private void cmbPatientType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                ccbNursingHome.Focus();
                ccbNursingHome.SelectAll();
            }
        }

        private void ccbRxStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnShow.Focus();
                btnShow.Select();
            }
        }

        /// <summary>
        /// Reloads the nursing-home list when All toggles; exceptions from the load are ignored.
        /// </summary>
        private void chkNursingHomeAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                GetNursingHome();
            }
            catch { }
        }

        /// <summary>
        /// Copies the driver chosen in the search combo into the assignment combo by value;
        /// exceptions from the assignment are ignored.
        /// </summary>
        private void cmbDeliveryDeriverSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbDeliveryDeriver.SelectedValue = cmbDeliveryDeriverSearch.SelectedValue;
            }
            catch { }
        }

        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
            
        }

        private void grpRecord_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the row checks in dgvList from scratch: every row is first unchecked and given
        /// the empty colour, then rows matching SelType are checked and coloured. SelType 1 checks
        /// rows whose RxV is "y". SelType 2 checks rows whose PV is "y", and also requires RxV "y"
        /// when UnverifiedRxInDeliveryLog is "1". SelType 3 checks every row, or only RxV "y" rows
        /// when that setting is "1". Any other value leaves all rows unchecked.
        /// </summary>
        private void Unselall(int SelType)
        {
            try
            {
                foreach (DataGridViewRow r in dgvList.Rows)
                {
                    // The per-row try means a row whose RxV or PV cell is null fails on ToString
                    // and is skipped, left unchecked because the clearing has already run.
                    try
                    {
                        r.Cells["Select"].Value = false;
                        r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        if (SelType == 1)
                        {
                            #region "Verified"
                            if (r.Cells["RxV"].Value.ToString().ToLower().Trim() == "y")
                            {
                                r.Cells["Select"].Value = true;
                                r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                                r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                            }
                            #endregion
                        }
                        else if (SelType == 2)
                        {
                            #region "Packed"

                            // Comparisons trim and lower-case the cell text, so "Y", " y" and "y"
                            // all count as yes.
                            if (GlobalData.GlobalVariables.UnverifiedRxInDeliveryLog == "1")
                            {
                                if (r.Cells["RxV"].Value.ToString().ToLower().Trim() == "y" && r.Cells["PV"].Value.ToString().ToLower().Trim() == "y")
                                {
                                    r.Cells["Select"].Value = true;
                                    r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                                    r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                                }
                            }
                            else
                            {
                                if (r.Cells["PV"].Value.ToString().ToLower().Trim() == "y")
                                {
                                    r.Cells["Select"].Value = true;
                                    r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                                    r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                                }
                            }
                            #endregion
                        }
                        else if (SelType == 3)
                        {
                            #region "Dispense In Process"

                            if (GlobalData.GlobalVariables.UnverifiedRxInDeliveryLog == "1")
                            {
                                if (r.Cells["RxV"].Value.ToString().ToLower().Trim() == "y")
                                {
                                    r.Cells["Select"].Value = true;
                                    r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                                    r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                                }
                            }
                            else
                            {
                                r.Cells["Select"].Value = true;
                                r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                                r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                            }


                            #endregion
                        }
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                // Logs the failure with the pharmacy, application and machine details, tells the
                // user and returns focus to the serial-number box.
                Errorlog.WriteError("DeliveryLog", "Unselall", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        /// <summary>
        /// Index 0 of the check-all combo does nothing; indices 1–3 are passed straight to Unselall
        /// as SelType, so index 2 selects packed rows.
        /// </summary>
        private void cmbCheckAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbCheckAll.SelectedIndex > 0)
                {
                    Unselall(cmbCheckAll.SelectedIndex);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DeliveryLog", "cmbCheckAll_SelectedIndexChanged", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Runs the out-for-delivery report only when the From date is not later than the To date.
        /// The finally block restores the cursor, and focus goes back to the From picker in every
        /// case.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                #region "Validation"
                try
                {
                    DateTime d1 = Convert.ToDateTime(dtpFromOFD.Value);
                    DateTime d2 = Convert.ToDateTime(dtpToOFD.Value);
                    if (DateTime.Compare(d1, d2) > 0)
                    {
                        Validation.v.MsgBox("From Date should be less than To Date");
                    }
                    else
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // genReportOFD catches its own errors, so this catch mainly covers the
                        // date conversions.
                        genReportOFD();
                    }
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("DeliveryLog", "btnGenReport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                }
                #endregion
            }
            finally { Cursor.Current = Cursors.Arrow; }
             dtpFromOFD.Focus();
             dtpFromOFD.Select();
        }

        /// <summary>
        /// Builds two filter strings and runs the patient-wise and Rx-wise queries. sqlDate is
        /// spliced inside the inner query, where rxv columns are visible. sql is appended after the
        /// outer WHERE, so it may only use pqr columns.
        /// </summary>
        private void genReportOFD()
        {
            try
            {
                // Tab captions are reset to zero first, so a failed query doesn't leave counts
                // from the previous run.
                tabControl3.TabPages[0].Text = "Patient Wise (0)";
                tabControl3.TabPages[1].Text = "Rx Wise (0)";

                string sql = "";
                // Default window used when cmbDateFilter is neither index 0 nor 1: Fill_Date from
                // 18 months before From to 4 months after To, so a From in June starts in December
                // of the year before last.
                string sqlDate = " and convert(datetime,convert(varchar(15),Fill_Date,101)) >= convert(datetime,'" + dtpFromOFD.Value.AddMonths(-18).ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar(15),Fill_Date,101)) <= convert(datetime,'" + dtpToOFD.Value.AddMonths(4).ToString("MM/dd/yyyy") + "') ";
                if (cmbDateFilter.SelectedIndex == 0)
                {
                    // Index 0 filters on the day sent to the mobile device, index 1 on fill date.
                    // Converting through style 101 (mm/dd/yyyy) drops the time of day, so both end
                    // dates are inclusive whole days.
                    sqlDate = " and convert(datetime,convert(varchar(15),SendToMobileDate,101)) >= convert(datetime,'" + dtpFromOFD.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar(15),SendToMobileDate,101)) <= convert(datetime,'" + dtpToOFD.Value.ToString("MM/dd/yyyy") + "') ";
                }
                else if (cmbDateFilter.SelectedIndex == 1)
                {
                    sqlDate = " and convert(datetime,convert(varchar(15),Fill_Date,101)) >= convert(datetime,'" + dtpFromOFD.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar(15),Fill_Date,101)) <= convert(datetime,'" + dtpToOFD.Value.ToString("MM/dd/yyyy") + "') ";

                }
                if (cmbDriverOFD.SelectedIndex > 0)
                {
                    // The driver filter uses pqr.DriverID, which both queries expose on their
                    // derived table; index 0 of the combo means all drivers.
                    sql = sql + " and pqr.DriverID = '" + cmbDriverOFD.SelectedValue.ToString().Replace("'", "''") + "'";
                }
                if (cmbPatientTypeOFD.SelectedIndex > 0)
                {
                    // Patient type 1 keeps only rows with NursingID 0; type 2 keeps only rows with
                    // a non-zero NursingID.
                    if (cmbPatientTypeOFD.SelectedIndex == 1) sqlDate += " and rxv.NursingID = 0 ";
                    else if (cmbPatientTypeOFD.SelectedIndex == 2) sqlDate += " and rxv.NursingID != 0 ";
                }
                if (cmbNursingHomeOFD.SelectedIndex > 0)
                {
                    // A chosen nursing home narrows further by its numeric id, appended without
                    // quotes.
                    sqlDate = sqlDate + " and rxv.NursingID = " + cmbNursingHomeOFD.SelectedValue.ToString();
                }
                // The patient filter applies only when the name box has text and its Tag holds a
                // patient id other than empty or "0".
                if (txtPatienName.TextBox1.Text.Trim() != "" && txtPatienName.Tag.ToString().Trim() != "" && txtPatienName.Tag.ToString().Trim() != "0")
                {
                    sqlDate = sqlDate + " and rxv.PatientId = '" + txtPatienName.Tag.ToString().Trim().Replace("'", "''") + "' ";
                }
                // An Rx number replaces sqlDate rather than adding to it, so date, patient-type,
                // nursing-home and patient filters are dropped; dashes are stripped from the input
                // and again inside SQL, so "12-345" matches rxsearchid "12345".
                if (txtRxNo.Text.Trim() != "") sqlDate = " and rxv.rxsearchid=replace('" + txtRxNo.Text.Trim().Replace("-", "").Replace("'", "''") + "' ,'-','') ";

                #region "Patient Wise"
                // Patient-wise query: takes active-patient rows with Dispense_Status 9, status 1
                // and pstatus 1. PatPaid is Total when InsurancePlanId is 0, otherwise Copay. Rows
                // are grouped per patient, driver and day sent to mobile, then address, state code
                // and driver name are joined in. A cash Rx of 10.00 and an insured Rx with a 5.00
                // copay, sent the same day, give one row with TotalRx 2 and PatPaid 15.00. The
                // result is kept in dtOFDData for printing.
                dtOFDData = DB.GetData(@"select row_number() over(order by pt.PName,d.DriverName,convert(datetime,DeliveryDate) desc) as 'SNo',pt.PName Patient,pt.Address+' ' + pt.AddressLine2 Address,pt.City +',  ' + m1.Code+ '  ' + pt.Zip City,pt.Phone,TotalRx,PatPaid, UPPER(d.DriverName) DriverName,DeliveryDate
                                                from
                                                (
                                                select COUNT(PatientID) TotalRx,PatientID,DriverID,DeliveryDate,cast(SUM(convert(money,PatPaid)) as decimal(10,2)) PatPaid from
                                                (
                                                select rxv.PatientID,cast(case rxv.InsurancePlanId when 0 then cast(ROUND(convert(money,isnull(rxv.Total,'0.00')),2) as float) 
                                                            else cast(ROUND(convert(money,isnull(rxv.Copay,'0.00')),2) as float) end as decimal(10,2)) as PatPaid,convert(datetime,convert(varchar(20),convert(datetime,rxv.SendToMobileDate),101)) DeliveryDate,
                                                            rxv.DeliveryDriverID DriverID 
                                                            from rxv_process rxv 
                                                            left join 
                                                            mrxstatus m on rxv.RxStatus = m.ID left join 
                                                            mrxdeliverystatus d on rxv.Dispense_Status = d.ID left join rx_Patient pat on rxv.patientID=pat.recordID where isnull(pat.status,'0')='1' 
                                                                        and rxv.Dispense_Status=9 and rxv.status=1 and rxv.pstatus=1 " + sqlDate + @" )abc group by PatientID,DriverID,DeliveryDate
                                                )pqr 
                                                left outer join RX_Patient pt on pt.RecordID=pqr.PatientID
                                                left outer join rx_master m1 ON m1.RecordID = pt.State 
                                                left outer join RX_DeliveryDriver d ON d.RecordID = pqr.DriverID where isnull(pt.pname,'')!='' " + sql);

                #endregion


                #region "Rx Wise"
                // Rx-wise query: one row per prescription under the same status and sqlDate
                // filters. InsPaid is 0.00 for cash and ApprovedByIns otherwise, and Total is
                // Total for cash and RxTotal otherwise. InDeliveyDevice is 'Y' when SendToMobile
                // is 1, and every row is labelled 'Out For Delivery'. This table lives only in the
                // grid.
                DataTable dt = DB.GetData(@"select ROW_NUMBER() over (order by convert(datetime,pqr.SentToDeliveryDate) desc,patient,filldate) as 'SNo',PatientId,RxID,Rx#,FillDate,Dispense_Status,RxStatus,Patient,Drug,
                                                 InsPaid,PatPaid,Total,Driver,InDevice,SentToDeliveryDate,InDeliveyDevice,DriverID,Status
                                                from 
                                                (select rxv.PatientId,rxv.Recordid RxID,rxv.RxPrintId as 'Rx#',convert(datetime,convert(varchar(50),rxv.Fill_Date,101)) as 'FillDate',rxv.dispense_status,m.Shortdesc as 'RxStatus',rxv.PatientName as 'Patient',rxv.Drug_Name as 'Drug',
                                                             cast(case rxv.InsurancePlanId when 0 then '0.00' else cast(ROUND(convert(money,isnull(rxv.ApprovedByIns,'0.00')),2) as float) end  as decimal(10,2)) as InsPaid,
                                                             cast(case rxv.InsurancePlanId when 0 then cast(ROUND(convert(money,isnull(rxv.Total,'0.00')),2) as float) 
                                                            else cast(ROUND(convert(money,isnull(rxv.Copay,'0.00')),2) as float) end as decimal(10,2)) as PatPaid,  
                                                             cast(case rxv.InsurancePlanId when 0 then cast(ROUND(convert(money,isnull(rxv.Total,'0.00')),2) as float) 
                                                            else cast(ROUND(convert(money,isnull(rxv.RxTotal,'0.00')),2) as float) end as decimal(10,2)) as Total,
                                                             isnull(dd.DriverName,'') Driver,isnull(rxv.DeliveryDeviceName,'') InDevice,rxv.SendToMobileDate SentToDeliveryDate,
                                                            case isnull(rxv.SendToMobile,0) when 1 then 'Y' else 'N' end InDeliveyDevice,rxv.DeliveryDriverID DriverID,
                                                            'Out For Delivery' 'Status'  from rxv_process rxv 
                                                            left join 
                                                            mrxstatus m on rxv.RxStatus = m.ID left join 
                                                            mrxdeliverystatus d on rxv.Dispense_Status = d.ID left join rx_Patient pat on rxv.patientID=pat.recordID 
                                                            left outer join RX_DeliveryDriver dd on dd.recordid=rxv.DeliveryDriverID 
                                                             where isnull(pat.status,'0')='1' 
                                                            and rxv.Dispense_Status=9 and rxv.status=1 and rxv.pstatus=1 " + sqlDate + @" )pqr where isnull(pqr.Patient,'')!='' " + sql);

                #endregion


                // Each grid is bound, counted in its tab caption and formatted only when it has
                // rows; otherwise its DataSource is cleared.
                if (dtOFDData.Rows.Count > 0)
                {
                    tabControl3.TabPages[0].Text = "Patient Wise (" + dtOFDData.Rows.Count + ")";
                    dgvDelivery.DataSource = dtOFDData;
                    dgvsettingOFDPatientWise();
                }
                else
                {
                    dgvDelivery.DataSource = null;
                }
                if (dt.Rows.Count > 0)
                {
                    tabControl3.TabPages[1].Text = "Rx Wise (" + dt.Rows.Count + ")";
                    dgvDeliveryRx.DataSource = dt;
                    dgvsettingRxWiseOFD();
                }
                else
                {
                    dgvDeliveryRx.DataSource = null;
                }
                // "No Record Found" appears only when both queries return nothing.
                if (dtOFDData.Rows.Count + dt.Rows.Count <= 0)
                {
                    dgvDelivery.DataSource = null;
                    dgvDeliveryRx.DataSource = null;
                    Validation.v.MsgBox("No Record Found");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryDriverReport", "genReport", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Formats the patient-wise grid after the shared ClsGeneral.DgvSetting call, with an
        /// 8-point font and fixed widths. Exceptions, such as a missing column, stop formatting
        /// silently.
        /// </summary>
        private void dgvsettingOFDPatientWise()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDelivery, false, "PatPaid,TotalRx", "SNo,RxStatus");
                dgvDelivery.DefaultCellStyle.Font = new Font(dgvDelivery.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvDelivery.Columns["SNo"].Width = 35;
                dgvDelivery.Columns["SNo"].HeaderText = "";
                dgvDelivery.Columns["Patient"].Width = 200;
                dgvDelivery.Columns["Address"].Width = 320;
                dgvDelivery.Columns["City"].Width = 200;
                dgvDelivery.Columns["Phone"].Width = 80;
                dgvDelivery.Columns["TotalRx"].Width = 80;
                
                dgvDelivery.Columns["PatPaid"].Width = 70;
                dgvDelivery.Columns["DriverName"].Width = 120;
                dgvDelivery.Columns["DeliveryDate"].Width = 120;
                // "0.00##" shows at least two and at most four decimals: 15 displays as 15.00 and
                // 1.2345 as 1.2345.
                dgvDelivery.Columns["PatPaid"].DefaultCellStyle.Format = "0.00##";

            }
            catch { }
        }
        /// <summary>
        /// Formats the Rx-wise grid: hides the id and status columns used only for filtering and
        /// linking, then sets widths and shorter headers. Any exception leaves the remaining
        /// columns unformatted.
        /// </summary>
        private void dgvsettingRxWiseOFD()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDeliveryRx, true, "Total,InsPaid,PatPaid", "SNo,RxStatus");
                dgvDeliveryRx.DefaultCellStyle.Font = new Font(dgvDeliveryRx.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvDeliveryRx.Columns["Dispense_status"].Visible = false;
                dgvDeliveryRx.Columns["DriverID"].Visible = false;
                dgvDeliveryRx.Columns["PatientId"].Visible = false;

                dgvDeliveryRx.Columns["RxID"].Visible = false;
                try
                {
                    dgvDeliveryRx.Columns["Select"].Width = 20;
                    dgvDeliveryRx.Columns["Select"].HeaderText = "";
                }
                catch
                {
                    dgvDeliveryRx.Columns["Select"].Width = 20;
                    dgvDeliveryRx.Columns["Select"].HeaderText = "";
                }
                try
                {
                    dgvDeliveryRx.Columns["SNo"].Width = 30;
                    dgvDeliveryRx.Columns["SNo"].HeaderText = "";
                }
                catch
                {
                    dgvDeliveryRx.Columns["SNo"].Width = 35;
                    dgvDeliveryRx.Columns["SNo"].HeaderText = "";
                }
                dgvDeliveryRx.Columns["Rx#"].Width = 60;
                dgvDeliveryRx.Columns["FillDate"].Width = 70;
                dgvDeliveryRx.Columns["RxStatus"].Width = 50;
                dgvDeliveryRx.Columns["RxStatus"].HeaderText = "RxS";
                dgvDeliveryRx.Columns["Patient"].Width = 130;
                dgvDeliveryRx.Columns["Drug"].Width = 140;
                dgvDeliveryRx.Columns["InsPaid"].Width = 60;
                dgvDeliveryRx.Columns["PatPaid"].Width = 60;
                dgvDeliveryRx.Columns["Total"].Width = 60;
                dgvDeliveryRx.Columns["Total"].DefaultCellStyle.Format = "0.00##";
                dgvDeliveryRx.Columns["Driver"].Width = 120;
                dgvDeliveryRx.Columns["InDevice"].Width = 55;
                dgvDeliveryRx.Columns["SentToDeliveryDate"].Width = 100;
                // Headers are renamed for display only; code still refers to the columns by their
                // query names.
                dgvDeliveryRx.Columns["SentToDeliveryDate"].HeaderText = "OFD_Date";
                dgvDeliveryRx.Columns["InDeliveyDevice"].Width = 80;
                dgvDeliveryRx.Columns["InDeliveyDevice"].HeaderText = "SendToDevice";
                dgvDeliveryRx.Columns["Status"].Width = 100;
            }
            catch { }
        }

        /// <summary>
        /// Print button: runs the driver-wise report straight to a printer chosen in the print
        /// dialog.
        /// </summary>
        private void btnPrintOFD_Click(object sender, EventArgs e)
        {
            GetDeliveryReportDriverWise(false);
        }
        /// <summary>
        /// Prints or previews the patient-wise table from the last genReportOFD run. It returns
        /// false when that table is missing or empty or the grid has no rows. Print returns true
        /// once the dialog is confirmed; Preview returns the viewer's isPrinted flag. Errors are
        /// shown, logged and return false, and the finally block restores the cursor.
        /// </summary>
        public bool GetDeliveryReportDriverWise(bool isPreview)
        {
            try
            {
                #region "Print"
                Reportview frmrpt = new Reportview();
                if (dtOFDData == null) return false;
                if (dtOFDData.Rows.Count <= 0) return false;
                if (dgvDelivery.Rows.Count <= 0) return false;
                Cursor.Current = Cursors.WaitCursor;
                BelmeRix.DeliveryReportDriverWiseDS tempDataset = new DeliveryReportDriverWiseDS();
                CrystalDecisions.CrystalReports.Engine.ReportDocument crystalReport = new DeliveryReportDriverWise();
                // Pharmacy header details come from the first pharmacy row with its state code; if
                // there is no row, Rows[0] throws and the catch returns false.
                DataTable PharmacyRow = DB.GetData(@"SELECT  r.Name,r.Address as 'Address',r.City+', '+M.Code+' - '+r.Zip as 'City','Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'Phone' FROM RX_Master M INNER JOIN RX_Pharmacy r
                                                        ON M.RecordID = r.State ");


                // The report layout is loaded from DeliveryReportDriverWise.rpt relative to the
                // working directory and bound to dtOFDData.
                crystalReport = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                crystalReport.Load("DeliveryReportDriverWise.rpt");
                crystalReport.SetDataSource(dtOFDData);
                
                crystalReport.SetParameterValue("PhName", PharmacyRow.Rows[0]["Name"].ToString().ToUpper().Trim());
                crystalReport.SetParameterValue("PhAddress", PharmacyRow.Rows[0]["Address"].ToString().ToUpper().Trim());
                crystalReport.SetParameterValue("PhCity", PharmacyRow.Rows[0]["City"].ToString().ToUpper().Trim());
                
                #region "PrintOption"
                try
                {
                    crystalReport.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperLetter;
                }
                catch
                {
                }
                #endregion

                if (!isPreview)
                {
                    // The PrintDialog only collects printer, copies and page range; the printing
                    // itself is done by Crystal's PrintToPrinter with collation off.
                    System.Drawing.Printing.PrintDocument myPrintDocument = new System.Drawing.Printing.PrintDocument();
                    PrintDialog pDialog = new PrintDialog();
                    pDialog.Document = myPrintDocument;

                    System.Windows.Forms.DialogResult result = pDialog.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        int Copies = myPrintDocument.PrinterSettings.Copies;
                        int FromPage = myPrintDocument.PrinterSettings.FromPage;
                        int ToPage = myPrintDocument.PrinterSettings.ToPage;
                        string PrinterName = myPrintDocument.PrinterSettings.PrinterName;
                        try
                        {
                            // An empty printer name skips printing. Failures inside PrintToPrinter
                            // are swallowed, so true is still returned after OK; Cancel falls
                            // through to return false.
                            if (PrinterName != "")
                            {
                                try
                                {
                                    crystalReport.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperLetter;
                                }
                                catch
                                {
                                }
                                crystalReport.PrintOptions.PrinterName = PrinterName;
                                crystalReport.PrintToPrinter(Copies, false, FromPage, ToPage);
                            }
                        }
                        catch { }
                        return true;
                    }
                }
                else
                {
                    // Preview shows the report in the Reportview form with its print button hidden
                    // and returns frmrpt.isPrinted once ClsGeneral.BackGroundPopup returns.
                    frmrpt.Rpt.ReportSource = crystalReport;
                    frmrpt.isPrinted = false;
                    frmrpt.Rpt.ShowPrintButton = false;
                    frmrpt.Rpt.Show();
                    ClsGeneral.BackGroundPopup(frmrpt);
                    return frmrpt.isPrinted;
                }
                return false;
                #endregion
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "GetDeliveryReportDriverWise", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Preview button: same report as Print, shown on screen instead of sent to a printer.
        /// </summary>
        private void btnPreviewOFD_Click(object sender, EventArgs e)
        {
            GetDeliveryReportDriverWise(true);
        }

        /// <summary>
        /// Exports whichever out-for-delivery grid is on the selected tab: tab 0 the patient-wise
        /// grid, tab 1 the Rx-wise grid, using progressBar1 for progress. Other tab indices do
        /// nothing, and an empty grid gives a message instead.
        /// </summary>
        private void btnExportOFD_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (tabControl3.SelectedIndex == 0)
                {
                    if (dgvDelivery.Rows.Count > 0)
                    {
                        ClsGeneral.ExportReport(dgvDelivery, "OFDReport_PatientWise", progressBar1);
                    }
                    else { Validation.v.MsgBox("Record Not Found"); }
                }
                else if (tabControl3.SelectedIndex == 1)
                {
                    if (dgvDeliveryRx.Rows.Count > 0)
                    {
                        ClsGeneral.ExportReport(dgvDeliveryRx, "OFDReport_RxWise", progressBar1);
                    }
                    else { Validation.v.MsgBox("Record Not Found"); }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "btnExportOFD_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        private void tabControl4_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks every row of the Rx-wise grid by setting cell 0 to true, which depends on the
        /// checkbox being the first column, and colours the select and serial-number cells.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dgvDeliveryRx.Rows)
            {
                r.Cells[0].Value = true;
                r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
            }
        }

    }
}
