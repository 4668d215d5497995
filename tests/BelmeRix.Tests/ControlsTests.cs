/*
 * Exercises the shared GARLADOR input and output controls without a database: key filtering and
 * decimal formatting, a date picker's drop-down side, a checked combo's events and joined text, a
 * search combo's row filters and pick, serial-number parsing in print popups, Code 39 bar widths
 * and image saving, XML spreadsheet export and paged rich-text printing. Tests build a control,
 * drive its public members directly and dispose it. The bar code and spreadsheet tests write their
 * file to the temp folder, read it back and delete it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using GARLADOR;
using GARLADOR.Controls;
using Xunit;

namespace BelmeRix.Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// Feeds one key to a KeyPress handler with a null sender and reports whether the handler
        /// set Handled, which is how a filter swallows a key; a true result means the key would not
        /// reach the box.
        /// </summary>
        private static bool Swallowed(KeyPressEventHandler handler, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            handler(null, e);
            return e.Handled;
        }

        [Fact]
        public void NumericEntryLetsThroughWhatEachControlAllows()
        {
            // Digits and letters both pass this filter, while punctuation such as '#' and the
            // space are swallowed; the space passes only once AllowSpace is set.
            CysaRen.NumericTextBox filter = new CysaRen.NumericTextBox();
            Assert.False(Swallowed(filter.OnKeyPress, '7'));
            Assert.False(Swallowed(filter.OnKeyPress, 'a'));
            Assert.True(Swallowed(filter.OnKeyPress, '#'));
            Assert.True(Swallowed(filter.OnKeyPress, ' '));
            filter.AllowSpace = true;
            Assert.False(Swallowed(filter.OnKeyPress, ' '));
            // IsInteger accepts a minus only in front: "-42" passes, a minus inside "4-2" fails,
            // and the empty string is not taken as a number.
            Assert.True(filter.IsInteger("-42"));
            Assert.False(filter.IsInteger("4-2"));
            Assert.False(filter.IsInteger(""));

            using (NumGARLADORCtrl amount = new NumGARLADORCtrl())
            {
                // ValidateDecimal rewrites the text in place with the set number of decimals: "5"
                // becomes "5.00", the thousands comma in "1,234.5" is dropped before padding to
                // "1234.50", and an empty box becomes zero.
                amount.textBox1.Text = "5";
                amount.ValidateDecimal();
                Assert.Equal("5.00", amount.textBox1.Text);
                amount.textBox1.Text = "1,234.5";
                amount.ValidateDecimal();
                Assert.Equal("1234.50", amount.textBox1.Text);
                amount.textBox1.Text = "";
                amount.ValidateDecimal();
                Assert.Equal("0.00", amount.textBox1.Text);
                // With zero decimals the value is rounded, not cut, so 2.6 is shown as 3.
                amount.SetDecimalPoint(0, 999);
                amount.textBox1.Text = "2.6";
                amount.ValidateDecimal();
                Assert.Equal("3", amount.textBox1.Text);
            }
        }

        [Fact]
        public void DatePickerKeepsItsValueAndDropsToTheDirectionGiven()
        {
            using (Date date = new Date())
            {
                // Setting Direction leaves the chosen day alone; "right" drops the calendar to the
                // right and any other word, such as "center", falls back to the left.
                date.Value = new DateTime(2011, 1, 21);
                date.Direction = "right";
                Assert.Equal(new DateTime(2011, 1, 21), date.Value.Date);
                Assert.Equal(LeftRightAlignment.Right, date.DropDownAlign);
                date.Direction = "center";
                Assert.Equal(LeftRightAlignment.Left, date.DropDownAlign);
                // The control lives in the GARLADOR namespace itself, not in GARLADOR.Controls.
                Assert.Equal("GARLADOR.Date", date.GetType().ToString());
            }
        }

        [Fact]
        public void CheckedComboBoxReportsEachCheckAndShowsTheCheckedItems()
        {
            using (CheckedComboBox box = new CheckedComboBox())
            {
                box.Items.Add(new CCBoxItem("Transmission Accepted", 3));
                box.Items.Add(new CCBoxItem("Cash Rx", 9));
                box.Items.Add(new CCBoxItem("Ready to Print", 8));
                box.ValueSeparator = ", ";
                List<string> checkedIds = new List<string>();
                // The handler keeps the numeric Value of each item whose new state is Checked, so
                // the list shows which items were checked and in what order.
                box.ItemCheck += (s, e) =>
                {
                    if (e.NewValue == CheckState.Checked)
                    {
                        checkedIds.Add(((CCBoxItem)box.Items[e.Index]).Value.ToString());
                    }
                };
                box.SetItemChecked(0, true);
                box.SetItemChecked(2, true);
                Assert.Equal(new[] { "3", "8" }, checkedIds);
                Assert.True(box.GetItemChecked(2));
                Assert.False(box.GetItemChecked(1));
                Assert.Equal(2, box.CheckedItems.Count);
                // GetCheckedText joins the texts of the checked items in list order with
                // ValueSeparator; with one item left no separator is written.
                Assert.Equal("Transmission Accepted, Ready to Print", box.GetCheckedText());
                box.SetItemChecked(0, false);
                Assert.Equal("Ready to Print", box.GetCheckedText());
            }
        }

        [Fact]
        public void SearchComboFindsRowsByTheirStartAndTakesTheChosenOne()
        {
            using (Form form = new Form())
            using (SearchCombo search = new SearchCombo())
            using (DataGridView grid = new DataGridView())
            {
                form.Controls.Add(search);
                form.Controls.Add(grid);
                // Assigning the grid as SetCtr hides it until a search shows it.
                search.SetCtr = grid;
                Assert.False(grid.Visible);
                // CtrlType picks a built-in query, and the Patient one reads RX_Patient; a Query
                // set by hand is returned as is in its place.
                search.CtrlType = "Patient";
                Assert.Contains("from RX_Patient", search.SearchQuery());
                search.Query = "select RecordId, PlanCode from RX_InsurancePlan";
                Assert.Equal(search.Query, search.SearchQuery());

                DataTable rows = new DataTable();
                rows.Columns.Add("RecordID", typeof(int));
                rows.Columns.Add("PName");
                rows.Columns.Add("ChargeAccount", typeof(int));
                rows.Rows.Add(1, "SMITH, JOHN", 1);
                rows.Rows.Add(2, "ASMITH, ANN", 1);
                rows.Rows.Add(3, "O'BRIEN, PAT", 0);
                rows.Rows.Add(4, "SMALL, TIM", 0);
                // RowFilter turns typed text into a DataView filter string, which the test applies
                // to a local table through Ids rather than to a database.
                search.DisplayMember = "PName";
                search.ValueMember = "RecordID";
                search.Filter = "ChargeAccount = 1";
                // Matching is on the start of DisplayMember and case does not matter, so "smi"
                // takes SMITH but not ASMITH; Filter is added as a further condition, which keeps
                // only charge-account rows.
                Assert.Equal(new[] { 1 }, Ids(rows, search.RowFilter("smi")));
                search.Filter = "";
                // With Filter empty only the text condition is left, and the apostrophe in "o'b"
                // is escaped so the filter string still parses and matches O'BRIEN.
                Assert.Equal(new[] { 3 }, Ids(rows, search.RowFilter("o'b")));
                // Listing more columns in SearchingMember searches each of them: "4" matches no
                // name but does match RecordID 4.
                search.SearchingMember = "PName,RecordID";
                Assert.Equal(new[] { 4 }, Ids(rows, search.RowFilter("4")));

                grid.DataSource = rows;
                // Choose takes the grid row by index, here the third row, copies its DisplayMember
                // into the text box and its ValueMember into GetID, then hides the grid again.
                search.Choose(2);
                Assert.Equal("O'BRIEN, PAT", search.TextBox1.Text);
                Assert.Equal("3", search.GetID);
                Assert.False(grid.Visible);
            }
        }

        /// <summary>
        /// Applies a filter string to the table's current rows, unsorted, and returns the matching
        /// RecordIDs in table order; a filter string that does not parse throws here and fails the
        /// test.
        /// </summary>
        private static int[] Ids(DataTable rows, string filter)
        {
            List<int> ids = new List<int>();
            foreach (DataRowView r in new DataView(rows, filter, "", DataViewRowState.CurrentRows))
            {
                ids.Add((int)r["RecordID"]);
            }
            return ids.ToArray();
        }

        [Fact]
        public void SerialNumberPopupsTakeNumbersAndRangesWithinTheList()
        {
            // ParseSerials reads comma-separated numbers and dash ranges, expanding "2-4" to 2, 3
            // and 4; any number outside 1 to the given count (0 or 9 against 8) or any non-number
            // makes the whole result null.
            Assert.Equal(new[] { 2, 3, 4, 7 }, SearchPopUp.ParseSerials("2-4, 7", 8));
            Assert.Null(SearchPopUp.ParseSerials("0", 8));
            Assert.Null(SearchPopUp.ParseSerials("9", 8));
            Assert.Null(SearchPopUp.ParseSerials("a", 8));

            using (DataGridView grid = new DataGridView())
            using (PrintSelectPopup popup = new PrintSelectPopup())
            {
                grid.Columns.Add("SNo", "S.No.");
                grid.Columns.Add("PatientName", "Patient Name");
                grid.Columns.Add("PatientID", "Patient ID");
                grid.Columns.Add("Hidden", "Hidden");
                grid.Columns["Hidden"].Visible = false;
                grid.Rows.Add("1", "SMITH", "11", "");
                grid.Rows.Add("2", "JONES", "12", "");
                // Entries lists the grid's columns by serial number; with isDisplay off the hidden
                // column is left out, so three of the four are offered.
                popup.originalGRDView = grid;
                popup.maxcolallowed = 2;
                string message;
                Assert.Equal(3, popup.Entries().Count);
                // Select maps serials to column names joined by commas, so 1 and 3 give SNo and
                // PatientID. "1-3" names three columns against a limit of two, so nothing is
                // returned and the message says why; serial 4 lies beyond the three entries and
                // also gives nothing.
                Assert.Equal("SNo,PatientID", popup.Select("1,3", out message));
                Assert.Equal("", popup.Select("1-3", out message));
                Assert.Equal("Select at most 2", message);
                Assert.Equal("", popup.Select("4", out message));

                // With isDisplay on the hidden column is counted too, so serial 4 now names it.
                popup.isDisplay = true;
                popup.maxcolallowed = 4;
                Assert.Equal(4, popup.Entries().Count);
                Assert.Equal("Hidden", popup.Select("4", out message));

                // Setting Column and ColumnID switches the entries from columns to rows: each
                // entry is the serial and the row's Column value, and Select returns the ColumnID
                // value, so row 2 gives "12".
                popup.Column = "PatientName";
                popup.ColumnID = "PatientID";
                Assert.Equal("2. JONES", popup.Entries()[1]);
                Assert.Equal("12", popup.Select("2", out message));
            }
        }

        [Fact]
        public void BarCodeIsCode39BetweenStartAndStopAndCanBeSaved()
        {
            // Encode wraps the text in the start and stop character and returns bar and space
            // widths, narrow 1 and wide 3. Six characters of nine elements each, plus a narrow gap
            // between characters, give 6 × 10 − 1 = 59 widths, and the first nine are the start
            // character.
            int[] widths = BarCodeCtrl.Encode("12ab");
            Assert.Equal(6 * 10 - 1, widths.Length);
            Assert.Equal(new[] { 1, 3, 1, 1, 3, 1, 3, 1, 1 }, new ArraySegment<int>(widths, 0, 9));
            // Lower case is encoded as upper case, and a character outside the Code 39 set throws
            // ArgumentException.
            Assert.Equal(BarCodeCtrl.Encode("12AB"), widths);
            Assert.Throws<ArgumentException>(() => BarCodeCtrl.Encode("a_b"));

            string file = Path.Combine(Path.GetTempPath(), "barcode-test.jpg");
            using (BarCodeCtrl bar = new BarCodeCtrl())
            {
                // The saved image keeps the control's height even with the footer text shown.
                bar.Height = 62;
                bar.BarCode = "RX1001";
                bar.ShowFooter = true;
                bar.SaveImage(file);
            }
            using (Image img = Image.FromFile(file))
            {
                Assert.Equal(62, img.Height);
            }
            File.Delete(file);
        }

        [Fact]
        public void ExportWritesASpreadsheetWithTypedCells()
        {
            string file = Path.Combine(Path.GetTempPath(), "export-test.xls");
            // The start and end calls nest document, worksheet and row, so the file is well-formed
            // XML, which the load below needs.
            using (CysaRen.ExcelWriter xls = new CysaRen.ExcelWriter(file))
            {
                xls.WriteStartDocument();
                xls.WriteStartWorksheet("Sheet1");
                xls.WriteStartRow();
                xls.WriteExcelUnstyledCell("Qty");
                // Auto-styled cells pick ss:Type from the value: a decimal is written as a Number
                // in invariant form and a DateTime in ISO 8601 form with a T separator. An empty
                // string still gets a String data element, which is why four Data nodes are
                // counted.
                xls.WriteExcelAutoStyledCell(12.5m);
                xls.WriteExcelAutoStyledCell(new DateTime(2020, 5, 1));
                xls.WriteExcelAutoStyledCell("");
                xls.WriteEndRow();
                xls.WriteEndWorksheet();
                xls.WriteEndDocument();
                xls.Close();
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
            XmlNodeList data = doc.SelectNodes("/ss:Workbook/ss:Worksheet[@ss:Name='Sheet1']/ss:Table/ss:Row/ss:Cell/ss:Data", ns);
            Assert.Equal(4, data.Count);
            Assert.Equal("Number", data[1].Attributes["ss:Type"].Value);
            Assert.Equal("12.5", data[1].InnerText);
            Assert.Equal("DateTime", data[2].Attributes["ss:Type"].Value);
            Assert.Equal("2020-05-01T00:00:00", data[2].InnerText);
            Assert.Equal("String", data[3].Attributes["ss:Type"].Value);
            File.Delete(file);
        }

        [Fact]
        public void RichTextPrintGoesOnFromWhereThePageEnded()
        {
            using (CysaRen.GARLADORRichTextBox box = new CysaRen.GARLADORRichTextBox())
            using (Bitmap page = new Bitmap(850, 1100))
            using (Graphics g = Graphics.FromImage(page))
            {
                // Two hundred lines cannot fit a margin box 200 units high, so the first Print
                // call must stop partway and return the index of the next character to print.
                box.Text = string.Join("\n", System.Linq.Enumerable.Repeat("Take with food.", 200));
                Rectangle margins = new Rectangle(100, 100, 650, 200);
                // The page bounds are 850 by 1100 hundredths of an inch, a letter page, and the
                // same event arguments serve every call.
                PrintPageEventArgs e = new PrintPageEventArgs(g, margins, new Rectangle(0, 0, 850, 1100), new PageSettings());
                int next = box.Print(0, box.TextLength, e);
                Assert.InRange(next, 1, box.TextLength - 1);
                int last = next;
                // Each further call prints from where the last one stopped; printing is done once
                // Print returns the text length.
                while (last < box.TextLength)
                {
                    last = box.Print(last, box.TextLength, e);
                }
                Assert.Equal(box.TextLength, last);
            }
        }
    }
}
