using System.Windows.Forms;

using System.Drawing;



namespace BelmeRix.SureScript
{
    public partial class ReceiveMsgDetailXML : System.Windows.Forms.Form
    {

        private void InitializeComponent()
        {



            this.pnl__Header = new Panel();

            this.lblPresOrder1__ = new Label();

            this.lblRelatesTo1__ = new Label();

            this.lblMsgID1__ = new Label();

            this.lbl_PresOrder = new Label();

            this.lbl_RelatesTo = new Label();

            this.lbl_MsgID = new Label();

            this.lblRx1__ = new Label();

            this.lblMsgType1__ = new Label();

            this.lblDate1__ = new Label();

            this.lbl_Rx = new Label();

            this.lbl_MsgType = new Label();

            this.lbl_Date = new Label();

            this.lblDrugClass = new Label();

            this.label1 = new Label();

            this.pnl__Patient = new Panel();

            this.lblPatPhoneNo______ = new Label();

            this.lblPatPhoneQ = new Label();

            this.lblGender1____ = new Label();

            this.lblGender = new Label();

            this.lblDob1____ = new Label();

            this.lblAddress1____ = new Label();

            this.lblPatName1____ = new Label();

            this.lblDob = new Label();

            this.lblAddress = new Label();

            this.lblPatName = new Label();

            this.pnl__Prescriber = new Panel();

            this.lblPresComNo___________ = new Label();

            this.lblPresIdentNo__________ = new Label();

            this.lblPresComQ = new Label();

            this.lblPresIdentQ = new Label();

            this.lblPresAddress1____ = new Label();

            this.lblClinicName1____ = new Label();

            this.lblPresName1____ = new Label();

            this.lblPresAddress = new Label();

            this.lblClinicName = new Label();

            this.lblPresName = new Label();

            this.pnl__Drug = new Panel();

            this.lblOth = new Label();

            this.lblDrugVal_______ = new Label();

            this.lblDrug = new Label();

            this.lblNote1____ = new Label();

            this.lblNote = new Label();

            this.lblDirection1____ = new Label();

            this.lblDirection = new Label();

            this.lblOth_______ = new Label();

            this.lblDrugName1____ = new Label();

            this.lblDrugName = new Label();

            this.panel__1 = new Panel();

            this.btnVerify = new Button();

            this.btnCancelRxResponse = new Button();

            this.lbl______RxNoWar = new Label();

            this.btnView = new Button();

            this.btnFillRx = new Button();

            this.btnPrint = new Button();

            this.btnExit = new Button();

            this.pnl__Response = new Panel();

            this.lblMessage1____ = new Label();

            this.lblMessage = new Label();

            this.lblResponseReson1____ = new Label();

            this.lblResponseCode = new Label();

            this.lblResponseCode1____ = new Label();

            this.lblResponseReson = new Label();

            this.panel__2 = new Panel();
            this.pnl__Header.SuspendLayout();

            this.pnl__Patient.SuspendLayout();

            this.pnl__Prescriber.SuspendLayout();

            this.pnl__Drug.SuspendLayout();

            this.panel__1.SuspendLayout();

            this.pnl__Response.SuspendLayout();

            this.panel__2.SuspendLayout();

            this.SuspendLayout();

            //pnl__Header


            this.pnl__Header.BackColor = Color.White;

            this.pnl__Header.BorderStyle = BorderStyle.Fixed3D;

            this.pnl__Header.Controls.Add(this.lblPresOrder1__);

            this.pnl__Header.Controls.Add(this.lblRelatesTo1__);

            this.pnl__Header.Controls.Add(this.lblMsgID1__);

            this.pnl__Header.Controls.Add(this.lbl_PresOrder);

            this.pnl__Header.Controls.Add(this.lbl_RelatesTo);

            this.pnl__Header.Controls.Add(this.lbl_MsgID);

            this.pnl__Header.Controls.Add(this.lblRx1__);

            this.pnl__Header.Controls.Add(this.lblMsgType1__);

            this.pnl__Header.Controls.Add(this.lblDate1__);

            this.pnl__Header.Controls.Add(this.lbl_Rx);

            this.pnl__Header.Controls.Add(this.lbl_MsgType);

            this.pnl__Header.Controls.Add(this.lbl_Date);

            this.pnl__Header.Location = new Point(12, 31);

            this.pnl__Header.Name = "pnl__Header";

            this.pnl__Header.Size = new Size(1412, 81);

            this.pnl__Header.TabIndex = 0;

            //lblPresOrder1__


            this.lblPresOrder1__.AutoSize = true;

            this.lblPresOrder1__.Location = new Point(825, 7);

            this.lblPresOrder1__.Name = "lblPresOrder1__";

            this.lblPresOrder1__.Size = new Size(13, 13);

            this.lblPresOrder1__.TabIndex = 11;

            this.lblPresOrder1__.Text = "_";

            //lblRelatesTo1__


            this.lblRelatesTo1__.AutoSize = true;

            this.lblRelatesTo1__.Location = new Point(826, 31);

            this.lblRelatesTo1__.Name = "lblRelatesTo1__";

            this.lblRelatesTo1__.Size = new Size(13, 13);

            this.lblRelatesTo1__.TabIndex = 10;

            this.lblRelatesTo1__.Text = "_";

            //lblMsgID1__


            this.lblMsgID1__.AutoSize = true;

            this.lblMsgID1__.Location = new Point(108, 59);

            this.lblMsgID1__.Name = "lblMsgID1__";

            this.lblMsgID1__.Size = new Size(13, 13);

            this.lblMsgID1__.TabIndex = 9;

            this.lblMsgID1__.Text = "_";

            //lbl_PresOrder


            this.lbl_PresOrder.AutoSize = true;

            this.lbl_PresOrder.Location = new Point(731, 7);

            this.lbl_PresOrder.Name = "lbl_PresOrder";

            this.lbl_PresOrder.Size = new Size(80, 13);

            this.lbl_PresOrder.TabIndex = 8;

            this.lbl_PresOrder.Text = "Pres Order No :";

            //lbl_RelatesTo


            this.lbl_RelatesTo.AutoSize = true;

            this.lbl_RelatesTo.Location = new Point(746, 31);

            this.lbl_RelatesTo.Name = "lbl_RelatesTo";

            this.lbl_RelatesTo.Size = new Size(65, 13);

            this.lbl_RelatesTo.TabIndex = 7;

            this.lbl_RelatesTo.Text = "Relates To :";

            //lbl_MsgID


            this.lbl_MsgID.AutoSize = true;

            this.lbl_MsgID.Location = new Point(25, 59);

            this.lbl_MsgID.Name = "lbl_MsgID";

            this.lbl_MsgID.Size = new Size(70, 13);

            this.lbl_MsgID.TabIndex = 6;

            this.lbl_MsgID.Text = "Message ID :";

            //lblRx1__


            this.lblRx1__.AutoSize = true;

            this.lblRx1__.Location = new Point(826, 59);

            this.lblRx1__.Name = "lblRx1__";

            this.lblRx1__.Size = new Size(13, 13);

            this.lblRx1__.TabIndex = 5;

            this.lblRx1__.Text = "_";

            //lblMsgType1__


            this.lblMsgType1__.AutoSize = true;

            this.lblMsgType1__.Location = new Point(108, 31);

            this.lblMsgType1__.Name = "lblMsgType1__";

            this.lblMsgType1__.Size = new Size(13, 13);

            this.lblMsgType1__.TabIndex = 4;

            this.lblMsgType1__.Text = "_";

            //lblDate1__


            this.lblDate1__.AutoSize = true;

            this.lblDate1__.ForeColor = Color.Gray;

            this.lblDate1__.Location = new Point(108, 7);

            this.lblDate1__.Name = "lblDate1__";

            this.lblDate1__.Size = new Size(13, 13);

            this.lblDate1__.TabIndex = 3;

            this.lblDate1__.Text = "_";

            //lbl_Rx


            this.lbl_Rx.AutoSize = true;

            this.lbl_Rx.Location = new Point(781, 59);

            this.lbl_Rx.Name = "lbl_Rx";

            this.lbl_Rx.Size = new Size(30, 13);

            this.lbl_Rx.TabIndex = 2;

            this.lbl_Rx.Text = "Rx #";

            //lbl_MsgType


            this.lbl_MsgType.AutoSize = true;

            this.lbl_MsgType.Location = new Point(12, 31);

            this.lbl_MsgType.Name = "lbl_MsgType";

            this.lbl_MsgType.Size = new Size(83, 13);

            this.lbl_MsgType.TabIndex = 1;

            this.lbl_MsgType.Text = "Message Type :";

            //lbl_Date


            this.lbl_Date.AutoSize = true;

            this.lbl_Date.Location = new Point(31, 7);

            this.lbl_Date.Name = "lbl_Date";

            this.lbl_Date.Size = new Size(64, 13);

            this.lbl_Date.TabIndex = 0;

            this.lbl_Date.Text = "Date/Time :";

            //lblDrugClass


            this.lblDrugClass.BackColor = Color.White;

            this.lblDrugClass.BorderStyle = BorderStyle.FixedSingle;

            this.lblDrugClass.Font = new Font("Arial", 14f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            this.lblDrugClass.Location = new Point(376, -2);

            this.lblDrugClass.Name = "lblDrugClass";

            this.lblDrugClass.Size = new Size(1033, 31);

            this.lblDrugClass.TabIndex = 12;

            this.lblDrugClass.Text = "_";

            this.lblDrugClass.TextAlign = ContentAlignment.MiddleLeft;

            this.lblDrugClass.Click += new System.EventHandler(this.lblDrugClass_Click);

            //label1


            this.label1.AutoSize = true;

            this.label1.Font = new Font("Arial", 14f);

            this.label1.Location = new Point(3, 2);

            this.label1.Name = "label1";

            this.label1.Size = new Size(227, 22);

            this.label1.TabIndex = 12;

            this.label1.Text = "Received Message Detail";

            //pnl__Patient


            this.pnl__Patient.BackColor = Color.White;

            this.pnl__Patient.BorderStyle = BorderStyle.Fixed3D;

            this.pnl__Patient.Controls.Add(this.lblPatPhoneNo______);

            this.pnl__Patient.Controls.Add(this.lblPatPhoneQ);

            this.pnl__Patient.Controls.Add(this.lblGender1____);

            this.pnl__Patient.Controls.Add(this.lblGender);

            this.pnl__Patient.Controls.Add(this.lblDob1____);

            this.pnl__Patient.Controls.Add(this.lblAddress1____);

            this.pnl__Patient.Controls.Add(this.lblPatName1____);

            this.pnl__Patient.Controls.Add(this.lblDob);

            this.pnl__Patient.Controls.Add(this.lblAddress);

            this.pnl__Patient.Controls.Add(this.lblPatName);

            this.pnl__Patient.Location = new Point(12, 185);

            this.pnl__Patient.Name = "pnl__Patient";

            this.pnl__Patient.Size = new Size(728, 218);

            this.pnl__Patient.TabIndex = 1;

            //lblPatPhoneNo______


            this.lblPatPhoneNo______.Font = new Font("Arial", 8f, FontStyle.Bold);

            this.lblPatPhoneNo______.ForeColor = Color.DodgerBlue;

            this.lblPatPhoneNo______.Location = new Point(348, 94);

            this.lblPatPhoneNo______.Name = "lblPatPhoneNo______";

            this.lblPatPhoneNo______.Size = new Size(373, 119);

            this.lblPatPhoneNo______.TabIndex = 17;

            this.lblPatPhoneNo______.Text = "_";

            //lblPatPhoneQ


            this.lblPatPhoneQ.Font = new Font("Arial", 8f, FontStyle.Bold);

            this.lblPatPhoneQ.Location = new Point(226, 94);

            this.lblPatPhoneQ.Name = "lblPatPhoneQ";

            this.lblPatPhoneQ.Size = new Size(116, 119);

            this.lblPatPhoneQ.TabIndex = 16;

            this.lblPatPhoneQ.Text = "_";

            this.lblPatPhoneQ.TextAlign = ContentAlignment.TopRight;

            //lblGender1____


            this.lblGender1____.AutoSize = true;

            this.lblGender1____.Location = new Point(91, 121);

            this.lblGender1____.Name = "lblGender1____";

            this.lblGender1____.Size = new Size(13, 13);

            this.lblGender1____.TabIndex = 15;

            this.lblGender1____.Text = "_";

            //lblGender


            this.lblGender.AutoSize = true;

            this.lblGender.Location = new Point(32, 121);

            this.lblGender.Name = "lblGender";

            this.lblGender.Size = new Size(48, 13);

            this.lblGender.TabIndex = 12;

            this.lblGender.Text = "Gender :";

            //lblDob1____


            this.lblDob1____.AutoSize = true;

            this.lblDob1____.Location = new Point(91, 90);

            this.lblDob1____.Name = "lblDob1____";

            this.lblDob1____.Size = new Size(13, 13);

            this.lblDob1____.TabIndex = 11;

            this.lblDob1____.Text = "_";

            //lblAddress1____


            this.lblAddress1____.Font = new Font("Arial", 7.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            this.lblAddress1____.Location = new Point(91, 42);

            this.lblAddress1____.Name = "lblAddress1____";

            this.lblAddress1____.Size = new Size(630, 38);

            this.lblAddress1____.TabIndex = 10;

            this.lblAddress1____.Text = "_";

            //lblPatName1____


            this.lblPatName1____.Location = new Point(91, 6);

            this.lblPatName1____.Name = "lblPatName1____";

            this.lblPatName1____.Size = new Size(630, 25);

            this.lblPatName1____.TabIndex = 9;

            this.lblPatName1____.Text = "_";

            //lblDob


            this.lblDob.AutoSize = true;

            this.lblDob.Location = new Point(44, 90);

            this.lblDob.Name = "lblDob";

            this.lblDob.Size = new Size(36, 13);

            this.lblDob.TabIndex = 8;

            this.lblDob.Text = "DOB :";

            //lblAddress


            this.lblAddress.AutoSize = true;

            this.lblAddress.Location = new Point(29, 42);

            this.lblAddress.Name = "lblAddress";

            this.lblAddress.Size = new Size(51, 13);

            this.lblAddress.TabIndex = 7;

            this.lblAddress.Text = "Address :";

            //lblPatName


            this.lblPatName.AutoSize = true;

            this.lblPatName.Location = new Point(3, 6);

            this.lblPatName.Name = "lblPatName";

            this.lblPatName.Size = new Size(77, 13);

            this.lblPatName.TabIndex = 6;

            this.lblPatName.Text = "Patient Name :";

            //pnl__Prescriber


            this.pnl__Prescriber.BackColor = Color.White;

            this.pnl__Prescriber.BorderStyle = BorderStyle.Fixed3D;

            this.pnl__Prescriber.Controls.Add(this.lblPresComNo___________);

            this.pnl__Prescriber.Controls.Add(this.lblPresIdentNo__________);

            this.pnl__Prescriber.Controls.Add(this.lblPresComQ);

            this.pnl__Prescriber.Controls.Add(this.lblPresIdentQ);

            this.pnl__Prescriber.Controls.Add(this.lblPresAddress1____);

            this.pnl__Prescriber.Controls.Add(this.lblClinicName1____);

            this.pnl__Prescriber.Controls.Add(this.lblPresName1____);

            this.pnl__Prescriber.Controls.Add(this.lblPresAddress);

            this.pnl__Prescriber.Controls.Add(this.lblClinicName);

            this.pnl__Prescriber.Controls.Add(this.lblPresName);

            this.pnl__Prescriber.Location = new Point(742, 185);

            this.pnl__Prescriber.Name = "pnl__Prescriber";

            this.pnl__Prescriber.Size = new Size(681, 218);

            this.pnl__Prescriber.TabIndex = 2;

            //lblPresComNo___________


            this.lblPresComNo___________.Font = new Font("Arial", 8f, FontStyle.Bold);

            this.lblPresComNo___________.ForeColor = Color.DodgerBlue;

            this.lblPresComNo___________.Location = new Point(402, 105);

            this.lblPresComNo___________.Name = "lblPresComNo___________";

            this.lblPresComNo___________.Size = new Size(270, 109);

            this.lblPresComNo___________.TabIndex = 15;

            this.lblPresComNo___________.Text = "_";

            //lblPresIdentNo__________


            this.lblPresIdentNo__________.Font = new Font("Arial", 8f, FontStyle.Bold);

            this.lblPresIdentNo__________.ForeColor = Color.DodgerBlue;

            this.lblPresIdentNo__________.Location = new Point(109, 105);

            this.lblPresIdentNo__________.Name = "lblPresIdentNo__________";

            this.lblPresIdentNo__________.Size = new Size(170, 109);

            this.lblPresIdentNo__________.TabIndex = 14;

            this.lblPresIdentNo__________.Text = "_";

            //lblPresComQ


            this.lblPresComQ.Font = new Font("Arial", 8f, FontStyle.Bold);

            this.lblPresComQ.Location = new Point(326, 105);

            this.lblPresComQ.Name = "lblPresComQ";

            this.lblPresComQ.Size = new Size(73, 109);

            this.lblPresComQ.TabIndex = 13;

            this.lblPresComQ.Text = "_";

            this.lblPresComQ.TextAlign = ContentAlignment.TopRight;

            //lblPresIdentQ


            this.lblPresIdentQ.Font = new Font("Arial", 8f, FontStyle.Bold);

            this.lblPresIdentQ.Location = new Point(3, 105);

            this.lblPresIdentQ.Name = "lblPresIdentQ";

            this.lblPresIdentQ.Size = new Size(103, 109);

            this.lblPresIdentQ.TabIndex = 12;

            this.lblPresIdentQ.Text = "_";

            this.lblPresIdentQ.TextAlign = ContentAlignment.TopRight;

            //lblPresAddress1____


            this.lblPresAddress1____.Font = new Font("Arial", 7.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            this.lblPresAddress1____.Location = new Point(114, 62);

            this.lblPresAddress1____.Name = "lblPresAddress1____";

            this.lblPresAddress1____.Size = new Size(558, 34);

            this.lblPresAddress1____.TabIndex = 11;

            this.lblPresAddress1____.Text = "_";

            this.lblPresAddress1____.Click += new System.EventHandler(this.lblPresAddress1_____Click);

            //lblClinicName1____


            this.lblClinicName1____.Font = new Font("Arial", 7.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            this.lblClinicName1____.Location = new Point(114, 38);

            this.lblClinicName1____.Name = "lblClinicName1____";

            this.lblClinicName1____.Size = new Size(558, 13);

            this.lblClinicName1____.TabIndex = 10;

            this.lblClinicName1____.Text = "_";

            //lblPresName1____


            this.lblPresName1____.Location = new Point(114, 3);

            this.lblPresName1____.Name = "lblPresName1____";

            this.lblPresName1____.Size = new Size(558, 25);

            this.lblPresName1____.TabIndex = 9;

            this.lblPresName1____.Text = "_";

            //lblPresAddress


            this.lblPresAddress.AutoSize = true;

            this.lblPresAddress.Location = new Point(50, 61);

            this.lblPresAddress.Name = "lblPresAddress";

            this.lblPresAddress.Size = new Size(51, 13);

            this.lblPresAddress.TabIndex = 8;

            this.lblPresAddress.Text = "Address :";

            //lblClinicName


            this.lblClinicName.AutoSize = true;

            this.lblClinicName.Location = new Point(32, 38);

            this.lblClinicName.Name = "lblClinicName";

            this.lblClinicName.Size = new Size(69, 13);

            this.lblClinicName.TabIndex = 7;

            this.lblClinicName.Text = "Clinic Name :";

            //lblPresName


            this.lblPresName.AutoSize = true;

            this.lblPresName.Location = new Point(10, 4);

            this.lblPresName.Name = "lblPresName";

            this.lblPresName.Size = new Size(91, 13);

            this.lblPresName.TabIndex = 6;

            this.lblPresName.Text = "Prescriber Name :";

            //pnl__Drug


            this.pnl__Drug.BackColor = Color.White;

            this.pnl__Drug.BorderStyle = BorderStyle.Fixed3D;

            this.pnl__Drug.Controls.Add(this.lblOth);

            this.pnl__Drug.Controls.Add(this.lblDrugVal_______);

            this.pnl__Drug.Controls.Add(this.lblDrug);

            this.pnl__Drug.Controls.Add(this.lblNote1____);

            this.pnl__Drug.Controls.Add(this.lblNote);

            this.pnl__Drug.Controls.Add(this.lblDirection1____);

            this.pnl__Drug.Controls.Add(this.lblDirection);

            this.pnl__Drug.Controls.Add(this.lblOth_______);

            this.pnl__Drug.Controls.Add(this.lblDrugName1____);

            this.pnl__Drug.Controls.Add(this.lblDrugName);

            this.pnl__Drug.Location = new Point(12, 406);

            this.pnl__Drug.Name = "pnl__Drug";

            this.pnl__Drug.Size = new Size(1412, 324);

            this.pnl__Drug.TabIndex = 3;

            //lblOth


            this.lblOth.Font = new Font("Arial", 8f, FontStyle.Bold);

            this.lblOth.Location = new Point(734, 5);

            this.lblOth.Name = "lblOth";

            this.lblOth.Size = new Size(132, 151);

            this.lblOth.TabIndex = 50;

            this.lblOth.Text = "_";

            this.lblOth.TextAlign = ContentAlignment.TopRight;

            //lblDrugVal_______


            this.lblDrugVal_______.Font = new Font("Arial", 8f, FontStyle.Bold);

            this.lblDrugVal_______.ForeColor = Color.DodgerBlue;

            this.lblDrugVal_______.Location = new Point(108, 48);

            this.lblDrugVal_______.Name = "lblDrugVal_______";

            this.lblDrugVal_______.Size = new Size(613, 117);

            this.lblDrugVal_______.TabIndex = 49;

            this.lblDrugVal_______.Text = "_";

            //lblDrug


            this.lblDrug.Font = new Font("Arial", 8f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

            this.lblDrug.Location = new Point(3, 49);

            this.lblDrug.Name = "lblDrug";

            this.lblDrug.Size = new Size(99, 116);

            this.lblDrug.TabIndex = 48;

            this.lblDrug.Text = "Quantity";

            this.lblDrug.TextAlign = ContentAlignment.TopRight;

            //lblNote1____


            this.lblNote1____.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            this.lblNote1____.Location = new Point(108, 210);

            this.lblNote1____.Name = "lblNote1____";

            this.lblNote1____.Size = new Size(1294, 40);

            this.lblNote1____.TabIndex = 47;

            this.lblNote1____.Text = "_";

            //lblNote


            this.lblNote.AutoSize = true;

            this.lblNote.Location = new Point(66, 214);

            this.lblNote.Name = "lblNote";

            this.lblNote.Size = new Size(36, 13);

            this.lblNote.TabIndex = 46;

            this.lblNote.Text = "Note :";

            //lblDirection1____


            this.lblDirection1____.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            this.lblDirection1____.Location = new Point(108, 171);

            this.lblDirection1____.Name = "lblDirection1____";

            this.lblDirection1____.Size = new Size(1294, 34);

            this.lblDirection1____.TabIndex = 43;

            this.lblDirection1____.Text = "_";

            //lblDirection


            this.lblDirection.AutoSize = true;

            this.lblDirection.Location = new Point(47, 172);

            this.lblDirection.Name = "lblDirection";

            this.lblDirection.Size = new Size(55, 13);

            this.lblDirection.TabIndex = 42;

            this.lblDirection.Text = "Direction :";

            //lblOth_______


            this.lblOth_______.Font = new Font("Arial", 8f, FontStyle.Bold);

            this.lblOth_______.ForeColor = Color.DodgerBlue;

            this.lblOth_______.Location = new Point(873, 6);

            this.lblOth_______.Name = "lblOth_______";

            this.lblOth_______.Size = new Size(529, 151);

            this.lblOth_______.TabIndex = 39;

            this.lblOth_______.Text = "_";

            //lblDrugName1____


            this.lblDrugName1____.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            this.lblDrugName1____.Location = new Point(108, 8);

            this.lblDrugName1____.Name = "lblDrugName1____";

            this.lblDrugName1____.Size = new Size(613, 41);

            this.lblDrugName1____.TabIndex = 21;

            this.lblDrugName1____.Text = "_";

            //lblDrugName


            this.lblDrugName.AutoSize = true;

            this.lblDrugName.Location = new Point(35, 9);

            this.lblDrugName.Name = "lblDrugName";

            this.lblDrugName.Size = new Size(67, 13);

            this.lblDrugName.TabIndex = 18;

            this.lblDrugName.Text = "Drug Name :";

            //panel__1


            this.panel__1.BackColor = Color.Silver;

            this.panel__1.BorderStyle = BorderStyle.FixedSingle;

            this.panel__1.Controls.Add(this.btnVerify);

            this.panel__1.Controls.Add(this.btnCancelRxResponse);

            this.panel__1.Controls.Add(this.lbl______RxNoWar);

            this.panel__1.Controls.Add(this.btnView);

            this.panel__1.Controls.Add(this.btnFillRx);

            this.panel__1.Controls.Add(this.btnPrint);

            this.panel__1.Controls.Add(this.btnExit);

            this.panel__1.Location = new Point(12, 733);

            this.panel__1.Name = "panel__1";

            this.panel__1.Size = new Size(1412, 33);

            this.panel__1.TabIndex = 4;

            //btnVerify


            this.btnVerify.Location = new Point(392, 5);

            this.btnVerify.Name = "btnVerify";

            this.btnVerify.Size = new Size(88, 23);

            this.btnVerify.TabIndex = 767564959;

            this.btnVerify.Text = "Send &Verify";

            this.btnVerify.UseVisualStyleBackColor = true;

            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);

            this.btnVerify.Enter += new System.EventHandler(this.btnSearch_Enter);

            this.btnVerify.Leave += new System.EventHandler(this.btnSearch_Leave);

            this.btnVerify.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);

            this.btnVerify.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);

            //btnCancelRxResponse


            this.btnCancelRxResponse.DialogResult = DialogResult.Cancel;

            this.btnCancelRxResponse.Location = new Point(751, 5);

            this.btnCancelRxResponse.Name = "btnCancelRxResponse";

            this.btnCancelRxResponse.Size = new Size(188, 23);

            this.btnCancelRxResponse.TabIndex = 767564958;

            this.btnCancelRxResponse.Text = "Send &CancelRx Response";

            this.btnCancelRxResponse.UseVisualStyleBackColor = true;

            this.btnCancelRxResponse.Click += new System.EventHandler(this.btnCancelRxResponse_Click);

            //lbl______RxNoWar


            this.lbl______RxNoWar.AutoSize = true;

            this.lbl______RxNoWar.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

            this.lbl______RxNoWar.ForeColor = Color.Red;

            this.lbl______RxNoWar.Location = new Point(5, 9);

            this.lbl______RxNoWar.Name = "lbl______RxNoWar";

            this.lbl______RxNoWar.Size = new Size(14, 15);

            this.lbl______RxNoWar.TabIndex = 12;

            this.lbl______RxNoWar.Text = "_";

            //btnView


            this.btnView.Location = new Point(481, 5);

            this.btnView.Name = "btnView";

            this.btnView.Size = new Size(111, 23);

            this.btnView.TabIndex = 767564957;

            this.btnView.Text = "Show &Response";

            this.btnView.UseVisualStyleBackColor = true;

            this.btnView.Click += new System.EventHandler(this.btnView_Click);

            this.btnView.Enter += new System.EventHandler(this.btnSearch_Enter);

            this.btnView.Leave += new System.EventHandler(this.btnSearch_Leave);

            this.btnView.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);

            this.btnView.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);

            //btnFillRx


            this.btnFillRx.Location = new Point(597, 5);

            this.btnFillRx.Name = "btnFillRx";

            this.btnFillRx.Size = new Size(73, 23);

            this.btnFillRx.TabIndex = 767564956;

            this.btnFillRx.Text = "Fill &Rx";

            this.btnFillRx.UseVisualStyleBackColor = true;

            this.btnFillRx.Click += new System.EventHandler(this.btnFillRx_Click);

            this.btnFillRx.Enter += new System.EventHandler(this.btnSearch_Enter);

            this.btnFillRx.Leave += new System.EventHandler(this.btnSearch_Leave);

            this.btnFillRx.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);

