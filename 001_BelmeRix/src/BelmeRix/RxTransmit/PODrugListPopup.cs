/*
 * Shows a read-only grid of drug order rows in a fixed-position popup. The caller assigns dtList
 * before the form loads. The Load handler binds the table and styles the columns through DgvWidth,
 * then fits the grid and form height to the row count. The Cancel button, which is also the form's
 * CancelButton, closes it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
using static GARLADOR.Validation;
using BelmeRix.Properties;

namespace BelmeRix.RxTransmit
{
    public class PODrugListPopup : Form
    {
        /// <summary>
        /// Must be set before the form is shown; if it is still null at Load, the grid stays
        /// unbound and keeps its designer size.
        /// </summary>
        public DataTable dtList = null;
        
        
        private DataGridView dgvRefills;
        private Button button1;      
        
        private IContainer components = null;

        public PODrugListPopup()
        {
            Tag = true;
            InitializeComponent();
        }

        private void PODrugListPopup_Load(object sender, EventArgs e)
        {
            Location = new Point(5, 260);
            

            if (dtList != null)
            {
                dgvRefills.DataSource = dtList;
                ClsGeneral.DgvSetting(dgvRefills, false, "", "Sno,select");
                DgvWidth();

                // With fewer than 21 rows the grid is just tall enough for them: 10 rows of 22 px
                // under a 23 px header give 10*22 + 23 + 20 = 263. Larger lists are capped at 450
                // and scroll.
                if (dgvRefills.Rows.Count < 21)
                    dgvRefills.ClientSize = new Size(dgvRefills.Width, (dgvRefills.Rows.Count * (dgvRefills.Rows.Count > 0 ? dgvRefills.Rows[0].Height : dgvRefills.RowTemplate.Height)) + dgvRefills.ColumnHeadersHeight + 20);
                else
                    dgvRefills.ClientSize = new Size(dgvRefills.Width, 450);
                
                // The form is sized from the grid's final height, so this must follow the height
                // change above.
                Size = new Size(dgvRefills.Width, dgvRefills.Height + 5);
            }
        }

        private void DgvWidth()
        {
            try
            {
                // Any column named below that the table lacks throws; the catch passes the message
                // to v.MsgBox and leaves the later columns unchanged.
                ClsGeneral.DgvSetting(dgvRefills, false, "Price,PkgSize,OrderedQty", "SNo,Sent,Invoiced");
                dgvRefills.DefaultCellStyle.Font = new Font(dgvRefills.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                dgvRefills.Columns["Recordid"].Visible = false;
                dgvRefills.Columns["DrugID"].Visible=     false;

             dgvRefills.Columns["SNo"].Width = 25;       dgvRefills.Columns["SNo"].HeaderText = "";
             dgvRefills.Columns["VendorName"].Width = 100;     
             dgvRefills.Columns["OrderNO"].Width  = 70;
             dgvRefills.Columns["DrugName"].Width = 150; 
             dgvRefills.Columns["NDC"].Width = 80;        
             dgvRefills.Columns["ItemNo"].Width = 70;
             dgvRefills.Columns["PkgSize"].Width = 70;    
             dgvRefills.Columns["OrderedQty"].Width = 70; dgvRefills.Columns["OrderedQty"].HeaderText = "OrdQty";
             dgvRefills.Columns["Sent"].Width = 50;       
             dgvRefills.Columns["Invoiced"].Width = 50;   
             dgvRefills.Columns["RPH"].Width = 90;
             dgvRefills.Columns["SentDate"].Width = 60;       
             dgvRefills.Columns["SentTime"].Width = 60;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Escape triggers this too, through CancelButton.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            dgvRefills = new DataGridView();
            button1 = new Button();
            ((ISupportInitialize)dgvRefills).BeginInit();
            SuspendLayout();
            // 
            // dgvRefills
            // 
            dgvRefills.AllowUserToAddRows = false;
            dgvRefills.AllowUserToDeleteRows = false;
            dgvRefills.AllowUserToResizeColumns = false;
            dgvRefills.AllowUserToResizeRows = false;
            dgvRefills.BackgroundColor = SystemColors.ActiveBorder;
            dgvRefills.BorderStyle = BorderStyle.Fixed3D;
            dgvRefills.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvRefills.Location = new Point(43, 152);
            dgvRefills.MultiSelect = false;
            dgvRefills.Name = "dgvRefills";
            dgvRefills.ReadOnly = true;
            dgvRefills.Size = new Size(1113, 360);
            dgvRefills.TabIndex = 767564915;
            // 
            // button1
            // 
            button1.DialogResult = DialogResult.Cancel;
            button1.Location = new Point(543, 563);
            button1.Name = "button1";
            button1.Size = new Size(114, 27);
            button1.TabIndex = 767564916;
            button1.Text = "&Cancel";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // PODrugListPopup
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Blue;
            BackgroundImage = Resources.itemdetails;
            BackgroundImageLayout = ImageLayout.Center;
            CancelButton = button1;
            ClientSize = new Size(1200, 630);
            ControlBox = false;
            Controls.Add(dgvRefills);
            Controls.Add(button1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "PODrugListPopup";
            StartPosition = FormStartPosition.Manual;
            Load += new EventHandler(PODrugListPopup_Load);
            ((ISupportInitialize)dgvRefills).EndInit();
            ResumeLayout(false);
        }
    }
}
