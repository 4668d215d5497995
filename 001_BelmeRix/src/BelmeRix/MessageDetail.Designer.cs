namespace BelmeRix
{
    internal partial class MessageDetail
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
            this.panel__1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.lblReceiverAccName = new System.Windows.Forms.Label();
            this.lblNCPDP = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblSenderAcctName = new System.Windows.Forms.Label();
            this.lblSenderSPI = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblPatientDOB____ = new System.Windows.Forms.Label();
            this.lblDrugName____ = new System.Windows.Forms.Label();
            this.lblPatientName____ = new System.Windows.Forms.Label();
            this.lblPrescriberName____ = new System.Windows.Forms.Label();
            this.panel__5 = new System.Windows.Forms.Panel();
            this.lblRx1__ = new System.Windows.Forms.Label();
            this.lbl_Rx = new System.Windows.Forms.Label();
            this.lblReceiveDate__ = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblMsgType__ = new System.Windows.Forms.Label();
            this.lblMsgID__ = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblRelatesMsgID__ = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pnl__Patient = new System.Windows.Forms.Panel();
            this.lblGender1____ = new System.Windows.Forms.Label();
            this.lblGender = new System.Windows.Forms.Label();
            this.lblAddress1____ = new System.Windows.Forms.Label();
            this.lblDob = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblPatName = new System.Windows.Forms.Label();
            this.pnl__Prescriber = new System.Windows.Forms.Panel();
            this.lblSPI1____ = new System.Windows.Forms.Label();
            this.lblPresPhone1____ = new System.Windows.Forms.Label();
            this.lblSPI = new System.Windows.Forms.Label();
            this.lblPresPhone = new System.Windows.Forms.Label();
            this.lblPresAddress1____ = new System.Windows.Forms.Label();
            this.lblPresAddress = new System.Windows.Forms.Label();
            this.lblPresName = new System.Windows.Forms.Label();
            this.pnl__Drug = new System.Windows.Forms.Panel();
            this.lblRefill1____ = new System.Windows.Forms.Label();
            this.lblRefill = new System.Windows.Forms.Label();
            this.lblFillDate1____ = new System.Windows.Forms.Label();
            this.lblWrittenDate1____ = new System.Windows.Forms.Label();
            this.lblFillDate = new System.Windows.Forms.Label();
            this.lblWrittenDate = new System.Windows.Forms.Label();
            this.lblQty1____ = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.lblNDC1____ = new System.Windows.Forms.Label();
            this.lblNDC = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel__1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel__5.SuspendLayout();
            this.pnl__Patient.SuspendLayout();
            this.pnl__Prescriber.SuspendLayout();
            this.pnl__Drug.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel__1
            // 
            this.panel__1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel__1.Controls.Add(this.label1);
            this.panel__1.Location = new System.Drawing.Point(2, 4);
            this.panel__1.Name = "panel__1";
            this.panel__1.Size = new System.Drawing.Size(777, 28);
            this.panel__1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(296, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sure Script Received Message Summary";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.lblReceiverAccName);
            this.panel2.Controls.Add(this.lblNCPDP);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.lblSenderAcctName);
            this.panel2.Controls.Add(this.lblSenderSPI);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Location = new System.Drawing.Point(5, 261);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(764, 73);
            this.panel2.TabIndex = 1;
            this.panel2.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(374, 50);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(84, 13);
            this.label20.TabIndex = 13;
            this.label20.Text = "ID                     :";
            // 
            // lblReceiverAccName
            // 
            this.lblReceiverAccName.AutoSize = true;
            this.lblReceiverAccName.Location = new System.Drawing.Point(465, 24);
            this.lblReceiverAccName.Name = "lblReceiverAccName";
            this.lblReceiverAccName.Size = new System.Drawing.Size(107, 13);
            this.lblReceiverAccName.TabIndex = 12;
            this.lblReceiverAccName.Text = "lblReceiverAccName";
            // 
            // lblNCPDP
            // 
            this.lblNCPDP.AutoSize = true;
            this.lblNCPDP.Location = new System.Drawing.Point(465, 50);
            this.lblNCPDP.Name = "lblNCPDP";
            this.lblNCPDP.Size = new System.Drawing.Size(54, 13);
            this.lblNCPDP.TabIndex = 11;
            this.lblNCPDP.Text = "lblNCPDP";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(373, 23);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(84, 13);
            this.label21.TabIndex = 9;
            this.label21.Text = "Account Name :";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(276, 6);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(57, 16);
            this.label17.TabIndex = 8;
            this.label17.Text = "Receiver";
            // 
            // lblSenderAcctName
            // 
            this.lblSenderAcctName.AutoSize = true;
            this.lblSenderAcctName.Location = new System.Drawing.Point(163, 26);
            this.lblSenderAcctName.Name = "lblSenderAcctName";
            this.lblSenderAcctName.Size = new System.Drawing.Size(67, 13);
            this.lblSenderAcctName.TabIndex = 5;
            this.lblSenderAcctName.Text = "lblAcctName";
            // 
            // lblSenderSPI
            // 
            this.lblSenderSPI.AutoSize = true;
            this.lblSenderSPI.Location = new System.Drawing.Point(163, 52);
            this.lblSenderSPI.Name = "lblSenderSPI";
            this.lblSenderSPI.Size = new System.Drawing.Size(34, 13);
            this.lblSenderSPI.TabIndex = 4;
            this.lblSenderSPI.Text = "lblSPI";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(75, 50);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "ID                     :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(12, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 16);
            this.label8.TabIndex = 2;
            this.label8.Text = "Sender";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(74, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Account Name :";
            // 
            // lblPatientDOB____
            // 
            this.lblPatientDOB____.AutoSize = true;
            this.lblPatientDOB____.Location = new System.Drawing.Point(107, 74);
            this.lblPatientDOB____.Name = "lblPatientDOB____";
            this.lblPatientDOB____.Size = new System.Drawing.Size(13, 13);
            this.lblPatientDOB____.TabIndex = 27;
            this.lblPatientDOB____.Text = "_";
            // 
            // lblDrugName____
            // 
            this.lblDrugName____.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrugName____.Location = new System.Drawing.Point(107, 9);
            this.lblDrugName____.Name = "lblDrugName____";
            this.lblDrugName____.Size = new System.Drawing.Size(272, 46);
            this.lblDrugName____.TabIndex = 23;
            this.lblDrugName____.Text = "_";
            // 
            // lblPatientName____
            // 
            this.lblPatientName____.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPatientName____.Location = new System.Drawing.Point(107, 16);
            this.lblPatientName____.Name = "lblPatientName____";
            this.lblPatientName____.Size = new System.Drawing.Size(266, 13);
            this.lblPatientName____.TabIndex = 22;
            this.lblPatientName____.Text = "_";
            // 
            // lblPrescriberName____
            // 
            this.lblPrescriberName____.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrescriberName____.Location = new System.Drawing.Point(141, 11);
            this.lblPrescriberName____.Name = "lblPrescriberName____";
            this.lblPrescriberName____.Size = new System.Drawing.Size(239, 13);
            this.lblPrescriberName____.TabIndex = 15;
            this.lblPrescriberName____.Text = "_";
            // 
            // panel__5
            // 
            this.panel__5.BackColor = System.Drawing.Color.White;
            this.panel__5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel__5.Controls.Add(this.lblRx1__);
            this.panel__5.Controls.Add(this.lbl_Rx);
            this.panel__5.Controls.Add(this.lblReceiveDate__);
            this.panel__5.Controls.Add(this.label13);
            this.panel__5.Controls.Add(this.label12);
            this.panel__5.Controls.Add(this.lblMsgType__);
            this.panel__5.Controls.Add(this.lblMsgID__);
            this.panel__5.Controls.Add(this.label9);
            this.panel__5.Controls.Add(this.lblRelatesMsgID__);
            this.panel__5.Controls.Add(this.label7);
            this.panel__5.Location = new System.Drawing.Point(3, 35);
            this.panel__5.Name = "panel__5";
            this.panel__5.Size = new System.Drawing.Size(776, 88);
            this.panel__5.TabIndex = 4;
            // 
            // lblRx1__
            // 
            this.lblRx1__.AutoSize = true;
            this.lblRx1__.Location = new System.Drawing.Point(107, 63);
            this.lblRx1__.Name = "lblRx1__";
            this.lblRx1__.Size = new System.Drawing.Size(13, 13);
            this.lblRx1__.TabIndex = 10;
            this.lblRx1__.Text = "_";
            // 
            // lbl_Rx
            // 
            this.lbl_Rx.AutoSize = true;
            this.lbl_Rx.Location = new System.Drawing.Point(14, 63);
            this.lbl_Rx.Name = "lbl_Rx";
            this.lbl_Rx.Size = new System.Drawing.Size(81, 13);
            this.lbl_Rx.TabIndex = 9;
            this.lbl_Rx.Text = "Rx#                 :";
            // 
            // lblReceiveDate__
            // 
            this.lblReceiveDate__.AutoSize = true;
            this.lblReceiveDate__.Location = new System.Drawing.Point(525, 41);
            this.lblReceiveDate__.Name = "lblReceiveDate__";
            this.lblReceiveDate__.Size = new System.Drawing.Size(13, 13);
            this.lblReceiveDate__.TabIndex = 8;
            this.lblReceiveDate__.Text = "_";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(395, 41);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(121, 13);
            this.label13.TabIndex = 7;
            this.label13.Text = "Sent Date                     :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(395, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(121, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "Response Message ID :";
            // 
            // lblMsgType__
            // 
            this.lblMsgType__.AutoSize = true;
            this.lblMsgType__.Location = new System.Drawing.Point(107, 44);
            this.lblMsgType__.Name = "lblMsgType__";
            this.lblMsgType__.Size = new System.Drawing.Size(13, 13);
            this.lblMsgType__.TabIndex = 5;
            this.lblMsgType__.Text = "_";
            // 
            // lblMsgID__
            // 
            this.lblMsgID__.AutoSize = true;
            this.lblMsgID__.Location = new System.Drawing.Point(107, 21);
            this.lblMsgID__.Name = "lblMsgID__";
            this.lblMsgID__.Size = new System.Drawing.Size(13, 13);
            this.lblMsgID__.TabIndex = 4;
            this.lblMsgID__.Text = "_";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 44);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Message Type :";
            // 
            // lblRelatesMsgID__
            // 
            this.lblRelatesMsgID__.AutoSize = true;
            this.lblRelatesMsgID__.Location = new System.Drawing.Point(525, 18);
            this.lblRelatesMsgID__.Name = "lblRelatesMsgID__";
            this.lblRelatesMsgID__.Size = new System.Drawing.Size(13, 13);
            this.lblRelatesMsgID__.TabIndex = 2;
            this.lblRelatesMsgID__.Text = "_";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Message ID     :";
            // 
            // pnl__Patient
            // 
            this.pnl__Patient.BackColor = System.Drawing.Color.White;
            this.pnl__Patient.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl__Patient.Controls.Add(this.lblGender1____);
            this.pnl__Patient.Controls.Add(this.lblPatientDOB____);
            this.pnl__Patient.Controls.Add(this.lblGender);
            this.pnl__Patient.Controls.Add(this.lblAddress1____);
            this.pnl__Patient.Controls.Add(this.lblDob);
            this.pnl__Patient.Controls.Add(this.lblPatientName____);
            this.pnl__Patient.Controls.Add(this.lblAddress);
            this.pnl__Patient.Controls.Add(this.lblPatName);
            this.pnl__Patient.Location = new System.Drawing.Point(3, 125);
            this.pnl__Patient.Name = "pnl__Patient";
            this.pnl__Patient.Size = new System.Drawing.Size(380, 120);
            this.pnl__Patient.TabIndex = 5;
            // 
            // lblGender1____
            // 
            this.lblGender1____.AutoSize = true;
            this.lblGender1____.Location = new System.Drawing.Point(107, 97);
            this.lblGender1____.Name = "lblGender1____";
            this.lblGender1____.Size = new System.Drawing.Size(13, 13);
            this.lblGender1____.TabIndex = 15;
            this.lblGender1____.Text = "_";
            // 
            // lblGender
            // 
            this.lblGender.AutoSize = true;
            this.lblGender.Location = new System.Drawing.Point(14, 97);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(48, 13);
            this.lblGender.TabIndex = 12;
            this.lblGender.Text = "Gender :";
            // 
            // lblAddress1____
            // 
            this.lblAddress1____.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress1____.Location = new System.Drawing.Point(107, 35);
            this.lblAddress1____.Name = "lblAddress1____";
            this.lblAddress1____.Size = new System.Drawing.Size(266, 39);
            this.lblAddress1____.TabIndex = 10;
            this.lblAddress1____.Text = "_";
            // 
            // lblDob
            // 
            this.lblDob.AutoSize = true;
            this.lblDob.Location = new System.Drawing.Point(14, 74);
            this.lblDob.Name = "lblDob";
            this.lblDob.Size = new System.Drawing.Size(36, 13);
            this.lblDob.TabIndex = 8;
            this.lblDob.Text = "DOB :";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(14, 35);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(51, 13);
            this.lblAddress.TabIndex = 7;
            this.lblAddress.Text = "Address :";
            // 
            // lblPatName
            // 
            this.lblPatName.AutoSize = true;
            this.lblPatName.Location = new System.Drawing.Point(14, 16);
            this.lblPatName.Name = "lblPatName";
            this.lblPatName.Size = new System.Drawing.Size(77, 13);
            this.lblPatName.TabIndex = 6;
            this.lblPatName.Text = "Patient Name :";
            // 
            // pnl__Prescriber
            // 
            this.pnl__Prescriber.BackColor = System.Drawing.Color.White;
            this.pnl__Prescriber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl__Prescriber.Controls.Add(this.lblSPI1____);
            this.pnl__Prescriber.Controls.Add(this.lblPresPhone1____);
            this.pnl__Prescriber.Controls.Add(this.lblSPI);
            this.pnl__Prescriber.Controls.Add(this.lblPresPhone);
            this.pnl__Prescriber.Controls.Add(this.lblPresAddress1____);
            this.pnl__Prescriber.Controls.Add(this.lblPresAddress);
            this.pnl__Prescriber.Controls.Add(this.lblPresName);
            this.pnl__Prescriber.Controls.Add(this.lblPrescriberName____);
            this.pnl__Prescriber.Location = new System.Drawing.Point(387, 126);
            this.pnl__Prescriber.Name = "pnl__Prescriber";
            this.pnl__Prescriber.Size = new System.Drawing.Size(392, 119);
            this.pnl__Prescriber.TabIndex = 16;
            // 
            // lblSPI1____
            // 
            this.lblSPI1____.AutoSize = true;
            this.lblSPI1____.Location = new System.Drawing.Point(141, 91);
            this.lblSPI1____.Name = "lblSPI1____";
            this.lblSPI1____.Size = new System.Drawing.Size(13, 13);
            this.lblSPI1____.TabIndex = 17;
            this.lblSPI1____.Text = "_";
            // 
            // lblPresPhone1____
            // 
            this.lblPresPhone1____.AutoSize = true;
            this.lblPresPhone1____.Location = new System.Drawing.Point(141, 70);
            this.lblPresPhone1____.Name = "lblPresPhone1____";
            this.lblPresPhone1____.Size = new System.Drawing.Size(13, 13);
            this.lblPresPhone1____.TabIndex = 15;
            this.lblPresPhone1____.Text = "_";
            // 
            // lblSPI
            // 
            this.lblSPI.AutoSize = true;
            this.lblSPI.Location = new System.Drawing.Point(11, 88);
            this.lblSPI.Name = "lblSPI";
            this.lblSPI.Size = new System.Drawing.Size(30, 13);
            this.lblSPI.TabIndex = 14;
            this.lblSPI.Text = "SPI :";
            // 
            // lblPresPhone
            // 
            this.lblPresPhone.AutoSize = true;
            this.lblPresPhone.Location = new System.Drawing.Point(11, 67);
            this.lblPresPhone.Name = "lblPresPhone";
            this.lblPresPhone.Size = new System.Drawing.Size(44, 13);
            this.lblPresPhone.TabIndex = 12;
            this.lblPresPhone.Text = "Phone :";
            // 
            // lblPresAddress1____
            // 
            this.lblPresAddress1____.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPresAddress1____.Location = new System.Drawing.Point(141, 32);
            this.lblPresAddress1____.Name = "lblPresAddress1____";
            this.lblPresAddress1____.Size = new System.Drawing.Size(244, 38);
            this.lblPresAddress1____.TabIndex = 11;
            this.lblPresAddress1____.Text = "_";
            // 
            // lblPresAddress
            // 
            this.lblPresAddress.AutoSize = true;
            this.lblPresAddress.Location = new System.Drawing.Point(11, 29);
            this.lblPresAddress.Name = "lblPresAddress";
            this.lblPresAddress.Size = new System.Drawing.Size(51, 13);
            this.lblPresAddress.TabIndex = 8;
            this.lblPresAddress.Text = "Address :";
            // 
            // lblPresName
            // 
            this.lblPresName.AutoSize = true;
            this.lblPresName.Location = new System.Drawing.Point(11, 11);
            this.lblPresName.Name = "lblPresName";
            this.lblPresName.Size = new System.Drawing.Size(91, 13);
            this.lblPresName.TabIndex = 6;
            this.lblPresName.Text = "Prescriber Name :";
            // 
            // pnl__Drug
            // 
            this.pnl__Drug.BackColor = System.Drawing.Color.White;
            this.pnl__Drug.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl__Drug.Controls.Add(this.lblRefill1____);
            this.pnl__Drug.Controls.Add(this.lblRefill);
            this.pnl__Drug.Controls.Add(this.lblFillDate1____);
            this.pnl__Drug.Controls.Add(this.lblDrugName____);
            this.pnl__Drug.Controls.Add(this.lblWrittenDate1____);
            this.pnl__Drug.Controls.Add(this.lblFillDate);
            this.pnl__Drug.Controls.Add(this.lblWrittenDate);
            this.pnl__Drug.Controls.Add(this.lblQty1____);
            this.pnl__Drug.Controls.Add(this.lblQty);
            this.pnl__Drug.Controls.Add(this.lblNDC1____);
            this.pnl__Drug.Controls.Add(this.lblNDC);
            this.pnl__Drug.Controls.Add(this.label2);
            this.pnl__Drug.Location = new System.Drawing.Point(2, 247);
            this.pnl__Drug.Name = "pnl__Drug";
            this.pnl__Drug.Size = new System.Drawing.Size(776, 102);
            this.pnl__Drug.TabIndex = 17;
            // 
            // lblRefill1____
            // 
            this.lblRefill1____.AutoSize = true;
            this.lblRefill1____.Location = new System.Drawing.Point(106, 69);
            this.lblRefill1____.Name = "lblRefill1____";
            this.lblRefill1____.Size = new System.Drawing.Size(13, 13);
            this.lblRefill1____.TabIndex = 41;
            this.lblRefill1____.Text = "_";
            // 
            // lblRefill
            // 
            this.lblRefill.AutoSize = true;
            this.lblRefill.Location = new System.Drawing.Point(14, 71);
            this.lblRefill.Name = "lblRefill";
            this.lblRefill.Size = new System.Drawing.Size(41, 13);
            this.lblRefill.TabIndex = 38;
            this.lblRefill.Text = "Refills :";
            // 
            // lblFillDate1____
            // 
            this.lblFillDate1____.AutoSize = true;
            this.lblFillDate1____.Location = new System.Drawing.Point(524, 50);
            this.lblFillDate1____.Name = "lblFillDate1____";
            this.lblFillDate1____.Size = new System.Drawing.Size(13, 13);
            this.lblFillDate1____.TabIndex = 34;
            this.lblFillDate1____.Text = "_";
            // 
            // lblWrittenDate1____
            // 
            this.lblWrittenDate1____.AutoSize = true;
            this.lblWrittenDate1____.Location = new System.Drawing.Point(524, 30);
            this.lblWrittenDate1____.Name = "lblWrittenDate1____";
            this.lblWrittenDate1____.Size = new System.Drawing.Size(13, 13);
            this.lblWrittenDate1____.TabIndex = 33;
            this.lblWrittenDate1____.Text = "_";
            // 
            // lblFillDate
            // 
            this.lblFillDate.AutoSize = true;
            this.lblFillDate.Location = new System.Drawing.Point(395, 52);
            this.lblFillDate.Name = "lblFillDate";
            this.lblFillDate.Size = new System.Drawing.Size(51, 13);
            this.lblFillDate.TabIndex = 31;
            this.lblFillDate.Text = "Fill Date :";
            // 
            // lblWrittenDate
            // 
            this.lblWrittenDate.AutoSize = true;
            this.lblWrittenDate.Location = new System.Drawing.Point(395, 32);
            this.lblWrittenDate.Name = "lblWrittenDate";
            this.lblWrittenDate.Size = new System.Drawing.Size(73, 13);
            this.lblWrittenDate.TabIndex = 30;
            this.lblWrittenDate.Text = "Written Date :";
            // 
            // lblQty1____
            // 
            this.lblQty1____.AutoSize = true;
            this.lblQty1____.Location = new System.Drawing.Point(106, 51);
            this.lblQty1____.Name = "lblQty1____";
            this.lblQty1____.Size = new System.Drawing.Size(13, 13);
            this.lblQty1____.TabIndex = 29;
            this.lblQty1____.Text = "_";
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(14, 51);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(52, 13);
            this.lblQty.TabIndex = 26;
            this.lblQty.Text = "Quantity :";
            // 
            // lblNDC1____
            // 
            this.lblNDC1____.AutoSize = true;
            this.lblNDC1____.Location = new System.Drawing.Point(524, 13);
            this.lblNDC1____.Name = "lblNDC1____";
            this.lblNDC1____.Size = new System.Drawing.Size(13, 13);
            this.lblNDC1____.TabIndex = 22;
            this.lblNDC1____.Text = "_";
            // 
            // lblNDC
            // 
            this.lblNDC.AutoSize = true;
            this.lblNDC.Location = new System.Drawing.Point(396, 13);
            this.lblNDC.Name = "lblNDC";
            this.lblNDC.Size = new System.Drawing.Size(36, 13);
            this.lblNDC.TabIndex = 19;
            this.lblNDC.Text = "NDC :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Drug Name :";
            // 
            // MessageDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(781, 352);
            this.Controls.Add(this.pnl__Drug);
            this.Controls.Add(this.pnl__Prescriber);
            this.Controls.Add(this.pnl__Patient);
            this.Controls.Add(this.panel__5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel__1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageDetail";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MessageDetail";
            this.Load += new System.EventHandler(this.MessageDetail_Load);
            this.panel__1.ResumeLayout(false);
            this.panel__1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel__5.ResumeLayout(false);
            this.panel__5.PerformLayout();
            this.pnl__Patient.ResumeLayout(false);
            this.pnl__Patient.PerformLayout();
            this.pnl__Prescriber.ResumeLayout(false);
            this.pnl__Prescriber.PerformLayout();
            this.pnl__Drug.ResumeLayout(false);
            this.pnl__Drug.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel__1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel__5;
        private System.Windows.Forms.Label lblReceiveDate__;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblMsgType__;
        private System.Windows.Forms.Label lblMsgID__;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblRelatesMsgID__;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblSenderAcctName;
        private System.Windows.Forms.Label lblSenderSPI;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblReceiverAccName;
        private System.Windows.Forms.Label lblNCPDP;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblPatientDOB____;
        private System.Windows.Forms.Label lblDrugName____;
        private System.Windows.Forms.Label lblPatientName____;
        private System.Windows.Forms.Label lblPrescriberName____;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblRx1__;
        private System.Windows.Forms.Label lbl_Rx;
        private System.Windows.Forms.Panel pnl__Patient;
        private System.Windows.Forms.Label lblGender1____;
        private System.Windows.Forms.Label lblGender;
        private System.Windows.Forms.Label lblAddress1____;
        private System.Windows.Forms.Label lblDob;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblPatName;
        private System.Windows.Forms.Panel pnl__Prescriber;
        private System.Windows.Forms.Label lblSPI1____;
        private System.Windows.Forms.Label lblPresPhone1____;
        private System.Windows.Forms.Label lblSPI;
        private System.Windows.Forms.Label lblPresPhone;
        private System.Windows.Forms.Label lblPresAddress1____;
        private System.Windows.Forms.Label lblPresAddress;
        private System.Windows.Forms.Label lblPresName;
        private System.Windows.Forms.Panel pnl__Drug;
        private System.Windows.Forms.Label lblRefill1____;
        private System.Windows.Forms.Label lblRefill;
        private System.Windows.Forms.Label lblFillDate1____;
        private System.Windows.Forms.Label lblWrittenDate1____;
        private System.Windows.Forms.Label lblFillDate;
        private System.Windows.Forms.Label lblWrittenDate;
        private System.Windows.Forms.Label lblQty1____;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.Label lblNDC1____;
        private System.Windows.Forms.Label lblNDC;
        private System.Windows.Forms.Label label2;
    }
}
