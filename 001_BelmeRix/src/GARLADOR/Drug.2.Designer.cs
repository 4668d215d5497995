namespace GARLADOR
{
    partial class Drug
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.txtmedicareNo.Size = new System.Drawing.Size(144, 20);
            this.txtmedicareNo.TabIndex = 375;
            //
            // txtMedicaidNo
            //
            this.txtMedicaidNo.BackColor = System.Drawing.Color.White;
            this.txtMedicaidNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMedicaidNo.Location = new System.Drawing.Point(619, 50);
            this.txtMedicaidNo.MaxLength = 15;
            this.txtMedicaidNo.Name = "txtMedicaidNo";
            this.txtMedicaidNo.Size = new System.Drawing.Size(144, 20);
            this.txtMedicaidNo.TabIndex = 376;
            //
            // cmbDIBrandDrug
            //
            this.cmbDIBrandDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDIBrandDrug.FormattingEnabled = true;
            this.cmbDIBrandDrug.Items.AddRange(new object[] { "Generic", "Brand" });
            this.cmbDIBrandDrug.Location = new System.Drawing.Point(106, 49);
            this.cmbDIBrandDrug.Name = "cmbDIBrandDrug";
            this.cmbDIBrandDrug.Size = new System.Drawing.Size(75, 21);
            this.cmbDIBrandDrug.TabIndex = 18;
            this.cmbDIBrandDrug.SelectedIndexChanged += new System.EventHandler(this.cmbDIGenericDrug_SelectedIndexChanged);
            // 
            // lblDIGenDrug
            // 
            this.lblDIGenDrug.AutoSize = true;
            this.lblDIGenDrug.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDIGenDrug.Location = new System.Drawing.Point(43, 53);
            this.lblDIGenDrug.Name = "lblDIGenDrug";
            this.lblDIGenDrug.Size = new System.Drawing.Size(55, 13);
            this.lblDIGenDrug.TabIndex = 311;
            this.lblDIGenDrug.Text = "Drug Type";
            // 
            // cmbCompoundDrug
            // 
            this.cmbCompoundDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompoundDrug.FormattingEnabled = true;
            this.cmbCompoundDrug.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbCompoundDrug.Location = new System.Drawing.Point(274, 18);
            this.cmbCompoundDrug.Name = "cmbCompoundDrug";
            this.cmbCompoundDrug.Size = new System.Drawing.Size(75, 21);
            this.cmbCompoundDrug.TabIndex = 20;
            this.cmbCompoundDrug.SelectedIndexChanged += new System.EventHandler(this.cmbCompoundDrug_SelectedIndexChanged);
            // 
            // lblDICompDrug
            // 
            this.lblDICompDrug.AutoSize = true;
            this.lblDICompDrug.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDICompDrug.Location = new System.Drawing.Point(211, 22);
            this.lblDICompDrug.Name = "lblDICompDrug";
            this.lblDICompDrug.Size = new System.Drawing.Size(59, 13);
            this.lblDICompDrug.TabIndex = 316;
            this.lblDICompDrug.Text = "Compound";
            // 
            // grpDrugPrice_______
            // 
            this.grpDrugPrice_______.BackColor = System.Drawing.Color.Lavender;
            this.grpDrugPrice_______.Controls.Add(this.txtWACPrice);
            this.grpDrugPrice_______.Controls.Add(this.label103);
            this.grpDrugPrice_______.Controls.Add(this.lstboxPriceCode);
            this.grpDrugPrice_______.Controls.Add(this.btnView__SigInfo);
            this.grpDrugPrice_______.Controls.Add(this.lblDIDrugAWP);
            this.grpDrugPrice_______.Controls.Add(this.txtDIDrugAWP);
            this.grpDrugPrice_______.Controls.Add(this.txtDirectPrice);
            this.grpDrugPrice_______.Controls.Add(this.lblDIDirectPrice);
            this.grpDrugPrice_______.Controls.Add(this.txtDIFedMacPrice);
            this.grpDrugPrice_______.Controls.Add(this.lblLastAcqPriceUpdate);
            this.grpDrugPrice_______.Controls.Add(this.lblFeedMacPrice);
            this.grpDrugPrice_______.Controls.Add(this.txtAcquisitionCost);
            this.grpDrugPrice_______.Controls.Add(this.lblAcquisitionCost);
            this.grpDrugPrice_______.Controls.Add(this.txtRetailCashPrice);
            this.grpDrugPrice_______.Controls.Add(this.lblRetailCashPrice);
            this.grpDrugPrice_______.Controls.Add(this.txtCP30);
            this.grpDrugPrice_______.Controls.Add(this.lblDIListPriceUpdate);
            this.grpDrugPrice_______.Controls.Add(this.lblCP30);
            this.grpDrugPrice_______.Controls.Add(this.label30);
            this.grpDrugPrice_______.Controls.Add(this.txtCP60);
            this.grpDrugPrice_______.Controls.Add(this.label29);
            this.grpDrugPrice_______.Controls.Add(this.label28);
            this.grpDrugPrice_______.Controls.Add(this.txtCP90);
            this.grpDrugPrice_______.Controls.Add(this.txtCP120);
            this.grpDrugPrice_______.Location = new System.Drawing.Point(1, 159);
            this.grpDrugPrice_______.Name = "grpDrugPrice_______";
            this.grpDrugPrice_______.Size = new System.Drawing.Size(779, 131);
            this.grpDrugPrice_______.TabIndex = 549;
            this.grpDrugPrice_______.TabStop = false;
            this.grpDrugPrice_______.Text = "Drug Price Details";
            // 
            // txtWACPrice
            // 
            this.txtWACPrice.BackColor = System.Drawing.Color.Transparent;
            this.txtWACPrice.IsValidateFired = false;
            this.txtWACPrice.Location = new System.Drawing.Point(105, 105);
            this.txtWACPrice.MinValue = ((long)(0));
            this.txtWACPrice.Name = "txtWACPrice";
            this.txtWACPrice.Size = new System.Drawing.Size(67, 20);
            this.txtWACPrice.TabIndex = 548;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label103.Location = new System.Drawing.Point(36, 109);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(57, 13);
            this.label103.TabIndex = 549;
            this.label103.Text = "WAC Price";
            // 
            // lstboxPriceCode
            // 
            this.lstboxPriceCode.FormattingEnabled = true;
            this.lstboxPriceCode.Location = new System.Drawing.Point(554, 17);
            this.lstboxPriceCode.Name = "lstboxPriceCode";
            this.lstboxPriceCode.Size = new System.Drawing.Size(208, 108);
            this.lstboxPriceCode.TabIndex = 547;
            this.lstboxPriceCode.Visible = false;
            // 
            // btnView__SigInfo
            // 
            this.btnView__SigInfo.BackColor = System.Drawing.Color.DarkGray;
            this.btnView__SigInfo.BackgroundImage = global::BelmeRix.Properties.Resources.Remarks;
            this.btnView__SigInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnView__SigInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnView__SigInfo.FlatAppearance.BorderSize = 0;
            this.btnView__SigInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnView__SigInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnView__SigInfo.ForeColor = System.Drawing.Color.Black;
            this.btnView__SigInfo.Location = new System.Drawing.Point(362, 19);
            this.btnView__SigInfo.Name = "btnView__SigInfo";
            this.btnView__SigInfo.Size = new System.Drawing.Size(24, 21);
            this.btnView__SigInfo.TabIndex = 546;
            this.btnView__SigInfo.TabStop = false;
            this.btnView__SigInfo.Text = "V";
            this.btnView__SigInfo.UseVisualStyleBackColor = false;
            this.btnView__SigInfo.Click += new System.EventHandler(this.btnView__SigInfo_Click);
            // 
            // lblDIDrugAWP
            // 
            this.lblDIDrugAWP.AutoSize = true;
            this.lblDIDrugAWP.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDIDrugAWP.Location = new System.Drawing.Point(39, 24);
            this.lblDIDrugAWP.Name = "lblDIDrugAWP";
            this.lblDIDrugAWP.Size = new System.Drawing.Size(57, 13);
            this.lblDIDrugAWP.TabIndex = 368;
            this.lblDIDrugAWP.Text = "AWP Price";
            // 
            // txtDIDrugAWP
            // 
            this.txtDIDrugAWP.BackColor = System.Drawing.Color.Transparent;
            this.txtDIDrugAWP.IsValidateFired = false;
            this.txtDIDrugAWP.Location = new System.Drawing.Point(105, 21);
            this.txtDIDrugAWP.MinValue = ((long)(0));
            this.txtDIDrugAWP.Name = "txtDIDrugAWP";
            this.txtDIDrugAWP.Size = new System.Drawing.Size(67, 19);
            this.txtDIDrugAWP.TabIndex = 9;
            // 
            // txtDirectPrice
            // 
            this.txtDirectPrice.BackColor = System.Drawing.Color.Transparent;
            this.txtDirectPrice.IsValidateFired = false;
            this.txtDirectPrice.Location = new System.Drawing.Point(105, 50);
            this.txtDirectPrice.MinValue = ((long)(0));
            this.txtDirectPrice.Name = "txtDirectPrice";
            this.txtDirectPrice.Size = new System.Drawing.Size(67, 19);
            this.txtDirectPrice.TabIndex = 11;
            // 
            // lblDIDirectPrice
            // 
            this.lblDIDirectPrice.AutoSize = true;
            this.lblDIDirectPrice.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDIDirectPrice.Location = new System.Drawing.Point(35, 53);
            this.lblDIDirectPrice.Name = "lblDIDirectPrice";
            this.lblDIDirectPrice.Size = new System.Drawing.Size(61, 13);
            this.lblDIDirectPrice.TabIndex = 369;
            this.lblDIDirectPrice.Text = "Direct Price";
            // 
            // txtDIFedMacPrice
            // 
            this.txtDIFedMacPrice.BackColor = System.Drawing.Color.Transparent;
            this.txtDIFedMacPrice.IsValidateFired = false;
            this.txtDIFedMacPrice.Location = new System.Drawing.Point(105, 77);
            this.txtDIFedMacPrice.MinValue = ((long)(0));
            this.txtDIFedMacPrice.Name = "txtDIFedMacPrice";
            this.txtDIFedMacPrice.Size = new System.Drawing.Size(67, 20);
            this.txtDIFedMacPrice.TabIndex = 12;
            // 
            // lblLastAcqPriceUpdate
            // 
            this.lblLastAcqPriceUpdate.AutoSize = true;
            this.lblLastAcqPriceUpdate.Location = new System.Drawing.Point(376, 108);
            this.lblLastAcqPriceUpdate.Name = "lblLastAcqPriceUpdate";
            this.lblLastAcqPriceUpdate.Size = new System.Drawing.Size(10, 13);
            this.lblLastAcqPriceUpdate.TabIndex = 477;
            this.lblLastAcqPriceUpdate.Text = "-";
            // 
            // lblFeedMacPrice
            // 
            this.lblFeedMacPrice.AutoSize = true;
            this.lblFeedMacPrice.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFeedMacPrice.Location = new System.Drawing.Point(18, 81);
            this.lblFeedMacPrice.Name = "lblFeedMacPrice";
            this.lblFeedMacPrice.Size = new System.Drawing.Size(78, 13);
            this.lblFeedMacPrice.TabIndex = 370;
            this.lblFeedMacPrice.Text = "Fed MAC Price";
            // 
            // txtAcquisitionCost
            // 
            this.txtAcquisitionCost.BackColor = System.Drawing.Color.Transparent;
            this.txtAcquisitionCost.IsValidateFired = false;
            this.txtAcquisitionCost.Location = new System.Drawing.Point(290, 20);
            this.txtAcquisitionCost.MinValue = ((long)(0));
            this.txtAcquisitionCost.Name = "txtAcquisitionCost";
            this.txtAcquisitionCost.Size = new System.Drawing.Size(67, 20);
            this.txtAcquisitionCost.TabIndex = 10;
            // 
            // lblAcquisitionCost
            // 
            this.lblAcquisitionCost.AutoSize = true;
            this.lblAcquisitionCost.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcquisitionCost.Location = new System.Drawing.Point(201, 24);
            this.lblAcquisitionCost.Name = "lblAcquisitionCost";
            this.lblAcquisitionCost.Size = new System.Drawing.Size(82, 13);
            this.lblAcquisitionCost.TabIndex = 374;
            this.lblAcquisitionCost.Text = "Acquisition Cost";
            // 
            // txtRetailCashPrice
            // 
            this.txtRetailCashPrice.BackColor = System.Drawing.Color.Transparent;
            this.txtRetailCashPrice.IsValidateFired = false;
            this.txtRetailCashPrice.Location = new System.Drawing.Point(290, 49);
            this.txtRetailCashPrice.MinValue = ((long)(0));
            this.txtRetailCashPrice.Name = "txtRetailCashPrice";
            this.txtRetailCashPrice.Size = new System.Drawing.Size(67, 20);
            this.txtRetailCashPrice.TabIndex = 13;
            this.txtRetailCashPrice.Enter += new System.EventHandler(this.txtRetailCashPrice_Enter);
            this.txtRetailCashPrice.Leave += new System.EventHandler(this.txtRetailCashPrice_Leave);
            // 
            // lblRetailCashPrice
            // 
            this.lblRetailCashPrice.AutoSize = true;
            this.lblRetailCashPrice.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetailCashPrice.Location = new System.Drawing.Point(223, 53);
            this.lblRetailCashPrice.Name = "lblRetailCashPrice";
            this.lblRetailCashPrice.Size = new System.Drawing.Size(56, 13);
            this.lblRetailCashPrice.TabIndex = 373;
            this.lblRetailCashPrice.Text = "R P (Q =1)";
            // 
            // txtCP30
            // 
            this.txtCP30.BackColor = System.Drawing.Color.Transparent;
            this.txtCP30.IsValidateFired = false;
            this.txtCP30.Location = new System.Drawing.Point(290, 77);
            this.txtCP30.MinValue = ((long)(0));
            this.txtCP30.Name = "txtCP30";
            this.txtCP30.Size = new System.Drawing.Size(67, 20);
            this.txtCP30.TabIndex = 380;
            this.txtCP30.Enter += new System.EventHandler(this.txtCP30_Enter);
            this.txtCP30.Leave += new System.EventHandler(this.txtCP30_Leave);
            // 
            // lblDIListPriceUpdate
            // 
            this.lblDIListPriceUpdate.AutoSize = true;
            this.lblDIListPriceUpdate.Location = new System.Drawing.Point(376, 81);
            this.lblDIListPriceUpdate.Name = "lblDIListPriceUpdate";
            this.lblDIListPriceUpdate.Size = new System.Drawing.Size(10, 13);
            this.lblDIListPriceUpdate.TabIndex = 476;
            this.lblDIListPriceUpdate.Text = "-";
            // 
            // lblCP30
            // 
            this.lblCP30.AutoSize = true;
            this.lblCP30.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCP30.Location = new System.Drawing.Point(220, 81);
            this.lblCP30.Name = "lblCP30";
            this.lblCP30.Size = new System.Drawing.Size(59, 13);
            this.lblCP30.TabIndex = 384;
            this.lblCP30.Text = "R P (Q=30)";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(410, 53);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 13);
            this.label30.TabIndex = 387;
            this.label30.Text = "R P (Q=120)";
            // 
            // txtCP60
            // 
            this.txtCP60.BackColor = System.Drawing.Color.Transparent;
            this.txtCP60.IsValidateFired = false;
            this.txtCP60.Location = new System.Drawing.Point(290, 104);
            this.txtCP60.MinValue = ((long)(0));
            this.txtCP60.Name = "txtCP60";
            this.txtCP60.Size = new System.Drawing.Size(67, 20);
            this.txtCP60.TabIndex = 381;
            this.txtCP60.Enter += new System.EventHandler(this.txtCP60_Enter);
            this.txtCP60.Leave += new System.EventHandler(this.txtCP60_Leave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(410, 24);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(59, 13);
            this.label29.TabIndex = 386;
            this.label29.Text = "R P (Q=90)";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(220, 108);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(59, 13);
            this.label28.TabIndex = 385;
            this.label28.Text = "R P (Q=60)";
            // 
            // txtCP90
            // 
            this.txtCP90.BackColor = System.Drawing.Color.Transparent;
            this.txtCP90.IsValidateFired = false;
            this.txtCP90.Location = new System.Drawing.Point(480, 20);
            this.txtCP90.MinValue = ((long)(0));
            this.txtCP90.Name = "txtCP90";
            this.txtCP90.Size = new System.Drawing.Size(67, 20);
            this.txtCP90.TabIndex = 382;
            this.txtCP90.Enter += new System.EventHandler(this.txtCP90_Enter);
            this.txtCP90.Leave += new System.EventHandler(this.txtCP90_Leave);
            // 
            // txtCP120
            // 
            this.txtCP120.BackColor = System.Drawing.Color.Transparent;
            this.txtCP120.IsValidateFired = false;
            this.txtCP120.Location = new System.Drawing.Point(480, 49);
            this.txtCP120.MinValue = ((long)(0));
            this.txtCP120.Name = "txtCP120";
            this.txtCP120.Size = new System.Drawing.Size(67, 20);
            this.txtCP120.TabIndex = 383;
            this.txtCP120.Enter += new System.EventHandler(this.txtCP120_Enter);
            this.txtCP120.Leave += new System.EventHandler(this.txtCP120_Leave);
            // 
            // lblBrandDrug
            // 
            this.lblBrandDrug.AutoSize = true;
            this.lblBrandDrug.BackColor = System.Drawing.Color.DarkOrange;
            this.lblBrandDrug.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrandDrug.ForeColor = System.Drawing.Color.Black;
            this.lblBrandDrug.Location = new System.Drawing.Point(478, 1);
            this.lblBrandDrug.Name = "lblBrandDrug";
            this.lblBrandDrug.Size = new System.Drawing.Size(35, 13);
            this.lblBrandDrug.TabIndex = 559;
            this.lblBrandDrug.Text = "Brand";
            this.lblBrandDrug.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(13, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 10);
            this.label8.TabIndex = 555;
            this.label8.Text = "Alt + G";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(324, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(27, 10);
            this.label10.TabIndex = 558;
            this.label10.Text = "Alt +  I";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(226, 5);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 10);
            this.label11.TabIndex = 557;
            this.label11.Text = "Alt + O";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label12.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(87, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(28, 10);
            this.label12.TabIndex = 556;
            this.label12.Text = "Alt + P";
            // 
            // groupBox3
            // 
            this.groupBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox3.Controls.Add(this.txtUnitPerML);
            this.groupBox3.Controls.Add(this.label102);
            this.groupBox3.Controls.Add(this.txtBrandDrugName);
            this.groupBox3.Controls.Add(this.label99);
            this.groupBox3.Controls.Add(this.label43);
            this.groupBox3.Controls.Add(this.txtUDI);
            this.groupBox3.Controls.Add(this.lblParentCompoundDrug);
            this.groupBox3.Controls.Add(this.btnUpdateQtyInIngredient);
            this.groupBox3.Controls.Add(this.txtProductID);
            this.groupBox3.Controls.Add(this.txtBarcode);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.txtDIProductID);
            this.groupBox3.Controls.Add(this.txtDIDrugDescShort);
            this.groupBox3.Controls.Add(this.labUPC);
            this.groupBox3.Controls.Add(this.label59);
            this.groupBox3.Controls.Add(this.txtDILot);
            this.groupBox3.Controls.Add(this.DtpLotExpDate);
            this.groupBox3.Controls.Add(this.cmbProductIDQualifier);
            this.groupBox3.Controls.Add(this.lblDILotExprDate);
            this.groupBox3.Controls.Add(this.lblDILot);
            this.groupBox3.Controls.Add(this.txtUPC);
            this.groupBox3.Controls.Add(this.txtPackageSize);
            this.groupBox3.Controls.Add(this.lblDIPIdQualifier);
            this.groupBox3.Controls.Add(this.cmbDIUnitOfMes);
            this.groupBox3.Controls.Add(this.txtDIManufacturer);
            this.groupBox3.Controls.Add(this.lblDIManufacturer);
            this.groupBox3.Controls.Add(this.txtDIDrugDesc);
            this.groupBox3.Controls.Add(this.lblDIUnitOfMeasure);
            this.groupBox3.Controls.Add(this.lblDIPackageSize);
            this.groupBox3.Controls.Add(this.cmbDIDrugType);
            this.groupBox3.Controls.Add(this.lblDIDrugType);
            this.groupBox3.Controls.Add(this.cmbDIControlClass);
            this.groupBox3.Controls.Add(this.lblDIControlClass);
            this.groupBox3.Controls.Add(this.lblDIProductId);
            this.groupBox3.Controls.Add(this.lblDIDrugDesc);
            this.groupBox3.Location = new System.Drawing.Point(-1, 16);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1412, 140);
            this.groupBox3.TabIndex = 360;
            this.groupBox3.Text = "Description";
            // 
            // txtUnitPerML
            // 
            this.txtUnitPerML.BackColor = System.Drawing.Color.Transparent;
            this.txtUnitPerML.IsValidateFired = false;
            this.txtUnitPerML.Location = new System.Drawing.Point(866, 60);
            this.txtUnitPerML.MinValue = ((long)(0));
            this.txtUnitPerML.Name = "txtUnitPerML";
            this.txtUnitPerML.Size = new System.Drawing.Size(122, 18);
            this.txtUnitPerML.TabIndex = 502;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label102.Location = new System.Drawing.Point(798, 62);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(62, 13);
            this.label102.TabIndex = 501;
            this.label102.Text = "Unit per ML";
            // 
            // txtBrandDrugName
            // 
            this.txtBrandDrugName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandDrugName.Location = new System.Drawing.Point(85, 61);
            this.txtBrandDrugName.MaxLength = 200;
            this.txtBrandDrugName.Name = "txtBrandDrugName";
            this.txtBrandDrugName.Size = new System.Drawing.Size(463, 20);
            this.txtBrandDrugName.TabIndex = 563;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.Location = new System.Drawing.Point(11, 65);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(66, 13);
            this.label99.TabIndex = 564;
            this.label99.Text = "Brand Name";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(1080, 88);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(24, 13);
            this.label43.TabIndex = 562;
            this.label43.Text = "UDI";
            // 
            // txtUDI
            // 
            this.txtUDI.BackColor = System.Drawing.Color.White;
            this.txtUDI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUDI.Location = new System.Drawing.Point(1113, 84);
            this.txtUDI.MaxLength = 15;
            this.txtUDI.Name = "txtUDI";
            this.txtUDI.Size = new System.Drawing.Size(148, 20);
            this.txtUDI.TabIndex = 561;
            // 
            // lblParentCompoundDrug
            // 
            this.lblParentCompoundDrug.AutoSize = true;
            this.lblParentCompoundDrug.BackColor = System.Drawing.Color.DarkOrange;
            this.lblParentCompoundDrug.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParentCompoundDrug.ForeColor = System.Drawing.Color.Black;
            this.lblParentCompoundDrug.Location = new System.Drawing.Point(679, 61);
            this.lblParentCompoundDrug.Name = "lblParentCompoundDrug";
            this.lblParentCompoundDrug.Size = new System.Drawing.Size(16, 13);
            this.lblParentCompoundDrug.TabIndex = 560;
            this.lblParentCompoundDrug.Text = "...";
            this.lblParentCompoundDrug.Visible = false;
            // 
            // btnUpdateQtyInIngredient
            // 
            this.btnUpdateQtyInIngredient.Location = new System.Drawing.Point(866, 6);
            this.btnUpdateQtyInIngredient.Name = "btnUpdateQtyInIngredient";
            this.btnUpdateQtyInIngredient.Size = new System.Drawing.Size(241, 23);
            this.btnUpdateQtyInIngredient.TabIndex = 549;
            this.btnUpdateQtyInIngredient.Text = "Update Qty In Compound Formula";
            this.btnUpdateQtyInIngredient.UseVisualStyleBackColor = true;
            this.btnUpdateQtyInIngredient.Click += new System.EventHandler(this.btnUpdateQtyInIngredient_Click);
            this.btnUpdateQtyInIngredient.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnUpdateQtyInIngredient.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnUpdateQtyInIngredient.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnUpdateQtyInIngredient.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_MouseLeave);
            // 
            // txtProductID
            // 
            this.txtProductID.BackColor = System.Drawing.Color.White;
            this.txtProductID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProductID.Location = new System.Drawing.Point(1311, 111);
            this.txtProductID.MaxLength = 15;
            this.txtProductID.Name = "txtProductID";
            this.txtProductID.Size = new System.Drawing.Size(93, 20);
            this.txtProductID.TabIndex = 548;
            this.txtProductID.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtProductID.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtBarcode
            // 
            this.txtBarcode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtBarcode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarcode.Location = new System.Drawing.Point(679, 111);
            this.txtBarcode.MaxLength = 100;
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(100, 20);
            this.txtBarcode.TabIndex = 477;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(624, 115);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(46, 13);
            this.label34.TabIndex = 478;
            this.label34.Text = "Barcode";
            // 
            // txtDIProductID
            // 
            this.txtDIProductID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDIProductID.Location = new System.Drawing.Point(679, 36);
            this.txtDIProductID.Mask = "00000-0000-00";
            this.txtDIProductID.Name = "txtDIProductID";
            this.txtDIProductID.Size = new System.Drawing.Size(100, 20);
            this.txtDIProductID.TabIndex = 547;
            // 
            // txtDIDrugDescShort
            // 
            this.txtDIDrugDescShort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDIDrugDescShort.Location = new System.Drawing.Point(85, 86);
            this.txtDIDrugDescShort.MaxLength = 200;
            this.txtDIDrugDescShort.Name = "txtDIDrugDescShort";
            this.txtDIDrugDescShort.Size = new System.Drawing.Size(463, 20);
            this.txtDIDrugDescShort.TabIndex = 480;
            // 
            // labUPC
            // 
            this.labUPC.AutoSize = true;
            this.labUPC.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labUPC.Location = new System.Drawing.Point(642, 88);
            this.labUPC.Name = "labUPC";
            this.labUPC.Size = new System.Drawing.Size(28, 13);
            this.labUPC.TabIndex = 486;
            this.labUPC.Text = "UPC";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(16, 90);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(63, 13);
            this.label59.TabIndex = 481;
            this.label59.Text = "Short Name";
            // 
            // txtDILot
            // 
            this.txtDILot.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtDILot.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtDILot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDILot.Location = new System.Drawing.Point(1311, 84);
            this.txtDILot.MaxLength = 50;
            this.txtDILot.Name = "txtDILot";
            this.txtDILot.Size = new System.Drawing.Size(92, 20);
            this.txtDILot.TabIndex = 16;
            // 
            // DtpLotExpDate
            // 
            this.DtpLotExpDate.CustomFormat = "MM/dd/yyyy";
            this.DtpLotExpDate.Direction = "right";
            this.DtpLotExpDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpLotExpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpLotExpDate.Location = new System.Drawing.Point(1311, 34);
            this.DtpLotExpDate.Name = "DtpLotExpDate";
            this.DtpLotExpDate.Size = new System.Drawing.Size(92, 20);
            this.DtpLotExpDate.TabIndex = 17;
            this.DtpLotExpDate.ValueChanged += new System.EventHandler(this.DtpLotExpDate_ValueChanged);
            // 
            // cmbProductIDQualifier
            // 
            this.cmbProductIDQualifier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductIDQualifier.DropDownWidth = 250;
            this.cmbProductIDQualifier.FormattingEnabled = true;
            this.cmbProductIDQualifier.Location = new System.Drawing.Point(1113, 111);
            this.cmbProductIDQualifier.Name = "cmbProductIDQualifier";
            this.cmbProductIDQualifier.Size = new System.Drawing.Size(195, 21);
            this.cmbProductIDQualifier.TabIndex = 5;
            this.cmbProductIDQualifier.SelectedIndexChanged += new System.EventHandler(this.cmbProductIDQualifier_SelectedIndexChanged);
            this.cmbProductIDQualifier.Enter += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbProductIDQualifier.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblDILotExprDate
            // 
            this.lblDILotExprDate.AutoSize = true;
            this.lblDILotExprDate.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDILotExprDate.Location = new System.Drawing.Point(1263, 38);
            this.lblDILotExprDate.Name = "lblDILotExprDate";
            this.lblDILotExprDate.Size = new System.Drawing.Size(42, 12);
            this.lblDILotExprDate.TabIndex = 369;
            this.lblDILotExprDate.Text = "Lot Exp";
            // 
            // lblDILot
            // 
            this.lblDILot.AutoSize = true;
            this.lblDILot.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDILot.Location = new System.Drawing.Point(1272, 88);
            this.lblDILot.Name = "lblDILot";
            this.lblDILot.Size = new System.Drawing.Size(31, 13);
            this.lblDILot.TabIndex = 368;
            this.lblDILot.Text = "Lot #";
            // 
            // txtUPC
            // 
            this.txtUPC.BackColor = System.Drawing.Color.White;
            this.txtUPC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUPC.Location = new System.Drawing.Point(679, 84);
            this.txtUPC.MaxLength = 15;
            this.txtUPC.Name = "txtUPC";
            this.txtUPC.Size = new System.Drawing.Size(100, 20);
            this.txtUPC.TabIndex = 484;
            // 
            // txtPackageSize
            // 
            this.txtPackageSize.BackColor = System.Drawing.Color.Transparent;
            this.txtPackageSize.IsValidateFired = false;
            this.txtPackageSize.Location = new System.Drawing.Point(866, 37);
            this.txtPackageSize.MinValue = ((long)(0));
            this.txtPackageSize.Name = "txtPackageSize";
            this.txtPackageSize.Size = new System.Drawing.Size(122, 18);
            this.txtPackageSize.TabIndex = 363;
            // 
            // lblDIPIdQualifier
            // 
            this.lblDIPIdQualifier.AutoSize = true;
            this.lblDIPIdQualifier.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDIPIdQualifier.Location = new System.Drawing.Point(1009, 115);
            this.lblDIPIdQualifier.Name = "lblDIPIdQualifier";
            this.lblDIPIdQualifier.Size = new System.Drawing.Size(100, 13);
            this.lblDIPIdQualifier.TabIndex = 356;
            this.lblDIPIdQualifier.Text = "Product ID Qualifier";
            // 
            // cmbDIUnitOfMes
            // 
            this.cmbDIUnitOfMes.BackColor = System.Drawing.SystemColors.Window;
            this.cmbDIUnitOfMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDIUnitOfMes.DropDownWidth = 80;
            this.cmbDIUnitOfMes.FormattingEnabled = true;
            this.cmbDIUnitOfMes.Location = new System.Drawing.Point(1113, 36);
            this.cmbDIUnitOfMes.Name = "cmbDIUnitOfMes";
            this.cmbDIUnitOfMes.Size = new System.Drawing.Size(148, 21);
            this.cmbDIUnitOfMes.TabIndex = 7;
            // 
            // txtDIManufacturer
            // 
            this.txtDIManufacturer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtDIManufacturer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtDIManufacturer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDIManufacturer.Location = new System.Drawing.Point(85, 111);
            this.txtDIManufacturer.MaxLength = 100;
            this.txtDIManufacturer.Name = "txtDIManufacturer";
            this.txtDIManufacturer.Size = new System.Drawing.Size(463, 20);
            this.txtDIManufacturer.TabIndex = 15;
            // 
            // lblDIManufacturer
            // 
            this.lblDIManufacturer.AutoSize = true;
            this.lblDIManufacturer.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDIManufacturer.Location = new System.Drawing.Point(53, 115);
            this.lblDIManufacturer.Name = "lblDIManufacturer";
            this.lblDIManufacturer.Size = new System.Drawing.Size(25, 13);
            this.lblDIManufacturer.TabIndex = 367;
            this.lblDIManufacturer.Text = "Mfg";
            // 
            // txtDIDrugDesc
            // 
            this.txtDIDrugDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDIDrugDesc.Location = new System.Drawing.Point(85, 36);
            this.txtDIDrugDesc.MaxLength = 200;
            this.txtDIDrugDesc.Name = "txtDIDrugDesc";
            this.txtDIDrugDesc.Size = new System.Drawing.Size(463, 20);
            this.txtDIDrugDesc.TabIndex = 1;
            // 
            // lblDIUnitOfMeasure
            // 
            this.lblDIUnitOfMeasure.AutoSize = true;
            this.lblDIUnitOfMeasure.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDIUnitOfMeasure.Location = new System.Drawing.Point(1081, 40);
            this.lblDIUnitOfMeasure.Name = "lblDIUnitOfMeasure";
            this.lblDIUnitOfMeasure.Size = new System.Drawing.Size(26, 13);
            this.lblDIUnitOfMeasure.TabIndex = 358;
            this.lblDIUnitOfMeasure.Text = "Unit";
            // 
            // lblDIPackageSize
            // 
            this.lblDIPackageSize.AutoSize = true;
            this.lblDIPackageSize.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDIPackageSize.Location = new System.Drawing.Point(831, 40);
            this.lblDIPackageSize.Name = "lblDIPackageSize";
            this.lblDIPackageSize.Size = new System.Drawing.Size(28, 13);
            this.lblDIPackageSize.TabIndex = 357;
            this.lblDIPackageSize.Text = "Size";
            // 
            // cmbDIDrugType
            // 
            this.cmbDIDrugType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDIDrugType.FormattingEnabled = true;
            this.cmbDIDrugType.Items.AddRange(new object[] {
            "Select",
            "Rx",
            "OTC"});
            this.cmbDIDrugType.Location = new System.Drawing.Point(866, 111);
            this.cmbDIDrugType.Name = "cmbDIDrugType";
            this.cmbDIDrugType.Size = new System.Drawing.Size(122, 21);
            this.cmbDIDrugType.TabIndex = 3;
            // 
            // lblDIDrugType
            // 
            this.lblDIDrugType.AutoSize = true;
            this.lblDIDrugType.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDIDrugType.Location = new System.Drawing.Point(824, 115);
            this.lblDIDrugType.Name = "lblDIDrugType";
            this.lblDIDrugType.Size = new System.Drawing.Size(30, 13);
            this.lblDIDrugType.TabIndex = 354;
            this.lblDIDrugType.Text = "Type";
            // 
            // cmbDIControlClass
            // 
            this.cmbDIControlClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDIControlClass.FormattingEnabled = true;
            this.cmbDIControlClass.Location = new System.Drawing.Point(866, 84);
            this.cmbDIControlClass.Name = "cmbDIControlClass";
            this.cmbDIControlClass.Size = new System.Drawing.Size(122, 21);
            this.cmbDIControlClass.TabIndex = 4;
            this.cmbDIControlClass.SelectedIndexChanged += new System.EventHandler(this.cmbDIControlClass_SelectedIndexChanged);
            // 
            // lblDIControlClass
            // 
            this.lblDIControlClass.AutoSize = true;
            this.lblDIControlClass.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDIControlClass.Location = new System.Drawing.Point(826, 88);
            this.lblDIControlClass.Name = "lblDIControlClass";
            this.lblDIControlClass.Size = new System.Drawing.Size(31, 13);
            this.lblDIControlClass.TabIndex = 355;
            this.lblDIControlClass.Text = "Class";
            // 
            // lblDIProductId
            // 
            this.lblDIProductId.AutoSize = true;
            this.lblDIProductId.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDIProductId.Location = new System.Drawing.Point(641, 40);
            this.lblDIProductId.Name = "lblDIProductId";
            this.lblDIProductId.Size = new System.Drawing.Size(28, 13);
            this.lblDIProductId.TabIndex = 353;
            this.lblDIProductId.Text = "NDC";
            // 
            // lblDIDrugDesc
            // 
            this.lblDIDrugDesc.AutoSize = true;
            this.lblDIDrugDesc.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDIDrugDesc.Location = new System.Drawing.Point(18, 40);
            this.lblDIDrugDesc.Name = "lblDIDrugDesc";
            this.lblDIDrugDesc.Size = new System.Drawing.Size(60, 13);
            this.lblDIDrugDesc.TabIndex = 352;
            this.lblDIDrugDesc.Text = "Drug Name";
            // 
            // tabBrandGenericLink
            // 
            this.tabBrandGenericLink.Controls.Add(this.label13);
            this.tabBrandGenericLink.Controls.Add(this.label14);
            this.tabBrandGenericLink.Controls.Add(this.label15);
            this.tabBrandGenericLink.Controls.Add(this.label16);
            this.tabBrandGenericLink.Controls.Add(this.lblImage);
            this.tabBrandGenericLink.Controls.Add(this.lblMonoImage);
            this.tabBrandGenericLink.Controls.Add(this.lblRoute);
            this.tabBrandGenericLink.Controls.Add(this.lblStrength);
            this.tabBrandGenericLink.Controls.Add(this.lblDosForm);
            this.tabBrandGenericLink.Controls.Add(this.dgvBrandGenDrug);
            this.tabBrandGenericLink.Controls.Add(this.grpBrandGenric);
            this.tabBrandGenericLink.Controls.Add(this.DgvSearchbyNDC);
            this.tabBrandGenericLink.Location = new System.Drawing.Point(4, 34);
            this.tabBrandGenericLink.Name = "tabBrandGenericLink";
            this.tabBrandGenericLink.Padding = new System.Windows.Forms.Padding(3);
            this.tabBrandGenericLink.Size = new System.Drawing.Size(1412, 657);
            this.tabBrandGenericLink.TabIndex = 2;
            this.tabBrandGenericLink.Text = "    Brand/Generic Link    ";
            this.tabBrandGenericLink.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(14, 5);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 10);
            this.label13.TabIndex = 559;
            this.label13.Text = "Alt + G";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(296, 5);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(27, 10);
            this.label14.TabIndex = 562;
            this.label14.Text = "Alt +  I";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(196, 5);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 10);
            this.label15.TabIndex = 561;
            this.label15.Text = "Alt + O";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label16.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(88, 5);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(28, 10);
            this.label16.TabIndex = 560;
            this.label16.Text = "Alt + P";
            // 
            // lblImage
            // 
            this.lblImage.AutoSize = true;
            this.lblImage.Location = new System.Drawing.Point(647, 475);
            this.lblImage.Name = "lblImage";
            this.lblImage.Size = new System.Drawing.Size(77, 13);
            this.lblImage.TabIndex = 481;
            this.lblImage.Text = "Last Updated :";
            this.lblImage.Visible = false;
            // 
            // lblMonoImage
            // 
            this.lblMonoImage.AutoSize = true;
            this.lblMonoImage.Location = new System.Drawing.Point(562, 475);
            this.lblMonoImage.Name = "lblMonoImage";
            this.lblMonoImage.Size = new System.Drawing.Size(77, 13);
            this.lblMonoImage.TabIndex = 480;
            this.lblMonoImage.Text = "Last Updated :";
            this.lblMonoImage.Visible = false;
            // 
            // lblRoute
            // 
            this.lblRoute.AutoSize = true;
            this.lblRoute.Location = new System.Drawing.Point(113, 475);
            this.lblRoute.Name = "lblRoute";
            this.lblRoute.Size = new System.Drawing.Size(77, 13);
            this.lblRoute.TabIndex = 479;
            this.lblRoute.Text = "Last Updated :";
            this.lblRoute.Visible = false;
            // 
            // lblStrength
            // 
            this.lblStrength.AutoSize = true;
            this.lblStrength.Location = new System.Drawing.Point(30, 500);
            this.lblStrength.Name = "lblStrength";
            this.lblStrength.Size = new System.Drawing.Size(77, 13);
            this.lblStrength.TabIndex = 478;
            this.lblStrength.Text = "Last Updated :";
            this.lblStrength.Visible = false;
            // 
            // lblDosForm
            // 
            this.lblDosForm.AutoSize = true;
            this.lblDosForm.Location = new System.Drawing.Point(30, 475);
            this.lblDosForm.Name = "lblDosForm";
            this.lblDosForm.Size = new System.Drawing.Size(77, 13);
            this.lblDosForm.TabIndex = 477;
            this.lblDosForm.Text = "Last Updated :";
            this.lblDosForm.Visible = false;
            // 
            // dgvBrandGenDrug
            // 
            this.dgvBrandGenDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBrandGenDrug.Location = new System.Drawing.Point(0, 57);
            this.dgvBrandGenDrug.Name = "dgvBrandGenDrug";
            this.dgvBrandGenDrug.ReadOnly = true;
            this.dgvBrandGenDrug.RowTemplate.ReadOnly = true;
            this.dgvBrandGenDrug.Size = new System.Drawing.Size(1412, 600);
            this.dgvBrandGenDrug.TabIndex = 476;
            // 
            // grpBrandGenric
            // 
            this.grpBrandGenric.Controls.Add(this.button2);
            this.grpBrandGenric.Controls.Add(this.txtSNo1);
            this.grpBrandGenric.Controls.Add(this.label25);
            this.grpBrandGenric.Controls.Add(this.txtDIRec);
            this.grpBrandGenric.Controls.Add(this.txtGenericBrand);
            this.grpBrandGenric.Controls.Add(this.btnRemove);
            this.grpBrandGenric.Controls.Add(this.btnSaveBrandDrug);
            this.grpBrandGenric.Controls.Add(this.lblBGeneric);
            this.grpBrandGenric.Location = new System.Drawing.Point(0, 18);
            this.grpBrandGenric.Name = "grpBrandGenric";
            this.grpBrandGenric.Size = new System.Drawing.Size(1412, 38);
            this.grpBrandGenric.TabIndex = 0;
            this.grpBrandGenric.Text = "Generic Link";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(1259, 7);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(122, 25);
            this.button2.TabIndex = 480;
            this.button2.Text = "&Reset AutoLink";
            this.toolTip1.SetToolTip(this.button2, "Remove Drug\r\nAlt + R");
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // txtSNo1
            // 
            this.txtSNo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo1.Location = new System.Drawing.Point(1183, 10);
            this.txtSNo1.Name = "txtSNo1";
            this.txtSNo1.Size = new System.Drawing.Size(70, 20);
            this.txtSNo1.TabIndex = 479;
            this.txtSNo1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo1_KeyPress);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(1154, 12);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(26, 13);
            this.label25.TabIndex = 478;
            this.label25.Text = "Seq";
            // 
            // txtDIRec
            // 
            this.txtDIRec.Location = new System.Drawing.Point(352, 403);
            this.txtDIRec.Name = "txtDIRec";
            this.txtDIRec.ReadOnly = true;
            this.txtDIRec.Size = new System.Drawing.Size(100, 20);
            this.txtDIRec.TabIndex = 477;
            this.txtDIRec.TabStop = false;
            this.txtDIRec.Visible = false;
            // 
            // txtGenericBrand
            // 
            this.txtGenericBrand.AllowThreading = 0;
            this.txtGenericBrand.BackColor = System.Drawing.Color.Transparent;
            this.txtGenericBrand.CtrlType = "drug";
            this.txtGenericBrand.DatabaseName = "";
            this.txtGenericBrand.DirectSearch = true;
            this.txtGenericBrand.DisplayMember = "DrugName";
            this.txtGenericBrand.Filter = "";
            this.txtGenericBrand.HidenMember = "RecordId,Manufacturer";
            this.txtGenericBrand.LoadProfileData = false;
            this.txtGenericBrand.Location = new System.Drawing.Point(153, 10);
            this.txtGenericBrand.Name = "txtGenericBrand";
            this.txtGenericBrand.Password = "";
            this.txtGenericBrand.Query = "  ";
            this.txtGenericBrand.QueryName = "";
            this.txtGenericBrand.SearchingMember = "DrugName,NDC_ProductID";
            this.txtGenericBrand.ServerName = "";
            this.txtGenericBrand.SetCtr = this.DgvSearchbyNDC;
            this.txtGenericBrand.Size = new System.Drawing.Size(802, 25);
            this.txtGenericBrand.TabIndex = 1;
            this.txtGenericBrand.Tag = "";
            this.txtGenericBrand.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtGenericBrand.TotalRowAllowed = 10;
            this.txtGenericBrand.UserId = "";
            this.txtGenericBrand.ValueMember = "RecordID";
            this.txtGenericBrand.x = 70;
            this.txtGenericBrand.XMLFieldDisplay = "";
            this.txtGenericBrand.XmlFilePath = "";
            this.txtGenericBrand.y = 20;
            this.txtGenericBrand.Leave += new System.EventHandler(this.txtGenericBrand_Leave);
            // 
            // DgvSearchbyNDC
            // 
            this.DgvSearchbyNDC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSearchbyNDC.Location = new System.Drawing.Point(6, 61);
            this.DgvSearchbyNDC.Name = "DgvSearchbyNDC";
            this.DgvSearchbyNDC.Size = new System.Drawing.Size(1400, 361);
            this.DgvSearchbyNDC.TabIndex = 565;
            this.DgvSearchbyNDC.Visible = false;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(1057, 6);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(91, 25);
            this.btnRemove.TabIndex = 3;
            this.btnRemove.Text = "&Remove";
            this.toolTip1.SetToolTip(this.btnRemove, "Remove Drug\r\nAlt + R");
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            this.btnRemove.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnRemove.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnRemove.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnRemove.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_MouseLeave);
            // 
            // btnSaveBrandDrug
            // 
            this.btnSaveBrandDrug.Location = new System.Drawing.Point(961, 6);
            this.btnSaveBrandDrug.Name = "btnSaveBrandDrug";
            this.btnSaveBrandDrug.Size = new System.Drawing.Size(87, 25);
            this.btnSaveBrandDrug.TabIndex = 2;
            this.btnSaveBrandDrug.Text = "&Add";
            this.toolTip1.SetToolTip(this.btnSaveBrandDrug, "Add Drug\r\nAlt + A");
            this.btnSaveBrandDrug.UseVisualStyleBackColor = true;
            this.btnSaveBrandDrug.Click += new System.EventHandler(this.btnSaveBrandDrug_Click);
            this.btnSaveBrandDrug.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnSaveBrandDrug.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnSaveBrandDrug.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnSaveBrandDrug.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_MouseLeave);
            // 
            // lblBGeneric
            // 
            this.lblBGeneric.AutoSize = true;
            this.lblBGeneric.Location = new System.Drawing.Point(9, 13);
            this.lblBGeneric.Name = "lblBGeneric";
            this.lblBGeneric.Size = new System.Drawing.Size(126, 13);
            this.lblBGeneric.TabIndex = 17;
            this.lblBGeneric.Text = "Brand/Generic Drug Link";
            // 
            // tabEducationMsg
            // 
            this.tabEducationMsg.Controls.Add(this.chkManualPatientEducation);
            this.tabEducationMsg.Controls.Add(this.linkLabel1);
            this.tabEducationMsg.Controls.Add(this.lblEduLanguage);
            this.tabEducationMsg.Controls.Add(this.cmbEduLanguage);
            this.tabEducationMsg.Controls.Add(this.btnPrintEdu);
            this.tabEducationMsg.Controls.Add(this.dataGridView1);
            this.tabEducationMsg.Controls.Add(this.label17);
            this.tabEducationMsg.Controls.Add(this.label20);
            this.tabEducationMsg.Controls.Add(this.txtEMDEduMsg);
            this.tabEducationMsg.Location = new System.Drawing.Point(4, 34);
            this.tabEducationMsg.Name = "tabEducationMsg";
            this.tabEducationMsg.Padding = new System.Windows.Forms.Padding(3);
            this.tabEducationMsg.Size = new System.Drawing.Size(1412, 657);
            this.tabEducationMsg.TabIndex = 3;
            this.tabEducationMsg.Text = "    Patient Education    ";
            this.tabEducationMsg.UseVisualStyleBackColor = true;
            // 
            // chkManualPatientEducation
            // 
            this.chkManualPatientEducation.AutoSize = true;
            this.chkManualPatientEducation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkManualPatientEducation.Location = new System.Drawing.Point(429, 632);
            this.chkManualPatientEducation.Name = "chkManualPatientEducation";
            this.chkManualPatientEducation.Size = new System.Drawing.Size(162, 18);
            this.chkManualPatientEducation.TabIndex = 767564916;
            this.chkManualPatientEducation.Text = "Manual Patient Education";
            this.chkManualPatientEducation.UseVisualStyleBackColor = true;
            this.chkManualPatientEducation.CheckedChanged += new System.EventHandler(this.chkManualPatientEducation_CheckedChanged);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(888, 632);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(127, 13);
            this.linkLabel1.TabIndex = 767564915;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Patient Education Online";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lblEduLanguage
            // 
            this.lblEduLanguage.AutoSize = true;
            this.lblEduLanguage.Location = new System.Drawing.Point(105, 634);
            this.lblEduLanguage.Name = "lblEduLanguage";
            this.lblEduLanguage.Size = new System.Drawing.Size(55, 13);
            this.lblEduLanguage.TabIndex = 569;
            this.lblEduLanguage.Text = "Language";
            this.lblEduLanguage.Visible = false;
            this.lblEduLanguage.Click += new System.EventHandler(this.lblEduLanguage_Click);
            // 
            // cmbEduLanguage
            // 
            this.cmbEduLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEduLanguage.FormattingEnabled = true;
            this.cmbEduLanguage.Items.AddRange(new object[] {
            "English",
            "Spanish"});
            this.cmbEduLanguage.Location = new System.Drawing.Point(168, 630);
            this.cmbEduLanguage.Name = "cmbEduLanguage";
            this.cmbEduLanguage.Size = new System.Drawing.Size(237, 21);
            this.cmbEduLanguage.TabIndex = 568;
            this.cmbEduLanguage.Visible = false;
            this.cmbEduLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbEduLanguage_SelectedIndexChanged);
            this.cmbEduLanguage.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbEduLanguage.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnPrintEdu
            // 
            this.btnPrintEdu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnPrintEdu.Location = new System.Drawing.Point(667, 626);
            this.btnPrintEdu.Name = "btnPrintEdu";
            this.btnPrintEdu.Size = new System.Drawing.Size(211, 25);
            this.btnPrintEdu.TabIndex = 2;
            this.btnPrintEdu.Text = "&Print Patient Education";
            this.toolTip1.SetToolTip(this.btnPrintEdu, "Print Patient Education\r\nAlt + P");
            this.btnPrintEdu.UseVisualStyleBackColor = true;
            this.btnPrintEdu.Click += new System.EventHandler(this.btnPrintEdu_Click);
            this.btnPrintEdu.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnPrintEdu.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnPrintEdu.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnPrintEdu.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_MouseLeave);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(710, 6);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(8, 12);
            this.dataGridView1.TabIndex = 567;
            this.dataGridView1.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(15, -15);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 10);
            this.label17.TabIndex = 559;
            this.label17.Text = "Alt + G";
            this.label17.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label20.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(87, -45);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(28, 10);
            this.label20.TabIndex = 560;
            this.label20.Text = "Alt + P";
            this.label20.Visible = false;
            // 
            // txtEMDEduMsg
            // 
            this.txtEMDEduMsg.Location = new System.Drawing.Point(0, 0);
            this.txtEMDEduMsg.Name = "txtEMDEduMsg";
            this.txtEMDEduMsg.Size = new System.Drawing.Size(1408, 622);
            this.txtEMDEduMsg.TabIndex = 570;
            this.txtEMDEduMsg.Text = "";
            // 
            // tabCompound
            // 
            this.tabCompound.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabCompound.Controls.Add(this.groupBox2);
            this.tabCompound.Controls.Add(this.groupBox1);
            this.tabCompound.Controls.Add(this.label21);
            this.tabCompound.Controls.Add(this.label22);
            this.tabCompound.Controls.Add(this.label23);
            this.tabCompound.Controls.Add(this.label24);
            this.tabCompound.Location = new System.Drawing.Point(4, 34);
            this.tabCompound.Name = "tabCompound";
            this.tabCompound.Padding = new System.Windows.Forms.Padding(3);
            this.tabCompound.Size = new System.Drawing.Size(1412, 657);
            this.tabCompound.TabIndex = 0;
            this.tabCompound.Text = "    Compound Details     ";
            this.tabCompound.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.AutoScroll = true;
            this.groupBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox2.Controls.Add(this.lblCompoundQty_________);
            this.groupBox2.Controls.Add(this.cmbDosageForm1);
            this.groupBox2.Controls.Add(this.label90);
            this.groupBox2.Controls.Add(this.label94);
            this.groupBox2.Controls.Add(this.txtChemicalDescription);
            this.groupBox2.Controls.Add(this.label93);
            this.groupBox2.Controls.Add(this.txtChemInvID);
            this.groupBox2.Controls.Add(this.chkBarcodeChecked);
            this.groupBox2.Controls.Add(this.label92);
            this.groupBox2.Controls.Add(this.txtBalance);
            this.groupBox2.Controls.Add(this.label91);
            this.groupBox2.Controls.Add(this.txtPurity);
            this.groupBox2.Controls.Add(this.label89);
            this.groupBox2.Controls.Add(this.txtWholesaler);
            this.groupBox2.Controls.Add(this.chkQS);
            this.groupBox2.Controls.Add(this.label88);
            this.groupBox2.Controls.Add(this.txtQSBalance);
            this.groupBox2.Controls.Add(this.label87);
            this.groupBox2.Controls.Add(this.txtQSAmount);
            this.groupBox2.Controls.Add(this.label86);
            this.groupBox2.Controls.Add(this.txtPotency);
            this.groupBox2.Controls.Add(this.label85);
            this.groupBox2.Controls.Add(this.txtVolume);
            this.groupBox2.Controls.Add(this.label84);
            this.groupBox2.Controls.Add(this.txtChemicalCode);
            this.groupBox2.Controls.Add(this.lblCompoundAcqCost_________);
            this.groupBox2.Controls.Add(this.label48);
            this.groupBox2.Controls.Add(this.lblCompoundAWP_________);
            this.groupBox2.Controls.Add(this.txtIngredienProp);
            this.groupBox2.Controls.Add(this.label47);
            this.groupBox2.Controls.Add(this.label39);
            this.groupBox2.Controls.Add(this.DtpCompoundLotExpDate);
            this.groupBox2.Controls.Add(this.txtCompoundLotNo);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.txtAcqCost1);
            this.groupBox2.Controls.Add(this.lblCDAcqCost);
            this.groupBox2.Controls.Add(this.txtQuantity1);
        }
    }
}