            this.btnFillRx.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);

            //btnPrint


            this.btnPrint.Location = new Point(675, 5);

            this.btnPrint.Name = "btnPrint";

            this.btnPrint.Size = new Size(71, 23);

            this.btnPrint.TabIndex = 767564955;

            this.btnPrint.Text = "&Print";

            this.btnPrint.UseVisualStyleBackColor = true;

            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);

            this.btnPrint.Enter += new System.EventHandler(this.btnSearch_Enter);

            this.btnPrint.Leave += new System.EventHandler(this.btnSearch_Leave);

            this.btnPrint.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);

            this.btnPrint.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);

            //btnExit


            this.btnExit.DialogResult = DialogResult.Cancel;

            this.btnExit.Location = new Point(944, 5);

            this.btnExit.Name = "btnExit";

            this.btnExit.Size = new Size(75, 23);

            this.btnExit.TabIndex = 767564954;

            this.btnExit.Text = "&Cancel";

            this.btnExit.UseVisualStyleBackColor = true;

            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);

            this.btnExit.Enter += new System.EventHandler(this.btnSearch_Enter);

            this.btnExit.Leave += new System.EventHandler(this.btnSearch_Leave);

            this.btnExit.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);

            this.btnExit.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);

            //pnl__Response


            this.pnl__Response.BackColor = Color.White;

            this.pnl__Response.BorderStyle = BorderStyle.Fixed3D;

            this.pnl__Response.Controls.Add(this.lblMessage1____);

            this.pnl__Response.Controls.Add(this.lblMessage);

            this.pnl__Response.Controls.Add(this.lblResponseReson1____);

            this.pnl__Response.Controls.Add(this.lblResponseCode);

            this.pnl__Response.Controls.Add(this.lblResponseCode1____);

            this.pnl__Response.Controls.Add(this.lblResponseReson);

            this.pnl__Response.Location = new Point(12, 114);

            this.pnl__Response.Name = "pnl__Response";

            this.pnl__Response.Size = new Size(1412, 68);

            this.pnl__Response.TabIndex = 5;

            this.pnl__Response.Visible = false;

            //lblMessage1____


            this.lblMessage1____.AutoSize = true;

            this.lblMessage1____.Location = new Point(106, 41);

            this.lblMessage1____.Name = "lblMessage1____";

            this.lblMessage1____.Size = new Size(13, 13);

            this.lblMessage1____.TabIndex = 15;

            this.lblMessage1____.Text = "_";

            //lblMessage


            this.lblMessage.AutoSize = true;

            this.lblMessage.Location = new Point(13, 42);

            this.lblMessage.Name = "lblMessage";

            this.lblMessage.Size = new Size(56, 13);

            this.lblMessage.TabIndex = 14;

            this.lblMessage.Text = "Message :";

            //lblResponseReson1____


            this.lblResponseReson1____.AutoSize = true;

            this.lblResponseReson1____.Location = new Point(107, 5);

            this.lblResponseReson1____.Name = "lblResponseReson1____";

            this.lblResponseReson1____.Size = new Size(13, 13);

            this.lblResponseReson1____.TabIndex = 13;

            this.lblResponseReson1____.Text = "_";

            //lblResponseCode


            this.lblResponseCode.AutoSize = true;

            this.lblResponseCode.Location = new Point(725, 5);

            this.lblResponseCode.Name = "lblResponseCode";

            this.lblResponseCode.Size = new Size(89, 13);

            this.lblResponseCode.TabIndex = 12;

            this.lblResponseCode.Text = "Response Code :";

            //lblResponseCode1____


            this.lblResponseCode1____.Location = new Point(828, 4);

            this.lblResponseCode1____.Name = "lblResponseCode1____";

            this.lblResponseCode1____.Size = new Size(574, 36);

            this.lblResponseCode1____.TabIndex = 11;

            this.lblResponseCode1____.Text = "_";

            //lblResponseReson


            this.lblResponseReson.AutoSize = true;

            this.lblResponseReson.Location = new Point(13, 5);

            this.lblResponseReson.Name = "lblResponseReson";

            this.lblResponseReson.Size = new Size(61, 13);

            this.lblResponseReson.TabIndex = 10;

            this.lblResponseReson.Text = "Response :";

            //panel__2


            this.panel__2.BackColor = Color.Silver;

            this.panel__2.BorderStyle = BorderStyle.Fixed3D;

            this.panel__2.Controls.Add(this.lblDrugClass);

            this.panel__2.Controls.Add(this.label1);

            this.panel__2.Location = new Point(12, 0);

            this.panel__2.Name = "panel__2";

            this.panel__2.Size = new Size(1412, 32);

            this.panel__2.TabIndex = 6;

            //Form

            this.AutoScaleDimensions = new SizeF(6f, 13f);

            this.AutoScaleMode = AutoScaleMode.Font;

            this.CancelButton = this.btnExit;

            this.ClientSize = new Size(1428, 768);

            this.Controls.Add(this.panel__2);

            this.Controls.Add(this.pnl__Response);

            this.Controls.Add(this.panel__1);

            this.Controls.Add(this.pnl__Drug);

            this.Controls.Add(this.pnl__Prescriber);

            this.Controls.Add(this.pnl__Patient);

            this.Controls.Add(this.pnl__Header);

            this.Name = "ReceiveMsgDetailXML";

            this.Text = "ReceiveMsgDetail";

            this.Load += new System.EventHandler(this.ReceiveMsgDetail_Load);

            this.pnl__Header.ResumeLayout(false);

            this.pnl__Header.PerformLayout();

            this.pnl__Patient.ResumeLayout(false);

            this.pnl__Patient.PerformLayout();

            this.pnl__Prescriber.ResumeLayout(false);

            this.pnl__Prescriber.PerformLayout();

            this.pnl__Drug.ResumeLayout(false);

            this.pnl__Drug.PerformLayout();

            this.panel__1.ResumeLayout(false);

            this.panel__1.PerformLayout();

            this.pnl__Response.ResumeLayout(false);

            this.pnl__Response.PerformLayout();

            this.panel__2.ResumeLayout(false);

            this.panel__2.PerformLayout();

            this.ResumeLayout(false);
        }
    }
}
