using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GlobalData;

namespace GARLADOR
{
    /// <summary>
    /// General helpers the screens share: the look of forms, grids and buttons, serial-number
    /// search in grids, fixed-width text fields, formatting, export and printing of grids.
    /// Not static, so the other names the screens use for it can derive from it.
    /// </summary>
    public partial class ClsGeneral
    {
        /// <summary>
        /// Encodes a text (a connection string, a password, a query sent to the web service) so
        /// that it is not stored or sent as plain text; DecodePassword gives it back.
        /// </summary>
        public static string EncodePassword(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text ?? ""));
        }

        public static string DecodePassword(string encoded)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(encoded ?? ""));
        }

        #region Shared state and colours
        /// <summary>Colours of a ticked (GridSNoColor) and an unticked (GridSNoEmptyColor) row's Select and SNo cells.</summary>
        public static Color GridSNoColor = Color.LightSkyBlue, GridSNoEmptyColor = Color.White;
        public static Color GridInactiveBackColor = Color.MistyRose, GridInactiveForeColor = Color.Red;
        /// <summary>The focused entry control's colour, and the colour it gets back on leaving.</summary>
        public static Color CurrentControlColor = Color.LightYellow, ControlColor = Color.White;
        public static readonly ThemeSetting Theme = new ThemeSetting();
        /// <summary>Row count of the grid Search_SNo checks against, and the serial number it found.</summary>
        public static int MaxRowCount;
        public static string SearchSNo = "";
        /// <summary>Name of the control the screen's mandatory-field message points at.</summary>
        public static string MandatioryCtlName = "";
        /// <summary>The grid printer DgvPrinting sets up; PrintPage handlers draw its pages.</summary>
        public static DataGridViewPrinter MyDataGridViewPrinter;
        public static DateTime CurrentDateTime { get { return DateTime.Now; } }

        public class ThemeSetting
        {
            public Color BackGroundColor = Color.FromArgb(224, 236, 248);
        }
        #endregion

        #region Forms
        /// <summary>The program's main (MDI) window, if it is open.</summary>
        public static Form MainWindow
        {
            get { return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsMdiContainer); }
        }

        /// <summary>A popup's setting: fixed, centred, no control box or taskbar entry, keys seen by the form first.</summary>
        public static void FormSetting(Form frm)
        {
            frm.ControlBox = false;
            frm.KeyPreview = true;
            frm.WindowState = FormWindowState.Normal;
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedSingle;
            frm.ShowInTaskbar = false;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.BackColor = Theme.BackGroundColor;
        }

        /// <summary>
        /// Makes a form a window of the main window: a screen the main window already holds as an
        /// MDI child gets the screen look; any other form (a popup, shown afterwards with Show,
        /// ShowDialog or BackGroundPopup) is owned by the main window, so it stays in front of it.
        /// </summary>
        public static void MDIFormSetting(Form frm)
        {
            Form main = MainWindow;
            frm.KeyPreview = true;
            frm.BackColor = Theme.BackGroundColor;
            if (frm.IsMdiChild)
            {
                frm.WindowState = FormWindowState.Maximized;
                return;
            }
            frm.ShowInTaskbar = false;
            if (main != null && main != frm && frm.TopLevel)
                frm.Owner = main;
        }

        /// <summary>Gives a screen's entry controls (nested ones too) the focus colour while they have the focus.</summary>
        public static void MDIFormSetting(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c is TextBoxBase || c is ComboBox)
                {
                    c.Enter += (s, e) => setctrlbackcoloronCurrentControl((Control)s);
                    c.Leave += (s, e) => setctrlbackcoloronControl((Control)s);
                }
                MDIFormSetting(c.Controls);
            }
        }

        /// <summary>
        /// Shows a popup modally over a dimmed cover of the main window's area; callers read the
        /// popup's result after it returns.
        /// </summary>
        public static DialogResult BackGroundPopup(Form frm)
        {
            Form main = MainWindow;
            if (frm.IsMdiChild) frm.MdiParent = null;
            if (frm.Owner == main) frm.Owner = null;
            if (main == null || !main.Visible)
                return frm.ShowDialog();
            using (Form shade = new Form())
            {
                shade.FormBorderStyle = FormBorderStyle.None;
                shade.StartPosition = FormStartPosition.Manual;
                shade.Bounds = main.RectangleToScreen(main.ClientRectangle);
                shade.BackColor = Color.Black;
                shade.Opacity = 0.5;
                shade.ShowInTaskbar = false;
                shade.Show(main);
                try { return frm.ShowDialog(shade); }
                finally { shade.Close(); }
            }
        }

        /// <summary>Clears the controls of a closed form (its finalizer calls this); a disposed form has none left.</summary>
        public static void MDIFormClear(Control.ControlCollection controls)
        {
            if (controls == null || controls.Owner == null || controls.Owner.IsDisposed || controls.Owner.InvokeRequired) return;
            controls.Clear();
        }
        #endregion

        #region Buttons and entry controls
        /// <summary>Enables or disables buttons, giving each the look of its state.</summary>
        public static void EnabledButton(Button[] buttons, bool enabled)
        {
            foreach (Button b in buttons)
            {
                b.Enabled = enabled;
                b.BackColor = enabled ? SystemColors.Control : Color.Gainsboro;
                b.ForeColor = enabled ? Color.Black : Color.DimGray;
            }
        }

        public static void EnabledButton(Button b1, bool enabled) { EnabledButton(new[] { b1 }, enabled); }
        public static void EnabledButton(Button b1, Button b2, bool enabled) { EnabledButton(new[] { b1, b2 }, enabled); }
        public static void EnabledButton(Button b1, Button b2, Button b3, bool enabled) { EnabledButton(new[] { b1, b2, b3 }, enabled); }
        public static void EnabledButton(Button b1, Button b2, Button b3, Button b4, bool enabled) { EnabledButton(new[] { b1, b2, b3, b4 }, enabled); }

        /// <summary>The look of a button under the mouse (MouseLeave handlers restore it through EnabledButton).</summary>
        public static void MouseHoverSelect(Button b)
        {
            if (!b.Enabled) return;
            b.BackColor = Color.SteelBlue;
            b.ForeColor = Color.White;
        }

        /// <summary>Marks the button as the screen's current one and gives it the focus.</summary>
        public static void SelectedButton(Button b)
        {
            MouseHoverSelect(b);
            b.Focus();
        }

        public static void setctrlbackcoloronCurrentControl(Control ctrl)
        {
            if (!(ctrl is Button)) ctrl.BackColor = CurrentControlColor;
        }

        public static void setctrlbackcoloronControl(Control ctrl)
        {
            if (!(ctrl is Button)) ctrl.BackColor = ControlColor;
        }

        /// <summary>Moves the focus to a control and marks it as current.</summary>
        public static void setctrlfocus(Control to)
        {
            setctrlbackcoloronCurrentControl(to);
            to.Focus();
            if (to is TextBoxBase) ((TextBoxBase)to).SelectAll();
        }

        /// <summary>Moves the focus from one control to another.</summary>
        public static void setctrlfocus(Control from, Control to)
        {
            setctrlbackcoloronControl(from);
            Hidetoottip(from);
            setctrlfocus(to);
        }

        /// <summary>Hides the tips the control's form shows on it.</summary>
        public static void Hidetoottip(Control ctrl)
        {
            Form form = ctrl.FindForm();
            if (form == null) return;
            foreach (var field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(ToolTip)))
                ((ToolTip)field.GetValue(form))?.Hide(ctrl);
        }
        #endregion

        #region Grids
        /// <summary>
        /// The grids' common setting. With addSelect a "Select" tick column is put first; the
        /// comma-separated columns in rightColumns are right-aligned (amounts), those in
        /// centerColumns centred. Only the Select column can be edited.
        /// </summary>
        public static void DgvSetting(DataGridView dgv, bool addSelect = true, string rightColumns = "", string centerColumns = "")
        {
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.ColumnHeadersDefaultCellStyle.Font = new Font(dgv.Font, FontStyle.Bold);
            // The grid's font, as Windows gives the default cell style (Mono leaves it unset).
            if (dgv.DefaultCellStyle.Font == null) dgv.DefaultCellStyle.Font = dgv.Font;
            if (addSelect && !dgv.Columns.Contains("Select"))
                dgv.Columns.Insert(0, new DataGridViewCheckBoxColumn { Name = "Select", HeaderText = "Select", Width = 50 });
            foreach (DataGridViewColumn c in dgv.Columns)
                c.ReadOnly = c.Name != "Select";
            foreach (string name in (rightColumns ?? "").Split(','))
                if (dgv.Columns.Contains(name.Trim())) dgv.Columns[name.Trim()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            foreach (string name in (centerColumns ?? "").Split(','))
                if (dgv.Columns.Contains(name.Trim())) dgv.Columns[name.Trim()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>Lets the user sort the grid by any column header.</summary>
        public static void DgvSortingSetting(DataGridView dgv)
        {
            foreach (DataGridViewColumn c in dgv.Columns)
                if (!(c is DataGridViewCheckBoxColumn)) c.SortMode = DataGridViewColumnSortMode.Automatic;
        }

        public static void DisableDGVSorting(DataGridView dgv)
        {
            foreach (DataGridViewColumn c in dgv.Columns)
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>Sorts the grid by the column, turning an ascending order into a descending one.</summary>
        public static void SortingGrid(DataGridView dgv, DataGridViewColumn column, SortOrder current)
        {
            dgv.Sort(column, current == SortOrder.Ascending ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending);
        }

        /// <summary>The values of one column of the rows whose tick column is checked, comma-separated.</summary>
        public static string GetCheckedDetail(DataGridView dgv, string checkColumn, string valueColumn)
        {
            dgv.EndEdit();
            return string.Join(",", dgv.Rows.Cast<DataGridViewRow>()
                .Where(r => IsSet(r.Cells[checkColumn].Value))
                .Select(r => Convert.ToString(r.Cells[valueColumn].Value).Trim()));
        }

        /// <summary>As GetCheckedDetail, each id once.</summary>
        public static string GetCheckedRxID(DataGridView dgv, string checkColumn, string valueColumn)
        {
            return string.Join(",", GetCheckedDetail(dgv, checkColumn, valueColumn).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Distinct());
        }

        /// <summary>The values of one column of all rows, comma-separated.</summary>
        public static string GetAllID(DataGridView dgv, string valueColumn)
        {
            return string.Join(",", dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[valueColumn].Value).Trim()));
        }

        /// <summary>Replaces the commas of one column's texts with blanks (for printing and export).</summary>
        public static void RemoveCommainString(DataGridView dgv, string column)
        {
            foreach (DataGridViewRow r in dgv.Rows)
                if (r.Cells[column].Value is string) r.Cells[column].Value = ((string)r.Cells[column].Value).Replace(",", " ");
        }

        /// <summary>A copy of the table with a first column "SNo" numbering the rows from 1.</summary>
        public static DataTable AutoNumberedTable(DataTable dt)
        {
            DataTable numbered = new DataTable();
            numbered.Columns.Add("SNo", typeof(int));
            foreach (DataColumn c in dt.Columns)
                if (c.ColumnName != "SNo") numbered.Columns.Add(c.ColumnName, c.DataType);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow r = numbered.NewRow();
                r["SNo"] = i + 1;
                foreach (DataColumn c in dt.Columns)
                    if (c.ColumnName != "SNo") r[c.ColumnName] = dt.Rows[i][c];
                numbered.Rows.Add(r);
            }
            return numbered;
        }

        public static List<string> GetAllColumn(DataTable dt)
        {
            return dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
        }

        /// <summary>A field of a row of a table as text; "" when the table has no such row.</summary>
        public static string GetDataField(DataTable dt, string column, int row = 0)
        {
            if (dt == null || dt.Rows.Count <= row) return "";
            return Convert.ToString(dt.Rows[row][column]).Trim();
        }

        /// <summary>The field of the first row matching the filter; "" when none does.</summary>
        public static string SearchDataField(DataTable dt, string column, string filter)
        {
            DataRow[] rows = dt.Select(filter);
            return rows.Length == 0 ? "" : Convert.ToString(rows[0][column]).Trim();
        }

        /// <summary>
        /// Checks the serial number typed in the box against the grid's row count (MaxRowCount);
        /// a valid one is kept in SearchSNo for the caller to find its row.
        /// </summary>
        public static bool Search_SNo(TextBox txt)
        {
            int sno;
            if (int.TryParse(txt.Text.Trim(), out sno) && sno >= 1 && sno <= MaxRowCount)
            {
                SearchSNo = sno.ToString();
                return true;
            }
            SearchSNo = "";
            Validation.v.MsgBox("Invalid serial number..!!");
            txt.Focus();
            txt.SelectAll();
            return false;
        }

        /// <summary>
        /// Ticks the rows whose SNo the box names: numbers and ranges, e.g. "1,3,5-7". False, with
        /// a message, when the text names no row of the grid.
        /// </summary>
        public static bool MultipleSearchSN0(TextBox txt, DataGridView dgv)
        {
            HashSet<int> wanted = ParseSerialNumbers(txt.Text);
            bool found = false;
            foreach (DataGridViewRow r in dgv.Rows)
            {
                int sno;
                if (int.TryParse(Convert.ToString(r.Cells["SNo"].Value), out sno) && wanted.Contains(sno))
                {
                    r.Cells["Select"].Value = true;
                    found = true;
                }
            }
            dgv.EndEdit();
            if (!found) Validation.v.MsgBox("Invalid serial number..!!");
            return found;
        }

        /// <summary>The numbers a text like "1,3,5-7" names.</summary>
        public static HashSet<int> ParseSerialNumbers(string text)
        {
            HashSet<int> numbers = new HashSet<int>();
            foreach (string part in (text ?? "").Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] ends = part.Split('-');
                int from, to;
                if (ends.Length == 1 && int.TryParse(ends[0], out from)) numbers.Add(from);
                else if (ends.Length == 2 && int.TryParse(ends[0], out from) && int.TryParse(ends[1], out to))
                    for (int i = from; i <= to && i - from < 100000; i++) numbers.Add(i);
            }
            return numbers;
        }
        #endregion

        #region Printing and export of grids
        /// <summary>Sets the print document up to print the grid's visible columns with a title (and period).</summary>
        public static void DgvPrinting(DataGridView dgv, PrintDocument doc, string title, string from = "", string to = "")
        {
            string period = from.Trim() == "" ? "" : "From " + from + (to.Trim() == "" ? "" : " To " + to);
            doc.DefaultPageSettings.Landscape = false;
            MyDataGridViewPrinter = new DataGridViewPrinter(dgv, doc, title, period);
        }

        public static void DgvPrinting(DataGridView dgv, PrintDocument doc, string title, DateTimePicker from, DateTimePicker to)
        {
            DgvPrinting(dgv, doc, title, from.Value.ToString("MM/dd/yyyy"), to.Value.ToString("MM/dd/yyyy"));
        }

        public static void DgvPrintingLandScape(DataGridView dgv, PrintDocument doc, string title, bool landscape)
        {
            DgvPrinting(dgv, doc, title);
            doc.DefaultPageSettings.Landscape = landscape;
        }

        /// <summary>Folder the grids are exported to (one file a report).</summary>
        public static string ExportFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "GARLADORExcel");

        /// <summary>Writes the grid's visible columns as an Excel sheet named after the report, into ExportFolder.</summary>
        public static bool ExportReport(DataGridView dgv, string reportName, ProgressBar progress)
        {
            return ExportReportAtDir(dgv, RemoveSpecialCharac(reportName) + "_" + DateTime.Now.ToString("MM_dd_yyyy_hh_mm_ss") + ".xls", ExportFolder, progress);
        }

        public static bool ExportReportAdmin(DataGridView dgv, string fileName, ProgressBar progress)
        {
            return ExportReport(dgv, fileName, progress);
        }

        /// <summary>Writes the grid's visible columns (in display order, with their headers) as an Excel sheet file in the folder.</summary>
        public static bool ExportReportAtDir(DataGridView dgv, string fileName, string folder, ProgressBar progress)
        {
            if (dgv.Rows.Count == 0) return false;
            Directory.CreateDirectory(folder);
            List<DataGridViewColumn> columns = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && !(c is DataGridViewCheckBoxColumn)).OrderBy(c => c.DisplayIndex).ToList();
            if (progress != null) { progress.Minimum = 0; progress.Maximum = dgv.Rows.Count; progress.Value = 0; }
            using (CysaRen.ExcelWriter sheet = new CysaRen.ExcelWriter(Path.Combine(folder, fileName)))
            {
                sheet.WriteStartDocument();
                sheet.WriteStartWorksheet("Sheet1");
                sheet.WriteStartRow();
                foreach (DataGridViewColumn c in columns) sheet.WriteExcelUnstyledCell(c.HeaderText);
                sheet.WriteEndRow();
                foreach (DataGridViewRow r in dgv.Rows)
                {
                    sheet.WriteStartRow();
                    foreach (DataGridViewColumn c in columns) sheet.WriteExcelAutoStyledCell(r.Cells[c.Index].Value == null || r.Cells[c.Index].Value == DBNull.Value ? "" : r.Cells[c.Index].Value);
                    sheet.WriteEndRow();
                    if (progress != null) progress.Value = r.Index + 1;
                }
                sheet.WriteEndWorksheet();
                sheet.WriteEndDocument();
            }
            return true;
        }


        /// <summary>Exports a report into the export folder in the chosen format, named after the file name given.</summary>
        public static bool ExportReportToPDF(CrystalDecisions.CrystalReports.Engine.ReportDocument report, string fileName, CrystalDecisions.Shared.ExportFormatType format)
        {
            string name = Path.GetFileNameWithoutExtension(fileName ?? "");
            if (name.Trim() == "") name = "Report_" + DateTime.Now.ToString("MM_dd_yyyy_hh_mm_ss");
            string f = format.ToString();
            string extension = f == "PortableDocFormat" ? ".pdf" : f.StartsWith("Excel") ? ".xls" : f.StartsWith("HTML") ? ".html"
                : f == "WordForWindows" || f.EndsWith("RTF") || f == "RichText" ? ".doc" : ".txt";
            Directory.CreateDirectory(ExportFolder);
            report.ExportToDisk(format, Path.Combine(ExportFolder, RemoveSpecialCharac(name) + extension));
            return true;
        }
        #endregion

        #region Text and numbers
        /// <summary>True for a number (digits with an optional sign, decimal point and exponent).</summary>
        public static bool IsNumeric(string text)
        {
            double d;
            return !string.IsNullOrWhiteSpace(text) && double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d);
        }

        public static bool IsNonZeroNumeric(string text)
        {
            return IsNumeric(text) && double.Parse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture) != 0;
        }

        public static bool IsInteger(string text)
        {
            long l;
            return long.TryParse((text ?? "").Trim(), out l);
        }

        /// <summary>True when the text is a date.</summary>
        public static bool IsValidateDate(string text)
        {
            DateTime d;
            return DateTime.TryParse(text, out d);
        }

        /// <summary>A fixed-width field: the text padded on the right with pad's first character, or cut, to exactly width characters.</summary>
        public static string AddStringToRight(string text, int width, string pad)
        {
            string s = (text ?? "").PadRight(width, pad[0]);
            return s.Substring(0, width);
        }

        /// <summary>A fixed-width field: the text padded on the left (e.g. with zeros), or cut, to exactly width characters.</summary>
        public static string AddStringToLeft(string text, int width, string pad)
        {
            string s = (text ?? "").PadLeft(width, pad[0]);
            return s.Substring(0, width);
        }

        /// <summary>The same fixed-width fields for the IQVIA (Iquia) data file.</summary>
        public static string AddStringToRightIquia(string text, int width, string pad) { return AddStringToRight(text, width, pad); }
        public static string AddStringToLeftIquia(string text, int width, string pad) { return AddStringToLeft(text, width, pad); }

        /// <summary>
        /// Wraps a text into lines of at most width characters, breaking at the separator; with
        /// cutWords a word longer than a line is cut.
        /// </summary>
        public static string InsertNewLine(int width, string text, string separator, bool cutWords)
        {
            List<string> lines = new List<string>();
            string line = "";
            foreach (string word in (text ?? "").Split(new[] { separator }, StringSplitOptions.None))
            {
                string w = word;
                while (cutWords && w.Length > width)
                {
                    if (line != "") { lines.Add(line); line = ""; }
                    lines.Add(w.Substring(0, width));
                    w = w.Substring(width);
                }
                if (line == "") line = w;
                else if (line.Length + separator.Length + w.Length <= width) line += separator + w;
                else { lines.Add(line); line = w; }
            }
            lines.Add(line);
            return string.Join("\r\n", lines);
        }

        /// <summary>A 10-digit phone number (SureScript messages send digits only) as 999-999-9999; anything else as it is.</summary>
        public static string formatSSPhoneNo(string phone)
        {
            string p = (phone ?? "").Trim();
            return Regex.IsMatch(p, @"^\d{10}$") ? p.Substring(0, 3) + "-" + p.Substring(3, 3) + "-" + p.Substring(6) : p;
        }

        public static string formatPhoneNo(string phone)
        {
            return formatSSPhoneNo((phone ?? "").Replace("-", "").Replace("(", "").Replace(")", "").Replace(" ", ""));
        }

        /// <summary>An 11-digit NDC as 5-4-2 (99999-9999-99); anything else as it is.</summary>
        public static string FromatDrugNDC(string ndc)
        {
            string n = (ndc ?? "").Replace("-", "").Trim();
            return Regex.IsMatch(n, @"^\d{11}$") ? n.Substring(0, 5) + "-" + n.Substring(5, 4) + "-" + n.Substring(9) : (ndc ?? "").Trim();
        }

        /// <summary>A SureScript date: qualifier 102 is CCYYMMDD, 203 CCYYMMDDHHMM, 204 CCYYMMDDHHMMSS.</summary>
        public static string formatSureScriptDate(string date, string qualifier)
        {
            string[] formats = { "yyyyMMdd", "yyyyMMddHHmm", "yyyyMMddHHmmss" };
            DateTime d;
            if (!DateTime.TryParseExact((date ?? "").Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return date;
            return (qualifier ?? "").Trim() == "102" ? d.ToString("MM/dd/yyyy") : d.ToString("MM/dd/yyyy HH:mm");
        }

        /// <summary>A UTC time stamp (e.g. 2024-01-05T15:30:00Z) as local MM/dd/yyyy HH:mm:ss; "" when it is none.</summary>
        public static string FormatUTCToDateTime(string utc)
        {
            DateTime d;
            if (!DateTime.TryParse(utc, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out d)) return "";
            return d.ToLocalTime().ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>A tracking date yyyyMMdd as MM/dd/yyyy, and a time HHmmss as HH:mm:ss.</summary>
        public static string formatDate(string date)
        {
            DateTime d;
            return DateTime.TryParseExact((date ?? "").Trim(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d.ToString("MM/dd/yyyy") : date;
        }

        public static string formatTime(string time)
        {
            DateTime d;
            return DateTime.TryParseExact((time ?? "").Trim(), new[] { "HHmmss", "HHmm" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d.ToString("HH:mm:ss") : time;
        }

        /// <summary>
        /// An NCPDP claim amount in cents with its sign over-punched in the last character
        /// ("123{" is 12.30, "12}" is -1.20) as 0.00, with the prefix and, if asked, a dollar sign.
        /// </summary>
        public static string Formatamount(string amount, string prefix, DataTable rxMaster, bool showDollarSign)
        {
            string s = (amount ?? "").Trim();
            if (s == "") return "";
            const string positive = "{ABCDEFGHI", negative = "}JKLMNOPQR";
            char last = s[s.Length - 1];
            int sign = 1;
            if (positive.IndexOf(last) >= 0) s = s.Substring(0, s.Length - 1) + positive.IndexOf(last);
            else if (negative.IndexOf(last) >= 0) { s = s.Substring(0, s.Length - 1) + negative.IndexOf(last); sign = -1; }
            decimal value = sign * Convert.ToDecimal(s, CultureInfo.InvariantCulture) / 100;
            return prefix + (showDollarSign ? "$" : "") + value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>The SureScript service-level codes of a level number: the powers of two it is made of (3 gives "1" and "2").</summary>
        public static ArrayList GetServiceCodes(string serviceLevel)
        {
            ArrayList codes = new ArrayList();
            long level;
            if (!long.TryParse((serviceLevel ?? "").Trim(), out level)) return codes;
            for (long bit = 1; bit > 0 && bit <= level; bit <<= 1)
                if ((level & bit) != 0) codes.Add(bit.ToString());
            return codes;
        }

        /// <summary>The label of a SureScript communication or identification qualifier (TE gives "Phone").</summary>
        public static string GetComQualLbl(string qualifier)
        {
            switch ((qualifier ?? "").Trim().ToUpper())
            {
                case "TE": return "Phone";
                case "FX": return "Fax";
                case "EM": return "Email";
                case "BN": return "Beeper";
                case "CP": return "Cell";
                case "HP": return "Home";
                case "WP": return "Work";
                case "NP": return "Night";
                case "0B": return "State License";
                case "DH": return "DEA";
                case "HPI": return "NPI";
                case "SY": return "SSN";
                default: return (qualifier ?? "").Trim();
            }
        }

        /// <summary>The unit of measure of a dosage form: ML for liquids, GM for creams and powders, EA otherwise.</summary>
        public static string GetDrugUnitCode(string dosageForm)
        {
            string f = (dosageForm ?? "").ToUpper();
            if (Regex.IsMatch(f, "SOL|SUSP|SYR|ELIX|LIQ|INJ|DROP|LOT|SPRAY")) return "ML";
            if (Regex.IsMatch(f, "CREAM|CRM|OINT|GEL|POWD|PWD|PASTE")) return "GM";
            return "EA";
        }

        /// <summary>Drops what is not a letter, digit, blank or one of . , _ - (for file names and JSON texts).</summary>
        public static string RemoveSpecialCharac(string text)
        {
            return Regex.Replace(text ?? "", @"[^A-Za-z0-9 .,_-]", "");
        }

        /// <summary>Drops the characters the delivery e-sign device's data file can't hold (quotes, separators).</summary>
        public static string ReplaceDeliveryEsignSpecialCharac(string text)
        {
            return Regex.Replace(text ?? "", "['\"|~^\\\\]", "");
        }

        /// <summary>A monograph RTF without its empty lines: as RTF with keepRtf, otherwise as plain text.</summary>
        public static string RemoveExtraLinesRTF(string rtf, bool keepRtf)
        {
            using (RichTextBox box = new RichTextBox())
            {
                box.Rtf = rtf;
                string text = string.Join("\r\n", box.Lines.Where(l => l.Trim() != ""));
                if (!keepRtf) return text;
                box.Text = text;
                return box.Rtf;
            }
        }

        /// <summary>Saves an image as a JPEG of the given quality (0-100).</summary>
        public static void CompressAndSaveImage(Image image, string path, long quality)
        {
            ImageCodecInfo jpeg = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
            using (EncoderParameters parameters = new EncoderParameters(1))
            {
                parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
                image.Save(path, jpeg, parameters);
            }
        }

        static long lastId;
        static readonly object idLock = new object();
        /// <summary>An id unique on this computer: the time in ticks (at least 17 digits), never the same twice.</summary>
        public static long GenerateUniqueIntegerID()
        {
            lock (idLock)
            {
                lastId = Math.Max(lastId + 1, DateTime.Now.Ticks);
                return lastId;
            }
        }

        /// <summary>A unique text id (32 hexadecimal characters).</summary>
        public static string GenerateUniqueStringId()
        {
            return Guid.NewGuid().ToString("N").ToUpper();
        }
        #endregion
    }

    /// <summary>ClsGeneral.IsNumeric as a method of the text itself.</summary>
    public static class StringExtensions
    {
        public static bool IsNumeric(this string text)
        {
            return ClsGeneral.IsNumeric(text);
        }
    }
}
