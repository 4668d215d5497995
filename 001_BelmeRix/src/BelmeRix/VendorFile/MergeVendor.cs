/*
 * Lets the user pick a source and a target vendor from two drop-down lists, then moves every
 * reference to the source vendor's record ID over to the target and deletes the source vendor row.
 * On load, fillVendor fills each list with its own DataTable whose row 0 is a "Select Vendor"
 * placeholder with value "0". btnMerge_Click rejects the placeholder and identical choices before
 * running six UPDATE statements and a final DELETE in a fixed order. The remaining handlers only
 * recolor buttons and combo boxes through ClsGeneral as focus or the mouse moves.
 */
namespace BelmeRix.VendorFile
{
    using GARLADOR;
    using GARLADOR.BLL;
    using static GARLADOR.Validation;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class MergeVendor : Form
    {
        /// <summary>
        /// Holds the result of the last Controls.Find call made by the focus handlers; only its
        /// first element is used.
        /// </summary>
        private Control[] Allctrls;
        private ComboBox cmbVendorFrom;
        private ComboBox cmbVendorTo;
        private IContainer components = null;
        private Button btnCancel;
        private Button btnMerge;
        public Label label1;
        private Label label2;
        private Label label3;
        private Panel pnl____Merge;
        private PictureBox pictureBox1;

        public MergeVendor()
        {
            base.Tag = true;
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is 0 for the placeholder row and -1 when nothing is selected, so
                // "<= 0" catches both.
                if (this.cmbVendorFrom.SelectedIndex <= 0)
                {
                    v.MsgBox("Invalid Merge Vendor From");
                    this.cmbVendorFrom.Focus();
                    this.cmbVendorFrom.SelectAll();
                }
                else if (this.cmbVendorTo.SelectedIndex <= 0)
                {
                    v.MsgBox("Invalid Merge Vendor To");
                    this.cmbVendorTo.Focus();
                    this.cmbVendorTo.SelectAll();
                }
                else if (this.cmbVendorFrom.SelectedValue.ToString().Trim() == this.cmbVendorTo.SelectedValue.ToString().Trim())
                {
                    v.MsgBox("Merge Vendor From and To must be different");
                    this.cmbVendorTo.Focus();
                    this.cmbVendorTo.SelectAll();
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Each single quote is doubled so the value can sit inside a quoted SQL
                    // literal, e.g. O'B becomes O''B.
                    string vendorTo = this.cmbVendorTo.SelectedValue.ToString().Trim().Replace("'", "''");
                    string vendorFrom = this.cmbVendorFrom.SelectedValue.ToString().Trim().Replace("'", "''");
                    // The reference tables are repointed before the vendor row is removed, so the
                    // DELETE below runs only after the source ID has been moved out of all six
                    // tables.
                    DB.GetData("update RX_InventoryUpdate set VendorID='" + vendorTo + "' where VendorID='" + vendorFrom + "'");
                    DB.GetData("update RX_VendorItem set VendorID='" + vendorTo + "' where VendorID='" + vendorFrom + "'");
                    DB.GetData("update POS_InventoryUpdate set VendorID='" + vendorTo + "' where VendorID='" + vendorFrom + "'");
                    DB.GetData("update Sup_POOrderList set VendorID='" + vendorTo + "' where VendorID='" + vendorFrom + "'");
                    DB.GetData("update Sup_PORequest set VendorID='" + vendorTo + "' where VendorID='" + vendorFrom + "'");
                    DB.GetData("update RX_PurchaseOrder set VendorID='" + vendorTo + "' where VendorID='" + vendorFrom + "'");
                    DB.GetData("delete rx_vendor where recordid='" + vendorFrom + "'");
                    Cursor.Current = Cursors.Arrow;
                    v.MsgBox("Vendor merged successfully");
                    this.Close();
                }
            }
            catch (Exception exception)
            {
                // Restores the cursor set to WaitCursor before the statements ran, since an
                // exception skips the normal reset.
                Cursor.Current = Cursors.Arrow;
                GARLADOR.Validation.v.MsgBox(exception.Message);
                GARLADOR.BLL.Errorlog.WriteError("MergeVendor", "btnMerge_Click", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse handlers, so tabbing onto a button highlights it the
        /// same way hovering does.
        /// </summary>
        private void btnPrintLog_Enter(object sender, EventArgs e)
        {
            this.btnPrintLog_MouseEnter(sender, e);
        }

        private void btnPrintLog_Leave(object sender, EventArgs e)
        {
            this.btnPrintLog_MouseLeave(sender, e);
        }

        private void btnPrintLog_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button) sender);
        }

