/*
 * Holds one computer's printer and tray choices, plus scanner and label settings, all as strings
 * except the numeric RecordID. GetID reads the computer's RX_Printing row by PrintingID. Update
 * and Add pass a whole Printing object to the Printing_Update and Printing_Add procedures through
 * Sp.Save and return its string result. Both save the object given as argument, not the instance
 * they are called on, so any instance can be used to save another.
 */
using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>The printers and label settings of one computer (RX_Printing).</summary>
    public class Printing
    {
        public long RecordID { get; set; }
        public string DefaultPrinter { get; set; }
        public string PhOrderSeatPrinter { get; set; }
        public string CompoundPrinter { get; set; }
        public string PhOrderSeatTray { get; set; }
        public string CompoundPrinterTray { get; set; }
        public string RxLabelPrinter { get; set; }
        public string RxSTHLabelPrinter { get; set; }
        public string RxMARPrinter { get; set; }
        public string FaxMachine { get; set; }
        public string DefaultPrinterTray { get; set; }
        public string LabelPrinterTray { get; set; }
        public string STHLabelPrinterTray { get; set; }
        public string MARPrinterTray { get; set; }
        public string LogLabelPrinter { get; set; }
        public string NHPrinter { get; set; }
        public string LogLabelTray { get; set; }
        public string NHTray { get; set; }
        public string MTSPrinter { get; set; }
        public string MTSTray { get; set; }
        public string Scanner { get; set; }
        public string ScannerType { get; set; }
        public string ScannerVR { get; set; }
        public string ScannerHR { get; set; }
        public string ScannerVE { get; set; }
        public string ScannerHE { get; set; }
        public string CassetPrinter { get; set; }
        public string CasseteThermalLabel { get; set; }
        public string CarePointPDRPrinter { get; set; }
        public string CarePointPDRPrinterTray { get; set; }
        public string MTSSquareLblPrinter { get; set; }
        public string MTSSquareLblTray { get; set; }
        public string MTSFrontLblPrinter { get; set; }
        public string MTSFrontLblTray { get; set; }
        public string ThermalSquareLblPrinter { get; set; }
        public string ThermalFrontLblPrinter { get; set; }
        public string ThermalDateLblPrinter { get; set; }
        public string ShippingLblPrinter { get; set; }
        public string ShipQReceiptPrinter { get; set; }
        public string RTSLabelPrinter { get; set; }
        public string RetailLabelType { get; set; }
        public string ActiveTransmission { get; set; }
        public string ClickToCallExtensionNo { get; set; }
        public string CassetTray { get; set; }
        public string LabelPageSize { get; set; }
        public string STHLabelPageSize { get; set; }
        /// <summary>
        /// The key GetID matches against; per its summary it carries the computer's hard disk id
        /// rather than a number.
        /// </summary>
        public string PrintingID { get; set; }
        public string IsMsgPrint { get; set; }

        /// <summary>This computer's printer settings (RX_Printing, by its hard disk id).</summary>
        public DataTable GetID(string harddiskid)
        {
            // The id goes in as a parameter and is never spliced into the SQL; a computer with no
            // saved row matches nothing, so no rows come back.
            return Sp.Query("select * from RX_Printing where PrintingID = @PrintingID", "@PrintingID", harddiskid);
        }

        /// <summary>Saves this computer's printer settings; "success" (Result.success) or the error.</summary>
        public string Update(Printing printing)
        {
            // Only the printing argument's values are sent; this instance's own properties play no
            // part.
            return Sp.Save("Printing_Update", printing);
        }

        /// <summary>
        /// Creates the computer's settings row through Printing_Add and returns the procedure's
        /// string result, just as Update does.
        /// </summary>
        public string Add(Printing printing)
        {
            return Sp.Save("Printing_Add", printing);
        }
    }
}
