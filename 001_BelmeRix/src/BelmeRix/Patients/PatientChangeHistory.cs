/*
 * Shows a patient's current record next to every saved change of it in one grid, and sends ticked
 * rows to a comparison popup. The constructor checks the user's rights for code "272": FullAccess
 * builds the form, ReadOnly builds it disabled, and anything else shows a message and calls Close
 * without building controls. Load takes the patient from PatientId, else from
 * GlobalVariables.PatientRID_2, puts the name and id into the search box and calls GetDrugData.
 * GetDrugData binds the rows and calls DgvSetting to shape the columns. Generate reloads using the
 * id in txtPatient.Tag; Compare hands the ticked rows' values to PatientChangeHistoryPopup.
 */
using GlobalData;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BelmeRix.Patients
{
    public class PatientChangeHistory : System.Windows.Forms.Form
    {
        System.Windows.Forms.Control[] Allctrls;

        /// <summary>
        /// Tag holds the selected patient's record id and TextBox1 shows the name; Generate reads
        /// the id from Tag.
        /// </summary>
        private GARLADOR.Controls.SearchCombo txtPatient;

        private Panel grpPrintMARDetails;
        private Button btnGenReport;
        private Button btnCancel;
        private Label lblHeader;
        /// <summary>
        /// Given to the search box as its SetCtr and hidden at the end of Load.
        /// </summary>
        private DataGridView DGVPName;
        private DataGridView dgvSearch;
        private Panel panel1;
        private Label lblDrug;
        private Button btnCompare;

        /// <summary>
        /// Set by the caller before Load; only a numeric value is used, otherwise Load falls back
        /// to GlobalVariables.PatientRID_2.
        /// </summary>
        public String PatientId = "";
        string RecordIDHistory = "";
        string PatientID = "";

        public PatientChangeHistory()
        {
            String iRights = GARLADOR.ClsGeneral.GetUserRights("272");
            if (iRights != "FullAccess" && iRights != "ReadOnly")
            {
                GARLADOR.Validation.v.MsgBox("You are not Authorized. \r\n Please contact your Administrator");
                this.Close();
            }
            else
            {
                this.Tag = true;
                InitializeComponent();
                if (iRights == "ReadOnly")
                {
                    // Disabling the whole form also disables the grid and every button, leaving
                    // the rows view-only.
                    this.Enabled = false;
                }
            }
        }
        private void PatientChangeHistory_Load(object sender, EventArgs e)
        {
            // The inner text box is widened to the control and its KeyPress hooked here, because
            // both exist only inside the search control.
            this.txtPatient.TextBox1.Width = this.txtPatient.Width;
            this.txtPatient.TextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatient_KeyPress);
            // IsNumeric guards the id, which is concatenated unquoted into the query. If no
            // patient row comes back, nothing is filled in and the grid stays empty.
            if (GARLADOR.ClsGeneral.IsNumeric(PatientId.Trim()))
            {
                DataTable dt = GARLADOR.BLL.DB.GetData("select PName from rx_patient where recordid=" + this.PatientId.Trim());
                if (dt.Rows.Count > 0)
                {
                    this.txtPatient.TextBox1.Text = dt.Rows[0]["PName"].ToString().ToUpper().Trim();
                    // Storing the id in Tag is what later lets Generate reload the same patient.
                    this.txtPatient.Tag = this.PatientId.Trim();
                    GetDrugData(txtPatient.Tag.ToString().Trim());
                }
            }
            else if (GARLADOR.ClsGeneral.IsNumeric(GlobalVariables.PatientRID_2.Trim()))
            {
                DataTable dt = GARLADOR.BLL.DB.GetData("select PName from rx_patient where recordid=" + GlobalVariables.PatientRID_2.Trim());
                if (dt.Rows.Count > 0)
                {
                    this.txtPatient.TextBox1.Text = dt.Rows[0]["PName"].ToString().ToUpper().Trim();
                    this.txtPatient.Tag = GlobalVariables.PatientRID_2.Trim();
                    GetDrugData(txtPatient.Tag.ToString().Trim());
                }
            }
            // Focus and SelectAll leave the name highlighted, so typing replaces it.
            this.DGVPName.Visible = false;
            this.txtPatient.TextBox1.Focus();
            this.txtPatient.TextBox1.SelectAll();
         }
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
        }
        private void btnReport_Enter(object sender, System.EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, System.EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, System.EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((System.Windows.Forms.Button)sender);
        }

        private void btnReport_MouseLeave(object sender, System.EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { ((System.Windows.Forms.Button)sender) }, ((System.Windows.Forms.Button)sender).Enabled);
        }
        private void ShowHistoryPopUp(string RecId)
        {
            try
            {
            }
            catch
            {
            }
        }
        /// <summary>
        /// Every column named here must exist in the bound table. The query yields no "select"
        /// column, so the width and header lines below rely on one being present after the
        /// DgvSetting call. The first missing name throws, and the empty catch skips every setting
        /// after it.
        /// </summary>
        private void DgvSetting()
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSetting(this.dgvSearch, true, "", "select");
                // Keeps the grid's font family and sets its size to 8.
                dgvSearch.DefaultCellStyle.Font = new Font(this.dgvSearch.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dgvSearch.ScrollBars = ScrollBars.Horizontal;
                dgvSearch.ReadOnly = true;
                this.dgvSearch.Columns["select"].Width = 20;
                this.dgvSearch.Columns["select"].HeaderText = "";
                this.dgvSearch.Columns["SNo"].Width = 20;
                this.dgvSearch.Columns["SNo"].HeaderText = "";
                // Hidden but kept, because Compare reads recordid and EditPatientID from the
                // ticked rows.
                this.dgvSearch.Columns["recordid"].Visible = false;
                this.dgvSearch.Columns["EditPatientID"].Visible = false;
                this.dgvSearch.Columns["Patient"].Width = 100;
                this.dgvSearch.Columns["Address"].Width = 100;
                this.dgvSearch.Columns["City"].Width = 70;
                this.dgvSearch.Columns["state"].Visible = false;
                this.dgvSearch.Columns["Zip"].Visible = false;
                this.dgvSearch.Columns["Delivery"].Width = 50;
                this.dgvSearch.Columns["Work_Phone"].Visible = false;
                this.dgvSearch.Columns["Cell_Phone"].Visible = false;
                this.dgvSearch.Columns["ChargeAccount"].Visible = false;
                this.dgvSearch.Columns["DOB"].Width = 50;
                this.dgvSearch.Columns["PatientID"].Visible = false;
                this.dgvSearch.Columns["PatientIDValue"].Visible = false;
                this.dgvSearch.Columns["SocialSecNo"].Visible = false;
                this.dgvSearch.Columns["PatientType"].Width = 50;
                this.dgvSearch.Columns["LTC"].Width = 100;
                this.dgvSearch.Columns["Phone"].Visible = false;
                this.dgvSearch.Columns["RefiilRemind"].Visible = false;
                this.dgvSearch.Columns["Active"].Visible = false;
                this.dgvSearch.Columns["EmailID"].Visible = false;
                this.dgvSearch.Columns["CreatedDate"].Width = 130;
                this.dgvSearch.Columns["ModifiedDate"].Width = 130;
            }
            catch
            {
            }
        }

        private void GetDrugData(string Recordid)
        {
            try
            {
                // Apostrophes are doubled so the id stays inside the quoted literal; a null id
                // becomes '' and matches nothing.
                string safeRecordid = (Recordid ?? "").Replace("'", "''");
                // The live rx_patient row gets EditPatientID 99999999 and is unioned with the
                // RX_Patient_History rows for the same record id. Both sides resolve state,
                // patient type and id qualifier to rx_master codes and the nursing home name, or
                // '' when there is none. Sorting by EditPatientID descending puts the live row
                // first. For history rows 7 and 5 the row numbers are 1 for the live row, 2 for 7
                // and 3 for 5. SuspendedDate is ModifiedDate when Suspended is 1 and '' otherwise.
                DataTable dt = GARLADOR.BLL.DB.GetData("select row_number() over(order by EditPatientID desc) as 'SNo',case Suspended when 1 then ModifiedDate else '' end as 'SuspendedDate', * from  (select 99999999 as 'EditPatientID',d.recordid,d.PName Patient,d.[Address],d.City,m1.code state, d.Zip,d.Suspended,d.Phone,d.Work_Phone,d.Cell_Phone,d.ChargeAccount,d.DOB,m3.code PatientID,SocialSecurityNo PatientIDValue,SocialSecNo, m2.code PatientType,isnull(Nursing_HomeName,'') as 'LTC',d.Delivery,d.RefiilRemind,d.[Status] Active,d.EmailID, d.CreatedDate,d.ModifiedDate from dbo.rx_patient d left join rx_master m1 on d.state = m1.recordid  left join rx_master m2 on d.PatientType = m2.recordid left join rx_master m3 on d.PatientIDQaulifier = m3.recordid left join rx_nursinghome nh on d.NursingID = nh.recordid where d.recordid = '" + safeRecordid + "' union  select d.EditPatientID,d.recordid,d.PName Patient,d.[Address],d.City,m1.code state, d.Zip,d.Suspended,d.Phone,d.Work_Phone,d.Cell_Phone,d.ChargeAccount,d.DOB,m3.code PatientID,SocialSecurityNo PatientIDValue,SocialSecNo, m2.code PatientType,isnull(Nursing_HomeName,'') as 'LTC',d.Delivery,d.RefiilRemind,d.[Status] Active,d.EmailID, d.CreatedDate,d.ModifiedDate from dbo.RX_Patient_History d  left join rx_master m1 on d.state = m1.recordid  left join rx_master m2 on d.PatientType = m2.recordid left join rx_master m3 on d.PatientIDQaulifier = m3.recordid left join rx_nursinghome nh on d.NursingID = nh.recordid where d.recordid = '" + safeRecordid + "' ) abc order by EditPatientID desc ");
                // With no rows, the grid keeps its previous data and column settings.
                if (dt.Rows.Count > 0)
                {
                    this.dgvSearch.DataSource = dt;
                    DgvSetting();
                }
            }
            catch
            {
            }
        }
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            // Validation fails only when both the stored id and the typed text are empty. If text
            // was typed but no patient was picked, GetDrugData runs with the empty Tag.
            if (this.txtPatient.Tag.ToString() == "" && this.txtPatient.TextBox1.Text == "")
            {
                GARLADOR.Validation.v.MsgBox("Invalid Patient..!!");
                this.txtPatient.TextBox1.Focus();
                this.txtPatient.TextBox1.Select();
            }
            else
            {
                GetDrugData(txtPatient.Tag.ToString().Trim());
            }
        }

        private void btnCompare_Click(object sender, EventArgs e)
        {
            PatientChangeHistoryPopup PatientCompareform = new PatientChangeHistoryPopup();
            // The three calls use the same tick column, "select", and read different value
            // columns, so the popup receives EditPatientID, recordid and ModifiedDate from the
            // same ticked rows.
            PatientCompareform.selectedrecord = GARLADOR.ClsGeneral.GetCheckedDetail(dgvSearch, "select", "EditPatientID");
            PatientCompareform.recid = GARLADOR.ClsGeneral.GetCheckedDetail(dgvSearch, "select", "recordid");
            PatientCompareform.ModifiedDate = GARLADOR.ClsGeneral.GetCheckedDetail(dgvSearch, "select", "ModifiedDate");
            GARLADOR.ClsGeneral.FormSetting(PatientCompareform);
            GARLADOR.ClsGeneral.BackGroundPopup(PatientCompareform);
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clicking any cell of a data row flips its tick box. Convert.ToBoolean turns a null cell
        /// into false, so the first click ticks the row. The value is set in code, so this still
        /// works although the grid is read-only.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex > -1))
            {
                try
                {
                    dgvSearch.Rows[e.RowIndex].Cells["Select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["Select"].Value);
                }
                catch (Exception ex)
                {
                    // The error is written to the log and then shown to the user.
                    GARLADOR.BLL.Errorlog.WriteError("SearchRxHistory", "dgvSearchRx_CellDoubleClick", ex.Message, ex,
                        GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    GARLADOR.Validation.v.MsgBox(ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Every key press in the patient text box, not just Enter, moves focus to Generate.
        /// </summary>
        private void txtPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            btnGenReport.Focus();
            btnGenReport.Select();
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Releases the designer container, if one was created, before the base form disposes.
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
        /// The search box shows PName and returns RecordID, with DGVPName as its result grid.
        /// DGVPName and dgvSearch share panel1 and overlap. Cancel is the form's CancelButton and
        /// is wired to btnCancel_Click_1.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpPrintMARDetails = new System.Windows.Forms.Panel();
            this.txtPatient = new GARLADOR.Controls.SearchCombo();
            this.DGVPName = new System.Windows.Forms.DataGridView();
            this.btnCompare = new System.Windows.Forms.Button();
            this.lblDrug = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.grpPrintMARDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPrintMARDetails
            // 
            this.grpPrintMARDetails.Controls.Add(this.txtPatient);
            this.grpPrintMARDetails.Controls.Add(this.btnCompare);
            this.grpPrintMARDetails.Controls.Add(this.lblDrug);
            this.grpPrintMARDetails.Controls.Add(this.btnGenReport);
            this.grpPrintMARDetails.Controls.Add(this.btnCancel);
            this.grpPrintMARDetails.Controls.Add(this.lblHeader);
            this.grpPrintMARDetails.Location = new System.Drawing.Point(8, 3);
            this.grpPrintMARDetails.Name = "grpPrintMARDetails";
            this.grpPrintMARDetails.Size = new System.Drawing.Size(1415, 41);
            this.grpPrintMARDetails.TabIndex = 2;
            // 
            // txtPatient
            // 
            this.txtPatient.AllowThreading = 0;
            this.txtPatient.BackColor = System.Drawing.Color.Transparent;
            this.txtPatient.CtrlType = "Patient";
            this.txtPatient.DatabaseName = "";
            this.txtPatient.DirectSearch = true;
            this.txtPatient.DisplayMember = "PName";
            this.txtPatient.Filter = "";
            this.txtPatient.HidenMember = "RecordID,ChargeAccount";
            this.txtPatient.LoadProfileData = false;
            this.txtPatient.Location = new System.Drawing.Point(420, 11);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Password = "";
            this.txtPatient.Query = " ";
            this.txtPatient.QueryName = "";
            this.txtPatient.SearchingMember = "";
            this.txtPatient.ServerName = "";
            this.txtPatient.SetCtr = this.DGVPName;
            this.txtPatient.Size = new System.Drawing.Size(321, 23);
            this.txtPatient.TabIndex = 1;
            this.txtPatient.Tag = "";
            this.txtPatient.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatient.TotalRowAllowed = 10;
            this.txtPatient.UserId = "";
            this.txtPatient.ValueMember = "RecordID";
            this.txtPatient.x = 0;
            this.txtPatient.XMLFieldDisplay = "";
            this.txtPatient.XmlFilePath = "";
            this.txtPatient.y = 0;
            // 
            // DGVPName
            // 
            this.DGVPName.BackgroundColor = System.Drawing.Color.Gray;
            this.DGVPName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVPName.DataMember = "PName";
            this.DGVPName.Location = new System.Drawing.Point(77, 1);
            this.DGVPName.Name = "DGVPName";
            this.DGVPName.Size = new System.Drawing.Size(694, 225);
            this.DGVPName.TabIndex = 767564915;
            // 
            // btnCompare
            // 
            this.btnCompare.Location = new System.Drawing.Point(879, 8);
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size(97, 26);
            this.btnCompare.TabIndex = 3;
            this.btnCompare.Text = "Compare";
            this.btnCompare.UseVisualStyleBackColor = true;
            this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
            // 
            // lblDrug
            // 
            this.lblDrug.AutoSize = true;
            this.lblDrug.BackColor = System.Drawing.Color.Transparent;
            this.lblDrug.Location = new System.Drawing.Point(374, 14);
            this.lblDrug.Name = "lblDrug";
            this.lblDrug.Size = new System.Drawing.Size(40, 13);
            this.lblDrug.TabIndex = 767564958;
            this.lblDrug.Text = "Patient";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(763, 8);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(94, 26);
            this.btnGenReport.TabIndex = 2;
            this.btnGenReport.Text = "&Generate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(995, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(89, 26);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(9, 6);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(195, 19);
            this.lblHeader.TabIndex = 767564948;
            this.lblHeader.Text = "Patient Changed History";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvSearch);
            this.panel1.Controls.Add(this.DGVPName);
            this.panel1.Location = new System.Drawing.Point(8, 47);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1415, 714);
            this.panel1.TabIndex = 767564916;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(0, 0);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1415, 714);
            this.dgvSearch.TabIndex = 767564916;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            // 
            // PatientChangeHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpPrintMARDetails);
            this.Name = "PatientChangeHistory";
            this.Text = "PatientChangedHistory";
            this.Load += new System.EventHandler(this.PatientChangeHistory_Load);
            this.grpPrintMARDetails.ResumeLayout(false);
            this.grpPrintMARDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
