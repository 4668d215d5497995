/*
 * Shows the patient's incoming e-prescription messages from roughly the last month in a grid and
 * lets the user pick one to attach, print, or both. Load runs the query and styles the rows,
 * CellClick keeps at most one row checked in the Select column, and the three buttons plus a
 * double-click each rebuild the chosen record through ReceiveMsgDetailXML. On success a handler
 * copies the record's image name, image path, message ID and order number into the public fields,
 * marks the message read and closes the form. The caller sets Lname and Dob before the form loads
 * and reads the result fields once it has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace BelmeRix.SureScript
{
    public partial class eRxHistory : Form
    {

        #region Variables

        /// <summary>
        /// Scratch result of Controls.Find, shared by the two focus-colour handlers and overwritten
        /// on each call.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Search inputs for Load. Lname is matched as a substring of PatientName and Dob must
        /// equal the stored dob exactly; a null Dob counts as an empty string, but a null Lname
        /// throws at Replace and ends in Load's message box.
        /// </summary>
        public string Lname = "";
        public string Dob = "";
        /// <summary>
        /// Result fields. Each action handler clears them to empty first, so a failed or cancelled
        /// attempt leaves empty strings rather than values from an earlier row.
        /// </summary>
        public string ss_RxImageName = "";
        public string ss_RxImagePath = "";
        public string SS_MessageID = "";
        public string SS_OrderNo = "";

        #endregion

        #region Constructor

        public eRxHistory()
        {
            Tag = true;
            InitializeComponent();
        }
        #endregion

        #region Control Events

        /// <summary>
        /// Finds the sender by name anywhere in the control tree and recolours the first match as
        /// the current control; the Leave handler below restores the normal colour the same way.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus reuses the hover handlers, so tabbing onto a button looks the same as
        /// pointing at it.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's look and passes its current Enabled state, so a disabled button
        /// keeps its disabled appearance after the pointer leaves.
        /// </summary>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void eRxHistory_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Both sides of the date test are cut to midnight by style 101 text conversion, so
                // any record created on or after the same calendar day one month back is kept. The
                // Date column shows sentDate under the alias CreatedDate, while the WHERE filter
                // reads the table's own CreatedDate. Single quotes in Lname and Dob are doubled
                // before being placed in the string literals.
                DataTable dt = GARLADOR.BLL.DB.GetData("select ROW_NUMBER() over(order by CreatedDate desc) as 'SNo',RecordID,sentDate CreatedDate,MsgType,PatientName,PrescriberName,NDC, DrugName,Notes,DeniedReason ResponseNotes,MsgID,IsDenied,IsRead,case isnull(IsDeleted,0) when 1 then 'Y' else 'N' end as 'Removed' from SS_ReceiveResponse " +
                                                  " where convert(datetime,convert(varchar(20),CreatedDate,101))>= convert(datetime,convert(varchar(20),dateadd(mm,-1,getdate()),101)) " +
                                                  " and PatientName like '%" + Lname.Replace("'", "''") + "%' and isnull(dob,'')='" + (Dob ?? "").Replace("'", "''") + "' and MsgType not in ('STATUS','VERIFY','ERROR') order by CreatedDate desc");

                // Column setup runs only when rows came back; on an empty result the grid is
                // unbound and a message is shown instead.
                if (dt.Rows.Count > 0)
                {
                    dgvHistory.DataSource = dt;
                    // Select is not a column of the query, yet the lines below size it and
                    // CellClick and the buttons read it. The code relies on it existing once this
                    // call returns; if it is missing, the exception lands in the outer catch and
                    // its message is shown.
                    GARLADOR.ClsGeneral.DgvSetting(dgvHistory, true, "", "SNo,MsgType,Removed");
                    dgvHistory.DefaultCellStyle.Font = new System.Drawing.Font(dgvHistory.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                    dgvHistory.ReadOnly = true;
                    // RecordID stays in the grid while hidden because every action handler reads
                    // it to rebuild the message.
                    dgvHistory.Columns["RecordID"].Visible = false;
                    dgvHistory.Columns["IsDenied"].Visible = false;
                    dgvHistory.Columns["IsRead"].Visible = false;
                    dgvHistory.Columns["Select"].Width = 20;
                    dgvHistory.Columns["Select"].HeaderText = "";
                    dgvHistory.Columns["SNo"].Width = 30;
                    dgvHistory.Columns["SNo"].HeaderText = "";
                    dgvHistory.Columns["MsgID"].Width = 60;
                    dgvHistory.Columns["MsgType"].Width = 50;
                    dgvHistory.Columns["PatientName"].Width = 100;
                    dgvHistory.Columns["PatientName"].HeaderText = "Patient";
                    dgvHistory.Columns["PrescriberName"].Width = 90;
                    dgvHistory.Columns["PrescriberName"].HeaderText = "Prescriber";
                    dgvHistory.Columns["NDC"].Width = 60;
                    dgvHistory.Columns["DrugName"].Width = 120;
                    dgvHistory.Columns["DrugName"].HeaderText = "Drug";
                    dgvHistory.Columns["Notes"].Width = 200;
                    dgvHistory.Columns["ResponseNotes"].Width = 200;
                    dgvHistory.Columns["CreatedDate"].Width = 100;
                    dgvHistory.Columns["CreatedDate"].HeaderText = "Date";
                    dgvHistory.Columns["Removed"].Width = 80;

                    // Row styling is layered: a read row gets a light-grey background, the message
                    // type cell gets a colour for its type, denial then overrides that cell, and
                    // removal last paints the whole row red.
                    foreach (DataGridViewRow dr in dgvHistory.Rows)
                    {
                        if (dgvHistory.Rows[dr.Index].Cells["IsRead"].Value.ToString().Trim() == "1")
                        {
                            dr.DefaultCellStyle.ForeColor = Color.Black;
                            dr.DefaultCellStyle.BackColor = Color.LightGray;
                        }

                        // Types are compared trimmed and lower-cased, so values such as NEWRX and
                        // newrx get the same colour.
                        if (dgvHistory.Rows[dr.Index].Cells["MsgType"].Value.ToString().Trim().ToLower() == "newrx")
                        {
                            dgvHistory.Rows[dr.Index].Cells["MsgType"].Style.BackColor = Color.SkyBlue;
                        }
                        else if (dgvHistory.Rows[dr.Index].Cells["MsgType"].Value.ToString().Trim().ToLower() == "CancelRx".ToLower())
                        {
                            dgvHistory.Rows[dr.Index].Cells["MsgType"].Style.BackColor = Color.OrangeRed;
                        }
                        else if (dgvHistory.Rows[dr.Index].Cells["MsgType"].Value.ToString().Trim().ToLower() == "RxRenewalResponse".ToLower() || dgvHistory.Rows[dr.Index].Cells["MsgType"].Value.ToString().Trim().ToLower() == "refres")
                        {
                            dgvHistory.Rows[dr.Index].Cells["MsgType"].Style.BackColor = Color.LightGreen;
                        }
                        else if (dgvHistory.Rows[dr.Index].Cells["MsgType"].Value.ToString().Trim().ToLower() == "RxChangeResponse".ToLower())
                        {
                            dgvHistory.Rows[dr.Index].Cells["MsgType"].Style.BackColor = Color.LimeGreen;
                        }
                        else if (dgvHistory.Rows[dr.Index].Cells["MsgType"].Value.ToString().Trim().ToLower() == "error")
                        {
                            dgvHistory.Rows[dr.Index].Cells["MsgType"].Style.BackColor = Color.DarkGray;
                        }
                        else if (dgvHistory.Rows[dr.Index].Cells["MsgType"].Value.ToString().Trim().ToLower() == "verify")
                        {
                            dgvHistory.Rows[dr.Index].Cells["MsgType"].Style.BackColor = Color.Gray;
                        }
                        else if (dgvHistory.Rows[dr.Index].Cells["MsgType"].Value.ToString().Trim().ToLower() == "status")
                        {
                            dgvHistory.Rows[dr.Index].Cells["MsgType"].Style.BackColor = Color.LightGray;
                        }

                        // Runs after the type colouring, so a denied message always shows DENIED
                        // in red whatever its type. The cell text is replaced only in the grid,
                        // not in the database.
                        if (dgvHistory.Rows[dr.Index].Cells["IsDenied"].Value.ToString().Trim().ToLower() == "1")
                        {
                            dgvHistory.Rows[dr.Index].Cells["MsgType"].Value = "DENIED";
                            dgvHistory.Rows[dr.Index].Cells["MsgType"].Style.BackColor = Color.Red;
                        }

                        // Set after the IsRead styling, so a removed row is red even if it has
                        // been read. CellClick and the double-click both look at this column to
                        // block removed rows.
                        if (dgvHistory.Rows[dr.Index].Cells["Removed"].Value.ToString().ToLower().Trim() == "y")
                        {
                            dr.DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                        }

                        // A value that does not parse as a date is left as the raw text; the empty
                        // catch skips only that row's reformatting.
                        try
                        {
                            // Convert.ToDateTime returns a value of unspecified kind, and
                            // ToLocalTime treats that as UTC, so the shown time is the stored
                            // value shifted by the machine's UTC offset.
                            DateTime dttemp = Convert.ToDateTime(dr.Cells["CreatedDate"].Value.ToString().Trim()).ToLocalTime();
                            dr.Cells["CreatedDate"].Value = dttemp.ToString("MM/dd/yyy") + "  " + dttemp.ToString("hh:mm:ss tt");
                        }
                        catch
                        {
                        }

                    }
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("No Record Found");
                    dgvHistory.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs on success, empty result or error alike, so the wait cursor is always
                // cleared and focus starts on Cancel, the form's CancelButton.
                this.Cursor = Cursors.Arrow;
                btnCancel.Focus();
                btnCancel.Select();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAttachScan_Click(object sender, EventArgs e)
        {
            try
            {
                // Becomes true only when a checked row's message was rebuilt, so a checked row
                // that fails to rebuild still ends in "No Record Selected."
                bool blnVal = false;
                ss_RxImageName = "";
                ss_RxImagePath = "";
                SS_MessageID = "";
                SS_OrderNo = "";
                foreach (DataGridViewRow dr in dgvHistory.Rows)
                {
                    try
                    {
                        // A Select value that Convert.ToBoolean cannot read throws, and the
                        // per-row catch skips that row.
                        if (Convert.ToBoolean(dr.Cells["Select"].Value))
                        {
                            ss_RxImageName = "";
                            ss_RxImagePath = "";
                            SS_MessageID = "";
                            SS_OrderNo = "";

                            ReceiveMsgDetailXML rc = new ReceiveMsgDetailXML();
                            rc.IsFill = false;
                            int printMode = 2;
                            // Attach and double-click both use print mode 2 with the same flags.
                            // Print and Attach & Print pass true as the third argument instead,
                            // and Print uses mode 1.
                            rc.GenerateExtractMessage(dr.Cells["RecordID"].Value.ToString().Trim(), false, false, true, printMode, true, false);
                            // IsFill is cleared before the call and read afterwards as the sign
                            // that the record was rebuilt and the result properties can be copied.
                            if (rc.IsFill)
                            {
                                blnVal = true;
                                ss_RxImageName = rc.RxImageName;
                                ss_RxImagePath = rc.RxImagePath;
                                SS_MessageID = rc.MsgID;
                                SS_OrderNo = rc.PresOrder;
                                try
                                {
                                    // Marks every row with this MsgID as read. A failure here is
                                    // swallowed so the results already copied are still returned.
                                    GARLADOR.BLL.DB.GetData("update SS_ReceiveResponse set isread=1 where MsgID='" + (SS_MessageID ?? "").Replace("'", "''") + "'");
                                }
                                catch
                                {

                                }
                                // Close does not stop the loop, but CellClick leaves at most one
                                // row checked, so this normally runs once.
                                Close();
                            }
                        }
                    }
                    catch
                    {

                    }
                }

                if (!blnVal)
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected.");
                    return;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Keeps single selection: toggles the clicked row's Select cell, unchecks every other row
        /// and every removed row, then colours the SNo and Select cells of the clicked row by its
        /// final state.
        /// </summary>
        private void dgvHistory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks report index -1 and are ignored here; sorting is handled by the
                // header-click handler instead.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvHistory.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvHistory.Rows[e.RowIndex].Cells["select"].Value);

                    foreach (DataGridViewRow dr in dgvHistory.Rows)
                    {
                        try
                        {
                            if (dr.Index != e.RowIndex)
                            {
                                dgvHistory.Rows[dr.Index].Cells["select"].Value = false;
                                dgvHistory.Rows[dr.Index].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                                dgvHistory.Rows[dr.Index].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            }

                            // Also applies to the clicked row, so checking a removed row is undone
                            // in the same click and it shows as unselected.
                            if (dgvHistory.Rows[dr.Index].Cells["Removed"].Value.ToString().ToLower().Trim() == "y")
                            {
                                dgvHistory.Rows[dr.Index].Cells["select"].Value = false;
                                dgvHistory.Rows[dr.Index].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                                dgvHistory.Rows[dr.Index].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            }
                        }
                        catch
                        {
                        }
                    }

                    // FormattedValue is read after the loop, so it reflects any reset made for a
                    // removed row.
                    if (Convert.ToBoolean(dgvHistory.Rows[e.RowIndex].Cells["select"].FormattedValue))
                    {
                        dgvHistory.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvHistory.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvHistory.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvHistory.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Attaches in one step without the Select column: removed rows are refused with a message,
        /// otherwise the row is rebuilt with the same arguments as the Attach button. If it fails
        /// to rebuild, the form stays open and the fields stay empty.
        /// </summary>
        private void dgvHistory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ss_RxImageName = "";
                ss_RxImagePath = "";
                SS_MessageID = "";
                SS_OrderNo = "";

                ReceiveMsgDetailXML rc = new ReceiveMsgDetailXML();
                rc.IsFill = false;
                int printMode = 2;
                // A header double-click has RowIndex -1; the indexer then throws, and the outer
                // catch ignores it.
                if (dgvHistory.Rows[e.RowIndex].Cells["Removed"].Value.ToString().ToLower().Trim() == "y")
                {
                    GARLADOR.Validation.v.MsgBox("You are not allowed to attach removed eRx in Prescription.");
                    return;
                }

                rc.GenerateExtractMessage(dgvHistory.Rows[e.RowIndex].Cells["RecordID"].Value.ToString().Trim(), false, false, true, printMode, true, false);
                if (rc.IsFill)
                {
                    ss_RxImageName = rc.RxImageName;
                    ss_RxImagePath = rc.RxImagePath;
                    SS_MessageID = rc.MsgID;
                    SS_OrderNo = rc.PresOrder;
                    try
                    {
                        GARLADOR.BLL.DB.GetData("update SS_ReceiveResponse set isread=1 where MsgID='" + (SS_MessageID ?? "").Replace("'", "''") + "'");
                    }
                    catch
                    {

                    }
                    Close();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Prints the checked row. Only the message ID and order number are set on success, so the
        /// image name and path stay empty after a print.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                bool blnVal = false;
                ss_RxImageName = "";
                ss_RxImagePath = "";
                SS_MessageID = "";
                SS_OrderNo = "";
                foreach (DataGridViewRow dr in dgvHistory.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["Select"].Value))
                        {
                            // Set as soon as a checked row is found, before the rebuild, so the
                            // "No Record Selected." message appears only when no row is checked at
                            // all.
                            blnVal = true;
                            ss_RxImageName = "";
                            ss_RxImagePath = "";
                            SS_MessageID = "";
                            SS_OrderNo = "";

                            ReceiveMsgDetailXML rc = new ReceiveMsgDetailXML();
                            rc.IsFill = false;
                            int printMode = 1;
                            rc.GenerateExtractMessage(dr.Cells["RecordID"].Value.ToString().Trim(), false, true, true, printMode, true, false);
                            if (rc.IsFill)
                            {
                                SS_MessageID = rc.MsgID;
                                SS_OrderNo = rc.PresOrder;
                                try
                                {
                                    GARLADOR.BLL.DB.GetData("update SS_ReceiveResponse set isread=1 where MsgID='" + (SS_MessageID ?? "").Replace("'", "''") + "'");
                                }
                                catch
                                {

                                }
                                Close();
                            }
                        }
                    }
                    catch
                    {

                    }
                }

                if (!blnVal)
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected.");
                    return;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Any error from the shared sorting helper is ignored, leaving the grid as it was.
        /// </summary>
        private void dgvHistory_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvHistory);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Attach &amp; Print: asks once per checked row whether to print. Yes uses mode 1 and No
        /// uses mode 2; both pass true as the third argument. On success it copies all four result
        /// fields as Attach does.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                bool blnVal = false;
                ss_RxImageName = "";
                ss_RxImagePath = "";
                SS_MessageID = "";
                SS_OrderNo = "";
                foreach (DataGridViewRow dr in dgvHistory.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["Select"].Value))
                        {
                            ss_RxImageName = "";
                            ss_RxImagePath = "";
                            SS_MessageID = "";
                            SS_OrderNo = "";
                            ReceiveMsgDetailXML rc = new ReceiveMsgDetailXML();
                            rc.IsFill = false;
                            int printMode = 2;
                            // The question is asked before the rebuild, so it appears even if the
                            // record then fails to rebuild.
                            if (GARLADOR.Validation.v.MsgBoxWarningYesNo("Do you want to Print e-Rxs ? ") == System.Windows.Forms.DialogResult.Yes)
                            {
                                printMode = 1;
                            }

                            rc.GenerateExtractMessage(dr.Cells["RecordID"].Value.ToString().Trim(), false, true, true, printMode, true, false);

                            if (rc.IsFill)
                            {
                                blnVal = true;
                                ss_RxImageName = rc.RxImageName;
                                ss_RxImagePath = rc.RxImagePath;
                                SS_MessageID = rc.MsgID;
                                SS_OrderNo = rc.PresOrder;
                                try
                                {
                                    GARLADOR.BLL.DB.GetData("update SS_ReceiveResponse set isread=1 where MsgID='" + (SS_MessageID ?? "").Replace("'", "''") + "'");
                                }
                                catch
                                {

                                }
                                Close();
                            }
                        }
                    }
                    catch
                    {

                    }
                }

                // Reached only when no checked row was rebuilt, including when one was checked but
                // IsFill stayed false.
                if (!blnVal)
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected.");
                    return;
                }
            }
            catch
            {

            }
        }

        #endregion
    }
}
