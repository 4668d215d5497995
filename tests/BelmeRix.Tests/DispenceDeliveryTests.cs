/*
 * Drives the delivery log's private slip method through reflection, using an Rx created for the
 * test. It first runs with no cassette printer set and then in preview mode, collecting the popups
 * each call shows.
 */
using System.Collections.Generic;
using System.Reflection;
using GARLADOR.BLL;
using GARLADOR.DispenceDelivery;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The delivery log's slip of Rx with their drugs, drawn and printed or previewed.</summary>
    public class DispenceDeliveryTests : ScreenTest
    {
        [Fact]
        public void SlipWithDrugsIsPreviewedOrNeedsTheCassettePrinter()
        {
            string code = Unique();
            // Inserts an Rx with a unique print id and returns its new RecordID through
            // scope_identity; the slip method takes that as its first argument.
            string rx = Scalar("insert into RX_Process (RxPrintID, Fill_Date, Status) values ('" + code + "', getdate(), 1); select scope_identity()");
            // An empty cassette printer name makes the non-preview call stop with the
            // invalid-printer message and return false.
            GlobalData.GlobalVariables.CassetPrinter = "";
            using (DeliveryLog f = new DeliveryLog())
            {
                Assert.Empty(Popups(f.Show));
                MethodInfo print = typeof(DeliveryLog).GetMethod("getPrintWthDrug", BindingFlags.Instance | BindingFlags.NonPublic);
                object printed = null;
                Assert.Equal(new[] { "INVALID PRINTER SPECIFIED" }, Popups(() => printed = print.Invoke(f, new object[] { rx, "", "0", "", false })));
                Assert.False((bool)printed);
                f.isPreview = true;
                // The preview window (no text) and Mono's "Page n" window while it draws the page.
                List<string> shown = Popups(() => printed = print.Invoke(f, new object[] { rx, "", "0", "", true }));
                Assert.NotEmpty(shown);
                Assert.All(shown, s => Assert.True(s == "" || s.StartsWith("Page")));
                Assert.False((bool)printed);
                // An Rx id of -1 is expected to open no window at all and still return false.
                Assert.Empty(Popups(() => printed = print.Invoke(f, new object[] { "-1", "", "0", "", true })));
                Assert.False((bool)printed);
            }
        }
    }
}
