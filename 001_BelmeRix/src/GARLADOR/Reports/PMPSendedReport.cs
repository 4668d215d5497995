using System;
using System.Windows.Forms;
using GARLADOR.BLL;
using System.Transactions;
using GlobalData;
using System.Drawing;
using GARLADOR.PMP;
using System.Configuration;
using System.Data;
using GARLADOR.PMP.insconclaim;
namespace GARLADOR.Reports
{
    /// <summary>
    /// Lists the PMP reports already sent to the state for a date range or one Rx#, and opens
    /// request, response, add-response and void-report popups from the grid.
    /// </summary>
    public class PMPSendedReport : System.Windows.Forms.Form
    {
        GARLADOR.BLL.Insurance objInsurance = new GARLADOR.BLL.Insurance();
        GARLADOR.BLL.Reports objReport = new GARLADOR.BLL.Reports();
        public string Flag = "";
        PMBProcess objPMP;
        DataSet dsReport;
        DataTable dtRxId;
        string AllRxId = "";
        Control[] Allctrls;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel groupBox2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnReport;
        private Date dtpTo;
        private System.Windows.Forms.Label label3;
        private Date dtpFrom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgvReport;
        private System.Windows.Forms.Button btnResend;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSendVoidReportForDeletedRx;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtRx;

