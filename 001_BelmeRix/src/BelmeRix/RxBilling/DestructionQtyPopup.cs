/*
 * A borderless popup that records the destruction of one Rx: a quantity and a disposition method
 * are written to the RX_Process row named by RxID. The caller must set RxID, and optionally
 * QtyFromRx, before the form loads, because Load reads them to prefill the quantity. Save checks
 * both fields, runs one update stamped with the current date, and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace BelmeRix.RxBilling
{
    public class DestructionQtyPopup : Form
    {
        private Label label1;
        public TextBox txtQty;
        private Label label2;
        public TextBox txtDisposition;
        private Label label3;
        private Button btnSelectRx;
        private Button btnCancel;
        /// <summary>
        /// RecordID of the RX_Process row to update; a null value is treated as empty in both
        /// queries.
        /// </summary>
        public string RxID = "";
        /// <summary>
        /// When true, Load prefills the quantity with the Rx's QtyFilled.
        /// </summary>
        public bool QtyFromRx = false;
        private System.ComponentModel.IContainer components = null;
        
        public DestructionQtyPopup()
        {
            // Tag is always true here; no rights check is made.
            this.Tag = true;
            InitializeComponent();
        }

        private void btnSelectRx_Click(object sender, EventArgs e)
        {
            try
            {
                // Only blank input is rejected; any other text, numeric or not, goes into the
                // update.
                if (txtQty.Text.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Destruction Qty.");
                    txtQty.Focus();
                    txtQty.SelectAll();
                    return;
                }
                if (txtDisposition.Text.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid method of disposition.");
                    txtDisposition.Focus();
                    txtDisposition.SelectAll();
                    return;
                }

                // Quotes are removed from the quantity and disposition but doubled in RxID. The
                // disposition is upper-cased here as well as by the textbox's CharacterCasing, so
                // pasted text is also stored in upper case.
                GARLADOR.BLL.DB.GetData("update RX_Process set DetructionRx=1,DetructionDate='" + GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + "',DetructionQty='" + txtQty.Text.Replace("'", "").Trim() + "',DetructionDisposition='" + txtDisposition.Text.ToUpper().Replace("'", "").Trim() + "' where RecordID='" + (RxID ?? "").Replace("'", "''") + "'");

                GARLADOR.Validation.v.MsgBox("saved successfully.");
                Close();

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void DestructionQtyPopup_Load(object sender, EventArgs e)
        {
            try
            {
                if (QtyFromRx)
                {
                    // Missing rows leave the quantity box empty; any query error is swallowed so
                    // the popup still opens.
                    DataTable Dts = GARLADOR.BLL.DB.GetData("select QtyFilled from RX_Process where RecordID='" + (RxID ?? "").Replace("'", "''") + "'");
                    if (Dts.Rows.Count > 0)
                    {
                        txtQty.Text = Dts.Rows[0]["QtyFilled"].ToString().Trim();
                    }
                }

                txtQty.Focus();txtQty.SelectAll();

            }
            catch { }
        }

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
            this.label1 = new Label();
            this.txtQty = new TextBox();
            this.label2 = new Label();
            this.txtDisposition = new TextBox();
            this.label3 = new Label();
            this.btnSelectRx = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(144, 88);
            this.label1.Name = "label1";
            this.label1.Size = new Size(123, 19);
            this.label1.TabIndex = 4;
            this.label1.Text = "Rx Destruction";
            // 
            // txtQty
            // 
            this.txtQty.BorderStyle = BorderStyle.FixedSingle;
            this.txtQty.Location = new Point(119, 136);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new Size(187, 20);
            this.txtQty.TabIndex = 767564987;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(86, 139);
            this.label2.Name = "label2";
            this.label2.Size = new Size(25, 14);
            this.label2.TabIndex = 767564988;
            this.label2.Text = "Qty";
            // 
            // txtDisposition
            // 
            this.txtDisposition.BorderStyle = BorderStyle.FixedSingle;
            this.txtDisposition.CharacterCasing = CharacterCasing.Upper;
            this.txtDisposition.Location = new Point(119, 164);
            this.txtDisposition.Name = "txtDisposition";
            this.txtDisposition.Size = new Size(187, 20);
            this.txtDisposition.TabIndex = 767564989;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(42, 167);
            this.label3.Name = "label3";
            this.label3.Size = new Size(69, 14);
            this.label3.TabIndex = 767564990;
            this.label3.Text = "Disposition";
            // 
            // btnSelectRx
            // 
            this.btnSelectRx.Location = new Point(130, 230);
            this.btnSelectRx.Name = "btnSelectRx";
            this.btnSelectRx.Size = new Size(63, 27);
            this.btnSelectRx.TabIndex = 767564992;
            this.btnSelectRx.Text = "&Save";
            this.btnSelectRx.UseVisualStyleBackColor = true;
            this.btnSelectRx.Click += new EventHandler(this.btnSelectRx_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(224, 230);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 27);
            this.btnCancel.TabIndex = 767564991;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // DestructionQtyPopup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = BelmeRix.Properties.Resources.defaultpopup;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(411, 286);
            this.Controls.Add(this.btnSelectRx);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtDisposition);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "DestructionQtyPopup";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "DestructionQtyPopup";
            this.Load += new EventHandler(this.DestructionQtyPopup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
