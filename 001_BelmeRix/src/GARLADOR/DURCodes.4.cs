/*
 * Builds the DUR Codes form's layout and event wiring. A header panel sits on top, then a main
 * panel with an Rx search box, a read-only drug name, a fill date and ten numbered rows, and a
 * bottom panel of action buttons. Each row has five drop-down lists, a co-agent ID text box and a
 * numeric quantity control. Most inputs share the `obj_KeyDown_Enter`/`obj_KeyDown_Leave` focus
 * handlers, and every button except `btnDisplay` shares the `btnRxSearch_*` focus and hover
 * handlers. The two `SearchCombo` boxes are tied through `SetCtr` to grids that start hidden.
 */
using AdvancedPOS.BLL;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GARLADOR
{
    public partial class DURCodes : Form
    {
        /// <summary>
        /// Layout is suspended on every container before children are added and resumed at the end,
        /// so positions are computed once. Row n's tab indices run from 5+7(n-1) to 11+7(n-1): for
        /// row 3 that is 19 through 25, in the order reason for service, reason for profession,
        /// result, level of effort, qualifier, co-agent ID, quantity. The two grids are added to
        /// the form before the panels, which puts them in front when they become visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpRxDrugCode = new System.Windows.Forms.Panel();
            this.grpSearch = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnRxSearch = new System.Windows.Forms.Button();
            this.txtSearchRx = new GARLADOR.Controls.SearchCombo();
            this.DgvSearch = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtOriginalPrescribeQty10 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.btnEdit = new System.Windows.Forms.Button();
            this.txtOriginalPrescribeQty9 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOriginalPrescribeQty8 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOriginalPrescribeQty7 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOriginalPrescribeQty6 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOriginalPrescribeQty5 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOriginalPrescribeQty4 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOriginalPrescribeQty3 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOriginalPrescribeQty2 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtOriginalPrescribeQty1 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblOrgQty = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtDURCoAgentId10 = new System.Windows.Forms.TextBox();
            this.cmbDURLevelOfEffort10 = new System.Windows.Forms.ComboBox();
            this.cmbDURCoAgentIdQualifier10 = new System.Windows.Forms.ComboBox();
            this.cmbDURResultForServCode10 = new System.Windows.Forms.ComboBox();
            this.cmbDURResForProfCode10 = new System.Windows.Forms.ComboBox();
            this.cmbDURResForServiceCode10 = new System.Windows.Forms.ComboBox();
            this.txtRx = new GARLADOR.Controls.SearchCombo();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lblDUR10 = new System.Windows.Forms.Label();
            this.DtpFillDate = new Date();
            this.txtDURCoAgentId9 = new System.Windows.Forms.TextBox();
            this.txtDURCoAgentId8 = new System.Windows.Forms.TextBox();
            this.txtDURCoAgentId7 = new System.Windows.Forms.TextBox();
            this.txtDURCoAgentId6 = new System.Windows.Forms.TextBox();
            this.txtDURCoAgentId5 = new System.Windows.Forms.TextBox();
            this.txtDURCoAgentId4 = new System.Windows.Forms.TextBox();
            this.txtDURCoAgentId3 = new System.Windows.Forms.TextBox();
            this.txtDURCoAgentId2 = new System.Windows.Forms.TextBox();
            this.txtDURCoAgentId1 = new System.Windows.Forms.TextBox();
            this.lblDURCoAgentId = new System.Windows.Forms.Label();
            this.cmbDURCoAgentIdQualifier9 = new System.Windows.Forms.ComboBox();
            this.cmbDURCoAgentIdQualifier8 = new System.Windows.Forms.ComboBox();
            this.cmbDURCoAgentIdQualifier7 = new System.Windows.Forms.ComboBox();
            this.cmbDURCoAgentIdQualifier6 = new System.Windows.Forms.ComboBox();
            this.cmbDURCoAgentIdQualifier5 = new System.Windows.Forms.ComboBox();
            this.cmbDURCoAgentIdQualifier4 = new System.Windows.Forms.ComboBox();
            this.cmbDURCoAgentIdQualifier3 = new System.Windows.Forms.ComboBox();
            this.cmbDURCoAgentIdQualifier2 = new System.Windows.Forms.ComboBox();
            this.cmbDURCoAgentIdQualifier1 = new System.Windows.Forms.ComboBox();
            this.lblDURCoAgentIdQualifier = new System.Windows.Forms.Label();
            this.cmbDURLevelOfEffort9 = new System.Windows.Forms.ComboBox();
            this.cmbDURLevelOfEffort8 = new System.Windows.Forms.ComboBox();
            this.cmbDURLevelOfEffort7 = new System.Windows.Forms.ComboBox();
            this.cmbDURLevelOfEffort6 = new System.Windows.Forms.ComboBox();
            this.cmbDURLevelOfEffort5 = new System.Windows.Forms.ComboBox();
            this.cmbDURLevelOfEffort4 = new System.Windows.Forms.ComboBox();
            this.cmbDURLevelOfEffort3 = new System.Windows.Forms.ComboBox();
            this.cmbDURLevelOfEffort2 = new System.Windows.Forms.ComboBox();
            this.cmbDURLevelOfEffort1 = new System.Windows.Forms.ComboBox();
            this.lblDURLevelOfEffort = new System.Windows.Forms.Label();
            this.cmbDURResultForServCode9 = new System.Windows.Forms.ComboBox();
            this.cmbDURResultForServCode8 = new System.Windows.Forms.ComboBox();
            this.cmbDURResultForServCode7 = new System.Windows.Forms.ComboBox();
            this.cmbDURResultForServCode6 = new System.Windows.Forms.ComboBox();
            this.cmbDURResultForServCode5 = new System.Windows.Forms.ComboBox();
            this.cmbDURResultForServCode4 = new System.Windows.Forms.ComboBox();
            this.cmbDURResultForServCode3 = new System.Windows.Forms.ComboBox();
            this.cmbDURResultForServCode2 = new System.Windows.Forms.ComboBox();
            this.cmbDURResultForServCode1 = new System.Windows.Forms.ComboBox();
            this.lblDURResultForServCode = new System.Windows.Forms.Label();
            this.cmbDURResForProfCode9 = new System.Windows.Forms.ComboBox();
            this.cmbDURResForProfCode8 = new System.Windows.Forms.ComboBox();
            this.cmbDURResForProfCode7 = new System.Windows.Forms.ComboBox();
            this.cmbDURResForProfCode6 = new System.Windows.Forms.ComboBox();
            this.cmbDURResForProfCode5 = new System.Windows.Forms.ComboBox();
            this.cmbDURResForProfCode4 = new System.Windows.Forms.ComboBox();
            this.cmbDURResForProfCode3 = new System.Windows.Forms.ComboBox();
            this.cmbDURResForProfCode2 = new System.Windows.Forms.ComboBox();
            this.cmbDURResForProfCode1 = new System.Windows.Forms.ComboBox();
            this.lblDURResForProfCode = new System.Windows.Forms.Label();
            this.cmbDURResForServiceCode9 = new System.Windows.Forms.ComboBox();
            this.cmbDURResForServiceCode8 = new System.Windows.Forms.ComboBox();
            this.cmbDURResForServiceCode7 = new System.Windows.Forms.ComboBox();
            this.cmbDURResForServiceCode6 = new System.Windows.Forms.ComboBox();
            this.cmbDURResForServiceCode5 = new System.Windows.Forms.ComboBox();
            this.cmbDURResForServiceCode4 = new System.Windows.Forms.ComboBox();
            this.cmbDURResForServiceCode3 = new System.Windows.Forms.ComboBox();
            this.cmbDURResForServiceCode2 = new System.Windows.Forms.ComboBox();
            this.cmbDURResForServiceCode1 = new System.Windows.Forms.ComboBox();
            this.lblDURResForServiceCode = new System.Windows.Forms.Label();
            this.lblDUR9 = new System.Windows.Forms.Label();
            this.lblDUR4 = new System.Windows.Forms.Label();
            this.lblDUR8 = new System.Windows.Forms.Label();
            this.lblDUR7 = new System.Windows.Forms.Label();
            this.lblDUR6 = new System.Windows.Forms.Label();
            this.lblDUR5 = new System.Windows.Forms.Label();
            this.lblDUR3 = new System.Windows.Forms.Label();
            this.lblDUR2 = new System.Windows.Forms.Label();
            this.lblDUR1 = new System.Windows.Forms.Label();
            this.txtDURDrugName = new System.Windows.Forms.TextBox();
            this.lblDURDrugName = new System.Windows.Forms.Label();
            this.lblDURFillDate = new System.Windows.Forms.Label();
            this.lblDURRx = new System.Windows.Forms.Label();
            this.btnDURCodeCancel = new System.Windows.Forms.Button();
            this.btnDURClear = new System.Windows.Forms.Button();
            this.btnDURSave = new System.Windows.Forms.Button();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnSaveCopyAll = new System.Windows.Forms.Button();
            this.btnSaveTransmit = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkCopyAll = new System.Windows.Forms.CheckBox();
            this.grpRxDrugCode.SuspendLayout();
            this.grpSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpRxDrugCode
            // 
            this.grpRxDrugCode.Controls.Add(this.chkCopyAll);
            this.grpRxDrugCode.Controls.Add(this.grpSearch);
            this.grpRxDrugCode.Controls.Add(this.btnAdd);
            this.grpRxDrugCode.Controls.Add(this.txtOriginalPrescribeQty10);
            this.grpRxDrugCode.Controls.Add(this.btnEdit);
            this.grpRxDrugCode.Controls.Add(this.txtOriginalPrescribeQty9);
            this.grpRxDrugCode.Controls.Add(this.txtOriginalPrescribeQty8);
            this.grpRxDrugCode.Controls.Add(this.txtOriginalPrescribeQty7);
            this.grpRxDrugCode.Controls.Add(this.txtOriginalPrescribeQty6);
            this.grpRxDrugCode.Controls.Add(this.txtOriginalPrescribeQty5);
            this.grpRxDrugCode.Controls.Add(this.txtOriginalPrescribeQty4);
            this.grpRxDrugCode.Controls.Add(this.txtOriginalPrescribeQty3);
            this.grpRxDrugCode.Controls.Add(this.txtOriginalPrescribeQty2);
            this.grpRxDrugCode.Controls.Add(this.txtOriginalPrescribeQty1);
            this.grpRxDrugCode.Controls.Add(this.lblOrgQty);
            this.grpRxDrugCode.Controls.Add(this.btnSearch);
            this.grpRxDrugCode.Controls.Add(this.txtDURCoAgentId10);
            this.grpRxDrugCode.Controls.Add(this.cmbDURLevelOfEffort10);
            this.grpRxDrugCode.Controls.Add(this.cmbDURCoAgentIdQualifier10);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResultForServCode10);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResForProfCode10);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResForServiceCode10);
            this.grpRxDrugCode.Controls.Add(this.txtRx);
            this.grpRxDrugCode.Controls.Add(this.lblDUR10);
            this.grpRxDrugCode.Controls.Add(this.DtpFillDate);
            this.grpRxDrugCode.Controls.Add(this.txtDURCoAgentId9);
            this.grpRxDrugCode.Controls.Add(this.txtDURCoAgentId8);
            this.grpRxDrugCode.Controls.Add(this.txtDURCoAgentId7);
            this.grpRxDrugCode.Controls.Add(this.txtDURCoAgentId6);
            this.grpRxDrugCode.Controls.Add(this.txtDURCoAgentId5);
            this.grpRxDrugCode.Controls.Add(this.txtDURCoAgentId4);
            this.grpRxDrugCode.Controls.Add(this.txtDURCoAgentId3);
            this.grpRxDrugCode.Controls.Add(this.txtDURCoAgentId2);
            this.grpRxDrugCode.Controls.Add(this.txtDURCoAgentId1);
            this.grpRxDrugCode.Controls.Add(this.lblDURCoAgentId);
            this.grpRxDrugCode.Controls.Add(this.cmbDURCoAgentIdQualifier9);
            this.grpRxDrugCode.Controls.Add(this.cmbDURCoAgentIdQualifier8);
            this.grpRxDrugCode.Controls.Add(this.cmbDURCoAgentIdQualifier7);
            this.grpRxDrugCode.Controls.Add(this.cmbDURCoAgentIdQualifier6);
            this.grpRxDrugCode.Controls.Add(this.cmbDURCoAgentIdQualifier5);
            this.grpRxDrugCode.Controls.Add(this.cmbDURCoAgentIdQualifier4);
            this.grpRxDrugCode.Controls.Add(this.cmbDURCoAgentIdQualifier3);
            this.grpRxDrugCode.Controls.Add(this.cmbDURCoAgentIdQualifier2);
            this.grpRxDrugCode.Controls.Add(this.cmbDURCoAgentIdQualifier1);
            this.grpRxDrugCode.Controls.Add(this.lblDURCoAgentIdQualifier);
            this.grpRxDrugCode.Controls.Add(this.cmbDURLevelOfEffort9);
            this.grpRxDrugCode.Controls.Add(this.cmbDURLevelOfEffort8);
            this.grpRxDrugCode.Controls.Add(this.cmbDURLevelOfEffort7);
            this.grpRxDrugCode.Controls.Add(this.cmbDURLevelOfEffort6);
            this.grpRxDrugCode.Controls.Add(this.cmbDURLevelOfEffort5);
            this.grpRxDrugCode.Controls.Add(this.cmbDURLevelOfEffort4);
            this.grpRxDrugCode.Controls.Add(this.cmbDURLevelOfEffort3);
            this.grpRxDrugCode.Controls.Add(this.cmbDURLevelOfEffort2);
            this.grpRxDrugCode.Controls.Add(this.cmbDURLevelOfEffort1);
            this.grpRxDrugCode.Controls.Add(this.lblDURLevelOfEffort);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResultForServCode9);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResultForServCode8);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResultForServCode7);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResultForServCode6);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResultForServCode5);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResultForServCode4);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResultForServCode3);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResultForServCode2);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResultForServCode1);
            this.grpRxDrugCode.Controls.Add(this.lblDURResultForServCode);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResForProfCode9);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResForProfCode8);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResForProfCode7);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResForProfCode6);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResForProfCode5);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResForProfCode4);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResForProfCode3);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResForProfCode2);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResForProfCode1);
            this.grpRxDrugCode.Controls.Add(this.lblDURResForProfCode);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResForServiceCode9);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResForServiceCode8);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResForServiceCode7);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResForServiceCode6);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResForServiceCode5);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResForServiceCode4);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResForServiceCode3);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResForServiceCode2);
            this.grpRxDrugCode.Controls.Add(this.cmbDURResForServiceCode1);
            this.grpRxDrugCode.Controls.Add(this.lblDURResForServiceCode);
            this.grpRxDrugCode.Controls.Add(this.lblDUR9);
            this.grpRxDrugCode.Controls.Add(this.lblDUR4);
            this.grpRxDrugCode.Controls.Add(this.lblDUR8);
            this.grpRxDrugCode.Controls.Add(this.lblDUR7);
            this.grpRxDrugCode.Controls.Add(this.lblDUR6);
            this.grpRxDrugCode.Controls.Add(this.lblDUR5);
            this.grpRxDrugCode.Controls.Add(this.lblDUR3);
            this.grpRxDrugCode.Controls.Add(this.lblDUR2);
            this.grpRxDrugCode.Controls.Add(this.lblDUR1);
            this.grpRxDrugCode.Controls.Add(this.txtDURDrugName);
            this.grpRxDrugCode.Controls.Add(this.lblDURDrugName);
            this.grpRxDrugCode.Controls.Add(this.lblDURFillDate);
            this.grpRxDrugCode.Controls.Add(this.lblDURRx);
            this.grpRxDrugCode.Location = new System.Drawing.Point(4, 51);
            this.grpRxDrugCode.Name = "grpRxDrugCode";
            this.grpRxDrugCode.Size = new System.Drawing.Size(1419, 435);
            this.grpRxDrugCode.TabIndex = 36;
            // 
            // grpSearch
            // 
            this.grpSearch.Controls.Add(this.btnCancel);
            this.grpSearch.Controls.Add(this.btnRxSearch);
            this.grpSearch.Controls.Add(this.txtSearchRx);
            this.grpSearch.Controls.Add(this.label1);
            this.grpSearch.Location = new System.Drawing.Point(1357, 16);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(50, 50);
            this.grpSearch.TabIndex = 482;
            this.grpSearch.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(734, 11);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 27);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnRxSearch_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnRxSearch_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnRxSearch_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnRxSearch_MouseLeave);
            // 
            // btnRxSearch
            // 
            this.btnRxSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnRxSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRxSearch.Location = new System.Drawing.Point(600, 11);
            this.btnRxSearch.Name = "btnRxSearch";
            this.btnRxSearch.Size = new System.Drawing.Size(100, 27);
            this.btnRxSearch.TabIndex = 1;
            this.btnRxSearch.Text = "Search";
            this.btnRxSearch.UseVisualStyleBackColor = false;
            this.btnRxSearch.Click += new System.EventHandler(this.btnRxSearch_Click);
            this.btnRxSearch.Enter += new System.EventHandler(this.btnRxSearch_Enter);
            this.btnRxSearch.Leave += new System.EventHandler(this.btnRxSearch_Leave);
            this.btnRxSearch.MouseEnter += new System.EventHandler(this.btnRxSearch_MouseEnter);
            this.btnRxSearch.MouseLeave += new System.EventHandler(this.btnRxSearch_MouseLeave);
            // 
            // txtSearchRx
            // 
            this.txtSearchRx.AllowThreading = 0;
            this.txtSearchRx.BackColor = System.Drawing.Color.Transparent;
            this.txtSearchRx.CtrlType = "";
            this.txtSearchRx.DatabaseName = "";
            this.txtSearchRx.DirectSearch = true;
            this.txtSearchRx.DisplayMember = "Rx";
            this.txtSearchRx.Filter = "";
            this.txtSearchRx.HidenMember = "RecordID,RxID,LevelOfEffort,CoAgentIdQualifier,CoAgebtId";
            this.txtSearchRx.LoadProfileData = false;
            this.txtSearchRx.Location = new System.Drawing.Point(341, 15);
            this.txtSearchRx.Name = "txtSearchRx";
            this.txtSearchRx.Password = "";
            this.txtSearchRx.Query = "";
            this.txtSearchRx.QueryName = "";
            this.txtSearchRx.SearchingMember = "Rx";
            this.txtSearchRx.ServerName = "";
            this.txtSearchRx.SetCtr = this.DgvSearch;
            this.txtSearchRx.Size = new System.Drawing.Size(249, 25);
            this.txtSearchRx.TabIndex = 0;
            this.txtSearchRx.Tag = "";
            this.txtSearchRx.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtSearchRx.TotalRowAllowed = 10;
            this.txtSearchRx.UserId = "";
            this.txtSearchRx.ValueMember = "RxID";
            this.txtSearchRx.x = 70;
            this.txtSearchRx.XMLFieldDisplay = "";
            this.txtSearchRx.XmlFilePath = "";
            this.txtSearchRx.y = 20;
            // 
            // DgvSearch
            // 
            this.DgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSearch.Location = new System.Drawing.Point(13, 107);
            this.DgvSearch.Name = "DgvSearch";
            this.DgvSearch.Size = new System.Drawing.Size(851, 525);
            this.DgvSearch.TabIndex = 485;
            this.DgvSearch.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(258, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Search Rx #";
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(753, 16);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 27);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "&Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Add Mode\r\nAlt + A");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.Enter += new System.EventHandler(this.btnRxSearch_Enter);
            this.btnAdd.Leave += new System.EventHandler(this.btnRxSearch_Leave);
            this.btnAdd.MouseEnter += new System.EventHandler(this.btnRxSearch_MouseEnter);
            this.btnAdd.MouseLeave += new System.EventHandler(this.btnRxSearch_MouseLeave);
            // 
            // txtOriginalPrescribeQty10
            // 
            this.txtOriginalPrescribeQty10.BackColor = System.Drawing.Color.Transparent;
            this.txtOriginalPrescribeQty10.IsValidateFired = true;
            this.txtOriginalPrescribeQty10.Location = new System.Drawing.Point(1330, 393);
            this.txtOriginalPrescribeQty10.MinValue = ((long)(0));
            this.txtOriginalPrescribeQty10.Name = "txtOriginalPrescribeQty10";
            this.txtOriginalPrescribeQty10.Size = new System.Drawing.Size(77, 20);
            this.txtOriginalPrescribeQty10.TabIndex = 74;
            this.txtOriginalPrescribeQty10.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtOriginalPrescribeQty10.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(877, 16);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 27);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "&Edit";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit Mode\r\nAlt + E");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Enter += new System.EventHandler(this.btnRxSearch_Enter);
            this.btnEdit.Leave += new System.EventHandler(this.btnRxSearch_Leave);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnRxSearch_MouseEnter);
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnRxSearch_MouseLeave);
            // 
            // txtOriginalPrescribeQty9
            // 
            this.txtOriginalPrescribeQty9.BackColor = System.Drawing.Color.Transparent;
            this.txtOriginalPrescribeQty9.IsValidateFired = true;
            this.txtOriginalPrescribeQty9.Location = new System.Drawing.Point(1330, 360);
            this.txtOriginalPrescribeQty9.MinValue = ((long)(0));
            this.txtOriginalPrescribeQty9.Name = "txtOriginalPrescribeQty9";
            this.txtOriginalPrescribeQty9.Size = new System.Drawing.Size(77, 20);
            this.txtOriginalPrescribeQty9.TabIndex = 67;
            this.txtOriginalPrescribeQty9.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtOriginalPrescribeQty9.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtOriginalPrescribeQty8
            // 
            this.txtOriginalPrescribeQty8.BackColor = System.Drawing.Color.Transparent;
            this.txtOriginalPrescribeQty8.IsValidateFired = true;
            this.txtOriginalPrescribeQty8.Location = new System.Drawing.Point(1330, 333);
            this.txtOriginalPrescribeQty8.MinValue = ((long)(0));
            this.txtOriginalPrescribeQty8.Name = "txtOriginalPrescribeQty8";
            this.txtOriginalPrescribeQty8.Size = new System.Drawing.Size(77, 20);
            this.txtOriginalPrescribeQty8.TabIndex = 60;
            this.txtOriginalPrescribeQty8.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtOriginalPrescribeQty8.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtOriginalPrescribeQty7
            // 
            this.txtOriginalPrescribeQty7.BackColor = System.Drawing.Color.Transparent;
            this.txtOriginalPrescribeQty7.IsValidateFired = true;
            this.txtOriginalPrescribeQty7.Location = new System.Drawing.Point(1330, 303);
            this.txtOriginalPrescribeQty7.MinValue = ((long)(0));
            this.txtOriginalPrescribeQty7.Name = "txtOriginalPrescribeQty7";
            this.txtOriginalPrescribeQty7.Size = new System.Drawing.Size(77, 20);
            this.txtOriginalPrescribeQty7.TabIndex = 53;
            this.txtOriginalPrescribeQty7.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtOriginalPrescribeQty7.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtOriginalPrescribeQty6
            // 
            this.txtOriginalPrescribeQty6.BackColor = System.Drawing.Color.Transparent;
            this.txtOriginalPrescribeQty6.IsValidateFired = true;
            this.txtOriginalPrescribeQty6.Location = new System.Drawing.Point(1330, 273);
            this.txtOriginalPrescribeQty6.MinValue = ((long)(0));
            this.txtOriginalPrescribeQty6.Name = "txtOriginalPrescribeQty6";
            this.txtOriginalPrescribeQty6.Size = new System.Drawing.Size(77, 20);
            this.txtOriginalPrescribeQty6.TabIndex = 46;
            this.txtOriginalPrescribeQty6.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtOriginalPrescribeQty6.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtOriginalPrescribeQty5
            // 
            this.txtOriginalPrescribeQty5.BackColor = System.Drawing.Color.Transparent;
            this.txtOriginalPrescribeQty5.IsValidateFired = true;
            this.txtOriginalPrescribeQty5.Location = new System.Drawing.Point(1330, 243);
            this.txtOriginalPrescribeQty5.MinValue = ((long)(0));
            this.txtOriginalPrescribeQty5.Name = "txtOriginalPrescribeQty5";
            this.txtOriginalPrescribeQty5.Size = new System.Drawing.Size(77, 20);
            this.txtOriginalPrescribeQty5.TabIndex = 39;
            this.txtOriginalPrescribeQty5.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtOriginalPrescribeQty5.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtOriginalPrescribeQty4
            // 
            this.txtOriginalPrescribeQty4.BackColor = System.Drawing.Color.Transparent;
            this.txtOriginalPrescribeQty4.IsValidateFired = true;
            this.txtOriginalPrescribeQty4.Location = new System.Drawing.Point(1330, 214);
            this.txtOriginalPrescribeQty4.MinValue = ((long)(0));
            this.txtOriginalPrescribeQty4.Name = "txtOriginalPrescribeQty4";
            this.txtOriginalPrescribeQty4.Size = new System.Drawing.Size(77, 20);
            this.txtOriginalPrescribeQty4.TabIndex = 32;
            this.txtOriginalPrescribeQty4.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtOriginalPrescribeQty4.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtOriginalPrescribeQty3
            // 
            this.txtOriginalPrescribeQty3.BackColor = System.Drawing.Color.Transparent;
            this.txtOriginalPrescribeQty3.IsValidateFired = true;
            this.txtOriginalPrescribeQty3.Location = new System.Drawing.Point(1330, 183);
            this.txtOriginalPrescribeQty3.MinValue = ((long)(0));
            this.txtOriginalPrescribeQty3.Name = "txtOriginalPrescribeQty3";
            this.txtOriginalPrescribeQty3.Size = new System.Drawing.Size(77, 20);
            this.txtOriginalPrescribeQty3.TabIndex = 25;
            this.txtOriginalPrescribeQty3.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtOriginalPrescribeQty3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtOriginalPrescribeQty2
            // 
            this.txtOriginalPrescribeQty2.BackColor = System.Drawing.Color.Transparent;
            this.txtOriginalPrescribeQty2.IsValidateFired = true;
            this.txtOriginalPrescribeQty2.Location = new System.Drawing.Point(1330, 153);
            this.txtOriginalPrescribeQty2.MinValue = ((long)(0));
            this.txtOriginalPrescribeQty2.Name = "txtOriginalPrescribeQty2";
            this.txtOriginalPrescribeQty2.Size = new System.Drawing.Size(77, 20);
            this.txtOriginalPrescribeQty2.TabIndex = 18;
            this.txtOriginalPrescribeQty2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtOriginalPrescribeQty2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtOriginalPrescribeQty1
            // 
            this.txtOriginalPrescribeQty1.BackColor = System.Drawing.Color.Transparent;
            this.txtOriginalPrescribeQty1.IsValidateFired = true;
            this.txtOriginalPrescribeQty1.Location = new System.Drawing.Point(1330, 123);
            this.txtOriginalPrescribeQty1.MinValue = ((long)(0));
            this.txtOriginalPrescribeQty1.Name = "txtOriginalPrescribeQty1";
            this.txtOriginalPrescribeQty1.Size = new System.Drawing.Size(77, 20);
            this.txtOriginalPrescribeQty1.TabIndex = 11;
            this.txtOriginalPrescribeQty1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtOriginalPrescribeQty1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblOrgQty
            // 
            this.lblOrgQty.Location = new System.Drawing.Point(1329, 89);
            this.lblOrgQty.Name = "lblOrgQty";
            this.lblOrgQty.Size = new System.Drawing.Size(78, 26);
            this.lblOrgQty.TabIndex = 75;
            this.lblOrgQty.Text = "Originally\r\nPrescribed Qty";
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Location = new System.Drawing.Point(629, 16);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 27);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "&Search";
            this.toolTip1.SetToolTip(this.btnSearch, "Search\r\nAlt + S");
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Enter += new System.EventHandler(this.btnRxSearch_Enter);
            this.btnSearch.Leave += new System.EventHandler(this.btnRxSearch_Leave);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnRxSearch_MouseEnter);
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnRxSearch_MouseLeave);
            // 
            // txtDURCoAgentId10
            // 
            this.txtDURCoAgentId10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDURCoAgentId10.Location = new System.Drawing.Point(1241, 393);
            this.txtDURCoAgentId10.MaxLength = 20;
            this.txtDURCoAgentId10.Name = "txtDURCoAgentId10";
            this.txtDURCoAgentId10.Size = new System.Drawing.Size(70, 20);
            this.txtDURCoAgentId10.TabIndex = 73;
            this.txtDURCoAgentId10.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDURCoAgentId10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDURCoAgentId10_KeyPress);
            this.txtDURCoAgentId10.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURLevelOfEffort10
            // 
            this.cmbDURLevelOfEffort10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURLevelOfEffort10.FormattingEnabled = true;
            this.cmbDURLevelOfEffort10.Location = new System.Drawing.Point(761, 393);
            this.cmbDURLevelOfEffort10.Name = "cmbDURLevelOfEffort10";
            this.cmbDURLevelOfEffort10.Size = new System.Drawing.Size(219, 21);
            this.cmbDURLevelOfEffort10.TabIndex = 71;
            this.cmbDURLevelOfEffort10.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURLevelOfEffort10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURLevelOfEffort10_KeyPress);
            this.cmbDURLevelOfEffort10.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURCoAgentIdQualifier10
            // 
            this.cmbDURCoAgentIdQualifier10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURCoAgentIdQualifier10.FormattingEnabled = true;
            this.cmbDURCoAgentIdQualifier10.Location = new System.Drawing.Point(1004, 393);
            this.cmbDURCoAgentIdQualifier10.Name = "cmbDURCoAgentIdQualifier10";
            this.cmbDURCoAgentIdQualifier10.Size = new System.Drawing.Size(219, 21);
            this.cmbDURCoAgentIdQualifier10.TabIndex = 72;
            this.cmbDURCoAgentIdQualifier10.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURCoAgentIdQualifier10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURCoAgentIdQualifier10_KeyPress);
            this.cmbDURCoAgentIdQualifier10.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResultForServCode10
            // 
            this.cmbDURResultForServCode10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResultForServCode10.FormattingEnabled = true;
            this.cmbDURResultForServCode10.Location = new System.Drawing.Point(522, 393);
            this.cmbDURResultForServCode10.Name = "cmbDURResultForServCode10";
            this.cmbDURResultForServCode10.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResultForServCode10.TabIndex = 70;
            this.cmbDURResultForServCode10.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResultForServCode10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResultForServCode10_KeyPress);
            this.cmbDURResultForServCode10.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResForProfCode10
            // 
            this.cmbDURResForProfCode10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResForProfCode10.FormattingEnabled = true;
            this.cmbDURResForProfCode10.Location = new System.Drawing.Point(283, 396);
            this.cmbDURResForProfCode10.Name = "cmbDURResForProfCode10";
            this.cmbDURResForProfCode10.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResForProfCode10.TabIndex = 69;
            this.cmbDURResForProfCode10.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResForProfCode10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResForProfCode10_KeyPress);
            this.cmbDURResForProfCode10.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResForServiceCode10
            // 
            this.cmbDURResForServiceCode10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResForServiceCode10.DropDownWidth = 80;
            this.cmbDURResForServiceCode10.FormattingEnabled = true;
            this.cmbDURResForServiceCode10.Location = new System.Drawing.Point(46, 396);
            this.cmbDURResForServiceCode10.Name = "cmbDURResForServiceCode10";
            this.cmbDURResForServiceCode10.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResForServiceCode10.TabIndex = 68;
            this.cmbDURResForServiceCode10.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResForServiceCode10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResForServiceCode10_KeyPress);
            this.cmbDURResForServiceCode10.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtRx
            // 
            this.txtRx.AllowThreading = 0;
            this.txtRx.BackColor = System.Drawing.Color.Transparent;
            this.txtRx.CtrlType = "";
            this.txtRx.DatabaseName = "";
            this.txtRx.DirectSearch = true;
            this.txtRx.DisplayMember = "Rx";
            this.txtRx.Filter = "";
            this.txtRx.HidenMember = "RecordID";
            this.txtRx.LoadProfileData = false;
            this.txtRx.Location = new System.Drawing.Point(354, 20);
            this.txtRx.Name = "txtRx";
            this.txtRx.Password = "";
            this.txtRx.Query = "";
            this.txtRx.QueryName = "";
            this.txtRx.SearchingMember = "";
            this.txtRx.ServerName = "";
            this.txtRx.SetCtr = this.dataGridView1;
            this.txtRx.Size = new System.Drawing.Size(249, 18);
            this.txtRx.TabIndex = 0;
            this.txtRx.Tag = "";
            this.txtRx.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtRx.TotalRowAllowed = 10;
            this.txtRx.UserId = "";
            this.txtRx.ValueMember = "RecordID";
            this.txtRx.x = 70;
            this.txtRx.XMLFieldDisplay = "";
            this.txtRx.XmlFilePath = "";
            this.txtRx.y = 20;
            this.txtRx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRx_KeyPress);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(16, 109);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(848, 397);
            this.dataGridView1.TabIndex = 486;
            this.dataGridView1.Visible = false;
            // 
            // lblDUR10
            // 
            this.lblDUR10.AutoSize = true;
            this.lblDUR10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDUR10.Location = new System.Drawing.Point(19, 399);
            this.lblDUR10.Name = "lblDUR10";
            this.lblDUR10.Size = new System.Drawing.Size(22, 14);
            this.lblDUR10.TabIndex = 18;
            this.lblDUR10.Text = "10.";
            // 
            // DtpFillDate
            // 
            this.DtpFillDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFillDate.Direction = "right";
            this.DtpFillDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFillDate.Location = new System.Drawing.Point(865, 56);
            this.DtpFillDate.Name = "DtpFillDate";
            this.DtpFillDate.Size = new System.Drawing.Size(129, 20);
            this.DtpFillDate.TabIndex = 5;
            this.DtpFillDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpFillDate_KeyPress);
            // 
            // txtDURCoAgentId9
            // 
            this.txtDURCoAgentId9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDURCoAgentId9.Location = new System.Drawing.Point(1241, 363);
            this.txtDURCoAgentId9.MaxLength = 20;
            this.txtDURCoAgentId9.Name = "txtDURCoAgentId9";
            this.txtDURCoAgentId9.Size = new System.Drawing.Size(70, 20);
            this.txtDURCoAgentId9.TabIndex = 66;
            this.txtDURCoAgentId9.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDURCoAgentId9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDURCoAgentId9_KeyPress);
            this.txtDURCoAgentId9.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtDURCoAgentId8
            // 
            this.txtDURCoAgentId8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDURCoAgentId8.Location = new System.Drawing.Point(1241, 333);
            this.txtDURCoAgentId8.MaxLength = 20;
            this.txtDURCoAgentId8.Name = "txtDURCoAgentId8";
            this.txtDURCoAgentId8.Size = new System.Drawing.Size(70, 20);
            this.txtDURCoAgentId8.TabIndex = 59;
            this.txtDURCoAgentId8.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDURCoAgentId8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDURCoAgentId8_KeyPress);
            this.txtDURCoAgentId8.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtDURCoAgentId7
            // 
            this.txtDURCoAgentId7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDURCoAgentId7.Location = new System.Drawing.Point(1241, 303);
            this.txtDURCoAgentId7.MaxLength = 20;
            this.txtDURCoAgentId7.Name = "txtDURCoAgentId7";
            this.txtDURCoAgentId7.Size = new System.Drawing.Size(70, 20);
            this.txtDURCoAgentId7.TabIndex = 52;
            this.txtDURCoAgentId7.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDURCoAgentId7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDURCoAgentId7_KeyPress);
            this.txtDURCoAgentId7.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtDURCoAgentId6
            // 
            this.txtDURCoAgentId6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDURCoAgentId6.Location = new System.Drawing.Point(1241, 273);
            this.txtDURCoAgentId6.MaxLength = 20;
            this.txtDURCoAgentId6.Name = "txtDURCoAgentId6";
            this.txtDURCoAgentId6.Size = new System.Drawing.Size(70, 20);
            this.txtDURCoAgentId6.TabIndex = 45;
            this.txtDURCoAgentId6.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDURCoAgentId6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDURCoAgentId6_KeyPress);
            this.txtDURCoAgentId6.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtDURCoAgentId5
            // 
            this.txtDURCoAgentId5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDURCoAgentId5.Location = new System.Drawing.Point(1241, 243);
            this.txtDURCoAgentId5.MaxLength = 20;
            this.txtDURCoAgentId5.Name = "txtDURCoAgentId5";
            this.txtDURCoAgentId5.Size = new System.Drawing.Size(70, 20);
            this.txtDURCoAgentId5.TabIndex = 38;
            this.txtDURCoAgentId5.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDURCoAgentId5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDURCoAgentId5_KeyPress);
            this.txtDURCoAgentId5.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtDURCoAgentId4
            // 
            this.txtDURCoAgentId4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDURCoAgentId4.Location = new System.Drawing.Point(1241, 213);
            this.txtDURCoAgentId4.MaxLength = 20;
            this.txtDURCoAgentId4.Name = "txtDURCoAgentId4";
            this.txtDURCoAgentId4.Size = new System.Drawing.Size(70, 20);
            this.txtDURCoAgentId4.TabIndex = 31;
            this.txtDURCoAgentId4.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDURCoAgentId4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDURCoAgentId4_KeyPress);
            this.txtDURCoAgentId4.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtDURCoAgentId3
            // 
            this.txtDURCoAgentId3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDURCoAgentId3.Location = new System.Drawing.Point(1241, 183);
            this.txtDURCoAgentId3.MaxLength = 20;
            this.txtDURCoAgentId3.Name = "txtDURCoAgentId3";
            this.txtDURCoAgentId3.Size = new System.Drawing.Size(70, 20);
            this.txtDURCoAgentId3.TabIndex = 24;
            this.txtDURCoAgentId3.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDURCoAgentId3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDURCoAgentId3_KeyPress);
            this.txtDURCoAgentId3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtDURCoAgentId2
            // 
            this.txtDURCoAgentId2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDURCoAgentId2.Location = new System.Drawing.Point(1241, 153);
            this.txtDURCoAgentId2.MaxLength = 20;
            this.txtDURCoAgentId2.Name = "txtDURCoAgentId2";
            this.txtDURCoAgentId2.Size = new System.Drawing.Size(70, 20);
            this.txtDURCoAgentId2.TabIndex = 17;
            this.txtDURCoAgentId2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDURCoAgentId2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDURCoAgentId2_KeyPress);
            this.txtDURCoAgentId2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtDURCoAgentId1
            // 
            this.txtDURCoAgentId1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDURCoAgentId1.Location = new System.Drawing.Point(1241, 123);
            this.txtDURCoAgentId1.MaxLength = 20;
            this.txtDURCoAgentId1.Name = "txtDURCoAgentId1";
            this.txtDURCoAgentId1.Size = new System.Drawing.Size(70, 20);
            this.txtDURCoAgentId1.TabIndex = 10;
            this.txtDURCoAgentId1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDURCoAgentId1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDURCoAgentId1_KeyPress);
            this.txtDURCoAgentId1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblDURCoAgentId
            // 
            this.lblDURCoAgentId.AutoSize = true;
            this.lblDURCoAgentId.Location = new System.Drawing.Point(1239, 98);
            this.lblDURCoAgentId.Name = "lblDURCoAgentId";
            this.lblDURCoAgentId.Size = new System.Drawing.Size(65, 13);
            this.lblDURCoAgentId.TabIndex = 74;
            this.lblDURCoAgentId.Text = "Co-Agent ID";
            // 
            // cmbDURCoAgentIdQualifier9
            // 
            this.cmbDURCoAgentIdQualifier9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURCoAgentIdQualifier9.FormattingEnabled = true;
            this.cmbDURCoAgentIdQualifier9.Location = new System.Drawing.Point(1004, 363);
            this.cmbDURCoAgentIdQualifier9.Name = "cmbDURCoAgentIdQualifier9";
            this.cmbDURCoAgentIdQualifier9.Size = new System.Drawing.Size(219, 21);
            this.cmbDURCoAgentIdQualifier9.TabIndex = 65;
            this.cmbDURCoAgentIdQualifier9.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURCoAgentIdQualifier9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURCoAgentIdQualifier9_KeyPress);
            this.cmbDURCoAgentIdQualifier9.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURCoAgentIdQualifier8
            // 
            this.cmbDURCoAgentIdQualifier8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURCoAgentIdQualifier8.FormattingEnabled = true;
            this.cmbDURCoAgentIdQualifier8.Location = new System.Drawing.Point(1004, 333);
            this.cmbDURCoAgentIdQualifier8.Name = "cmbDURCoAgentIdQualifier8";
            this.cmbDURCoAgentIdQualifier8.Size = new System.Drawing.Size(219, 21);
            this.cmbDURCoAgentIdQualifier8.TabIndex = 58;
            this.cmbDURCoAgentIdQualifier8.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURCoAgentIdQualifier8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURCoAgentIdQualifier8_KeyPress);
            this.cmbDURCoAgentIdQualifier8.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURCoAgentIdQualifier7
            // 
            this.cmbDURCoAgentIdQualifier7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURCoAgentIdQualifier7.FormattingEnabled = true;
            this.cmbDURCoAgentIdQualifier7.Location = new System.Drawing.Point(1004, 303);
            this.cmbDURCoAgentIdQualifier7.Name = "cmbDURCoAgentIdQualifier7";
            this.cmbDURCoAgentIdQualifier7.Size = new System.Drawing.Size(219, 21);
            this.cmbDURCoAgentIdQualifier7.TabIndex = 51;
            this.cmbDURCoAgentIdQualifier7.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURCoAgentIdQualifier7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURCoAgentIdQualifier7_KeyPress);
            this.cmbDURCoAgentIdQualifier7.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURCoAgentIdQualifier6
            // 
            this.cmbDURCoAgentIdQualifier6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURCoAgentIdQualifier6.FormattingEnabled = true;
            this.cmbDURCoAgentIdQualifier6.Location = new System.Drawing.Point(1004, 273);
            this.cmbDURCoAgentIdQualifier6.Name = "cmbDURCoAgentIdQualifier6";
            this.cmbDURCoAgentIdQualifier6.Size = new System.Drawing.Size(219, 21);
            this.cmbDURCoAgentIdQualifier6.TabIndex = 44;
            this.cmbDURCoAgentIdQualifier6.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURCoAgentIdQualifier6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURCoAgentIdQualifier6_KeyPress);
            this.cmbDURCoAgentIdQualifier6.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURCoAgentIdQualifier5
            // 
            this.cmbDURCoAgentIdQualifier5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURCoAgentIdQualifier5.FormattingEnabled = true;
            this.cmbDURCoAgentIdQualifier5.Location = new System.Drawing.Point(1004, 243);
            this.cmbDURCoAgentIdQualifier5.Name = "cmbDURCoAgentIdQualifier5";
            this.cmbDURCoAgentIdQualifier5.Size = new System.Drawing.Size(219, 21);
            this.cmbDURCoAgentIdQualifier5.TabIndex = 37;
            this.cmbDURCoAgentIdQualifier5.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURCoAgentIdQualifier5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURCoAgentIdQualifier5_KeyPress);
            this.cmbDURCoAgentIdQualifier5.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURCoAgentIdQualifier4
            // 
            this.cmbDURCoAgentIdQualifier4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURCoAgentIdQualifier4.FormattingEnabled = true;
            this.cmbDURCoAgentIdQualifier4.Location = new System.Drawing.Point(1004, 213);
            this.cmbDURCoAgentIdQualifier4.Name = "cmbDURCoAgentIdQualifier4";
            this.cmbDURCoAgentIdQualifier4.Size = new System.Drawing.Size(219, 21);
            this.cmbDURCoAgentIdQualifier4.TabIndex = 30;
            this.cmbDURCoAgentIdQualifier4.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURCoAgentIdQualifier4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURCoAgentIdQualifier4_KeyPress);
            this.cmbDURCoAgentIdQualifier4.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURCoAgentIdQualifier3
            // 
            this.cmbDURCoAgentIdQualifier3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURCoAgentIdQualifier3.FormattingEnabled = true;
            this.cmbDURCoAgentIdQualifier3.Location = new System.Drawing.Point(1004, 183);
            this.cmbDURCoAgentIdQualifier3.Name = "cmbDURCoAgentIdQualifier3";
            this.cmbDURCoAgentIdQualifier3.Size = new System.Drawing.Size(219, 21);
            this.cmbDURCoAgentIdQualifier3.TabIndex = 23;
            this.cmbDURCoAgentIdQualifier3.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURCoAgentIdQualifier3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURCoAgentIdQualifier3_KeyPress);
            this.cmbDURCoAgentIdQualifier3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURCoAgentIdQualifier2
            // 
            this.cmbDURCoAgentIdQualifier2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURCoAgentIdQualifier2.FormattingEnabled = true;
            this.cmbDURCoAgentIdQualifier2.Location = new System.Drawing.Point(1004, 153);
            this.cmbDURCoAgentIdQualifier2.Name = "cmbDURCoAgentIdQualifier2";
            this.cmbDURCoAgentIdQualifier2.Size = new System.Drawing.Size(219, 21);
            this.cmbDURCoAgentIdQualifier2.TabIndex = 16;
            this.cmbDURCoAgentIdQualifier2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURCoAgentIdQualifier2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURCoAgentIdQualifier2_KeyPress);
            this.cmbDURCoAgentIdQualifier2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURCoAgentIdQualifier1
            // 
            this.cmbDURCoAgentIdQualifier1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURCoAgentIdQualifier1.FormattingEnabled = true;
            this.cmbDURCoAgentIdQualifier1.Location = new System.Drawing.Point(1004, 123);
            this.cmbDURCoAgentIdQualifier1.Name = "cmbDURCoAgentIdQualifier1";
            this.cmbDURCoAgentIdQualifier1.Size = new System.Drawing.Size(219, 21);
            this.cmbDURCoAgentIdQualifier1.TabIndex = 9;
            this.cmbDURCoAgentIdQualifier1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURCoAgentIdQualifier1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURCoAgentIdQualifier1_KeyPress);
            this.cmbDURCoAgentIdQualifier1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblDURCoAgentIdQualifier
            // 
            this.lblDURCoAgentIdQualifier.AutoSize = true;
            this.lblDURCoAgentIdQualifier.Location = new System.Drawing.Point(1004, 96);
            this.lblDURCoAgentIdQualifier.Name = "lblDURCoAgentIdQualifier";
            this.lblDURCoAgentIdQualifier.Size = new System.Drawing.Size(90, 13);
            this.lblDURCoAgentIdQualifier.TabIndex = 63;
            this.lblDURCoAgentIdQualifier.Text = "Co-Agent ID Qual";
            // 
            // cmbDURLevelOfEffort9
            // 
            this.cmbDURLevelOfEffort9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURLevelOfEffort9.FormattingEnabled = true;
            this.cmbDURLevelOfEffort9.Location = new System.Drawing.Point(761, 363);
            this.cmbDURLevelOfEffort9.Name = "cmbDURLevelOfEffort9";
            this.cmbDURLevelOfEffort9.Size = new System.Drawing.Size(219, 21);
            this.cmbDURLevelOfEffort9.TabIndex = 64;
            this.cmbDURLevelOfEffort9.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURLevelOfEffort9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURLevelOfEffort9_KeyPress);
            this.cmbDURLevelOfEffort9.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURLevelOfEffort8
            // 
            this.cmbDURLevelOfEffort8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURLevelOfEffort8.FormattingEnabled = true;
            this.cmbDURLevelOfEffort8.Location = new System.Drawing.Point(761, 333);
            this.cmbDURLevelOfEffort8.Name = "cmbDURLevelOfEffort8";
            this.cmbDURLevelOfEffort8.Size = new System.Drawing.Size(219, 21);
            this.cmbDURLevelOfEffort8.TabIndex = 57;
            this.cmbDURLevelOfEffort8.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURLevelOfEffort8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURLevelOfEffort8_KeyPress);
            this.cmbDURLevelOfEffort8.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURLevelOfEffort7
            // 
            this.cmbDURLevelOfEffort7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURLevelOfEffort7.FormattingEnabled = true;
            this.cmbDURLevelOfEffort7.Location = new System.Drawing.Point(761, 303);
            this.cmbDURLevelOfEffort7.Name = "cmbDURLevelOfEffort7";
            this.cmbDURLevelOfEffort7.Size = new System.Drawing.Size(219, 21);
            this.cmbDURLevelOfEffort7.TabIndex = 50;
            this.cmbDURLevelOfEffort7.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURLevelOfEffort7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURLevelOfEffort7_KeyPress);
            this.cmbDURLevelOfEffort7.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURLevelOfEffort6
            // 
            this.cmbDURLevelOfEffort6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURLevelOfEffort6.FormattingEnabled = true;
            this.cmbDURLevelOfEffort6.Location = new System.Drawing.Point(761, 273);
            this.cmbDURLevelOfEffort6.Name = "cmbDURLevelOfEffort6";
            this.cmbDURLevelOfEffort6.Size = new System.Drawing.Size(219, 21);
            this.cmbDURLevelOfEffort6.TabIndex = 43;
            this.cmbDURLevelOfEffort6.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURLevelOfEffort6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURLevelOfEffort6_KeyPress);
            this.cmbDURLevelOfEffort6.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURLevelOfEffort5
            // 
            this.cmbDURLevelOfEffort5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURLevelOfEffort5.FormattingEnabled = true;
            this.cmbDURLevelOfEffort5.Location = new System.Drawing.Point(761, 243);
            this.cmbDURLevelOfEffort5.Name = "cmbDURLevelOfEffort5";
            this.cmbDURLevelOfEffort5.Size = new System.Drawing.Size(219, 21);
            this.cmbDURLevelOfEffort5.TabIndex = 36;
            this.cmbDURLevelOfEffort5.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURLevelOfEffort5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURLevelOfEffort5_KeyPress);
            this.cmbDURLevelOfEffort5.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURLevelOfEffort4
            // 
            this.cmbDURLevelOfEffort4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURLevelOfEffort4.FormattingEnabled = true;
            this.cmbDURLevelOfEffort4.Location = new System.Drawing.Point(761, 213);
            this.cmbDURLevelOfEffort4.Name = "cmbDURLevelOfEffort4";
            this.cmbDURLevelOfEffort4.Size = new System.Drawing.Size(219, 21);
            this.cmbDURLevelOfEffort4.TabIndex = 29;
            this.cmbDURLevelOfEffort4.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURLevelOfEffort4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURLevelOfEffort4_KeyPress);
            this.cmbDURLevelOfEffort4.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURLevelOfEffort3
            // 
            this.cmbDURLevelOfEffort3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURLevelOfEffort3.FormattingEnabled = true;
            this.cmbDURLevelOfEffort3.Location = new System.Drawing.Point(761, 183);
            this.cmbDURLevelOfEffort3.Name = "cmbDURLevelOfEffort3";
            this.cmbDURLevelOfEffort3.Size = new System.Drawing.Size(219, 21);
            this.cmbDURLevelOfEffort3.TabIndex = 22;
            this.cmbDURLevelOfEffort3.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURLevelOfEffort3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURLevelOfEffort3_KeyPress);
            this.cmbDURLevelOfEffort3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURLevelOfEffort2
            // 
            this.cmbDURLevelOfEffort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURLevelOfEffort2.FormattingEnabled = true;
            this.cmbDURLevelOfEffort2.Location = new System.Drawing.Point(761, 153);
            this.cmbDURLevelOfEffort2.Name = "cmbDURLevelOfEffort2";
            this.cmbDURLevelOfEffort2.Size = new System.Drawing.Size(219, 21);
            this.cmbDURLevelOfEffort2.TabIndex = 15;
            this.cmbDURLevelOfEffort2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURLevelOfEffort2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURLevelOfEffort2_KeyPress);
            this.cmbDURLevelOfEffort2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURLevelOfEffort1
            // 
            this.cmbDURLevelOfEffort1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURLevelOfEffort1.FormattingEnabled = true;
            this.cmbDURLevelOfEffort1.Location = new System.Drawing.Point(761, 123);
            this.cmbDURLevelOfEffort1.Name = "cmbDURLevelOfEffort1";
            this.cmbDURLevelOfEffort1.Size = new System.Drawing.Size(219, 21);
            this.cmbDURLevelOfEffort1.TabIndex = 8;
            this.cmbDURLevelOfEffort1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURLevelOfEffort1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURLevelOfEffort1_KeyPress);
            this.cmbDURLevelOfEffort1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblDURLevelOfEffort
            // 
            this.lblDURLevelOfEffort.AutoSize = true;
            this.lblDURLevelOfEffort.Location = new System.Drawing.Point(777, 96);
            this.lblDURLevelOfEffort.Name = "lblDURLevelOfEffort";
            this.lblDURLevelOfEffort.Size = new System.Drawing.Size(75, 13);
            this.lblDURLevelOfEffort.TabIndex = 52;
            this.lblDURLevelOfEffort.Text = "Level Of Effort";
            // 
            // cmbDURResultForServCode9
            // 
            this.cmbDURResultForServCode9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResultForServCode9.FormattingEnabled = true;
            this.cmbDURResultForServCode9.Location = new System.Drawing.Point(522, 363);
            this.cmbDURResultForServCode9.Name = "cmbDURResultForServCode9";
            this.cmbDURResultForServCode9.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResultForServCode9.TabIndex = 63;
            this.cmbDURResultForServCode9.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResultForServCode9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResultForServCode9_KeyPress);
            this.cmbDURResultForServCode9.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResultForServCode8
            // 
            this.cmbDURResultForServCode8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResultForServCode8.FormattingEnabled = true;
            this.cmbDURResultForServCode8.Location = new System.Drawing.Point(522, 333);
            this.cmbDURResultForServCode8.Name = "cmbDURResultForServCode8";
            this.cmbDURResultForServCode8.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResultForServCode8.TabIndex = 56;
            this.cmbDURResultForServCode8.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResultForServCode8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResultForServCode8_KeyPress);
            this.cmbDURResultForServCode8.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResultForServCode7
            // 
            this.cmbDURResultForServCode7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResultForServCode7.FormattingEnabled = true;
            this.cmbDURResultForServCode7.Location = new System.Drawing.Point(522, 303);
            this.cmbDURResultForServCode7.Name = "cmbDURResultForServCode7";
            this.cmbDURResultForServCode7.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResultForServCode7.TabIndex = 49;
            this.cmbDURResultForServCode7.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResultForServCode7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResultForServCode7_KeyPress);
            this.cmbDURResultForServCode7.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResultForServCode6
            // 
            this.cmbDURResultForServCode6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResultForServCode6.FormattingEnabled = true;
            this.cmbDURResultForServCode6.Location = new System.Drawing.Point(522, 273);
            this.cmbDURResultForServCode6.Name = "cmbDURResultForServCode6";
            this.cmbDURResultForServCode6.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResultForServCode6.TabIndex = 42;
            this.cmbDURResultForServCode6.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResultForServCode6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResultForServCode6_KeyPress);
            this.cmbDURResultForServCode6.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResultForServCode5
            // 
            this.cmbDURResultForServCode5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResultForServCode5.FormattingEnabled = true;
            this.cmbDURResultForServCode5.Location = new System.Drawing.Point(522, 243);
            this.cmbDURResultForServCode5.Name = "cmbDURResultForServCode5";
            this.cmbDURResultForServCode5.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResultForServCode5.TabIndex = 35;
            this.cmbDURResultForServCode5.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResultForServCode5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResultForServCode5_KeyPress);
            this.cmbDURResultForServCode5.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResultForServCode4
            // 
            this.cmbDURResultForServCode4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResultForServCode4.FormattingEnabled = true;
            this.cmbDURResultForServCode4.Location = new System.Drawing.Point(522, 213);
            this.cmbDURResultForServCode4.Name = "cmbDURResultForServCode4";
            this.cmbDURResultForServCode4.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResultForServCode4.TabIndex = 28;
            this.cmbDURResultForServCode4.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResultForServCode4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResultForServCode4_KeyPress);
            this.cmbDURResultForServCode4.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResultForServCode3
            // 
            this.cmbDURResultForServCode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResultForServCode3.FormattingEnabled = true;
            this.cmbDURResultForServCode3.Location = new System.Drawing.Point(522, 183);
            this.cmbDURResultForServCode3.Name = "cmbDURResultForServCode3";
            this.cmbDURResultForServCode3.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResultForServCode3.TabIndex = 21;
            this.cmbDURResultForServCode3.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResultForServCode3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResultForServCode3_KeyPress);
            this.cmbDURResultForServCode3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResultForServCode2
            // 
            this.cmbDURResultForServCode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResultForServCode2.FormattingEnabled = true;
            this.cmbDURResultForServCode2.Location = new System.Drawing.Point(522, 153);
            this.cmbDURResultForServCode2.Name = "cmbDURResultForServCode2";
            this.cmbDURResultForServCode2.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResultForServCode2.TabIndex = 14;
            this.cmbDURResultForServCode2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResultForServCode2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResultForServCode2_KeyPress);
            this.cmbDURResultForServCode2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResultForServCode1
            // 
            this.cmbDURResultForServCode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResultForServCode1.FormattingEnabled = true;
            this.cmbDURResultForServCode1.Location = new System.Drawing.Point(522, 123);
            this.cmbDURResultForServCode1.Name = "cmbDURResultForServCode1";
            this.cmbDURResultForServCode1.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResultForServCode1.TabIndex = 7;
            this.cmbDURResultForServCode1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResultForServCode1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResultForServCode1_KeyPress);
            this.cmbDURResultForServCode1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblDURResultForServCode
            // 
            this.lblDURResultForServCode.AutoSize = true;
            this.lblDURResultForServCode.Location = new System.Drawing.Point(530, 97);
            this.lblDURResultForServCode.Name = "lblDURResultForServCode";
            this.lblDURResultForServCode.Size = new System.Drawing.Size(125, 13);
            this.lblDURResultForServCode.TabIndex = 41;
            this.lblDURResultForServCode.Text = " Result For Service Code";
            // 
            // cmbDURResForProfCode9
            // 
            this.cmbDURResForProfCode9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResForProfCode9.FormattingEnabled = true;
            this.cmbDURResForProfCode9.Location = new System.Drawing.Point(283, 366);
            this.cmbDURResForProfCode9.Name = "cmbDURResForProfCode9";
            this.cmbDURResForProfCode9.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResForProfCode9.TabIndex = 62;
            this.cmbDURResForProfCode9.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResForProfCode9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResForProfCode9_KeyPress);
            this.cmbDURResForProfCode9.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResForProfCode8
            // 
            this.cmbDURResForProfCode8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResForProfCode8.FormattingEnabled = true;
            this.cmbDURResForProfCode8.Location = new System.Drawing.Point(283, 336);
            this.cmbDURResForProfCode8.Name = "cmbDURResForProfCode8";
            this.cmbDURResForProfCode8.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResForProfCode8.TabIndex = 55;
            this.cmbDURResForProfCode8.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResForProfCode8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResForProfCode8_KeyPress);
            this.cmbDURResForProfCode8.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResForProfCode7
            // 
            this.cmbDURResForProfCode7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResForProfCode7.FormattingEnabled = true;
            this.cmbDURResForProfCode7.Location = new System.Drawing.Point(283, 306);
            this.cmbDURResForProfCode7.Name = "cmbDURResForProfCode7";
            this.cmbDURResForProfCode7.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResForProfCode7.TabIndex = 48;
            this.cmbDURResForProfCode7.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResForProfCode7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResForProfCode7_KeyPress);
            this.cmbDURResForProfCode7.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResForProfCode6
            // 
            this.cmbDURResForProfCode6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResForProfCode6.FormattingEnabled = true;
            this.cmbDURResForProfCode6.Location = new System.Drawing.Point(283, 276);
            this.cmbDURResForProfCode6.Name = "cmbDURResForProfCode6";
            this.cmbDURResForProfCode6.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResForProfCode6.TabIndex = 41;
            this.cmbDURResForProfCode6.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResForProfCode6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResForProfCode6_KeyPress);
            this.cmbDURResForProfCode6.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResForProfCode5
            // 
            this.cmbDURResForProfCode5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResForProfCode5.FormattingEnabled = true;
            this.cmbDURResForProfCode5.Location = new System.Drawing.Point(283, 246);
            this.cmbDURResForProfCode5.Name = "cmbDURResForProfCode5";
            this.cmbDURResForProfCode5.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResForProfCode5.TabIndex = 34;
            this.cmbDURResForProfCode5.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResForProfCode5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResForProfCode5_KeyPress);
            this.cmbDURResForProfCode5.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResForProfCode4
            // 
            this.cmbDURResForProfCode4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResForProfCode4.FormattingEnabled = true;
            this.cmbDURResForProfCode4.Location = new System.Drawing.Point(283, 216);
            this.cmbDURResForProfCode4.Name = "cmbDURResForProfCode4";
            this.cmbDURResForProfCode4.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResForProfCode4.TabIndex = 27;
            this.cmbDURResForProfCode4.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResForProfCode4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResForProfCode4_KeyPress);
            this.cmbDURResForProfCode4.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResForProfCode3
            // 
            this.cmbDURResForProfCode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResForProfCode3.FormattingEnabled = true;
            this.cmbDURResForProfCode3.Location = new System.Drawing.Point(283, 186);
            this.cmbDURResForProfCode3.Name = "cmbDURResForProfCode3";
            this.cmbDURResForProfCode3.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResForProfCode3.TabIndex = 20;
            this.cmbDURResForProfCode3.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResForProfCode3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResForProfCode3_KeyPress);
            this.cmbDURResForProfCode3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResForProfCode2
            // 
            this.cmbDURResForProfCode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResForProfCode2.FormattingEnabled = true;
            this.cmbDURResForProfCode2.Location = new System.Drawing.Point(283, 156);
            this.cmbDURResForProfCode2.Name = "cmbDURResForProfCode2";
            this.cmbDURResForProfCode2.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResForProfCode2.TabIndex = 13;
            this.cmbDURResForProfCode2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResForProfCode2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResForProfCode2_KeyPress);
            this.cmbDURResForProfCode2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResForProfCode1
            // 
            this.cmbDURResForProfCode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResForProfCode1.DropDownWidth = 150;
            this.cmbDURResForProfCode1.FormattingEnabled = true;
            this.cmbDURResForProfCode1.Location = new System.Drawing.Point(283, 126);
            this.cmbDURResForProfCode1.Name = "cmbDURResForProfCode1";
            this.cmbDURResForProfCode1.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResForProfCode1.TabIndex = 6;
            this.cmbDURResForProfCode1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResForProfCode1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResForProfCode1_KeyPress);
            this.cmbDURResForProfCode1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblDURResForProfCode
            // 
            this.lblDURResForProfCode.AutoSize = true;
            this.lblDURResForProfCode.Location = new System.Drawing.Point(282, 100);
            this.lblDURResForProfCode.Name = "lblDURResForProfCode";
            this.lblDURResForProfCode.Size = new System.Drawing.Size(142, 13);
            this.lblDURResForProfCode.TabIndex = 30;
            this.lblDURResForProfCode.Text = "Reason For Profession Code";
            // 
            // cmbDURResForServiceCode9
            // 
            this.cmbDURResForServiceCode9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResForServiceCode9.DropDownWidth = 80;
            this.cmbDURResForServiceCode9.FormattingEnabled = true;
            this.cmbDURResForServiceCode9.Location = new System.Drawing.Point(46, 366);
            this.cmbDURResForServiceCode9.Name = "cmbDURResForServiceCode9";
            this.cmbDURResForServiceCode9.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResForServiceCode9.TabIndex = 61;
            this.cmbDURResForServiceCode9.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResForServiceCode9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResForServiceCode9_KeyPress);
            this.cmbDURResForServiceCode9.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResForServiceCode8
            // 
            this.cmbDURResForServiceCode8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResForServiceCode8.DropDownWidth = 80;
            this.cmbDURResForServiceCode8.FormattingEnabled = true;
            this.cmbDURResForServiceCode8.Location = new System.Drawing.Point(46, 336);
            this.cmbDURResForServiceCode8.Name = "cmbDURResForServiceCode8";
            this.cmbDURResForServiceCode8.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResForServiceCode8.TabIndex = 54;
            this.cmbDURResForServiceCode8.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResForServiceCode8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResForServiceCode8_KeyPress);
            this.cmbDURResForServiceCode8.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResForServiceCode7
            // 
            this.cmbDURResForServiceCode7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResForServiceCode7.DropDownWidth = 80;
            this.cmbDURResForServiceCode7.FormattingEnabled = true;
            this.cmbDURResForServiceCode7.Location = new System.Drawing.Point(46, 306);
            this.cmbDURResForServiceCode7.Name = "cmbDURResForServiceCode7";
            this.cmbDURResForServiceCode7.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResForServiceCode7.TabIndex = 47;
            this.cmbDURResForServiceCode7.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResForServiceCode7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResForServiceCode7_KeyPress);
            this.cmbDURResForServiceCode7.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResForServiceCode6
            // 
            this.cmbDURResForServiceCode6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResForServiceCode6.DropDownWidth = 80;
            this.cmbDURResForServiceCode6.FormattingEnabled = true;
            this.cmbDURResForServiceCode6.Location = new System.Drawing.Point(46, 276);
            this.cmbDURResForServiceCode6.Name = "cmbDURResForServiceCode6";
            this.cmbDURResForServiceCode6.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResForServiceCode6.TabIndex = 40;
            this.cmbDURResForServiceCode6.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResForServiceCode6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResForServiceCode6_KeyPress);
            this.cmbDURResForServiceCode6.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResForServiceCode5
            // 
            this.cmbDURResForServiceCode5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResForServiceCode5.DropDownWidth = 80;
            this.cmbDURResForServiceCode5.FormattingEnabled = true;
            this.cmbDURResForServiceCode5.Location = new System.Drawing.Point(46, 246);
            this.cmbDURResForServiceCode5.Name = "cmbDURResForServiceCode5";
            this.cmbDURResForServiceCode5.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResForServiceCode5.TabIndex = 33;
            this.cmbDURResForServiceCode5.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResForServiceCode5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResForServiceCode5_KeyPress);
            this.cmbDURResForServiceCode5.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResForServiceCode4
            // 
            this.cmbDURResForServiceCode4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResForServiceCode4.DropDownWidth = 80;
            this.cmbDURResForServiceCode4.FormattingEnabled = true;
            this.cmbDURResForServiceCode4.Location = new System.Drawing.Point(46, 216);
            this.cmbDURResForServiceCode4.Name = "cmbDURResForServiceCode4";
            this.cmbDURResForServiceCode4.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResForServiceCode4.TabIndex = 26;
            this.cmbDURResForServiceCode4.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResForServiceCode4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResForServiceCode4_KeyPress);
            this.cmbDURResForServiceCode4.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResForServiceCode3
            // 
            this.cmbDURResForServiceCode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResForServiceCode3.DropDownWidth = 80;
            this.cmbDURResForServiceCode3.FormattingEnabled = true;
            this.cmbDURResForServiceCode3.Location = new System.Drawing.Point(46, 186);
            this.cmbDURResForServiceCode3.Name = "cmbDURResForServiceCode3";
            this.cmbDURResForServiceCode3.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResForServiceCode3.TabIndex = 19;
            this.cmbDURResForServiceCode3.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResForServiceCode3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResForServiceCode3_KeyPress);
            this.cmbDURResForServiceCode3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResForServiceCode2
            // 
            this.cmbDURResForServiceCode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResForServiceCode2.DropDownWidth = 80;
            this.cmbDURResForServiceCode2.FormattingEnabled = true;
            this.cmbDURResForServiceCode2.Location = new System.Drawing.Point(46, 156);
            this.cmbDURResForServiceCode2.Name = "cmbDURResForServiceCode2";
            this.cmbDURResForServiceCode2.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResForServiceCode2.TabIndex = 12;
            this.cmbDURResForServiceCode2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResForServiceCode2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResForServiceCode2_KeyPress);
            this.cmbDURResForServiceCode2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDURResForServiceCode1
            // 
            this.cmbDURResForServiceCode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURResForServiceCode1.DropDownWidth = 120;
            this.cmbDURResForServiceCode1.FormattingEnabled = true;
            this.cmbDURResForServiceCode1.Location = new System.Drawing.Point(46, 126);
            this.cmbDURResForServiceCode1.Name = "cmbDURResForServiceCode1";
            this.cmbDURResForServiceCode1.Size = new System.Drawing.Size(219, 21);
            this.cmbDURResForServiceCode1.TabIndex = 5;
            this.cmbDURResForServiceCode1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDURResForServiceCode1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDURResForServiceCode1_KeyPress);
            this.cmbDURResForServiceCode1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblDURResForServiceCode
            // 
            this.lblDURResForServiceCode.AutoSize = true;
            this.lblDURResForServiceCode.Location = new System.Drawing.Point(49, 100);
            this.lblDURResForServiceCode.Name = "lblDURResForServiceCode";
            this.lblDURResForServiceCode.Size = new System.Drawing.Size(129, 13);
            this.lblDURResForServiceCode.TabIndex = 19;
            this.lblDURResForServiceCode.Text = "Reason For Service Code";
            // 
            // lblDUR9
            // 
            this.lblDUR9.AutoSize = true;
            this.lblDUR9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDUR9.Location = new System.Drawing.Point(26, 370);
            this.lblDUR9.Name = "lblDUR9";
            this.lblDUR9.Size = new System.Drawing.Size(16, 14);
            this.lblDUR9.TabIndex = 17;
            this.lblDUR9.Text = "9.";
            // 
            // lblDUR4
            // 
            this.lblDUR4.AutoSize = true;
            this.lblDUR4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDUR4.Location = new System.Drawing.Point(26, 220);
            this.lblDUR4.Name = "lblDUR4";
            this.lblDUR4.Size = new System.Drawing.Size(16, 14);
            this.lblDUR4.TabIndex = 16;
            this.lblDUR4.Text = "4.";
            // 
            // lblDUR8
            // 
            this.lblDUR8.AutoSize = true;
            this.lblDUR8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDUR8.Location = new System.Drawing.Point(26, 340);
            this.lblDUR8.Name = "lblDUR8";
            this.lblDUR8.Size = new System.Drawing.Size(16, 14);
            this.lblDUR8.TabIndex = 15;
            this.lblDUR8.Text = "8.";
            // 
            // lblDUR7
            // 
            this.lblDUR7.AutoSize = true;
            this.lblDUR7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDUR7.Location = new System.Drawing.Point(26, 310);
            this.lblDUR7.Name = "lblDUR7";
            this.lblDUR7.Size = new System.Drawing.Size(16, 14);
            this.lblDUR7.TabIndex = 14;
            this.lblDUR7.Text = "7.";
            // 
            // lblDUR6
            // 
            this.lblDUR6.AutoSize = true;
            this.lblDUR6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDUR6.Location = new System.Drawing.Point(26, 280);
            this.lblDUR6.Name = "lblDUR6";
            this.lblDUR6.Size = new System.Drawing.Size(16, 14);
            this.lblDUR6.TabIndex = 13;
            this.lblDUR6.Text = "6.";
            // 
            // lblDUR5
            // 
            this.lblDUR5.AutoSize = true;
            this.lblDUR5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDUR5.Location = new System.Drawing.Point(26, 250);
            this.lblDUR5.Name = "lblDUR5";
            this.lblDUR5.Size = new System.Drawing.Size(16, 14);
            this.lblDUR5.TabIndex = 12;
            this.lblDUR5.Text = "5.";
            // 
            // lblDUR3
            // 
            this.lblDUR3.AutoSize = true;
            this.lblDUR3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDUR3.Location = new System.Drawing.Point(26, 190);
            this.lblDUR3.Name = "lblDUR3";
            this.lblDUR3.Size = new System.Drawing.Size(16, 14);
            this.lblDUR3.TabIndex = 11;
            this.lblDUR3.Text = "3.";
            // 
            // lblDUR2
            // 
            this.lblDUR2.AutoSize = true;
            this.lblDUR2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDUR2.Location = new System.Drawing.Point(26, 160);
            this.lblDUR2.Name = "lblDUR2";
            this.lblDUR2.Size = new System.Drawing.Size(16, 14);
            this.lblDUR2.TabIndex = 10;
            this.lblDUR2.Text = "2.";
            // 
            // lblDUR1
            // 
            this.lblDUR1.AutoSize = true;
            this.lblDUR1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDUR1.Location = new System.Drawing.Point(26, 128);
            this.lblDUR1.Name = "lblDUR1";
            this.lblDUR1.Size = new System.Drawing.Size(16, 14);
            this.lblDUR1.TabIndex = 9;
            this.lblDUR1.Text = "1.";
            // 
            // txtDURDrugName
            // 
            this.txtDURDrugName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDURDrugName.Location = new System.Drawing.Point(495, 56);
            this.txtDURDrugName.Name = "txtDURDrugName";
            this.txtDURDrugName.ReadOnly = true;
            this.txtDURDrugName.Size = new System.Drawing.Size(301, 20);
            this.txtDURDrugName.TabIndex = 88988989;
            this.txtDURDrugName.TabStop = false;
            this.txtDURDrugName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDURDrugName_KeyPress);
            // 
            // lblDURDrugName
            // 
            this.lblDURDrugName.AutoSize = true;
            this.lblDURDrugName.Location = new System.Drawing.Point(424, 58);
            this.lblDURDrugName.Name = "lblDURDrugName";
            this.lblDURDrugName.Size = new System.Drawing.Size(61, 13);
            this.lblDURDrugName.TabIndex = 6;
            this.lblDURDrugName.Text = "Drug Name";
            // 
            // lblDURFillDate
            // 
            this.lblDURFillDate.AutoSize = true;
            this.lblDURFillDate.Location = new System.Drawing.Point(808, 59);
            this.lblDURFillDate.Name = "lblDURFillDate";
            this.lblDURFillDate.Size = new System.Drawing.Size(45, 13);
            this.lblDURFillDate.TabIndex = 4;
            this.lblDURFillDate.Text = "Fill Date";
            // 
            // lblDURRx
            // 
            this.lblDURRx.AutoSize = true;
            this.lblDURRx.Location = new System.Drawing.Point(317, 23);
            this.lblDURRx.Name = "lblDURRx";
            this.lblDURRx.Size = new System.Drawing.Size(30, 13);
            this.lblDURRx.TabIndex = 0;
            this.lblDURRx.Text = "Rx #";
            // 
            // btnDURCodeCancel
            // 
            this.btnDURCodeCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnDURCodeCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDURCodeCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDURCodeCancel.Location = new System.Drawing.Point(1035, 9);
            this.btnDURCodeCancel.Name = "btnDURCodeCancel";
            this.btnDURCodeCancel.Size = new System.Drawing.Size(107, 27);
            this.btnDURCodeCancel.TabIndex = 2;
            this.btnDURCodeCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnDURCodeCancel, "Exit\r\nAlt + C");
            this.btnDURCodeCancel.UseVisualStyleBackColor = false;
            this.btnDURCodeCancel.Click += new System.EventHandler(this.btnDURCodeCancel_Click);
            this.btnDURCodeCancel.Enter += new System.EventHandler(this.btnRxSearch_Enter);
            this.btnDURCodeCancel.Leave += new System.EventHandler(this.btnRxSearch_Leave);
            this.btnDURCodeCancel.MouseEnter += new System.EventHandler(this.btnRxSearch_MouseEnter);
            this.btnDURCodeCancel.MouseLeave += new System.EventHandler(this.btnRxSearch_MouseLeave);
            // 
            // btnDURClear
            // 
            this.btnDURClear.BackColor = System.Drawing.Color.Transparent;
            this.btnDURClear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDURClear.Location = new System.Drawing.Point(912, 9);
            this.btnDURClear.Name = "btnDURClear";
            this.btnDURClear.Size = new System.Drawing.Size(107, 27);
            this.btnDURClear.TabIndex = 1;
            this.btnDURClear.Text = "Clea&r";
            this.toolTip1.SetToolTip(this.btnDURClear, "Clear Controls\r\nAlt + R");
            this.btnDURClear.UseVisualStyleBackColor = false;
            this.btnDURClear.Click += new System.EventHandler(this.btnDURClear_Click);
            this.btnDURClear.Enter += new System.EventHandler(this.btnRxSearch_Enter);
            this.btnDURClear.Leave += new System.EventHandler(this.btnRxSearch_Leave);
            this.btnDURClear.MouseEnter += new System.EventHandler(this.btnRxSearch_MouseEnter);
            this.btnDURClear.MouseLeave += new System.EventHandler(this.btnRxSearch_MouseLeave);
            // 
            // btnDURSave
            // 
            this.btnDURSave.BackColor = System.Drawing.Color.Transparent;
            this.btnDURSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDURSave.Location = new System.Drawing.Point(617, 9);
            this.btnDURSave.Name = "btnDURSave";
            this.btnDURSave.Size = new System.Drawing.Size(115, 27);
            this.btnDURSave.TabIndex = 0;
            this.btnDURSave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnDURSave, "Save Data\r\nAlt + S");
            this.btnDURSave.UseVisualStyleBackColor = false;
            this.btnDURSave.Click += new System.EventHandler(this.btnDURSave_Click);
            this.btnDURSave.Enter += new System.EventHandler(this.btnRxSearch_Enter);
            this.btnDURSave.Leave += new System.EventHandler(this.btnRxSearch_Leave);
            this.btnDURSave.MouseEnter += new System.EventHandler(this.btnRxSearch_MouseEnter);
            this.btnDURSave.MouseLeave += new System.EventHandler(this.btnRxSearch_MouseLeave);
            // 
            // btnDisplay
            // 
            this.btnDisplay.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisplay.Location = new System.Drawing.Point(656, 7);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(107, 27);
            this.btnDisplay.TabIndex = 8888898;
            this.btnDisplay.TabStop = false;
            this.btnDisplay.Text = "&Display";
            this.toolTip1.SetToolTip(this.btnDisplay, "Display Mode\r\nAlt + D");
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.Visible = false;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSaveCopyAll);
            this.groupBox1.Controls.Add(this.btnSaveTransmit);
            this.groupBox1.Controls.Add(this.btnDURSave);
            this.groupBox1.Controls.Add(this.btnDURClear);
            this.groupBox1.Controls.Add(this.btnDURCodeCancel);
            this.groupBox1.Location = new System.Drawing.Point(4, 488);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1419, 280);
            this.groupBox1.TabIndex = 481;
            // 
            // btnSaveCopyAll
            // 
            this.btnSaveCopyAll.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveCopyAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveCopyAll.Location = new System.Drawing.Point(305, 9);
            this.btnSaveCopyAll.Name = "btnSaveCopyAll";
            this.btnSaveCopyAll.Size = new System.Drawing.Size(299, 27);
            this.btnSaveCopyAll.TabIndex = 6;
            this.btnSaveCopyAll.Text = "&Copy && Apply to all rejected claims ";
            this.toolTip1.SetToolTip(this.btnSaveCopyAll, "Save Data\r\nAlt + S");
            this.btnSaveCopyAll.UseVisualStyleBackColor = false;
            this.btnSaveCopyAll.Click += new System.EventHandler(this.btnSaveCopyAll_Click);
            this.btnSaveCopyAll.Enter += new System.EventHandler(this.btnRxSearch_Enter);
            this.btnSaveCopyAll.Leave += new System.EventHandler(this.btnRxSearch_Leave);
            this.btnSaveCopyAll.MouseEnter += new System.EventHandler(this.btnRxSearch_MouseEnter);
            this.btnSaveCopyAll.MouseLeave += new System.EventHandler(this.btnRxSearch_MouseLeave);
            // 
            // btnSaveTransmit
            // 
            this.btnSaveTransmit.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveTransmit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveTransmit.Location = new System.Drawing.Point(748, 9);
            this.btnSaveTransmit.Name = "btnSaveTransmit";
            this.btnSaveTransmit.Size = new System.Drawing.Size(148, 27);
            this.btnSaveTransmit.TabIndex = 3;
            this.btnSaveTransmit.Text = "&Save && Transmit";
            this.toolTip1.SetToolTip(this.btnSaveTransmit, "Save and transmit");
            this.btnSaveTransmit.UseVisualStyleBackColor = false;
            this.btnSaveTransmit.Click += new System.EventHandler(this.btnSaveTransmit_Click);
            this.btnSaveTransmit.Enter += new System.EventHandler(this.btnRxSearch_Enter);
            this.btnSaveTransmit.Leave += new System.EventHandler(this.btnRxSearch_Leave);
            this.btnSaveTransmit.MouseEnter += new System.EventHandler(this.btnRxSearch_MouseEnter);
            this.btnSaveTransmit.MouseLeave += new System.EventHandler(this.btnRxSearch_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Controls.Add(this.btnDisplay);
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1419, 45);
            this.panel1.TabIndex = 484;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(10, 10);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(93, 18);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "DUR Codes";
            // 
            // chkCopyAll
            // 
            this.chkCopyAll.AutoSize = true;
            this.chkCopyAll.Checked = true;
            this.chkCopyAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCopyAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCopyAll.Location = new System.Drawing.Point(1007, 21);
            this.chkCopyAll.Name = "chkCopyAll";
            this.chkCopyAll.Size = new System.Drawing.Size(72, 17);
            this.chkCopyAll.TabIndex = 88988990;
            this.chkCopyAll.Text = "Copy All";
            this.chkCopyAll.UseVisualStyleBackColor = true;
            // 
            // DURCodes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.DgvSearch);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpRxDrugCode);
            this.Name = "DURCodes";
            this.Text = "DUR";
            this.Load += new System.EventHandler(this.DURCodes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DURCodes_KeyDown);
            this.grpRxDrugCode.ResumeLayout(false);
            this.grpRxDrugCode.PerformLayout();
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Owns `toolTip1`, so disposing this container also disposes the tooltip.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hidden results grid that `txtSearchRx` writes into through `SetCtr`; it is placed on the
        /// form itself, not inside a panel.
        /// </summary>
        private System.Windows.Forms.DataGridView DgvSearch;
        /// <summary>
        /// Shows dates as MM/dd/yyyy through a custom format, and its key presses go to
        /// `DtpFillDate_KeyPress`.
        /// </summary>
        private GARLADOR.Date DtpFillDate;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnDURClear;
        private System.Windows.Forms.Button btnDURCodeCancel;
        private System.Windows.Forms.Button btnDURSave;
        /// <summary>
        /// Starts hidden and has no tab stop, so it is reached only through code or its Alt+D
        /// mnemonic once shown.
        /// </summary>
        private System.Windows.Forms.Button btnDisplay;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnRxSearch;
        /// <summary>
        /// Its tooltip text is the same as the one on `btnDURSave`.
        /// </summary>
        private System.Windows.Forms.Button btnSaveCopyAll;
        private System.Windows.Forms.Button btnSaveTransmit;
        private System.Windows.Forms.Button btnSearch;
        /// <summary>
        /// Starts checked when the form opens.
        /// </summary>
        private System.Windows.Forms.CheckBox chkCopyAll;
        /// <summary>
        /// Each qualifier, effort, result and reason combo uses DropDownList style, so users can
        /// pick only items already in its list.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDURCoAgentIdQualifier1;
        private System.Windows.Forms.ComboBox cmbDURCoAgentIdQualifier10;
        private System.Windows.Forms.ComboBox cmbDURCoAgentIdQualifier2;
        private System.Windows.Forms.ComboBox cmbDURCoAgentIdQualifier3;
        private System.Windows.Forms.ComboBox cmbDURCoAgentIdQualifier4;
        private System.Windows.Forms.ComboBox cmbDURCoAgentIdQualifier5;
        private System.Windows.Forms.ComboBox cmbDURCoAgentIdQualifier6;
        private System.Windows.Forms.ComboBox cmbDURCoAgentIdQualifier7;
        private System.Windows.Forms.ComboBox cmbDURCoAgentIdQualifier8;
        private System.Windows.Forms.ComboBox cmbDURCoAgentIdQualifier9;
        private System.Windows.Forms.ComboBox cmbDURLevelOfEffort1;
        private System.Windows.Forms.ComboBox cmbDURLevelOfEffort10;
        private System.Windows.Forms.ComboBox cmbDURLevelOfEffort2;
        private System.Windows.Forms.ComboBox cmbDURLevelOfEffort3;
        private System.Windows.Forms.ComboBox cmbDURLevelOfEffort4;
        private System.Windows.Forms.ComboBox cmbDURLevelOfEffort5;
        private System.Windows.Forms.ComboBox cmbDURLevelOfEffort6;
        private System.Windows.Forms.ComboBox cmbDURLevelOfEffort7;
        private System.Windows.Forms.ComboBox cmbDURLevelOfEffort8;
        private System.Windows.Forms.ComboBox cmbDURLevelOfEffort9;
        private System.Windows.Forms.ComboBox cmbDURResForProfCode1;
        private System.Windows.Forms.ComboBox cmbDURResForProfCode10;
        private System.Windows.Forms.ComboBox cmbDURResForProfCode2;
        private System.Windows.Forms.ComboBox cmbDURResForProfCode3;
        private System.Windows.Forms.ComboBox cmbDURResForProfCode4;
        private System.Windows.Forms.ComboBox cmbDURResForProfCode5;
        private System.Windows.Forms.ComboBox cmbDURResForProfCode6;
        private System.Windows.Forms.ComboBox cmbDURResForProfCode7;
        private System.Windows.Forms.ComboBox cmbDURResForProfCode8;
        private System.Windows.Forms.ComboBox cmbDURResForProfCode9;
        private System.Windows.Forms.ComboBox cmbDURResForServiceCode1;
        private System.Windows.Forms.ComboBox cmbDURResForServiceCode10;
        private System.Windows.Forms.ComboBox cmbDURResForServiceCode2;
        private System.Windows.Forms.ComboBox cmbDURResForServiceCode3;
        private System.Windows.Forms.ComboBox cmbDURResForServiceCode4;
        private System.Windows.Forms.ComboBox cmbDURResForServiceCode5;
        private System.Windows.Forms.ComboBox cmbDURResForServiceCode6;
        private System.Windows.Forms.ComboBox cmbDURResForServiceCode7;
        private System.Windows.Forms.ComboBox cmbDURResForServiceCode8;
        private System.Windows.Forms.ComboBox cmbDURResForServiceCode9;
        private System.Windows.Forms.ComboBox cmbDURResultForServCode1;
        private System.Windows.Forms.ComboBox cmbDURResultForServCode10;
        private System.Windows.Forms.ComboBox cmbDURResultForServCode2;
        private System.Windows.Forms.ComboBox cmbDURResultForServCode3;
        private System.Windows.Forms.ComboBox cmbDURResultForServCode4;
        private System.Windows.Forms.ComboBox cmbDURResultForServCode5;
        private System.Windows.Forms.ComboBox cmbDURResultForServCode6;
        private System.Windows.Forms.ComboBox cmbDURResultForServCode7;
        private System.Windows.Forms.ComboBox cmbDURResultForServCode8;
        private System.Windows.Forms.ComboBox cmbDURResultForServCode9;
        /// <summary>
        /// Hidden grid that `txtRx` writes its results into through `SetCtr`.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        /// <summary>
        /// Declared as a `Panel` despite its name; it holds the save, transmit, copy, clear and
        /// cancel buttons.
        /// </summary>
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Panel grpRxDrugCode;
        /// <summary>
        /// Starts invisible and holds its own Rx search box, search button and cancel button.
        /// </summary>
        private System.Windows.Forms.Panel grpSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDUR1;
        private System.Windows.Forms.Label lblDUR10;
        private System.Windows.Forms.Label lblDUR2;
        private System.Windows.Forms.Label lblDUR3;
        private System.Windows.Forms.Label lblDUR4;
        private System.Windows.Forms.Label lblDUR5;
        private System.Windows.Forms.Label lblDUR6;
        private System.Windows.Forms.Label lblDUR7;
        private System.Windows.Forms.Label lblDUR8;
        private System.Windows.Forms.Label lblDUR9;
        private System.Windows.Forms.Label lblDURCoAgentId;
        private System.Windows.Forms.Label lblDURCoAgentIdQualifier;
        private System.Windows.Forms.Label lblDURDrugName;
        private System.Windows.Forms.Label lblDURFillDate;
        private System.Windows.Forms.Label lblDURLevelOfEffort;
        private System.Windows.Forms.Label lblDURResForProfCode;
        private System.Windows.Forms.Label lblDURResForServiceCode;
        private System.Windows.Forms.Label lblDURResultForServCode;
        private System.Windows.Forms.Label lblDURRx;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblOrgQty;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Each co-agent ID box accepts at most 20 characters and has its own `KeyPress` handler.
        /// </summary>
        private System.Windows.Forms.TextBox txtDURCoAgentId1;
        private System.Windows.Forms.TextBox txtDURCoAgentId10;
        private System.Windows.Forms.TextBox txtDURCoAgentId2;
        private System.Windows.Forms.TextBox txtDURCoAgentId3;
        private System.Windows.Forms.TextBox txtDURCoAgentId4;
        private System.Windows.Forms.TextBox txtDURCoAgentId5;
        private System.Windows.Forms.TextBox txtDURCoAgentId6;
        private System.Windows.Forms.TextBox txtDURCoAgentId7;
        private System.Windows.Forms.TextBox txtDURCoAgentId8;
        private System.Windows.Forms.TextBox txtDURCoAgentId9;
        /// <summary>
        /// Read-only and skipped by Tab, so it can be filled only by code.
        /// </summary>
        private System.Windows.Forms.TextBox txtDURDrugName;
        /// <summary>
        /// Each quantity control has `MinValue` 0 and `IsValidateFired` set to true.
        /// </summary>
        private GARLADOR.Controls.NumGARLADORCtrl txtOriginalPrescribeQty1;
        private GARLADOR.Controls.NumGARLADORCtrl txtOriginalPrescribeQty10;
        private GARLADOR.Controls.NumGARLADORCtrl txtOriginalPrescribeQty2;
        private GARLADOR.Controls.NumGARLADORCtrl txtOriginalPrescribeQty3;
        private GARLADOR.Controls.NumGARLADORCtrl txtOriginalPrescribeQty4;
        private GARLADOR.Controls.NumGARLADORCtrl txtOriginalPrescribeQty5;
        private GARLADOR.Controls.NumGARLADORCtrl txtOriginalPrescribeQty6;
        private GARLADOR.Controls.NumGARLADORCtrl txtOriginalPrescribeQty7;
        private GARLADOR.Controls.NumGARLADORCtrl txtOriginalPrescribeQty8;
        private GARLADOR.Controls.NumGARLADORCtrl txtOriginalPrescribeQty9;
        /// <summary>
        /// Displays the `Rx` column and returns `RecordID` as its value; it shows up to 10 rows in
        /// `dataGridView1`.
        /// </summary>
        private GARLADOR.Controls.SearchCombo txtRx;
        /// <summary>
        /// Searches and displays on `Rx` and returns `RxID`. It hides `RecordID`, `RxID`,
        /// `LevelOfEffort`, `CoAgentIdQualifier` and `CoAgebtId`, and lists up to 10 rows in
        /// `DgvSearch`.
        /// </summary>
        private GARLADOR.Controls.SearchCombo txtSearchRx;
    }
}