        public PMPSendedReport()
        {
            try
            {
                //form open permission
                Tag = CheckUserRights();
                // Tag holds the rights result as a boxed bool, and the controls are only built
                // when it is true.
                if ((bool)Tag == false)
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PMPSendedReport", "PMPSendedReport", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        //check fom is allow to any user and return result
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("520");
                // Only "FullAccess" and "ReadOnly" for right "520" open the form, and any other
                // value is refused. ReadOnly disables the whole form, which also disables every
                // child control.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    if (Flag == "ReadOnly")
                    {
                        Enabled = false;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PMPSendedReport", "CheckUserRights", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        private void PMPSendedReport_Load(object sender, EventArgs e)
        {
            try
            {

                dtpFrom.Focus();
                dtpFrom.Select();
                // The default range is one month back through the application's current date.
                // AddMonths clamps the day, so a 31st whose previous month has 30 days starts on
                // the 30th.
                dtpFrom.Value = GlobalVariables.CurrentDate.Date.AddMonths(-1);
                dtpTo.Value = GlobalVariables.CurrentDate.Date;
                // The request and response viewers in the cell-click handler use objPMP, so they
                // depend on this line having run in Load.
                objPMP = new PMBProcess(GARLADOR.ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                // btnResend is designed with Visible = false, so enabling it here does not show
                // it.
                btnResend.Enabled = true;
                ClsGeneral.EnabledButton(new Button[] { btnResend }, true);

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PMPSendedReport", "PMPSendedReport_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The check compares the pickers' displayed text. Equal dates pass, and only a
                // From date later than the To date is refused.
                if (DateTime.Compare(Convert.ToDateTime(dtpFrom.Text), Convert.ToDateTime(dtpTo.Text)) > 0)
                {
                    Validation.v.MsgBox("From Date should be less than To Date");
                    dtpFrom.Focus();
                    dtpFrom.Select();
                }
                else
                {
                    GetData();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PMPSendedReport", "btnReport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void GetData()
        {
            try
            {
                dsReport = new DataSet();
                string RxId = "";

                #region from rx#
                try
                {
                    // Dashes are stripped before testing. Only an all-digit Rx# is looked up, so
                    // any other text leaves RxId as "" and the search runs on dates alone.
                    if (txtRx.Text.Replace("-", "").Trim() != "")
                    {
                        if (ClsGeneral.IsNumeric(txtRx.Text.Trim().Replace("-", "")))
                        {
                            // The match is a prefix on RxPrintID with dashes removed, so "12-34"
                            // becomes "1234%" and also matches longer numbers. Quotes are doubled.
                            DataTable dt = DB.GetData("select RecordID from RX_Process where replace(RxPrintID, '-', '') like '" + txtRx.Text.Replace("-", "").Replace("'", "''") + "%'");
                            if (dt.Rows.Count > 0)
                            {
                                // Only the first matching row is used. The query has no ORDER BY,
                                // so which Rx wins among several prefix matches is not fixed.
                                RxId = dt.Rows[0]["RecordID"].ToString().Trim();
                            }
                            else
                            {
                                Validation.v.MsgBox("Rx# is not found.");
                                // Returning here leaves the grid showing the previous results.
                                return;
                            }
                        }
                    }
                }
                catch { }

                #endregion
                dsReport = objReport.PMPSendedReport(Convert.ToDateTime(dtpFrom.Text.Trim()), Convert.ToDateTime(dtpTo.Text.Trim()), RxId);
                // This assumes the result always has at least one table.
                if (dsReport.Tables[0].Rows.Count > 0)
                {
                    dgvReport.Visible = true;
                    dgvReport.DataSource = dsReport.Tables[0];
                    SetDisplayColumnWidth();
                }
                else
                {
                    Validation.v.MsgBox("Record not found..!!");
                    dgvReport.DataSource = null;
                    dtpFrom.Focus();
                    dtpFrom.Select();
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PMPSendedReport", "GetData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        // set width
        private void SetDisplayColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvReport, false, "", "SNo");

                // These names must match the columns the BLL returns. A missing one throws, and
                // the error is shown and logged by the catch below. The IsAccepted column stays
                // hidden but is still read by the cell-click handler.
                dgvReport.Columns["AllRxId"].Visible = false;
                dgvReport.Columns["IsAccepted"].Visible = false;
                dgvReport.Columns["SNo"].Width = 30;
                dgvReport.Columns["SNo"].HeaderText = "";

                dgvReport.Columns["TransType"].HeaderText = "Type";

                dgvReport.Columns["Transaction Control No."].Width = 300;
                dgvReport.Columns["TransType"].Width = 200;
                dgvReport.Columns["Total Rx"].Width = 120;
                dgvReport.Columns["Sent Date"].Width = 120;
                dgvReport.Columns["From Date"].Width = 120;
                dgvReport.Columns["To Date"].Width = 120;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PMPSendedReport", "SetDisplayColumnWidth", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }

        }

        //make grid columns read only
        private void onlyread()
        {
            try
            {
                // The loop starts at 1, so column 0 keeps its own ReadOnly setting.
                for (int i = 1; i < dgvReport.Columns.Count; i++)
                {
                    dgvReport.Columns[i].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PMPSendedReport", "onlyread", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                dtRxId = new DataTable();
                AllRxId = "";
                // A RowIndex of -1 is the header row and is ignored.
                if (e.RowIndex > -1)
                {
                    string Rx = dgvReport.Rows[e.RowIndex].Cells["Total Rx"].Value.ToString();
                    PMPAllRxIdRecord p = new PMPAllRxIdRecord();
                    // "Zero Report" rows, matched ignoring case, carry no Rx list, so AllRxId
                    // stays "".
                    if (dgvReport.Rows[e.RowIndex].Cells["Total Rx"].Value.ToString().ToLower() != "Zero Report".ToLower())
                    {
                        // Only rows for this TCN with IsSent=1 and IsReveresed=0 are listed. The
                        // column names are written as the table spells them.
                        dtRxId = DB.GetData("select RXID from rx_pmpprocess where TransControlNo='" + Convert.ToString(dgvReport.Rows[e.RowIndex].Cells["Transaction Control No."].Value).Replace("'", "''") + "' and IsSent=1 and IsReveresed=0");

                        if (dtRxId.Rows.Count > 0)
                        {
                            // This builds a comma list with a trailing comma: RXIDs 101, 102 give
                            // "101,102,", which is cut to "101,102".
                            for (int i = 0; i < dtRxId.Rows.Count; i++)
                            {
                                AllRxId += dtRxId.Rows[i]["RXID"].ToString() + ",";
                            }
                            // A single empty RXID leaves just ",", which is treated as no Rx.
                            if (AllRxId == ",")
                            {
                                AllRxId = "";
                            }
                            else if (AllRxId != "," && AllRxId != "")
                            {
                                AllRxId = AllRxId.Substring(0, AllRxId.Length - 1);
                            }
                        }

                    }
                    p.TransControlNo = dgvReport.Rows[e.RowIndex].Cells["Transaction Control No."].Value.ToString();
                    // The row counts as reversed when TransType, trimmed and compared ignoring
                    // case, equals "reversed".
                    p.isrevered = dgvReport.Rows[e.RowIndex].Cells["TransType"].Value.ToString().Trim().ToLower() == "reversed".ToLower() ? true : false;
                    p.RxId = AllRxId;
                    ClsGeneral.FormSetting(p);
                    p.FormBorderStyle = FormBorderStyle.FixedSingle;
                    ClsGeneral.BackGroundPopup(p);
                    // IsResult is read after BackGroundPopup returns. When it is true the grid is
                    // reloaded with the same filters.
                    if (p.IsResult == true)
                    {
                        GetData();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.PMPSendedReport", "dgvReport_CellDoubleClick", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }

        }

        private void dgvReport_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // add response
                if (e.RowIndex > -1)
                {
                    // Only the AddResponse, Request and ReadResponse columns act, and clicks on
                    // other columns do nothing. Cell values are read from CurrentRow. The
                    // lower-case column names still resolve because DataGridView name lookup
                    // ignores case.
                    if (dgvReport.Columns[e.ColumnIndex].Name == "AddResponse")
                    {
                        // A response can only be added while IsAccepted is "no", ignoring case.
                        // Any other value gives the "already added" message.
                        if (dgvReport.CurrentRow.Cells["IsAccepted"].Value.ToString().ToLower() == "no")
                        {
                            AddResponse response = new AddResponse();
                            response.TransControlNo = dgvReport.CurrentRow.Cells["transaction control no."].Value.ToString();
                            ClsGeneral.FormSetting(response);
                            response.FormBorderStyle = FormBorderStyle.FixedSingle;
                            ClsGeneral.BackGroundPopup(response);
                            response.txtResponse.Focus();
                            if (response.IsSuccess)
                            {
                                GetData();
                            }
                        }
                        else
                        {
                            Validation.v.MsgBox("Response already added..!!");
                            return;
                        }
                    }
                    //request read
                    else if (dgvReport.Columns[e.ColumnIndex].Name == "Request")
                    {
                        TestReadData td = new TestReadData();
                        td.Text = "PMP Report Request Detail-TCN # " + dgvReport.CurrentRow.Cells["transaction control no."].Value.ToString();
                        // textBox2 gets the stored "CompleteRequest" text, and textBox1 gets the
                        // parsed request rendered by WriteToText.
                        td.textBox2.Text = objPMP.ReadData(dgvReport.CurrentRow.Cells["transaction control no."].Value.ToString(), "CompleteRequest");
                        td.textBox1.Text = objPMP.WriteToText(objPMP.ExtractRequest(dgvReport.CurrentRow.Cells["transaction control no."].Value.ToString()));
                        ClsGeneral.FormSetting(td);
                        td.FormBorderStyle = FormBorderStyle.FixedSingle;
                        td.ControlBox = true;
                        ClsGeneral.BackGroundPopup(td);
                    }
                    //response read
                    else if (dgvReport.Columns[e.ColumnIndex].Name == "ReadResponse")
                    {
                        // The response is only shown when IsAccepted is "yes", ignoring case.
                        if (dgvReport.CurrentRow.Cells["IsAccepted"].Value.ToString().ToLower() == "yes")
                        {
                            TestReadData td = new TestReadData();
                            td.Text = "PMP Report Response Detail-TCN # " + dgvReport.CurrentRow.Cells["transaction control no."].Value.ToString();
                            td.textBox2.Text = objPMP.ReadData(dgvReport.CurrentRow.Cells["transaction control no."].Value.ToString(), "Response");
                            td.textBox1.Text = objPMP.WriteToText(objPMP.ExtractResponse(dgvReport.CurrentRow.Cells["transaction control no."].Value.ToString()));
                            ClsGeneral.FormSetting(td);
                            td.FormBorderStyle = FormBorderStyle.FixedSingle;
                            td.ControlBox = true;
                            ClsGeneral.BackGroundPopup(td);
                        }
                        else
                        {
                            Validation.v.MsgBox("No Response available..!!");
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.PMPSendedReport", "dgvReport_CellClick", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        //resend PMP report
        private void bynResend_Click(object sender, EventArgs e)
        {
            try
            {
                ResendReversePMPReport frmRes = new ResendReversePMPReport();
                ClsGeneral.FormSetting(frmRes);
                ClsGeneral.BackGroundPopup(frmRes);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.PMPSendedReport", "bynResend_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void groupBox2_Paint(object sender, PaintEventArgs e)
        {

        }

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
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)(sender)).Enabled);
        }

        private void dtpFrom_Enter(object sender, EventArgs e)
        {
            // Both date pickers share this handler. The sender is found again by name across all
            // nested controls, and only the first match is recoloured.
            Allctrls = this.Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void dtpFrom_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) moves focus from From to To, and from To to Generate.
            if (e.KeyChar == 13)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnReport.Focus();
                btnReport.Select();
            }
        }

        private void PMPSendedReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape also reaches btnCancel through CancelButton.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void dgvReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting errors are ignored so that a header click never shows a message.
                ClsGeneral.DgvSortingSetting(dgvReport);
            }
            catch { }

        }

        private void btnSendVoidReportForDeletedRx_Click(object sender, EventArgs e)
        {
            try
            {
                PMPAllRxIdRecord p = new PMPAllRxIdRecord();
                // IsDeletedRx switches the shared popup into void-report mode for deleted
                // prescriptions. The grid is not reloaded afterwards.
                p.IsDeletedRx = true;
                ClsGeneral.FormSetting(p);
                p.FormBorderStyle = FormBorderStyle.FixedSingle;
                ClsGeneral.BackGroundPopup(p);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.Panel();
            this.btnSendVoidReportForDeletedRx = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.dtpTo = new Date();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpFrom = new Date();
            this.label2 = new System.Windows.Forms.Label();
            this.btnResend = new System.Windows.Forms.Button();
            this.dgvReport = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label30 = new System.Windows.Forms.Label();
            this.txtRx = new System.Windows.Forms.TextBox();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "PDMP REPORT";
            // 
            // groupBox2
            // 
            this.groupBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.txtRx);
            this.groupBox2.Controls.Add(this.btnSendVoidReportForDeletedRx);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnReport);
            this.groupBox2.Controls.Add(this.dtpTo);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.dtpFrom);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(5, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1418, 65);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox2_Paint);
            // 
            // btnSendVoidReportForDeletedRx
            // 
            this.btnSendVoidReportForDeletedRx.Location = new System.Drawing.Point(760, 26);
            this.btnSendVoidReportForDeletedRx.Name = "btnSendVoidReportForDeletedRx";
            this.btnSendVoidReportForDeletedRx.Size = new System.Drawing.Size(214, 32);
            this.btnSendVoidReportForDeletedRx.TabIndex = 6;
            this.btnSendVoidReportForDeletedRx.Text = "&Send void report for deleted rx";
            this.toolTip1.SetToolTip(this.btnSendVoidReportForDeletedRx, "Send Void Report for deleted rx");
            this.btnSendVoidReportForDeletedRx.UseVisualStyleBackColor = true;
            this.btnSendVoidReportForDeletedRx.Click += new System.EventHandler(this.btnSendVoidReportForDeletedRx_Click);
            this.btnSendVoidReportForDeletedRx.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnSendVoidReportForDeletedRx.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnSendVoidReportForDeletedRx.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnSendVoidReportForDeletedRx.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(1070, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(213, 15);
            this.label4.TabIndex = 3;
            this.label4.Text = "Double click the record to view details";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(979, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 32);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Exit\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(655, 26);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(101, 32);
            this.btnReport.TabIndex = 3;
            this.btnReport.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnReport, "Generate Report\r\nAlt + G");
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            this.btnReport.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnReport.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnReport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnReport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(560, 33);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(90, 18);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.Enter += new System.EventHandler(this.dtpFrom_Enter);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            this.dtpTo.Leave += new System.EventHandler(this.dtpFrom_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(509, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "To Date";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(413, 33);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(91, 18);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.Enter += new System.EventHandler(this.dtpFrom_Enter);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            this.dtpFrom.Leave += new System.EventHandler(this.dtpFrom_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(352, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "From Date";
            // 
            // btnResend
            // 
            this.btnResend.Enabled = false;
            this.btnResend.Location = new System.Drawing.Point(989, 599);
            this.btnResend.Name = "btnResend";
            this.btnResend.Size = new System.Drawing.Size(66, 27);
            this.btnResend.TabIndex = 4;
            this.btnResend.Text = "Resend &PDMP Report";
            this.toolTip1.SetToolTip(this.btnResend, "Resend PMP Report\r\nAlt + R");
            this.btnResend.UseVisualStyleBackColor = true;
            this.btnResend.Visible = false;
            this.btnResend.Click += new System.EventHandler(this.bynResend_Click);
            this.btnResend.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnResend.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnResend.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnResend.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // dgvReport
            // 
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.Location = new System.Drawing.Point(5, 73);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.Size = new System.Drawing.Size(1418, 692);
            this.dgvReport.TabIndex = 2;
            this.dgvReport.TabStop = false;
            this.dgvReport.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellClick);
            this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
            this.dgvReport.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvReport_ColumnHeaderMouseClick);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(204, 35);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(26, 14);
            this.label30.TabIndex = 767564966;
            this.label30.Text = "Rx#";
            // 
            // txtRx
            // 
            this.txtRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRx.Location = new System.Drawing.Point(239, 32);
            this.txtRx.MaxLength = 50;
            this.txtRx.Name = "txtRx";
            this.txtRx.Size = new System.Drawing.Size(102, 20);
            this.txtRx.TabIndex = 767564965;
            // 
            // PMPSendedReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnResend);
            this.Name = "PMPSendedReport";
            this.Text = "PMPSendedReport";
            this.Load += new System.EventHandler(this.PMPSendedReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PMPSendedReport_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