        private void btnPrintLog_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's look according to its current Enabled state rather than
            // forcing it enabled.
            ClsGeneral.EnabledButton(new Button[] { (Button) sender }, ((Button) sender).Enabled);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void fillVendor(ComboBox cmb)
        {
            try
            {
                GARLADOR.BLL.Vendor vendor = new GARLADOR.BLL.Vendor();
                DataTable table = null;
                table = new DataTable();
                // Builds one display string per vendor from name, address, city, the upper-cased
                // state description looked up in rx_master (empty when no match), zip and phone,
                // skips rows whose Status is '2', and sorts by that string.
                table = DB.GetData("SELECT RX_Vendor.RecordID,VendorName + '   -> Address : ' + [Address]+', '+ City+', '+ upper(isnull(m.[Description],'')) +' - '+ Zip + ', Ph#'+ Phone as 'VendorName' FROM dbo.RX_Vendor left join rx_master m on m.recordid = RX_Vendor.[state] WHERE RX_Vendor.[Status]!='2' order by VendorName");
                if (table != null)
                {
                    // The placeholder is inserted at index 0 and AcceptChanges marks the table
                    // unchanged; btnMerge_Click relies on this row being index 0.
                    DataRow row = table.NewRow();
                    table.Rows.InsertAt(row, 0);
                    table.Rows[0]["RecordID"] = "0";
                    table.Rows[0]["VendorName"] = "Select Vendor";
                    table.AcceptChanges();
                    // DataSource is assigned before DisplayMember and ValueMember, then index 0
                    // selects the placeholder.
                    cmb.DataSource = table;
                    cmb.DisplayMember = "VendorName";
                    cmb.ValueMember = "RecordID";
                    cmb.SelectedIndex = 0;
                }
            }
            catch (Exception exception)
            {
                GARLADOR.Validation.v.MsgBox(exception.Message);
                GARLADOR.BLL.Errorlog.WriteError("MergeVendor", "fillVendor", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Designer layout with hex sizes and positions; CancelButton is btnCancel, so Escape
        /// closes the form, and both combo boxes are DropDownList so only listed vendors can be
        /// chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl____Merge = new Panel();
            this.pictureBox1 = new PictureBox();
            this.label1 = new Label();
            this.btnCancel = new Button();
            this.btnMerge = new Button();
            this.label3 = new Label();
            this.cmbVendorFrom = new ComboBox();
            this.label2 = new Label();
            this.cmbVendorTo = new ComboBox();
            this.pnl____Merge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.pnl____Merge.BackColor = Color.White;
            this.pnl____Merge.BorderStyle = BorderStyle.FixedSingle;
            this.pnl____Merge.Controls.Add(this.label2);
            this.pnl____Merge.Controls.Add(this.cmbVendorTo);
            this.pnl____Merge.Controls.Add(this.label3);
            this.pnl____Merge.Controls.Add(this.cmbVendorFrom);
            this.pnl____Merge.Controls.Add(this.btnMerge);
            this.pnl____Merge.Controls.Add(this.btnCancel);
            this.pnl____Merge.Controls.Add(this.label1);
            this.pnl____Merge.Controls.Add(this.pictureBox1);
            this.pnl____Merge.Location = new Point(3, 3);
            this.pnl____Merge.Name = "pnl____Merge";
            this.pnl____Merge.Size = new Size(609, 0x100);
            this.pnl____Merge.TabIndex = 0;
            this.pictureBox1.BackgroundImage = BelmeRix.Properties.Resources.logo1;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Location = new Point(-1, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x161, 80);
            this.pictureBox1.TabIndex = 0x2c;
            this.pictureBox1.TabStop = false;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Palatino Linotype", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(0x79, 0x55);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x8e, 0x1a);
            this.label1.TabIndex = 0x31;
            this.label1.Text = "Merge Vendor";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0xf7, 0xd5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x45, 0x17);
            this.btnCancel.TabIndex = 50;
            this.btnCancel.Text = "Can&cel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new EventHandler(this.btnPrintLog_Leave);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new EventHandler(this.btnPrintLog_Leave);
            this.btnCancel.Enter += new EventHandler(this.btnPrintLog_Enter);
            this.btnCancel.MouseEnter += new EventHandler(this.btnPrintLog_MouseEnter);
            this.btnMerge.DialogResult = DialogResult.Cancel;
            this.btnMerge.Location = new Point(0x9f, 0xd5);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new Size(0x45, 0x17);
            this.btnMerge.TabIndex = 0x33;
            this.btnMerge.Text = "Me&rge";
            this.btnMerge.UseVisualStyleBackColor = true;
            this.btnMerge.MouseLeave += new EventHandler(this.btnPrintLog_Leave);
            this.btnMerge.Click += new EventHandler(this.btnMerge_Click);
            this.btnMerge.Leave += new EventHandler(this.btnPrintLog_Leave);
            this.btnMerge.Enter += new EventHandler(this.btnPrintLog_Enter);
            this.btnMerge.MouseEnter += new EventHandler(this.btnPrintLog_MouseEnter);
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(13, 0x87);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x4e, 13);
            this.label3.TabIndex = 0x35;
            this.label3.Text = "From Vendor";
            this.cmbVendorFrom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbVendorFrom.FormattingEnabled = true;
            this.cmbVendorFrom.ImeMode = ImeMode.AlphaFull;
            this.cmbVendorFrom.Location = new Point(0x62, 0x83);
            this.cmbVendorFrom.Name = "cmbVendorFrom";
            this.cmbVendorFrom.Size = new Size(0x1f5, 0x15);
            this.cmbVendorFrom.TabIndex = 0x34;
            this.cmbVendorFrom.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.cmbVendorFrom.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(0x19, 0xa8);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x42, 13);
            this.label2.TabIndex = 0x37;
            this.label2.Text = "To Vendor";
            this.cmbVendorTo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbVendorTo.FormattingEnabled = true;
            this.cmbVendorTo.ImeMode = ImeMode.AlphaFull;
            this.cmbVendorTo.Location = new Point(0x62, 0xa4);
            this.cmbVendorTo.Name = "cmbVendorTo";
            this.cmbVendorTo.Size = new Size(0x1f5, 0x15);
            this.cmbVendorTo.TabIndex = 0x36;
            this.cmbVendorTo.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.cmbVendorTo.Enter += new EventHandler(this.obj_KeyDown_Enter);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.SteelBlue;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x267, 0x106);
            base.Controls.Add(this.pnl____Merge);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "MergeVendor";
            this.Text = "MergeVendor";
            base.Load += new EventHandler(this.MergeVendor_Load);
            this.pnl____Merge.ResumeLayout(false);
            this.pnl____Merge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }

        private void MergeVendor_Load(object sender, EventArgs e)
        {
            // Each call builds a separate DataTable, so the two lists have independent selections
            // instead of moving together.
            this.fillVendor(this.cmbVendorFrom);
            this.fillVendor(this.cmbVendorTo);
            this.cmbVendorFrom.Focus();
            this.cmbVendorFrom.SelectAll();
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches nested controls by the sender's Name and recolors the first match as the
            // current control.
            this.Allctrls = base.Controls.Find(((Control) sender).Name, true);
            if (this.Allctrls.Length!=0) ClsGeneral.setctrlbackcoloronCurrentControl(this.Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Same lookup as on Enter, but restores the normal background when focus leaves.
            this.Allctrls = base.Controls.Find(((Control) sender).Name, true);
            if (this.Allctrls.Length!=0) ClsGeneral.setctrlbackcoloronControl(this.Allctrls[0]);
        }
    }
}
