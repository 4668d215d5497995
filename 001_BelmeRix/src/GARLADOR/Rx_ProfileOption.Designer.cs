namespace GARLADOR
{
    partial class Rx_ProfileOption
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

        private void InitializeComponent()
        {
            this.__grpFax = new System.Windows.Forms.GroupBox();
            this.__grpExpired = new System.Windows.Forms.GroupBox();
            this.__grpNoRefillRemaining = new System.Windows.Forms.GroupBox();
            this.rbFax = new System.Windows.Forms.RadioButton();
            this.rbEmail = new System.Windows.Forms.RadioButton();
            this.rbPrint = new System.Windows.Forms.RadioButton();
            this.rbFaxPrint = new System.Windows.Forms.RadioButton();
            this.rbTeleform = new System.Windows.Forms.RadioButton();
            this.rbEPrescribe = new System.Windows.Forms.RadioButton();
            this.rbEPrescribeNotes = new System.Windows.Forms.RadioButton();
            this.rbVerbal = new System.Windows.Forms.RadioButton();
            this.rbChangeOfDrug = new System.Windows.Forms.RadioButton();
            this.chkWithNote = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.__grpFax.SuspendLayout();
            this.SuspendLayout();
            // 
            // __grpFax
            // 
            this.__grpFax.Controls.Add(this.rbFax);
            this.__grpFax.Controls.Add(this.rbEmail);
            this.__grpFax.Controls.Add(this.rbPrint);
            this.__grpFax.Controls.Add(this.rbFaxPrint);
            this.__grpFax.Controls.Add(this.rbTeleform);
            this.__grpFax.Controls.Add(this.rbEPrescribe);
            this.__grpFax.Controls.Add(this.rbEPrescribeNotes);
            this.__grpFax.Controls.Add(this.rbVerbal);
            this.__grpFax.Controls.Add(this.rbChangeOfDrug);
            this.__grpFax.Controls.Add(this.chkWithNote);
            this.__grpFax.Controls.Add(this.btnOK);
            this.__grpFax.Controls.Add(this.btnCancel);
            this.__grpFax.Location = new System.Drawing.Point(0, 0);
            this.__grpFax.Name = "__grpFax";
            this.__grpFax.Size = new System.Drawing.Size(330, 306);
            this.__grpFax.Text = "Refill Request";
            // 
            // rbFax
            // 
            this.rbFax.Location = new System.Drawing.Point(12, 20);
            this.rbFax.Name = "rbFax";
            this.rbFax.Size = new System.Drawing.Size(300, 22);
            this.rbFax.TabIndex = 0;
            this.rbFax.Tag = "fax";
            this.rbFax.Text = "&Fax";
            // 
            // rbEmail
            // 
            this.rbEmail.Location = new System.Drawing.Point(12, 44);
            this.rbEmail.Name = "rbEmail";
            this.rbEmail.Size = new System.Drawing.Size(300, 22);
            this.rbEmail.TabIndex = 1;
            this.rbEmail.Tag = "email";
            this.rbEmail.Text = "&E-mail";
            // 
            // rbPrint
            // 
            this.rbPrint.Location = new System.Drawing.Point(12, 68);
            this.rbPrint.Name = "rbPrint";
            this.rbPrint.Size = new System.Drawing.Size(300, 22);
            this.rbPrint.TabIndex = 2;
            this.rbPrint.Tag = "print";
            this.rbPrint.Text = "&Print";
            // 
            // rbFaxPrint
            // 
            this.rbFaxPrint.Location = new System.Drawing.Point(12, 92);
            this.rbFaxPrint.Name = "rbFaxPrint";
            this.rbFaxPrint.Size = new System.Drawing.Size(300, 22);
            this.rbFaxPrint.TabIndex = 3;
            this.rbFaxPrint.Tag = "faxprint";
            this.rbFaxPrint.Text = "Fax && Print";
            // 
            // rbTeleform
            // 
            this.rbTeleform.Location = new System.Drawing.Point(12, 116);
            this.rbTeleform.Name = "rbTeleform";
            this.rbTeleform.Size = new System.Drawing.Size(300, 22);
            this.rbTeleform.TabIndex = 4;
            this.rbTeleform.Tag = "teleform";
            this.rbTeleform.Text = "&Teleform";
            // 
            // rbEPrescribe
            // 
            this.rbEPrescribe.Location = new System.Drawing.Point(12, 140);
            this.rbEPrescribe.Name = "rbEPrescribe";
            this.rbEPrescribe.Size = new System.Drawing.Size(300, 22);
            this.rbEPrescribe.TabIndex = 5;
            this.rbEPrescribe.Tag = "e-prescribe";
            this.rbEPrescribe.Text = "E-Prescri&be";
            // 
            // rbEPrescribeNotes
            // 
            this.rbEPrescribeNotes.Location = new System.Drawing.Point(12, 164);
            this.rbEPrescribeNotes.Name = "rbEPrescribeNotes";
            this.rbEPrescribeNotes.Size = new System.Drawing.Size(300, 22);
            this.rbEPrescribeNotes.TabIndex = 6;
            this.rbEPrescribeNotes.Tag = "e-prescribenotes";
            this.rbEPrescribeNotes.Text = "E-Prescribe with N&otes";
            // 
            // rbVerbal
            // 
            this.rbVerbal.Location = new System.Drawing.Point(12, 188);
            this.rbVerbal.Name = "rbVerbal";
            this.rbVerbal.Size = new System.Drawing.Size(300, 22);
            this.rbVerbal.TabIndex = 7;
            this.rbVerbal.Tag = "verbal";
            this.rbVerbal.Text = "&Verbal";
            // 
            // rbChangeOfDrug
            // 
            this.rbChangeOfDrug.Location = new System.Drawing.Point(12, 212);
            this.rbChangeOfDrug.Name = "rbChangeOfDrug";
            this.rbChangeOfDrug.Size = new System.Drawing.Size(300, 22);
            this.rbChangeOfDrug.TabIndex = 8;
            this.rbChangeOfDrug.Tag = "changeofdrugapproval";
            this.rbChangeOfDrug.Text = "Change of &Drug Approval";
            this.rbFax.Checked = true;
            // 
            // chkWithNote
            // 
            this.chkWithNote.Location = new System.Drawing.Point(12, 240);
            this.chkWithNote.Name = "chkWithNote";
            this.chkWithNote.Size = new System.Drawing.Size(150, 22);
            this.chkWithNote.TabIndex = 9;
            this.chkWithNote.Text = "With &Note";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(142, 268);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(233, 268);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // __grpExpired
            // 
            this.__grpExpired.Location = new System.Drawing.Point(340, 0);
            this.__grpExpired.Name = "__grpExpired";
            this.__grpExpired.Size = new System.Drawing.Size(10, 10);
            this.__grpExpired.Text = "Expired Rx";
            // 
            // __grpNoRefillRemaining
            // 
            this.__grpNoRefillRemaining.Location = new System.Drawing.Point(340, 20);
            this.__grpNoRefillRemaining.Name = "__grpNoRefillRemaining";
            this.__grpNoRefillRemaining.Size = new System.Drawing.Size(10, 10);
            this.__grpNoRefillRemaining.Text = "No Refill Remaining";
            // 
            // Rx_ProfileOption
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(330, 306);
            this.Controls.Add(this.__grpFax);
            this.Controls.Add(this.__grpExpired);
            this.Controls.Add(this.__grpNoRefillRemaining);
            this.Name = "Rx_ProfileOption";
            this.Text = "Refill Request";
            this.__grpFax.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.GroupBox __grpFax;
        public System.Windows.Forms.GroupBox __grpExpired;
        public System.Windows.Forms.GroupBox __grpNoRefillRemaining;
        private System.Windows.Forms.RadioButton rbFax;
        private System.Windows.Forms.RadioButton rbEmail;
        private System.Windows.Forms.RadioButton rbPrint;
        private System.Windows.Forms.RadioButton rbFaxPrint;
        private System.Windows.Forms.RadioButton rbTeleform;
        private System.Windows.Forms.RadioButton rbEPrescribe;
        private System.Windows.Forms.RadioButton rbEPrescribeNotes;
        private System.Windows.Forms.RadioButton rbVerbal;
        private System.Windows.Forms.RadioButton rbChangeOfDrug;
        private System.Windows.Forms.CheckBox chkWithNote;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
