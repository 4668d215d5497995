using System.ComponentModel;
using System.Windows.Forms;
using GARLADOR.Controls;
namespace GARLADOR
{
    partial class ShowInsPlan
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnBack = new System.Windows.Forms.Button();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.grpInsurancePannel = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dgvInsSearch = new System.Windows.Forms.DataGridView();
            this.txtInsSearch = new GARLADOR.Controls.SearchCombo();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.grpInsurancePannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInsSearch)).BeginInit();
            this.SuspendLayout();
            btnBack.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnBack.Location = new System.Drawing.Point(565, 40);
            btnBack.Name = "btnBack";
            btnBack.Size = new System.Drawing.Size(75, 23);
            btnBack.TabIndex = 16;
            btnBack.Text = "&Back";
            this.toolTip1.SetToolTip((Control)btnBack, "Cancel\r\nAlt + C\r\n");
            btnBack.UseVisualStyleBackColor = true;
            btnBack.MouseLeave += new System.EventHandler(btnBack_MouseLeave);
            btnBack.Click += new System.EventHandler(btnBack_Click_1);
            btnBack.Leave += new System.EventHandler(btnBack_Leave_1);
            btnBack.Enter += new System.EventHandler(btnDisplay_Enter);
            btnBack.MouseEnter += new System.EventHandler(btnBack_MouseEnter);

            dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSearch.Location = new System.Drawing.Point(12, 75);
            dgvSearch.Name = "dgvSearch";
            dgvSearch.Size = new System.Drawing.Size(867, 529);
            dgvSearch.TabIndex = 9;
            dgvSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvSearch_CellDoubleClick);
            btnSearch.Location = new System.Drawing.Point(345, 40);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(75, 23);
            btnSearch.TabIndex = 12;
            btnSearch.Text = "Searc&h";
            this.toolTip1.SetToolTip((Control)btnSearch, "Search Insurance plan\r\nAlt + S");
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.MouseLeave += new System.EventHandler(btnBack_MouseLeave);
            btnSearch.Click += new System.EventHandler(btnSearch_Click_1);
            btnSearch.Leave += new System.EventHandler(btnBack_Leave_1);
            btnSearch.Enter += new System.EventHandler(btnDisplay_Enter);
            btnSearch.MouseEnter += new System.EventHandler(btnBack_MouseEnter);
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(18, 46);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(78, 13);
            label1.TabIndex = 11;
            label1.Text = "Insurance Plan";
            btnDisplay.Location = new System.Drawing.Point(453, 40);
            btnDisplay.Name = "btnDisplay";
            btnDisplay.Size = new System.Drawing.Size(75, 23);
            btnDisplay.TabIndex = 17;
            btnDisplay.Text = "DisplayAl&l";
            this.toolTip1.SetToolTip((Control)btnDisplay, "Display All Insurance Plan\r\nAlt + L\r\n");
            btnDisplay.UseVisualStyleBackColor = true;
            btnDisplay.MouseLeave += new System.EventHandler(btnBack_MouseLeave);
            btnDisplay.Click += new System.EventHandler(btnDisplay_Click);
            btnDisplay.Leave += new System.EventHandler(btnBack_Leave_1);
            btnDisplay.Enter += new System.EventHandler(btnDisplay_Enter);
            btnDisplay.MouseEnter += new System.EventHandler(btnBack_MouseEnter);
            toolTip1.IsBalloon = true;
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSNo.Location = new System.Drawing.Point(704, 41);
            txtSNo.Name = "txtSNo";
            txtSNo.Size = new System.Drawing.Size(132, 20);
            txtSNo.TabIndex = 566;
            txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtSNo_KeyPress);

            label67.AutoSize = true;
            label67.Location = new System.Drawing.Point(671, 44);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(27, 13);
            label67.TabIndex = 565;
            label67.Text = "Seq";

            grpInsurancePannel.Controls.Add(this.txtInsSearch);
            grpInsurancePannel.Location = new System.Drawing.Point(12, 28);
            grpInsurancePannel.Name = "grpInsurancePannel";
            grpInsurancePannel.Size = new System.Drawing.Size(867, 46);
            grpInsurancePannel.TabIndex = 567;

            lblHeader.AutoSize = true;
            lblHeader.Font = new System.Drawing.Font("arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblHeader.Location = new System.Drawing.Point(15, 5);
            lblHeader.Name = "lblHeader";
            lblHeader.Size = new System.Drawing.Size(115, 20);
            lblHeader.TabIndex = 564252;
            lblHeader.Text = "Insurance Plan";

            dgvInsSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvInsSearch.Location = new System.Drawing.Point(145, 75);
            dgvInsSearch.Name = "dgvInsSearch";
            dgvInsSearch.Size = new System.Drawing.Size(734, 303);
            dgvInsSearch.TabIndex = 564253;

            txtInsSearch.AllowThreading = 0;
            txtInsSearch.BackColor = System.Drawing.Color.Transparent;
            txtInsSearch.CtrlType = "PatientInsPlan";
            txtInsSearch.DatabaseName = "";
            txtInsSearch.DirectSearch = true;
            txtInsSearch.DisplayMember = "PlanCode";
            txtInsSearch.Filter = "";
            txtInsSearch.HidenMember = "RecordId,Plan_Bin";
            txtInsSearch.LoadProfileData = false;
            txtInsSearch.Location = new System.Drawing.Point(97, 15);
            txtInsSearch.Name = "txtInsSearch";
            txtInsSearch.Password = "";
            txtInsSearch.Query = "select cast(RecordId as varchar(50)) as RecordId,PlanCode,Plan_Bin,Plan_Bin BinNo,processor_control as PCN from rx_insurance where isnull(active,0) != 2 ";
            txtInsSearch.QueryName = "";
            txtInsSearch.SearchingMember = "PlanCode,Plan_Bin";
            txtInsSearch.ServerName = "";
            txtInsSearch.SetCtr = this.dgvInsSearch;
            txtInsSearch.Size = new System.Drawing.Size(230, 20);
            txtInsSearch.TabIndex = 2;
            txtInsSearch.Tag = "";
            txtInsSearch.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            txtInsSearch.TotalRowAllowed = 10;
            txtInsSearch.UserId = "";
            txtInsSearch.ValueMember = "RecordId";
            txtInsSearch.x = 0;
            txtInsSearch.XMLFieldDisplay = "";
            txtInsSearch.XmlFilePath = "";
            txtInsSearch.y = 0;
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            CancelButton = btnBack;
            this.ClientSize = new System.Drawing.Size(891, 618);
            ControlBox = false;
            this.Controls.Add(this.dgvInsSearch);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.txtSNo);
            this.Controls.Add(this.label67);
            this.Controls.Add(this.btnDisplay);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grpInsurancePannel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Name = "ShowInsPlan";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += new System.EventHandler(InsPlan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            grpInsurancePannel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInsSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnBack;
        public System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDisplay;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Panel grpInsurancePannel;
        private System.Windows.Forms.Label lblHeader;
        public GARLADOR.Controls.SearchCombo txtInsSearch;
        public System.Windows.Forms.DataGridView dgvInsSearch;
    }
}
