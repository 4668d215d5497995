/*
 * Shows a history of prescriptions marked as sent to CarePoint, filtered by the sent date, patient
 * status and patient type, and can post PDR requests for the selected grid rows. The constructor
 * checks user rights first and builds the controls only when access is granted. Load sets the
 * default filters. Generate Report builds a SQL string from those filters, binds the result to the
 * grid, and then formats the grid columns. A separate handler loops over the selected rows and,
 * for each RxID, sends a request, reads the program from the response, and sends a confirmation.
 */
using System;
using System.Windows.Forms;
using GARLADOR;
using GlobalData;
using System.Data;
using GARLADOR.BLL;

namespace BelmeRix.Administration
{
    public class CarePointPDRSentHistory : Form
    {
        /// <summary>
        /// Holds the result of the most recent Controls.Find in the focus and hover handlers. Each
        /// call overwrites it.
        /// </summary>
        private Control[] Allctrls;
        private DataGridView dgvList;
        private Panel panel1;
        private Button btnGenReport;
        private Button btnCancel;
        private Label lblHeader;
        private GARLADOR.Date dtpTo;
        private GARLADOR.Date dtpFrom;
        private Label lblTo;
        private Label lblFrom;
        private ComboBox cmpPatStatus;
        private Label label1;
        private ComboBox cmpPatType;
        private Label label5;
        /// <summary>
        /// Holds the rights string from ClsGeneral.GetUserRights. Once the form has opened, it is
        /// either "FullAccess" or "ReadOnly".
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// A single CarePointPDR instance, shared by every row processed in btnIMedicare_Click.
        /// </summary>
        CarePointPDR obj = new CarePointPDR();
        private System.ComponentModel.IContainer components = null;
        public CarePointPDRSentHistory()
        {
            try
            {
                // The rights check is stored in Tag as a boxed bool and cast back here. When it is
                // false, InitializeComponent is skipped, so none of the child controls are
                // created.
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                // Logs the failure with the testing flag, pharmacy name, application folder,
                // version and computer name. The other catch blocks in this form log the same way.
                Errorlog.WriteError("CarePointPDRSentHistory", "CarePointPDRSentHistory", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("522");
                // Any value other than the two accepted strings, including an empty string, is
                // treated as a denial.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // Disabling the form also disables every child control, so a read-only user
                    // cannot use Generate Report or the grid.
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("CarePointPDRSentHistory", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        private void CarePointPDRSentHistory_Load(object sender, EventArgs e)
        {
            // Index 0 is "All" patient types and index 1 is "Active" status, following the item
            // order in InitializeComponent.
            cmpPatType.SelectedIndex = 0;
            cmpPatStatus.SelectedIndex = 1;
            // The default range is one month back to today. For example, if CurrentDate is 03/15,
            // the range is 02/15 to 03/15.
            dtpFrom.Value = GlobalVariables.CurrentDate.AddMonths(-1);
            dtpTo.Value = GlobalVariables.CurrentDate;

        }

        private void btnIMedicare_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                #region ReadXML 

                // These are declared outside the loop and reused across rows.
                string strRequest = "";
                string strResponse = "";
                string xPath = "";
                string sProgramId = "";
                string strConfirmRequest = "";
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    // Each row has its own try block, so an exception on one row is discarded and
                    // the remaining rows are still processed.
                    try
                    {
                        // Only rows whose select cell is true are sent. A null cell converts to
                        // false.
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            // The program id and path are cleared for each row, so a program found
                            // for an earlier row cannot trigger a confirmation for this one.
                            sProgramId = "";
                            xPath = "";
                            // The request is built from the row's RxID. If the result is empty, no
                            // post is made for this row.
                            strRequest = obj.GenereatePDRXMLRequest(dr.Cells["RxID"].Value.ToString().Trim());
                            if (strRequest.Trim() != "")
                                strResponse = obj.PDRPostRequest(strRequest, true);
                            if (strResponse.Trim() != "")
                                obj.ReadXMLNodeOfPDRResponse(strResponse, "/response/programs/program", ref sProgramId, ref xPath);
                            // A confirmation request goes out only when a path came back from the
                            // response.
                            if (xPath.Trim() != "")
                            {
                                strConfirmRequest = obj.GenereatePDRXMLConfirmationRequest(xPath, sProgramId);
                                strResponse = obj.PDRPostRequest(strConfirmRequest, true);
                            }
                        }
                    }
                    catch
                    { }
                }
                #endregion
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CarePointPDAReports", "btnIMedicare_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string filterdate = "";


                // CarePointSentDate is converted to a style-101 string and back to datetime, which
                // drops the time of day. BETWEEN includes both bounds, so a row sent on 03/15 at
                // 14:30 still matches a To date of 03/15.
                filterdate = " and (convert(datetime,convert(varchar(20),rx.CarePointSentDate,101 )) between  convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')) ";

                // Only rows with SentToCarePoint set to 1 are returned. SNo numbers the rows by
                // Fill_Date, newest first. When InsurancePlanId is null or 0, the plan shows
                // 'CASX', PatPaid and Total take rx.total, and InsPaid is '0.00'. Otherwise the
                // query uses Copay, ApprovedByIns and RxTotal. Type is 'LTC' for patienttype '234'
                // and 'Retail' for everything else.
                string strSQLPlanList = "select ROW_NUMBER() over(order by Fill_Date desc) as SNo,rx.RecordID RxID,rx.RxPrintID Rx#,pt.PName Patient, dr.Drug_Name Drug,pr.PrescriberName Prescriber, case ISNULL(rx.InsurancePlanId,0) when 0 then 'CASX' else ins.PlanCode end as PlanName, rx.QtyFilled Qty,rx.Days,rx.Refills_Display RefRem, rx.Fill_Date, case ISNULL(rx.InsurancePlanId,0) when 0 then rx.total else rx.Copay end as PatPaid, case ISNULL(rx.InsurancePlanId,0) when 0 then '0.00' else rx.ApprovedByIns end as InsPaid, case ISNULL(rx.InsurancePlanId,0) when 0 then rx.total else rx.RxTotal end as Total, case isnull(pt.patienttype,'') when '234' then 'LTC' else 'Retail' end as 'Type' from Rx_PatientProfile pp left outer join Rx_Process rx on rx.RecordID=pp.RxID left outer join RX_Patient pt on pt.RecordID=rx.PatientID left outer join rx_drug dr on dr.RecordID=rx.DrugId left outer join RX_Prescriber pr on pr.RecordID=rx.PrescriberId left outer join RX_InsurancePlan insp on insp.RecordID=rx.InsurancePlanId left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID where isnull(SentToCarePoint,0)=1 " + filterdate;

                // Index 0 ("All") adds no condition. For index 2, a null status is counted as 0,
                // so those patients appear under In-Active.
                if (cmpPatStatus.SelectedIndex == 1)
                {
                    strSQLPlanList += " and isnull(pt.status,0)=1";
                }
                else if (cmpPatStatus.SelectedIndex == 2)
                {
                    strSQLPlanList += " and isnull(pt.status,0)!=1";
                }

                // Index 1 ("LTC") matches '234', the same code the query labels LTC. Index 2
                // ("Retail") narrows the results to '233' only.
                if (cmpPatType.SelectedIndex == 1)
                {
                    strSQLPlanList += " and isnull(pt.patienttype,'')= '234'";
                }
                else if (cmpPatType.SelectedIndex == 2)
                {
                    strSQLPlanList += " and isnull(pt.patienttype,'')= '233'";
                }

                // ORDER BY is appended after all the optional filters, because it has to come
                // after the WHERE conditions.
                DataTable dt = DB.GetData(strSQLPlanList + "  order by Fill_Date desc");

                // On an empty result the grid is cleared, so rows from an earlier search do not
                // remain on screen.
                if (dt.Rows.Count > 0)
                {
                    dgvList.DataSource = dt;
                    // This must run after binding, because it addresses columns by the names the
                    // DataTable created.
                    DgvWidthSetting();
                }
                else
                {
                    Validation.v.MsgBox("No Record found.");
                    dgvList.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CarePointPDAReports", "btnIMedicare_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }


        private void DgvWidthSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvList, false, "Total,InsPaid,PatPaid,RefRem,Days,Qty", "SNo,Select,Type");
                ClsGeneral.DisableDGVSorting(dgvList);
                // Rebuilds the cell font at 8 points, keeping the existing font family.
                this.dgvList.DefaultCellStyle.Font = new System.Drawing.Font(dgvList.DefaultCellStyle.Font.FontFamily, 8f, System.Drawing.FontStyle.Regular);
                // RxID is hidden but kept in the grid, because btnIMedicare_Click reads it from
                // each row.
                dgvList.Columns["RxID"].Visible = false;
                dgvList.Columns["SNo"].Width = 35; dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Rx#"].Width = 70;
                dgvList.Columns["Patient"].Width = 140;
                dgvList.Columns["Drug"].Width = 140;
                dgvList.Columns["Prescriber"].Width = 100;
                dgvList.Columns["PlanName"].Width = 80; dgvList.Columns["PlanName"].HeaderText = "Plan";
                dgvList.Columns["Qty"].Width = 40;
                dgvList.Columns["Days"].Width = 40;
                dgvList.Columns["RefRem"].Width = 70; dgvList.Columns["RefRem"].HeaderText = "Ref";
                dgvList.Columns["Fill_Date"].Width = 60; dgvList.Columns["Fill_Date"].HeaderText = "FillDate";
                dgvList.Columns["PatPaid"].Width = 70;
                dgvList.Columns["InsPaid"].Width = 70;
                dgvList.Columns["Total"].Width = 70;
                dgvList.Columns["Type"].Width = 70;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CarePointPDAReports", "DgvWidthSetting", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void cmbType_Enter(object sender, EventArgs e)
        {
            // Searches recursively by the sender's name because the combo boxes sit inside panel1.
            // The first match is highlighted. MouseEnter is also wired to this handler.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if ((Allctrls.Length != 0)) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void cmbType_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            // Restores the normal back color when focus or the mouse leaves the control.
            if ((Allctrls.Length != 0)) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void btnSave_Leave(object sender, EventArgs e)
        {
            // Keyboard focus reuses the mouse handlers, so tabbing onto or off a button looks the
            // same as hovering over it.
            btnSave_MouseLeave(sender, e);

        }

        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            // Restyles the button according to its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    // Marks the row as selected for btnIMedicare_Click and colours its select and
                    // SNo cells with GridSNoColor.
                    dr.Cells["Select"].Value = true;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("CarePointPDAReports", "btnSelectAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    // Clears the selection and resets both cells to GridSNoEmptyColor.
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("CarePointPDAReports", "btnUnselect_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Index -1 means the click landed on a header cell rather than a data cell.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CarePointPDAReports", "dgvList_CellClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel is also the form's CancelButton, so pressing Esc reaches this handler as
            // well.
            this.Close();
        }

        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any error while setting up sorting is ignored, so a header click never shows a
                // message.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned by InitializeComponent, so only base.Dispose does work
            // here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places all controls inside panel1. The item order in the two combo boxes defines the
        /// index numbers that Load and btnGenReport_Click rely on, so reordering the items changes
        /// which filter is applied.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmpPatStatus = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmpPatType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpTo = new GARLADOR.Date();
            this.dtpFrom = new GARLADOR.Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(3, 67);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1412, 692);
            this.dgvList.TabIndex = 564269;
            this.dgvList.TabStop = false;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.cmpPatStatus);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmpPatType);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.lblTo);
            this.panel1.Controls.Add(this.lblFrom);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Controls.Add(this.dgvList);
            this.panel1.Controls.Add(this.btnGenReport);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Location = new System.Drawing.Point(6, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1417, 761);
            this.panel1.TabIndex = 564270;
            // 
            // cmpPatStatus
            // 
            this.cmpPatStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmpPatStatus.DropDownWidth = 80;
            this.cmpPatStatus.FormattingEnabled = true;
            this.cmpPatStatus.Items.AddRange(new object[] {
            "All",
            "Active",
            "In-Active"});
            this.cmpPatStatus.Location = new System.Drawing.Point(804, 40);
            this.cmpPatStatus.Name = "cmpPatStatus";
            this.cmpPatStatus.Size = new System.Drawing.Size(74, 21);
            this.cmpPatStatus.TabIndex = 767564978;
            this.cmpPatStatus.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmpPatStatus.Leave += new System.EventHandler(this.cmbType_Leave);
            this.cmpPatStatus.MouseEnter += new System.EventHandler(this.cmbType_Enter);
            this.cmpPatStatus.MouseLeave += new System.EventHandler(this.cmbType_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(745, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 767564979;
            this.label1.Text = "PatStatus";
            // 
            // cmpPatType
            // 
            this.cmpPatType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmpPatType.DropDownWidth = 80;
            this.cmpPatType.FormattingEnabled = true;
            this.cmpPatType.Items.AddRange(new object[] {
            "All",
            "LTC",
            "Retail"});
            this.cmpPatType.Location = new System.Drawing.Point(666, 40);
            this.cmpPatType.Name = "cmpPatType";
            this.cmpPatType.Size = new System.Drawing.Size(75, 21);
            this.cmpPatType.TabIndex = 767564976;
            this.cmpPatType.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmpPatType.Leave += new System.EventHandler(this.cmbType_Leave);
            this.cmpPatType.MouseEnter += new System.EventHandler(this.cmbType_Enter);
            this.cmpPatType.MouseLeave += new System.EventHandler(this.cmbType_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(614, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 767564977;
            this.label5.Text = "PatType";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(503, 40);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(105, 20);
            this.dtpTo.TabIndex = 564272;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(364, 40);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(106, 20);
            this.dtpFrom.TabIndex = 564271;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(477, 44);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 564275;
            this.lblTo.Text = "To";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(327, 44);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 564274;
            this.lblFrom.Text = "From";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(5, 4);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(235, 19);
            this.lblHeader.TabIndex = 564270;
            this.lblHeader.Text = "Care Points PDR Sent History";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(884, 37);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(127, 26);
            this.btnGenReport.TabIndex = 2;
            this.btnGenReport.Text = "&Generate Report";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1017, 37);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // CarePointPDRSentHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Name = "CarePointPDRSentHistory";
            this.Text = "iMedicareReport";
            this.Load += new System.EventHandler(this.CarePointPDRSentHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }

}
