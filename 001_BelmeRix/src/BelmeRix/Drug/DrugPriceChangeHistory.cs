/*
 * A Windows Forms screen that shows one drug's price change history on two tabs: AWP changes and
 * acquisition cost changes. Both tabs are filled from the same stored procedure, called with a
 * different price type. If the caller sets DrugID before the form loads, the load handler stores
 * it in the search combo's Tag and fills the grids at once; Search and the two links later read
 * the id back from that Tag. The links open related price-update screens inside the parent
 * ProcessRx form. Errors are shown in a message box and written to the error log with application
 * and machine details from GlobalVariables.
 */
using System;
using System.Data;

using System.Windows.Forms;
using System.Drawing;

using System.Data.SqlClient;
using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GARLADOR.Controls;
using GlobalData;
using System.Threading;
using GARLADOR.ClaimProcess;


namespace BelmeRix.Drug
{
    public class DrugPriceChangeHistory : System.Windows.Forms.Form
    {
        #region Variable Declaration        
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHeader;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgvNew;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblDIDrugDesc;
        private System.Windows.Forms.DataGridView dgvDrug;
        private GARLADOR.Controls.SearchCombo txtDrug;               
        /// <summary>
        /// Set by the caller before showing the form. While it is empty, the load handler, the
        /// Search button and both links all do nothing, because each one compares it with an empty
        /// string.
        /// </summary>
        public string DrugID = "";        
        /// <summary>
        /// Only passed on to the screens opened from the two links; this form never displays it.
        /// </summary>
        public string DrugName = "";        
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabAWP;
        private System.Windows.Forms.TabPage tabAcqCost;
        private System.Windows.Forms.DataGridView dgvAcq;        
        #endregion
        private LinkLabel linkLabel1;
        private LinkLabel linkLabel2;

