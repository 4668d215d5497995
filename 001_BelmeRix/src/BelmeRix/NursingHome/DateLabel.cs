/*
 * Lets the user print one-day labels and free-text message labels, each label as its own print
 * job, to the configured label printer or to an on-screen preview. The date tab walks a
 * start-to-end date range: PrintDateLabel turns each day into text using the format chosen in
 * cmbDateFormat and passes it to DrawDateLabel. The message tab repeats one message N times
 * through PrintCustomLabel, which also calls DrawDateLabel. DrawDateLabel builds a PrintDocument
 * whose PrintPage handler calls drawStringDoc to draw the text at the given position, font, size
 * and style. Both tabs check their numeric fields before any job is built, and the date tab's copy
 * count repeats the whole date range.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
#endregion

namespace BelmeRix.NursingHome
{
    /// <summary>
    /// A borderless popup with two tabs. The date tab and the message tab each have their own font,
    /// style, size and position fields, with a "c" suffix on the message tab.
    /// </summary>
    public class DateLabel : Form
    {
        #region Data Members
        /// <summary>
        /// Scratch array shared by the Enter and Leave handlers. It holds the result of the last
        /// name lookup and is overwritten on every focus change.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Set only in btnPrint_Click, just before the print loop, so its value from a previous
        /// click is never reused.
        /// </summary>
        private int NoOfCopy = 1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors
        public DateLabel()
        {
            this.Tag = true;
            InitializeComponent();
        }
        #endregion

        #region Event Handling Functions
        /// <summary>
        /// Finds the focused control by its Name, searching all nested panels and tabs, and
        /// highlights the first match. If two controls share a name, the first one found gets the
        /// colour.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling, so tabbing onto a button looks the same
        /// as hovering over it.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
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
        /// <summary>
        /// Restores the normal look by applying the button's current Enabled state again, so a
        /// disabled button stays disabled-looking after the pointer leaves.
        /// </summary>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        /// <summary>
        /// Sets the defaults. The range runs from today to seven days later; because the print loop
        /// includes both ends, this gives 8 labels. Format index 13 is "MM/dd/yy", so 12/31/2016
        /// prints as "12/31/16". Style index 1 is Bold. Any error is shown and also written to the
        /// error log.
        /// </summary>
        private void DateLabel_Load(object sender, System.EventArgs e)
        {
            try
            {
                dtpStartDate.Value = GlobalData.GlobalVariables.CurrentDate;
                dtpEndDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(7);
                fillFontFamily(cmbFontFamily);
                fillFontFamily(cmbFontFamilyc);
                cmbDateFormat.SelectedIndex = 13;
                cmbStyle.SelectedIndex = 1;
                cmbStylec.SelectedIndex = 1;
                tabControl1.SelectedIndex = 0;
                cmbFontFamily.Focus();
                cmbFontFamily.SelectAll();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DateLabel", "DateLabel_Load", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Swaps the combo's designer "Tray" items for a DataTable listing every installed font
        /// family. Both columns hold the same trimmed name, so the displayed value and the stored
        /// value are identical, and Arial is preselected by its text. Errors are swallowed, leaving
        /// the combo in whatever state it reached.
        /// </summary>
        private void fillFontFamily(ComboBox cmb)
        {
            try
            {
                DataTable dt = null;
                dt = new DataTable();
                dt.Columns.Add("Font", typeof(string));
                dt.Columns.Add("FontFamily", typeof(string));
                DataRow dr = null;
                foreach (System.Drawing.FontFamily font in System.Drawing.FontFamily.Families)
                {
                    dr = dt.NewRow();
                    dr["Font"] = font.Name.Trim();
                    dr["FontFamily"] = font.Name.Trim();
                    dt.Rows.Add(dr);
                }
                cmb.DataSource = dt;
                cmb.ValueMember = "Font";
                cmb.DisplayMember = "FontFamily";
                cmb.Text = "arial";
            }
            catch
            {
            }
        }
        /// <summary>
        /// A blank, non-numeric, zero or negative copy count becomes 1. Each copy reruns the full
        /// PrintDateLabel, so with 2 copies over an 8-day range it sends 16 jobs, ordered day 1–8
        /// and then day 1–8 again. The field checks run again on every copy.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!ClsGeneral.IsNumeric(txtCopy.Text.Trim()))
                NoOfCopy = 1;
            else if (Convert.ToDouble(txtCopy.Text.Trim()) <= 0)
                NoOfCopy = 1;
            else
                NoOfCopy = Convert.ToInt32(txtCopy.Text.Trim());
            for (int i = 0; i < NoOfCopy; i++)
            {
                PrintDateLabel("");
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Each of left, top and font size must be numeric and above zero. The first failure shows
        /// a message, focuses and selects that box, and returns before the wait cursor is set or
        /// any job is built. The date loop then compares only the .Date parts, so time-of-day is
        /// ignored. If the end date is before the start date, nothing is printed.
        /// </summary>
        private void PrintDateLabel(string type)
        {
            try
            {
                if (!ClsGeneral.IsNumeric(txtLeft.Text.Trim()))
                {
                    Validation.v.MsgBox("Invalid Left Alignment");
                    txtLeft.Focus();
                    txtLeft.SelectAll();
                    return;
                }
                if (Convert.ToDecimal(txtLeft.Text.Trim()) <= 0)
                {
                    Validation.v.MsgBox("Invalid Left Alignment");
                    txtLeft.Focus();
                    txtLeft.SelectAll();
                    return;
                }
                if (!ClsGeneral.IsNumeric(txtRight.Text.Trim()))
                {
                    Validation.v.MsgBox("Invalid Right Alignment");
                    txtRight.Focus();
                    txtRight.SelectAll();
                    return;
                }
                if (Convert.ToDecimal(txtRight.Text.Trim()) <= 0)
                {
                    Validation.v.MsgBox("Invalid Right Alignment");
                    txtRight.Focus();
                    txtRight.SelectAll();
                    return;
                }
                if (!ClsGeneral.IsNumeric(txtFontSize.Text.Trim()))
                {
                    Validation.v.MsgBox("Invalid Font Size");
                    txtFontSize.Focus();
                    txtFontSize.SelectAll();
                    return;
                }
                if (Convert.ToDecimal(txtFontSize.Text.Trim()) <= 0)
                {
                    Validation.v.MsgBox("Invalid Font Size");
                    txtFontSize.Focus();
                    txtFontSize.SelectAll();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                DateTime StartDate = dtpStartDate.Value;
                DateTime EndDate = dtpEndDate.Value;
                while(StartDate.Date<=EndDate.Date)
                {
                    // This is the fallback used when the selected index is outside 0–28, for
                    // example -1 when nothing is selected. Each branch index must stay in step
                    // with the order of cmbDateFormat's Items, so adding a format means adding
                    // both an item and a branch at the same position. Month and day names and the
                    // "/" separator come from the current culture.
                    string strdate = StartDate.ToString("MM/dd/yyyy");
                    if (cmbDateFormat.SelectedIndex == 0)
                        strdate = StartDate.ToString("dd MMMM");
                    else if (cmbDateFormat.SelectedIndex == 1)
                        strdate = StartDate.ToString("MMMM dd");
                    else if (cmbDateFormat.SelectedIndex == 2)
                        strdate = StartDate.ToString("MMM dd");
                    else if (cmbDateFormat.SelectedIndex == 3)
                        strdate = StartDate.ToString("dd MMM");
                    else if (cmbDateFormat.SelectedIndex == 4)
                        strdate = StartDate.ToString("MM/dd");
                    else if (cmbDateFormat.SelectedIndex == 5)
                        strdate = StartDate.ToString("dd/MM");
                    else if (cmbDateFormat.SelectedIndex == 6)
                        strdate = StartDate.ToString("MMMM/dd");
                    else if (cmbDateFormat.SelectedIndex == 7)
                        strdate = StartDate.ToString("dd/MMMM");
                    else if (cmbDateFormat.SelectedIndex == 8)
                        strdate = StartDate.ToString("MMM dd yyyy");
                    else if (cmbDateFormat.SelectedIndex == 9)
                        strdate = StartDate.ToString("MMM dd yy");
                    else if (cmbDateFormat.SelectedIndex == 10)
                        strdate = StartDate.ToString("MMMM dd yyyy");
                    else if (cmbDateFormat.SelectedIndex == 11)
                        strdate = StartDate.ToString("MMMM dd yy");
                    else if (cmbDateFormat.SelectedIndex == 12)
                        strdate = StartDate.ToString("MM/dd/yyyy");
                    else if (cmbDateFormat.SelectedIndex == 13)
                        strdate = StartDate.ToString("MM/dd/yy");
                    else if (cmbDateFormat.SelectedIndex == 14)
                        strdate = StartDate.ToString("dddd, dd MMMM yyyy");
                    else if (cmbDateFormat.SelectedIndex == 15)
                        strdate = StartDate.ToString("ddd, dd MMMM yyyy");
                    else if (cmbDateFormat.SelectedIndex == 16)
                        strdate = StartDate.ToString("ddd, dd MMM yyyy");
                    else if (cmbDateFormat.SelectedIndex == 17)
                        strdate = StartDate.ToString("ddd, MMM yyyy");
                    else if (cmbDateFormat.SelectedIndex == 18)
                        strdate = StartDate.ToString("ddd, MMMM yyyy");
                    else if (cmbDateFormat.SelectedIndex == 19)
                        strdate = StartDate.ToString("dddd, MMMM yyyy");
                    else if (cmbDateFormat.SelectedIndex == 20)
                        strdate = StartDate.ToString("dddd, MMM yyyy");
                    else if (cmbDateFormat.SelectedIndex == 21)
                        strdate = StartDate.ToString("dddd, dd MMMM yy");
                    else if (cmbDateFormat.SelectedIndex == 22)
                        strdate = StartDate.ToString("dddd, dd MMMM");
                    else if (cmbDateFormat.SelectedIndex == 23)
                        strdate = StartDate.ToString("dddd, dd MMM yy");
                    else if (cmbDateFormat.SelectedIndex == 24)
                        strdate = StartDate.ToString("dddd, dd MMM");
                    else if (cmbDateFormat.SelectedIndex == 25)
                        strdate = StartDate.ToString("ddd, dd MMMM yy");
                    else if (cmbDateFormat.SelectedIndex == 26)
                        strdate = StartDate.ToString("ddd, dd MMMM");
                    else if (cmbDateFormat.SelectedIndex == 27)
                        strdate = StartDate.ToString("ddd, dd MMM yy");
                    else if (cmbDateFormat.SelectedIndex == 28)
                        strdate = StartDate.ToString("ddd, dd MMM");

                    // txtRight carries the top offset (its label reads "Top") and becomes Y. The
                    // style is passed as the index text, "0" to "4", which drawStringDoc decodes.
                    // The same left, top, size and font apply to every day in the range.
                    DrawDateLabel(type, strdate, (float)Convert.ToDecimal(txtLeft.Text.Trim()), (float)Convert.ToDecimal(txtRight.Text.Trim()), (float)Convert.ToDecimal(txtFontSize.Text.Trim()), cmbFontFamily.Text.Trim(), cmbStyle.SelectedIndex.ToString());
                    // Stepping one day per pass is what ends the loop. For Jan 1 to Jan 8, the
                    // passes run for Jan 1 through Jan 8 and stop when the date reaches Jan 9.
                    StartDate = StartDate.AddDays(1);
                }
            }
            catch (Exception ex)
            {
                // An exception on any day stops the remaining days and shows its message. The
                // finally block still restores the arrow cursor.
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Creates a new PrintDocument with zero margins for every label. The anonymous PrintPage
        /// handler captures the text and layout arguments, so each document draws one string on one
        /// page. Type "PrintPriview" opens a modal preview. Any other value prints directly, but
        /// only when a thermal label printer name is configured. Errors outside the inner handlers
        /// are swallowed silently.
        /// </summary>
        public void DrawDateLabel(string Type, string strValue, float Left, float Right, float FontSize, string FontFaimly, string FontStyle)
        {
            try
            {
                System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
                printDoc.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            
            printDoc.PrintPage += delegate(object sender1, System.Drawing.Printing.PrintPageEventArgs e)
            {
                drawStringDoc(e, FontFaimly, strValue, Left, Right, FontSize, FontStyle);
            };
                // The printer is assigned before branching, so the preview is built against the
                // same printer as a real print whenever one is configured. With no name set, the
                // preview uses the system default printer.
                if (GlobalData.GlobalVariables.ThermalDateLblPrinter != "")
                {
                    printDoc.PrinterSettings.PrinterName = GlobalData.GlobalVariables.ThermalDateLblPrinter;
                }
                // Callers must pass this exact spelling. btnPreview_Click and btnCustPreview_Click
                // do, and every other value falls through to real printing.
                if (Type == "PrintPriview")
                {
                    try
                    {
                        PrintPreviewDialog ppd = new PrintPreviewDialog();
                        // A small 200x100 preview at 100% zoom. ShowDialog blocks, so in a date
                        // range each day's preview must be closed before the next day's appears.
                        ppd.Height = 100;
                        ppd.Width = 200;
                        ppd.Document = printDoc;
                        ppd.PrintPreviewControl.Zoom = 1.0;
                        ppd.ShowDialog();
                        printDoc.Dispose();
                    }
                    catch (Exception ex)
                    {
                        Validation.v.MsgBox(ex.Message);
                    }
                }
                else
                {
                    // Without a configured printer the print branch shows a message and returns.
                    // This happens once per label, so an 8-day range shows the message 8 times.
                    if (GlobalData.GlobalVariables.ThermalDateLblPrinter != "")
                    {
                        printDoc.PrinterSettings.PrinterName = GlobalData.GlobalVariables.ThermalDateLblPrinter;
                        try
                        {
                            // Print failures are only written to the error log, not shown, and the
                            // loop in the caller goes on to the next label.
                            printDoc.Print();
                        }
                        catch (Exception ex)
                        {
                            Errorlog.WriteError("DateLabel", "DrawDateLabel", ex.Message, ex,
                                 GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                                 GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("Invalid Printer Specified..");
                        return;
                    }
                }
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Maps the style code to a font style: "1" is Bold, "2" Italic, "3" Underline and "4"
        /// Strikeout. Anything else, including "0" and "-1", draws Regular. The codes are the
        /// SelectedIndex of the style combos, whose items follow the same order. The text is drawn
        /// in black at (X, Y) in the page Graphics' units, and the size is taken as points. Errors
        /// are swallowed, so a failed draw leaves a blank page instead of an error.
        /// </summary>
        public void drawStringDoc(System.Drawing.Printing.PrintPageEventArgs e, string FontFamily, string str, float X, float Y, float font, string isBold)
        {
            try
            {
                var drawFormat = new StringFormat { FormatFlags = System.Drawing.StringFormatFlags.DisplayFormatControl };
                if (isBold == "1")
                {
                    e.Graphics.DrawString(str, new Font(FontFamily, font, System.Drawing.FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), X, Y, drawFormat);
                }
                else if (isBold == "2")
                {
                    e.Graphics.DrawString(str, new Font(FontFamily, font, System.Drawing.FontStyle.Italic), new SolidBrush(System.Drawing.Color.Black), X, Y, drawFormat);
                }
                else if (isBold == "3")
                {
                    e.Graphics.DrawString(str, new Font(FontFamily, font, System.Drawing.FontStyle.Underline), new SolidBrush(System.Drawing.Color.Black), X, Y, drawFormat);
                }
                else if (isBold == "4")
                {
                    e.Graphics.DrawString(str, new Font(FontFamily, font, System.Drawing.FontStyle.Strikeout), new SolidBrush(System.Drawing.Color.Black), X, Y, drawFormat);
                }
                else
                {
                    e.Graphics.DrawString(str, new Font(FontFamily, font, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), X, Y, drawFormat);
                }
            }
            catch
            {
            }
        }
        private void btnPreview_Click(object sender, EventArgs e)
        {
            PrintDateLabel("PrintPriview");
        }
        private void btnCustPrint_Click(object sender, EventArgs e)
        {
            PrintCustomLabel("");
        }
        /// <summary>
        /// Uses the same left, top and size checks as the date tab, and adds three more: a
        /// non-empty message, a line-break width above zero and a label count above zero. A failed
        /// check returns before anything prints. The message box uppercases input and limits it to
        /// 200 characters. Each label's own errors are swallowed inside the loop, so one failed
        /// label does not stop the rest.
        /// </summary>
        private void PrintCustomLabel(string type)
        {
            try
            {
                if (!ClsGeneral.IsNumeric(txtLeftc.Text.Trim()))
                {
                    Validation.v.MsgBox("Invalid Left Alignment");
                    txtLeftc.Focus();
                    txtLeftc.SelectAll();
                    return;
                }
                if (Convert.ToDecimal(txtLeftc.Text.Trim()) <= 0)
                {
                    Validation.v.MsgBox("Invalid Left Alignment");
                    txtLeftc.Focus();
                    txtLeftc.SelectAll();
                    return;
                }
                if (!ClsGeneral.IsNumeric(txtRightc.Text.Trim()))
                {
                    Validation.v.MsgBox("Invalid Right Alignment");
                    txtRightc.Focus();
                    txtRightc.SelectAll();
                    return;
                }
                if (Convert.ToDecimal(txtRightc.Text.Trim()) <= 0)
                {
                    Validation.v.MsgBox("Invalid Right Alignment");
                    txtRightc.Focus();
                    txtRightc.SelectAll();
                    return;
                }
                if (!ClsGeneral.IsNumeric(txtFontSizec.Text.Trim()))
                {
                    Validation.v.MsgBox("Invalid Font Size");
                    txtFontSizec.Focus();
                    txtFontSizec.SelectAll();
                    return;
                }
                if (Convert.ToDecimal(txtFontSizec.Text.Trim()) <= 0)
                {
                    Validation.v.MsgBox("Invalid Font Size");
                    txtFontSizec.Focus();
                    txtFontSizec.SelectAll();
                    return;
                }
                if (txtMessage.Text.Trim()=="")
                {
                    Validation.v.MsgBox("Invalid Custom Message");
                    txtMessage.Focus();
                    txtMessage.SelectAll();
                    return;
                }
                if (!ClsGeneral.IsNumeric(txtLineBreak.Text.Trim()))
                {
                    Validation.v.MsgBox("Invalid Line Break");
                    txtLineBreak.Focus();
                    txtLineBreak.SelectAll();
                    return;
                }
                if (Convert.ToDecimal(txtLineBreak.Text.Trim()) <= 0)
                {
                    Validation.v.MsgBox("Invalid Line Break");
                    txtLineBreak.Focus();
                    txtLineBreak.SelectAll();
                    return;
                }
                if (!ClsGeneral.IsNumeric(txtNoOfLabel.Text.Trim()))
                {
                    Validation.v.MsgBox("Invalid No. Of Label");
                    txtNoOfLabel.Focus();
                    txtNoOfLabel.SelectAll();
                    return;
                }
                if (Convert.ToDecimal(txtNoOfLabel.Text.Trim()) <= 0)
                {
                    Validation.v.MsgBox("Invalid No. Of Label");
                    txtNoOfLabel.Focus();
                    txtNoOfLabel.SelectAll();
                    return;
                }
                
                Cursor.Current = Cursors.WaitCursor;
                string str = txtMessage.Text.Trim();
                // The count is read from the text box again on every pass, so it must hold a whole
                // number for Convert.ToInt32.
                for (int i = 0; i < Convert.ToInt32(txtNoOfLabel.Text.Trim()); i++)
                {
                    try
                    {
                        // str carries over from the previous pass. Stripping every CR and LF first
                        // removes both user-typed breaks and any breaks left by the previous pass,
                        // so only InsertNewLine's call with the txtLineBreak width decides where
                        // lines split.
                        str = str.Replace("\r\n", "").Replace("\n", "").Replace("\r", "");
                        str = ClsGeneral.InsertNewLine(Convert.ToInt32(txtLineBreak.Text.Trim()), str, " ", true);
                        // Left, top, size, font and style come from the message tab's "c" fields,
                        // not the date tab's fields, through the same DrawDateLabel path.
                        DrawDateLabel(type, str, (float)Convert.ToDecimal(txtLeftc.Text.Trim()), (float)Convert.ToDecimal(txtRightc.Text.Trim()), (float)Convert.ToDecimal(txtFontSizec.Text.Trim()), cmbFontFamilyc.Text.Trim(), cmbStylec.SelectedIndex.ToString());

                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        private void btnCustPreview_Click(object sender, EventArgs e)
        {
            PrintCustomLabel("PrintPriview");
        }

        /// <summary>
        /// Puts focus on the font combo of whichever tab is now shown, so keyboard entry starts at
        /// that tab's first field.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                cmbFontFamily.Focus();
                cmbFontFamily.SelectAll();
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                cmbFontFamilyc.Focus();
                cmbFontFamilyc.SelectAll();
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer container and then lets the base Form release its controls.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnl_______Date = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCopy = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbStyle = new System.Windows.Forms.ComboBox();
            this.cmbDateFormat = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnPreview = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRight = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLeft = new System.Windows.Forms.TextBox();
            this.cmbFontFamily = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFontSize = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnl_______Message = new System.Windows.Forms.Panel();
            this.cmbStylec = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtRightc = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtLeftc = new System.Windows.Forms.TextBox();
            this.cmbFontFamilyc = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtFontSizec = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtNoOfLabel = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLineBreak = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.btnCustPreview = new System.Windows.Forms.Button();
            this.btnCustPrint = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dtpEndDate = new GARLADOR.Date();
            this.dtpStartDate = new GARLADOR.Date();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnl_______Date.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.pnl_______Message.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(33, 179);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(654, 314);
            this.tabControl1.TabIndex = 21;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pnl_______Date);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(646, 288);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "        Date Label        ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pnl_______Date
            // 
            this.pnl_______Date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_______Date.Controls.Add(this.label5);
            this.pnl_______Date.Controls.Add(this.txtCopy);
            this.pnl_______Date.Controls.Add(this.label10);
            this.pnl_______Date.Controls.Add(this.cmbStyle);
            this.pnl_______Date.Controls.Add(this.cmbDateFormat);
            this.pnl_______Date.Controls.Add(this.label12);
            this.pnl_______Date.Controls.Add(this.btnPreview);
            this.pnl_______Date.Controls.Add(this.label9);
            this.pnl_______Date.Controls.Add(this.btnPrint);
            this.pnl_______Date.Controls.Add(this.label7);
            this.pnl_______Date.Controls.Add(this.label11);
            this.pnl_______Date.Controls.Add(this.txtRight);
            this.pnl_______Date.Controls.Add(this.dtpEndDate);
            this.pnl_______Date.Controls.Add(this.label8);
            this.pnl_______Date.Controls.Add(this.label3);
            this.pnl_______Date.Controls.Add(this.txtLeft);
            this.pnl_______Date.Controls.Add(this.dtpStartDate);
            this.pnl_______Date.Controls.Add(this.cmbFontFamily);
            this.pnl_______Date.Controls.Add(this.label6);
            this.pnl_______Date.Controls.Add(this.txtFontSize);
            this.pnl_______Date.Location = new System.Drawing.Point(0, 0);
            this.pnl_______Date.Name = "pnl_______Date";
            this.pnl_______Date.Size = new System.Drawing.Size(618, 262);
            this.pnl_______Date.TabIndex = 51;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(458, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 767564999;
            this.label5.Text = "Copy";
            // 
            // txtCopy
            // 
            this.txtCopy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCopy.Location = new System.Drawing.Point(501, 106);
            this.txtCopy.Name = "txtCopy";
            this.txtCopy.Size = new System.Drawing.Size(31, 20);
            this.txtCopy.TabIndex = 767564998;
            this.txtCopy.Text = "1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(80, 152);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 14);
            this.label10.TabIndex = 767564989;
            this.label10.Text = "Date Format";
            // 
            // cmbStyle
            // 
            this.cmbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStyle.FormattingEnabled = true;
            this.cmbStyle.Items.AddRange(new object[] {
            "Regular",
            "Bold",
            "Italic",
            "Underline",
            "Strikeout"});
            this.cmbStyle.Location = new System.Drawing.Point(162, 74);
            this.cmbStyle.Name = "cmbStyle";
            this.cmbStyle.Size = new System.Drawing.Size(114, 21);
            this.cmbStyle.TabIndex = 1;
            this.cmbStyle.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbStyle.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDateFormat
            // 
            this.cmbDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateFormat.FormattingEnabled = true;
            this.cmbDateFormat.Items.AddRange(new object[] {
            "dd MMMM (31 December)",
            "MMMM dd (December 31)",
            "MMM dd (Dec 31)",
            "dd MMM (31 Dec)",
            "MM/dd (12/31)",
            "dd/MM (31/12)",
            "MMMM/dd (December/31)",
            "dd/MMMM (31/December)",
            "MMM dd yyyy(Dec 31 2016)",
            "MMM dd yy(Dec 31 16)",
            "MMMM dd yyyy(December 31 2016)",
            "MMMM dd yy(December 31 16)",
            "MM/dd/yyyy (12/31/2016)",
            "MM/dd/yy (12/31/16)",
            "dddd, dd MMMM yyyy ( Sunday, 31 December 2016)",
            "ddd, dd MMMM yyyy ( Sun, 31 December 2016)",
            "ddd, dd MMM yyyy ( Sun, 31 Dec 2016)",
            "ddd, MMM yyyy ( Sun, Dec 2016)",
            "ddd, MMMM yyyy ( Sun, December 2016)",
            "dddd, MMMM yyyy ( Sunday, December 2016)",
            "dddd, MMM yyyy ( Sunday, Dec 2016)",
            "dddd, dd MMMM yy ( Sunday, 31 December 16)",
            "dddd, dd MMMM ( Sunday, 31 December)",
            "dddd, dd MMM yy ( Sunday, 31 Dec 16)",
            "dddd, dd MMM ( Sunday, 31 Dec)",
            "ddd, dd MMMM yy ( Sun, 31 December 16)",
            "ddd, dd MMMM ( Sun, 31 December)",
            "ddd, dd MMM yy ( Sun, 31 Dec 16)",
            "ddd, dd MMM ( Sun, 31 Dec)"});
            this.cmbDateFormat.Location = new System.Drawing.Point(162, 148);
            this.cmbDateFormat.Name = "cmbDateFormat";
            this.cmbDateFormat.Size = new System.Drawing.Size(370, 21);
            this.cmbDateFormat.TabIndex = 7;
            this.cmbDateFormat.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDateFormat.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(92, 78);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 14);
            this.label12.TabIndex = 767564997;
            this.label12.Text = "Font Style";
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(315, 196);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(117, 25);
            this.btnPreview.TabIndex = 9;
            this.btnPreview.Text = "Preview &Label";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            this.btnPreview.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnPreview.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnPreview.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnPreview.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(460, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 14);
            this.label9.TabIndex = 767564996;
            this.label9.Text = "Top";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(184, 196);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(97, 25);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "Print &Label";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(85, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 14);
            this.label7.TabIndex = 767564996;
            this.label7.Text = "Font Family";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(280, 111);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(27, 14);
            this.label11.TabIndex = 767564985;
            this.label11.Text = "End";
            // 
            // txtRight
            // 
            this.txtRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRight.Location = new System.Drawing.Point(501, 74);
            this.txtRight.Name = "txtRight";
            this.txtRight.Size = new System.Drawing.Size(31, 20);
            this.txtRight.TabIndex = 4;
            this.txtRight.Text = "10";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(388, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 14);
            this.label8.TabIndex = 767564994;
            this.label8.Text = "Left";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(122, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 14);
            this.label3.TabIndex = 767564983;
            this.label3.Text = "Start";
            // 
            // txtLeft
            // 
            this.txtLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeft.Location = new System.Drawing.Point(422, 74);
            this.txtLeft.Name = "txtLeft";
            this.txtLeft.Size = new System.Drawing.Size(34, 20);
            this.txtLeft.TabIndex = 3;
            this.txtLeft.Text = "35";
            // 
            // cmbFontFamily
            // 
            this.cmbFontFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFontFamily.FormattingEnabled = true;
            this.cmbFontFamily.Items.AddRange(new object[] {
            "Tray 1",
            "Tray 2",
            "Tray 3"});
            this.cmbFontFamily.Location = new System.Drawing.Point(162, 38);
            this.cmbFontFamily.Name = "cmbFontFamily";
            this.cmbFontFamily.Size = new System.Drawing.Size(370, 21);
            this.cmbFontFamily.TabIndex = 0;
            this.cmbFontFamily.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFontFamily.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(294, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 14);
            this.label6.TabIndex = 767564994;
            this.label6.Text = "Font Size";
            // 
            // txtFontSize
            // 
            this.txtFontSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFontSize.Location = new System.Drawing.Point(358, 74);
            this.txtFontSize.Name = "txtFontSize";
            this.txtFontSize.Size = new System.Drawing.Size(24, 20);
            this.txtFontSize.TabIndex = 2;
            this.txtFontSize.Text = "20";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pnl_______Message);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(646, 288);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "        Custom Message Label        ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnl_______Message
            // 
            this.pnl_______Message.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_______Message.Controls.Add(this.cmbStylec);
            this.pnl_______Message.Controls.Add(this.label1);
            this.pnl_______Message.Controls.Add(this.label14);
            this.pnl_______Message.Controls.Add(this.label15);
            this.pnl_______Message.Controls.Add(this.txtRightc);
            this.pnl_______Message.Controls.Add(this.label17);
            this.pnl_______Message.Controls.Add(this.txtLeftc);
            this.pnl_______Message.Controls.Add(this.cmbFontFamilyc);
            this.pnl_______Message.Controls.Add(this.label19);
            this.pnl_______Message.Controls.Add(this.txtFontSizec);
            this.pnl_______Message.Controls.Add(this.label13);
            this.pnl_______Message.Controls.Add(this.txtNoOfLabel);
            this.pnl_______Message.Controls.Add(this.label4);
            this.pnl_______Message.Controls.Add(this.txtLineBreak);
            this.pnl_______Message.Controls.Add(this.label2);
            this.pnl_______Message.Controls.Add(this.txtMessage);
            this.pnl_______Message.Controls.Add(this.btnCustPreview);
            this.pnl_______Message.Controls.Add(this.btnCustPrint);
            this.pnl_______Message.Location = new System.Drawing.Point(0, 0);
            this.pnl_______Message.Name = "pnl_______Message";
            this.pnl_______Message.Size = new System.Drawing.Size(618, 262);
            this.pnl_______Message.TabIndex = 52;
            // 
            // cmbStylec
            // 
            this.cmbStylec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStylec.FormattingEnabled = true;
            this.cmbStylec.Items.AddRange(new object[] {
            "Regular",
            "Bold",
            "Italic",
            "Underline",
            "Strikeout"});
            this.cmbStylec.Location = new System.Drawing.Point(146, 59);
            this.cmbStylec.Name = "cmbStylec";
            this.cmbStylec.Size = new System.Drawing.Size(190, 21);
            this.cmbStylec.TabIndex = 11;
            this.cmbStylec.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbStylec.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(76, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 14);
            this.label1.TabIndex = 767565011;
            this.label1.Text = "Font Style";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(513, 63);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(27, 14);
            this.label14.TabIndex = 767565010;
            this.label14.Text = "Top";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(69, 30);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(69, 14);
            this.label15.TabIndex = 767565009;
            this.label15.Text = "Font Family";
            // 
            // txtRightc
            // 
            this.txtRightc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRightc.Location = new System.Drawing.Point(552, 59);
            this.txtRightc.Name = "txtRightc";
            this.txtRightc.Size = new System.Drawing.Size(31, 20);
            this.txtRightc.TabIndex = 14;
            this.txtRightc.Text = "15";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(438, 63);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 14);
            this.label17.TabIndex = 767565006;
            this.label17.Text = "Left";
            // 
            // txtLeftc
            // 
            this.txtLeftc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeftc.Location = new System.Drawing.Point(474, 59);
            this.txtLeftc.Name = "txtLeftc";
            this.txtLeftc.Size = new System.Drawing.Size(34, 20);
            this.txtLeftc.TabIndex = 13;
            this.txtLeftc.Text = "15";
            // 
            // cmbFontFamilyc
            // 
            this.cmbFontFamilyc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFontFamilyc.FormattingEnabled = true;
            this.cmbFontFamilyc.Items.AddRange(new object[] {
            "Tray 1",
            "Tray 2",
            "Tray 3"});
            this.cmbFontFamilyc.Location = new System.Drawing.Point(146, 26);
            this.cmbFontFamilyc.Name = "cmbFontFamilyc";
            this.cmbFontFamilyc.Size = new System.Drawing.Size(437, 21);
            this.cmbFontFamilyc.TabIndex = 10;
            this.cmbFontFamilyc.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFontFamilyc.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(345, 63);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 14);
            this.label19.TabIndex = 767565005;
            this.label19.Text = "Font Size";
            // 
            // txtFontSizec
            // 
            this.txtFontSizec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFontSizec.Location = new System.Drawing.Point(409, 59);
            this.txtFontSizec.Name = "txtFontSizec";
            this.txtFontSizec.Size = new System.Drawing.Size(24, 20);
            this.txtFontSizec.TabIndex = 12;
            this.txtFontSizec.Text = "10";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(206, 162);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 14);
            this.label13.TabIndex = 767564994;
            this.label13.Text = "No. Of Label";
            // 
            // txtNoOfLabel
            // 
            this.txtNoOfLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoOfLabel.Location = new System.Drawing.Point(293, 158);
            this.txtNoOfLabel.Name = "txtNoOfLabel";
            this.txtNoOfLabel.Size = new System.Drawing.Size(27, 20);
            this.txtNoOfLabel.TabIndex = 17;
            this.txtNoOfLabel.Text = "1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(72, 162);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 14);
            this.label4.TabIndex = 767564992;
            this.label4.Text = "Line Break";
            // 
            // txtLineBreak
            // 
            this.txtLineBreak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLineBreak.Location = new System.Drawing.Point(146, 158);
            this.txtLineBreak.Name = "txtLineBreak";
            this.txtLineBreak.Size = new System.Drawing.Size(35, 20);
            this.txtLineBreak.TabIndex = 16;
            this.txtLineBreak.Text = "15";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(31, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 14);
            this.label2.TabIndex = 767564990;
            this.label2.Text = "Custome Message";
            // 
            // txtMessage
            // 
            this.txtMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMessage.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMessage.Location = new System.Drawing.Point(146, 92);
            this.txtMessage.MaxLength = 200;
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(436, 56);
            this.txtMessage.TabIndex = 15;
            // 
            // btnCustPreview
            // 
            this.btnCustPreview.Location = new System.Drawing.Point(317, 216);
            this.btnCustPreview.Name = "btnCustPreview";
            this.btnCustPreview.Size = new System.Drawing.Size(117, 25);
            this.btnCustPreview.TabIndex = 19;
            this.btnCustPreview.Text = "Preview &Label";
            this.btnCustPreview.UseVisualStyleBackColor = true;
            this.btnCustPreview.Click += new System.EventHandler(this.btnCustPreview_Click);
            this.btnCustPreview.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCustPreview.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCustPreview.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCustPreview.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnCustPrint
            // 
            this.btnCustPrint.Location = new System.Drawing.Point(183, 216);
            this.btnCustPrint.Name = "btnCustPrint";
            this.btnCustPrint.Size = new System.Drawing.Size(101, 25);
            this.btnCustPrint.TabIndex = 18;
            this.btnCustPrint.Text = "Print &Label";
            this.btnCustPrint.UseVisualStyleBackColor = true;
            this.btnCustPrint.Click += new System.EventHandler(this.btnCustPrint_Click);
            this.btnCustPrint.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCustPrint.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCustPrint.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCustPrint.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(597, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 33);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Checked = false;
            this.dtpEndDate.CustomFormat = "MM/dd/yyyy";
            this.dtpEndDate.Direction = "right";
            this.dtpEndDate.Font = new System.Drawing.Font("Arial", 7.25F, System.Drawing.FontStyle.Bold);
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(315, 108);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(104, 19);
            this.dtpEndDate.TabIndex = 6;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Checked = false;
            this.dtpStartDate.CustomFormat = "MM/dd/yyyy";
            this.dtpStartDate.Direction = "right";
            this.dtpStartDate.Font = new System.Drawing.Font("Arial", 7.25F, System.Drawing.FontStyle.Bold);
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(162, 110);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(105, 19);
            this.dtpStartDate.TabIndex = 5;
            // 
            // DateLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.BackgroundImage = global::BelmeRix.Properties.Resources.defaultpopup;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(715, 519);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DateLabel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DateLabel";
            this.Load += new System.EventHandler(this.DateLabel_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.pnl_______Date.ResumeLayout(false);
            this.pnl_______Date.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.pnl_______Message.ResumeLayout(false);
            this.pnl_______Message.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.PrintPreviewControl ppc;
        private System.Windows.Forms.Panel pnl_______Date;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// A custom date control whose Value is read as a DateTime; the start and end pickers
        /// define the inclusive range printed by PrintDateLabel.
        /// </summary>
        private GARLADOR.Date dtpEndDate;
        private System.Windows.Forms.Label label3;
        private GARLADOR.Date dtpStartDate;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Panel pnl_______Message;
        private System.Windows.Forms.Button btnCustPreview;
        private System.Windows.Forms.Button btnCustPrint;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtLineBreak;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbDateFormat;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtNoOfLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ComboBox cmbStylec;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Despite its name, this box holds the message label's top offset (labelled "Top"), which
        /// is passed as the Y coordinate.
        /// </summary>
        private System.Windows.Forms.TextBox txtRightc;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtLeftc;
        private System.Windows.Forms.ComboBox cmbFontFamilyc;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtFontSizec;
        private System.Windows.Forms.ComboBox cmbStyle;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Despite its name, this box holds the date label's top offset (labelled "Top"), which is
        /// passed as the Y coordinate.
        /// </summary>
        private System.Windows.Forms.TextBox txtRight;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtLeft;
        private System.Windows.Forms.ComboBox cmbFontFamily;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtFontSize;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Copy count for the date tab. btnPrint_Click reads it, and the whole date range is
        /// repeated once per copy.
        /// </summary>
        private System.Windows.Forms.TextBox txtCopy;
        #endregion
    }
}
