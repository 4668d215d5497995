namespace GARLADOR
{
    partial class Drug
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Drug));
            this.toolTip1.SetToolTip(this.btnEdit, "Edit mode \r\nAlt + T");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDrugPriceHistory
            // 
            this.btnDrugPriceHistory.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDrugPriceHistory.Location = new System.Drawing.Point(611, 3);
            this.btnDrugPriceHistory.Name = "btnDrugPriceHistory";
            this.btnDrugPriceHistory.Size = new System.Drawing.Size(160, 25);
            this.btnDrugPriceHistory.TabIndex = 5;
            this.btnDrugPriceHistory.Text = "&Price change history";
            this.toolTip1.SetToolTip(this.btnDrugPriceHistory, "Print Drug Info\r\nAlt + P");
            this.btnDrugPriceHistory.UseVisualStyleBackColor = true;
            this.btnDrugPriceHistory.Click += new System.EventHandler(this.btnDrugPriceHistory_Click);
            this.btnDrugPriceHistory.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnDrugPriceHistory.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnDrugPriceHistory.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnDrugPriceHistory.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_MouseLeave);
            // 
            // btnUpdateFromOLDB
            // 
            this.btnUpdateFromOLDB.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnUpdateFromOLDB.Location = new System.Drawing.Point(780, 2);
            this.btnUpdateFromOLDB.Name = "btnUpdateFromOLDB";
            this.btnUpdateFromOLDB.Size = new System.Drawing.Size(209, 26);
            this.btnUpdateFromOLDB.TabIndex = 6;
            this.btnUpdateFromOLDB.Text = "&Drug Update from Online DB";
            this.toolTip1.SetToolTip(this.btnUpdateFromOLDB, "Update DrugAlt + P");
            this.btnUpdateFromOLDB.UseVisualStyleBackColor = true;
            this.btnUpdateFromOLDB.Click += new System.EventHandler(this.button1_Click);
            this.btnUpdateFromOLDB.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnUpdateFromOLDB.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnUpdateFromOLDB.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnUpdateFromOLDB.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_MouseLeave);
            // 
            // btnCopyFromDrug
            // 
            this.btnCopyFromDrug.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCopyFromDrug.Location = new System.Drawing.Point(343, 3);
            this.btnCopyFromDrug.Name = "btnCopyFromDrug";
            this.btnCopyFromDrug.Size = new System.Drawing.Size(135, 24);
            this.btnCopyFromDrug.TabIndex = 397;
            this.btnCopyFromDrug.Text = "Copy &From Drug";
            this.toolTip1.SetToolTip(this.btnCopyFromDrug, "Copy From Drug");
            this.btnCopyFromDrug.UseVisualStyleBackColor = true;
            this.btnCopyFromDrug.Click += new System.EventHandler(this.btnCopyFromDrug_Click);
            // 
            // btnCopyPillInfo
            // 
            this.btnCopyPillInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCopyPillInfo.Location = new System.Drawing.Point(487, 3);
            this.btnCopyPillInfo.Name = "btnCopyPillInfo";
            this.btnCopyPillInfo.Size = new System.Drawing.Size(115, 24);
            this.btnCopyPillInfo.TabIndex = 398;
            this.btnCopyPillInfo.Text = "&Copy Pill Info";
            this.toolTip1.SetToolTip(this.btnCopyPillInfo, "Copy From Drug");
            this.btnCopyPillInfo.UseVisualStyleBackColor = true;
            this.btnCopyPillInfo.Click += new System.EventHandler(this.btnCopyPillInfo_Click);
            // 
            // btnUpdateAWP
            // 
            this.btnUpdateAWP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnUpdateAWP.Location = new System.Drawing.Point(998, 2);
            this.btnUpdateAWP.Name = "btnUpdateAWP";
            this.btnUpdateAWP.Size = new System.Drawing.Size(175, 26);
            this.btnUpdateAWP.TabIndex = 399;
            this.btnUpdateAWP.Text = "&AWP Update From FDB";
            this.toolTip1.SetToolTip(this.btnUpdateAWP, "Update DrugAlt + P");
            this.btnUpdateAWP.UseVisualStyleBackColor = true;
            this.btnUpdateAWP.Click += new System.EventHandler(this.btnUpdateAWP_Click);
            this.btnUpdateAWP.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnUpdateAWP.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnUpdateAWP.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnUpdateAWP.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_MouseLeave);
            // 
            // btnCopyCompoundDrug
            // 
            this.btnCopyCompoundDrug.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCopyCompoundDrug.Location = new System.Drawing.Point(936, 3);
            this.btnCopyCompoundDrug.Name = "btnCopyCompoundDrug";
            this.btnCopyCompoundDrug.Size = new System.Drawing.Size(280, 24);
            this.btnCopyCompoundDrug.TabIndex = 400;
            this.btnCopyCompoundDrug.Text = "&Create Child Formula of a Compound";
            this.toolTip1.SetToolTip(this.btnCopyCompoundDrug, "Copy From Drug");
            this.btnCopyCompoundDrug.UseVisualStyleBackColor = true;
            this.btnCopyCompoundDrug.Click += new System.EventHandler(this.btnCopyCompoundDrug_Click);
            this.btnCopyCompoundDrug.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnCopyCompoundDrug.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnCopyCompoundDrug.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnCopyCompoundDrug.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_MouseLeave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label5.Location = new System.Drawing.Point(18, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 19);
            this.label5.TabIndex = 477;
            this.label5.Text = "Drug Info";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(508, 15);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(62, 17);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.Text = "Display ";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Visible = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(448, 15);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(46, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "Edit ";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Visible = false;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new System.Drawing.Point(388, 15);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(50, 17);
            this.radioButton3.TabIndex = 0;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = " Add ";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Visible = false;
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(5, 129);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1420, 603);
            this.dgvList.TabIndex = 481;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellContentClick);
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // grpButton
            // 
            this.grpButton.Controls.Add(this.btnUpdateAWP);
            this.grpButton.Controls.Add(this.btnCopyPillInfo);
            this.grpButton.Controls.Add(this.btnCopyFromDrug);
            this.grpButton.Controls.Add(this.btnUpdateFromOLDB);
            this.grpButton.Controls.Add(this.btnDrugPriceHistory);
            this.grpButton.Controls.Add(this.btnDISave);
            this.grpButton.Controls.Add(this.btnDISaveExit);
            this.grpButton.Controls.Add(this.btnDICancel);
            this.grpButton.Location = new System.Drawing.Point(5, 734);
            this.grpButton.Name = "grpButton";
            this.grpButton.Size = new System.Drawing.Size(1420, 31);
            this.grpButton.TabIndex = 483;
            // 
            // printDocument1
            // 
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // Drug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.grpDrugTab);
            this.Controls.Add(this.btnCopyCompoundDrug);
            this.Controls.Add(this.DGVsearchDrug);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDrugFormulaList);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtDINyDvsCode);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.lblDI340BDrug);
            this.Controls.Add(this.cmbDi340BDrug);
            this.Controls.Add(this.grpButton);
            this.Controls.Add(this.lblDINYDVSCode);
            this.Controls.Add(this.btnDisplayAll);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnDisplay);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.grpSearch);
            this.Name = "Drug";
            this.Text = "Drug Master";
            this.toolTip1.SetToolTip(this, "Display Mode\r\nAlt + D");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Drug_FormClosing);
            this.Load += new System.EventHandler(this.Drug_Load);
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            this.grpDrugTab.ResumeLayout(false);
            this.tabDrugInfo.ResumeLayout(false);
            this.tabDrugInfo.PerformLayout();
            this.grpPillInfo_____________.ResumeLayout(false);
            this.grpPillInfo_____________.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDrgImg)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabOtherInfo.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabWarning.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tbMisc.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlOtherInfo________.ResumeLayout(false);
            this.pnlOtherInfo________.PerformLayout();
            this.grpDrugPrice_______.ResumeLayout(false);
            this.grpDrugPrice_______.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabBrandGenericLink.ResumeLayout(false);
            this.tabBrandGenericLink.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrandGenDrug)).EndInit();
            this.grpBrandGenric.ResumeLayout(false);
            this.grpBrandGenric.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSearchbyNDC)).EndInit();
            this.tabEducationMsg.ResumeLayout(false);
            this.tabEducationMsg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabCompound.ResumeLayout(false);
            this.tabCompound.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tabCompoundDetail.ResumeLayout(false);
            this.tabCompoundDesc.ResumeLayout(false);
            this.tabCompoundDesc.PerformLayout();
            this.tabInstruction.ResumeLayout(false);
            this.tabInstruction.PerformLayout();
            this.tabDispenseHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDispenseHistoryTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDispenseHistory)).EndInit();
            this.tabPurchaseHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoiceTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).EndInit();
            this.tabInactiveChangedHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugActivityHistory)).EndInit();
            this.tabDocument.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.tabDrugReimbursement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugReimbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugReimb)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabInventoryHistory.ResumeLayout(false);
            this.tabInventoryHistory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventoryTransaction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.grpButton.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
