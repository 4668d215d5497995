// Stands in for the scanner helper libraries "Scanner" (a wrapper of Dynamsoft's TWAIN SDK) and
// "WIATest" (WIA scanning): devices, not served by any registry. There is one source, which reads the
// scan from an image file.
using System.Data;
using Dynamsoft.DotNet.TWAIN;

namespace Scanner
{
    public static class DynamicTwain
    {
        public static DynamicDotNetTwain dynamicDotNetTwain = new DynamicDotNetTwain();

        public static bool IsScannerExists(string scannerName, ref int index)
        {
            index = 0;
            return true;
        }

        /// <summary>The same, for the callers that pass the index as out (the extra argument only tells the overloads apart).</summary>
        public static bool IsScannerExists(string scannerName, out int index, bool outIndex = true)
        {
            index = 0;
            return true;
        }

        /// <summary>The TWAIN sources: the one image-file source (columns DeviceName, DeviceID, Type).</summary>
        public static DataTable GetDevice()
        {
            var table = WIATest.WIAScanner.GetDevicesInfo();
            table.Rows.Add("Image file", "1", "TWAIN");
            return table;
        }

        public static void AcquireImage(int index, string resolution)
        {
            dynamicDotNetTwain.AcquireImage();
        }
    }
}

namespace WIATest
{
    /// <summary>Stands in for the WIA scanner helper: there are no WIA devices here.</summary>
    public static class WIAScanner
    {
        public static DataTable GetDevicesInfo()
        {
            var table = new DataTable();
            table.Columns.Add("DeviceName", typeof(string));
            table.Columns.Add("DeviceID", typeof(string));
            table.Columns.Add("Type", typeof(string));
            return table;
        }
    }
}
