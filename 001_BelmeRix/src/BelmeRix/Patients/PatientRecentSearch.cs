/*
 * Shows a table of recent patient searches, supplied by the caller, in a borderless grid form, and
 * hands back the chosen patient through public fields. The caller sets DtFamily before the form
 * loads; Load binds it and sizes the named columns. Double-clicking a cell copies that row's
 * PatientID and PatientName into PatientID and Pname, then closes. Cancel or Escape clears both,
 * so an empty PatientID after closing means nothing was picked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using static GARLADOR.Validation;

namespace BelmeRix.Patients
{
    public class PatientRecentSearch : Form
    {
        /// <summary>
        /// Read after the form closes; stays empty unless a grid row is double-clicked.
        /// </summary>
        public String PatientID = "";
        public String Pname = "";
        /// <summary>
        /// Must be set before Load and must hold every column Load names, or Load fails and shows
        /// the error message.
        /// </summary>
        public DataTable DtFamily;
        Control[] Allctrls;

        private DataGridView dgvSearchFamMember;
        private Panel panel1;
        private Button btncancel;
        private Label label1____________;

        private System.ComponentModel.IContainer components = null;
        public PatientRecentSearch()
        {
            Tag = true;
            InitializeComponent();
            
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches nested controls by the sender's name and highlights the first match; the
            // Leave handler restores its colour the same way.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        private void btnReport_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the mouse-hover styling, so tabbing onto the button looks the
            // same as pointing at it.
            btnReport_MouseEnter(sender, e);
        }
      
        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }
        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's look for its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void PatientFamily_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // An empty table leaves the grid unbound and unstyled.
                if (DtFamily.Rows.Count > 0)
                {


                    dgvSearchFamMember.DataSource = DtFamily;
                    ClsGeneral.DgvSetting(dgvSearchFamMember, false, "", "SNo,Primary");

                    // Hidden but still read on double-click.
                    dgvSearchFamMember.Columns["PatientID"].Visible = false;

                    dgvSearchFamMember.Columns["SNo"].Width = 20;
                    dgvSearchFamMember.Columns["SNo"].HeaderText = "";
                    dgvSearchFamMember.Columns["PatientName"].Width = 120;
                    dgvSearchFamMember.Columns["DOB"].Width = 100;
                    dgvSearchFamMember.Columns["Gender"].Width = 60;
                    dgvSearchFamMember.Columns["Address"].Width = 300;
                    dgvSearchFamMember.Columns["Phone"].Width = 80;
                    dgvSearchFamMember.Columns["SearchBy"].Width = 80;
                    dgvSearchFamMember.Columns["Date"].Width = 120;

                   
                }



            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); ;
            }
            finally
            {
                Cursor.Current = Cursors.Default;

              
                // Runs even after a load error, so Cancel always gets focus.
                btncancel.Focus();
                btncancel.Select();
                
            }
        }


       
       
        private void btncancel_Click(object sender, EventArgs e)
        {
            PatientID = "";
            Pname = "";
            Close();
        }

        private void dgvSearchFamMember_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click reports index -1 and is ignored.
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    // A null cell throws here; the catch shows the message and the form stays
                    // open.
                    PatientID = dgvSearchFamMember.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim();
                    Pname = dgvSearchFamMember.Rows[e.RowIndex].Cells["PatientName"].Value.ToString().Trim();
                    Close();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); ;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cancel is the form's CancelButton, so Escape also runs btncancel_Click and clears the
        /// selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvSearchFamMember = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1____________ = new System.Windows.Forms.Label();
            this.btncancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchFamMember)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvSearchFamMember
            // 
            this.dgvSearchFamMember.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchFamMember.Location = new System.Drawing.Point(8, 48);
            this.dgvSearchFamMember.Name = "dgvSearchFamMember";
            this.dgvSearchFamMember.Size = new System.Drawing.Size(1386, 602);
            this.dgvSearchFamMember.TabIndex = 1;
            this.dgvSearchFamMember.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchFamMember_CellDoubleClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Lavender;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1____________);
            this.panel1.Controls.Add(this.btncancel);
            this.panel1.Location = new System.Drawing.Point(8, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1386, 38);
            this.panel1.TabIndex = 2;
            // 
            // label1____________
            // 
            this.label1____________.AutoSize = true;
            this.label1____________.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1____________.Location = new System.Drawing.Point(8, 8);
            this.label1____________.Name = "label1____________";
            this.label1____________.Size = new System.Drawing.Size(216, 22);
            this.label1____________.TabIndex = 25;
            this.label1____________.Text = "Patient Search History";
            // 
            // btncancel
            // 
            this.btncancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btncancel.Location = new System.Drawing.Point(1294, 3);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(81, 27);
            this.btncancel.TabIndex = 18;
            this.btncancel.Text = "&Cancel";
            this.btncancel.UseVisualStyleBackColor = true;
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            this.btncancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btncancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btncancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btncancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // PatientRecentSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CancelButton = this.btncancel;
            this.ClientSize = new System.Drawing.Size(1402, 657);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvSearchFamMember);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PatientRecentSearch";
            this.Text = "PatientFamily";
            this.Load += new System.EventHandler(this.PatientFamily_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchFamMember)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
