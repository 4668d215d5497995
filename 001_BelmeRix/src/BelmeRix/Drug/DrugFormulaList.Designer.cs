namespace BelmeRix.Drug
{
    partial class DrugFormulaList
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

        private void InitializeComponent()
        {
            this.grpSearch = new System.Windows.Forms.Panel();
            this.lblParrentDrug________ = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnAddNewDrugFormula = new System.Windows.Forms.Button();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.grpSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSearch
            // 
            this.grpSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpSearch.Controls.Add(this.lblParrentDrug________);
            this.grpSearch.Controls.Add(this.label5);
            this.grpSearch.Controls.Add(this.btnClose);
            this.grpSearch.Controls.Add(this.btnAddNewDrugFormula);
            this.grpSearch.Location = new System.Drawing.Point(6, 1);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(1419, 58);
            this.grpSearch.TabIndex = 4;
            // 
            // lblParrentDrug________
            // 
            this.lblParrentDrug________.AutoSize = true;
            this.lblParrentDrug________.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrentDrug________.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblParrentDrug________.Location = new System.Drawing.Point(228, 23);
            this.lblParrentDrug________.Name = "lblParrentDrug________";
            this.lblParrentDrug________.Size = new System.Drawing.Size(141, 19);
            this.lblParrentDrug________.TabIndex = 491;
            this.lblParrentDrug________.Text = "Master Formula : ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label5.Location = new System.Drawing.Point(5, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 19);
            this.label5.TabIndex = 490;
            this.label5.Text = "Formula's";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(995, 19);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(92, 29);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnClose.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // btnAddNewDrugFormula
            // 
            this.btnAddNewDrugFormula.Location = new System.Drawing.Point(792, 19);
            this.btnAddNewDrugFormula.Name = "btnAddNewDrugFormula";
            this.btnAddNewDrugFormula.Size = new System.Drawing.Size(196, 29);
            this.btnAddNewDrugFormula.TabIndex = 1;
            this.btnAddNewDrugFormula.Text = "&Add New Formula";
            this.btnAddNewDrugFormula.UseVisualStyleBackColor = true;
            this.btnAddNewDrugFormula.Click += new System.EventHandler(this.btnAddNewDrugFormula_Click);
            this.btnAddNewDrugFormula.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnAddNewDrugFormula.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnAddNewDrugFormula.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnAddNewDrugFormula.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(6, 63);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1419, 702);
            this.dgvList.TabIndex = 482;
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            // 
            // DrugFormulaList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.grpSearch);
            this.Name = "DrugFormulaList";
            this.Text = "DrugFormulaList";
            this.Load += new System.EventHandler(this.DrugFormulaList_Load);
            this.Enter += new System.EventHandler(this.DrugFormulaList_Enter);
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel grpSearch;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnAddNewDrugFormula;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblParrentDrug________;
    }
}
