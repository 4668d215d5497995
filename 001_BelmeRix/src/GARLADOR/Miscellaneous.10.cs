/*
 * Sets layout, captions, dropdown choices and focus handlers for the Rx, misc, scan and
 * auto-refill settings tabs, nesting each control in its group box, tab or panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OnBarcode.Barcode;
using System.Text.RegularExpressions;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports;
using System.Collections.Generic;
using SerializeIT;
using GlobalData;
using AdvancedPOS.BLL;


namespace GARLADOR
{
    public partial class Miscellaneous : Form
    {
        /// <summary>
        /// Only configures existing fields and constructs none, so every control used here must
        /// already be created before this runs, or its first use throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart8()
        {


            this.tabNewRx.Controls.Add(this.groupBox13);
            this.tabNewRx.Controls.Add(this.groupBox12);
            this.tabNewRx.Controls.Add(this.groupBox11);
            this.tabNewRx.Controls.Add(this.cmbDefaultRefillZeroOnRxprocessing);
            this.tabNewRx.Location = new System.Drawing.Point(4, 22);
            this.tabNewRx.Name = "tabNewRx";
            this.tabNewRx.Size = new System.Drawing.Size(1397, 632);
            this.tabNewRx.TabIndex = 5;
            this.tabNewRx.Text = "Rx Module Settings";
            this.tabNewRx.UseVisualStyleBackColor = true;
            this.tabNewRx.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.tabNewRx.Leave += new System.EventHandler(this.obj_KeyDown_Leave);

            //Shipping
            this.groupBox13.BackColor = System.Drawing.Color.Lavender;
            this.groupBox13.Controls.Add(this.cmbSendPaymentLinkAuto);
            this.groupBox13.Controls.Add(this.label236);
            this.groupBox13.Controls.Add(this.label242);
            this.groupBox13.Controls.Add(this.cmbSendTrackingInfoAuto);
            this.groupBox13.Controls.Add(this.txtGroundShippingCharge);
            this.groupBox13.Controls.Add(this.label243);
            this.groupBox13.Controls.Add(this.label244);
            this.groupBox13.Controls.Add(this.cmbPrintShippingLabel);
            this.groupBox13.Location = new System.Drawing.Point(4, 434);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(651, 194);
            this.groupBox13.TabIndex = 767565083;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Shipping";

            this.label236.BackColor = System.Drawing.Color.Transparent;
            this.label236.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label236.Location = new System.Drawing.Point(41, 29);
            this.label236.Margin = new System.Windows.Forms.Padding(0);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(389, 13);
            this.label236.TabIndex = 767565032;
            this.label236.Text = "Send  payment link automatically when shipping label prints";
            this.label236.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label242.BackColor = System.Drawing.Color.Transparent;
            this.label242.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label242.Location = new System.Drawing.Point(17, 58);
            this.label242.Margin = new System.Windows.Forms.Padding(0);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(413, 13);
            this.label242.TabIndex = 767565034;
            this.label242.Text = "Send tracking info auto at payment confirmation ( PBT,CC,cash )";
            this.label242.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.txtGroundShippingCharge.BorderStyle = BorderStyle.FixedSingle;
            this.txtGroundShippingCharge.Location = new System.Drawing.Point(444, 112);
            this.txtGroundShippingCharge.Name = "txtGroundShippingCharge";
            this.txtGroundShippingCharge.Size = new System.Drawing.Size(53, 20);
            this.txtGroundShippingCharge.TabIndex = 767565039;
            this.txtGroundShippingCharge.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtGroundShippingCharge.Leave += new System.EventHandler(this.obj_KeyDown_Leave);

            this.label243.BackColor = System.Drawing.Color.Transparent;
            this.label243.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label243.Location = new System.Drawing.Point(41, 87);
            this.label243.Margin = new System.Windows.Forms.Padding(0);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(389, 13);
            this.label243.TabIndex = 767565036;
            this.label243.Text = "Print shipping label";
            this.label243.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label244.BackColor = System.Drawing.Color.Transparent;
            this.label244.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label244.Location = new System.Drawing.Point(41, 116);
            this.label244.Margin = new System.Windows.Forms.Padding(0);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(389, 13);
            this.label244.TabIndex = 767565038;
            this.label244.Text = "Default Shipping Charge";
            this.label244.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            //Profile
            this.groupBox12.BackColor = System.Drawing.Color.Lavender;
            this.groupBox12.Controls.Add(this.label389);
            this.groupBox12.Controls.Add(this.cmbRxSortingOnProfile);
            this.groupBox12.Controls.Add(this.label358);
            this.groupBox12.Controls.Add(this.cmbQuickRefillInProfile);
            this.groupBox12.Controls.Add(this.label357);
            this.groupBox12.Controls.Add(this.cmbEmarColumn);
            this.groupBox12.Controls.Add(this.label355);
            this.groupBox12.Controls.Add(this.cmbWrittenDateColumn);
            this.groupBox12.Controls.Add(this.label349);
            this.groupBox12.Controls.Add(this.cmbPickupDateColumn);
            this.groupBox12.Controls.Add(this.cmbSRRColumn);
            this.groupBox12.Controls.Add(this.label345);
            this.groupBox12.Controls.Add(this.cmbCRxColumn);
            this.groupBox12.Controls.Add(this.label346);
            this.groupBox12.Controls.Add(this.cmbShowTdaysInProfile);
            this.groupBox12.Controls.Add(this.label315);
            this.groupBox12.Controls.Add(this.cmbVQColumn);
            this.groupBox12.Controls.Add(this.label165);
            this.groupBox12.Controls.Add(this.cmbGPTotal);
            this.groupBox12.Controls.Add(this.label312);
            this.groupBox12.Controls.Add(this.cmbLTCRxTypeColumn);
            this.groupBox12.Controls.Add(this.label306);
            this.groupBox12.Controls.Add(this.cmbGPColumn);
            this.groupBox12.Controls.Add(this.label136);
            this.groupBox12.Controls.Add(this.cmbRxShownOnProfile);
            this.groupBox12.Controls.Add(this.label163);
            this.groupBox12.Controls.Add(this.cmbNetCost);
            this.groupBox12.Controls.Add(this.label203);
            this.groupBox12.Controls.Add(this.label282);
            this.groupBox12.Controls.Add(this.cmbBilledAmount);
            this.groupBox12.Controls.Add(this.cmbScanColumn);
            this.groupBox12.Controls.Add(this.label178);
            this.groupBox12.Controls.Add(this.label281);
            this.groupBox12.Controls.Add(this.cmbShowMaintenanceColumnOnProfile);
            this.groupBox12.Controls.Add(this.cmbLP);
            this.groupBox12.Controls.Add(this.label151);
            this.groupBox12.Controls.Add(this.label272);
            this.groupBox12.Controls.Add(this.cmbRxStatusInProfile);
            this.groupBox12.Controls.Add(this.cmbPP);
            this.groupBox12.Controls.Add(this.label241);
            this.groupBox12.Controls.Add(this.label267);
            this.groupBox12.Controls.Add(this.cmbShowMarOnProfile);
            this.groupBox12.Location = new System.Drawing.Point(661, 3);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(733, 625);
            this.groupBox12.TabIndex = 767565082;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Profile";

            this.label389.AutoSize = true;
            this.label389.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label389.Location = new System.Drawing.Point(509, 377);
            this.label389.Name = "label389";
            this.label389.Size = new System.Drawing.Size(47, 14);
            this.label389.TabIndex = 767565092;
            this.label389.Text = "Sorting";

            this.cmbRxSortingOnProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxSortingOnProfile.DropDownWidth = 120;
            this.cmbRxSortingOnProfile.FormattingEnabled = true;
            this.cmbRxSortingOnProfile.Items.AddRange(new object[] {
            "Fill Date ",
            "All Drug",
            "Active Drug",
            "In-Active Drug",
            "Active Rx#",
            "In-Active Rx#",
            "Qty Rem Asc",
            "Qty Rem Desc",
            "Refill Asc",
            "Refill Desc",
            "Days Asc",
            "Days Desc"});
            this.cmbRxSortingOnProfile.Location = new System.Drawing.Point(560, 373);
            this.cmbRxSortingOnProfile.Name = "cmbRxSortingOnProfile";
            this.cmbRxSortingOnProfile.Size = new System.Drawing.Size(157, 21);
            this.cmbRxSortingOnProfile.TabIndex = 767565091;
            this.cmbRxSortingOnProfile.TabStop = false;
            this.cmbRxSortingOnProfile.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxSortingOnProfile.Leave += new System.EventHandler(this.obj_KeyDown_Leave);


            this.label358.BackColor = System.Drawing.Color.Transparent;
            this.label358.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label358.Location = new System.Drawing.Point(68, 555);
            this.label358.Margin = new System.Windows.Forms.Padding(0);
            this.label358.Name = "label358";
            this.label358.Size = new System.Drawing.Size(362, 13);
            this.label358.TabIndex = 767565090;
            this.label358.Text = "Quick Refill in profile";
            this.label358.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.cmbQuickRefillInProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQuickRefillInProfile.FormattingEnabled = true;
            this.cmbQuickRefillInProfile.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbQuickRefillInProfile.Location = new System.Drawing.Point(444, 551);
            this.cmbQuickRefillInProfile.Margin = new System.Windows.Forms.Padding(0);
            this.cmbQuickRefillInProfile.Name = "cmbQuickRefillInProfile";
            this.cmbQuickRefillInProfile.Size = new System.Drawing.Size(53, 21);
            this.cmbQuickRefillInProfile.TabIndex = 767565089;
            this.cmbQuickRefillInProfile.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbQuickRefillInProfile.Leave += new System.EventHandler(this.obj_KeyDown_Leave);


            this.label357.BackColor = System.Drawing.Color.Transparent;
            this.label357.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label357.Location = new System.Drawing.Point(68, 523);
            this.label357.Margin = new System.Windows.Forms.Padding(0);
            this.label357.Name = "label357";
            this.label357.Size = new System.Drawing.Size(362, 13);
            this.label357.TabIndex = 767565088;
            this.label357.Text = "Show e-Mar column in profile";
            this.label357.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.label355.BackColor = System.Drawing.Color.Transparent;
            this.label355.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label355.Location = new System.Drawing.Point(68, 493);
            this.label355.Margin = new System.Windows.Forms.Padding(0);
            this.label355.Name = "label355";
            this.label355.Size = new System.Drawing.Size(362, 13);
            this.label355.TabIndex = 767565086;
            this.label355.Text = "Show written date column in profile";
            this.label355.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.label349.BackColor = System.Drawing.Color.Transparent;
            this.label349.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label349.Location = new System.Drawing.Point(68, 464);
            this.label349.Margin = new System.Windows.Forms.Padding(0);
            this.label349.Name = "label349";
            this.label349.Size = new System.Drawing.Size(362, 13);
            this.label349.TabIndex = 767565084;
            this.label349.Text = "Show Pickup/Delivery/Shipping date column in profile";
            this.label349.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.label345.BackColor = System.Drawing.Color.Transparent;
            this.label345.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label345.Location = new System.Drawing.Point(42, 435);
            this.label345.Margin = new System.Windows.Forms.Padding(0);
            this.label345.Name = "label345";
            this.label345.Size = new System.Drawing.Size(388, 13);
            this.label345.TabIndex = 767565082;
            this.label345.Text = "Show Surescript Refill Response column in profile";
            this.label345.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.label346.BackColor = System.Drawing.Color.Transparent;
            this.label346.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label346.Location = new System.Drawing.Point(112, 407);
            this.label346.Margin = new System.Windows.Forms.Padding(0);
            this.label346.Name = "label346";
            this.label346.Size = new System.Drawing.Size(318, 13);
            this.label346.TabIndex = 767565080;
            this.label346.Text = "Show Surescript Cancel Rx column in profile";
            this.label346.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.label315.BackColor = System.Drawing.Color.Transparent;
            this.label315.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label315.Location = new System.Drawing.Point(91, 318);
            this.label315.Margin = new System.Windows.Forms.Padding(0);
            this.label315.Name = "label315";
            this.label315.Size = new System.Drawing.Size(339, 13);
            this.label315.TabIndex = 767565078;
            this.label315.Text = "Show Tdays column in place of days in profile";
            this.label315.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.label165.BackColor = System.Drawing.Color.Transparent;
            this.label165.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label165.Location = new System.Drawing.Point(200, 234);
            this.label165.Margin = new System.Windows.Forms.Padding(0);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(230, 13);
            this.label165.TabIndex = 767565076;
            this.label165.Text = "Show VQ column in profile";
            this.label165.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.cmbGPTotal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGPTotal.FormattingEnabled = true;
            this.cmbGPTotal.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbGPTotal.Location = new System.Drawing.Point(444, 343);
            this.cmbGPTotal.Name = "cmbGPTotal";
            this.cmbGPTotal.Size = new System.Drawing.Size(53, 21);
            this.cmbGPTotal.TabIndex = 767565073;
            this.cmbGPTotal.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGPTotal.Leave += new System.EventHandler(this.obj_KeyDown_Leave);


            this.label312.BackColor = System.Drawing.Color.Transparent;
            this.label312.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label312.Location = new System.Drawing.Point(200, 347);
            this.label312.Name = "label312";
            this.label312.Size = new System.Drawing.Size(230, 13);
            this.label312.TabIndex = 767565074;
            this.label312.Text = "GP Total in Profile";
            this.label312.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.label306.BackColor = System.Drawing.Color.Transparent;
            this.label306.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label306.Location = new System.Drawing.Point(200, 288);
            this.label306.Margin = new System.Windows.Forms.Padding(0);
            this.label306.Name = "label306";
            this.label306.Size = new System.Drawing.Size(230, 13);
            this.label306.TabIndex = 767565072;
            this.label306.Text = "Show ltc rx type column in profile";
            this.label306.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.cmbGPColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGPColumn.FormattingEnabled = true;
            this.cmbGPColumn.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbGPColumn.Location = new System.Drawing.Point(444, 15);
            this.cmbGPColumn.Name = "cmbGPColumn";
            this.cmbGPColumn.Size = new System.Drawing.Size(53, 21);
            this.cmbGPColumn.TabIndex = 767565069;
            this.cmbGPColumn.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGPColumn.Leave += new System.EventHandler(this.obj_KeyDown_Leave);


            this.cmbRxShownOnProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxShownOnProfile.FormattingEnabled = true;
            this.cmbRxShownOnProfile.Items.AddRange(new object[] {
            "All Rx#",
            "One Year Rx#",
            "Two Year Rx#",
            "Active Rx#",
            "In-Active Rx#",
            "Hold Rx#",
            "Cash Rx#",
            "Non-Cash Rx#",
            "Billed Rx#",
            "Un-Billed Rx#",
            "Delivered/Pickedup Rx#",
            "Un-Delivered/Non-Pickedup Rx#"});
            this.cmbRxShownOnProfile.Location = new System.Drawing.Point(319, 373);
            this.cmbRxShownOnProfile.Name = "cmbRxShownOnProfile";
            this.cmbRxShownOnProfile.Size = new System.Drawing.Size(178, 21);
            this.cmbRxShownOnProfile.TabIndex = 767565002;
            this.cmbRxShownOnProfile.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxShownOnProfile.Leave += new System.EventHandler(this.obj_KeyDown_Leave);


            this.label163.AutoSize = true;
            this.label163.BackColor = System.Drawing.Color.Transparent;
            this.label163.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label163.Location = new System.Drawing.Point(223, 377);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(87, 14);
            this.label163.TabIndex = 767565003;
            this.label163.Text = "Filter in Profile";

            this.label282.BackColor = System.Drawing.Color.Transparent;
            this.label282.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label282.Location = new System.Drawing.Point(200, 19);
            this.label282.Name = "label282";
            this.label282.Size = new System.Drawing.Size(230, 13);
            this.label282.TabIndex = 767565070;
            this.label282.Text = "GP Column in Profile";
            this.label282.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.label281.BackColor = System.Drawing.Color.Transparent;
            this.label281.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label281.Location = new System.Drawing.Point(200, 260);
            this.label281.Margin = new System.Windows.Forms.Padding(0);
            this.label281.Name = "label281";
            this.label281.Size = new System.Drawing.Size(230, 13);
            this.label281.TabIndex = 767565068;
            this.label281.Text = "Show Scan column in profile";
            this.label281.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.label272.BackColor = System.Drawing.Color.Transparent;
            this.label272.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label272.Location = new System.Drawing.Point(200, 206);
            this.label272.Margin = new System.Windows.Forms.Padding(0);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(230, 13);
            this.label272.TabIndex = 767565060;
            this.label272.Text = "Show LP column in profile";
            this.label272.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.label241.BackColor = System.Drawing.Color.Transparent;
            this.label241.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label241.Location = new System.Drawing.Point(200, 152);
            this.label241.Margin = new System.Windows.Forms.Padding(0);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(230, 13);
            this.label241.TabIndex = 767565030;
            this.label241.Text = "Show mar column in profile";
            this.label241.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.label267.BackColor = System.Drawing.Color.Transparent;
            this.label267.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label267.Location = new System.Drawing.Point(200, 178);
            this.label267.Margin = new System.Windows.Forms.Padding(0);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(230, 13);
            this.label267.TabIndex = 767565054;
            this.label267.Text = "Show PP column in profile";
            this.label267.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //Patient Master
            this.groupBox11.BackColor = System.Drawing.Color.Lavender;
            this.groupBox11.Controls.Add(this.label342);
            this.groupBox11.Controls.Add(this.cmbDefaultNexiptelInPatientMaster);
            this.groupBox11.Controls.Add(this.cmbDefaultSelectThePatientLeafletInPatientMaster);
            this.groupBox11.Controls.Add(this.label234);
            this.groupBox11.Controls.Add(this.label235);
            this.groupBox11.Controls.Add(this.cmbDefaultSelectTheShippingInPatientMaster);
            this.groupBox11.Controls.Add(this.label238);
            this.groupBox11.Controls.Add(this.cmbDefaultTextMessageInPatientMaster);
            this.groupBox11.Controls.Add(this.cmbResidanceCode);
            this.groupBox11.Controls.Add(this.label239);
            this.groupBox11.Controls.Add(this.lblResidanceCode);
            this.groupBox11.Controls.Add(this.cmbDefaulNimbleRxInPatientMaster);
            this.groupBox11.Controls.Add(this.label240);
            this.groupBox11.Controls.Add(this.cmbEmailmandatoryinPatientMaster);
            this.groupBox11.Location = new System.Drawing.Point(4, 3);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(651, 428);
            this.groupBox11.TabIndex = 767565081;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Patient Master";

            this.label342.BackColor = System.Drawing.Color.Transparent;
            this.label342.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label342.Location = new System.Drawing.Point(72, 195);
            this.label342.Name = "label342";
            this.label342.Size = new System.Drawing.Size(370, 13);
            this.label342.TabIndex = 767565030;
            this.label342.Text = "Default select the NexIPtel/Medtel For Retail Patient in patient master";
            this.label342.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label234.BackColor = System.Drawing.Color.Transparent;
            this.label234.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label234.Location = new System.Drawing.Point(72, 27);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(370, 13);
            this.label234.TabIndex = 767565014;
            this.label234.Text = "Default select the patient leaflet in patient master";
            this.label234.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label235.BackColor = System.Drawing.Color.Transparent;
            this.label235.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label235.Location = new System.Drawing.Point(72, 55);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(370, 13);
            this.label235.TabIndex = 767565018;
            this.label235.Text = "Default select the shipping in patient master";
            this.label235.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label238.BackColor = System.Drawing.Color.Transparent;
            this.label238.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label238.Location = new System.Drawing.Point(72, 82);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(370, 13);
            this.label238.TabIndex = 767565024;
            this.label238.Text = "Default select the text message in patient master";
            this.label238.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label239.BackColor = System.Drawing.Color.Transparent;
            this.label239.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label239.Location = new System.Drawing.Point(72, 109);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(370, 13);
            this.label239.TabIndex = 767565026;
            this.label239.Text = "Default select the nimble rx in patient master";
            this.label239.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.lblResidanceCode.BackColor = System.Drawing.Color.Transparent;
            this.lblResidanceCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResidanceCode.Location = new System.Drawing.Point(105, 164);
            this.lblResidanceCode.Name = "lblResidanceCode";
            this.lblResidanceCode.Size = new System.Drawing.Size(337, 13);
            this.lblResidanceCode.TabIndex = 185;
            this.lblResidanceCode.Text = "Residence Code Mandatory in patient master";
            this.lblResidanceCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label240.BackColor = System.Drawing.Color.Transparent;
            this.label240.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label240.Location = new System.Drawing.Point(72, 136);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(370, 13);
            this.label240.TabIndex = 767565028;
            this.label240.Text = "Email mandatory in patient master";
            this.label240.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            //Misc
            this.tabOtherRx.BackColor = System.Drawing.Color.Lavender;
            this.tabOtherRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabOtherRx.Controls.Add(this.btnUpdateTransmissionService);
            this.tabOtherRx.Controls.Add(this.cmbSkipManagerPassword);
            this.tabOtherRx.Controls.Add(this.label297);
            this.tabOtherRx.Controls.Add(this.cmbAutoUpdateSigIs);
            this.tabOtherRx.Controls.Add(this.label283);
            this.tabOtherRx.Controls.Add(this.txtBillMessage);
            this.tabOtherRx.Controls.Add(this.label1);
            this.tabOtherRx.Controls.Add(this.chkPatRemarkPOS);
            this.tabOtherRx.Controls.Add(this.chkPatRemarkRx);
            this.tabOtherRx.Controls.Add(this.ChkPickOldPrice);
            this.tabOtherRx.Controls.Add(this.chkRefillPOPup);
            this.tabOtherRx.Controls.Add(this.cmbDocumentCaptureImageWarning);
            this.tabOtherRx.Controls.Add(this.label245);
            this.tabOtherRx.Controls.Add(this.cmbScanRxQ);
            this.tabOtherRx.Controls.Add(this.label109);
            this.tabOtherRx.Controls.Add(this.cmbAutoChangeDispenseStatus);
            this.tabOtherRx.Controls.Add(this.label230);
            this.tabOtherRx.Controls.Add(this.cmbRefillProfileOnlyRx);
            this.tabOtherRx.Controls.Add(this.label133);
            this.tabOtherRx.Controls.Add(this.cmbLevelOfEffortMandatory);
            this.tabOtherRx.Controls.Add(this.label162);
            this.tabOtherRx.Controls.Add(this.cmbCarePoint);
            this.tabOtherRx.Controls.Add(this.label142);
            this.tabOtherRx.Controls.Add(this.cmbAutoLockAdvrx);
            this.tabOtherRx.Controls.Add(this.label287);
            this.tabOtherRx.Controls.Add(this.cmbHoldRxLink);
            this.tabOtherRx.Controls.Add(this.label140);
            this.tabOtherRx.Controls.Add(this.cmbLanguageTranslator);
            this.tabOtherRx.Controls.Add(this.label180);
            this.tabOtherRx.Controls.Add(this.cmbIsAutoRxDisContinue);
            this.tabOtherRx.Controls.Add(this.label80);
            this.tabOtherRx.Controls.Add(this.cmbScanRxStatus);
            this.tabOtherRx.Controls.Add(this.label20);
            this.tabOtherRx.Controls.Add(this.cmbActiveTransmission);
            this.tabOtherRx.Controls.Add(this.lblActiveTransmission);
            this.tabOtherRx.Controls.Add(this.cmbBienial);
            this.tabOtherRx.Controls.Add(this.label171);
            this.tabOtherRx.Controls.Add(this.label159);
            this.tabOtherRx.Controls.Add(this.ddlUnlockContorlsOnRxProcess);
            this.tabOtherRx.Controls.Add(this.label132);
            this.tabOtherRx.Controls.Add(this.ddlColumnShowInDrugSearch);
            this.tabOtherRx.Controls.Add(this.label138);
            this.tabOtherRx.Controls.Add(this.cmbSortingTypeInDrugSearch);
            this.tabOtherRx.Controls.Add(this.lblDefaultDaw);
            this.tabOtherRx.Controls.Add(this.cmbDaw);
            this.tabOtherRx.Controls.Add(this.label121);
            this.tabOtherRx.Controls.Add(this.cmbBasisOfCost);
            this.tabOtherRx.Controls.Add(this.lblDefaultRxOriginCode);
            this.tabOtherRx.Controls.Add(this.cmbDispDefaultRxOriginCode);
            this.tabOtherRx.Location = new System.Drawing.Point(4, 22);
            this.tabOtherRx.Name = "tabOtherRx";
            this.tabOtherRx.Padding = new System.Windows.Forms.Padding(3);
            this.tabOtherRx.Size = new System.Drawing.Size(1397, 632);
            this.tabOtherRx.TabIndex = 1;
            this.tabOtherRx.Text = "Misc Rx Settings";
            this.tabOtherRx.UseVisualStyleBackColor = true;

            this.btnUpdateTransmissionService.Location = new System.Drawing.Point(1111, 18);
            this.btnUpdateTransmissionService.Name = "btnUpdateTransmissionService";
            this.btnUpdateTransmissionService.Size = new System.Drawing.Size(175, 25);
            this.btnUpdateTransmissionService.TabIndex = 767565067;
            this.btnUpdateTransmissionService.Text = "&Update to all pc's";
            this.btnUpdateTransmissionService.UseVisualStyleBackColor = true;
            this.btnUpdateTransmissionService.Click += new System.EventHandler(this.btnUpdateTransmissionService_Click);
            this.btnUpdateTransmissionService.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.btnUpdateTransmissionService.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.btnUpdateTransmissionService.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.btnUpdateTransmissionService.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);

            this.label297.AutoSize = true;
            this.label297.BackColor = System.Drawing.Color.Transparent;
            this.label297.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.label297.Location = new System.Drawing.Point(11, 269);
            this.label297.Margin = new System.Windows.Forms.Padding(0);
            this.label297.Name = "label297";
            this.label297.Size = new System.Drawing.Size(280, 14);
            this.label297.TabIndex = 767565066;
            this.label297.Text = "Skip Manager Password Popup From Everywhere";
            this.label297.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.txtBillMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillMessage.Location = new System.Drawing.Point(301, 294);
            this.txtBillMessage.MaxLength = 200;
            this.txtBillMessage.Name = "txtBillMessage";
            this.txtBillMessage.Size = new System.Drawing.Size(985, 20);
            this.txtBillMessage.TabIndex = 243;


            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(148, 296);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 13);
            this.label1.TabIndex = 245;
            this.label1.Text = "Bill Footer Message";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.chkPatRemarkPOS.AutoSize = true;
            this.chkPatRemarkPOS.BackColor = System.Drawing.Color.Transparent;
            this.chkPatRemarkPOS.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPatRemarkPOS.Location = new System.Drawing.Point(301, 320);
            this.chkPatRemarkPOS.Name = "chkPatRemarkPOS";
            this.chkPatRemarkPOS.Size = new System.Drawing.Size(153, 18);
            this.chkPatRemarkPOS.TabIndex = 250;
            this.chkPatRemarkPOS.Text = "Patient Remark On POS";
            this.chkPatRemarkPOS.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkPatRemarkPOS.UseVisualStyleBackColor = false;


            this.chkPatRemarkRx.AutoSize = true;
            this.chkPatRemarkRx.BackColor = System.Drawing.Color.Transparent;
            this.chkPatRemarkRx.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPatRemarkRx.Location = new System.Drawing.Point(301, 403);
            this.chkPatRemarkRx.Name = "chkPatRemarkRx";
            this.chkPatRemarkRx.Size = new System.Drawing.Size(210, 18);
            this.chkPatRemarkRx.TabIndex = 249;
            this.chkPatRemarkRx.Text = "Patient Remark On Rx Processing";
            this.chkPatRemarkRx.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkPatRemarkRx.UseVisualStyleBackColor = false;


            this.ChkPickOldPrice.BackColor = System.Drawing.Color.Transparent;
            this.ChkPickOldPrice.Checked = true;
            this.ChkPickOldPrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkPickOldPrice.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkPickOldPrice.Location = new System.Drawing.Point(301, 349);
            this.ChkPickOldPrice.Name = "ChkPickOldPrice";
            this.ChkPickOldPrice.Size = new System.Drawing.Size(294, 17);
            this.ChkPickOldPrice.TabIndex = 187;
            this.ChkPickOldPrice.Text = "Pick old price on cash refill On Rx Processing";
            this.ChkPickOldPrice.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.ChkPickOldPrice.UseVisualStyleBackColor = false;


            this.chkRefillPOPup.AutoSize = true;
            this.chkRefillPOPup.BackColor = System.Drawing.Color.Transparent;
            this.chkRefillPOPup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRefillPOPup.Location = new System.Drawing.Point(301, 377);
            this.chkRefillPOPup.Name = "chkRefillPOPup";
            this.chkRefillPOPup.Size = new System.Drawing.Size(248, 18);
            this.chkRefillPOPup.TabIndex = 239;
            this.chkRefillPOPup.Text = "Show Refill Remaining On Rx Processing";
            this.chkRefillPOPup.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkRefillPOPup.UseVisualStyleBackColor = false;


            this.label245.BackColor = System.Drawing.Color.Transparent;
            this.label245.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label245.Location = new System.Drawing.Point(23, 80);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(273, 13);
            this.label245.TabIndex = 767565041;
            this.label245.Text = "Document Capture Image Warning";
            this.label245.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.label109.BackColor = System.Drawing.Color.Transparent;
            this.label109.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label109.Location = new System.Drawing.Point(103, 25);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(187, 13);
            this.label109.TabIndex = 767565058;
            this.label109.Text = "Scan Rx Q";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.label230.BackColor = System.Drawing.Color.Transparent;
            this.label230.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label230.Location = new System.Drawing.Point(32, 241);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(263, 13);
            this.label230.TabIndex = 767565064;
            this.label230.Text = "Auto change dispense status to pickup";
            this.label230.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.label287.BackColor = System.Drawing.Color.Transparent;
            this.label287.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label287.Location = new System.Drawing.Point(973, 324);
            this.label287.Name = "label287";
            this.label287.Size = new System.Drawing.Size(242, 13);
            this.label287.TabIndex = 767565015;
            this.label287.Text = "Auto Lock BelmeRix";
            this.label287.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.lblActiveTransmission.BackColor = System.Drawing.Color.Transparent;
            this.lblActiveTransmission.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblActiveTransmission.Location = new System.Drawing.Point(565, 25);
            this.lblActiveTransmission.Name = "lblActiveTransmission";
            this.lblActiveTransmission.Size = new System.Drawing.Size(159, 13);
            this.lblActiveTransmission.TabIndex = 246;
            this.lblActiveTransmission.Text = "Active Transmission";
            this.lblActiveTransmission.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.label171.AutoSize = true;
            this.label171.BackColor = System.Drawing.Color.Transparent;
            this.label171.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label171.Location = new System.Drawing.Point(578, 224);
            this.label171.Margin = new System.Windows.Forms.Padding(0);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(146, 14);
            this.label171.TabIndex = 767565006;
            this.label171.Text = "Bi-ennial Report For State";
            this.label171.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.label159.BackColor = System.Drawing.Color.Transparent;
            this.label159.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label159.Location = new System.Drawing.Point(382, 188);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(342, 29);
            this.label159.TabIndex = 767565001;
            this.label159.Text = "Lock/Un-lock prescriber on refill at Rx Processing";
            this.label159.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.ddlUnlockContorlsOnRxProcess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlUnlockContorlsOnRxProcess.FormattingEnabled = true;
            this.ddlUnlockContorlsOnRxProcess.Items.AddRange(new object[] {
            "Lock Prescriber",
            "Un-Lock Prescriber"});
            this.ddlUnlockContorlsOnRxProcess.Location = new System.Drawing.Point(736, 192);
            this.ddlUnlockContorlsOnRxProcess.Name = "ddlUnlockContorlsOnRxProcess";
            this.ddlUnlockContorlsOnRxProcess.Size = new System.Drawing.Size(550, 21);
            this.ddlUnlockContorlsOnRxProcess.TabIndex = 767565000;
            this.ddlUnlockContorlsOnRxProcess.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.ddlUnlockContorlsOnRxProcess.Leave += new System.EventHandler(this.obj_KeyDown_Leave);


            this.label132.AutoSize = true;
            this.label132.BackColor = System.Drawing.Color.Transparent;
            this.label132.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label132.Location = new System.Drawing.Point(557, 166);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(167, 14);
            this.label132.TabIndex = 767564999;
            this.label132.Text = "Column Show In Drug Search";


            this.ddlColumnShowInDrugSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlColumnShowInDrugSearch.FormattingEnabled = true;
            this.ddlColumnShowInDrugSearch.Items.AddRange(new object[] {
            "All",
            "Last Purchase Date",
            "Dispense Date",
            "None"});
            this.ddlColumnShowInDrugSearch.Location = new System.Drawing.Point(736, 162);
            this.ddlColumnShowInDrugSearch.Name = "ddlColumnShowInDrugSearch";
            this.ddlColumnShowInDrugSearch.Size = new System.Drawing.Size(550, 21);
            this.ddlColumnShowInDrugSearch.TabIndex = 767564998;
            this.ddlColumnShowInDrugSearch.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.ddlColumnShowInDrugSearch.Leave += new System.EventHandler(this.obj_KeyDown_Leave);


            this.label138.AutoSize = true;
            this.label138.BackColor = System.Drawing.Color.Transparent;
            this.label138.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label138.Location = new System.Drawing.Point(565, 137);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(159, 14);
            this.label138.TabIndex = 767564973;
            this.label138.Text = "Sorting Type In Drug Search";


            this.cmbSortingTypeInDrugSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSortingTypeInDrugSearch.FormattingEnabled = true;
            this.cmbSortingTypeInDrugSearch.Items.AddRange(new object[] {
            "QOH,Drug Name,Strength",
            "QOH",
            "Purchase Date",
            "Last Dispense Date"});
            this.cmbSortingTypeInDrugSearch.Location = new System.Drawing.Point(736, 133);
            this.cmbSortingTypeInDrugSearch.Name = "cmbSortingTypeInDrugSearch";
            this.cmbSortingTypeInDrugSearch.Size = new System.Drawing.Size(550, 21);
            this.cmbSortingTypeInDrugSearch.TabIndex = 767564972;
            this.cmbSortingTypeInDrugSearch.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSortingTypeInDrugSearch.Leave += new System.EventHandler(this.obj_KeyDown_Leave);


            this.lblDefaultDaw.AutoSize = true;
            this.lblDefaultDaw.BackColor = System.Drawing.Color.Transparent;
            this.lblDefaultDaw.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDefaultDaw.Location = new System.Drawing.Point(653, 55);
            this.lblDefaultDaw.Margin = new System.Windows.Forms.Padding(0);
            this.lblDefaultDaw.Name = "lblDefaultDaw";
            this.lblDefaultDaw.Size = new System.Drawing.Size(71, 14);
            this.lblDefaultDaw.TabIndex = 278;
            this.lblDefaultDaw.Text = "Default Daw";
            this.lblDefaultDaw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.label121.AutoSize = true;
            this.label121.BackColor = System.Drawing.Color.Transparent;
            this.label121.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label121.Location = new System.Drawing.Point(603, 113);
            this.label121.Margin = new System.Windows.Forms.Padding(0);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(121, 14);
            this.label121.TabIndex = 767564956;
            this.label121.Text = "Default Basis of Cost";
            this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.cmbBasisOfCost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBasisOfCost.DropDownWidth = 220;
            this.cmbBasisOfCost.FormattingEnabled = true;
            this.cmbBasisOfCost.Location = new System.Drawing.Point(736, 106);
            this.cmbBasisOfCost.Name = "cmbBasisOfCost";
            this.cmbBasisOfCost.Size = new System.Drawing.Size(550, 21);
            this.cmbBasisOfCost.TabIndex = 767564952;
            this.cmbBasisOfCost.TabStop = false;


            this.lblDefaultRxOriginCode.AutoSize = true;
            this.lblDefaultRxOriginCode.BackColor = System.Drawing.Color.Transparent;
            this.lblDefaultRxOriginCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDefaultRxOriginCode.Location = new System.Drawing.Point(624, 81);
            this.lblDefaultRxOriginCode.Margin = new System.Windows.Forms.Padding(0);
            this.lblDefaultRxOriginCode.Name = "lblDefaultRxOriginCode";
            this.lblDefaultRxOriginCode.Size = new System.Drawing.Size(100, 14);
            this.lblDefaultRxOriginCode.TabIndex = 767564948;
            this.lblDefaultRxOriginCode.Text = " Default Rx Origin";
            this.lblDefaultRxOriginCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //Scan Setting
            this.tabScanSetting.Controls.Add(this.panel1);
            this.tabScanSetting.Location = new System.Drawing.Point(4, 22);
            this.tabScanSetting.Name = "tabScanSetting";
            this.tabScanSetting.Size = new System.Drawing.Size(1397, 632);
            this.tabScanSetting.TabIndex = 2;
            this.tabScanSetting.Text = "Scan Settings";
            this.tabScanSetting.UseVisualStyleBackColor = true;
            // panel1
            this.panel1.BackColor = System.Drawing.Color.Lavender;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dgvScanSetting);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1397, 632);
            this.panel1.TabIndex = 0;

            this.dgvScanSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvScanSetting.Location = new System.Drawing.Point(326, 24);
            this.dgvScanSetting.Name = "dgvScanSetting";
            this.dgvScanSetting.Size = new System.Drawing.Size(743, 607);
            this.dgvScanSetting.TabIndex = 767564956;

            //Autorefill
            this.tabAutoRefill.BackColor = System.Drawing.Color.Lavender;
            this.tabAutoRefill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabAutoRefill.Controls.Add(this.chkSendAutoRefReqExpRx);
            this.tabAutoRefill.Controls.Add(this.cmbUpdateDueDateByPickupDate);
            this.tabAutoRefill.Controls.Add(this.label353);
            this.tabAutoRefill.Controls.Add(this.chkSendRefillReqInPoint);
            this.tabAutoRefill.Controls.Add(this.txtAutoRefReqDaysEarly);
            this.tabAutoRefill.Controls.Add(this.label152);
            this.tabAutoRefill.Controls.Add(this.groupBox17);
            this.tabAutoRefill.Controls.Add(this.cmbAutoRefForPickupRx);
            this.tabAutoRefill.Controls.Add(this.btnRemoveRxRetail);
            this.tabAutoRefill.Controls.Add(this.cmbAddMaintenanceRxToAutoRefill);
            this.tabAutoRefill.Controls.Add(this.label153);
            this.tabAutoRefill.Controls.Add(this.cmbDefaultPatientRefillRemindIndicator);
            this.tabAutoRefill.Controls.Add(this.label4);
            this.tabAutoRefill.Controls.Add(this.groupBox2);
            this.tabAutoRefill.Controls.Add(this.txtScanPreviousRx);
            this.tabAutoRefill.Controls.Add(this.label158);
            this.tabAutoRefill.Controls.Add(this.cmbIndicateControlRefillDue);
            this.tabAutoRefill.Controls.Add(this.label157);
            this.tabAutoRefill.Controls.Add(this.lblIndicateControlRefillDue);
            this.tabAutoRefill.Controls.Add(this.cmbIndicateRefillDue);
            this.tabAutoRefill.Controls.Add(this.txtIndicateControlRefillDue);
            this.tabAutoRefill.Controls.Add(this.lblIndicateRefillDue);
            this.tabAutoRefill.Controls.Add(this.cmbIsAutoSureScriptRefReq);
            this.tabAutoRefill.Controls.Add(this.txtIndicateRefillDue);
            this.tabAutoRefill.Controls.Add(this.label79);                        
            this.tabAutoRefill.Controls.Add(this.cmbIsAutoFaxRefReq);
            this.tabAutoRefill.Controls.Add(this.label78);
            this.tabAutoRefill.Controls.Add(this.label209);
            this.tabAutoRefill.Controls.Add(this.button8);
            this.tabAutoRefill.Controls.Add(this.chkAutoTransmit);
            this.tabAutoRefill.Controls.Add(this.btnRemoveretail);
            this.tabAutoRefill.Controls.Add(this.cmbAutoRefForMaintenanceRx);
            this.tabAutoRefill.Controls.Add(this.label177);
            this.tabAutoRefill.Controls.Add(this.chkAutoRefill);
            this.tabAutoRefill.Controls.Add(this.button7);
            this.tabAutoRefill.Controls.Add(this.button6);
            this.tabAutoRefill.Controls.Add(this.cmbAutoTransInactiveNDC);
            this.tabAutoRefill.Controls.Add(this.button5);      
            this.tabAutoRefill.Controls.Add(this.label176);
            this.tabAutoRefill.Controls.Add(this.cmbAutoTransGenericDrug);
            this.tabAutoRefill.Controls.Add(this.cmbAutoTransBrandDrug);
            this.tabAutoRefill.Controls.Add(this.cmbAutoRefGenericDrug);
            this.tabAutoRefill.Controls.Add(this.label172);
            this.tabAutoRefill.Controls.Add(this.cmbAutoRefBrandDrug);
            this.tabAutoRefill.Controls.Add(this.label173);
            this.tabAutoRefill.Controls.Add(this.label174);
            this.tabAutoRefill.Controls.Add(this.label175);
            this.tabAutoRefill.Location = new System.Drawing.Point(4, 22);
            this.tabAutoRefill.Name = "tabAutoRefill";
            this.tabAutoRefill.Size = new System.Drawing.Size(1397, 632);
            this.tabAutoRefill.TabIndex = 3;
            this.tabAutoRefill.Text = "Auto Refill & Auto Transmit Settings";
            this.tabAutoRefill.UseVisualStyleBackColor = true;

            this.chkSendAutoRefReqExpRx.AutoSize = true;
            this.chkSendAutoRefReqExpRx.BackColor = System.Drawing.Color.Transparent;
            this.chkSendAutoRefReqExpRx.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkSendAutoRefReqExpRx.Location = new System.Drawing.Point(526, 525);
            this.chkSendAutoRefReqExpRx.Name = "chkSendAutoRefReqExpRx";
            this.chkSendAutoRefReqExpRx.Size = new System.Drawing.Size(239, 18);
            this.chkSendAutoRefReqExpRx.TabIndex = 767565016;
            this.chkSendAutoRefReqExpRx.Text = "Send Auto Refill Request for Expiry Rx#";
            this.chkSendAutoRefReqExpRx.UseVisualStyleBackColor = false;

            this.label353.BackColor = System.Drawing.Color.Transparent;
            this.label353.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label353.Location = new System.Drawing.Point(262, 436);
            this.label353.Name = "label353";
            this.label353.Size = new System.Drawing.Size(253, 13);
            this.label353.TabIndex = 767565015;
            this.label353.Text = "Update due date from pickup date";
            this.label353.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.groupBox17.Controls.Add(this.txtEarlyDays120);
            this.groupBox17.Controls.Add(this.label314);
            this.groupBox17.Controls.Add(this.txtEarlyDays90);
            this.groupBox17.Controls.Add(this.label313);
            this.groupBox17.Controls.Add(this.txtEarlyDays60);
            this.groupBox17.Controls.Add(this.label254);
            this.groupBox17.Controls.Add(this.txtEarlyDays30);
            this.groupBox17.Controls.Add(this.txtEarlyDays45);
            this.groupBox17.Controls.Add(this.label292);
            this.groupBox17.Controls.Add(this.label293);
            this.groupBox17.Location = new System.Drawing.Point(856, 402);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(317, 188);
            this.groupBox17.TabIndex = 767565013;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Early Refill Days Settings";

            this.txtEarlyDays120.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEarlyDays120.Location = new System.Drawing.Point(193, 142);
            this.txtEarlyDays120.Name = "txtEarlyDays120";
            this.txtEarlyDays120.Size = new System.Drawing.Size(71, 20);
            this.txtEarlyDays120.TabIndex = 767564936;

            this.label314.BackColor = System.Drawing.Color.Transparent;
            this.label314.Location = new System.Drawing.Point(25, 146);
            this.label314.Name = "label314";
            this.label314.Size = new System.Drawing.Size(159, 13);
            this.label314.TabIndex = 767564937;
            this.label314.Text = "Early Days fill for 120 days";
            this.label314.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.txtEarlyDays90.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEarlyDays90.Location = new System.Drawing.Point(193, 116);
            this.txtEarlyDays90.Name = "txtEarlyDays90";
            this.txtEarlyDays90.Size = new System.Drawing.Size(71, 20);
            this.txtEarlyDays90.TabIndex = 767564934;

            this.label313.BackColor = System.Drawing.Color.Transparent;
            this.label313.Location = new System.Drawing.Point(25, 120);
            this.label313.Name = "label313";
            this.label313.Size = new System.Drawing.Size(159, 13);
            this.label313.TabIndex = 767564935;
            this.label313.Text = "Early Days fill for 90 days";
            this.label313.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.txtEarlyDays60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEarlyDays60.Location = new System.Drawing.Point(193, 90);
            this.txtEarlyDays60.Name = "txtEarlyDays60";
            this.txtEarlyDays60.Size = new System.Drawing.Size(71, 20);
            this.txtEarlyDays60.TabIndex = 767564932;

            this.label254.BackColor = System.Drawing.Color.Transparent;
            this.label254.Location = new System.Drawing.Point(25, 94);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(159, 13);
            this.label254.TabIndex = 767564933;
            this.label254.Text = "Early Days fill for 60 days";
            this.label254.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.txtEarlyDays30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEarlyDays30.Location = new System.Drawing.Point(193, 38);
            this.txtEarlyDays30.Name = "txtEarlyDays30";
            this.txtEarlyDays30.Size = new System.Drawing.Size(71, 20);
            this.txtEarlyDays30.TabIndex = 767564928;

            this.txtEarlyDays45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEarlyDays45.Location = new System.Drawing.Point(193, 64);
            this.txtEarlyDays45.Name = "txtEarlyDays45";
            this.txtEarlyDays45.Size = new System.Drawing.Size(71, 20);
            this.txtEarlyDays45.TabIndex = 767564929;

            this.label292.BackColor = System.Drawing.Color.Transparent;
            this.label292.Location = new System.Drawing.Point(25, 68);
            this.label292.Name = "label292";
            this.label292.Size = new System.Drawing.Size(159, 13);
            this.label292.TabIndex = 767564930;
            this.label292.Text = "Early Days fill for 45 days";
            this.label292.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label293.BackColor = System.Drawing.Color.Transparent;
            this.label293.Location = new System.Drawing.Point(28, 42);
            this.label293.Name = "label293";
            this.label293.Size = new System.Drawing.Size(156, 13);
            this.label293.TabIndex = 767564931;
            this.label293.Text = "Early Days fill for 30 days";
            this.label293.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.cmbAutoRefForPickupRx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoRefForPickupRx.FormattingEnabled = true;
            this.cmbAutoRefForPickupRx.Items.AddRange(new object[] {
            "No",
            "Yes"});

            this.cmbAutoRefForPickupRx.Location = new System.Drawing.Point(526, 257);
            this.cmbAutoRefForPickupRx.Margin = new System.Windows.Forms.Padding(0);
            this.cmbAutoRefForPickupRx.Name = "cmbAutoRefForPickupRx";
            this.cmbAutoRefForPickupRx.Size = new System.Drawing.Size(58, 21);
            this.cmbAutoRefForPickupRx.TabIndex = 767565011;


            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(321, 405);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(194, 13);
            this.label4.TabIndex = 767564940;
            this.label4.Text = "Auto Refill Reminder Default Value";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            this.groupBox2.Controls.Add(this.txtControlled);
            this.groupBox2.Controls.Add(this.label205);
            this.groupBox2.Controls.Add(this.chkSequence);
            this.groupBox2.Controls.Add(this.txtRegular);
            this.groupBox2.Controls.Add(this.txtNarcotics);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Location = new System.Drawing.Point(856, 260);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(316, 138);
            this.groupBox2.TabIndex = 767565012;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Rx No Series";

            this.txtControlled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtControlled.Enabled = false;
            this.txtControlled.Location = new System.Drawing.Point(120, 106);
            this.txtControlled.Name = "txtControlled";
            this.txtControlled.ReadOnly = true;
            this.txtControlled.Size = new System.Drawing.Size(98, 20);
            this.txtControlled.TabIndex = 767564932;

            this.label205.BackColor = System.Drawing.Color.Transparent;
            this.label205.Location = new System.Drawing.Point(9, 110);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(98, 13);
            this.label205.TabIndex = 767564933;
            this.label205.Text = "Controlled Rx#";
            this.label205.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.chkSequence.AutoSize = true;
            this.chkSequence.BackColor = System.Drawing.Color.Transparent;
            this.chkSequence.Enabled = false;
            this.chkSequence.Location = new System.Drawing.Point(38, 26);
            this.chkSequence.Name = "chkSequence";
            this.chkSequence.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSequence.Size = new System.Drawing.Size(98, 17);
            this.chkSequence.TabIndex = 188;
            this.chkSequence.Text = "Rx# Sequence";
            this.chkSequence.UseVisualStyleBackColor = false;

            this.txtRegular.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegular.Enabled = false;
            this.txtRegular.Location = new System.Drawing.Point(120, 54);
            this.txtRegular.Name = "txtRegular";
            this.txtRegular.ReadOnly = true;
            this.txtRegular.Size = new System.Drawing.Size(98, 20);
        }
    }
}
