/*
 * Opens the barcode tool the way the main window's screen menu does and runs its generate handler
 * over an Rx inserted with a random print number in three-digit dash five-digit form. The dash is
 * dropped and four zeros go in front, so a number such as 123-45678 is expected as the
 * twelve-digit barcode 000012345678.
 */
using System.Windows.Forms;
using BelmeRix.Administration;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The Rx barcode tool screen, as the main window's screen menu opens it.</summary>
    public class GenerateNewRxBarcodeTests : ScreenTest
    {
        [Fact]
        public void GenerateGivesEachRxItsPrintNumberAsATwelveDigitBarcode()
        {
            string number = new System.Random().Next(100, 999) + "-" + new System.Random().Next(10000, 99999);
            string rx = Scalar("insert into RX_Process (RxPrintID, Fill_Date) values ('" + number + "', getdate()); select scope_identity()");
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Form f = null;
                // OpenScreen runs inside Popups, so a message box while opening fails the Empty
                // check; the returned form is kept in f.
                Assert.Empty(Popups(() => f = main.OpenScreen("GenerateNewRxBarcode")));
                Assert.IsType<GenerateNewRxBarcode>(f);
                Assert.Empty(Popups(() => Call(f, "btnGenerate_Click")));
            }
            // The barcode is read straight from the row's Barcode column, after the main window is
            // disposed.
            Assert.Equal("0000" + number.Replace("-", ""), Scalar("select Barcode from RX_Process where RecordID = " + rx));
        }
    }
}
