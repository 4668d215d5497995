namespace BelmeRix.PopUp
{
    partial class RxVerifiedPopup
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
            this.pnl____Data = new System.Windows.Forms.Panel();
            this.lblConsultationNotes____ = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblConsultation____ = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lbl___VerifiedDateP = new System.Windows.Forms.Label();
            this.lbl___VerifiedDatePL = new System.Windows.Forms.Label();
            this.lbl___VerifiedByP = new System.Windows.Forms.Label();
            this.lbl___VerifiedByPL = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl____RxNo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl___VerifiedDate = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lbl___VerifiedBy = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lbl____Daw = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lbl____RxOrigin = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lbl____Refill = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lbl____Days = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lbl____FilledQty = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lbl____Written = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lbl____NDC = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbl___Drug = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbl___DEA = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbl___Prescriber = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl___DOB = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl___Patient = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label1_______________ = new System.Windows.Forms.Label();
            this.lbl___VerifiedDatePr = new System.Windows.Forms.Label();
            this.lbl___VerifiedDatePrL = new System.Windows.Forms.Label();
            this.lbl___VerifiedByPr = new System.Windows.Forms.Label();
            this.lbl___VerifiedByPrL = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pnl____Data.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl____Data
            // 
            this.pnl____Data.BackColor = System.Drawing.Color.White;
            this.pnl____Data.BackgroundImage = global::BelmeRix.Properties.Resources.panel_blue;
            this.pnl____Data.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl____Data.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl____Data.Controls.Add(this.label6);
            this.pnl____Data.Controls.Add(this.lbl___VerifiedDatePr);
            this.pnl____Data.Controls.Add(this.lbl___VerifiedDatePrL);
            this.pnl____Data.Controls.Add(this.lbl___VerifiedByPr);
            this.pnl____Data.Controls.Add(this.lbl___VerifiedByPrL);
            this.pnl____Data.Controls.Add(this.label22);
            this.pnl____Data.Controls.Add(this.label1_______________);
            this.pnl____Data.Controls.Add(this.lblConsultationNotes____);
            this.pnl____Data.Controls.Add(this.label16);
            this.pnl____Data.Controls.Add(this.lblConsultation____);
            this.pnl____Data.Controls.Add(this.label12);
            this.pnl____Data.Controls.Add(this.lbl___VerifiedDateP);
            this.pnl____Data.Controls.Add(this.lbl___VerifiedDatePL);
            this.pnl____Data.Controls.Add(this.lbl___VerifiedByP);
            this.pnl____Data.Controls.Add(this.lbl___VerifiedByPL);
            this.pnl____Data.Controls.Add(this.label8);
            this.pnl____Data.Controls.Add(this.label1);
            this.pnl____Data.Controls.Add(this.lbl____RxNo);
            this.pnl____Data.Controls.Add(this.label3);
            this.pnl____Data.Controls.Add(this.lbl___VerifiedDate);
            this.pnl____Data.Controls.Add(this.label27);
            this.pnl____Data.Controls.Add(this.lbl___VerifiedBy);
            this.pnl____Data.Controls.Add(this.label25);
            this.pnl____Data.Controls.Add(this.lbl____Daw);
            this.pnl____Data.Controls.Add(this.label23);
            this.pnl____Data.Controls.Add(this.lbl____RxOrigin);
            this.pnl____Data.Controls.Add(this.label21);
            this.pnl____Data.Controls.Add(this.lbl____Refill);
            this.pnl____Data.Controls.Add(this.label19);
            this.pnl____Data.Controls.Add(this.lbl____Days);
            this.pnl____Data.Controls.Add(this.label17);
            this.pnl____Data.Controls.Add(this.lbl____FilledQty);
            this.pnl____Data.Controls.Add(this.label15);
            this.pnl____Data.Controls.Add(this.lbl____Written);
            this.pnl____Data.Controls.Add(this.label13);
            this.pnl____Data.Controls.Add(this.lbl____NDC);
            this.pnl____Data.Controls.Add(this.label11);
            this.pnl____Data.Controls.Add(this.lbl___Drug);
            this.pnl____Data.Controls.Add(this.label9);
            this.pnl____Data.Controls.Add(this.lbl___DEA);
            this.pnl____Data.Controls.Add(this.label7);
            this.pnl____Data.Controls.Add(this.lbl___Prescriber);
            this.pnl____Data.Controls.Add(this.label5);
            this.pnl____Data.Controls.Add(this.lbl___DOB);
            this.pnl____Data.Controls.Add(this.label2);
            this.pnl____Data.Controls.Add(this.lbl___Patient);
            this.pnl____Data.Controls.Add(this.label4);
            this.pnl____Data.Controls.Add(this.btnCancel);
            this.pnl____Data.Controls.Add(this.btnPrint);
            this.pnl____Data.Location = new System.Drawing.Point(4, 4);
            this.pnl____Data.Name = "pnl____Data";
            this.pnl____Data.Size = new System.Drawing.Size(942, 564);
            this.pnl____Data.TabIndex = 0;
            // 
            // lblConsultationNotes____
            // 
            this.lblConsultationNotes____.BackColor = System.Drawing.Color.Transparent;
            this.lblConsultationNotes____.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConsultationNotes____.Location = new System.Drawing.Point(155, 384);
            this.lblConsultationNotes____.Name = "lblConsultationNotes____";
            this.lblConsultationNotes____.Size = new System.Drawing.Size(612, 53);
            this.lblConsultationNotes____.TabIndex = 114;
            this.lblConsultationNotes____.Text = "--";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(10, 383);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(120, 15);
            this.label16.TabIndex = 113;
            this.label16.Text = "Consultation Notes :";
            // 
            // lblConsultation____
            // 
            this.lblConsultation____.BackColor = System.Drawing.Color.Transparent;
            this.lblConsultation____.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConsultation____.Location = new System.Drawing.Point(155, 357);
            this.lblConsultation____.Name = "lblConsultation____";
            this.lblConsultation____.Size = new System.Drawing.Size(519, 15);
            this.lblConsultation____.TabIndex = 112;
            this.lblConsultation____.Text = "--";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(53, 357);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 15);
            this.label12.TabIndex = 111;
            this.label12.Text = "Consultation :";
            // 
            // lbl___VerifiedDateP
            // 
            this.lbl___VerifiedDateP.BackColor = System.Drawing.Color.Transparent;
            this.lbl___VerifiedDateP.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl___VerifiedDateP.Location = new System.Drawing.Point(415, 483);
            this.lbl___VerifiedDateP.Name = "lbl___VerifiedDateP";
            this.lbl___VerifiedDateP.Size = new System.Drawing.Size(172, 15);
            this.lbl___VerifiedDateP.TabIndex = 110;
            this.lbl___VerifiedDateP.Text = "--";
            // 
            // lbl___VerifiedDatePL
            // 
            this.lbl___VerifiedDatePL.AutoSize = true;
            this.lbl___VerifiedDatePL.BackColor = System.Drawing.Color.Transparent;
            this.lbl___VerifiedDatePL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl___VerifiedDatePL.Location = new System.Drawing.Point(363, 483);
            this.lbl___VerifiedDatePL.Name = "lbl___VerifiedDatePL";
            this.lbl___VerifiedDatePL.Size = new System.Drawing.Size(42, 15);
            this.lbl___VerifiedDatePL.TabIndex = 109;
            this.lbl___VerifiedDatePL.Text = "Date : ";
            // 
            // lbl___VerifiedByP
            // 
            this.lbl___VerifiedByP.BackColor = System.Drawing.Color.Transparent;
            this.lbl___VerifiedByP.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl___VerifiedByP.Location = new System.Drawing.Point(415, 457);
            this.lbl___VerifiedByP.Name = "lbl___VerifiedByP";
            this.lbl___VerifiedByP.Size = new System.Drawing.Size(172, 15);
            this.lbl___VerifiedByP.TabIndex = 108;
            this.lbl___VerifiedByP.Text = "--";
            // 
            // lbl___VerifiedByPL
            // 
            this.lbl___VerifiedByPL.AutoSize = true;
            this.lbl___VerifiedByPL.BackColor = System.Drawing.Color.Transparent;
            this.lbl___VerifiedByPL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl___VerifiedByPL.Location = new System.Drawing.Point(285, 457);
            this.lbl___VerifiedByPL.Name = "lbl___VerifiedByPL";
            this.lbl___VerifiedByPL.Size = new System.Drawing.Size(124, 15);
            this.lbl___VerifiedByPL.TabIndex = 107;
            this.lbl___VerifiedByPL.Text = "Product Verified By : ";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(590, 444);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(8, 71);
            this.label8.TabIndex = 106;
            this.label8.Text = "|||||||||||";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(-3, 430);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(949, 13);
            this.label1.TabIndex = 105;
            this.label1.Text = "_____________________________________________________________________________________________________________________________________________________________";
            // 
            // lbl____RxNo
            // 
            this.lbl____RxNo.BackColor = System.Drawing.Color.Transparent;
            this.lbl____RxNo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl____RxNo.Location = new System.Drawing.Point(155, 56);
            this.lbl____RxNo.Name = "lbl____RxNo";
            this.lbl____RxNo.Size = new System.Drawing.Size(519, 15);
            this.lbl____RxNo.TabIndex = 102;
            this.lbl____RxNo.Text = "--";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(107, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 15);
            this.label3.TabIndex = 101;
            this.label3.Text = "Rx# : ";
            // 
            // lbl___VerifiedDate
            // 
            this.lbl___VerifiedDate.BackColor = System.Drawing.Color.Transparent;
            this.lbl___VerifiedDate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl___VerifiedDate.Location = new System.Drawing.Point(727, 485);
            this.lbl___VerifiedDate.Name = "lbl___VerifiedDate";
            this.lbl___VerifiedDate.Size = new System.Drawing.Size(206, 15);
            this.lbl___VerifiedDate.TabIndex = 100;
            this.lbl___VerifiedDate.Text = "--";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(626, 485);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(88, 15);
            this.label27.TabIndex = 99;
            this.label27.Text = "Verified Date : ";
            // 
            // lbl___VerifiedBy
            // 
            this.lbl___VerifiedBy.BackColor = System.Drawing.Color.Transparent;
            this.lbl___VerifiedBy.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl___VerifiedBy.Location = new System.Drawing.Point(727, 459);
            this.lbl___VerifiedBy.Name = "lbl___VerifiedBy";
            this.lbl___VerifiedBy.Size = new System.Drawing.Size(206, 15);
            this.lbl___VerifiedBy.TabIndex = 98;
            this.lbl___VerifiedBy.Text = "--";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(612, 459);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(101, 15);
            this.label25.TabIndex = 97;
            this.label25.Text = "Rx# Verified By : ";
            // 
            // lbl____Daw
            // 
            this.lbl____Daw.BackColor = System.Drawing.Color.Transparent;
            this.lbl____Daw.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl____Daw.Location = new System.Drawing.Point(155, 326);
            this.lbl____Daw.Name = "lbl____Daw";
            this.lbl____Daw.Size = new System.Drawing.Size(519, 15);
            this.lbl____Daw.TabIndex = 96;
            this.lbl____Daw.Text = "--";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(102, 326);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(43, 15);
            this.label23.TabIndex = 95;
            this.label23.Text = "DAW : ";
            // 
            // lbl____RxOrigin
            // 
            this.lbl____RxOrigin.BackColor = System.Drawing.Color.Transparent;
            this.lbl____RxOrigin.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl____RxOrigin.Location = new System.Drawing.Point(155, 299);
            this.lbl____RxOrigin.Name = "lbl____RxOrigin";
            this.lbl____RxOrigin.Size = new System.Drawing.Size(519, 15);
            this.lbl____RxOrigin.TabIndex = 94;
            this.lbl____RxOrigin.Text = "--";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(72, 299);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(68, 15);
            this.label21.TabIndex = 93;
            this.label21.Text = "Rx Origin : ";
            // 
            // lbl____Refill
            // 
            this.lbl____Refill.BackColor = System.Drawing.Color.Transparent;
            this.lbl____Refill.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl____Refill.Location = new System.Drawing.Point(446, 272);
            this.lbl____Refill.Name = "lbl____Refill";
            this.lbl____Refill.Size = new System.Drawing.Size(78, 15);
            this.lbl____Refill.TabIndex = 92;
            this.lbl____Refill.Text = "--";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(389, 272);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(44, 15);
            this.label19.TabIndex = 91;
            this.label19.Text = "Refill : ";
            // 
            // lbl____Days
            // 
            this.lbl____Days.BackColor = System.Drawing.Color.Transparent;
            this.lbl____Days.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl____Days.Location = new System.Drawing.Point(311, 272);
            this.lbl____Days.Name = "lbl____Days";
            this.lbl____Days.Size = new System.Drawing.Size(72, 15);
            this.lbl____Days.TabIndex = 90;
            this.lbl____Days.Text = "--";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(257, 272);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(44, 15);
            this.label17.TabIndex = 89;
            this.label17.Text = "Days : ";
            // 
            // lbl____FilledQty
            // 
            this.lbl____FilledQty.BackColor = System.Drawing.Color.Transparent;
            this.lbl____FilledQty.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl____FilledQty.Location = new System.Drawing.Point(155, 272);
            this.lbl____FilledQty.Name = "lbl____FilledQty";
            this.lbl____FilledQty.Size = new System.Drawing.Size(97, 15);
            this.lbl____FilledQty.TabIndex = 88;
            this.lbl____FilledQty.Text = "--";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(72, 272);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 15);
            this.label15.TabIndex = 87;
            this.label15.Text = "Filled Qty : ";
            // 
            // lbl____Written
            // 
            this.lbl____Written.BackColor = System.Drawing.Color.Transparent;
            this.lbl____Written.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl____Written.Location = new System.Drawing.Point(155, 245);
            this.lbl____Written.Name = "lbl____Written";
            this.lbl____Written.Size = new System.Drawing.Size(519, 15);
            this.lbl____Written.TabIndex = 86;
            this.lbl____Written.Text = "--";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(53, 245);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(87, 15);
            this.label13.TabIndex = 85;
            this.label13.Text = "Written Date : ";
            // 
            // lbl____NDC
            // 
            this.lbl____NDC.BackColor = System.Drawing.Color.Transparent;
            this.lbl____NDC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl____NDC.Location = new System.Drawing.Point(155, 218);
            this.lbl____NDC.Name = "lbl____NDC";
            this.lbl____NDC.Size = new System.Drawing.Size(519, 15);
            this.lbl____NDC.TabIndex = 84;
            this.lbl____NDC.Text = "--";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(103, 218);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 15);
            this.label11.TabIndex = 83;
            this.label11.Text = "NDC : ";
            // 
            // lbl___Drug
            // 
            this.lbl___Drug.BackColor = System.Drawing.Color.Transparent;
            this.lbl___Drug.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl___Drug.Location = new System.Drawing.Point(155, 191);
            this.lbl___Drug.Name = "lbl___Drug";
            this.lbl___Drug.Size = new System.Drawing.Size(519, 15);
            this.lbl___Drug.TabIndex = 82;
            this.lbl___Drug.Text = "--";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(101, 191);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 15);
            this.label9.TabIndex = 81;
            this.label9.Text = "Drug : ";
            // 
            // lbl___DEA
            // 
            this.lbl___DEA.BackColor = System.Drawing.Color.Transparent;
            this.lbl___DEA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl___DEA.Location = new System.Drawing.Point(155, 164);
            this.lbl___DEA.Name = "lbl___DEA";
            this.lbl___DEA.Size = new System.Drawing.Size(519, 15);
            this.lbl___DEA.TabIndex = 80;
            this.lbl___DEA.Text = "--";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(105, 164);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 15);
            this.label7.TabIndex = 79;
            this.label7.Text = "DEA : ";
            // 
            // lbl___Prescriber
            // 
            this.lbl___Prescriber.BackColor = System.Drawing.Color.Transparent;
            this.lbl___Prescriber.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl___Prescriber.Location = new System.Drawing.Point(155, 137);
            this.lbl___Prescriber.Name = "lbl___Prescriber";
            this.lbl___Prescriber.Size = new System.Drawing.Size(519, 15);
            this.lbl___Prescriber.TabIndex = 78;
            this.lbl___Prescriber.Text = "--";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(70, 137);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 15);
            this.label5.TabIndex = 77;
            this.label5.Text = "Prescriber :";
            // 
            // lbl___DOB
            // 
            this.lbl___DOB.BackColor = System.Drawing.Color.Transparent;
            this.lbl___DOB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl___DOB.Location = new System.Drawing.Point(155, 110);
            this.lbl___DOB.Name = "lbl___DOB";
            this.lbl___DOB.Size = new System.Drawing.Size(519, 15);
            this.lbl___DOB.TabIndex = 76;
            this.lbl___DOB.Text = "--";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(103, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 15);
            this.label2.TabIndex = 75;
            this.label2.Text = "DOB : ";
            // 
            // lbl___Patient
            // 
            this.lbl___Patient.BackColor = System.Drawing.Color.Transparent;
            this.lbl___Patient.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl___Patient.Location = new System.Drawing.Point(155, 83);
            this.lbl___Patient.Name = "lbl___Patient";
            this.lbl___Patient.Size = new System.Drawing.Size(519, 15);
            this.lbl___Patient.TabIndex = 74;
            this.lbl___Patient.Text = "--";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(91, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 15);
            this.label4.TabIndex = 73;
            this.label4.Text = "Patient :";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(486, 529);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Clo&se";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnAddPharmacy_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnAddPharmacy_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnAddPharmacy_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnAddPharmacy_MouseLeave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(386, 529);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(69, 28);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Pri&nt";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnAddPharmacy_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnAddPharmacy_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnAddPharmacy_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnAddPharmacy_MouseLeave);
            // 
            // label1_______________
            // 
            this.label1_______________.AutoSize = true;
            this.label1_______________.BackColor = System.Drawing.Color.Transparent;
            this.label1_______________.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1_______________.Location = new System.Drawing.Point(390, 6);
            this.label1_______________.Name = "label1_______________";
            this.label1_______________.Size = new System.Drawing.Size(161, 22);
            this.label1_______________.TabIndex = 115;
            this.label1_______________.Text = "Rx# Verified Log";
            // 
            // lbl___VerifiedDatePr
            // 
            this.lbl___VerifiedDatePr.BackColor = System.Drawing.Color.Transparent;
            this.lbl___VerifiedDatePr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl___VerifiedDatePr.Location = new System.Drawing.Point(110, 485);
            this.lbl___VerifiedDatePr.Name = "lbl___VerifiedDatePr";
            this.lbl___VerifiedDatePr.Size = new System.Drawing.Size(141, 15);
            this.lbl___VerifiedDatePr.TabIndex = 121;
            this.lbl___VerifiedDatePr.Text = "--";
            // 
            // lbl___VerifiedDatePrL
            // 
            this.lbl___VerifiedDatePrL.AutoSize = true;
            this.lbl___VerifiedDatePrL.BackColor = System.Drawing.Color.Transparent;
            this.lbl___VerifiedDatePrL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl___VerifiedDatePrL.Location = new System.Drawing.Point(59, 483);
            this.lbl___VerifiedDatePrL.Name = "lbl___VerifiedDatePrL";
            this.lbl___VerifiedDatePrL.Size = new System.Drawing.Size(42, 15);
            this.lbl___VerifiedDatePrL.TabIndex = 120;
            this.lbl___VerifiedDatePrL.Text = "Date : ";
            // 
            // lbl___VerifiedByPr
            // 
            this.lbl___VerifiedByPr.BackColor = System.Drawing.Color.Transparent;
            this.lbl___VerifiedByPr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl___VerifiedByPr.Location = new System.Drawing.Point(113, 459);
            this.lbl___VerifiedByPr.Name = "lbl___VerifiedByPr";
            this.lbl___VerifiedByPr.Size = new System.Drawing.Size(138, 15);
            this.lbl___VerifiedByPr.TabIndex = 119;
            this.lbl___VerifiedByPr.Text = "--";
            // 
            // lbl___VerifiedByPrL
            // 
            this.lbl___VerifiedByPrL.AutoSize = true;
            this.lbl___VerifiedByPrL.BackColor = System.Drawing.Color.Transparent;
            this.lbl___VerifiedByPrL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl___VerifiedByPrL.Location = new System.Drawing.Point(8, 459);
            this.lbl___VerifiedByPrL.Name = "lbl___VerifiedByPrL";
            this.lbl___VerifiedByPrL.Size = new System.Drawing.Size(93, 15);
            this.lbl___VerifiedByPrL.TabIndex = 118;
            this.lbl___VerifiedByPrL.Text = "Pre-Check By : ";
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(265, 446);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(8, 61);
            this.label22.TabIndex = 117;
            this.label22.Text = "|||||||||||";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(-3, 509);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(949, 13);
            this.label6.TabIndex = 122;
            this.label6.Text = "_____________________________________________________________________________________________________________________________________________________________";
            // 
            // RxVerifiedPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(950, 572);
            this.Controls.Add(this.pnl____Data);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RxVerifiedPopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RxVerifiedPopup";
            this.Load += new System.EventHandler(this.RxVerifiedPopup_Load);
            this.pnl____Data.ResumeLayout(false);
            this.pnl____Data.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnl____Data;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lbl___Patient;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl___DOB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl___Drug;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbl___DEA;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbl___Prescriber;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl____Refill;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lbl____Days;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lbl____FilledQty;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lbl____Written;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lbl____NDC;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbl____Daw;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lbl____RxOrigin;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lbl___VerifiedDate;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lbl___VerifiedBy;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lbl____RxNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbl___VerifiedByPL;
        private System.Windows.Forms.Label lbl___VerifiedDateP;
        private System.Windows.Forms.Label lbl___VerifiedDatePL;
        private System.Windows.Forms.Label lbl___VerifiedByP;
        private System.Windows.Forms.Label lblConsultationNotes____;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblConsultation____;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl___VerifiedDatePr;
        private System.Windows.Forms.Label lbl___VerifiedDatePrL;
        private System.Windows.Forms.Label lbl___VerifiedByPr;
        private System.Windows.Forms.Label lbl___VerifiedByPrL;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label1_______________;
    }
}
