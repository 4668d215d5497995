/*
 * Edits, saves, previews and prints the layout of an APD MAR form in two variants, non-PRN and
 * PRN, both kept as rows of Rx_APDMarSetting and told apart by the PRN column. On load,
 * LoadSettings fills each tab's grid and number boxes from that table. Save checks the active
 * tab's grid and boxes, deletes that variant's rows and inserts one row per grid line, copying the
 * shared gap, length and font values into every row. Preview saves first and reads the rows back,
 * while Print uses what is already stored. Both hand the rows to a PrintDocument whose page
 * handler draws every item at its stored left/top position, as a placeholder name or filled with
 * prescription and patient data read from the database.
 */
using GlobalData;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GARLADOR.Inventory;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace BelmeRix.Administration
{
    /// <summary>
    /// The form has a shared header panel holding the title, Cancel and the font family combo,
    /// which serves both variants. Below it, a tab control holds the NON-PRN and PRN tabs. Each tab
    /// has its own layout grid, its own number boxes and its own Default Setting, Preview, Save and
    /// Print buttons.
    /// </summary>
    public class APDFormSetting : Form
    {
        /// <summary>
        /// Holds the table most recently read by LoadSettings, and each call replaces it. After
        /// Load it therefore refers to the PRN rows. Each grid keeps its own reference through
        /// DataSource, and saving reads from that reference rather than from this field.
        /// </summary>
        private DataTable DtPRNDefault = null;
        /// <summary>
        /// Raised at the start of the Load handler's setup and lowered again in its finally block,
        /// so it covers the key wiring, the box ranges and both LoadSettings calls.
        /// </summary>
        private bool lockevent = false;
        /// <summary>
        /// Per-row 0/1 copies of the grid's Visible and Bold check boxes. SaveTestSetting sets them
        /// again for every row it inserts.
        /// </summary>
        private int isVisible = 0;
        private int isBold = 0;
        /// <summary>
        /// These shared values go into every row of one save. SaveTestSetting first resets them to
        /// 30, 35, 35, arial, 35 and 200, then overwrites them from the active tab's boxes. The
        /// NON-PRN tab has no prescriber-length or column-gap box, so PresCharLength and GapInRxCol
        /// keep 35 and 200 for that variant.
        /// </summary>
        private string GapInRx = "";
        private string SigLineBreak = "";
        private string DrugCharLength = "";
        private string FontFaimly = "";
        private string PresCharLength = "";
        private string GapInRxCol = "";
        private decimal SectionGap = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label label7;
        private GARLADOR.Controls.NumGARLADORCtrl txtGap;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Button BtnDefaultSetting;
        private System.Windows.Forms.DataGridView dgvNonPrn;
        private System.Windows.Forms.Label label1;
        private GARLADOR.Controls.NumGARLADORCtrl txtSigLineBreak;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbFontFamily;
        private System.Windows.Forms.Label label2;
        private GARLADOR.Controls.NumGARLADORCtrl txtDrugCharLeng;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabNonPrn;
        private System.Windows.Forms.TabPage tabPrn;
        private System.Windows.Forms.DataGridView dgvPRN;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private GARLADOR.Controls.NumGARLADORCtrl txtDrugCharLengPrn;
        private System.Windows.Forms.Button button4;
        private GARLADOR.Controls.NumGARLADORCtrl txtGapPrn;
        private System.Windows.Forms.Label label6;
        private GARLADOR.Controls.NumGARLADORCtrl txtSigLineBreakPrn;
        private System.Windows.Forms.Label label8;
        private GARLADOR.Controls.NumGARLADORCtrl txtGapPrnCol;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private GARLADOR.Controls.NumGARLADORCtrl txtPresCharLengPrn;

        /// <summary>
        /// Constructor
        /// </summary>
        public APDFormSetting()
        {
            // The rights result is stored in Tag as a bool. When it is false the form closes
            // before InitializeComponent runs, so Tag also tells whether the controls were built.
            try
            {
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    Close();
                    return;
                }
                // Builds the controls only after the rights check has passed. Everything else in
                // the form touches these controls.
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // A construction error is shown and logged, and the form keeps whatever controls
                // were created before the failure.
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("APDFormSetting", "APDFormSetting", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// For Secure User
        /// </summary>
        #region CheckUserRight

        private bool CheckUserRights()
        {
            // Returns true, so the constructor always goes on to build the controls.
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PRNReportSetting", "CheckUserRights", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        #endregion

        #region Events


        /// <summary>
        /// When tab focus leaves a button, its look is restored the same way as when the mouse
        /// leaves it.
        /// </summary>
        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }

        /// <summary>
        /// Hover highlight for the header and NON-PRN buttons. The designer wires this group of
        /// handlers to Cancel, Print, Preview, Save and Default Setting, not to the PRN tab's
        /// buttons.
        /// </summary>
        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)(sender));
        }

        /// <summary>
        /// Reapplies the normal look for the button's current Enabled state. A button disabled in
        /// read-only mode therefore keeps its disabled look after the pointer leaves.
        /// </summary>
        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Keyboard focus arriving on a button gets the same highlight as mouse hover.
        /// </summary>
        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        /// <summary>
        /// Runs once when the form is shown. It wires the Enter-key chains, sizes the inner boxes
        /// and fills both tabs from the database. It then sets the button state from Flag, which
        /// happens in finally, so it runs even if loading failed.
        /// </summary>
        private void LTCMarReportSetting_Load(object sender, EventArgs e)
        {
            try
            {
                // Key handlers go on each NumGARLADORCtrl's inner textBox1, the box whose Text the rest
                // of this form reads and writes. Enter in each box moves focus along a fixed
                // chain.
                txtGap.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtGap_KeyPress);
                txtGapPrn.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtGapPrn_KeyPress);
                txtGapPrnCol.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtGapPrnCol_KeyPress);
                txtSigLineBreak.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtLineBreak_KeyPress);
                txtSigLineBreakPrn.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtLineBreakPrn_KeyPress);
                txtDrugCharLeng.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtDrugCharLeng_KeyPress);
                txtDrugCharLengPrn.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtDrugCharLengPrn_KeyPress);
                txtPresCharLengPrn.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtPresCharLengPrn_KeyPress);
                // Stays raised through the widths, the ranges, the font list and both LoadSettings
                // calls, and is lowered in finally.
                lockevent = true;
                //Allow only integer point value in cells
                txtGap.textBox1.Width = txtGap.Width;
                // Each inner text box is stretched to the full width of its wrapper control. The
                // typed text and the values LoadSettings writes then fill the visible box.
                txtSigLineBreak.textBox1.Width = txtSigLineBreak.Width;
                txtDrugCharLeng.textBox1.Width = txtDrugCharLeng.Width;
                txtGap.SetDecimalPoint(0, 9999);
                txtSigLineBreak.SetDecimalPoint(0, 9999);
                txtDrugCharLeng.SetDecimalPoint(0, 9999);
                txtGapPrn.textBox1.Width = txtGapPrn.Width;
                txtGapPrnCol.textBox1.Width = txtGapPrnCol.Width;
                txtSigLineBreakPrn.textBox1.Width = txtSigLineBreakPrn.Width;
                txtDrugCharLengPrn.textBox1.Width = txtDrugCharLengPrn.Width;
                txtPresCharLengPrn.textBox1.Width = txtPresCharLengPrn.Width;
                txtGapPrn.SetDecimalPoint(0, 9999);
                txtGapPrnCol.SetDecimalPoint(0, 9999);
                txtSigLineBreakPrn.SetDecimalPoint(0, 9999);
                txtDrugCharLengPrn.SetDecimalPoint(0, 9999);
                txtPresCharLengPrn.SetDecimalPoint(0, 9999);
                // The font list is bound before LoadSettings sets cmbFontFamily.Text, so the
                // stored family can be matched against the list entries.
                fillFontFamily(cmbFontFamily);
                // Both variants come from the same table and are split by its PRN column. false
                // fills the NON-PRN tab and true fills the PRN tab. Only the NON-PRN call sets the
                // shared font family combo.
                LoadSettings("Rx_APDMarSetting", false);
                LoadSettings("Rx_APDMarSetting", true);
                // Initial focus goes to the NON-PRN Preview button, which has to be enabled for
                // this to work; the finally block below decides that state.
                btnPreview.Focus();
                btnPreview.Select();

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("APDFormSetting", "LTCMarReportSetting_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // Finally runs whether or not loading threw, so the read-only state below is
                // applied in every case.
                lockevent = false;
                // Flag is compared exactly, case included. Only the text ReadOnly switches to the
                // disabled state, and any other value, including the empty default, enables
                // editing.
                if (Flag == "ReadOnly")
                {
                    // Only the NON-PRN tab's Save, Default Setting and Preview buttons are
                    // switched; the PRN tab's buttons keep their designer state. Preview is
                    // included because it saves before it shows anything.
                    BtnSave.Enabled =BtnDefaultSetting.Enabled =btnPreview.Enabled= false;
                    GARLADOR.ClsGeneral.EnabledButton(new Button[] { BtnSave, BtnDefaultSetting }, false);
                }
                else
                {
                    BtnSave.Enabled =BtnDefaultSetting.Enabled=btnPreview.Enabled= true;
                    GARLADOR.ClsGeneral.EnabledButton(new Button[] { BtnSave, BtnDefaultSetting }, true);
                }
            }
        }

        /// <summary>
        /// The caller sets this before the form loads. ReadOnly disables the NON-PRN editing
        /// buttons and any other value enables them. It is read only in the Load handler, so
        /// changing it later has no effect until the form loads again.
        /// </summary>
        public string Flag = "";

        /// <summary>
        /// Binds the combo to a two-column table of installed font family names. Value and display
        /// both hold the trimmed name, so Text can be set or read as a plain family name such as
        /// arial. Any failure is swallowed and leaves the combo as the designer built it.
        /// </summary>
        private void fillFontFamily(ComboBox cmb)
        {
            try
            {
                DataTable Dt = null;
                Dt = new DataTable();
                Dt.Columns.Add("Font", typeof(string));
                Dt.Columns.Add("FontFamily", typeof(string));
                DataRow DR = null;
                // FontFamily.Families lists the installed families, and the rows are added in the
                // order that list returns them.
                foreach (FontFamily font in FontFamily.Families)
                {
                    DR = Dt.NewRow();
                    DR["Font"] = font.Name.Trim();
                    DR["FontFamily"] = font.Name.Trim();
                    Dt.Rows.Add(DR);
                }
                cmb.DataSource = Dt;
                cmb.ValueMember = "Font";
                cmb.DisplayMember = "FontFamily";

            }
            catch 
            {
            }
        }
        /// <summary>
        /// Asks for a password through a VerifyCredential popup. Only when chk.resp comes back true
        /// are the NON-PRN grid and boxes refilled from Rx_APDMardefaultSetting. Nothing is written
        /// to Rx_APDMarSetting until Save is pressed, so closing the form after loading defaults
        /// keeps the stored layout.
        /// </summary>
        private void BtnDefaultSetting_Click(object sender, EventArgs e)
        {
           
                VerifyCredential chk = new VerifyCredential();
                // resp is reset before the popup, so a dialog closed without setting it leaves the
                // defaults unloaded.
                chk.resp = false;
                chk.UserType = "12";
                GARLADOR.ClsGeneral.FormSetting(chk);
                chk.cmbManager.Focus();
                chk.cmbManager.SelectAll();
                chk.lblVerify____________.Text = "Please verify password for 'Set Default Setting.'";
                GARLADOR.ClsGeneral.BackGroundPopup(chk);
                // Loading the defaults replaces the grid's DataSource, so any unsaved edits on
                // this tab are discarded.
                if (chk.resp)
                {
                    LoadSettings("Rx_APDMardefaultSetting", false);
                }
           
        }
        /// <summary>
        /// Reads one variant's rows from TableName, which is the live or the default table, and
        /// binds them to that tab's grid. The aliases Field, LeftMargin, TopMargin, Bold and
        /// Visible are the column names SaveTestSetting reads back from the grid, so renaming them
        /// here breaks saving. Any error is swallowed and leaves the grid as it was.
        /// </summary>
        private void LoadSettings(string TableName, bool IsPrn)
        {
            try
            {
                // The PRN flag is sent as text in the query. Because of isnull(PRN,0), rows with
                // no flag count as NON-PRN.
                string PRN = "0";
                if (IsPrn)
                    PRN = "1";
                // In SQL, Rx_HorGap falls back to 300 and PrescriberLength to 20 when null. IsBold
                // and IsVisible are converted to bit, so the grid cells hold bool values shown as
                // check boxes, and SaveTestSetting turns them back into 0/1.
                DtPRNDefault = DB.GetData("select Item as 'Field',LeftAlign as 'LeftMargin',TopAlign  as 'TopMargin',Rx_SectionGap,isnull(Rx_HorGap,300) Rx_HorGap,Font, convert(bit,isnull(IsBold,0)) as 'Bold',convert(bit,isnull(IsVisible,0)) as 'Visible',FontFamily,SigLineBreak,DrugLength,OrderLineBreak, isnull(PrescriberLength,20) PrescriberLength from " + TableName + " where isnull(PRN,0)='" + PRN + "'");
                if (!IsPrn)
                {
                    dgvNonPrn.DataSource = DtPRNDefault;
                    GARLADOR.ClsGeneral.DgvSetting(dgvNonPrn, false);
                    // The grid cells get an 8-point regular font while keeping the grid's current
                    // family. This does not depend on the stored print font.
                    dgvNonPrn.DefaultCellStyle.Font = new Font(dgvNonPrn.DefaultCellStyle.Font.FontFamily,8, FontStyle.Regular);
                    // The grid is made editable as a whole, and then the Field column alone is
                    // locked below, so item names cannot be changed while margins, font size and
                    // the check boxes can.
                    dgvNonPrn.ReadOnly = false;
                    // The columns that hold one value for the whole layout (gaps, lengths, font
                    // family) are hidden, because the boxes above the grid carry them. If any
                    // named column is missing, it throws and the empty catch skips the remaining
                    // column setup.
                    try
                    {
                        dgvNonPrn.Columns["Rx_SectionGap"].Visible = false;
                        dgvNonPrn.Columns["FontFamily"].Visible = false;
                        dgvNonPrn.Columns["SigLineBreak"].Visible = false;
                        dgvNonPrn.Columns["DrugLength"].Visible = false;
                        dgvNonPrn.Columns["OrderLineBreak"].Visible = false;
                        dgvNonPrn.Columns["Rx_HorGap"].Visible = false;
                        dgvNonPrn.Columns["PrescriberLength"].Visible = false;
                        dgvNonPrn.Columns["Field"].ReadOnly = true;
                        dgvNonPrn.Columns["LeftMargin"].ReadOnly = false;
                        dgvNonPrn.Columns["TopMargin"].ReadOnly = false;
                        dgvNonPrn.Columns["Field"].Width = 60;
                        dgvNonPrn.Columns["LeftMargin"].Width = 120;
                        dgvNonPrn.Columns["TopMargin"].Width = 120;
                        dgvNonPrn.Columns["Font"].Width = 60;
                        dgvNonPrn.Columns["Bold"].Width = 60;
                        dgvNonPrn.Columns["Visible"].Width = 60;
                    }
                    catch
                    {
                    }
                    // Shared values are read from the first row only, because every saved row
                    // holds the same copy. An empty table leaves the boxes with their previous
                    // text.
                    if (DtPRNDefault.Rows.Count > 0)
                    {
                        txtGap.textBox1.Text = DtPRNDefault.Rows[0]["Rx_SectionGap"].ToString();
                        // An empty SigLineBreak or DrugLength shows 35, the same value
                        // SaveTestSetting starts from. A missing font family shows arial.
                        txtSigLineBreak.textBox1.Text = DtPRNDefault.Rows[0]["SigLineBreak"].ToString() == "" ? "35" : DtPRNDefault.Rows[0]["SigLineBreak"].ToString();
                        txtDrugCharLeng.textBox1.Text = DtPRNDefault.Rows[0]["DrugLength"].ToString() == "" ? "35" : DtPRNDefault.Rows[0]["DrugLength"].ToString();
                        cmbFontFamily.Text = DtPRNDefault.Rows[0]["FontFamily"].ToString() == "" ? "arial" : DtPRNDefault.Rows[0]["FontFamily"].ToString();
                    }
                }
                else
                {
                    // Same grid setup for the PRN tab, which binds to its own table. This tab also
                    // has boxes for the column gap and the prescriber length.
                    dgvPRN.DataSource = DtPRNDefault;
                    GARLADOR.ClsGeneral.DgvSetting(dgvPRN, false);
                    dgvPRN.DefaultCellStyle.Font = new Font(dgvPRN.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                    dgvPRN.ReadOnly = false;
                    try
                    {
                        dgvPRN.Columns["Rx_SectionGap"].Visible = false;
                        dgvPRN.Columns["FontFamily"].Visible = false;
                        dgvPRN.Columns["SigLineBreak"].Visible = false;
                        dgvPRN.Columns["DrugLength"].Visible = false;
                        dgvPRN.Columns["OrderLineBreak"].Visible = false;
                        dgvPRN.Columns["Rx_HorGap"].Visible = false;
                        dgvPRN.Columns["PrescriberLength"].Visible = false;
                        dgvPRN.Columns["Field"].ReadOnly = true;
                        dgvPRN.Columns["LeftMargin"].ReadOnly = false;
                        dgvPRN.Columns["TopMargin"].ReadOnly = false;
                        dgvPRN.Columns["Field"].Width = 60;
                        try
                        {
                            dgvPRN.Columns["LeftMargin"].Width = 120;
                        }
                        catch
                        {
                            dgvPRN.Columns["LeftMargin"].Width = 120;
                        }
                        dgvPRN.Columns["TopMargin"].Width = 120;
                        dgvPRN.Columns["Font"].Width = 60;
                        dgvPRN.Columns["Bold"].Width = 60;
                        dgvPRN.Columns["Visible"].Width = 60;
                    }
                    catch
                    {
                    }
                    // Rx_SectionGap and Rx_HorGap are copied as stored; Rx_HorGap is already 300
                    // when null because of the query. The three lengths fall back to 35 when
                    // empty. The font family combo is not touched here, so it keeps the NON-PRN
                    // value.
                    if (DtPRNDefault.Rows.Count > 0)
                    {
                        txtGapPrn.textBox1.Text = DtPRNDefault.Rows[0]["Rx_SectionGap"].ToString();
                        txtGapPrnCol.textBox1.Text = DtPRNDefault.Rows[0]["Rx_HorGap"].ToString();
                        txtSigLineBreakPrn.textBox1.Text = DtPRNDefault.Rows[0]["SigLineBreak"].ToString() == "" ? "35" : DtPRNDefault.Rows[0]["SigLineBreak"].ToString();
                        txtDrugCharLengPrn.textBox1.Text = DtPRNDefault.Rows[0]["DrugLength"].ToString() == "" ? "35" : DtPRNDefault.Rows[0]["DrugLength"].ToString();
                        txtPresCharLengPrn.textBox1.Text = DtPRNDefault.Rows[0]["PrescriberLength"].ToString() == "" ? "35" : DtPRNDefault.Rows[0]["PrescriberLength"].ToString();
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Closes without saving. Grid edits live only in the bound tables, so they are lost.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Saves the NON-PRN tab and then shows the success message.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
          
                SaveTestSetting(false);
                GARLADOR.Validation.v.MsgBox("Updated Successfully");
           

        }
        /// <summary>
        /// Handler for the NON-PRN Preview button. It saves first and then reads the stored prn=0
        /// rows back, so the preview shows what was written to the table, not the grid's in-memory
        /// copy.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                SaveTestSetting(false);
                PrintReport(DB.GetData("Select * from Rx_APDMarSetting where prn=0"), false);

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.ToString());
                GARLADOR.BLL.Errorlog.WriteError("APDFormSetting", "button1_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Doubles single quotes so a text value can sit inside a quoted SQL literal, and turns
        /// null into an empty string. For example, O'Brien becomes O''Brien.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Checks the chosen tab, then replaces that variant's rows in Rx_APDMarSetting. It deletes
        /// every row with that PRN value and inserts one row per grid row. A failed check shows a
        /// message, puts focus or the edit caret on the bad input and returns before the delete, so
        /// the stored rows stay as they were. Errors after the delete are shown and logged, and a
        /// failed insert skips only that row.
        /// </summary>
        private void SaveTestSetting(bool IsPrn)
        {
            try
            {
                DataTable Dttemp = new DataTable();
                string Prn = "0";
                // Starting values for the shared fields. A branch below replaces them with its
                // boxes once every check passes.
                GapInRx = "30";
                SigLineBreak = "35";
                DrugCharLength = "35";
                FontFaimly = "arial";
                PresCharLength = "35";
                GapInRxCol = "200";
                if (IsPrn)
                {

                    // Every PRN grid row needs numeric, non-negative LeftMargin and TopMargin
                    // values. The first bad cell is opened for editing and the save stops. A row
                    // whose cell Value is null throws on ToString, and the empty catch skips it
                    // without any check.
                    foreach (DataGridViewRow row in this.dgvPRN.Rows)
                    {
                        try
                        {
                            if (!GARLADOR.ClsGeneral.IsNumeric(row.Cells["LeftMargin"].Value.ToString()))
                            {
                                GARLADOR.Validation.v.MsgBox("Invalid Input..!!");
                                // EditProgrammatically followed by BeginEdit(true) opens the cell
                                // with its whole text selected, so the user can retype it at once.
                                dgvPRN.EditMode = DataGridViewEditMode.EditProgrammatically;
                                dgvPRN.CurrentCell = row.Cells["LeftMargin"];
                                dgvPRN.BeginEdit(true);
                                return;
                            }
                            if (!GARLADOR.ClsGeneral.IsNumeric(row.Cells["TopMargin"].Value.ToString()))
                            {
                                GARLADOR.Validation.v.MsgBox("Invalid Input..!!");
                                dgvPRN.EditMode = DataGridViewEditMode.EditProgrammatically;
                                dgvPRN.CurrentCell = row.Cells["TopMargin"];
                                dgvPRN.BeginEdit(true);
                                return;
                            }
                            // Values below zero are refused. 0 is accepted for margins, unlike the
                            // boxes below, which must be above zero.
                            if (Convert.ToDecimal(row.Cells["LeftMargin"].Value.ToString()) < 0)
                            {
                                GARLADOR.Validation.v.MsgBox("Invalid Input..!!");
                                dgvPRN.EditMode = DataGridViewEditMode.EditProgrammatically;
                                dgvPRN.CurrentCell = row.Cells["LeftMargin"];
                                dgvPRN.BeginEdit(true);
                                return;
                            }
                            if (Convert.ToDecimal(row.Cells["TopMargin"].Value.ToString()) < 0)
                            {
                                GARLADOR.Validation.v.MsgBox("Invalid Input..!!");
                                dgvPRN.EditMode = DataGridViewEditMode.EditProgrammatically;
                                dgvPRN.CurrentCell = row.Cells["TopMargin"];
                                dgvPRN.BeginEdit(true);
                                return;
                            }
                        }
                        catch
                        {
                        }
                    }
                    // Each box must be non-blank and above zero. Text that Convert.ToInt32 cannot
                    // read, such as 12.5, throws. The outer catch then shows the exception text
                    // instead of this message, and nothing has been deleted yet.
                    if (txtGapPrn.textBox1.Text.Trim() == "" || Convert.ToInt32(txtGapPrn.textBox1.Text) <= 0)
                    {
                        GARLADOR.Validation.v.MsgBox("Invalid Row Gap in Blocks");
                        txtGapPrn.textBox1.Focus();
                        return;
                    }
                    if (txtGapPrnCol.textBox1.Text.Trim() == "" || Convert.ToInt32(txtGapPrnCol.textBox1.Text) <= 0)
                    {
                        GARLADOR.Validation.v.MsgBox("Invalid Column Gap in Blocks");
                        txtGapPrnCol.textBox1.Focus();
                        return;
                    }
                    if (txtSigLineBreakPrn.textBox1.Text.Trim() == "" || Convert.ToInt32(txtSigLineBreakPrn.textBox1.Text) <= 0)
                    {
                        GARLADOR.Validation.v.MsgBox("Invalid Sig Line Break Value.");
                        txtSigLineBreakPrn.textBox1.Focus();
                        return;
                    }
                    if (txtDrugCharLengPrn.textBox1.Text.Trim() == "" || Convert.ToInt32(txtDrugCharLengPrn.textBox1.Text) <= 0)
                    {
                        GARLADOR.Validation.v.MsgBox("Invalid Drug Char Length Value.");
                        txtDrugCharLengPrn.textBox1.Focus();
                        return;
                    }
                    if (txtPresCharLengPrn.textBox1.Text.Trim() == "" || Convert.ToInt32(txtPresCharLengPrn.textBox1.Text) <= 0)
                    {
                        GARLADOR.Validation.v.MsgBox("Invalid Prescriber Char Length Value.");
                        txtPresCharLengPrn.textBox1.Focus();
                        return;
                    }
                    // The shared values are taken from this tab's boxes only after every check has
                    // passed. The font family comes from the header combo that both tabs share.
                    GapInRx = txtGapPrn.textBox1.Text.ToString().Trim();
                    SigLineBreak = txtSigLineBreakPrn.textBox1.Text.ToString().Trim();
                    DrugCharLength = txtDrugCharLengPrn.textBox1.Text.ToString().Trim();
                    PresCharLength = txtPresCharLengPrn.textBox1.Text.ToString().Trim();
                    GapInRxCol = txtGapPrnCol.textBox1.Text.ToString().Trim();
                    FontFaimly = cmbFontFamily.Text.Trim();
                    // The table bound to the PRN grid is the one saved, so the rows come from the
                    // grid, not from DtPRNDefault.
                    Dttemp = (DataTable)dgvPRN.DataSource;
                    // This value picks which rows the delete below removes and which PRN value
                    // every insert writes.
                    Prn = "1";
                }
                else
                {
                    // NON-PRN margin checks, with the same rules and cell focusing as the PRN loop
                    // above, applied to dgvNonPrn.
                    foreach (DataGridViewRow row in this.dgvNonPrn.Rows)
                    {
                        try
                        {
                            if (!GARLADOR.ClsGeneral.IsNumeric(row.Cells["LeftMargin"].Value.ToString()))
                            {
                                GARLADOR.Validation.v.MsgBox("Invalid Input..!!");
                                dgvNonPrn.EditMode = DataGridViewEditMode.EditProgrammatically;
                                dgvNonPrn.CurrentCell = row.Cells["LeftMargin"];
                                dgvNonPrn.BeginEdit(true);
                                return;
                            }
                            if (!GARLADOR.ClsGeneral.IsNumeric(row.Cells["TopMargin"].Value.ToString()))
                            {
                                GARLADOR.Validation.v.MsgBox("Invalid Input..!!");
                                dgvNonPrn.EditMode = DataGridViewEditMode.EditProgrammatically;
                                dgvNonPrn.CurrentCell = row.Cells["TopMargin"];
                                dgvNonPrn.BeginEdit(true);
                                return;
                            }
                            if (Convert.ToDecimal(row.Cells["LeftMargin"].Value.ToString()) < 0)
                            {
                                GARLADOR.Validation.v.MsgBox("Invalid Input..!!");
                                dgvNonPrn.EditMode = DataGridViewEditMode.EditProgrammatically;
                                dgvNonPrn.CurrentCell = row.Cells["LeftMargin"];
                                dgvNonPrn.BeginEdit(true);
                                return;
                            }
                            if (Convert.ToDecimal(row.Cells["TopMargin"].Value.ToString()) < 0)
                            {
                                GARLADOR.Validation.v.MsgBox("Invalid Input..!!");
                                dgvNonPrn.EditMode = DataGridViewEditMode.EditProgrammatically;
                                dgvNonPrn.CurrentCell = row.Cells["TopMargin"];
                                dgvNonPrn.BeginEdit(true);
                                return;
                            }
                        }
                        catch
                        {
                        }
                    }
                    // The gap between repeating rows must be above zero. Blank or 0 is refused
                    // here, while a 0 margin in the grid is allowed.
                    if (txtGap.textBox1.Text.Trim() == "" || Convert.ToInt32(txtGap.textBox1.Text) <= 0)
                    {
                        GARLADOR.Validation.v.MsgBox("Invalid Gap in Rx#");
                        txtGap.textBox1.Focus();
                        return;
                    }
                    if (txtSigLineBreak.textBox1.Text.Trim() == "" || Convert.ToInt32(txtSigLineBreak.textBox1.Text) <= 0)
                    {
                        GARLADOR.Validation.v.MsgBox("Invalid Sig Line Break Value.");
                        txtSigLineBreak.textBox1.Focus();
                        return;
                    }
                    if (txtDrugCharLeng.textBox1.Text.Trim() == "" || Convert.ToInt32(txtDrugCharLeng.textBox1.Text) <= 0)
                    {
                        GARLADOR.Validation.v.MsgBox("Invalid Drug Char Length Value.");
                        txtDrugCharLeng.textBox1.Focus();
                        return;
                    }
                    // This tab has no prescriber-length or column-gap box, so every NON-PRN row is
                    // written with PresCharLength 35 and Rx_HorGap 200 from the defaults above.
                    GapInRx = txtGap.textBox1.Text.ToString().Trim();
                    SigLineBreak = txtSigLineBreak.textBox1.Text.ToString().Trim();
                    DrugCharLength = txtDrugCharLeng.textBox1.Text.ToString().Trim();
                    FontFaimly = cmbFontFamily.Text.Trim();

                    Dttemp = (DataTable)dgvNonPrn.DataSource;
                    Prn = "0";
                }
                // All rows of this variant are removed before the reinsert, so the table ends up
                // holding exactly the rows the grid had. If an insert then fails, that row is
                // simply missing.
                DB.GetData("Delete from Rx_APDMarSetting where PRN='" + Prn + "'");
                foreach (DataRow dr in Dttemp.Rows)
                {
                    try
                    {
                        // A grid bool cell reads as True or False. Lower-cased true maps to 1, and
                        // anything else, DBNull included, maps to 0.
                        if (dr["Visible"].ToString().ToLower() == "true") { isVisible = 1; }
                        else { isVisible = 0; }

                        if (dr["Bold"].ToString().ToLower() == "true") { isBold = 1; }
                        else { isBold = 0; }

                        // Grid text goes through SqlText, while the shared values are written as
                        // typed. OrderLineBreak is fixed at 50 and CreatedDate comes from the
                        // server clock. For example, on the PRN tab a row with LeftMargin 120,
                        // TopMargin 40, Visible checked and Bold unchecked is written with
                        // LeftAlign 120, TopAlign 40, IsVisible 1, IsBold 0 and PRN 1.
                        DB.GetData("insert into Rx_APDMarSetting(Item,LeftAlign,TopAlign,Font,Rx_SectionGap,Rx_HorGap,SigLineBreak, DrugLength,OrderLineBreak,PrescriberLength,FontFamily,IsVisible,IsBold,CreatedDate,PRN) values('" + SqlText(dr["Field"].ToString()) + "','" + SqlText(dr["LeftMargin"].ToString()) + "','" + SqlText(dr["TopMargin"].ToString()) + "','" + SqlText(dr["font"].ToString()) + "','" + GapInRx + "','" + GapInRxCol + "','" + SigLineBreak + "','" + DrugCharLength + "','50','" + PresCharLength + "','" + SqlText(FontFaimly) + "','" + isVisible + "','" + isBold + "',getdate(),'" + Prn + "')");
                    }

                    catch (Exception ex)
                    {
                        // A failing row is reported and logged, and the loop goes on with the next
                        // row, so one bad row does not stop the rest.
                        GARLADOR.Validation.v.MsgBox(ex.ToString());
                        GARLADOR.BLL.Errorlog.WriteError("APDFormSetting", "SaveTestSetting", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                    }

                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.ToString());
                GARLADOR.BLL.Errorlog.WriteError("APDFormSetting", "SaveTestSetting", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Used by both Preview buttons. It asks whether to fill in prescription data and sends the
        /// rows to the matching print method in preview mode. The wait cursor is reset in finally
        /// even when printing throws.
        /// </summary>
        private void PrintReport(DataTable dt1, bool IsPRN)
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;
                // Yes fills the layout with real prescriptions and patient details. No draws each
                // item's own name at its position, so the layout can be checked without data.
                if (GARLADOR.Validation.v.MsgBoxWarningYesNo("Do you want to preview With Rx#", false) == DialogResult.Yes)
                {
                    // PrintPriview is the exact string both print methods compare against. Any
                    // other Type value sends the page straight to the printer.
                    printMARLabelWithRx(dt1, "PrintPriview", IsPRN);
                }
                else
                {
                    printMARLabel(dt1, "PrintPriview", IsPRN);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PrintMAR", "Report11", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        #endregion
        #region Function
        /// <summary>
        /// Puts the current NON-PRN cell into edit mode with its text selected, so one click is
        /// enough to retype a margin or font size.
        /// </summary>
        private void dgvHeader_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvNonPrn.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvNonPrn.CurrentCell = dgvNonPrn.CurrentCell;
            dgvNonPrn.BeginEdit(true);
        }

        /// <summary>
        /// The grid raises this when a typed value cannot be stored in the bound column's type. The
        /// message is shown and the same cell is reopened for editing. Only the NON-PRN grid is
        /// wired to this handler and to the click handler above.
        /// </summary>
        private void dgvHeader_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            GARLADOR.Validation.v.MsgBox("Invalid Input..!!");
            dgvNonPrn.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvNonPrn.CurrentCell = dgvNonPrn.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgvNonPrn.BeginEdit(true);
        }
        #endregion
        #region Print-APD mar
        #region Print-APD mar without Rx#
        /// <summary>
        /// Builds a PrintDocument whose PrintPage handler draws the layout, using item names in
        /// place of data. PrintPriview opens a maximised preview at 100% zoom and disposes the
        /// document when the dialog closes. Any other Type prints straight to
        /// GlobalVariables.DefaultPrinter. HasMorePages is never set, so one page is produced.
        /// </summary>
        public void printMARLabel(DataTable dt1, string Type, bool IsPRN)
        {

            System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument();
            // The lambda captures dt1 and IsPRN, so every render of the page, whether in the
            // preview or when printed from it, redraws from the same table.
            doc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler((sender1, e) =>
            {
                DrawMARLabel(e, dt1, IsPRN);
            });
            if (Type == "PrintPriview")
            {
                try
                {
                    PrintPreviewDialog ppd = new PrintPreviewDialog();
                    ppd.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    ppd.Document = doc;
                    ppd.PrintPreviewControl.Zoom = 1.0;
                    ppd.ShowDialog();
                    doc.Dispose();

                }
                catch (Exception ex)
                {
                    GARLADOR.Validation.v.MsgBox(ex.Message);
                }

            }
            else
            {
                // With no default printer name configured, a message is shown instead of printing.
                if (GlobalVariables.DefaultPrinter != "")
                {
                    doc.PrinterSettings.PrinterName = GlobalVariables.DefaultPrinter;
                    // The tray is chosen by a case-insensitive, trimmed name match against
                    // DefaultPrinterTray. The first match wins, and with no match the printer's
                    // own default source stays in place.
                    foreach (System.Drawing.Printing.PaperSource PS in doc.PrinterSettings.PaperSources)
                    {
                        if (PS.SourceName.ToUpper().Trim() == GlobalVariables.DefaultPrinterTray.ToUpper().Trim())
                        {
                            doc.DefaultPageSettings.PaperSource = PS;
                            break;
                        }
                    }

                    try
                    {
                        // A printing failure is only logged, and no message is shown to the user.
                        doc.Print();
                    }
                    catch (Exception ex)
                    {
                        GARLADOR.BLL.Errorlog.WriteError("printMARLabel", "printNHLabel", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                    }
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Report Printer Specified..");

                }
            }
        }
        /// <summary>
        /// Draws one string at (X, Y) in the given family and size, but only when isVisible is the
        /// text 1. isBold 1 picks bold and any other value picks regular. A string equal to Name,
        /// ignoring case and outer spaces, is extended with six blank underlines for handwriting.
        /// Any drawing error is swallowed and that item is left off the page.
        /// </summary>
        public void drawLabelStringDoc(System.Drawing.Printing.PrintPageEventArgs e, string FontFamily, string str, float X, float Y, float font, string isBold, string isVisible)
        {
            try
            {
                // Left-to-right layout, unlike the time labels, which use the right-to-left flag.
                StringFormat strformat = new StringFormat
                {
                    FormatFlags = StringFormatFlags.DisplayFormatControl,
                };
                if (isBold == "1")
                {

                    if (isVisible == "1")
                    {
                        // Only the bare item name Name is extended. A string that already holds
                        // the full underlined line, as the data renderer builds it, does not equal
                        // Name, so it is drawn once without doubling.
                        if (str.ToUpper().Trim() == "Name".ToUpper().Trim())
                        {
                            e.Graphics.DrawString(str + " : _______________  _______________  _______________  _______________  _______________  _______________  ", new Font(FontFamily, font, FontStyle.Bold), new SolidBrush(Color.Black), X, Y, strformat);

                        }
                        else
                        {
                            e.Graphics.DrawString(str, new Font(FontFamily, font, FontStyle.Bold), new SolidBrush(Color.Black), X, Y, strformat);
                        }
                    }
                }
                else
                {

                    if (isVisible == "1")
                    {
                        if (str.ToUpper().Trim() == "Name".ToUpper().Trim())
                        {
                            e.Graphics.DrawString(str + " : _______________  _______________  _______________  _______________  _______________  _______________  ", new Font(FontFamily, font, FontStyle.Regular), new SolidBrush(Color.Black), X, Y, strformat);
                        }
                        else
                        {
                            e.Graphics.DrawString(str, new Font(FontFamily, font, FontStyle.Regular), new SolidBrush(Color.Black), X, Y, strformat);
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Follows the same visibility and bold rules as drawLabelStringDoc, but lays text out with
        /// DirectionRightToLeft and has no Name handling. It is used for the Time1 to Time5 and
        /// SideEffect items.
        /// </summary>
        public void drawTimeLabelStringDoc(System.Drawing.Printing.PrintPageEventArgs e, string FontFamily, string str, float X, float Y, float font, string isBold, string isVisible)
        {
            try
            {
                StringFormat strformat = new StringFormat
                {
                    FormatFlags = StringFormatFlags.DirectionRightToLeft,
                };
                if (isBold == "1")
                {

                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(str, new Font(FontFamily, font, FontStyle.Bold), new SolidBrush(Color.Black), X, Y, strformat);
                    }
                }
                else
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(str, new Font(FontFamily, font, FontStyle.Regular), new SolidBrush(Color.Black), X, Y, strformat);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Draws the placeholder layout, where each stored row draws its own item name at its
        /// position. Rx_SectionGap, Rx_HorGap and FontFamily are read from the first row only, with
        /// 85, 500 and arial used when they are empty; this matches SaveTestSetting writing the
        /// same values into every row. An empty table makes Rows[0] throw, and the outer catch
        /// shows and logs it.
        /// </summary>
        public void DrawMARLabel(System.Drawing.Printing.PrintPageEventArgs e, DataTable dt1, bool IsPRN)
        {
            try
            {

                string strSectionGap = dt1.Rows[0]["Rx_SectionGap"].ToString().Trim();
                if (strSectionGap == "") strSectionGap = "85";
                decimal SectionGap = Convert.ToDecimal(strSectionGap);
                string rx_horgap = dt1.Rows[0]["Rx_HorGap"].ToString().Trim();
                if (rx_horgap == "") rx_horgap = "500";
                decimal Horgap = Convert.ToDecimal(rx_horgap);
                string df = dt1.Rows[0]["FontFamily"].ToString().Trim();
                if (df == "") df = "arial";

                // PRN pages repeat drug items in 9 rows and, when Horgap is above 0, in a second
                // column Horgap units to the right. NON-PRN pages use 6 rows in a single column.
                if (IsPRN)
                {
                    foreach (DataRow dr in dt1.Rows)
                    {
                        try
                        {
                            // Item names are matched exactly, case included, against these lists.
                            // Any other item is a header item, drawn once at its stored position.
                            string[] DrugItems = { "Rx", "WrittenDate", "DrugName", "Sig", "GenericDrug", "PrescriberName", "DEANo" };
                            string[] TimeItems = { "Time1", "Time2", "Time3", "Time4", "Time5", "SideEffect" };
                            if (DrugItems.Contains(dr["Item"].ToString()))
                            {
                                for (int i = 0; i < 9; i++) // first only
                                {
                                    if (i != 0)
                                        SectionGap = Convert.ToDecimal(strSectionGap);
                                    // Row i is drawn SectionGap*i + i below TopAlign. With
                                    // TopAlign 100 and a gap of 85, rows 0, 1 and 2 land at 100,
                                    // 186 and 272.
                                    drawLabelStringDoc(e, df, dr["Item"].ToString(), (float)Convert.ToDecimal(dr["LeftAlign"].ToString()), (float)(Convert.ToDecimal(dr["TopAlign"].ToString()) + SectionGap * i + i), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                                }
                                // A stored gap of 0 or less turns the second column off. An empty
                                // value becomes 500 above, so it keeps the second column on.
                                if (Horgap > 0)
                                {
                                    for (int j = 0; j < 9; j++)//second only
                                    {
                                        if (j != 0)
                                            SectionGap = Convert.ToDecimal(strSectionGap);
                                        // The second column is shifted only in X. With LeftAlign
                                        // 40 and Horgap 500 it is drawn at 540, on the same Y
                                        // values as the first column.
                                        drawLabelStringDoc(e, df, dr["Item"].ToString(), (float)(Convert.ToDecimal(dr["LeftAlign"].ToString()) + Horgap), (float)(Convert.ToDecimal(dr["TopAlign"].ToString()) + SectionGap * j + j), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                                    }
                                }
                            }
                            else if (TimeItems.Contains(dr["Item"].ToString()))
                            {
                                // Time rows use TopAlign + SectionGap*i minus (i + i/3), using
                                // integer division. For i = 0 to 5 the amounts subtracted are 0,
                                // 1, 2, 4, 5 and 6, so with TopAlign 100 and a gap of 85 row 3
                                // lands at 100 + 255 - 4 = 351.
                                for (int i = 0; i < 6; i++)
                                {
                                    if (i != 0)
                                        SectionGap = Convert.ToDecimal(strSectionGap);
                                    drawTimeLabelStringDoc(e, df, dr["Item"].ToString(), (float)Convert.ToDecimal(dr["LeftAlign"].ToString()),
                                        (float)(Convert.ToDecimal(dr["TopAlign"].ToString()) + SectionGap * i - (2 * i + i / 3 - i)), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                                }
                            }
                            else
                            {
                                // Header items such as patient name or page number are drawn once
                                // at LeftAlign and TopAlign, as their own name.
                                drawLabelStringDoc(e, df, dr["Item"].ToString(), (float)Convert.ToDecimal(dr["LeftAlign"].ToString()), (float)Convert.ToDecimal(dr["TopAlign"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                else //non Prn
                {
                    // The NON-PRN placeholder pass uses the same three groups, but drug items get
                    // 6 rows and never a second column, whatever Rx_HorGap holds.
                    foreach (DataRow dr in dt1.Rows)//6 set
                    {
                        try
                        {
                            string[] DrugItems = { "Rx", "WrittenDate", "DrugName", "Sig", "GenericDrug", "PrescriberName", "DEANo" };
                            string[] TimeItems = { "Time1", "Time2", "Time3", "Time4", "Time5", "SideEffect" };
                            if (DrugItems.Contains(dr["Item"].ToString()))
                            {
                                // Six rows, with the same Y rule as the PRN branch: TopAlign +
                                // SectionGap*i + i.
                                for (int i = 0; i < 6; i++) // first only
                                {
                                    if (i != 0)
                                        SectionGap = Convert.ToDecimal(strSectionGap);
                                    drawLabelStringDoc(e, df, dr["Item"].ToString(), (float)Convert.ToDecimal(dr["LeftAlign"].ToString()), (float)(Convert.ToDecimal(dr["TopAlign"].ToString()) + SectionGap * i + i), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                                }
                            }
                            else if (TimeItems.Contains(dr["Item"].ToString()))
                            {
                                // Same Y rule for time rows as the PRN branch, so the two variants
                                // place their time labels identically.
                                for (int i = 0; i < 6; i++)
                                {
                                    if (i != 0)
                                        SectionGap = Convert.ToDecimal(strSectionGap);
                                    drawTimeLabelStringDoc(e, df, dr["Item"].ToString(), (float)Convert.ToDecimal(dr["LeftAlign"].ToString()),
                                        (float)(Convert.ToDecimal(dr["TopAlign"].ToString()) + SectionGap * i - (2 * i + i / 3 - i)), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                                }
                            }
                            else
                            {
                                drawLabelStringDoc(e, df, dr["Item"].ToString(), (float)Convert.ToDecimal(dr["LeftAlign"].ToString()), (float)Convert.ToDecimal(dr["TopAlign"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached mainly when the first row's shared values are missing or unreadable.
                // Errors in single rows are swallowed inside the loops.
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("APDFormSetting", "DrawMARLabel", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Holds the result of the most recent name lookup made by the Enter/Leave highlight
        /// handlers below.
        /// </summary>
        private System.Windows.Forms.Control[] Allctrls;

        /// <summary>
        /// Highlights the focused input by looking the control up again by name across all nested
        /// containers and recolouring the first match. The designer wires this pair to the font
        /// family combo, the Gap in Rx box and the Sig Line Break box.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)(sender)).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Restores the normal colour of the control that is losing focus, found the same way as in
        /// the Enter handler.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)(sender)).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Enter, which arrives as character 13, moves to the Gap in Rx box with its text selected.
        /// </summary>
        private void CmbDefaultForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtGap.textBox1.Focus();
                txtGap.textBox1.Select();
            }
        }
        /// <summary>
        /// The NON-PRN Enter chain runs Gap in Rx, Sig Line Break, Drug Char Length, the font
        /// family combo and then Default Setting. The Load handler attaches these handlers to each
        /// wrapper's inner textBox1.
        /// </summary>
        private void txtGap_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtSigLineBreak.textBox1.Focus();
                txtSigLineBreak.textBox1.Select();
            }
        }  
        /// <summary>
        /// The PRN Enter chain runs Gap in Rows, Gap in Column, Sig Line Break, Drug Char Len, Pres
        /// Char Len and then the PRN Preview button.
        /// </summary>
        private void txtGapPrn_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtGapPrnCol.textBox1.Focus();
                txtGapPrnCol.textBox1.Select();
            }
        }  
        private void txtGapPrnCol_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtSigLineBreakPrn.textBox1.Focus();
                txtSigLineBreakPrn.textBox1.Select();
            }
        }
        /// <summary>
        /// The next stop is the header combo, which sits outside the tabs and serves both variants.
        /// </summary>
        private void txtDrugCharLeng_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbFontFamily.Focus();
                cmbFontFamily.Select();
            }
        }
        /// <summary>
        /// SelectAll leaves the whole value highlighted, so the next typed digits replace it rather
        /// than being appended.
        /// </summary>
        private void txtDrugCharLengPrn_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                 txtPresCharLengPrn.textBox1.Focus();
                 txtPresCharLengPrn.textBox1.SelectAll();
            }
        }
        /// <summary>
        /// Hooked to the NON-PRN Sig Line Break box and moves on to Drug Char Length.
        /// </summary>
        private void txtLineBreak_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtDrugCharLeng.textBox1.Focus();
                txtDrugCharLeng.textBox1.SelectAll();
            }
        }
        /// <summary>
        /// Hooked to the PRN Sig Line Break box and moves on to the PRN Drug Char Len box.
        /// </summary>
        private void txtLineBreakPrn_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtDrugCharLengPrn.textBox1.Focus();
                txtDrugCharLengPrn.textBox1.SelectAll();
            }
        }  
        

        /// <summary>
        /// Always moves to the NON-PRN tab's Default Setting button, whichever tab is showing.
        /// </summary>
        private void cmbFontFamily_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                BtnDefaultSetting.Focus();
                BtnDefaultSetting.Select();
            }
        }
        /// <summary>
        /// Ends the PRN chain on the PRN Preview button, so the next Enter there saves and
        /// previews.
        /// </summary>
        private void txtPresCharLengPrn_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                button3.Focus();
                button3.Select();
            }
        }
        /// <summary>
        /// Escape, key value 27, closes the form. btnCancel is also set as CancelButton in
        /// InitializeComponent.
        /// </summary>
        private void LTCMarReportSetting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }
        /// <summary>
        /// NON-PRN Print. It prints the stored prn=0 rows without saving the grid first, so unsaved
        /// edits are not printed. An empty Type sends the page to DefaultPrinter.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GARLADOR.Validation.v.MsgBoxWarningYesNo("Do you want to print With Rx#", false) == DialogResult.Yes)
                {
                    printMARLabelWithRx(DB.GetData("Select * from Rx_APDMarSetting where prn=0"), "", false);

                }
                else
                {
                    printMARLabel(DB.GetData("Select * from Rx_APDMarSetting where prn=0"), "", false);

                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PrintMAR", "Report11", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// PRN Save. It checks and rewrites the PRN=1 rows and then shows the success message.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            SaveTestSetting(true);
            GARLADOR.Validation.v.MsgBox("Updated Successfully");
        }

        /// <summary>
        /// PRN Default Setting. It uses the same password popup as the NON-PRN button and, on
        /// success, refills only the PRN grid and boxes from Rx_APDMardefaultSetting.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
           
                VerifyCredential chk = new VerifyCredential();
                chk.resp = false;
                chk.UserType = "12";
                GARLADOR.ClsGeneral.FormSetting(chk);
                chk.cmbManager.Focus();
                chk.cmbManager.SelectAll();
                chk.lblVerify____________.Text = "Please verify password for 'Set Default Setting.'";
                GARLADOR.ClsGeneral.BackGroundPopup(chk);
                if (chk.resp)
                {
                    LoadSettings("Rx_APDMardefaultSetting", true);
                }
            
        }

        /// <summary>
        /// PRN Preview. It saves the PRN tab, then previews the stored PRN=1 rows, so the shared
        /// values just typed are the ones drawn.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                SaveTestSetting(true);
                PrintReport(DB.GetData("Select * from Rx_APDMarSetting where PRN=1"), true);

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.ToString());
                GARLADOR.BLL.Errorlog.WriteError("APDFormSetting", "button1_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// PRN Print. It prints the stored prn=1 rows as they are, without saving the grid first.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GARLADOR.Validation.v.MsgBoxWarningYesNo("Do you want to print With Rx#", false) == DialogResult.Yes)
                {
                    printMARLabelWithRx(DB.GetData("Select * from Rx_APDMarSetting where prn=1"), "", true);

                }
                else   
                    printMARLabel(DB.GetData("Select * from Rx_APDMarSetting where prn=1"), "", true);
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PrintMAR", "Report11", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        #region Print-APD-mar along with Rx#
        /// <summary>
        /// Same flow as printMARLabel, but each page is drawn by DrawMARLabelWithRx with live data.
        /// The whole body sits in a try whose catch is empty, so errors outside the inner preview
        /// and print handlers produce no message.
        /// </summary>
        public void printMARLabelWithRx(DataTable dt1, string Type, bool IsPRN)
        {
            try
            {
                System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument();
                doc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler((sender1, e) =>
                {
                    DrawMARLabelWithRx(e, dt1, IsPRN);
                });
               
                if (Type == "PrintPriview")
                {
                    try
                    {
                        PrintPreviewDialog ppd = new PrintPreviewDialog();
                        ppd.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                        ppd.Document = doc;
                        ppd.PrintPreviewControl.Zoom = 1.0;
                        ppd.ShowDialog();
                        doc.Dispose();

                    }
                    catch (Exception ex)
                    {
                        GARLADOR.Validation.v.MsgBox(ex.Message);
                    }

                }
                else
                {
                    if (GlobalVariables.DefaultPrinter != "")
                    {
                        doc.PrinterSettings.PrinterName = GlobalVariables.DefaultPrinter;
                        foreach (System.Drawing.Printing.PaperSource PS in doc.PrinterSettings.PaperSources)
                        {
                            if (PS.SourceName.ToUpper().Trim() == GlobalVariables.DefaultPrinterTray.ToUpper().Trim())
                            {
                                doc.DefaultPageSettings.PaperSource = PS;
                                break;
                            }
                        }

                        try
                        {
                            doc.Print();
                        }
                        catch (Exception ex1)
                        {
                            GARLADOR.BLL.Errorlog.WriteError("printMARLabel", "printNHLabel", ex1.Message, ex1, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                        }
                    }
                    else
                    {
                        // A missing printer name is reported and nothing is printed.
                        GARLADOR.Validation.v.MsgBox("Invalid Report Printer Specified..");
                        return;
                    }
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Draws the layout filled with data. Up to nine recent prescriptions fill the repeating
        /// drug rows slot by slot, and header items are filled from the first prescription's
        /// patient. Each row's SigLineBreak, DrugLength and PrescriberLength cap the characters
        /// drawn. Gap, column gap and font family come from the first row, with the same fallbacks
        /// as DrawMARLabel.
        /// </summary>
        public void DrawMARLabelWithRx(System.Drawing.Printing.PrintPageEventArgs e, DataTable dt1, bool IsPRN)
        {
            try
            {

                string strSectionGap = dt1.Rows[0]["Rx_SectionGap"].ToString().Trim();
                if (strSectionGap == "") strSectionGap = "85";
                decimal SectionGap = Convert.ToDecimal(strSectionGap);
                string rx_horgap = dt1.Rows[0]["Rx_HorGap"].ToString().Trim();
                if (rx_horgap == "") rx_horgap = "500";
                decimal Horgap = Convert.ToDecimal(rx_horgap);
                string df = dt1.Rows[0]["FontFamily"].ToString().Trim();
                if (df == "") df = "arial";
                // Takes up to nine rows of RXV_PRNReport, newest Written_Date first, for
                // prescriptions processed for patients with a nonzero nursingid. The count
                // condition makes the result empty unless more than 7 such process rows exist.
                // TotalPage is added as an empty column. Slot i reads row i, so when fewer rows
                // come back the later slots throw and their catch skips them.
                DataTable dtPRN = DB.GetData("Select top 9 *,'' as 'TotalPage' from dbo.RXV_PRNReport where rxid in (select Recordid from rx_process where patientid in (select Recordid from rx_patient where nursingid !=0) and (select count(Recordid) from rx_process where patientid in (select Recordid from rx_patient where nursingid !=0))>7) order by Written_Date desc");
                string str = "";
                // These starting values are replaced for each layout row from its own stored
                // lengths.
                int SigBreakLength = 20;
                int DrugLength = 20;
                int PresLength = 20;
                // Counts header rows as they are handled, and becomes the page number shown by
                // PageNo.
                int Pno = 0;
                // The lists are built once per page and matched exactly, case included, so an item
                // stored as drugname would fall into the header branch.
                string[] DrugItems = { "Rx", "WrittenDate", "DrugName", "Sig", "GenericDrug", "PrescriberName", "DEANo" };
                string[] TimeItems = { "Time1", "Time2", "Time3", "Time4", "Time5", "SideEffect" };

                if (IsPRN)
                {
                    foreach (DataRow dr in dt1.Rows)//9
                    {
                        try
                        {
                            // An empty length falls back to 10 here, not the 35 the boxes show
                            // when the tab loads.
                            SigBreakLength = Convert.ToInt32(dr["SigLineBreak"].ToString().Trim() == "" ? "10" : dr["SigLineBreak"].ToString().Trim());
                            DrugLength = Convert.ToInt32(dr["DrugLength"].ToString().Trim() == "" ? "10" : dr["DrugLength"].ToString().Trim());
                            PresLength = Convert.ToInt32(dr["PrescriberLength"].ToString().Trim() == "" ? "10" : dr["PrescriberLength"].ToString().Trim());
                            SectionGap = Convert.ToDecimal(strSectionGap);
                            if (DrugItems.Contains(dr["Item"].ToString()))
                            {
                                for (int i = 0; i < 9; i++) // first only
                                {
                                    try
                                    {
                                        str = "";
                                        if (i != 0)
                                            SectionGap = Convert.ToDecimal(strSectionGap);
                                        // Items are compared lower-cased and trimmed, and at most
                                        // one of these checks sets str. A drug item with no data,
                                        // such as GenericDrug for a prescription not flagged as
                                        // generic, leaves str empty, and an empty string is drawn
                                        // in that slot.
                                        if (dr["Item"].ToString().ToLower().Trim() == "Rx".ToLower())
                                            str = dtPRN.Rows[i]["RxGroupID"].ToString().Trim();
                                        if (dr["Item"].ToString().ToLower().Trim() == "WrittenDate".ToLower())
                                            str = Convert.ToDateTime(dtPRN.Rows[i]["Written_Date"].ToString().Trim()).ToString("MM/dd/yyyy").ToUpper().Trim();
                                        if (dr["Item"].ToString().ToLower().Trim() == "DrugName".ToLower())
                                        {
                                            str = dtPRN.Rows[i]["Drug_Name"].ToString().Trim();
                                            // The name is cut only once it reaches DrugLength.
                                            // With DrugLength 10, Amoxicillin becomes Amoxicilli,
                                            // while a name of 9 characters is kept whole.
                                            if (str.Length >= DrugLength)
                                                str = str.Substring(0, DrugLength).Trim();
                                        }
                                        if (dr["Item"].ToString().ToLower().Trim() == "Sig".ToLower())
                                        {
                                            str = dtPRN.Rows[i]["SigInfo"].ToString().Trim();
                                            if (str.Length >= SigBreakLength)
                                                str = str.Substring(0, SigBreakLength).Trim();
                                        }
                                        if (dr["Item"].ToString().ToLower().Trim() == "GenericDrug".ToLower())
                                        {
                                            // A generic name is looked up only when Generic_Drug
                                            // is the text 1; otherwise the slot stays blank.
                                            if (dtPRN.Rows[i]["Generic_Drug"].ToString().Trim() == "1")
                                            {
                                                // GenericDrugQuery is used as a template: $DrugID$
                                                // is replaced with this prescription's DrugId and
                                                // its order by Drug_Name clause is removed before
                                                // the query runs. This is one query per slot.
                                                DataTable dtRest = DB.GetData(GlobalVariables.GenericDrugQuery.Replace("$DrugID$", dtPRN.Rows[i]["DrugId"].ToString().Trim()).Replace("order by Drug_Name", ""));
                                                if (dtRest.Rows.Count > 0)
                                                {
                                                    // Line breaks are removed and the generic name is
                                                    // cut at DrugLength. There is no separate length
                                                    // setting for generic names.
                                                    str = dtRest.Rows[0]["GenericDrug"].ToString().Trim().Replace("\r\n", "");
                                                    if (str.Length >= DrugLength)
                                                        str = str.Substring(0, DrugLength).Trim();
                                                }

                                            }
                                        }
                                        if (dr["Item"].ToString().ToLower().Trim() == "PrescriberName".ToLower())
                                        {
                                            str = dtPRN.Rows[i]["PrescriberName"].ToString().Trim();
                                            // Prescriber names are cut at the PrescriberLength of
                                            // this layout row. The DEA number below is drawn
                                            // whole.
                                            if (str.Length >= PresLength)
                                                str = str.Substring(0, PresLength).Trim();
                                        }
                                        if (dr["Item"].ToString().ToLower().Trim() == "DEANo".ToLower())
                                            str = dtPRN.Rows[i]["DEA_Number"].ToString().Trim();

                                        if (i != 0)
                                            SectionGap = Convert.ToDecimal(strSectionGap);
                                        // Same Y rule as the placeholder pass (TopAlign +
                                        // SectionGap*i + i), so data lands where the preview
                                        // without Rx# put the item names.
                                        drawLabelStringDoc(e, df, str, (float)Convert.ToDecimal(dr["LeftAlign"].ToString()), (float)(Convert.ToDecimal(dr["TopAlign"].ToString()) + SectionGap * i + i), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                                    }
                                    catch
                                    {
                                    }
                                }
                                // The second column reads the same dtPRN rows 0 to 8 as the first
                                // and is shifted right by Horgap; it is drawn only when Horgap is
                                // above 0.
                                if (Horgap > 0)
                                {

                                    for (int i = 0; i < 9; i++) // second only
                                    {
                                        try
                                        {
                                            str = "";
                                            if (i != 0)
                                                SectionGap = Convert.ToDecimal(strSectionGap);
                                            if (dr["Item"].ToString().ToLower().Trim() == "Rx".ToLower())
                                                str = dtPRN.Rows[i]["RxGroupID"].ToString().Trim();
                                            if (dr["Item"].ToString().ToLower().Trim() == "WrittenDate".ToLower())
                                                str = Convert.ToDateTime(dtPRN.Rows[i]["Written_Date"].ToString().Trim()).ToString("MM/dd/yyyy").ToUpper().Trim();
                                            if (dr["Item"].ToString().ToLower().Trim() == "DrugName".ToLower())
                                            {
                                                str = dtPRN.Rows[i]["Drug_Name"].ToString().Trim();
                                                if (str.Length >= DrugLength)
                                                    str = str.Substring(0, DrugLength).Trim();
                                            }
                                            if (dr["Item"].ToString().ToLower().Trim() == "Sig".ToLower())
                                            {
                                                str = dtPRN.Rows[i]["SigInfo"].ToString().Trim();
                                                if (str.Length >= SigBreakLength)
                                                    str = str.Substring(0, SigBreakLength).Trim();
                                            }
                                            if (dr["Item"].ToString().ToLower().Trim() == "GenericDrug".ToLower())
                                            {
                                                if (dtPRN.Rows[i]["Generic_Drug"].ToString().Trim() == "1")
                                                {
                                                    DataTable dtRest = DB.GetData(GlobalVariables.GenericDrugQuery.Replace("$DrugID$", dtPRN.Rows[i]["DrugId"].ToString().Trim()).Replace("order by Drug_Name", ""));
                                                    if (dtRest.Rows.Count > 0)
                                                    {
                                                        str = dtRest.Rows[0]["GenericDrug"].ToString().Trim().Replace("\r\n", "");
                                                        if (str.Length >= DrugLength)
                                                            str = str.Substring(0, DrugLength).Trim();
                                                    }

                                                }
                                            }
                                            if (dr["Item"].ToString().ToLower().Trim() == "PrescriberName".ToLower())
                                            {
                                                str = dtPRN.Rows[i]["PrescriberName"].ToString().Trim();
                                                if (str.Length >= PresLength)
                                                    str = str.Substring(0, PresLength).Trim();
                                            }
                                            if (dr["Item"].ToString().ToLower().Trim() == "DEANo".ToLower())
                                                str = dtPRN.Rows[i]["DEA_Number"].ToString().Trim();

                                            drawLabelStringDoc(e, df, str, (float)(Convert.ToDecimal(dr["LeftAlign"].ToString()) + Horgap), (float)(Convert.ToDecimal(dr["TopAlign"].ToString()) + SectionGap * i + i), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                            else if (TimeItems.Contains(dr["Item"].ToString()))
                            {
                                // Time rows draw the item name, not data, with the same Y rule as
                                // DrawMARLabel.
                                for (int i = 0; i < 6; i++)
                                {
                                    try
                                    {
                                        if (i != 0)
                                            SectionGap = Convert.ToDecimal(strSectionGap);
                                        drawTimeLabelStringDoc(e, df, dr["Item"].ToString(), (float)Convert.ToDecimal(dr["LeftAlign"].ToString()),
                                            (float)(Convert.ToDecimal(dr["TopAlign"].ToString()) + SectionGap * i - (2 * i + i / 3 - i)), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                                    }
                                    catch
                                    {
                                    }

                                }
                            }
                            else
                            {
                                // Header items are drawn once and filled from the first dtPRN
                                // row's patient. The nursing home and physician lookup below runs
                                // again for every header row, before the item is known.
                                str = "";
                                string PatientID = dtPRN.Rows[0]["PatientID"].ToString();
                                // Pno rises by one for every header row reached, up to and
                                // including the PageNo row itself.
                                Pno = Pno + 1;
                                // Comes from the empty column the dtPRN query adds, so the
                                // fallback 1 is used whenever that value is empty.
                                string TotalPage = dtPRN.Rows[0]["TotalPage"].ToString();
                                if (TotalPage == "") TotalPage = "1";
                                // The left joins keep the patient row when the nursing home or a
                                // physician is missing. isnull turns those fields into empty text,
                                // except LTCPhone, which is not wrapped.
                                DataTable dtPatVerify = DB.GetData("select isnull(N.recordid,'0') recordid ,isnull(N.Nursing_HomeName,'') Nursing_HomeName,N.Phone as 'LTCPhone',  isnull(Pr2.PrescriberName,'') as 'AltPhysician',isnull(Pr1.PrescriberName,'') as 'Physician', isnull(Pr1.Office_Phone,'') Phone ,  isnull(Pr2.Office_Phone,'') as 'AltPhone' from rx_patient P left join RX_NursingHome N on P.nursingid = N.recordid  left join RX_Prescriber Pr1 on P.AttendingPhysician = Pr1.recordid  left join RX_Prescriber Pr2 on P.AlternatePhysician = Pr2.recordid where P.recordid = " + PatientID);
                                // Every header branch also requires the row's IsVisible to read 1
                                // as text. Otherwise str stays empty and the check before drawing
                                // skips the item.
                                if (dr["Item"].ToString().ToLower().Trim() == "LTCName".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    if (dtPatVerify != null && dtPatVerify.Rows.Count > 0 && dtPatVerify.Rows[0]["Nursing_HomeName"].ToString() != "" && dtPatVerify.Rows[0]["Nursing_HomeName"].ToString() != null)
                                    {
                                        string LTCPhone = dtPatVerify.Rows[0]["LTCPhone"].ToString();
                                        if (GARLADOR.ClsGeneral.IsNumeric(LTCPhone.Replace("-", "")))
                                        {
                                            // Dashes are removed and the digits are reformatted as
                                            // a number. For example, 123-456-7890 or 1234567890
                                            // both print as 123-456-7890.
                                            LTCPhone = string.Format("{0:###-###-####}", double.Parse(LTCPhone.Replace("-", "")));
                                        }
                                        str = dtPatVerify.Rows[0]["Nursing_HomeName"].ToString() + " (" + LTCPhone + ")";
                                    }
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "PharmacyName".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    // The pharmacy name and phone come from the global settings
                                    // rather than the database, formatted the same way as the
                                    // nursing home phone.
                                    if (GlobalVariables.PharmacyName != "" && GlobalVariables.PharmacyName != null)
                                    {
                                        string PhPhone = GlobalVariables.PhPhone;
                                        if (GARLADOR.ClsGeneral.IsNumeric(PhPhone.Replace("-", "")))
                                        {
                                            PhPhone = string.Format("{0:###-###-####}", double.Parse(PhPhone.Replace("-", "")));
                                        }
                                        str = GlobalVariables.PharmacyName + " (" + PhPhone + ")";
                                    }
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "ToDate".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    // ToDate and FromDate both show GlobalVariables.CurrentDate in
                                    // MM/dd/yyyy form.
                                    str = GlobalVariables.CurrentDate.ToString("MM/dd/yyyy");
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "FromDate".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    str = GlobalVariables.CurrentDate.ToString("MM/dd/yyyy");
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "Physician".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    if (dtPatVerify != null && dtPatVerify.Rows.Count > 0 && dtPatVerify.Rows[0]["Physician"].ToString() != "" && dtPatVerify.Rows[0]["Physician"].ToString() != null)
                                    {
                                        // The attending physician is printed with Dr. in front. It
                                        // stays blank when the lookup returned no name.
                                        str = "Dr. " + dtPatVerify.Rows[0]["Physician"].ToString();

                                    }
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "AltPhysician".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    if (dtPatVerify != null && dtPatVerify.Rows.Count > 0 && dtPatVerify.Rows[0]["AltPhysician"].ToString() != "" && dtPatVerify.Rows[0]["Physician"].ToString() != null)
                                    {
                                        str = "Dr. " + dtPatVerify.Rows[0]["AltPhysician"].ToString();

                                    }
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "Allergies".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    string AlText = "";
                                    if (GARLADOR.ClsGeneral.IsNumeric(dtPRN.Rows[0]["PatientID"].ToString()))
                                    {
                                        // Builds three comma lists of the patient's MAR-flagged
                                        // allergies, split by alergytype 1, 2 and 3. Quotes and
                                        // commas inside each entry are removed, STUFF drops the
                                        // leading comma that FOR XML PATH leaves, and type 3 skips
                                        // entries that read No Known Allergy.
                                        DataTable Dt = DB.GetData("SELECT  STUFF(( SELECT ',' + replace(replace(alergytext,'''',''),',','') FROM Rx_PatientAlergyMaster where  isnull(IsMar,0)=1 and alergytype=1 and patientid=" + dtPRN.Rows[0]["PatientID"].ToString() + " and ltrim(rtrim(isnull(alergytext,'')))!='' FOR XML PATH('')), 1, 1, '') AS Alergy ,STUFF(( SELECT ',' + replace(replace(alergytext,'''',''),',','') FROM Rx_PatientAlergyMaster where isnull(IsMar,0)=1 and alergytype=2 and patientid=" + dtPRN.Rows[0]["PatientID"].ToString() + " and ltrim(rtrim(isnull(alergytext,'')))!='' FOR XML PATH('')), 1, 1, '') AS DrugAlergy,STUFF(( SELECT ',' + replace(replace(alergytext,'''',''),',','') FROM Rx_PatientAlergyMaster where isnull(IsMar,0)=1 and ltrim(rtrim(lower(alergytext))) != lower('No Known Allergy') and alergytype=3 and patientid=" + dtPRN.Rows[0]["PatientID"].ToString() + " and ltrim(rtrim(isnull(alergytext,'')))!='' FOR XML PATH('')), 1, 1, '') AS AlergyText");
                                        string Alergy = GARLADOR.ClsGeneral.GetDataField(Dt, "Alergy", 0);
                                        string DrugAlergy = GARLADOR.ClsGeneral.GetDataField(Dt, "DrugAlergy", 0);
                                        string AlergyText = GARLADOR.ClsGeneral.GetDataField(Dt, "AlergyText", 0);
                                        AlText = "";
                                        // The non-empty lists are joined with commas in type
                                        // order. For example, Dust, then Penicillin,Sulfa, then
                                        // nothing gives Dust,Penicillin,Sulfa.
                                        if (Alergy != "") AlText += Alergy.Trim();
                                        if (DrugAlergy != "")
                                        {
                                            if (AlText.Trim() != "")
                                                AlText = AlText + "," + DrugAlergy.Trim();
                                            else
                                                AlText = DrugAlergy.Trim();
                                        }
                                        if (AlergyText != "")
                                        {
                                            if (AlText.Trim() != "")
                                                AlText = AlText + "," + AlergyText.Trim();
                                            else
                                                AlText = AlergyText.Trim();
                                        }
                                        AlText = AlText.Trim();
                                        // When all three lists are empty, the fixed text Not Known
                                        // Allergies is printed instead.
                                        if (AlText.Trim() == "") AlText = "Not Known Allergies";
                                        // The text is passed through InsertNewLine with 50 and a
                                        // space, and then only the first two CRLF-separated lines
                                        // are kept.
                                        AlText = GARLADOR.ClsGeneral.InsertNewLine(50, AlText, " ", true);
                                        string[] SplitStr = AlText.Split(new[] { "\r\n" }, StringSplitOptions.None);
                                        if (SplitStr.Length >= 2)
                                            AlText = SplitStr[0] + "\r\n" + SplitStr[1];
                                        else if (SplitStr.Length == 1)
                                            AlText = SplitStr[0];
                                        else
                                            AlText = "";
                                    }
                                    if (AlText != "")
                                    {
                                        if (AlText.LastIndexOf(',') == 1)
                                            AlText = AlText.Substring(0, (AlText.Length - 1));
                                        str = AlText;
                                    }
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "Phone".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    if (dtPatVerify != null && dtPatVerify.Rows.Count > 0 && dtPatVerify.Rows[0]["Phone"].ToString() != "" && dtPatVerify.Rows[0]["Phone"].ToString() != null)
                                    {
                                        string Phone = dtPatVerify.Rows[0]["Phone"].ToString();
                                        if (GARLADOR.ClsGeneral.IsNumeric(Phone.Replace("-", "")))
                                        {
                                            Phone = string.Format("{0:###-###-####}", double.Parse(Phone.Replace("-", "")));
                                        }
                                        str = Phone;
                                    }
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "AltPhone".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    if (dtPatVerify != null && dtPatVerify.Rows.Count > 0 && dtPatVerify.Rows[0]["AltPhone"].ToString() != "" && dtPatVerify.Rows[0]["AltPhone"].ToString() != null)
                                    {
                                        string AltPhone = dtPatVerify.Rows[0]["AltPhone"].ToString();
                                        if (GARLADOR.ClsGeneral.IsNumeric(AltPhone.Replace("-", "")))
                                        {
                                            AltPhone = string.Format("{0:###-###-####}", double.Parse(AltPhone.Replace("-", "")));
                                        }
                                        str = AltPhone;
                                    }
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "PatientName".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    // Patient name, DOB and gender come from the first dtPRN row
                                    // as stored, with no formatting.
                                    if (dtPRN.Rows[0]["PatientName"].ToString() != "")
                                        str = dtPRN.Rows[0]["PatientName"].ToString();
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "DOB".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    if (dtPRN.Rows[0]["DOB"].ToString() != "")
                                        str = dtPRN.Rows[0]["DOB"].ToString();
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "Gender".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    if (dtPRN.Rows[0]["Gender"].ToString() != "")
                                        str = dtPRN.Rows[0]["Gender"].ToString();
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "Diagnosis".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    string Dia = dtPRN.Rows[0]["Diagnosis"].ToString();
                                    // The diagnosis is passed through InsertNewLine with 100, cut
                                    // to its first two lines and upper-cased. Diet below follows
                                    // the same steps.
                                    Dia = GARLADOR.ClsGeneral.InsertNewLine(100, Dia, " ", true);
                                    string[] SplitStr = Dia.Split(new[] { "\r\n" }, StringSplitOptions.None);
                                    if (SplitStr.Length >= 2)
                                        Dia = SplitStr[0] + "\r\n" + SplitStr[1];
                                    else if (SplitStr.Length == 1)
                                        Dia = SplitStr[0];
                                    else
                                        Dia = "";
                                    if (Dia != "")
                                        str = Dia.ToUpper();
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "Diet".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    string Diet = dtPRN.Rows[0]["Diet"].ToString();
                                    Diet = GARLADOR.ClsGeneral.InsertNewLine(100, Diet, " ", true);
                                    string[] SplitStr = Diet.Split(new[] { "\r\n" }, StringSplitOptions.None);
                                    if (SplitStr.Length >= 2)
                                        Diet = SplitStr[0] + "\r\n" + SplitStr[1];
                                    else if (SplitStr.Length == 1)
                                        Diet = SplitStr[0];
                                    else
                                        Diet = "";
                                    if (Diet != "")
                                        str = Diet.ToUpper();
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "Room".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    // Room and bed come from the first dtPRN row and are
                                    // upper-cased.
                                    if (dtPRN.Rows[0]["Room"].ToString() != "")
                                        str = dtPRN.Rows[0]["Room"].ToString().ToUpper();
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "Bed".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    if (dtPRN.Rows[0]["Bed"].ToString() != "")
                                        str = dtPRN.Rows[0]["Bed"].ToString().ToUpper();
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "Name".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    // The full underlined line is built here, so
                                    // drawLabelStringDoc, which extends only the bare word Name,
                                    // draws it unchanged.
                                    str = "Name : _______________  _______________  _______________  _______________  _______________  _______________  ";
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "AdmissionDate".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    string AdmissionDate = dtPRN.Rows[0]["PAdmissionDate"].ToString();
                                    // A non-empty admission date is parsed and reformatted as
                                    // MM/dd/yyyy. A value that does not parse throws and drops the
                                    // item.
                                    if (AdmissionDate.Trim() != "") AdmissionDate = Convert.ToDateTime(AdmissionDate).ToString("MM/dd/yyyy");
                                    if (AdmissionDate != "")
                                        str = AdmissionDate.ToUpper();
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "PageNo".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    // Pno has already been raised for this row, so it is at least
                                    // 1 here.
                                    if (Pno != 0)
                                        str = "Page " + Pno.ToString() + " of " + TotalPage;
                                }
                                // Header items with no text are not drawn, unlike drug slots,
                                // which draw even an empty string.
                                if (str.Trim() != "")
                                {
                                    drawLabelStringDoc(e, df, str, (float)Convert.ToDecimal(dr["LeftAlign"].ToString()), (float)Convert.ToDecimal(dr["TopAlign"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                else //non Prn
                {
                    // The NON-PRN data pass fills 6 slots from dtPRN rows 0 to 5 in one column,
                    // whatever Rx_HorGap holds.
                    foreach (DataRow dr in dt1.Rows)//6 set
                    {
                        try
                        {
                            str = "";
                            SigBreakLength = Convert.ToInt32(dr["SigLineBreak"].ToString().Trim() == "" ? "10" : dr["SigLineBreak"].ToString().Trim());
                            DrugLength = Convert.ToInt32(dr["DrugLength"].ToString().Trim() == "" ? "10" : dr["DrugLength"].ToString().Trim());
                            // NON-PRN rows store no separate prescriber length, so prescriber
                            // names are cut at the drug length.
                            PresLength = DrugLength;
                            SectionGap = Convert.ToDecimal(strSectionGap);
                            if (DrugItems.Contains(dr["Item"].ToString()))
                            {
                                for (int i = 0; i < 6; i++) // first only
                                {
                                    try
                                    {
                                        str = "";
                                        if (i != 0)
                                            SectionGap = Convert.ToDecimal(strSectionGap);
                                        // Same per-item filling as the PRN pass. The Rx number,
                                        // date, drug, sig, generic name, prescriber and DEA number
                                        // come from row i.
                                        if (dr["Item"].ToString().ToLower().Trim() == "Rx".ToLower())
                                            str = dtPRN.Rows[i]["RxGroupID"].ToString().Trim();
                                        if (dr["Item"].ToString().ToLower().Trim() == "WrittenDate".ToLower())
                                            str = Convert.ToDateTime(dtPRN.Rows[i]["Written_Date"].ToString().Trim()).ToString("MM/dd/yyyy").ToUpper().Trim();
                                        if (dr["Item"].ToString().ToLower().Trim() == "DrugName".ToLower())
                                        {
                                            str = dtPRN.Rows[i]["Drug_Name"].ToString().Trim();
                                            if (str.Length >= DrugLength)
                                                str = str.Substring(0, DrugLength).Trim();
                                        }
                                        if (dr["Item"].ToString().ToLower().Trim() == "Sig".ToLower())
                                        {
                                            str = dtPRN.Rows[i]["SigInfo"].ToString().Trim();
                                            if (str.Length >= SigBreakLength)
                                                str = str.Substring(0, SigBreakLength).Trim();
                                        }
                                        if (dr["Item"].ToString().ToLower().Trim() == "GenericDrug".ToLower())
                                        {
                                            if (dtPRN.Rows[i]["Generic_Drug"].ToString().Trim() == "1")
                                            {
                                                DataTable dtRest = DB.GetData(GlobalVariables.GenericDrugQuery.Replace("$DrugID$", dtPRN.Rows[i]["DrugId"].ToString().Trim()).Replace("order by Drug_Name", ""));
                                                if (dtRest.Rows.Count > 0)
                                                {
                                                    str = dtRest.Rows[0]["GenericDrug"].ToString().Trim().Replace("\r\n", "");
                                                    if (str.Length >= DrugLength)
                                                        str = str.Substring(0, DrugLength).Trim();
                                                }

                                            }
                                        }
                                        if (dr["Item"].ToString().ToLower().Trim() == "PrescriberName".ToLower())
                                        {
                                            str = dtPRN.Rows[i]["PrescriberName"].ToString().Trim();
                                            if (str.Length >= PresLength)
                                                str = str.Substring(0, PresLength).Trim();
                                        }
                                        if (dr["Item"].ToString().ToLower().Trim() == "DEANo".ToLower())
                                            str = dtPRN.Rows[i]["DEA_Number"].ToString().Trim();

                                        // Same Y rule as the PRN pass, with no second-column loop
                                        // after it.
                                        drawLabelStringDoc(e, df, str, (float)Convert.ToDecimal(dr["LeftAlign"].ToString()), (float)(Convert.ToDecimal(dr["TopAlign"].ToString()) + SectionGap * i + i), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                                    }
                                    catch
                                    {
                                    }
                                }

                            }
                            else if (TimeItems.Contains(dr["Item"].ToString()))
                            {
                                // Time rows draw their item name with the same upward adjustment
                                // as everywhere else: i + i/3 subtracted.
                                for (int i = 0; i < 6; i++)
                                {
                                    try
                                    {
                                        if (i != 0)
                                            SectionGap = Convert.ToDecimal(strSectionGap);
                                        drawTimeLabelStringDoc(e, df, dr["Item"].ToString(), (float)Convert.ToDecimal(dr["LeftAlign"].ToString()),
                                            (float)(Convert.ToDecimal(dr["TopAlign"].ToString()) + SectionGap * i - (2 * i + i / 3 - i)), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            else
                            {
                                // The NON-PRN header items follow the PRN branch step for step:
                                // first dtPRN row, a fresh patient lookup per row, and the same
                                // page counter.
                                str = "";
                                string PatientID = dtPRN.Rows[0]["PatientID"].ToString();
                                Pno = Pno + 1;
                                string TotalPage = dtPRN.Rows[0]["TotalPage"].ToString();
                                if (TotalPage == "") TotalPage = "1";
                                DataTable dtPatVerify = DB.GetData("select isnull(N.recordid,'0') recordid ,isnull(N.Nursing_HomeName,'') Nursing_HomeName,N.Phone as 'LTCPhone',  isnull(Pr2.PrescriberName,'') as 'AltPhysician',isnull(Pr1.PrescriberName,'') as 'Physician', isnull(Pr1.Office_Phone,'') Phone ,  isnull(Pr2.Office_Phone,'') as 'AltPhone' from rx_patient P left join RX_NursingHome N on P.nursingid = N.recordid  left join RX_Prescriber Pr1 on P.AttendingPhysician = Pr1.recordid  left join RX_Prescriber Pr2 on P.AlternatePhysician = Pr2.recordid where P.recordid = " + PatientID);
                                if (dr["Item"].ToString().ToLower().Trim() == "LTCName".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    if (dtPatVerify != null && dtPatVerify.Rows.Count > 0 && dtPatVerify.Rows[0]["Nursing_HomeName"].ToString() != "" && dtPatVerify.Rows[0]["Nursing_HomeName"].ToString() != null)
                                    {
                                        string LTCPhone = dtPatVerify.Rows[0]["LTCPhone"].ToString();
                                        if (GARLADOR.ClsGeneral.IsNumeric(LTCPhone.Replace("-", "")))
                                        {
                                            LTCPhone = string.Format("{0:###-###-####}", double.Parse(LTCPhone.Replace("-", "")));
                                        }
                                        str = dtPatVerify.Rows[0]["Nursing_HomeName"].ToString() + " (" + LTCPhone + ")";
                                    }
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "PharmacyName".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    if (GlobalVariables.PharmacyName != "" && GlobalVariables.PharmacyName != null)
                                    {
                                        string PhPhone = GlobalVariables.PhPhone;
                                        if (GARLADOR.ClsGeneral.IsNumeric(PhPhone.Replace("-", "")))
                                        {
                                            PhPhone = string.Format("{0:###-###-####}", double.Parse(PhPhone.Replace("-", "")));
                                        }
                                        str = GlobalVariables.PharmacyName + " (" + PhPhone + ")";
                                    }
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "ToDate".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    str = GlobalVariables.CurrentDate.ToString("MM/dd/yyyy");

                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "FromDate".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    str = GlobalVariables.CurrentDate.ToString("MM/dd/yyyy");
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "Physician".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    if (dtPatVerify != null && dtPatVerify.Rows.Count > 0 && dtPatVerify.Rows[0]["Physician"].ToString() != "" && dtPatVerify.Rows[0]["Physician"].ToString() != null)
                                    {
                                        str = "Dr. " + dtPatVerify.Rows[0]["Physician"].ToString();


                                    }
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "AltPhysician".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    if (dtPatVerify != null && dtPatVerify.Rows.Count > 0 && dtPatVerify.Rows[0]["AltPhysician"].ToString() != "" && dtPatVerify.Rows[0]["Physician"].ToString() != null)
                                    {
                                        str = "Dr. " + dtPatVerify.Rows[0]["AltPhysician"].ToString();


                                    }
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "Allergies".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    string AlText = "";
                                    if (GARLADOR.ClsGeneral.IsNumeric(dtPRN.Rows[0]["PatientID"].ToString()))
                                    {
                                        // Same allergy query as the PRN pass, keyed by the first
                                        // dtPRN row's PatientID.
                                        DataTable Dt = DB.GetData("SELECT  STUFF(( SELECT ',' + replace(replace(alergytext,'''',''),',','') FROM Rx_PatientAlergyMaster where  isnull(IsMar,0)=1 and alergytype=1 and patientid=" + dtPRN.Rows[0]["PatientID"].ToString() + " and ltrim(rtrim(isnull(alergytext,'')))!='' FOR XML PATH('')), 1, 1, '') AS Alergy ,STUFF(( SELECT ',' + replace(replace(alergytext,'''',''),',','') FROM Rx_PatientAlergyMaster where isnull(IsMar,0)=1 and alergytype=2 and patientid=" + dtPRN.Rows[0]["PatientID"].ToString() + " and ltrim(rtrim(isnull(alergytext,'')))!='' FOR XML PATH('')), 1, 1, '') AS DrugAlergy,STUFF(( SELECT ',' + replace(replace(alergytext,'''',''),',','') FROM Rx_PatientAlergyMaster where isnull(IsMar,0)=1 and ltrim(rtrim(lower(alergytext))) != lower('No Known Allergy') and alergytype=3 and patientid=" + dtPRN.Rows[0]["PatientID"].ToString() + " and ltrim(rtrim(isnull(alergytext,'')))!='' FOR XML PATH('')), 1, 1, '') AS AlergyText");
                                        string Alergy = GARLADOR.ClsGeneral.GetDataField(Dt, "Alergy", 0);
                                        string DrugAlergy = GARLADOR.ClsGeneral.GetDataField(Dt, "DrugAlergy", 0);
                                        string AlergyText = GARLADOR.ClsGeneral.GetDataField(Dt, "AlergyText", 0);
                                        AlText = "";
                                        if (Alergy != "") AlText += Alergy.Trim();
                                        if (DrugAlergy != "")
                                        {
                                            if (AlText.Trim() != "")
                                                AlText = AlText + "," + DrugAlergy.Trim();
                                            else
                                                AlText = DrugAlergy.Trim();
                                        }
                                        if (AlergyText != "")
                                        {
                                            if (AlText.Trim() != "")
                                                AlText = AlText + "," + AlergyText.Trim();
                                            else
                                                AlText = AlergyText.Trim();
                                        }
                                        AlText = AlText.Trim();
                                        if (AlText.Trim() == "") AlText = "Not Known Allergies";
                                        // The width 50 and the two-line limit match the PRN pass.
                                        AlText = GARLADOR.ClsGeneral.InsertNewLine(50, AlText, " ", true);
                                        string[] SplitStr = AlText.Split(new[] { "\r\n" }, StringSplitOptions.None);
                                        if (SplitStr.Length >= 2)
                                            AlText = SplitStr[0] + "\r\n" + SplitStr[1];
                                        else if (SplitStr.Length == 1)
                                            AlText = SplitStr[0];
                                        else
                                            AlText = "";
                                    }
                                    if (AlText != "")
                                    {
                                        if (AlText.LastIndexOf(',') == 1)
                                            AlText = AlText.Substring(0, (AlText.Length - 1));
                                        str = AlText;
                                    }
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "Phone".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    if (dtPatVerify != null && dtPatVerify.Rows.Count > 0 && dtPatVerify.Rows[0]["Phone"].ToString() != "" && dtPatVerify.Rows[0]["Phone"].ToString() != null)
                                    {
                                        string Phone = dtPatVerify.Rows[0]["Phone"].ToString();
                                        if (GARLADOR.ClsGeneral.IsNumeric(Phone.Replace("-", "")))
                                        {
                                            Phone = string.Format("{0:###-###-####}", double.Parse(Phone.Replace("-", "")));
                                        }
                                        str = Phone;
                                    }
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "AltPhone".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    if (dtPatVerify != null && dtPatVerify.Rows.Count > 0 && dtPatVerify.Rows[0]["AltPhone"].ToString() != "" && dtPatVerify.Rows[0]["AltPhone"].ToString() != null)
                                    {
                                        string AltPhone = dtPatVerify.Rows[0]["AltPhone"].ToString();
                                        if (GARLADOR.ClsGeneral.IsNumeric(AltPhone.Replace("-", "")))
                                        {
                                            AltPhone = string.Format("{0:###-###-####}", double.Parse(AltPhone.Replace("-", "")));
                                        }
                                        str = AltPhone;
                                    }
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "PatientName".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    if (dtPRN.Rows[0]["PatientName"].ToString() != "")
                                        str = dtPRN.Rows[0]["PatientName"].ToString();
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "DOB".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    if (dtPRN.Rows[0]["DOB"].ToString() != "")
                                        str = dtPRN.Rows[0]["DOB"].ToString();
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "Gender".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    if (dtPRN.Rows[0]["Gender"].ToString() != "")
                                        str = dtPRN.Rows[0]["Gender"].ToString();
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "Diagnosis".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    string Dia = dtPRN.Rows[0]["Diagnosis"].ToString();
                                    Dia = GARLADOR.ClsGeneral.InsertNewLine(100, Dia, " ", true);
                                    string[] SplitStr = Dia.Split(new[] { "\r\n" }, StringSplitOptions.None);
                                    if (SplitStr.Length >= 2)
                                        Dia = SplitStr[0] + "\r\n" + SplitStr[1];
                                    else if (SplitStr.Length == 1)
                                        Dia = SplitStr[0];
                                    else
                                        Dia = "";
                                    if (Dia != "")
                                        str = Dia.ToUpper();
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "Diet".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    string Diet = dtPRN.Rows[0]["Diet"].ToString();
                                    Diet = GARLADOR.ClsGeneral.InsertNewLine(100, Diet, " ", true);
                                    string[] SplitStr = Diet.Split(new[] { "\r\n" }, StringSplitOptions.None);
                                    if (SplitStr.Length >= 2)
                                        Diet = SplitStr[0] + "\r\n" + SplitStr[1];
                                    else if (SplitStr.Length == 1)
                                        Diet = SplitStr[0];
                                    else
                                        Diet = "";
                                    if (Diet != "")
                                        str = Diet.ToUpper();
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "Room".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    if (dtPRN.Rows[0]["Room"].ToString() != "")
                                        str = dtPRN.Rows[0]["Room"].ToString().ToUpper();
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "Bed".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    if (dtPRN.Rows[0]["Bed"].ToString() != "")
                                        str = dtPRN.Rows[0]["Bed"].ToString().ToUpper();
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "Name".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    // The fixed underlined Name line, identical to the PRN pass.
                                    str = "Name : _______________  _______________  _______________  _______________  _______________  _______________  ";
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "AdmissionDate".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    string AdmissionDate = dtPRN.Rows[0]["PAdmissionDate"].ToString();
                                    if (AdmissionDate.Trim() != "") AdmissionDate = Convert.ToDateTime(AdmissionDate).ToString("MM/dd/yyyy");
                                    if (AdmissionDate != "")
                                        str = AdmissionDate.ToUpper();
                                }
                                else if (dr["Item"].ToString().ToLower().Trim() == "PageNo".ToLower() && dr["IsVisible"].ToString().Trim() == "1")
                                {
                                    if (Pno != 0)
                                        str = "Page " + Pno.ToString() + " of " + TotalPage;
                                }
                                // As in the PRN pass, empty header text is skipped and drawing
                                // uses the row's stored position, size and bold flag.
                                if (str.Trim() != "")
                                {
                                    drawLabelStringDoc(e, df, str, (float)Convert.ToDecimal(dr["LeftAlign"].ToString()), (float)Convert.ToDecimal(dr["TopAlign"].ToString()), (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString());
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("APDFormSetting", "DrawMARLabel", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        /// <summary>
        /// Frees the designer component container, when one exists, before the base Form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The header panel holds Cancel, the title and the shared font family
        /// combo. The NON-PRN tab holds its grid, three number boxes and four buttons, and the PRN
        /// tab holds its grid, five number boxes and four buttons. Only the NON-PRN grid and
        /// buttons get the click, data-error and hover handlers. The form's Load and KeyDown events
        /// run the fill and the Escape handling.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpHeader = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbFontFamily = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnPreview = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnDefaultSetting = new System.Windows.Forms.Button();
            this.dgvNonPrn = new System.Windows.Forms.DataGridView();
            this.txtDrugCharLeng = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtSigLineBreak = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtGap = new GARLADOR.Controls.NumGARLADORCtrl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabNonPrn = new System.Windows.Forms.TabPage();
            this.tabPrn = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.txtDrugCharLengPrn = new GARLADOR.Controls.NumGARLADORCtrl();
            this.button4 = new System.Windows.Forms.Button();
            this.txtGapPrn = new GARLADOR.Controls.NumGARLADORCtrl();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSigLineBreakPrn = new GARLADOR.Controls.NumGARLADORCtrl();
            this.label8 = new System.Windows.Forms.Label();
            this.dgvPRN = new System.Windows.Forms.DataGridView();
            this.txtGapPrnCol = new GARLADOR.Controls.NumGARLADORCtrl();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPresCharLengPrn = new GARLADOR.Controls.NumGARLADORCtrl();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonPrn)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabNonPrn.SuspendLayout();
            this.tabPrn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPRN)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.btnCancel);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.cmbFontFamily);
            this.grpHeader.Controls.Add(this.label5);
            this.grpHeader.Location = new System.Drawing.Point(4, 4);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1095, 35);
            this.grpHeader.TabIndex = 767564859;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1011, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 29);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(198, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "APD MAR Form Setting";
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("arial", 8F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Location = new System.Drawing.Point(909, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(72, 28);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "Pr&int";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("arial", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(408, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 13);
            this.label2.TabIndex = 767564881;
            this.label2.Text = "Drug Char Length";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("arial", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(795, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 13);
            this.label5.TabIndex = 767564879;
            this.label5.Text = "Font Family";
            // 
            // cmbFontFamily
            // 
            this.cmbFontFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFontFamily.Font = new System.Drawing.Font("arial", 8F, System.Drawing.FontStyle.Bold);
            this.cmbFontFamily.FormattingEnabled = true;
            this.cmbFontFamily.Items.AddRange(new object[] {
            "Tray 1",
            "Tray 2",
            "Tray 3"});
            this.cmbFontFamily.Location = new System.Drawing.Point(872, 7);
            this.cmbFontFamily.Name = "cmbFontFamily";
            this.cmbFontFamily.Size = new System.Drawing.Size(133, 21);
            this.cmbFontFamily.TabIndex = 5;
            this.cmbFontFamily.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbFontFamily.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFontFamily.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbFontFamily_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("arial", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(243, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 767564877;
            this.label1.Text = "Sig Line Break :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(104, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 767564875;
            this.label7.Text = "Gap in Rx : ";
            // 
            // btnPreview
            // 
            this.btnPreview.Font = new System.Drawing.Font("arial", 8F, System.Drawing.FontStyle.Bold);
            this.btnPreview.Location = new System.Drawing.Point(747, 2);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(80, 28);
            this.btnPreview.TabIndex = 7;
            this.btnPreview.Text = "Pre&view";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnPreview.Click += new System.EventHandler(this.button1_Click);
            this.btnPreview.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnPreview.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnPreview.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // BtnSave
            // 
            this.BtnSave.Font = new System.Drawing.Font("arial", 8F, System.Drawing.FontStyle.Bold);
            this.BtnSave.Location = new System.Drawing.Point(832, 2);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(72, 28);
            this.BtnSave.TabIndex = 8;
            this.BtnSave.Text = "&Save";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            this.BtnSave.Leave += new System.EventHandler(this.btnSave_Leave);
            this.BtnSave.Enter += new System.EventHandler(this.btnSave_Enter);
            this.BtnSave.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // BtnDefaultSetting
            // 
            this.BtnDefaultSetting.Font = new System.Drawing.Font("arial", 8F, System.Drawing.FontStyle.Bold);
            this.BtnDefaultSetting.Location = new System.Drawing.Point(606, 2);
            this.BtnDefaultSetting.Name = "BtnDefaultSetting";
            this.BtnDefaultSetting.Size = new System.Drawing.Size(136, 28);
            this.BtnDefaultSetting.TabIndex = 6;
            this.BtnDefaultSetting.Text = "&Default Setting";
            this.BtnDefaultSetting.UseVisualStyleBackColor = true;
            this.BtnDefaultSetting.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.BtnDefaultSetting.Click += new System.EventHandler(this.BtnDefaultSetting_Click);
            this.BtnDefaultSetting.Leave += new System.EventHandler(this.btnSave_Leave);
            this.BtnDefaultSetting.Enter += new System.EventHandler(this.btnSave_Enter);
            this.BtnDefaultSetting.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // dgvNonPrn
            // 
            this.dgvNonPrn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNonPrn.Location = new System.Drawing.Point(-1, 34);
            this.dgvNonPrn.Name = "dgvNonPrn";
            this.dgvNonPrn.Size = new System.Drawing.Size(1087, 496);
            this.dgvNonPrn.TabIndex = 767564860;
            this.dgvNonPrn.TabStop = false;
            this.dgvNonPrn.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHeader_CellClick);
            this.dgvNonPrn.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvHeader_DataError);
            // 
            // txtDrugCharLeng
            // 
            this.txtDrugCharLeng.BackColor = System.Drawing.Color.Transparent;
            this.txtDrugCharLeng.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDrugCharLeng.IsValidateFired = true;
            this.txtDrugCharLeng.Location = new System.Drawing.Point(522, 7);
            this.txtDrugCharLeng.MinValue = ((long)(0));
            this.txtDrugCharLeng.Name = "txtDrugCharLeng";
            this.txtDrugCharLeng.Size = new System.Drawing.Size(55, 21);
            this.txtDrugCharLeng.TabIndex = 3;
            // 
            // txtSigLineBreak
            // 
            this.txtSigLineBreak.BackColor = System.Drawing.Color.Transparent;
            this.txtSigLineBreak.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSigLineBreak.IsValidateFired = true;
            this.txtSigLineBreak.Location = new System.Drawing.Point(347, 7);
            this.txtSigLineBreak.MinValue = ((long)(0));
            this.txtSigLineBreak.Name = "txtSigLineBreak";
            this.txtSigLineBreak.Size = new System.Drawing.Size(55, 21);
            this.txtSigLineBreak.TabIndex = 2;
            this.txtSigLineBreak.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSigLineBreak.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtGap
            // 
            this.txtGap.BackColor = System.Drawing.Color.Transparent;
            this.txtGap.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGap.IsValidateFired = true;
            this.txtGap.Location = new System.Drawing.Point(182, 7);
            this.txtGap.MinValue = ((long)(0));
            this.txtGap.Name = "txtGap";
            this.txtGap.Size = new System.Drawing.Size(55, 21);
            this.txtGap.TabIndex = 1;
            this.txtGap.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtGap.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabNonPrn);
            this.tabControl1.Controls.Add(this.tabPrn);
            this.tabControl1.Font = new System.Drawing.Font("arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.ItemSize = new System.Drawing.Size(600, 30);
            this.tabControl1.Location = new System.Drawing.Point(4, 40);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1095, 569);
            this.tabControl1.TabIndex = 767564860;
            // 
            // tabNonPrn
            // 
            this.tabNonPrn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabNonPrn.Controls.Add(this.btnPrint);
            this.tabNonPrn.Controls.Add(this.dgvNonPrn);
            this.tabNonPrn.Controls.Add(this.label2);
            this.tabNonPrn.Controls.Add(this.BtnSave);
            this.tabNonPrn.Controls.Add(this.btnPreview);
            this.tabNonPrn.Controls.Add(this.txtDrugCharLeng);
            this.tabNonPrn.Controls.Add(this.BtnDefaultSetting);
            this.tabNonPrn.Controls.Add(this.txtGap);
            this.tabNonPrn.Controls.Add(this.label7);
            this.tabNonPrn.Controls.Add(this.txtSigLineBreak);
            this.tabNonPrn.Controls.Add(this.label1);
            this.tabNonPrn.Font = new System.Drawing.Font("arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabNonPrn.Location = new System.Drawing.Point(4, 34);
            this.tabNonPrn.Name = "tabNonPrn";
            this.tabNonPrn.Padding = new System.Windows.Forms.Padding(3);
            this.tabNonPrn.Size = new System.Drawing.Size(1087, 531);
            this.tabNonPrn.TabIndex = 0;
            this.tabNonPrn.Text = "          NON-PRN APD MAR          ";
            this.tabNonPrn.UseVisualStyleBackColor = true;
            // 
            // tabPrn
            // 
            this.tabPrn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPrn.Controls.Add(this.label9);
            this.tabPrn.Controls.Add(this.txtPresCharLengPrn);
            this.tabPrn.Controls.Add(this.txtGapPrnCol);
            this.tabPrn.Controls.Add(this.label4);
            this.tabPrn.Controls.Add(this.button1);
            this.tabPrn.Controls.Add(this.label3);
            this.tabPrn.Controls.Add(this.button2);
            this.tabPrn.Controls.Add(this.button3);
            this.tabPrn.Controls.Add(this.txtDrugCharLengPrn);
            this.tabPrn.Controls.Add(this.button4);
            this.tabPrn.Controls.Add(this.txtGapPrn);
            this.tabPrn.Controls.Add(this.label6);
            this.tabPrn.Controls.Add(this.txtSigLineBreakPrn);
            this.tabPrn.Controls.Add(this.label8);
            this.tabPrn.Controls.Add(this.dgvPRN);
            this.tabPrn.Font = new System.Drawing.Font("arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPrn.Location = new System.Drawing.Point(4, 34);
            this.tabPrn.Name = "tabPrn";
            this.tabPrn.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrn.Size = new System.Drawing.Size(1087, 531);
            this.tabPrn.TabIndex = 1;
            this.tabPrn.Text = "          PRN APD MAR          ";
            this.tabPrn.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("arial", 8F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(1005, 1);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(72, 28);
            this.button1.TabIndex = 767564889;
            this.button1.Text = "Pr&int";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("arial", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(423, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 767564893;
            this.label3.Text = "Drug Char Len";
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("arial", 8F, System.Drawing.FontStyle.Bold);
            this.button2.Location = new System.Drawing.Point(928, 1);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(72, 28);
            this.button2.TabIndex = 767564888;
            this.button2.Text = "&Save";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("arial", 8F, System.Drawing.FontStyle.Bold);
            this.button3.Location = new System.Drawing.Point(843, 1);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(80, 28);
            this.button3.TabIndex = 767564887;
            this.button3.Text = "Pre&view";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // txtDrugCharLengPrn
            // 
            this.txtDrugCharLengPrn.BackColor = System.Drawing.Color.Transparent;
            this.txtDrugCharLengPrn.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDrugCharLengPrn.IsValidateFired = true;
            this.txtDrugCharLengPrn.Location = new System.Drawing.Point(515, 6);
            this.txtDrugCharLengPrn.MinValue = ((long)(0));
            this.txtDrugCharLengPrn.Name = "txtDrugCharLengPrn";
            this.txtDrugCharLengPrn.Size = new System.Drawing.Size(48, 18);
            this.txtDrugCharLengPrn.TabIndex = 767564884;
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("arial", 8F, System.Drawing.FontStyle.Bold);
            this.button4.Location = new System.Drawing.Point(712, 1);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(126, 28);
            this.button4.TabIndex = 767564886;
            this.button4.Text = "&Default Setting";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // txtGapPrn
            // 
            this.txtGapPrn.BackColor = System.Drawing.Color.Transparent;
            this.txtGapPrn.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGapPrn.IsValidateFired = true;
            this.txtGapPrn.Location = new System.Drawing.Point(82, 6);
            this.txtGapPrn.MinValue = ((long)(0));
            this.txtGapPrn.Name = "txtGapPrn";
            this.txtGapPrn.Size = new System.Drawing.Size(48, 18);
            this.txtGapPrn.TabIndex = 767564882;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(1, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 13);
            this.label6.TabIndex = 767564890;
            this.label6.Text = "Gap in Rows";
            // 
            // txtSigLineBreakPrn
            // 
            this.txtSigLineBreakPrn.BackColor = System.Drawing.Color.Transparent;
            this.txtSigLineBreakPrn.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSigLineBreakPrn.IsValidateFired = true;
            this.txtSigLineBreakPrn.Location = new System.Drawing.Point(375, 6);
            this.txtSigLineBreakPrn.MinValue = ((long)(0));
            this.txtSigLineBreakPrn.Name = "txtSigLineBreakPrn";
            this.txtSigLineBreakPrn.Size = new System.Drawing.Size(48, 18);
            this.txtSigLineBreakPrn.TabIndex = 767564883;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("arial", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(277, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 13);
            this.label8.TabIndex = 767564891;
            this.label8.Text = "Sig Line Break ";
            // 
            // dgvPRN
            // 
            this.dgvPRN.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPRN.Location = new System.Drawing.Point(-1, 42);
            this.dgvPRN.Name = "dgvPRN";
            this.dgvPRN.Size = new System.Drawing.Size(1087, 488);
            this.dgvPRN.TabIndex = 767564861;
            this.dgvPRN.TabStop = false;
            // 
            // txtGapPrnCol
            // 
            this.txtGapPrnCol.BackColor = System.Drawing.Color.Transparent;
            this.txtGapPrnCol.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGapPrnCol.IsValidateFired = true;
            this.txtGapPrnCol.Location = new System.Drawing.Point(226, 6);
            this.txtGapPrnCol.MinValue = ((long)(0));
            this.txtGapPrnCol.Name = "txtGapPrnCol";
            this.txtGapPrnCol.Size = new System.Drawing.Size(48, 18);
            this.txtGapPrnCol.TabIndex = 767564894;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(133, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 13);
            this.label4.TabIndex = 767564895;
            this.label4.Text = "Gap in Column";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("arial", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(566, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 13);
            this.label9.TabIndex = 767564897;
            this.label9.Text = "Pres Char Len";
            // 
            // txtPresCharLengPrn
            // 
            this.txtPresCharLengPrn.BackColor = System.Drawing.Color.Transparent;
            this.txtPresCharLengPrn.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPresCharLengPrn.IsValidateFired = true;
            this.txtPresCharLengPrn.Location = new System.Drawing.Point(658, 6);
            this.txtPresCharLengPrn.MinValue = ((long)(0));
            this.txtPresCharLengPrn.Name = "txtPresCharLengPrn";
            this.txtPresCharLengPrn.Size = new System.Drawing.Size(48, 18);
            this.txtPresCharLengPrn.TabIndex = 767564896;
            // 
            // APDFormSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1117, 612);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.grpHeader);
            this.Name = "APDFormSetting";
            this.Text = "PhysicianSettings";
            this.Load += new System.EventHandler(this.LTCMarReportSetting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LTCMarReportSetting_KeyDown);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonPrn)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabNonPrn.ResumeLayout(false);
            this.tabNonPrn.PerformLayout();
            this.tabPrn.ResumeLayout(false);
            this.tabPrn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPRN)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
