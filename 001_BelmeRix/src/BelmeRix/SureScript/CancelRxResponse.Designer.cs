namespace BelmeRix.SureScript
{
    partial class CancelRxResponse
    {
        private System.ComponentModel.IContainer components = null;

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
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.cmbReasonCode = new System.Windows.Forms.ComboBox();
            this.cmbResponseType = new System.Windows.Forms.ComboBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Palatino Linotype", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.SteelBlue;
            this.label3.Location = new System.Drawing.Point(255, 139);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(186, 26);
            this.label3.TabIndex = 767564964;
            this.label3.Text = "CancelRx Response";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(54, 183);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 22);
            this.label2.TabIndex = 767564963;
            this.label2.Text = "Response Type";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(70, 239);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 22);
            this.label1.TabIndex = 767564962;
            this.label1.Text = "Reason Code";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(130, 296);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 22);
            this.label6.TabIndex = 767564961;
            this.label6.Text = "Note";
            // 
            // txtNotes
            // 
            this.txtNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNotes.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNotes.Location = new System.Drawing.Point(180, 296);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(462, 70);
            this.txtNotes.TabIndex = 3;
            // 
            // cmbReasonCode
            // 
            this.cmbReasonCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReasonCode.FormattingEnabled = true;
            this.cmbReasonCode.Items.AddRange(new object[] {
            "Select Reason Code",
            "AA - Patient unknown to the provider.",
            "AB - Patient never under providr care",
            "AC - Patient no longer under provider",
            "AE - Medication never prescribed for patient",
            "AF - Patient should contact provider",
            "AL - Change not appropriate",
            "AM - Patient needs appointment",
            "AN - Prescriber not associated with this practice or location",
            "AO - No attempt will be made to obtain Prior Authorization",
            "AP - Request already responded to by other means",
            "BE - NH Review",
            "GM - Active Registration Status ",
            "GN - In-Active License with prescriptive authority based on state/federal regulatio" +
                "ns",
            "GP - Active with Prescriptive Authority – prescribed product class",
            "GQ - Active with Prescriptive Authority – Prescriber Type",
            "GR - Active with Prescriptive Authority – Supervising Prescriber Type",
            "GS - Registered",
            "GT - Enrolled/Re-Enrolled",
            "GU - Assigned"});
            this.cmbReasonCode.Location = new System.Drawing.Point(180, 239);
            this.cmbReasonCode.Name = "cmbReasonCode";
            this.cmbReasonCode.Size = new System.Drawing.Size(462, 21);
            this.cmbReasonCode.TabIndex = 2;
            this.cmbReasonCode.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbReasonCode.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbResponseType
            // 
            this.cmbResponseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResponseType.FormattingEnabled = true;
            this.cmbResponseType.Items.AddRange(new object[] {
            "Select Response Type",
            "Approved",
            "Approved With Changes",
            "Denied",
            "Validated"});
            this.cmbResponseType.Location = new System.Drawing.Point(180, 183);
            this.cmbResponseType.Name = "cmbResponseType";
            this.cmbResponseType.Size = new System.Drawing.Size(462, 21);
            this.cmbResponseType.TabIndex = 1;
            this.cmbResponseType.SelectedIndexChanged += new System.EventHandler(this.cmbResponseType_SelectedIndexChanged);
            this.cmbResponseType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbResponseType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(204, 410);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(188, 26);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Send &CancelRx Response";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(418, 410);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 26);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "&Cancel";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnExit.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnExit.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnExit.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // CancelRxResponse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::BelmeRix.Properties.Resources.defaultpopup;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(697, 466);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.cmbResponseType);
            this.Controls.Add(this.cmbReasonCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CancelRxResponse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CancelRxResponse";
            this.Load += new System.EventHandler(this.CancelRxResponse_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ComboBox cmbResponseType;
        public System.Windows.Forms.ComboBox cmbReasonCode;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExit;
        public System.Windows.Forms.TextBox txtNotes;
    }
}
