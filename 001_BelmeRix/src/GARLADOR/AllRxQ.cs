/*
 * A search queue form that lists prescriptions filtered by status check boxes, a date range and an
 * insurance plan. It lets the user pick one row and then edit, complete, transmit or view a claim
 * response for it. The constructor checks rights first. Load binds the plan list and default
 * filters. Generate turns the check boxes into a status list, fetches a two-table result, binds
 * the grid, then formats columns and the total. A row click stores that row's ids and enables the
 * one action button its status allows. The action handlers read those ids or the checked rows and
 * hand off to the hosting form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using GARLADOR;
using GARLADOR.BLL;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using GARLADOR.HLSeven;
using GARLADOR.SurescriptXML;

namespace GARLADOR
{
    /// <summary>
    /// Several handlers cast ParentForm to ProcessRx, so the form must be shown inside a ProcessRx;
    /// elsewhere those casts throw InvalidCastException.
    /// </summary>
    public class AllRxQ : Form
    {
        /// <summary>
        /// Scratch result of Controls.Find, reused by the focus colour handlers; only its first
        /// element is used.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Rights string from GetUserRights; "FullAccess" and "ReadOnly" let the form open, any
        /// other value refuses it. Public, so the creator can read it after construction.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Report object whose AllRxReport call supplies both tables for GetData.
        /// </summary>
        private BLL.Reports objReport = new BLL.Reports();
        /// <summary>
        /// First table of the report result: one row per prescription, bound to the grid.
        /// </summary>
        private DataTable DtAllRx;
        private DataSet DsAllRx;
        /// <summary>
        /// Second table of the report result; Total reads TotalValue from its first row only.
        /// </summary>
        private DataTable dtTotal;
        /// <summary>
        /// Comma-separated status list built by RXStatus and passed to AllRxReport; empty when no
        /// box is checked.
        /// </summary>
        private string strRXStatus = string.Empty;
        /// <summary>
        /// Empty when the "All Plans" row at index 0 is chosen, otherwise the chosen plan's
        /// RecordID.
        /// </summary>
        private string planId = string.Empty;
        /// <summary>
        /// Hidden Recordid of the last clicked row; null until setdata runs, which btnView_Click
        /// tests for. GetData does not reset it.
        /// </summary>
        public string recordid;
        /// <summary>
        /// Hidden TLID of the last clicked row; btnTransmit_Click reports "No Record Selected"
        /// while it is still null.
        /// </summary>
        public string TLID;
        /// <summary>
        /// Picks which mapping RXStatus uses; the constructor sets it true once rights pass, and it
        /// is public so the creator may change it.
        /// </summary>
        public bool statusFiltervisible = false;
        #region Variable
        private ProcessRx frmRx;
        /// <summary>
        /// Record ids split from the comma list of checked rows in EditRx.
        /// </summary>
        private String[] arrrxid;
        /// <summary>
        /// One RefillAction per record id, handed to the parent form as its list of Rx to open;
        /// slots for skipped ids stay null at the end.
        /// </summary>
        private RefillAction[] arrRx;
        /// <summary>
        /// Comma-joined recordid values of every checked row, rebuilt on each EditRx call.
        /// </summary>
        private string selectedRecord = "";
        private RxTransmit objTransmit;
        /// <summary>
        /// Pending-queue table reloaded inside the EditRx loop, once for every id, in complete
        /// mode.
        /// </summary>
        private DataTable dtPending;
        #endregion

        /// <summary>
        /// Tag carries the rights result, so the creator can test (bool)Tag before showing the
        /// form. When rights are refused, InitializeComponent never runs and every control field
        /// stays null.
        /// </summary>
        public AllRxQ()
        {
            this.Tag = CheckUserRights();
            if ((bool)this.Tag == false)
            {
                this.Close();
            }
            else
            {
                InitializeComponent();
                statusFiltervisible = true;
            }
        }
        /// <summary>
        /// Returns true for FullAccess and for ReadOnly. ReadOnly also sets Enabled false on the
        /// form, which blocks input to every child control while still showing the data. Any other
        /// rights value shows a message and returns false, as does any exception, which is also
        /// logged.
        /// </summary>
        private Boolean CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("458");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else if (Flag == "ReadOnly")
                {
                    this.Enabled = false;
                }
                return true;


            }
            catch (Exception e)
            {
                Errorlog.WriteError("ProcessRx", "CheckUserRights", e.Message, e, 
                          GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                          GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(e.Message);
                return false;
            }
        }
       
        /// <summary>
        /// Wired to the Enter event of the filter controls and txtSNo despite its name. It finds
        /// the control by name through all nested children and highlights the first match.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Leave counterpart of obj_KeyDown_Enter; it restores the normal colour on the first
        /// control found with the sender's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            try
            {
                Allctrls = this.Controls.Find(((Control)sender).Name, true);
                if (Allctrls.Length > 0)
                    ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("allrxq", "obj_KeyDown_Leave", ex.Message, ex, 
                         GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                         GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Sets up the filters but does not fetch data; rows appear only after Generate or a
        /// refresh from AllRxQ_Enter.
        /// </summary>
        private void AllRxQ_Load(object sender, EventArgs e)
        {
            try
            {
                // For a tele-pharmacy user, the four action buttons are disabled both through
                // Enabled and through the shared button styling. setdata later sets Transmit, View
                // and Complete again from the row status without reading this setting.
                if (GlobalData.GlobalVariables.TelePharmacyUser == "1")
                {
                    btnEdit.Enabled = false;
                    btnComplete.Enabled = false;
                    btnTransmit.Enabled = false;
                    btnView.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnEdit, btnComplete, btnTransmit, btnView }, false);
                }
                //New Implementation of the AllRX Queue to include 
                //insurance plan, unbilled and 
                //rejected Rx#
                BindPlans();

                // Default range is one month back from the application's current date. Unbilled
                // and Rejected start checked and Hold unchecked, so the first Generate sends
                // "7,4".
                dtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1);
                dtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;
                chkUnbilled.Checked = true;
                chkRejected.Checked = true;
                chkHold.Checked = false;

                txtSNo.Focus();
                txtSNo.Select();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsurancePlan", "AllRxQ_Load", ex.Message, ex, 
                           GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                           GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Fills the plan combo and adds a placeholder row at index 0. GetData treats index 0 as
        /// "no plan filter", so the row must stay first.
        /// </summary>
        void BindPlans()
        {
            try
            {
                Insurance Ins = new Insurance();
                DataTable dt = Ins.ListCombo();
                DataRow dr = dt.NewRow();
                // Column index 1 must be the PlanCode display column for the placeholder text to
                // show; its RecordID is left unset.
                dr[1] = "All Plans";
                dt.Rows.InsertAt(dr, 0);
                // AcceptChanges marks the inserted row as unchanged, so the table carries no
                // pending edits into the binding.
                dt.AcceptChanges();

                cmbPlan.DataSource = dt;
                cmbPlan.ValueMember = "RecordID";
                cmbPlan.DisplayMember = "PlanCode";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "BindPlans", ex.Message, ex, 
                           GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                           GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Maps the three check boxes to a status list for the report. Pairs are tested before
        /// single boxes, so the order of the else-if chain matters; for example, Unbilled plus
        /// Rejected gives "7,4". Only the all-three case adds 9. The two branches differ in one
        /// case: Unbilled alone gives "7" here but "7,4" in the other branch. When no box is
        /// checked the list is empty.
        /// </summary>
        public void RXStatus()
        {
            try
            {
                if (statusFiltervisible)
                {
                    if (chkUnbilled.Checked == true && chkHold.Checked == true && chkRejected.Checked == true)
                    {
                        strRXStatus = "7,9,6,4";
                    }
                    else if (chkUnbilled.Checked == true && chkHold.Checked == true)
                    {
                        strRXStatus = "7,6";
                    }
                    else if (chkUnbilled.Checked == true && chkRejected.Checked == true)
                    {
                        strRXStatus = "7,4";
                    }
                    else if (chkHold.Checked == true && chkRejected.Checked == true)
                    {
                        strRXStatus = "6,4";
                    }
                    else if (chkHold.Checked == true)
                    {
                        strRXStatus = "6";
                    }
                    else if (chkRejected.Checked == true)
                    {
                        strRXStatus = "4";
                    }
                    else if (chkUnbilled.Checked == true)
                    {
                        strRXStatus = "7";
                    }
                    else
                    {
                        strRXStatus = "";
                    }
                }
                else
                {
                    if (chkUnbilled.Checked == true && chkHold.Checked == true && chkRejected.Checked == true)
                    {
                        strRXStatus = "7,9,6,4";
                    }
                    else if (chkUnbilled.Checked == true && chkHold.Checked == true)
                    {
                        strRXStatus = "7,6";
                    }
                    else if (chkUnbilled.Checked == true && chkRejected.Checked == true)
                    {
                        strRXStatus = "7,4";
                    }
                    else if (chkHold.Checked == true && chkRejected.Checked == true)
                    {
                        strRXStatus = "6,4";
                    }
                    else if (chkHold.Checked == true)
                    {
                        strRXStatus = "6";
                    }
                    else if (chkRejected.Checked == true)
                    {
                        strRXStatus = "4";
                    }
                    else if (chkUnbilled.Checked == true)
                    {
                        strRXStatus = "7,4";
                    }
                    else
                    {
                        strRXStatus = "";
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "RXStatus", ex.Message, ex, 
                          GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                          GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Action buttons are disabled first, so a row must be clicked again after each refresh
        /// before any action can run. This method has no try block, so an exception from the report
        /// call or a missing table reaches the caller.
        /// </summary>
        void GetData(bool showmsg)
        {
            btnView.Enabled = false;
            btnTransmit.Enabled = false;
            btnComplete.Enabled = false;
            ClsGeneral.EnabledButton(new Button[] { btnView, btnComplete, btnTransmit }, false);

            RXStatus();

            // Index 0 is the "All Plans" placeholder added by BindPlans, which has no RecordID.
            if (cmbPlan.SelectedIndex == 0)
                planId = "";
            else
                planId = cmbPlan.SelectedValue.ToString();

            // The result must hold two tables, the rows and a totals table; a result with fewer
            // throws when the tables are read below.
            DsAllRx = objReport.AllRxReport(planId, Convert.ToDateTime(dtpFromDate.Value), Convert.ToDateTime(dtpToDate.Value),strRXStatus);

            DtAllRx = DsAllRx.Tables[0];
            dtTotal = DsAllRx.Tables[1];
            
            if (DtAllRx.Rows.Count > 0)
            {
                dgvSearch.Visible = true;
                grpTotal.Visible = true;

                dgvSearch.DataSource = DtAllRx;
                // Columns are formatted after binding, because the grid creates its columns from
                // the DataTable at binding time.
                SetDisplayColumnWidth();

                Total();

                // The row count doubles as the serial-number total shown in the footer.
                lblTotalSNo.Text = DtAllRx.Rows.Count.ToString();
                lblTotalQty.Text = "0";
                lblTotalQty.Visible = false;
                
            }
            else
            {                
                // showmsg is false for the silent refresh from AllRxQ_Enter and true for the
                // Generate button.
                if (showmsg)
                    Validation.v.MsgBox("Record not Found..!!");
                dgvSearch.DataSource = null;
                dgvSearch.Visible = false;
                grpTotal.Visible = false;
                dtpFromDate.Focus();

                lblTotalQty.Text = "0";
                lblTotalSNo.Text = "";
                lblTotalValue.Text = "";
            }
        }

        /// <summary>
        /// Every column name used here must exist in the report result. A missing one throws, the
        /// catch shows and logs it, and all settings after that line are skipped.
        /// </summary>
        private void SetDisplayColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearch, true, "Total,Dis QTY,Rem QTY,Dispensed QTY,QIH,AcqCost,Copay,Ins Paid", "SNo,Select,AutoRef,Type");
                dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily,8.0f, FontStyle.Regular);
                
                //Allow CheckBox Only
                dgvSearch.ReadOnly = false;
                foreach (DataGridViewColumn Col in dgvSearch.Columns)
                {
                    if (Col.Name.ToLower() == "select")
                    {
                        continue;
                    }
                    else
                        Col.ReadOnly = true;
                }

                // These columns are hidden but keep their values: setdata reads Recordid and TLID
                // from them, and EditRx reads recordid through GetCheckedDetail.
                dgvSearch.Columns["Recordid"].Visible = false;
                dgvSearch.Columns["Sort"].Visible = false;
                dgvSearch.Columns["TLID"].Visible = false;


                dgvSearch.Columns["Select"].Width = 20;
                dgvSearch.Columns["Select"].HeaderText = "";

                dgvSearch.Columns["SNo"].Width = 35;

                dgvSearch.Columns["Rx#"].Width = 70;

                dgvSearch.Columns["FillDate"].Width = 60;            
                dgvSearch.Columns["RxS"].Width = 40;
                dgvSearch.Columns["DispS"].Width = 50;
                dgvSearch.Columns["Pending Status"].Width = 50;
                dgvSearch.Columns["Pending Status"].HeaderText = "Pstatus";
                
                
                dgvSearch.Columns["Patient"].Width = 120;
                dgvSearch.Columns["Drug"].Width = 245;
                dgvSearch.Columns["Dispensed QTY"].Width = 70;
                dgvSearch.Columns["Dispensed Qty"].HeaderText = "DisQty"; 
                dgvSearch.Columns["Rem QTY"].Width = 70;
                dgvSearch.Columns["Rem QTY"].HeaderText = "RemQty"; 
                          
                dgvSearch.Columns["QtyInHand"].Visible = false;
                
                dgvSearch.Columns["Ins Plan"].Width = 120;
                
                dgvSearch.Columns["AcqCost"].Width = 50;
                dgvSearch.Columns["AcqCost"].HeaderText = "ACost";
                dgvSearch.Columns["Copay"].Width = 50;
                dgvSearch.Columns["Ins Paid"].Width = 80;
                dgvSearch.Columns["Total"].Width = 50;
                dgvSearch.Columns["AutoRef"].Width = 50;
                dgvSearch.Columns["Type"].Width = 50;
                
                
                // "0.00##" shows two to four decimals: 3.5 becomes "3.50" and 1.23456 becomes
                // "1.2346".
                dgvSearch.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
                dgvSearch.Columns["Copay"].DefaultCellStyle.Format = "0.00##";
                dgvSearch.Columns["Ins Paid"].DefaultCellStyle.Format = "0.00##";
                dgvSearch.Columns["Total"].DefaultCellStyle.Format = "0.00##";
                dgvSearch.Columns["Dispensed QTY"].DefaultCellStyle.Format = "0.00##";
                dgvSearch.Columns["Rem QTY"].DefaultCellStyle.Format = "0.00##";
                dgvSearch.Columns["QtyInHand"].DefaultCellStyle.Format = "0.00##";
                
                dgvSearch.Columns["PendingStatus"].Visible = false;
                dgvSearch.Columns["InsuranceID"].Visible = false;
                dgvSearch.Columns["PatientID"].Visible = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "SetDisplayColumnWidth", ex.Message, ex, 
                          GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                          GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        public void Total()
        {            
            try
            {
                if(dtTotal.Rows.Count>0)
                {
                    if (String.IsNullOrEmpty(dtTotal.Rows[0]["TotalValue"].ToString()))
                    {
                        lblTotalValue.Text = "Total : 0.00";
                        lblTotalValue.ForeColor = Color.Red;
                        return;
                    }
                    else
                        lblTotalValue.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["TotalValue"].ToString()));
                }
                else
                {
                    lblTotalValue.Text = "Total : 0.00";
                    lblTotalValue.ForeColor = Color.Red;
                    return;
                }

                // The prefix is added only on the success path, which is why the early returns
                // write the full text themselves.
                lblTotalValue.Text = "Total : " + lblTotalValue.Text;
                lblTotalValue.ForeColor = Color.Black;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "Total", ex.Message, ex, 
                          GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                          GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Runs a search with a message when no rows are found, then returns focus to the
        /// serial-number box.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            GetData(true);
            txtSNo.Focus();
            txtSNo.Select();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keeps a single checked row, based on the Value each cell holds when the loop runs. All
        /// checked rows are cleared first and then the clicked row is toggled. A clicked row that
        /// was already checked is cleared and toggled back, so it ends up checked again. A header
        /// click passes -1 and changes nothing.
        /// </summary>
        private void setdata(int eRowIndex)
        {
            if (eRowIndex >= 0)
            {
                foreach (DataGridViewRow dgvr in dgvSearch.Rows)
                {
                    if (Convert.ToBoolean(dgvSearch.Rows[dgvr.Index].Cells["select"].Value) == true)
                    {
                        dgvSearch.Rows[dgvr.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[dgvr.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[dgvr.Index].Cells["select"].Value = false;
                    }
                }
                if (eRowIndex > -1)
                {
                    dgvSearch.Rows[eRowIndex].Cells["select"].Value =
                            !Convert.ToBoolean(dgvSearch.Rows[eRowIndex].Cells["select"].Value);
                    // The ids are read from hidden columns and kept in the public fields that the
                    // Transmit and View handlers use.
                    recordid = Convert.ToString(dgvSearch.Rows[eRowIndex].Cells["Recordid"].Value);
                    TLID = Convert.ToString(dgvSearch.Rows[eRowIndex].Cells["TLID"].Value);
                    // RxS is tested before Pending Status, so a "T-Q" or "T-R" row gets Transmit
                    // or View even if it is also pending. Only a "Pending" or "PartiallFill"
                    // status enables Complete; any other row leaves all three actions disabled.
                    if (dgvSearch.Rows[eRowIndex].Cells["RxS"].Value.ToString() == "T-Q")
                    {
                        btnView.Enabled = false;
                        btnComplete.Enabled = false;
                        btnTransmit.Enabled = true;
                        ClsGeneral.EnabledButton(new Button[] { btnTransmit }, true);
                        ClsGeneral.EnabledButton(new Button[] { btnView, btnComplete }, false);
                        ClsGeneral.SelectedButton(btnTransmit);
                        btnTransmit.Focus();
                        btnTransmit.Select();
                    }
                    else if (dgvSearch.Rows[eRowIndex].Cells["RxS"].Value.ToString() == "T-R")
                    {
                        btnTransmit.Enabled = false;
                        btnComplete.Enabled = false;
                        btnView.Enabled = true;
                        ClsGeneral.EnabledButton(new Button[] { btnView }, true);
                        ClsGeneral.EnabledButton(new Button[] { btnTransmit, btnComplete }, false);
                        ClsGeneral.SelectedButton(btnView);
                        btnView.Focus();
                        btnView.Select();
                    }
                    else if (dgvSearch.Rows[eRowIndex].Cells["Pending Status"].Value.ToString() == "Pending" ||
                            dgvSearch.Rows[eRowIndex].Cells["Pending Status"].Value.ToString() == "PartiallFill")
                    {
                        btnTransmit.Enabled = false;
                        btnComplete.Enabled = true;
                        btnView.Enabled = false;
                        ClsGeneral.EnabledButton(new Button[] { btnComplete }, true);
                        ClsGeneral.EnabledButton(new Button[] { btnTransmit, btnView }, false);
                        ClsGeneral.SelectedButton(btnComplete);
                        btnComplete.Focus();
                        btnComplete.Select();
                    }
                    else
                    {
                        btnTransmit.Enabled = false;
                        btnComplete.Enabled = false;
                        btnView.Enabled = false;
                        ClsGeneral.EnabledButton(new Button[] { btnTransmit, btnComplete, btnView }, false);
                    }
                    if (Convert.ToBoolean(dgvSearch.Rows[eRowIndex].Cells["select"].Value) == true)
                    {
                        dgvSearch.Rows[eRowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[eRowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[eRowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    // Repaints every row's Select and SNo cells, so the rows cleared above lose
                    // their highlight.
                    DgvSNoChangeColor("");
                }
                else
                {
                    dgvSearch.Rows[eRowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvSearch.Rows[eRowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
        }

        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            setdata(e.RowIndex);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.EditRx();
        }

        /// <summary>
        /// Colours the Select and SNo cells of every row from their check state. With "find",
        /// checked rows get the selection colours, used after a serial-number search. With any
        /// other flag, checked rows get the normal back colour. EndEdit commits an in-progress
        /// check box edit, so the values read match what the user sees.
        /// </summary>
        private void DgvSNoChangeColor(String flag)
        {
            dgvSearch.EndEdit();
            foreach (DataGridViewRow Row in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(Row.Cells["select"].Value) == true)
                    {
                        Row.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        Row.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        Row.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        Row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        Row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(Row.Cells["select"].Value) == true)
                    {
                        Row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        Row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        Row.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        Row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        Row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvSearch.EndEdit();
        }

        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks every key that is neither a digit nor a control character; Return is a
            // control character, so it still reaches the search below.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
            if (e.KeyChar == (char)Keys.Return)
            {
                if (dgvSearch.Controls.Count > 0 && dgvSearch.Visible == true)
                {
                    // ClsGeneral shares state through static members: MaxRowCount is set before
                    // Search_SNo is called, and SearchSNo is read after it returns true.
                    ClsGeneral.MaxRowCount = dgvSearch.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow dgr in dgvSearch.Rows)
                        {
                            // Matching is by exact string against the SNo cell, and the first
                            // matching row is selected through setdata.
                            if (ClsGeneral.SearchSNo == dgr.Cells["SNo"].Value.ToString())
                            {
                                setdata(dgr.Index);
                                break;
                            }
                        }
                    }
                    else
                    {
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                }
                // Runs on every Return, even when the grid is hidden or the search fails.
                DgvSNoChangeColor("find");
            }
        }
        /// <summary>
        /// Keyboard focus on a button reuses the mouse hover styling, so tabbing and hovering look
        /// the same.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restyles the button for its current Enabled state, so a disabled button does not keep
        /// the hover look.
        /// </summary>
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Refreshes only when the global ControlRemoved flag is set, without a "not found"
        /// message. It then sends Alt+F with SendKeys syntax and clears the flag, so the next Enter
        /// does not refresh again. EditRx clears the same flag before it opens the Rx form.
        /// </summary>
        private void AllRxQ_Enter(object sender, EventArgs e)
        {
            if (GlobalData.GlobalVariables.ControlRemoved == true)
            {
                GetData(false);
                txtSNo.Focus();
                txtSNo.Select();
                SendKeys.Send("%{f}");
                GlobalData.GlobalVariables.ControlRemoved = false;
            }
        }

        /// <summary>
        /// The transmitter and its parent link are set up before the TLID check, so the ParentForm
        /// cast runs even when no row was clicked.
        /// </summary>
        private void btnTransmit_Click(object sender, EventArgs e)
        {
            objTransmit = new RxTransmit("Transmission");
            objTransmit.mdiparent = (ProcessRx)this.ParentForm;
            if (TLID == null)
            {
                Validation.v.MsgBox("No Record Selected..!!");
            }
            else
                objTransmit.TransmitAllRxQ(TLID);
        }

        /// <summary>
        /// Opens the response view for the clicked Rx, with its print, return and two other buttons
        /// hidden. The query picks the newest claim transmission for the row that is neither
        /// accepted, reversed nor COB. When no such claim exists, nothing opens and no message is
        /// shown.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                ShowResponse2 objShowResponse = new ShowResponse2();
                objShowResponse.btnSendToPrintQueue.Visible = false;
                objShowResponse.button2.Visible = false;
                objShowResponse.button3.Visible = false;
                objShowResponse.btnReturnToRx.Visible = false;
                objShowResponse.Rxid = recordid;
                if (recordid != null)
                {
                    // Single quotes in the id are doubled, so it stays one SQL string literal;
                    // "top 1 … order by recordid desc" picks the highest RecordID.
                    DataTable ClmTR_Dt = DB.GetData("select top 1 * from rx_claimtransmission where rxid= isnull('" + recordid.Replace("'", "''") + "','') and isclaimaccepted =0 and isreversed =0 and iscob=0 order by recordid desc ");
                    if (ClmTR_Dt.Rows.Count > 0)
                    {
                        objShowResponse.ClaimIDs =ClmTR_Dt.Rows[0]["RecordID"].ToString();
                        ((ProcessRx)this.ParentForm).LoadForm(objShowResponse);
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "EditRx", ex.Message, ex, 
                          GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                          GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// True only while btnComplete_Click runs EditRx; it turns on the quantity check for
        /// pending Rx.
        /// </summary>
        Boolean FlagMode = false;

        private void btnComplete_Click(object sender, EventArgs e)
        {
            FlagMode = true;
            EditRx();
            FlagMode = false;
        }

        /// <summary>
        /// Works on the checked rows rather than the clicked row, and opens each remaining id in
        /// edit mode "2". In complete mode, an id whose pending row has Pendingstatus "1" and
        /// QtyInHand not above Dis is skipped with a message. Skipped ids leave null slots at the
        /// end, because i is not advanced. For example, ids "12,15" with 12 skipped give [Rx 15,
        /// null]. The parent form opens only if the first slot is filled, so when every id is
        /// skipped nothing happens.
        /// </summary>
        private void EditRx()
        {
            selectedRecord = "";
            selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "recordid");
            if (selectedRecord == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                txtSNo.Focus();
                txtSNo.SelectAll();
            }
            else
            {
                arrrxid = null;
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int i = 0;
                foreach (String s in arrrxid)
                {
                    if (FlagMode == true)
                    {
                        dtPending = GARLADOR.BLL.DB.GetDataBySPName("Rxp_PendingQ");
                        // The id is joined into a DataTable filter expression, so it must be
                        // numeric text for Select to parse it.
                        DataRow[] rows = dtPending.Select("recordid = " + s);
                        if (rows.Length > 0)
                        {
                            if (rows[0]["Pendingstatus"].ToString() == "1")
                            {
                                if (Convert.ToDecimal(rows[0]["QtyInHand"].ToString()) <= Convert.ToDecimal(rows[0]["Dis"].ToString()))
                                {
                                    Validation.v.MsgBox(" Rx# " + rows[0]["Rx#"].ToString() + " Qty filled exeeds Qty in hand");
                                    continue;
                                }
                            }
                        }
                    }
                    arrRx[i] = new RefillAction();
                    arrRx[i].OpenMode = "2";
                    arrRx[i].RxRecordIDForEdit = s;
                    i++;
                }
                if (arrRx.Length > 0)
                {
                    if (arrRx[0] != null)
                    {

                        // The parent's mode and Rx list are set before LoadRxForm reads them. This
                        // form closes after the load, and the cursor is reset last.
                        frmRx = (ProcessRx)this.ParentForm;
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
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            selectdgv(true);
        }
        /// <summary>
        /// Sets the Select value on every row and repaints. Both buttons that call it are created
        /// with Visible false.
        /// </summary>
        private void selectdgv(Boolean res)
        {
            try
            {
                foreach (DataGridViewRow Row in dgvSearch.Rows)
                {
                    Row.Cells["Select"].Value = res;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PendingQ", "selectdgv()", ex.Message, ex, 
                         GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                         GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        
        private void btnUnselectall_Click(object sender, EventArgs e)
        {
            selectdgv(false);
        }

        /// <summary>
        /// Refuses to print an empty grid. DgvPrinting prepares the shared grid printer with a
        /// title and MM/dd/yyyy dates, and the preview is then shown at 850 by 600 and full zoom.
        /// The wait cursor set here is not reset in this method.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count <= 0)
                {
                    GARLADOR.Validation.v.MsgBox("No record found..!!");
                    btnGenReport.Focus();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                ClsGeneral.DgvPrinting(dgvSearch, printDocument1, "All Rx Report", dtpFromDate.Value.ToString("MM/dd/yyyy"), dtpToDate.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog dlg = new PrintPreviewDialog();
                dlg.Document = printDocument1;
                dlg.Width = 850;
                dlg.Height = 600;
                dlg.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(dlg);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("All Rx Report", "PrintReport", ex.Message, ex, 
                            GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                            GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Draws one page per call through the shared MyDataGridViewPrinter set up by DgvPrinting,
        /// so printing must start from btnPrintReport_Click. A true result sets HasMorePages, which
        /// makes the print document call this handler again for the next page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                bool bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (bContinue) e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("All Rx Report", "printDocument1_PrintPage", ex.Message, ex, 
                             GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                             GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// The Return key moves focus through the filters: Unbilled, Rejected, Hold, From, To,
        /// Plan, then Generate.
        /// </summary>
        private void chkUnbilled_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                chkRejected.Focus();
                chkRejected.Select();
            }
        }

        private void chkRejected_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                chkHold.Focus();
                chkHold.Select();
            }
        }

        private void chkHold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                dtpFromDate.Focus();
                dtpFromDate.Select();
            }
        }

        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                dtpToDate.Focus();
                dtpToDate.Select();
            }
        }

        private void dtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                cmbPlan.Focus();
                cmbPlan.Select();  
            }
        }

        private void cmbPlan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                btnGenReport.Focus();
                btnGenReport.Select();                
            }
        }

        /// <summary>
        /// Escape closes the form.
        /// </summary>
        private void AllRxQ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Re-applies the shared grid settings after a header sort; any exception is ignored so
        /// that sorting never shows an error.
        /// </summary>
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch { }
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private Date dtpToDate;
        private DataGridView dgvSearch;
        private Date dtpFromDate;
        private Label lblTo;
        private Panel grpTotal;
        private Label lblTotalQty;
        private Label lblTotalSNo;
        private Label lblTotal;
        private Label lblTotalValue;
        private Label lblFrom;
        private Button btnGenReport;
        private Button btnPrintReport;
        private Label label1;
        private Button btnEdit;
        private Button btnCancel;
        private Label label4;
        private TextBox txtSNo;
        private Label lblDisplay;
        private CheckBox chkHold;
        private CheckBox chkUnbilled;
        private Label lblPlan;
        private ComboBox cmbPlan;
        private CheckBox chkRejected;
        private Button btnComplete;
        private Button btnTransmit;
        private Button btnView;
        private Button btnUnselectall;
        private Button btnSelectAll;
        private PrintDocument printDocument1;

        /// <summary>
        /// Disposes the designer container when disposing is true, then the base form.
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
        /// Creates and places the controls and wires their events. The tab order runs from the
        /// three check boxes (0–2) through the dates, the plan, the buttons, and txtSNo (15). The
        /// grid has TabStop false, so keyboard users reach rows through txtSNo. Every button shares
        /// the hover handlers above. btnUnselectall's MouseLeave goes through btnCancel_Leave,
        /// which forwards to the same handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtpToDate = new Date();
            this.dgvSearch = new DataGridView();
            this.dtpFromDate = new Date();
            this.lblTo = new Label();
            this.grpTotal = new Panel();
            this.lblTotalQty = new Label();
            this.lblTotalSNo = new Label();
            this.lblTotal = new Label();
            this.lblTotalValue = new Label();
            this.lblFrom = new Label();
            this.btnGenReport = new Button();
            this.btnPrintReport = new Button();
            this.label1 = new Label();
            this.btnEdit = new Button();
            this.btnCancel = new Button();
            this.label4 = new Label();
            this.txtSNo = new TextBox();
            this.lblDisplay = new Label();
            this.chkHold = new CheckBox();
            this.chkUnbilled = new CheckBox();
            this.lblPlan = new Label();
            this.cmbPlan = new ComboBox();
            this.chkRejected = new CheckBox();
            this.btnComplete = new Button();
            this.btnTransmit = new Button();
            this.btnView = new Button();
            this.btnUnselectall = new Button();
            this.btnSelectAll = new Button();
            this.printDocument1 = new PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.grpTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "yyyy-MM-dd";
            this.dtpToDate.Direction = "right";
            this.dtpToDate.Font = new Font("Arial", 7F, FontStyle.Bold);
            this.dtpToDate.Format = DateTimePickerFormat.Short;
            this.dtpToDate.Location = new Point(693, 8);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new Size(104, 18);
            this.dtpToDate.TabIndex = 4;
            this.dtpToDate.Value = new DateTime(2011, 11, 22, 0, 0, 0, 0);
            this.dtpToDate.KeyPress += new KeyPressEventHandler(this.dtpToDate_KeyPress);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new Point(4, 64);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new Size(1419, 668);
            this.dgvSearch.TabIndex = 564258;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellClick += new DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "yyyy-MM-dd";
            this.dtpFromDate.Direction = "right";
            this.dtpFromDate.Font = new Font("Arial", 7F, FontStyle.Bold);
            this.dtpFromDate.Format = DateTimePickerFormat.Short;
            this.dtpFromDate.Location = new Point(560, 8);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new Size(97, 18);
            this.dtpFromDate.TabIndex = 3;
            this.dtpFromDate.Value = new DateTime(2011, 11, 22, 0, 0, 0, 0);
            this.dtpFromDate.KeyPress += new KeyPressEventHandler(this.dtpFromDate_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new Point(667, 11);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(20, 13);
            this.lblTo.TabIndex = 564257;
            this.lblTo.Text = "To";
            // 
            // grpTotal
            // 
            this.grpTotal.BackgroundImageLayout = ImageLayout.None;
            this.grpTotal.Controls.Add(this.lblTotalQty);
            this.grpTotal.Controls.Add(this.lblTotalSNo);
            this.grpTotal.Controls.Add(this.lblTotal);
            this.grpTotal.Controls.Add(this.lblTotalValue);
            this.grpTotal.Location = new Point(4, 734);
            this.grpTotal.Name = "grpTotal";
            this.grpTotal.Size = new Size(1419, 31);
            this.grpTotal.TabIndex = 564259;
            // 
            // lblTotalQty
            // 
            this.lblTotalQty.AutoSize = true;
            this.lblTotalQty.Font = new Font("Palatino Linotype", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalQty.ForeColor = Color.Teal;
            this.lblTotalQty.Location = new Point(566, 6);
            this.lblTotalQty.Name = "lblTotalQty";
            this.lblTotalQty.Size = new Size(118, 19);
            this.lblTotalQty.TabIndex = 51;
            this.lblTotalQty.Text = "TotalQtyInHand";
            // 
            // lblTotalSNo
            // 
            this.lblTotalSNo.AutoSize = true;
            this.lblTotalSNo.Font = new Font("Palatino Linotype", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSNo.ForeColor = Color.Teal;
            this.lblTotalSNo.Location = new Point(55, 6);
            this.lblTotalSNo.Name = "lblTotalSNo";
            this.lblTotalSNo.Size = new Size(37, 19);
            this.lblTotalSNo.TabIndex = 50;
            this.lblTotalSNo.Text = "SNo";
            this.lblTotalSNo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new Font("Palatino Linotype", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = Color.Teal;
            this.lblTotal.Location = new Point(4, 6);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new Size(50, 19);
            this.lblTotal.TabIndex = 48;
            this.lblTotal.Text = "Total :";
            this.lblTotal.TextAlign = ContentAlignment.TopRight;
            // 
            // lblTotalValue
            // 
            this.lblTotalValue.AutoSize = true;
            this.lblTotalValue.Font = new Font("Palatino Linotype", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalValue.ForeColor = Color.Teal;
            this.lblTotalValue.Location = new Point(1006, 6);
            this.lblTotalValue.Name = "lblTotalValue";
            this.lblTotalValue.Size = new Size(84, 19);
            this.lblTotalValue.TabIndex = 49;
            this.lblTotalValue.Text = "Total Value";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new Point(524, 11);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(30, 13);
            this.lblFrom.TabIndex = 564256;
            this.lblFrom.Text = "From";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new Point(393, 34);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new Size(105, 24);
            this.btnGenReport.TabIndex = 8;
            this.btnGenReport.Text = "&Generate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new EventHandler(this.btnCancel_Enter);
            this.btnGenReport.Leave += new EventHandler(this.btnCancel_Leave);
            this.btnGenReport.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
            this.btnGenReport.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.Location = new Point(999, 34);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new Size(117, 24);
            this.btnPrintReport.TabIndex = 13;
            this.btnPrintReport.Text = "&Print";
            this.btnPrintReport.UseVisualStyleBackColor = true;
            this.btnPrintReport.Click += new EventHandler(this.btnPrintReport_Click);
            this.btnPrintReport.Enter += new EventHandler(this.btnCancel_Enter);
            this.btnPrintReport.Leave += new EventHandler(this.btnCancel_Leave);
            this.btnPrintReport.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
            this.btnPrintReport.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(124, 23);
            this.label1.TabIndex = 564260;
            this.label1.Text = "All Rx Queue";
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new Point(505, 34);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(78, 24);
            this.btnEdit.TabIndex = 9;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnEdit.Enter += new EventHandler(this.btnCancel_Enter);
            this.btnEdit.Leave += new EventHandler(this.btnCancel_Leave);
            this.btnEdit.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
            this.btnEdit.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(1123, 34);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(103, 24);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new EventHandler(this.btnCancel_Enter);
            this.btnCancel.Leave += new EventHandler(this.btnCancel_Leave);
            this.btnCancel.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
            this.btnCancel.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(1027, 11);
            this.label4.Name = "label4";
            this.label4.Size = new Size(26, 13);
            this.label4.TabIndex = 767564949;
            this.label4.Text = "Seq";
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = BorderStyle.FixedSingle;
            this.txtSNo.Location = new Point(1060, 7);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new Size(103, 20);
            this.txtSNo.TabIndex = 15;
            this.txtSNo.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtSNo.KeyPress += new KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Leave += new EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblDisplay
            // 
            this.lblDisplay.AutoSize = true;
            this.lblDisplay.Location = new Point(266, 11);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Size = new Size(44, 13);
            this.lblDisplay.TabIndex = 767564950;
            this.lblDisplay.Text = "Display:";
            // 
            // chkHold
            // 
            this.chkHold.AutoSize = true;
            this.chkHold.Location = new Point(442, 9);
            this.chkHold.Name = "chkHold";
            this.chkHold.Size = new Size(48, 17);
            this.chkHold.TabIndex = 2;
            this.chkHold.Text = "Hold";
            this.chkHold.UseVisualStyleBackColor = true;
            this.chkHold.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.chkHold.KeyPress += new KeyPressEventHandler(this.chkHold_KeyPress);
            this.chkHold.Leave += new EventHandler(this.obj_KeyDown_Leave);
            // 
            // chkUnbilled
            // 
            this.chkUnbilled.AutoSize = true;
            this.chkUnbilled.Location = new Point(312, 9);
            this.chkUnbilled.Name = "chkUnbilled";
            this.chkUnbilled.Size = new Size(64, 17);
            this.chkUnbilled.TabIndex = 0;
            this.chkUnbilled.Text = "Unbilled";
            this.chkUnbilled.UseVisualStyleBackColor = true;
            this.chkUnbilled.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.chkUnbilled.KeyPress += new KeyPressEventHandler(this.chkUnbilled_KeyPress);
            this.chkUnbilled.Leave += new EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            this.lblPlan.Location = new Point(822, 11);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new Size(28, 13);
            this.lblPlan.TabIndex = 767564958;
            this.lblPlan.Text = "Plan";
            // 
            // cmbPlan
            // 
            this.cmbPlan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPlan.DropDownWidth = 120;
            this.cmbPlan.FormattingEnabled = true;
            this.cmbPlan.Location = new Point(856, 7);
            this.cmbPlan.Name = "cmbPlan";
            this.cmbPlan.Size = new Size(139, 21);
            this.cmbPlan.TabIndex = 5;
            this.cmbPlan.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbPlan.KeyPress += new KeyPressEventHandler(this.cmbPlan_KeyPress);
            this.cmbPlan.Leave += new EventHandler(this.obj_KeyDown_Leave);
            // 
            // chkRejected
            // 
            this.chkRejected.AutoSize = true;
            this.chkRejected.Location = new Point(375, 9);
            this.chkRejected.Name = "chkRejected";
            this.chkRejected.Size = new Size(69, 17);
            this.chkRejected.TabIndex = 1;
            this.chkRejected.Text = "Rejected";
            this.chkRejected.UseVisualStyleBackColor = true;
            this.chkRejected.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.chkRejected.KeyPress += new KeyPressEventHandler(this.chkRejected_KeyPress);
            this.chkRejected.Leave += new EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnComplete
            // 
            this.btnComplete.Location = new Point(590, 34);
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new Size(103, 24);
            this.btnComplete.TabIndex = 10;
            this.btnComplete.Text = "&Complete Rx#";
            this.btnComplete.UseVisualStyleBackColor = true;
            this.btnComplete.Click += new EventHandler(this.btnComplete_Click);
            this.btnComplete.Enter += new EventHandler(this.btnCancel_Enter);
            this.btnComplete.Leave += new EventHandler(this.btnCancel_Leave);
            this.btnComplete.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
            this.btnComplete.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnTransmit
            // 
            this.btnTransmit.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnTransmit.Location = new Point(700, 34);
            this.btnTransmit.Name = "btnTransmit";
            this.btnTransmit.Size = new Size(163, 24);
            this.btnTransmit.TabIndex = 11;
            this.btnTransmit.Text = "&Transmit Selected Rx#";
            this.btnTransmit.UseVisualStyleBackColor = true;
            this.btnTransmit.Click += new EventHandler(this.btnTransmit_Click);
            this.btnTransmit.Enter += new EventHandler(this.btnCancel_Enter);
            this.btnTransmit.Leave += new EventHandler(this.btnCancel_Leave);
            this.btnTransmit.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
            this.btnTransmit.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnView
            // 
            this.btnView.DialogResult = DialogResult.Cancel;
            this.btnView.Location = new Point(870, 34);
            this.btnView.Name = "btnView";
            this.btnView.Size = new Size(122, 24);
            this.btnView.TabIndex = 12;
            this.btnView.Text = "&View Response";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new EventHandler(this.btnView_Click);
            this.btnView.Enter += new EventHandler(this.btnCancel_Enter);
            this.btnView.Leave += new EventHandler(this.btnCancel_Leave);
            this.btnView.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
            this.btnView.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnUnselectall
            // 
            this.btnUnselectall.Location = new Point(292, 34);
            this.btnUnselectall.Name = "btnUnselectall";
            this.btnUnselectall.Size = new Size(94, 24);
            this.btnUnselectall.TabIndex = 7;
            this.btnUnselectall.Text = "&UnselectAll";
            this.btnUnselectall.UseVisualStyleBackColor = true;
            this.btnUnselectall.Visible = false;
            this.btnUnselectall.Click += new EventHandler(this.btnUnselectall_Click);
            this.btnUnselectall.Enter += new EventHandler(this.btnCancel_Enter);
            this.btnUnselectall.Leave += new EventHandler(this.btnCancel_Leave);
            this.btnUnselectall.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
            this.btnUnselectall.MouseLeave += new EventHandler(this.btnCancel_Leave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new Point(202, 34);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(83, 24);
            this.btnSelectAll.TabIndex = 6;
            this.btnSelectAll.Text = "&SelectAll";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Visible = false;
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new EventHandler(this.btnCancel_Enter);
            this.btnSelectAll.Leave += new EventHandler(this.btnCancel_Leave);
            this.btnSelectAll.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
            this.btnSelectAll.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // AllRxQ
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1428, 768);
            this.Controls.Add(this.cmbPlan);
            this.Controls.Add(this.chkHold);
            this.Controls.Add(this.btnUnselectall);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnTransmit);
            this.Controls.Add(this.btnComplete);
            this.Controls.Add(this.chkRejected);
            this.Controls.Add(this.lblPlan);
            this.Controls.Add(this.chkUnbilled);
            this.Controls.Add(this.lblDisplay);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSNo);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.grpTotal);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.btnGenReport);
            this.Controls.Add(this.btnPrintReport);
            this.Name = "AllRxQ";
            this.Text = "AllRxQ";
            this.Load += new EventHandler(this.AllRxQ_Load);
            this.Enter += new EventHandler(this.AllRxQ_Enter);
            this.KeyDown += new KeyEventHandler(this.AllRxQ_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.grpTotal.ResumeLayout(false);
            this.grpTotal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
