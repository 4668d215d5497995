/*
 * Lists, edits and acts on queued auto-transmission entries from Rx_AutoTransmitQueue in a
 * WinForms grid. The constructor checks user rights before building any controls; Load then fills
 * the status, patient type and nursing-home filters and calls GetAutoTransmitQueue, which
 * assembles one SQL query from the filters, binds the result and hands the grid to dgvSetting and
 * ColorGrid for layout and colors. Rows are marked through a Select checkbox column, and the
 * action buttons read the checked RxID or RecordID values back from it to delete queue entries,
 * move their transmission date, print labels, add print-log entries or open prescriptions in the
 * parent GARLADOR.ProcessRx form. The fields frmRx, arrRx, arrrxid and selectedRecord are shared
 * between these handlers and are overwritten on each use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BelmeRix.RxProcess
{
    public partial class AutoTransmitQueue : Form
    {
        /// <summary>
        /// Builds the form only for users whose rights check passes; the result is stored both in
        /// Tag and in the public TransVal field, which other code can read after construction.
        /// </summary>
        public AutoTransmitQueue()
        {
            this.Tag = CheckUserRights();
            TransVal = (bool)this.Tag;
            // On a failed check Close is called and the constructor returns before
            // InitializeComponent, so on that path none of the designer controls or event wiring
            // exist.
            if(TransVal == false)
            {
                this.Close();
                return;
            }
            InitializeComponent();
        }
      
        #region Functions and Sub Procedures

        /// <summary>
        /// this function is used to check user rights
        /// if user has no rights, it returns false, not proceed for process
        //  if user has rights and also sets the flags 'Flag = FullAccess or ReadOnly'
        /// </summary>
        /// <returns></returns>
        private bool CheckUserRights()
        {
            try
            {
                // Flag holds the rights text returned for the "253" key; only the exact strings
                // "FullAccess" and "ReadOnly" let the form open, and any other value, including an
                // empty one, leads to the not-authorized message.
                Flag = GARLADOR.ClsGeneral.GetUserRights("253");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    GARLADOR.Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // Enabled is a property of the form itself, so setting it here, before
                    // InitializeComponent, still takes effect; the child controls added later are
                    // shown disabled with it, and a read-only user sees the window but cannot use
                    // any control.
                    this.Enabled = false;  // Not authorized you are readonly
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception during the check is shown, logged with the pharmacy, application
                // and computer details, and treated the same as having no rights.
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutoTransmitQueue", "CheckUserRights", ex.Message, ex,
                                GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                                GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                                GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                                GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        /// <summary>
        /// Used to fill the nursing home list
        /// </summary>
        private void PopulateNursingHome()
        {
            try
            {
                // The list holds only nursing homes whose Status is neither '2' nor 0 and that at
                // least one patient points to through a non-zero nursingid, sorted by name.
                DataTable dt = GARLADOR.BLL.DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status] != '2' and [Status] != 0 and recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by nursing_homename");

                if (dt != null)
                {
                    // A placeholder row is inserted at position 0 with "0" in the first column and
                    // "All" in the second; the values are written by column position, so the
                    // placeholder lines up with RecordId and Nursing_HomeName only while those are
                    // the table's first two columns.
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "All";
                    
                    cmbNursingHome.DataSource = dt;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                    // Index 0 is the placeholder, and GetAutoTransmitQueue adds no nursing-home
                    // condition while it is selected. When GetData returns null the combo is left
                    // unbound.
                    cmbNursingHome.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PrintMAR", "PopulateNursingHome", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                    GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                    GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Used to show status of automatic refill process
        /// </summary>
        private void AutoTransmitQueue_Load(object sender, EventArgs e)
        {
            // Index 0 of the patient-type list is the "All" item, so the first query has no
            // patient-type condition.
            cmbPatientType.SelectedIndex = 0;
            toolTip1.Tag = GlobalData.GlobalVariables.PharmacyName;
            DtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;
            DtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate;
            PopulateNursingHome();
            // Both dates start on the application's current date; the AutoTransmitQDateRageValue
            // setting, when numeric and above zero, pulls From Date back by that many days. With a
            // value of 7, From Date becomes seven days before the current date while To Date stays
            // on it; with 0, a negative or non-numeric value, or no settings row, the range covers
            // the current date only.
            DataTable dt = GARLADOR.BLL.DB.GetData("Select AutoRefillQDateRageValue,AutoTransmitQDateRageValue from RX_Miscellaneous");
            if (dt.Rows.Count > 0)
            {
                if (GARLADOR.ClsGeneral.IsNumeric(dt.Rows[0]["AutoTransmitQDateRageValue"].ToString()) && Convert.ToInt32(dt.Rows[0]["AutoTransmitQDateRageValue"].ToString()) > 0)
                {
                    DtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-Convert.ToInt32(dt.Rows[0]["AutoTransmitQDateRageValue"].ToString()));
                }
            }
            dtpUpdateDate.Value = GlobalData.GlobalVariables.CurrentDate;
            // Only statuses with RecordID 1 to 5 are offered. The inserted "--Select All--" row
            // carries value "0", which GetAutoTransmitQueue treats as no status filter;
            // AcceptChanges marks the inserted row as unchanged in the DataTable before it is
            // bound.
            DataTable dtbl = GARLADOR.BLL.DB.GetData("select RecordID,[Desc] from mAutoRefillStatus where RecordID in (1,2,3,4,5)");
            if (dtbl.Rows.Count > 0)
            {

                DataRow dr = dtbl.NewRow();
                dtbl.Rows.InsertAt(dr, 0);
                dtbl.Rows[0][0] = "0";
                dtbl.Rows[0][1] = "--Select All--";
                dtbl.AcceptChanges();
                cmbRefillStatus.DataSource = dtbl;
                cmbRefillStatus.DisplayMember = "Desc";
                cmbRefillStatus.ValueMember = "RecordID";
            }
            // The first load passes false, so an empty result clears the grid without the "No
            // Record Found" message that the Generate button would show.
            GetAutoTransmitQueue(false);
            DtpFromDate.Focus();
            DtpFromDate.Select();
        }
        /// <summary>
        /// Used for close form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Used to Generate record based on selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            GetAutoTransmitQueue(true);
        }
        /// <summary>
        /// Used to Generate record based on selection
        /// </summary>
        private void GetAutoTransmitQueue(bool IsShowMsg)
        {
            try
            {
                // The grid is made read-only before the query and only dgvSetting makes it
                // editable again, so after an empty result the grid stays read-only until a later
                // search finds rows.
                dgvRefillStatus.ReadOnly = true;
                // Both bounds are formatted as MM/dd/yyyy strings and placed directly into the SQL
                // text.
                string FromDate = DtpFromDate.Value.ToString("MM/dd/yyyy").Trim();
                string ToDate = DtpToDate.Value.ToString("MM/dd/yyyy").Trim();
                string strSearch = cmbRefillStatus.SelectedValue.ToString();
                // SNo numbers the rows by fill date, newest first, matching the final order by.
                // ToBeProcessedDate is rendered with style 101 and converted back to datetime,
                // which drops its time of day, so both bounds include the whole day: with From and
                // To on the same day, an entry scheduled for mid-afternoon of that day still
                // matches. A NULL ProcessedDate becomes '' and then 01/01/1900 in SQL Server,
                // which the CASE turns into a blank Transmitted On cell. Entries with RxID 0 are
                // never listed.
                string str = "select row_number() over (order by p1.fill_date desc) as 'SNo',a.RecordID,a.RxID, isnull(p1.rxprintid,'') as 'Rx#', " +
                    " convert(varchar(15),isnull(p1.fill_date,''),101) as 'FillDate',isnull(rx_patient.PName,'') as 'Patient', dbo.formatndc(rx_drug.Ndc_productid) NDC,rx_drug.Drug_Name Drug," +
                    "convert(varchar(50),a.ToBeProcessedDate,101) as 'Transmission Date', " +
                    "case convert(varchar(15),isnull(a.ProcessedDate,''),101) when '01/01/1900' then '' else  convert(varchar(15),isnull(a.ProcessedDate,''),101) end as 'Transmitted On', " +
                    "isnull(ms.[desc],'') as 'Action',mRxStatus.Shortdesc 'RxStatus',mRxDeliveryStatus.Shortdesc DiS,isnull(a.Remarks,'') as 'Remark' from Rx_AutoTransmitQueue a " +
                    " left outer join mAutoRefillStatus ms on ms.Recordid=a.Status " +
                    " left outer join rx_process p1 on p1.recordid=a.rxid " +
                    " left outer join mRxStatus on mRxStatus.ID = p1.rxstatus" +
                    " left outer join rx_patient on rx_patient.recordid=p1.patientid " +
                    " left outer join rx_drug on rx_drug.recordid=p1.drugid" +
                    " left outer join mRxDeliveryStatus on mRxDeliveryStatus.ID = p1.Dispense_Status " +
                    " where a.RxID !=0 and convert(datetime,convert(varchar(50),isnull(a.ToBeProcessedDate,''),101)) >= '" + FromDate + "' and convert(datetime,convert(varchar(50),isnull(a.ToBeProcessedDate,''),101)) <='" + ToDate + "'";
                // Index 1 of the patient-type list ("LTC") filters on PatientType '234' and index
                // 2 ("Retail") on '233'; index 0 adds nothing. The condition applies to the
                // left-joined rx_patient, so entries without a matching patient drop out whenever
                // a type is chosen.
                if (cmbPatientType.SelectedIndex == 1)
                {
                    str += " and rx_patient.PatientType='234' ";
                }
                else if( cmbPatientType.SelectedIndex == 2)
                {
                    str += " and rx_patient.PatientType='233' ";
                }
                // The "0" value of the placeholder row and any non-numeric value add no status
                // condition; otherwise only queue rows with that a.status remain.
                if (strSearch != "0" && GARLADOR.ClsGeneral.IsNumeric(strSearch.Trim()))
                {
                    str = str + " and a.status='" + strSearch.Trim() + "'";
                }
                // When the T-A box is checked, only prescriptions whose rxstatus is '3' are
                // listed; AddtoPrintQueue accepts only that same status.
                if (chkTransmissionAccepted.Checked)
                {
                    str += " and p1.rxstatus='3'";
                }
                // Only a real nursing home (index above 0) with a numeric value restricts the
                // list; a patient without a NursingID is compared as '0' and so never matches.
                if (cmbNursingHome.SelectedIndex > 0 && GARLADOR.ClsGeneral.IsNumeric(cmbNursingHome.SelectedValue.ToString().Trim()))
                    str += " and isnull(rx_patient.NursingID,'0') ='" + cmbNursingHome.SelectedValue.ToString().Trim() + "' ";
                str += " order by p1.fill_date desc";
                dtAutomaticRefillStatus = GARLADOR.BLL.DB.GetData(str);
                // With rows, the table is bound and dgvSetting lays out the columns; with none,
                // the grid is unbound, the message appears only when IsShowMsg is true, and focus
                // moves to the status combo.
                if (dtAutomaticRefillStatus.Rows.Count > 0)
                {
                    dgvRefillStatus.DataSource = dtAutomaticRefillStatus;
                    dgvSetting();
                }
                else
                {
                    dgvRefillStatus.DataSource = null;
                    if (IsShowMsg)
                        GARLADOR.Validation.v.MsgBox("No Record Found");
                    cmbRefillStatus.Focus();
                    cmbRefillStatus.SelectAll();
                    return;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutoRefillQueue", "dgvSetting", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                    GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                    GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Set Grid Setting
        /// </summary>
        private void dgvSetting()
        {
            try
            {


                // The helper gets the grid plus the column list "SNo,Select,RxStatus,DiS". The
                // query returns no Select column, yet the lines below size and relabel one, so
                // they rely on this call leaving a Select column in the grid.
                GARLADOR.ClsGeneral.DgvSetting(dgvRefillStatus, true, "", "SNo,Select,RxStatus,DiS");

                dgvRefillStatus.DefaultCellStyle.Font = new Font(dgvRefillStatus.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                // Turning ReadOnly off lets the Select checkboxes be edited; GetAutoTransmitQueue
                // set it on before the query.
                dgvRefillStatus.ReadOnly = false;
                // RecordID and RxID are hidden but stay in the grid, because the delete, edit,
                // label, print-queue, tooltip and double-click code all read their values from the
                // rows.
                dgvRefillStatus.Columns["RecordID"].Visible = false;
                dgvRefillStatus.Columns["RxID"].Visible = false;
                dgvRefillStatus.Columns["RecordID"].Visible = false;
                dgvRefillStatus.Columns["Select"].Width = 20;
                dgvRefillStatus.Columns["Select"].HeaderText = "";
                dgvRefillStatus.Columns["SNo"].Width = 25;
                dgvRefillStatus.Columns["SNo"].HeaderText = "";
                dgvRefillStatus.Columns["Rx#"].Width = 60;
                dgvRefillStatus.Columns["Patient"].Width = 120;
                dgvRefillStatus.Columns["NDC"].Width = 70;
                dgvRefillStatus.Columns["Drug"].Width = 120;
                dgvRefillStatus.Columns["FillDate"].Width = 60;
                dgvRefillStatus.Columns["Transmission Date"].Width = 100;
                dgvRefillStatus.Columns["Transmitted On"].Width = 100;
                dgvRefillStatus.Columns["Action"].Width = 60;
                dgvRefillStatus.Columns["RxStatus"].Width = 50;
                dgvRefillStatus.Columns["RxStatus"].HeaderText = "RxS";
                dgvRefillStatus.Columns["DiS"].Width = 50;


                dgvRefillStatus.Columns["Remark"].Width = 150;

                // Coloring runs last, after the columns are in place, since ColorGrid reads the
                // Action and RxStatus cells by name.
                ColorGrid(dgvRefillStatus);
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutoRefillQueue", "dgvSetting", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                    GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                    GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// this function is used for coloring the grid view
        /// </summary>
        /// <param name="dtv"></param>
        public void ColorGrid(DataGridView dtv)
        {
            try
            {
                // Each row whose Action text is "Pending" gets a DodgerBlue Action cell with black
                // text, and each row whose RxStatus is "T-R" gets a Crimson RxStatus cell; the
                // styles are set on individual cells. Because of the empty catch, an exception on
                // any row stops the loop, leaves the remaining rows uncolored and reports nothing.
                if (dtv.Rows.Count > 0)
                {
                    foreach (DataGridViewRow dr in dtv.Rows)
                    {
                        if (dr.Cells["Action"].Value.ToString() == "Pending")
                        {
                            dr.Cells["Action"].Style.BackColor = System.Drawing.Color.DodgerBlue;
                            dr.Cells["Action"].Style.ForeColor = System.Drawing.Color.Black;
                        }
                        if (dr.Cells["RxStatus"].Value.ToString() == "T-R")
                        {
                            dr.Cells["RxStatus"].Style.BackColor = System.Drawing.Color.Crimson;
                        }
                    }
                }

            }
            catch { }
        }
        /// <summary>
        /// highlights the control on enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The control is looked up again by the sender's Name across all nested containers and
            // the first match is highlighted; Allctrls is a shared field that each enter or leave
            // overwrites.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// resets the control back color on leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Restores the normal back color on the first control found with the sender's Name,
            // undoing what obj_KeyDown_Enter set.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Sub procedure to get mouse hover on control
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the mouse-hover handler, so a button looks the same whether it
            // is reached by Tab or by the pointer.
            btnReport_MouseEnter(sender, e);
        }
        /// <summary>
        /// Sub procedure to get mouse moves on other control
        /// </summary>
        private void btnReport_Leave(object sender, EventArgs e)
        {
            // Losing focus restores the button the same way the pointer leaving it does.
            btnReport_MouseLeave(sender, e);
        }
        /// <summary>
        /// this function is used for mouse hover event for button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            // Besides the hover look, any transaction-history tooltip left on the grid is hidden
            // when the pointer or focus reaches a button. The sender is cast to Button; every
            // control wired to this handler in the designer is one.
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
            toolTip1.Hide(dgvRefillStatus);
        }
        /// <summary>
        /// this function is used for mouse leave event for button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // The button's look is reset according to its own Enabled state.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        /// <summary>
        /// Used for checkbox select automaticaly and set its row select color
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRefillStatus_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row (RowIndex -1) are ignored. Any click on a data cell flips
            // the row's Select value; a cell that has never been set holds null, which
            // Convert.ToBoolean reads as false, so the first click checks the row.
            if (e.RowIndex > -1)
            {
                dgvRefillStatus.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvRefillStatus.Rows[e.RowIndex].Cells["select"].Value);
                // A checked row gets the highlight on its Select and SNo cells, shown while those
                // cells are selected, and its RecordID is appended to the RecordID field with a
                // trailing comma; checking rows with RecordID 5 and 9 in turn gives "5,9,".
                if (Convert.ToBoolean(dgvRefillStatus.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvRefillStatus.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    dgvRefillStatus.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    RecordID += dgvRefillStatus.Rows[e.RowIndex].Cells["RecordID"].Value + ",";
                }
                else
                {
                    dgvRefillStatus.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    dgvRefillStatus.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    RecordID = "";
                }
            }
        }
        /// <summary>
        /// this function is used for changing back color Of SNo Column when select
        /// </summary>
        /// <param name="flag"></param>
        private void DgvSNoChangeColor(string flag)
        {
            // EndEdit commits any checkbox edit still in progress so the loop reads the values the
            // user sees. Here BackColor is set, so the color shows even when the row is not
            // selected, unlike the SelectionBackColor used in dgvRefillStatus_CellClick.
            dgvRefillStatus.EndEdit();
            foreach (DataGridViewRow dgr in dgvRefillStatus.Rows)
            {
                if (Convert.ToBoolean(dgr.Cells["select"].Value))
                {
                    dgr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    dgr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                }
                else
                {
                    dgr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    dgr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                }
            }

            dgvRefillStatus.EndEdit();
        }
        /// <summary>
        /// this function is used select all records and it color changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Select All starts RecordID afresh and then adds the RecordID of each row it checks,
            // each followed by a comma.
            RecordID = "";
            foreach (DataGridViewRow dgr in dgvRefillStatus.Rows)
            {
                dgr.Cells["Select"].Value = true;
                RecordID += dgr.Cells["RecordID"].Value + ",";
            }
            // The colors are refreshed in one pass after all rows are checked.
            DgvSNoChangeColor("");
        }
        /// <summary>
        /// btnDelete_Click is used for Delete record based on selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Both lists come from rows whose Select box is checked: the Rx# values for the
            // confirmation text and the RecordID values for the delete. An empty RecordID list
            // means nothing is checked.
            string RxNumbers = GARLADOR.ClsGeneral.GetCheckedDetail(dgvRefillStatus, "Select", "Rx#");
            string HId = GARLADOR.ClsGeneral.GetCheckedDetail(dgvRefillStatus, "Select", "RecordID");
            if (HId != "")
            {
                if (GARLADOR.Validation.v.MsgBoxWarningYesNo("Are you sure you want to delete Rx# " +
                    "\r\n" + RxNumbers) == DialogResult.Yes)
                {
                    // CorrectIDS keeps only numeric pieces before they go into the IN list.
                    // GetData is used here to run the delete statement.
                    GARLADOR.BLL.DB.GetData("Delete from Rx_AutoTransmitQueue where recordid in (" + CorrectIDS(HId) + ")");
                }
                // The list is reloaded whether the user confirmed or declined; if nothing remains,
                // the "No Record Found" message follows.
                GetAutoTransmitQueue(true);
            }
            else
            {
                GARLADOR.Validation.v.MsgBox("No Record Selected..!!");
            }
        }
        string CorrectIDS(string mystring)
        {
            // Splits a comma-separated id list, keeps only the pieces IsNumeric accepts and joins
            // them with commas, without a trailing comma. If IsNumeric rejects "x", then "12,x,15"
            // gives "12,15"; an empty input is returned unchanged, and input with no accepted
            // piece yields "".
            if (mystring == "") return mystring;
            string tmpstring = "";
            string[] ids;
            ids = mystring.Split(',');
            foreach (string str in ids)
            {
                if (!GARLADOR.ClsGeneral.IsNumeric(str))
                {
                    continue;
                }
                tmpstring += str + ",";
            }
            if (tmpstring.Length > 0)
            {
                return tmpstring.Substring(0, tmpstring.Length - 1);
            }
            else return tmpstring;
        }
        /// <summary>
        /// selectedRecord holds a comma-separated RxID list read from the grid; btnEdit_Click and
        /// btnUpdateDate_Click both assign it.
        /// </summary>
        string selectedRecord = "";
        string selectedRecord2 = "";
        /// <summary>
        /// btnEdit_Click used for open selected record in rx for edit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = "";
                // When AllPagesSelectedRx holds ids they are used, after CorrectIDS, in place of
                // the RxID values of the rows checked in the grid.
                if (AllPagesSelectedRx == "")
                {
                    selectedRecord = GARLADOR.ClsGeneral.GetCheckedDetail(dgvRefillStatus, "select", "RxID");
                }
                else
                {
                    selectedRecord = CorrectIDS(AllPagesSelectedRx);
                }

                selectedRecord2 = "";
                // With nothing checked the user is told and no form opens.
                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected..!!");
                    return;
                }
                if (selectedRecord == "" && selectedRecord2 != "")
                {
                    Newstr = selectedRecord2;
                }
                else if (selectedRecord != "" && selectedRecord2 == "")
                {
                    Newstr = selectedRecord;
                }
                else
                {
                    Newstr = selectedRecord + "," + selectedRecord2;
                }
                if (selectedRecord == "")
                {
                    return;
                }
                // Each numeric RxID becomes a RefillAction in edit mode "2"; CntDup packs them at
                // the front, so non-numeric pieces leave empty slots only at the end. For
                // "101,x,205", if IsNumeric rejects "x", the array has three slots holding 101,
                // 205 and null.
                int CntDup = 0;
                arrrxid = null;
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                arrRx = new GARLADOR.RefillAction[arrrxid.Length];
                foreach (string rxid in arrrxid)
                {
                    if (!GARLADOR.ClsGeneral.IsNumeric(rxid))
                    {
                        continue;
                    }
                    arrRx[CntDup] = new GARLADOR.RefillAction();
                    arrRx[CntDup].OpenMode = "2";
                    arrRx[CntDup].RxRecordIDForEdit = rxid;
                    CntDup++;
                }

                if (arrRx.Length > 0)
                {
                    // The parent form is cast to GARLADOR.ProcessRx. If this form is not hosted inside
                    // one, the cast or the next line throws and the catch logs it.
                    if (frmRx == null) frmRx = (GARLADOR.ProcessRx)this.ParentForm;

                    // The parent form gets the whole list, with the first id as both the record to
                    // edit and the one to compare, and OpenMode 2 and FromProfile 1 are set before
                    // LoadRxForm is called. This form then closes and SetCursor gets false, unlike
                    // the double-click path, which keeps this form open and passes true.
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    this.Close();
                    frmRx.SetCursor(false);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AutoTransmitQueue", "btnEdit_Click_1", ex.Message, ex,
                        GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                        GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                        GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                        GlobalData.GlobalVariables.ComputerName); GARLADOR.Validation.v.MsgBox(ex.Message);

            }
        }
        /// <summary>
        /// Used for Export statement in excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is set before the export and reset in the finally block even if
                // ExportReport throws; the export runs only when the grid has rows and the success
                // message only when ExportReport returns true.
                Cursor.Current = Cursors.WaitCursor;
                if (dgvRefillStatus.Rows.Count > 0)
                {
                    if (GARLADOR.ClsGeneral.ExportReport(dgvRefillStatus, "AutoTransmitQueue", progressBar1))
                    {
                        GARLADOR.Validation.v.MsgBox("Auto Transmit Queue Exported Successfully..!!");
                    }
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Auto Transmit Queue not found.");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutoTransmitQueue", "btnExport_Click", ex.Message, ex,
                     GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                     GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                     GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                     GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // The list is reloaded after every export attempt with messages on, so an empty grid
            // produces both "Auto Transmit Queue not found." and "No Record Found".
            GetAutoTransmitQueue(true);
        }
        /// <summary>
        /// Form enter event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AutoTransmitQueue_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// used to set action color
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRefillStatus_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // CellFormatting runs for each cell as it is painted, and for that cell's row it
                // sets DodgerBlue on the Action cell when it reads "Transmited" and on the
                // RxStatus cell when it reads "T-A". ColorGrid colors Pending entries and T-R
                // statuses once after binding, while these two cases are applied again on every
                // repaint. Exceptions are swallowed so painting continues.
                if (dgvRefillStatus.Rows.Count > 0)
                {
                    DataGridViewRow dr = dgvRefillStatus.Rows[e.RowIndex];

                    if (dr.Cells["Action"].Value.ToString() == "Transmited")
                    {
                        dr.Cells["Action"].Style.BackColor = System.Drawing.Color.DodgerBlue;
                    }
                    if (dr.Cells["RxStatus"].Value.ToString() == "T-A")
                    {
                        dr.Cells["RxStatus"].Style.BackColor = System.Drawing.Color.DodgerBlue;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// this function is used for update to transmission date
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdateDate_Click(object sender, EventArgs e)
        {
            bool IsUpdated = false;
            // selectedRecord is refreshed from the checked RxID values only when the grid has
            // rows; an empty string means nothing is checked.
            if (dgvRefillStatus.Rows.Count > 0)
            {
                selectedRecord = GARLADOR.ClsGeneral.GetCheckedDetail(dgvRefillStatus, "select", "RxID");
            }
            if (selectedRecord == "")
            {
                GARLADOR.Validation.v.MsgBox("Please Select a Record to Update..!!");
            }
            else
            {
                string DateVerify = dtpUpdateDate.Value.ToString("MM/dd/yyyy").Trim();
                string CurrentDate = GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy").Trim();
                // The dates are compared as MM/dd/yyyy text for equality and then parsed for the
                // earlier-than check, so only dates strictly after the current date pass. A
                // passing date must also not fall on a Sunday: if the current date is a Wednesday,
                // the coming Monday is accepted and the coming Sunday refused. Either refusal
                // returns focus to the date picker and changes nothing.
                if (DateVerify == CurrentDate || Convert.ToDateTime(DateVerify) < Convert.ToDateTime(CurrentDate))
                {
                    GARLADOR.Validation.v.MsgBox("Auto Transmit date can not be Current Date \r\n or Less than Current Date..!!");
                    dtpUpdateDate.Focus();
                    dtpUpdateDate.Select();
                }
                else if ((dtpUpdateDate.Value).DayOfWeek.ToString().ToLower().Trim() == "sunday")
                {
                    GARLADOR.Validation.v.MsgBox("Auto Fill/Transmit day should not be sunday");
                    dtpUpdateDate.Focus();
                    dtpUpdateDate.Select();
                }
                else
                {
                    // Each row whose Select checkbox shows as checked and whose RxId (held in
                    // RxPrintID) is numeric triggers one update. The update matches on RxId, not
                    // RecordID, so every queue entry for that prescription gets the new date, and
                    // the picker value's default ToString text, time included, is written to
                    // ToBeProcessedDate.
                    for (int i = 0; i < dgvRefillStatus.Rows.Count; i++)
                    {
                        string RxPrintID = dgvRefillStatus["RxId", i].Value.ToString();
                        if ((bool)dgvRefillStatus["Select", i].FormattedValue && GARLADOR.ClsGeneral.IsNumeric(RxPrintID))
                        {
                            GARLADOR.BLL.DB.GetData("Update Rx_AutoTransmitQueue set ToBeProcessedDate = '" + dtpUpdateDate.Value.ToString() + "' where RxId = '" + RxPrintID + "'");
                            IsUpdated = true;
                        }
                    }
                    // The success message and the reload, without the empty-result message, happen
                    // only when at least one row was updated; otherwise the method ends without a
                    // message.
                    if (IsUpdated)
                    {
                        GARLADOR.Validation.v.MsgBox("Transmission Date Updated Successfully..!!");
                        GetAutoTransmitQueue(false);
                    }
                }
            }
        }
        /// <summary>
        /// this event is used for DtpFromDate key press
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Pressing Enter ('\r') in From Date moves focus to To Date; the handlers below
            // continue the chain to the status combo and the Generate button, and from the update
            // date to its button.
            if (e.KeyChar == '\r')
            {
                DtpToDate.Focus();
                DtpToDate.Select();
            }
        }
        /// <summary>
        /// this event is used for DtpToDate key press
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == '\r')
            {
                cmbRefillStatus.Focus();
                cmbRefillStatus.Select();
            }
        }
        /// <summary>
        /// this event is used for cmbRefillStatus key press
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbRefillStatus_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == '\r')
            {
                btnGenerate.Focus();
                btnGenerate.Select();
            }
        }
        /// <summary>
        /// this event is used for dtpUpdateDate key press
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtpUpdateDate_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == '\r')
            {
                btnUpdateDate.Focus();
                btnUpdateDate.Select();
            }
        }
        /// <summary>
        /// Used for Close this form with Esc key
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AutoTransmitQueue_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is the Escape key, which closes the form just as the Cancel button
            // does, also set as the form's CancelButton in the designer.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }
        /// <summary>
        /// this function is used for print label
        /// </summary>
        /// <param name="noofcopies"></param>
        /// <param name="RxID"></param>
        private void PrintLabel(string noofcopies, string RxID)
        {
            try
            {
                // Returns without printing when either the copy count or the RxID is not numeric;
                // a null RxID is checked as an empty string.
                if (!GARLADOR.ClsGeneral.IsNumeric(noofcopies)) return;
                if (!GARLADOR.ClsGeneral.IsNumeric(RxID == null ? "" : RxID.ToString())) return;
                // The label type follows the labellanguage of the patient on the prescription: "2"
                // prints through NHLabelDesignSetting, "3" through RxOPUSLabelSetting with the
                // default Opus form, and any other value as a retail label with the default retail
                // form. The choice is made again for each copy.
                DataTable dtLang = GARLADOR.BLL.DB.GetData("select labellanguage from rx_patient where recordid in (select patientid from rx_process where recordid=" + RxID + ")");
                if (dtLang.Rows.Count > 0)
                {
                    bool FirstPage = false;
                    for (int i = 1; i <= Convert.ToInt32(noofcopies); i++)
                    {
                        if (dtLang.Rows[0]["labellanguage"].ToString().Trim() == "2")
                        {
                            // Each print is wrapped on its own, so a failing copy is skipped
                            // without a message and the loop goes on with the next one.
                            try
                            {
                                BelmeRix.Administration.NHLabelDesignSetting objNH = new BelmeRix.Administration.NHLabelDesignSetting(true);
                                objNH.printNHLabel(RxID, "", "");
                            }
                            catch { }
                        }
                        else if (dtLang.Rows[0]["labellanguage"].ToString().Trim() == "3")
                        {
                            try
                            {
                                BelmeRix.Administration.RxOPUSLabelSetting objRxOpus = new BelmeRix.Administration.RxOPUSLabelSetting();
                                objRxOpus.printRxOpusLabel("", RxID, false, "", GlobalData.GlobalVariables.DefaultOpusLabelForm);
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                // FirstPage is set to true right before each retail call and back
                                // to false after it, so every retail copy is printed with
                                // FirstPage true.
                                FirstPage = true;
                                GARLADOR.PrintQueue objPQ = new GARLADOR.PrintQueue(false);
                                objPQ.printRetailLabel("", RxID, false, "", false, FirstPage, GlobalData.GlobalVariables.DefaultRetailLabelForm);
                                FirstPage = false;
                            }
                            catch { }
                        }
                    }
                }
                else
                {
                    // When no patient row is found, one retail label is printed regardless of the
                    // requested copy count.
                    try
                    {
                        GARLADOR.PrintQueue objPQ = new GARLADOR.PrintQueue(false);
                        objPQ.printRetailLabel("", RxID, false, "", false, true, GlobalData.GlobalVariables.DefaultRetailLabelForm);
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ListMaintainRx", "PrintLabel", ex.Message, ex,
                   GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                   GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                   GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                    GlobalData.GlobalVariables.ComputerName);

                GARLADOR.Validation.v.MsgBox(ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();
            }
        }
        /// <summary>
        /// this btnPrintLabel_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            try
            {
                // The checked rows' Rxid values are split on commas and each non-blank id prints
                // one copy through PrintLabel; DataGridView matches column names without regard to
                // case, so "Rxid" and "select" reach the RxID and Select columns.
                string RecordId = GARLADOR.ClsGeneral.GetCheckedDetail(dgvRefillStatus, "Select", "Rxid");
                if (RecordId.ToString().Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected..!!");
                    btnSelectAll.Focus();
                    btnSelectAll.Select();
                    return;
                }
                // The wait cursor stays for the whole loop and is set back to the arrow in
                // finally, even when printing throws.
                this.Cursor = Cursors.WaitCursor;
                string[] arr;
                arr = RecordId.Split(',');
                foreach (string item in arr)
                {
                    if (item.Trim() == "")
                    {
                        continue;
                    }
                    PrintLabel("1", item.Trim());
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ListMaintainRx", "btnPrintLabel_Click", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                    GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                    GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// EventArgs indicating the user clicked on a ColumnHeader with the mouse pointer.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRefillStatus_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is left to the shared helper, and any error from it is ignored.
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvRefillStatus);
            }
            catch { }
        }
        /// <summary>
        /// this function is used for open rx form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRefillStatus_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Double-clicking a data row opens that row's prescription in the parent ProcessRx
                // form in edit mode. The RxID cell is split on commas and packed into RefillAction
                // objects as in btnEdit_Click, but here this form stays open and SetCursor gets
                // true. Any error, including a parent that is not a ProcessRx, is ignored without
                // a message.
                if (e.RowIndex > -1)
                {
                    arrrxid = null;
                    arrrxid = dgvRefillStatus.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim().Split(',');
                    arrRx = new GARLADOR.RefillAction[arrrxid.Length];
                    int CntDup = 0;
                    foreach (string rxid in arrrxid)
                    {
                        if (!GARLADOR.ClsGeneral.IsNumeric(rxid))
                        {
                            continue;
                        }
                        arrRx[CntDup] = new GARLADOR.RefillAction();
                        arrRx[CntDup].OpenMode = "2";
                        arrRx[CntDup].RxRecordIDForEdit = rxid;
                        CntDup++;
                    }
                    if (arrRx.Length > 0)
                    {
                        if (frmRx == null) frmRx = (GARLADOR.ProcessRx)this.ParentForm;
                        frmRx.OpenMode = 2;
                        frmRx.FromProfile = 1;
                        frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                        frmRx.ArrRxIDs = arrRx;
                        frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        frmRx.LoadRxForm();
                        frmRx.SetCursor(true);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// grid cell content click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRefillStatus_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// this method adds entry in print log for delayed print Rx
        /// </summary>
        /// <param name="recid"></param>
        private void AddtoPrintQueue(string recid)
        {

            DataTable dtrxdetails = null;
            try
            {

                objPrintingLog = new GARLADOR.BLL.PrintingLog();
                // A non-numeric id is rejected with a message before any query runs.
                if (!GARLADOR.ClsGeneral.IsNumeric(recid))
                {
                    GARLADOR.Validation.v.MsgBox("Rx# Send to print queue failed due to invalid Rx# selected..!!");
                    return;
                }
                dtrxdetails = GARLADOR.BLL.DB.GetData("Select * from Rx_Process where recordid =" + recid);
                // The Rx_Process row must exist exactly once, have RxStatus "3" and a non-zero
                // InsurancePlanID; otherwise a message calls the selection invalid and nothing is
                // logged.
                if (dtrxdetails.Rows.Count == 1)
                {
                    if (dtrxdetails.Rows[0]["RxStatus"].ToString().Trim() != "3" || dtrxdetails.Rows[0]["InsurancePlanID"].ToString().Trim() == "0")
                    {
                        GARLADOR.Validation.v.MsgBox("Invalid Rx# selected for sending Rx# to print queue ..!!");
                        return;
                    }
                    // The log entry carries the prescription id, empty patient and drug names,
                    // RxStatus "10" and the current user and RPh ids; after it is added, the
                    // Cursor_RemoveFromPrintQ procedure is run with @Id "0".
                    objPrintingLog = new GARLADOR.BLL.PrintingLog();
                    objPrintingLog.No = recid;
                    objPrintingLog.PatientName = "";
                    objPrintingLog.DrugName = "";
                    objPrintingLog.RxStatus = "10";
                    objPrintingLog.CreatedBy = GlobalData.GlobalVariables.UserRID;
                    objPrintingLog.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                    objPrintingLog.AddPrintingLog(objPrintingLog);
                    GARLADOR.BLL.DB.GetData("Cursor_RemoveFromPrintQ", "@Id", "0");
                    // One message is shown per prescription, so sending five checked rows produces
                    // five messages, whichever way each one ends.
                    GARLADOR.Validation.v.MsgBox("Rx# Send to print queue sucessfully..!!");
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Rx# Send to print queue failed due to invalid Rx# selected..!!");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("RxProcess", "AddtoPrintQueue", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                    GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                    GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// this function is used for send to print queue
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSendToPrintQueue_Click(object sender, EventArgs e)
        {
            try
            {
                // Works like btnPrintLabel_Click: the checked Rxid values are split on commas,
                // blanks are skipped, and each id goes to AddtoPrintQueue, which checks and
                // reports on it separately.
                string RecordId = GARLADOR.ClsGeneral.GetCheckedDetail(dgvRefillStatus, "Select", "Rxid");
                if (RecordId.ToString().Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected..!!");
                    btnSelectAll.Focus();
                    btnSelectAll.Select();
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                string[] arr;
                arr = RecordId.Split(',');
                foreach (string item in arr)
                {
                    if (item.Trim() == "")
                    {
                        continue;
                    }
                    AddtoPrintQueue(item.Trim());
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AutoTransmitQueue", "btnSendToPrintQueue_Click", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                    GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                    GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void dgvRefillStatus_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only real cells (column and row at least 0) are handled, and only the RxStatus
                // column, compared case-insensitively, gets a tooltip. A current cell is required
                // because its size is used for placement, even when the hovered cell is a
                // different one.
                if (e.ColumnIndex >= 0 && e.RowIndex > -1)
                {
                    Rectangle rect = new Rectangle();
                    if (dgvRefillStatus.Columns[e.ColumnIndex].Name.ToLower().Trim() == "RxStatus".ToLower())
                    {
                        DataGridViewCell cell = dgvRefillStatus.CurrentCell;
                        if (cell == null)
                            return;
                        rect = this.dgvRefillStatus.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        string RxId = dgvRefillStatus.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim();
                        if (RxId != "" && GARLADOR.ClsGeneral.IsNumeric(RxId))
                        {
                            string Description = "";
                            // Each entry into an RxStatus cell runs this query: the transactions
                            // whose RefId is the row's RxID, excluding transid 2, 52, 4, 5 and 19,
                            // newest first, each as its description followed by its created date.
                            DataTable dtDescription = GARLADOR.BLL.DB.GetData("SELECT  t.[desc] + ' - ' + convert(varchar(20),t.CreatedDate) Details " +
                             "from ttransactions t  where t.transid not in (2,52,4,5,19) and t.RefId ='" + RxId + "'  order by t.CreatedDate desc");
                            if (dtDescription.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dtDescription.Rows)
                                {
                                    try
                                    {
                                        // Each line is upper-cased and prefixed with a line break,
                                        // and a failing row is skipped; the Trim below removes the
                                        // leading break.
                                        Description += "\r\n" + dr["Details"].ToString().ToUpper().Trim();
                                    }
                                    catch { }
                                }
                            }
                            if (Description.Trim() != "")
                            {
                                // The tooltip is offset from the hovered cell by the current
                                // cell's size plus a margin: with the hovered cell at (400, 120)
                                // and a current cell of 50 by 22, it opens at (465, 152).
                                toolTip1.Show("Transaction History \r\n\r\n" + Description.Trim(), dgvRefillStatus, rect.X + 15 + cell.Size.Width, rect.Y + 10 + cell.Size.Height);

                            }
                        }
                    }
                    // The grid's own cell tooltips are switched off so they do not appear
                    // alongside this one.
                    dgvRefillStatus.ShowCellToolTips = false;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                btnGenerate.Focus();
                btnGenerate.Select();
            }
        }
        /// <summary>
        /// ToolTip.Draw event is used to perform owner-draw operations and to modify the appearance of the ToolTip component.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            try
            {
                // The background is drawn first, then a light and a dark polyline are drawn over
                // it as a border, and the text is drawn centered horizontally and vertically.
                e.DrawBackground();
                e.Graphics.DrawLines(SystemPens.ControlLightLight, new Point[] { new Point(0, e.Bounds.Height + 40), new Point(0, 0), new Point(e.Bounds.Width - 1, 0) });
                e.Graphics.DrawLines(SystemPens.ControlDarkDark, new Point[] { new Point(0, e.Bounds.Height + 40), new Point(e.Bounds.Width - 1, e.Bounds.Height - 1), new Point(e.Bounds.Width - 1, 0) });
                TextFormatFlags tff = TextFormatFlags.HorizontalCenter | TextFormatFlags.NoFullWidthCharacterBreak | TextFormatFlags.VerticalCenter;

                e.DrawText(tff);
            }
            catch { }
        }
        /// <summary>
        /// ToolTip.Popup event is to set the size of the tooltip.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            try
            {
                // The size is measured from the text registered for the associated control through
                // GetToolTip, in a 10-point Arial font that is disposed after measuring.
                using (Font tempFont = new Font("arial", 10, FontStyle.Regular))
                {
                    e.ToolTipSize = TextRenderer.MeasureText(toolTip1.GetToolTip(e.AssociatedControl), tempFont);
                }
            }
            catch { }
        }
        private void dgvRefillStatus_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leaving any grid cell hides the tooltip, so the transaction history shows only while
            // the pointer stays over the cell that opened it.
            toolTip1.Hide(dgvRefillStatus);
        }

        #endregion
    }
}
