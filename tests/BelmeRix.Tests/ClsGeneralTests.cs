/*
 * Checks ClsGeneral's helpers by their outputs: number and date checks, fixed-width padding,
 * phone, NDC, date and claim-amount formats, encoding round trips, grid selection and export, and
 * the rights and log helpers. Most tests are pure. The grid test shows a real form so the grid
 * builds its rows. The last two tests read and write the database and the static GlobalVariables
 * the helpers use.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using Xunit;

namespace BelmeRix.Tests
{
    public class ClsGeneralTests
    {
        [Fact]
        public void IsNumericAcceptsNumbersOnly()
        {
            Assert.True(ClsGeneral.IsNumeric("123"));
            // Surrounding spaces, a sign and a decimal point are accepted; empty text, null and
            // trailing letters are not.
            Assert.True(ClsGeneral.IsNumeric(" -12.50 "));
            Assert.False(ClsGeneral.IsNumeric(""));
            Assert.False(ClsGeneral.IsNumeric(null));
            Assert.False(ClsGeneral.IsNumeric("12a"));
            // The same check is also offered as a string extension.
            Assert.True("42".IsNumeric());
            // Zero written with decimals is rejected as non-zero, while the smallest cent passes.
            Assert.False(ClsGeneral.IsNonZeroNumeric("0.00"));
            Assert.True(ClsGeneral.IsNonZeroNumeric("0.01"));
            Assert.True(ClsGeneral.IsValidateDate("01/31/2024"));
            // Dates are read month first, so 13/45 fails.
            Assert.False(ClsGeneral.IsValidateDate("13/45/2024"));
        }

        [Fact]
        public void FixedWidthFieldsArePaddedOrCut()
        {
            // Right padding fills to the width and cuts longer text to it. Left padding puts the
            // fill before the text, as 42 becomes 0042.
            Assert.Equal("AB   ", ClsGeneral.AddStringToRight("AB", 5, " "));
            Assert.Equal("ABC", ClsGeneral.AddStringToRight("ABCDEF", 3, " "));
            Assert.Equal("        ", ClsGeneral.AddStringToRightIquia("", 8, " "));
            Assert.Equal("0042", ClsGeneral.AddStringToLeft("42", 4, "0"));
            Assert.Equal("00000007", ClsGeneral.AddStringToLeftIquia("7", 8, "0"));
        }

        [Fact]
        public void FormatsPhoneNdcDatesAndClaimAmounts()
        {
            Assert.Equal("555-123-4567", ClsGeneral.formatSSPhoneNo("5551234567"));
            // Text that is not a ten-digit number, such as an e-mail address, comes back
            // unchanged.
            Assert.Equal("someone@example.com", ClsGeneral.formatSSPhoneNo("someone@example.com"));
            // Parentheses, spaces and dashes are dropped before the dashes are placed again.
            Assert.Equal("555-123-4567", ClsGeneral.formatPhoneNo("(555) 123-4567"));
            // An 11-digit NDC is split 5-4-2.
            Assert.Equal("12345-6789-01", ClsGeneral.FromatDrugNDC("12345678901"));
            // With this second argument, a yyyyMMdd date comes back as MM/dd/yyyy.
            Assert.Equal("01/05/2024", ClsGeneral.formatSureScriptDate("20240105", "102"));
            // The final character carries the last digit and the sign: "123{" reads as 12.30 and
            // "12J" as -1.21. The second call, with its last flag true, also gets a dollar sign.
            Assert.Equal("12.30", ClsGeneral.Formatamount("123{", "", null, false));
            Assert.Equal("$-1.21", ClsGeneral.Formatamount("12J", "", null, true));
            // 11 splits into the powers of two 1 + 2 + 8, which match the codes returned; a
            // non-numeric value gives none.
            Assert.Equal(new[] { "1", "2", "8" }, ClsGeneral.GetServiceCodes("11").Cast<string>());
            Assert.Empty(ClsGeneral.GetServiceCodes("Refill"));
            // Lines break at a separator before passing 8 characters: "one two" is 7, and adding "
            // three" would make 13.
            Assert.Equal("one two\r\nthree", ClsGeneral.InsertNewLine(8, "one two three", " ", true));
        }

        [Fact]
        public void EncodedTextDecodesBack()
        {
            string dsn = "Server=127.0.0.1;Database=pharmacy;User Id=sa;Password=p@ss;";
            // Encoding must change the text, and decoding must give it back exactly.
            Assert.NotEqual(dsn, ClsGeneral.EncodePassword(dsn));
            Assert.Equal(dsn, ClsGeneral.DecodePassword(ClsGeneral.EncodePassword(dsn)));
            // Two ids taken one after the other must differ.
            Assert.NotEqual(ClsGeneral.GenerateUniqueIntegerID(), ClsGeneral.GenerateUniqueIntegerID());
        }

        [Fact]
        public void TablesAndTickedGridRowsAreRead()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("RecordID");
            dt.Rows.Add("7");
            dt.Rows.Add("9");
            dt.Rows.Add("11");
            // The row index is zero-based, so 1 is the second row, and an index past the end gives
            // an empty string.
            Assert.Equal("9", ClsGeneral.GetDataField(dt, "RecordID", 1));
            Assert.Equal("", ClsGeneral.GetDataField(dt, "RecordID", 5));
            // The numbered copy gets an SNo column that counts the rows from 1 as integers.
            DataTable numbered = ClsGeneral.AutoNumberedTable(dt);
            Assert.Equal(new object[] { 1, 2, 3 }, numbered.Rows.Cast<DataRow>().Select(r => r["SNo"]));

            using (Form form = new Form())
            {
                DataGridView grid = new DataGridView();
                form.Controls.Add(grid);
                grid.DataSource = numbered;
                // The form is shown so the grid builds its rows from the data source before they
                // are read.
                form.Show();
                // The setting puts a Select check column in front of the data columns.
                ClsGeneral.DgvSetting(grid, true, "", "SNo");
                Assert.Equal("Select", grid.Columns[0].Name);
                // The serial-number searches are given the grid's row count through this static
                // field before they run.
                ClsGeneral.MaxRowCount = grid.Rows.Count;
                TextBox sno = new TextBox { Text = "1,3" };
                // Serial numbers 1 and 3 tick the first and third rows, whose RecordIDs are 7 and
                // 11.
                Assert.True(ClsGeneral.MultipleSearchSN0(sno, grid));
                Assert.Equal("7,11", ClsGeneral.GetCheckedDetail(grid, "Select", "RecordID"));
                sno.Text = "2";
                // A single serial number is kept in the static SearchSNo.
                Assert.True(ClsGeneral.Search_SNo(sno));
                Assert.Equal("2", ClsGeneral.SearchSNo);

                string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "export-" + ClsGeneral.GenerateUniqueStringId());
                // The export writes the header and cell values as markup into the given folder and
                // leaves out the Select column.
                Assert.True(ClsGeneral.ExportReportAtDir(grid, "Report.xls", folder, null));
                string sheet = System.IO.File.ReadAllText(System.IO.Path.Combine(folder, "Report.xls"));
                Assert.Contains(">RecordID<", sheet);
                Assert.Contains(">11<", sheet);
                Assert.DoesNotContain(">Select<", sheet);
            }
        }

        [Fact]
        public void UserRightsFollowTheRightsRow()
        {
            DataTable rights = new DataTable();
            rights.Columns.Add("FullAccess");
            rights.Columns.Add("ReadOnly");
            // No row gives no rights, and a row with neither flag set gives none either.
            Assert.Equal("", ClsGeneral.RightsOf(rights));
            rights.Rows.Add("0", "0");
            Assert.Equal("", ClsGeneral.RightsOf(rights));
            rights.Rows[0]["ReadOnly"] = "1";
            Assert.Equal("ReadOnly", ClsGeneral.RightsOf(rights));
            rights.Rows[0]["FullAccess"] = "True";
            // Full access wins over read-only, and "True" counts as well as "1".
            Assert.Equal("FullAccess", ClsGeneral.RightsOf(rights));
        }

        [Fact]
        public void MessageShowsModallyOverTheMainWindow()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                string shown = null;
                // The message box is modal, so it is closed from a timer that ticks inside its
                // message loop; the timer stops at the first popup it finds.
                Timer close = new Timer { Interval = 300 };
                close.Tick += (s, e) =>
                {
                    Form popup = Application.OpenForms.OfType<BelmeRix.PopUp.BelmeRixOkPopup>().FirstOrDefault();
                    if (popup == null) return;
                    close.Stop();
                    // The text is kept only when the popup's owner is itself owned by the main
                    // window; otherwise the empty string fails the check below.
                    shown = popup.Owner != null && popup.Owner.Owner == main ? ((BelmeRix.PopUp.BelmeRixOkPopup)popup).txt______Msg.Text : "";
                    popup.Close();
                };
                close.Start();
                Assert.Equal(DialogResult.OK, GARLADOR.Validation.v.MsgBox("Record saved"));
                // The message comes back in upper case after a leading line break.
                Assert.Equal("\r\nRECORD SAVED", shown);
            }
        }

        [Fact]
        public void RightsAndLogsGoThroughTheDatabase()
        {
            GlobalData.GlobalVariables.UserRID = "41";
            GlobalData.GlobalVariables.RPH_RecordID = "42";
            // User 41 gets read-only rights on screen 227 and none on 228.
            GARLADOR.BLL.DB.ExecuteQuery("insert into UserRights (UserId, AppId, FullAccess, [ReadOnly]) values ('41', 227, 0, 1)");
            Assert.Equal("ReadOnly", ClsGeneral.GetUserRights("227"));
            Assert.Equal("", ClsGeneral.GetUserRights("228"));
            ClsGeneral.UserActivityLog("Auto Print", "No record found");
            Assert.Equal("No record found", GARLADOR.BLL.DB.GetDataField("select Remarks from Rx_UserActivityLog where UserID = '41' and ModuleName = 'Auto Print'", "Remarks", 0));
            // The refill log records RPH_RecordID as UserID and UserRID as TechID.
            ClsGeneral.RefillRequestLog("9001", "2", "", "");
            DataTable log = GARLADOR.BLL.DB.GetData("select RefReqType, UserID, TechID from Rx_RefillRequestLog where RxID = 9001");
            Assert.Equal("2", log.Rows[0]["RefReqType"].ToString());
            Assert.Equal("42", log.Rows[0]["UserID"].ToString());
            Assert.Equal("41", log.Rows[0]["TechID"].ToString());
            // The server clock must agree with the local one within five minutes.
            Assert.True(System.Math.Abs((ClsGeneral.ServerDate() - System.DateTime.Now).TotalMinutes) < 5);
        }
    }
}