        #region Init
        /// <summary>
        /// Konstructor
        /// </summary>
        public DrugPriceChangeHistory()
        {
            this.Tag = true;
            InitializeComponent();
        }
        #endregion        
        #region Form Load Event
        /// <summary>
        /// Form Load Event
        /// </summary>
        private void DrugPriceChangeHistory_Load(object sender, EventArgs e)
        {
            try
            {
                // Makes the combo's inner text box as wide as the control.
                txtDrug.TextBox1.Width = txtDrug.Width;
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;                
                if (DrugID != "")
                {
                    // The Tag holds the selected drug id; btnSearch_Click and both link handlers
                    // read it back with ToString.
                    txtDrug.Tag = DrugID;
                    GetDrugPriceUpdate(DrugID);
                    btnCancel.Focus();
                    btnCancel.Select();
                    // dgvDrug is the combo's result list (its SetCtr) and overlaps the tab
                    // control, so it is hidden when a drug is given up front.
                    dgvDrug.Visible = false;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("DrugPriceChangeHistory", "DrugPriceChangeHistory_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // This runs after the try block, so focus ends on Search even when Cancel was
                // focused above.
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                btnSearch.Focus();
                btnSearch.Select();
            }
        }
        /// <summary>
        /// Runs the history query twice, once for "AWP" and once for "AcqCost". A grid is rebound
        /// only when its own table has rows, so a grid keeps its earlier data if its new query is
        /// empty. For example, 3 AWP rows and 0 AcqCost rows update only dgvNew, show no message,
        /// and leave dgvAcq unchanged.
        /// </summary>
        private void GetDrugPriceUpdate(String DrugID)
        {
            try
            {
               DataTable dtNewDrugPrice = DB.GetData("Rxp_GetdrugHistory", "@DrugID", DrugID, "@PriceType", "AWP");
               DataTable dtNewDrugPriceAcq = DB.GetData("Rxp_GetdrugHistory", "@DrugID", DrugID, "@PriceType", "AcqCost");
                if (dtNewDrugPrice.Rows.Count > 0)
                {
                    dgvNew.DataSource = dtNewDrugPrice;
                    DgvWidth();
                }
                if (dtNewDrugPriceAcq.Rows.Count > 0)
                {
                    dgvAcq.DataSource = dtNewDrugPriceAcq;
                    DgvAcqCostWidth();
                }

                // The message appears only when both queries return no rows; only the AWP grid is
                // then cleared.
                if (dtNewDrugPrice.Rows.Count + dtNewDrugPriceAcq.Rows.Count == 0)
                {                    
                    v.MsgBox("Drug Price History Not Found.");                    
                    dgvNew.DataSource = null;
                    return;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugPriceChangeHistory", "GetDrugPriceUpdate", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Applies the shared grid settings, then sets fixed 100-pixel widths in Fill mode and
        /// renames the createddate header. Every named column must exist in the AWP result. A
        /// missing one throws, and the outer handler reports it and skips the remaining steps.
        /// </summary>
        private void DgvWidth()
        {
            try
            {
               ClsGeneral.DgvSetting(dgvNew, false, "AWP,AcqCost", "");
                dgvNew.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                    dgvNew.Columns["NDC"].Width = 100;
                    dgvNew.Columns["Old_AWP"].Width = 100;
                    dgvNew.Columns["Old_AWP_Date"].Width = 100;
                    dgvNew.Columns["Changed_AWP"].Width = 100;
                    dgvNew.Columns["Changed_AWP_Date"].Width = 100;
                    dgvNew.Columns["createddate"].Width = 100;
                    dgvNew.Columns["createddate"].HeaderText = "Updated_Date";
                    dgvNew.Columns["Recordid"].Visible=false;                
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugPriceChangeHistory", "DgvWidth", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Formats the acquisition cost grid the same way but with its own columns, and hides
        /// createddate and Recordid. Each inner catch runs the same statement again, so a missing
        /// column still reaches the outer handler and skips the later steps.
        /// </summary>
        private void DgvAcqCostWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvAcq, false, "AWP,AcqCost", "");
                dgvAcq.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                try
                {
                    dgvAcq.Columns["NDC"].Width = 100;
                }
                catch
                {
                    dgvAcq.Columns["NDC"].Width = 100;
                }
                try
                {
                    dgvAcq.Columns["AcqCost"].Width = 100;
                }
                catch
                {
                    dgvAcq.Columns["AcqCost"].Width = 100;
                }
                try
                {
                    dgvAcq.Columns["AcqCostUpdatedDate"].Width = 100;
                
                }
                catch
                {
                    dgvAcq.Columns["AcqCostUpdatedDate"].Width = 100;

                    
                }
                try
                {
                    dgvAcq.Columns["createddate"].Visible = false;
                }
                catch
                {
                    dgvAcq.Columns["createddate"].Visible = false;
                }
                try
                {
                    dgvAcq.Columns["Recordid"].Visible = false;
                }
                catch
                {
                    dgvAcq.Columns["Recordid"].Visible = false;
                }                
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugPriceChangeHistory", "DgvWidth", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion
        #region Button Related Events (MouseEnter, MouseLeave, Enter, Leave, Click)
        /// <summary>
        /// Keyboard Enter and Leave reuse the mouse hover handlers, so a focused button looks the
        /// same as a hovered one.
        /// </summary>
        private void btnSaveBrandDrug_Enter(object sender, System.EventArgs e)
        {
            btnSaveBrandDrug_MouseEnter(sender, e);
        }

        private void btnSaveBrandDrug_Leave(object sender, System.EventArgs e)
        {
            btnSaveBrandDrug_MouseLeave(sender, e);
        }

        private void btnSaveBrandDrug_MouseEnter(object sender, System.EventArgs e)
        {
            // Casts sender to Button, so these handlers must only be attached to buttons.
            ClsGeneral.MouseHoverSelect((System.Windows.Forms.Button)sender);
        }

        private void btnSaveBrandDrug_MouseLeave(object sender, System.EventArgs e)
        {
            // Restores the button's normal look by passing its current Enabled state back to the
            // shared helper.
            ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { (System.Windows.Forms.Button)sender }, ((System.Windows.Forms.Button)sender).Enabled);
        }
        /// <summary>
        /// Reloads history for the id stored in the combo's Tag. This works only once DrugID has
        /// been set to a non-empty value.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (DrugID != "")
                {
                    DrugID = txtDrug.Tag.ToString();
                    GetDrugPriceUpdate(DrugID);
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugPriceChangeHistory", "btnSearch_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Also wired as the form's CancelButton, so pressing Esc runs this too. DrugID is set to
        /// null before the form closes.
        /// </summary>
        private void txtCancel_Click(object sender, System.EventArgs e)
        {
            DrugID = null;
            this.Close();
        }


        #endregion

        /// <summary>
        /// Opens the wholesaler price-update screen for the current drug inside the parent form,
        /// with CreatedDate empty and IsUpdated set to "1". GlobalVariables.ControlRemoved is reset
        /// before LoadForm. All exceptions are swallowed, so if the parent is not a ProcessRx the
        /// cast fails and nothing happens.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (DrugID != "")
                {
                    DrugID = txtDrug.Tag.ToString();                    
                    BelmeRix.Inventory.AutoVendorDrugPriceUpdate autoVendorDrugPriceUpdate = new BelmeRix.Inventory.AutoVendorDrugPriceUpdate();
                    autoVendorDrugPriceUpdate.DrugID = DrugID;
                    autoVendorDrugPriceUpdate.DrugName = DrugName;
                    autoVendorDrugPriceUpdate.CreatedDate = "";
                    autoVendorDrugPriceUpdate.IsUpdated = "1";
                    GlobalVariables.ControlRemoved = false;
                    ((GARLADOR.ProcessRx)this.ParentForm).LoadForm(autoVendorDrugPriceUpdate);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Same flow as linkLabel1_LinkClicked, but it opens the Medispan price-update screen and
        /// sets no IsUpdated value.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (DrugID != "")
                {
                    DrugID = txtDrug.Tag.ToString();

                    BelmeRix.Administration.MedispanPriceUpdate medispanPriceUpdate = new BelmeRix.Administration.MedispanPriceUpdate();
                    medispanPriceUpdate.DrugID = DrugID;
                    medispanPriceUpdate.DrugName = DrugName;
                    medispanPriceUpdate.CreatedDate = "";
                    GlobalVariables.ControlRemoved = false;
                    ((GARLADOR.ProcessRx)this.ParentForm).LoadForm(medispanPriceUpdate);
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Disposes the designer's component container before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            } base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.txtDrug = new GARLADOR.Controls.SearchCombo();
            this.dgvDrug = new System.Windows.Forms.DataGridView();
            this.lblDIDrugDesc = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dgvNew = new System.Windows.Forms.DataGridView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabAWP = new System.Windows.Forms.TabPage();
            this.tabAcqCost = new System.Windows.Forms.TabPage();
            this.dgvAcq = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNew)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabAWP.SuspendLayout();
            this.tabAcqCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAcq)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.linkLabel2);
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.txtDrug);
            this.panel1.Controls.Add(this.lblDIDrugDesc);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Location = new System.Drawing.Point(8, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1417, 41);
            this.panel1.TabIndex = 0;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(1184, 24);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(128, 13);
            this.linkLabel2.TabIndex = 564293;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "FDB Price Update History";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(1184, 4);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(160, 13);
            this.linkLabel1.TabIndex = 564292;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Wholesaler Price Update History";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // txtDrug
            // 
            this.txtDrug.AllowThreading = 0;
            this.txtDrug.BackColor = System.Drawing.Color.Transparent;
            this.txtDrug.CtrlType = "drug";
            this.txtDrug.DatabaseName = "";
            this.txtDrug.DirectSearch = true;
            this.txtDrug.DisplayMember = "DrugName";
            this.txtDrug.Filter = "";
            this.txtDrug.HidenMember = "Recordid";
            this.txtDrug.LoadProfileData = false;
            this.txtDrug.Location = new System.Drawing.Point(348, 10);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.Password = "";
            this.txtDrug.Query = "  ";
            this.txtDrug.QueryName = "";
            this.txtDrug.SearchingMember = "DrugName,NDC_ProductID";
            this.txtDrug.ServerName = "";
            this.txtDrug.SetCtr = this.dgvDrug;
            this.txtDrug.Size = new System.Drawing.Size(321, 22);
            this.txtDrug.TabIndex = 564291;
            this.txtDrug.Tag = "";
            this.txtDrug.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrug.TotalRowAllowed = 10;
            this.txtDrug.UserId = "";
            this.txtDrug.ValueMember = "RecordID";
            this.txtDrug.x = 0;
            this.txtDrug.XMLFieldDisplay = "";
            this.txtDrug.XmlFilePath = "";
            this.txtDrug.y = 0;
            // 
            // dgvDrug
            // 
            this.dgvDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDrug.Location = new System.Drawing.Point(14, 48);
            this.dgvDrug.Name = "dgvDrug";
            this.dgvDrug.Size = new System.Drawing.Size(1407, 173);
            this.dgvDrug.TabIndex = 483;
            // 
            // lblDIDrugDesc
            // 
            this.lblDIDrugDesc.AutoSize = true;
            this.lblDIDrugDesc.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDIDrugDesc.Location = new System.Drawing.Point(312, 12);
            this.lblDIDrugDesc.Name = "lblDIDrugDesc";
            this.lblDIDrugDesc.Size = new System.Drawing.Size(29, 13);
            this.lblDIDrugDesc.TabIndex = 482;
            this.lblDIDrugDesc.Text = "Drug";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(785, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(82, 27);
            this.btnCancel.TabIndex = 480;
            this.btnCancel.Text = "Can&cel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.txtCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_MouseLeave);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(674, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(82, 27);
            this.btnSearch.TabIndex = 479;
            this.btnSearch.Text = "Sea&rch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnSearch.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_MouseLeave);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 6);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(202, 16);
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "Drug Price Changed History";
            // 
            // dgvNew
            // 
            this.dgvNew.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNew.Location = new System.Drawing.Point(0, 0);
            this.dgvNew.Name = "dgvNew";
            this.dgvNew.Size = new System.Drawing.Size(1410, 679);
            this.dgvNew.TabIndex = 13;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabAWP);
            this.tabControl1.Controls.Add(this.tabAcqCost);
            this.tabControl1.ItemSize = new System.Drawing.Size(118, 30);
            this.tabControl1.Location = new System.Drawing.Point(7, 48);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1418, 717);
            this.tabControl1.TabIndex = 484;
            // 
            // tabAWP
            // 
            this.tabAWP.Controls.Add(this.dgvNew);
            this.tabAWP.Location = new System.Drawing.Point(4, 34);
            this.tabAWP.Name = "tabAWP";
            this.tabAWP.Padding = new System.Windows.Forms.Padding(3);
            this.tabAWP.Size = new System.Drawing.Size(1410, 679);
            this.tabAWP.TabIndex = 0;
            this.tabAWP.Text = "AWP Changed History";
            this.tabAWP.UseVisualStyleBackColor = true;
            // 
            // tabAcqCost
            // 
            this.tabAcqCost.Controls.Add(this.dgvAcq);
            this.tabAcqCost.Location = new System.Drawing.Point(4, 34);
            this.tabAcqCost.Name = "tabAcqCost";
            this.tabAcqCost.Padding = new System.Windows.Forms.Padding(3);
            this.tabAcqCost.Size = new System.Drawing.Size(1410, 679);
            this.tabAcqCost.TabIndex = 1;
            this.tabAcqCost.Text = "Acq Cost Changed History";
            this.tabAcqCost.UseVisualStyleBackColor = true;
            // 
            // dgvAcq
            // 
            this.dgvAcq.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAcq.Location = new System.Drawing.Point(0, 0);
            this.dgvAcq.Name = "dgvAcq";
            this.dgvAcq.Size = new System.Drawing.Size(1410, 679);
            this.dgvAcq.TabIndex = 14;
            // 
            // DrugPriceChangeHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.dgvDrug);
            this.Controls.Add(this.panel1);
            this.Name = "DrugPriceChangeHistory";
            this.Text = "DrugPriceChangeHistory";
            this.Load += new System.EventHandler(this.DrugPriceChangeHistory_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNew)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabAWP.ResumeLayout(false);
            this.tabAcqCost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAcq)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Designer generated code

    }

}
