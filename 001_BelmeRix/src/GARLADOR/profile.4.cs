/*
 * Draws a pharmacy refill-authorization fax onto a Graphics surface supplied by the caller, in one
 * of three layouts: a table of several prescriptions when IsMultiRx is set, a single-prescription
 * refill form, or a controlled-substance authorization when IsControl is set. Pharmacy notes are
 * settled first from the Notes argument, possibly through a popup. Prescriber details are then
 * read from the first row of dt, fall back to an RX_Prescriber lookup, and are replaced again from
 * the database when isCustom is set. Each layout moves a running vertical cursor down the page and
 * draws GlobalVariables header values, prescriber and patient fields, drug lines and blank fill-in
 * rules, mostly through drawImageString and partly through centered Graphics.DrawString. A failure
 * inside a layout goes to Errorlog.WriteError, and the outer catch discards anything else, so the
 * caller never sees an exception.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Dynamsoft.Core;
using Dynamsoft.Forms;
using GARLADOR.BLL;
using Spire.Pdf;
using System;
using System.CodeDom;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Twilio.TwiML;
using GlobalData;
using Microsoft.CSharp;
using Newtonsoft.Json;
using RestSharp;

namespace GARLADOR {
   public partial class profile : System.Windows.Forms.Form {
       /// <summary>
       /// dt must hold at least one row, because every layout and the prescriber fallback read
       /// dt.Rows[0]. If dt is empty, the fallback query throws as well and the outer catch ends
       /// the method with nothing drawn. The incoming PrescriberName is printed only when dt has no
       /// PrescriberName column and neither database lookup returns a row. dtGeneric is read only
       /// by the controlled-substance layout.
       /// </summary>
       public void DrawFaxString(Graphics objGraphics, DataTable dt, DataTable dtGeneric, bool IsControl, bool IsMultiRx, string Notes, bool isCustom, string PrescriberID, string PrescriberName, string FaxNumber) {
        try {
            // Notes works as a tri-state switch, compared trimmed and case-insensitively. "true"
            // asks the user for text, "false" clears it, and any other value is printed as the
            // notes. A null Notes throws here, and the outer catch swallows it, so nothing is
            // drawn.
            if (Notes.ToLower().Trim() == "true") {
                // The notes popup is configured through ClsGeneral helpers, and its text box is
                // focused and fully selected before BackGroundPopup is called. Its text is read
                // after that call returns.
                BelmeRix.PopUp.RefillRequestNotes form = new BelmeRix.PopUp.RefillRequestNotes();
                ClsGeneral.MDIFormSetting(form);
                form.txtNotes.Focus();
                form.txtNotes.SelectAll();
                form.StartPosition = FormStartPosition.CenterScreen;
                ClsGeneral.BackGroundPopup(form);
                // Only non-blank popup text replaces Notes, and it is upper-cased and trimmed
                // first. A blank box leaves Notes at its incoming value.
                if (form.txtNotes.Text.Trim() != "")
                    Notes = form.txtNotes.Text.ToUpper().Trim();
            } else if (Notes.ToLower().Trim() == "false")
                Notes = "";
            // The prescriber fields start empty, so any field no lookup supplies prints as an
            // empty value after its label instead of failing.
            string PrescriberAddress, PrescriberCity, PrescriberOfficePhone, PrescriberFaxPhone, PrescriberDEA, PrescriberNPI, PrescriberState;
            PrescriberAddress = "";
            PrescriberCity = "";
            PrescriberOfficePhone = "";
            PrescriberFaxPhone = "";
            PrescriberDEA = "";
            PrescriberNPI = "";
            PrescriberState = "";
            // This first attempt takes the prescriber values straight from dt's first row. If any
            // listed column is missing, the DataRow indexer throws. The values assigned before
            // that column keep their dt values, and control moves to the database fallback below.
            try {
                PrescriberName = dt.Rows[0]["PrescriberName"].ToString().Trim();
                PrescriberAddress = dt.Rows[0]["PrAddress"].ToString();
                PrescriberCity = dt.Rows[0]["PrCity"].ToString();
                PrescriberOfficePhone = dt.Rows[0]["Office_Phone"].ToString();
                PrescriberFaxPhone = dt.Rows[0]["Fax_Phone"].ToString();
                PrescriberDEA = dt.Rows[0]["PrDEA"].ToString();
                PrescriberNPI = dt.Rows[0]["PrNPI"].ToString();
                PrescriberState = dt.Rows[0]["State_License"].ToString();
            } catch {
                // The fallback looks up RX_Prescriber by dt's PrescriberID. Single quotes in the
                // id are doubled so the id stays inside its quoted SQL literal. PrCity is built as
                // City, the state code from RX_Master (empty when no state row joins), then Zip.
                // For example, TOWN, XX and 12345 give "TOWN, XX - 12345". Under SQL Server's
                // default rules, a NULL City or Zip makes the whole PrCity NULL, and DBNull
                // converts to an empty string.
                DataTable dtprescriber = DB.GetData("select RX_Prescriber.RecordID PrescriberId,PrescriberName,Address AS PrAddress,City+', '+isnull(n.Code,'')+' - '+Zip PrCity,dbo.FormatPhoneNumber(Office_Phone) as 'Office_Phone',dbo.FormatPhoneNumber(Fax_Phone) as 'Fax_Phone',DEA_Number AS PrDEA,NPI AS PrNPI,State_License from RX_Prescriber left outer join RX_Master n on n.RecordID=RX_Prescriber.State where RX_Prescriber.RecordID='" + dt.Rows[0]["PrescriberID"].ToString().Trim().Replace("'", "''") + "'");
                // When the id matches no row, the earlier values stay, whether they came from dt
                // or are still empty. Values from this path are upper-cased, while those taken
                // from dt keep their stored case, apart from the trimmed name.
                if (dtprescriber.Rows.Count > 0) {
                    PrescriberName = dtprescriber.Rows[0]["PrescriberName"].ToString().ToUpper().Trim();
                    PrescriberAddress = dtprescriber.Rows[0]["PrAddress"].ToString().ToUpper();
                    PrescriberCity = dtprescriber.Rows[0]["PrCity"].ToString().ToUpper();
                    PrescriberOfficePhone = dtprescriber.Rows[0]["Office_Phone"].ToString().ToUpper();
                    PrescriberFaxPhone = dtprescriber.Rows[0]["Fax_Phone"].ToString().ToUpper();
                    PrescriberDEA = dtprescriber.Rows[0]["PrDEA"].ToString().ToUpper();
                    PrescriberNPI = dtprescriber.Rows[0]["PrNPI"].ToString().ToUpper();
                    PrescriberState = dtprescriber.Rows[0]["State_License"].ToString().ToUpper();
                }
            }
            // With isCustom, the prescriber is fetched again by the PrescriberID argument and
            // overrides whatever dt or the fallback supplied. A null id is queried as an empty
            // string. When no row matches, the previous values are kept.
            if (isCustom) {
                DataTable dtprescriber = DB.GetData("select RX_Prescriber.RecordID PrescriberId,PrescriberName,Address AS PrAddress,City+', '+isnull(n.Code,'')+' - '+Zip PrCity,dbo.FormatPhoneNumber(Office_Phone) as 'Office_Phone',dbo.FormatPhoneNumber(Fax_Phone) as 'Fax_Phone',DEA_Number AS PrDEA,NPI AS PrNPI,State_License from RX_Prescriber left outer join RX_Master n on n.RecordID=RX_Prescriber.State where RX_Prescriber.RecordID='" + (PrescriberID ?? "").Replace("'", "''") + "'");
                if (dtprescriber.Rows.Count > 0) {
                    PrescriberName = dtprescriber.Rows[0]["PrescriberName"].ToString().ToUpper().Trim();
                    PrescriberAddress = dtprescriber.Rows[0]["PrAddress"].ToString().ToUpper();
                    PrescriberCity = dtprescriber.Rows[0]["PrCity"].ToString().ToUpper();
                    PrescriberOfficePhone = dtprescriber.Rows[0]["Office_Phone"].ToString().ToUpper();
                    PrescriberFaxPhone = dtprescriber.Rows[0]["Fax_Phone"].ToString().ToUpper();
                    PrescriberDEA = dtprescriber.Rows[0]["PrDEA"].ToString().ToUpper();
                    PrescriberNPI = dtprescriber.Rows[0]["PrNPI"].ToString().ToUpper();
                    PrescriberState = dtprescriber.Rows[0]["State_License"].ToString().ToUpper();
                }
            }
                // IsMultiRx is checked before IsControl, so a multi-prescription request always
                // gets the table layout, even when IsControl is also true.
                if (IsMultiRx) {
                    try {
                        float PrintTop = 0;
                        float PrintLeft = 0;
                        float j = 0;
                        float MidCoulmn = 0;
                        float AfterSig = 0;
                        float SmallFont = 9;
                        DataTable dtRxmaster = DB.GetData("select * from rx_master");
                        string DotLines = "_____________________________________________________________________________________________________________";
                        // The page units used below are plain Graphics coordinates. PrintTop is
                        // the vertical cursor. It is reassigned to 30 before anything is drawn, so
                        // 30 is the effective starting value.
                        PrintTop = 10;
                        PrintLeft = 10;
                        MidCoulmn = 850;
                        j = 600;
                        AfterSig = 900;
                        PrintTop = 30;
                        SmallFont = 11;
                        // These are the x positions of the six table columns: Rx number, drug and
                        // directions, fill date, quantity, refill checkboxes, and the DAW box.
                        // Header cells and row cells share them, so changing one value moves both.
                        float rxwidth = 20;
                        float drugwidth = 220;
                        float expwidth = 850;
                        float qtywidth = 1050;
                        float refillwidth = 1200;
                        float dawwidth = 1550;
                        // With both alignments set to Center, the point passed to DrawString is
                        // the midpoint of the text. The header lines drawn with this format are
                        // therefore centered on x = 900 (AfterSig), not left-aligned there.
                        StringFormat centerFormat = new StringFormat();
                        centerFormat.LineAlignment = StringAlignment.Center;
                        centerFormat.Alignment = StringAlignment.Center;
                        string PrintString = "";
                        string PharmacyPhones = "";
                        // Trace of the cursor from 30: pharmacy name at 50, address at 90, phone
                        // at 130, date at 170, rule at 200, title at 240 and the
                        // prescriber/patient block from 280. Each block below adds a fixed step,
                        // so inserting a line means shifting everything after it.
                        PrintTop += 20;
                        PrintString = GlobalVariables.PharmacyName;
                        objGraphics.DrawString(PrintString, new Font("arial", SmallFont + 2, FontStyle.Bold), new SolidBrush(Color.Black), AfterSig, PrintTop, centerFormat);
                        PrintTop += 40;
                        // Line breaks in the stored address become spaces, and runs of two to five
                        // spaces shrink step by step toward one. For example, "12 MAIN ST\r\nTOWN"
                        // becomes "12 MAIN ST TOWN", so the address fits on one centered line.
                        PrintString = GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  "," ").Trim();
                        objGraphics.DrawString(PrintString, new Font("arial", SmallFont, FontStyle.Regular), new SolidBrush(Color.Black), AfterSig, PrintTop, centerFormat);
                        PrintTop = PrintTop + 20 + 20;
                        PharmacyPhones = GlobalVariables.PharmacyPhone;
                        objGraphics.DrawString(PharmacyPhones, new Font("arial", SmallFont - 1, FontStyle.Regular), new SolidBrush(Color.Black), AfterSig, PrintTop, centerFormat);
                        PrintTop = PrintTop + 20 + 20;
                        // The date uses MM/dd/yyyy, followed by the short-time pattern of the
                        // current culture. If GlobalVariables.CurrentDateTime cannot be converted,
                        // the exception goes to this branch's catch and the rest of the page is
                        // not drawn.
                        PrintString = "Date & Time : " + Convert.ToDateTime(GlobalVariables.CurrentDateTime).ToString("MM/dd/yyyy") + " " + Convert.ToDateTime(GlobalVariables.CurrentDateTime).ToString("t");
                        drawImageString(objGraphics, PrintString, expwidth + 200, PrintTop, SmallFont, "0", "1");
                        PrintTop = PrintTop + 20 + 10;
                        drawImageString(objGraphics, DotLines, PrintLeft, PrintTop, SmallFont, "1", "1");
                        PrintTop = PrintTop + 20 + 20;

                        PrintString = "Refill Authorization Requests";
                        drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "1", "1");
                        PrintTop = PrintTop + 20 + 20;

                        // This block has two columns: prescriber details at the left margin (x =
                        // 10) and patient details at expwidth (x = 850). Each pair is drawn at the
                        // same PrintTop, and the cursor then steps 35 units.
                        PrintString = "Dr. " + PrescriberName;
                        drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "1", "1");
                        PrintString = "Patient    : " + dt.Rows[0]["PaName"].ToString();
                        drawImageString(objGraphics, PrintString, expwidth, PrintTop, SmallFont, "1", "1");
                        PrintTop = PrintTop + 20 + 15;
                        PrintString = PrescriberAddress;
                        drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "0", "1");
                        PrintString = dt.Rows[0]["PaAddress"].ToString();
                        drawImageString(objGraphics, PrintString, expwidth, PrintTop, SmallFont, "0", "1");
                        PrintTop = PrintTop + 20 + 15;
                        PrintString = PrescriberCity;
                        drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "0", "1");
                        PrintString = dt.Rows[0]["PaCity"].ToString();
                        drawImageString(objGraphics, PrintString, expwidth, PrintTop, SmallFont, "0", "1");
                        PrintTop = PrintTop + 20 + 15;
                        PrintString = "Phone : " + PrescriberOfficePhone;
                        drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "0", "1");
                        PrintString = "Fax    : " + PrescriberFaxPhone;
                        // Fax and NPI sit in a middle column at j - 200, which is x = 400, between
                        // the prescriber's left column and the patient column.
                        drawImageString(objGraphics, PrintString, j - 200, PrintTop, SmallFont, "0", "1");
                        PrintString = "Phone # : " + dt.Rows[0]["PaPhone"].ToString();
                        drawImageString(objGraphics, PrintString, expwidth, PrintTop, SmallFont, "0", "1");
                        PrintTop = PrintTop + 20 + 15;
                        PrintString = "DEA # : " + PrescriberDEA;
                        drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "0", "1");
                        PrintString = "NPI  # : " + PrescriberNPI;
                        drawImageString(objGraphics, PrintString, j - 200, PrintTop, SmallFont, "0", "1");
                        PrintString = "DOB      : " + dt.Rows[0]["PaDOB"].ToString();
                        drawImageString(objGraphics, PrintString, expwidth, PrintTop, SmallFont, "0", "1");
                        PrintString = "Gender      : " + dt.Rows[0]["PaGender"].ToString();
                        // Gender shares the DOB line and is pushed right to expwidth + 400, which
                        // is x = 1250.
                        drawImageString(objGraphics, PrintString, expwidth + 400, PrintTop, SmallFont, "0", "1");
                        PrintTop = PrintTop + 20 + 20;

                        PrintString = "The patient/caregiver is requesting additional refills for the following medications.";
                        drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "0", "1");
                        PrintTop = PrintTop + 20 + 15;
                        PrintString = "Please indicate if there have been any changes or new drugs added to their regimen.";
                        drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "0", "1");
                        PrintTop = PrintTop + 20 + 15;

                        // GlobalVariables.PhFax is appended as the return fax number. The
                        // single-prescription layout prints this sentence without any number.
                        PrintString = "Please Fax This Form Back to the Pharmacy at " + GlobalVariables.PhFax;
                        drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "0", "1");
                        PrintTop = PrintTop + 20 + 15;

                        drawImageString(objGraphics, DotLines, PrintLeft, PrintTop, SmallFont, "1", "1");
                        PrintTop = PrintTop + 20 + 15;

                        // These table headings are drawn at the same column x values as the row
                        // cells in the loop below, then underlined by a full rule 25 units lower.
                        PrintString = "Rx#";
                        drawImageString(objGraphics, PrintString, rxwidth, PrintTop, SmallFont, "1", "1");
                        PrintString = "Drug Name/Directions";
                        drawImageString(objGraphics, PrintString, drugwidth, PrintTop, SmallFont, "1", "1");
                        PrintString = "Fill Date";
                        drawImageString(objGraphics, PrintString, expwidth, PrintTop, SmallFont, "1", "1");
                        PrintString = "Quantity";
                        drawImageString(objGraphics, PrintString, qtywidth, PrintTop, SmallFont, "1", "1");
                        PrintString = "Refills Authorized";
                        drawImageString(objGraphics, PrintString, refillwidth, PrintTop, SmallFont, "1", "1");
                        PrintString = "DAW*";
                        drawImageString(objGraphics, PrintString, dawwidth, PrintTop, SmallFont, "1", "1");
                        PrintTop = PrintTop + 20 + 5;
                        drawImageString(objGraphics, DotLines, PrintLeft, PrintTop, SmallFont, "1", "1");

                        // One table row per dt row, with no paging. The cursor keeps growing, so a
                        // long list is drawn past the bottom of the surface.
                        for (int i = 0; i < dt.Rows.Count; i++) {
                            PrintTop = PrintTop + 20 + 20;
                            PrintString = dt.Rows[i]["RxPrintID"].ToString();
                            drawImageString(objGraphics, PrintString, rxwidth, PrintTop, SmallFont - 2, "0", "1");
                            PrintString = dt.Rows[i]["Drug_Name"].ToString();
                            // Drug names longer than 40 characters are cut to their first 40
                            // characters and trimmed. A 45-character name loses its last 5
                            // characters, so it does not run into the Fill Date column at x = 850.
                            if (PrintString.Length > 40) {
                                string ShortDrugName = PrintString.Substring(0, 40).Trim();
                                drawImageString(objGraphics, ShortDrugName, drugwidth, PrintTop, SmallFont - 2, "0", "1");
                            } else
                                drawImageString(objGraphics, PrintString, drugwidth, PrintTop, SmallFont - 2, "0", "1");
                            PrintString = dt.Rows[i]["Fill_Date"].ToString();
                            drawImageString(objGraphics, PrintString, expwidth, PrintTop, SmallFont - 2, "0", "1");
                            PrintString = dt.Rows[i]["QtyFilled"].ToString();
                            drawImageString(objGraphics, PrintString, qtywidth, PrintTop, SmallFont - 2, "0", "1");
                            // The "Fill Rx" cell draws two 30x30 boxes at x = 1305 (refillwidth +
                            // 105). The first box starts 5 units below the row top and the second
                            // 30 units below. "Once" labels the first box, and "With___Refills" is
                            // placed 35 units lower for the second.
                            PrintString = "Fill Rx : ";
                            drawImageString(objGraphics, PrintString, refillwidth, PrintTop, SmallFont - 2, "0", "1");
                            Rectangle rectangle = new Rectangle(Convert.ToInt32(refillwidth + 105), Convert.ToInt32(PrintTop + 5), 30, 30);
                            objGraphics.DrawRectangle(Pens.Black, rectangle);
                            PrintString = "Once";
                            drawImageString(objGraphics, PrintString, refillwidth + 140, PrintTop, SmallFont - 3, "0", "1");
                            PrintString = "With___Refills";
                            drawImageString(objGraphics, PrintString, refillwidth + 140, PrintTop + 20 + 15, SmallFont - 3, "0", "1");
                            // This is the empty 50x50 box for the DAW mark, aligned with the row
                            // top at the DAW column. Convert.ToInt32 turns the float coordinates
                            // into the whole numbers Rectangle needs.
                            Rectangle rectangle2 = new Rectangle(Convert.ToInt32(dawwidth), Convert.ToInt32(PrintTop), 50, 50);
                            objGraphics.DrawRectangle(Pens.Black, rectangle2);
                            Rectangle rectangle1 = new Rectangle(Convert.ToInt32(refillwidth + 105), Convert.ToInt32(PrintTop + 30), 30, 30);
                            objGraphics.DrawRectangle(Pens.Black, rectangle1);
                            // The directions (ProSig) go under the drug name, 35 units below the
                            // row top, in a font three points smaller than the base size. Text
                            // longer than 60 characters is passed through ClsGeneral.InsertNewLine
                            // with a width of 60, then split on CRLF. Empty pieces are dropped,
                            // and the rest are rejoined with CRLF.
                            PrintString = dt.Rows[i]["ProSig"].ToString();
                            if (PrintString.Length > 60) {
                                string WrappedSig = ClsGeneral.InsertNewLine(60, PrintString, " ", true);
                                string[] SigLines = WrappedSig.Replace("\r\n", "|").Split('|');
                                PrintString = "";
                                for (int xx = 0; xx < SigLines.Length; xx++) {
                                    if (SigLines[xx] != "")
                                        PrintString = PrintString + SigLines[xx] + "\r\n";
                                }
                                drawImageString(objGraphics, PrintString, drugwidth, PrintTop + 35, SmallFont - 3, "1", "1");
                                // A wrapped sig pushes the cursor down by an extra fixed 30 units.
                                PrintTop = PrintTop + 20 + 10;
                            } else
                                drawImageString(objGraphics, PrintString, drugwidth, PrintTop + 35, SmallFont - 3, "1", "1");
                            // Row spacing, traced: the row top is 40 below the previous rule, and
                            // the closing rule is 40 below the row top. Rows are therefore 80
                            // units apart, or 110 units when the sig was wrapped.
                            PrintTop = PrintTop + 20 + 20;
                            drawImageString(objGraphics, DotLines, PrintLeft, PrintTop, SmallFont, "1", "1");
                        }

                        PrintTop = PrintTop + 20 + 20;
                        PrintString = "*THE PRESCRIPTIONS WILL BE FILLED GENERICALLY UNLESS PRESCRIBER WRITES 'DAW' IN THE BOX";
                        drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "0", "1");
                        PrintTop = PrintTop + 20 + 25;

                        // The signature rule uses the first 60 underscores of DotLines, and the
                        // date rule uses the first 30 at x = 1050. DotLines must stay at least 60
                        // characters long, or Substring throws.
                        drawImageString(objGraphics, DotLines.Substring(0, 60), PrintLeft, PrintTop, SmallFont, "1", "1");
                        drawImageString(objGraphics, DotLines.Substring(0, 30), expwidth + 200, PrintTop, SmallFont, "1", "1");
                        PrintTop = PrintTop + 20 + 15;
                        PrintString = "Signature";
                        drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "1", "1");
                        PrintString = "Date";
                        drawImageString(objGraphics, PrintString, expwidth + 200, PrintTop, SmallFont, "1", "1");
                        PrintTop = PrintTop + 20 + 10;
                        drawImageString(objGraphics, DotLines, PrintLeft, PrintTop, SmallFont, "1", "1");
                        PrintTop = PrintTop + 20 + 15;
                        PrintString = "CONFIDENTIALITY NOTICE :";
                        drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "1", "1");
                        PrintTop = PrintTop + 20 + 20;
                        // Pharmacy notes, when present, are appended to the confidentiality text
                        // between rules. The whole block is drawn in one call at the current
                        // cursor, so the notes appear below the notice without further cursor
                        // steps.
                        PrintString = "This fax transmittal contains confidential information which is legally privileged and intended only for the Recipient. If you are not\r\nthe Recipient, you are hereby notified that any disclosure, copying, distribution or taking of action in reliance on the contents hereof,\r\nexcept direct delivery to the Recipient, is strictly prohibited and is at your own risk. If you have received this fax in error,\r\nplease call us immediately at " + GlobalVariables.PhPhone + " to arrange for return to us.";
                        if (Notes.Trim() != "") {
                            PrintString = PrintString + "\r\n" + DotLines;
                            PrintString = PrintString + "\r\n\r\nPharmacy Notes :\r\n" + Notes.Trim() + "\r\n" + DotLines;
                        }
                        drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "0", "1");

                    } catch (Exception ex) {
                        // Errors in this layout are logged under "DrawFaxString_MultiRx" with the
                        // pharmacy name and a string joining the application folder, version and
                        // computer name. Drawing simply stops at the failing line.
                        Errorlog.WriteError("ProcessRx", "DrawFaxString_MultiRx", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                    }
                } else {
                    // The single-prescription layout reads dt's first row only, with the same
                    // column names the table layout uses (RxPrintID, Fill_Date, PaName, and so
                    // on).
                    if (!IsControl) {
                        try {
                            float PrintTop = 0;
                            float PrintLeft = 0;
                            float LeftMargin = 0;
                            float MidCoulmn = 0;
                            float AfterSig = 0;
                            float SmallFont = 9;
                            DataTable dtRxmaster = DB.GetData("select * from rx_master");
                            string DotLines = "_____________________________________________________________________________________________________________________";
                            // In this layout, LeftMargin (x = 10) is where the full-width rules
                            // start, PrintLeft (x = 70) is where the field text starts, and
                            // MidCoulmn (x = 1000) is the right-hand column. Centered lines again
                            // use x = 900.
                            LeftMargin = 10;
                            PrintLeft = 70;
                            MidCoulmn = 1000;
                            AfterSig = 900;
                            PrintTop = 20;
                            SmallFont = 10;
                            string PrintString = "";
                            string PharmacyPhones = "";

                            // Trace from 20: date at 50, rule at 85, centered pharmacy name at
                            // 145, address at 185, phone at 225, title at 270, request sentence at
                            // 305, rule at 330, prescriber name at 385.
                            PrintTop = PrintTop + 20 + 10;
                            PrintString = "Date & Time : " + Convert.ToDateTime(GlobalVariables.CurrentDateTime).ToString("MM/dd/yyyy") + " " + Convert.ToDateTime(GlobalVariables.CurrentDateTime).ToString("t");
                            drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "0", "1");
                            PrintTop = PrintTop + 20 + 15;
                            drawImageString(objGraphics, DotLines, LeftMargin, PrintTop, SmallFont, "1", "1");
                            PrintTop += 60;
                            StringFormat centerFormat = new StringFormat();
                            centerFormat.LineAlignment = StringAlignment.Center;
                            centerFormat.Alignment = StringAlignment.Center;

                            PrintString = GlobalVariables.PharmacyName;
                            objGraphics.DrawString(PrintString, new Font("arial", SmallFont + 2, FontStyle.Bold), new SolidBrush(Color.Black), AfterSig, PrintTop, centerFormat);
                            PrintTop += 40;
                            PrintString = GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  "," ").Trim();
                            objGraphics.DrawString(PrintString, new Font("arial", SmallFont, FontStyle.Regular), new SolidBrush(Color.Black), AfterSig, PrintTop, centerFormat);
                            PrintTop = PrintTop + 20 + 20;
                            PharmacyPhones = GlobalVariables.PharmacyPhone;
                            objGraphics.DrawString(PharmacyPhones, new Font("arial", SmallFont - 1, FontStyle.Regular), new SolidBrush(Color.Black), AfterSig, PrintTop, centerFormat);
                            PrintTop = PrintTop + 20 + 25;
                            objGraphics.DrawString("Refill Authorization Request", new Font("arial", SmallFont, FontStyle.Bold), new SolidBrush(Color.Black), AfterSig, PrintTop, centerFormat);
                            PrintTop = PrintTop + 20 + 15;
                            objGraphics.DrawString("The patient/caregiver is requesting additional refills for the following medication.", new Font("arial", SmallFont, FontStyle.Regular), new SolidBrush(Color.Black), AfterSig, PrintTop, centerFormat);

                            PrintTop = PrintTop + 20 + 5;
                            drawImageString(objGraphics, DotLines, LeftMargin, PrintTop, SmallFont, "1", "1");
                            // The prescriber's name, address and city are centered on x = 900
                            // through centerFormat. The numeric identifiers that follow are drawn
                            // left-aligned at PrintLeft.
                            PrintTop += 55;
                            PrintString = PrescriberName;
                            objGraphics.DrawString(PrintString, new Font("arial", SmallFont, FontStyle.Bold), new SolidBrush(Color.Black), AfterSig, PrintTop, centerFormat);
                            PrintTop = PrintTop + 20 + 15;
                            PrintString = PrescriberAddress;
                            objGraphics.DrawString(PrintString, new Font("arial", SmallFont, FontStyle.Regular), new SolidBrush(Color.Black), AfterSig, PrintTop, centerFormat);
                            PrintTop = PrintTop + 20 + 15;
                            PrintString = PrescriberCity;
                            objGraphics.DrawString(PrintString, new Font("arial", SmallFont, FontStyle.Regular), new SolidBrush(Color.Black), AfterSig, PrintTop, centerFormat);
                            PrintTop = PrintTop + 20 + 20;
                            PrintString = "DEA # : " + PrescriberDEA;
                            drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "0", "1");
                            PrintTop = PrintTop + 20 + 20;
                            // "LIC # :" is printed with no value, although PrescriberState is
                            // loaded above. Phone shares the line on the right-hand column.
                            PrintString = "LIC  # : ";
                            drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "0", "1");
                            PrintString = "Phone : " + PrescriberOfficePhone;
                            drawImageString(objGraphics, PrintString, MidCoulmn, PrintTop, SmallFont, "0", "1");
                            PrintTop = PrintTop + 20 + 20;
                            PrintString = "NPI  # : " + PrescriberNPI;
                            drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "0", "1");
                            PrintString = "Fax    : " + PrescriberFaxPhone;
                            drawImageString(objGraphics, PrintString, MidCoulmn, PrintTop, SmallFont, "0", "1");
                            PrintTop = PrintTop + 20 + 10;
                            drawImageString(objGraphics, DotLines, LeftMargin, PrintTop, SmallFont, "1", "1");
                            PrintTop = PrintTop + 20 + 20;

                            // From here on, patient and prescription fields alternate in two
                            // columns: identifying data at PrintLeft and contact or date data at
                            // MidCoulmn. The cursor steps 40 units between most lines.
                            PrintString = "Previous Rx#    : " + dt.Rows[0]["RxPrintID"].ToString();
                            drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "0", "1");
                            PrintString = "Last Filled    : " + dt.Rows[0]["Fill_Date"].ToString();
                            drawImageString(objGraphics, PrintString, MidCoulmn, PrintTop, SmallFont, "0", "1");
                            PrintTop = PrintTop + 20 + 20;
                            PrintString = "Patient    : " + dt.Rows[0]["PaName"].ToString();
                            drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "1", "1");
                            PrintString = "Phone #    : " + dt.Rows[0]["PaPhone"].ToString();
                            drawImageString(objGraphics, PrintString, MidCoulmn, PrintTop, SmallFont, "0", "1");
                            PrintTop = PrintTop + 20 + 20;
                            PrintString = "Address    : " + dt.Rows[0]["PaAddress"].ToString();
                            drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "0", "1");
                            PrintString = "D.O.B      : " + dt.Rows[0]["PaDOB"].ToString();
                            drawImageString(objGraphics, PrintString, MidCoulmn, PrintTop, SmallFont, "0", "1");
                            PrintTop = PrintTop + 20 + 15;
                            // The leading spaces indent the patient's city roughly under the
                            // address value. This indent is made of characters, so it depends on
                            // the width of the font.
                            PrintString = "                  " + dt.Rows[0]["PaCity"].ToString();
                            drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "0", "1");
                            PrintString = "Gender      : " + dt.Rows[0]["PaGender"].ToString();
                            drawImageString(objGraphics, PrintString, MidCoulmn, PrintTop, SmallFont, "0", "1");
                            PrintTop = PrintTop + 20 + 20;
                            PrintString = dt.Rows[0]["Drug_Name"].ToString();
                            drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "1", "1");
                            PrintTop = PrintTop + 20 + 20;
                            PrintString = "Quantity    : " + dt.Rows[0]["QtyFilled"].ToString();
                            drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "1", "1");
                            PrintTop = PrintTop + 20 + 20;
                            // Unlike the table layout, the sig here is not wrapped. It is drawn on
                            // one line, two points smaller, so long directions run off to the
                            // right.
                            PrintString = "Sig Instruction : " + dt.Rows[0]["ProSig"].ToString();
                            drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont - 2, "0", "1");
                            PrintTop = PrintTop + 20 + 30;
                            // This line gives the prescriber fixed refill counts to circle, plus
                            // PRN and a blank for another number.
                            PrintString = "Additional Refills : 0    1    2    3    4    5    PRN     _____Other";
                            drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "0", "1");
                            PrintTop = PrintTop + 20 + 20;
                            drawImageString(objGraphics, DotLines, LeftMargin, PrintTop, SmallFont, "0", "1");
                            PrintTop = PrintTop + 20 + 20;
                            PrintString = "Signature  ";
                            drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "0", "1");
                            PrintString = "Date  ";
                            drawImageString(objGraphics, PrintString, MidCoulmn, PrintTop, SmallFont, "0", "1");
                            PrintTop = PrintTop + 20 + 10;
                            drawImageString(objGraphics, DotLines, LeftMargin, PrintTop, SmallFont, "0", "1");
                            PrintTop = PrintTop + 20 + 15;
                            PrintString = "THIS PRESCRIPTION WILL BE FILLED GENERICALLY UNLESS PRESCRIBER WRITES ''DAW''";
                            drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "0", "1");
                            PrintTop = PrintTop + 20 + 20;
                            // "IN THE BOX BELOW" is centered on x = 900. The 200x60 rectangle
                            // drawn next has its left edge at that same x, so the box starts at
                            // the text's midpoint.
                            PrintString = "IN THE BOX BELOW";
                            objGraphics.DrawString(PrintString, new Font("arial", SmallFont, FontStyle.Regular), new SolidBrush(Color.Black), AfterSig, PrintTop, centerFormat);
                            PrintTop = PrintTop + 20 + 10;
                            Rectangle rectangle = new Rectangle(Convert.ToInt32(AfterSig), Convert.ToInt32(PrintTop), 200, 60);
                            objGraphics.DrawRectangle(Pens.Black, rectangle);
                            // The cursor jumps 90 units, enough to clear the 60-unit box plus a
                            // gap, before the centered "Dispense As Written" caption.
                            PrintTop += 90;
                            PrintString = "Dispense As Written";
                            objGraphics.DrawString(PrintString, new Font("arial", SmallFont, FontStyle.Regular), new SolidBrush(Color.Black), AfterSig, PrintTop, centerFormat);
                            PrintTop = PrintTop + 20 + 20;
                            PrintString = "Please Fax This Form Back to the Pharmacy at";
                            drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "1", "1");
                            PrintTop = PrintTop + 20 + 10;
                            drawImageString(objGraphics, DotLines, LeftMargin, PrintTop, SmallFont, "1", "1");
                            PrintTop = PrintTop + 20 + 20;
                            PrintString = "Message From Pharmacy to MD Office :";
                            drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "1", "1");
                            // The cursor skips 120 units after the message heading, leaving a
                            // blank area for handwriting before the confidentiality notice.
                            PrintTop = PrintTop + 20 + 100;

                            PrintString = "CONFIDENTIALITY NOTICE :";
                            drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont, "1", "1");
                            PrintTop = PrintTop + 20 + 20;
                            // This notice embeds GlobalVariables.PharmacyPhone, while the other
                            // two layouts use GlobalVariables.PhPhone. The notes block is appended
                            // the same way as in the table layout, in a font two points smaller.
                            PrintString = "This fax transmittal contains confidential information which is legally privileged and intended only for the \r\nRecipient.If you are not the Recipient, you are hereby notified that any disclosure, copying, distribution or \r\ntaking of action in reliance on the contents hereof, except direct delivery to the Recipient, \r\nis strictly prohibited and is at your own risk.If you have received this fax in error,please call us immediately at \r\n" + PharmacyPhones + " arrange for return to us.";
                            if (Notes.Trim() != "") {
                                PrintString = PrintString + "\r\n" + DotLines;
                                PrintString = PrintString + "\r\n\r\nPharmacy Notes :\r\n" + Notes.Trim() + "\r\n" + DotLines;
                            }
                            drawImageString(objGraphics, PrintString, PrintLeft, PrintTop, SmallFont - 2, "0", "1");

                        } catch (Exception ex) {
                            // Errors in this layout are logged under "DrawFaxString_RegularDrug".
                            // Whatever was drawn before the failure stays on the surface.
                            Errorlog.WriteError("ProcessRx", "DrawFaxString_RegularDrug", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                        }
                    } else {
                        // The controlled-substance layout. It reads dt columns with different
                        // names from the other layouts (Rx, Written, LastFill, Patient, Drug, Qty,
                        // Sig, and so on), so its dt must come from a differently shaped query.
                        try {
                            float PrintTop = 0;
                            float PrintLeft = 0;
                            float j = 0;
                            float MidCoulmn = 550;
                            float AfterSig = 0;
                            float LeftMargin = 0;
                            float SmallFont = 9;
                            DataTable dtRxmaster = DB.GetData("select * from rx_master");
                            string DotLines = "__________________________________________________________________________________________________________";
                            PrintTop = 10;
                            PrintLeft = 10;
                            MidCoulmn = 1100;
                            j = 600;
                            AfterSig = 900;
                            LeftMargin = 30;
                            SmallFont = 11;
                            string PrintString = "";
                            string PharmacyPhones = "";
                            // In this branch LeftMargin is the vertical cursor and PrintLeft (x =
                            // 10) is the left edge. Trace: date at 50, rule at 80, then +50 and
                            // +60 put the centered pharmacy name at 190, address at 240, phone at
                            // 280 and the "To :" line at 320.
                            LeftMargin += 20;
                            PrintString = "Date & Time : " + Convert.ToDateTime(GlobalVariables.CurrentDateTime).ToString("MM/dd/yyyy") + " " + Convert.ToDateTime(GlobalVariables.CurrentDateTime).ToString("t");
                            drawImageString(objGraphics, PrintString, PrintLeft, LeftMargin, SmallFont, "0", "1");
                            LeftMargin = LeftMargin + 20 + 10;
                            drawImageString(objGraphics, DotLines, PrintLeft, LeftMargin, SmallFont, "1", "1");
                            LeftMargin = LeftMargin + 20 + 30;
                            StringFormat centerFormat = new StringFormat();
                            centerFormat.LineAlignment = StringAlignment.Center;
                            centerFormat.Alignment = StringAlignment.Center;
                            LeftMargin += 60;
                            PrintString = GlobalVariables.PharmacyName;
                            // The pharmacy header is one to two points larger than in the other
                            // layouts (13, 12 and 11 with the base size of 11), still centered on
                            // x = 900.
                            objGraphics.DrawString(PrintString, new Font("arial", SmallFont + 2, FontStyle.Bold), new SolidBrush(Color.Black), AfterSig, LeftMargin, centerFormat);
                            LeftMargin += 50;
                            PrintString = GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  "," ").Trim();
                            objGraphics.DrawString(PrintString, new Font("arial", SmallFont + 1, FontStyle.Regular), new SolidBrush(Color.Black), AfterSig, LeftMargin, centerFormat);
                            LeftMargin += 40;
                            PharmacyPhones = GlobalVariables.PharmacyPhone;
                            objGraphics.DrawString(PharmacyPhones, new Font("arial", SmallFont, FontStyle.Regular), new SolidBrush(Color.Black), AfterSig, LeftMargin, centerFormat);
                            LeftMargin += 40;
                            // Prescriber name and address go on the left. Phone, fax, DEA and NPI
                            // are stacked in the right column at x = 1100, each 35 units below the
                            // previous one.
                            PrintString = "To :    " + PrescriberName;
                            drawImageString(objGraphics, PrintString, PrintLeft, LeftMargin, SmallFont, "1", "1");
                            PrintString = "Phone : " + PrescriberOfficePhone;
                            drawImageString(objGraphics, PrintString, MidCoulmn, LeftMargin, SmallFont, "0", "1");
                            LeftMargin = LeftMargin + 20 + 15;
                            PrintString = PrescriberAddress;
                            drawImageString(objGraphics, PrintString, PrintLeft + 40, LeftMargin, SmallFont - 2, "0", "1");
                            PrintString = "Fax    : " + PrescriberFaxPhone;
                            drawImageString(objGraphics, PrintString, MidCoulmn, LeftMargin, SmallFont, "0", "1");
                            LeftMargin = LeftMargin + 20 + 15;
                            PrintString = "DEA # : " + PrescriberDEA;
                            drawImageString(objGraphics, PrintString, MidCoulmn, LeftMargin, SmallFont, "0", "1");
                            LeftMargin = LeftMargin + 20 + 15;
                            PrintString = "NPI  # : " + PrescriberNPI;
                            drawImageString(objGraphics, PrintString, MidCoulmn, LeftMargin, SmallFont, "0", "1");
                            LeftMargin = LeftMargin + 20 + 15;
                            drawImageString(objGraphics, DotLines, PrintLeft, LeftMargin, SmallFont, "1", "1");
                            LeftMargin = LeftMargin + 20 + 20;
                            // Prescription facts go across three columns on one line: previous Rx
                            // at x = 10, written date at j (x = 600), last fill at x = 1100.
                            PrintString = "Previous Rx#    : " + dt.Rows[0]["Rx"].ToString();
                            drawImageString(objGraphics, PrintString, PrintLeft, LeftMargin, SmallFont, "0", "1");
                            PrintString = "Rx Written : " + dt.Rows[0]["Written"].ToString();
                            drawImageString(objGraphics, PrintString, j, LeftMargin, SmallFont, "0", "1");
                            PrintString = "Last Filled    : " + dt.Rows[0]["LastFill"].ToString();
                            drawImageString(objGraphics, PrintString, MidCoulmn, LeftMargin, SmallFont, "0", "1");
                            LeftMargin = LeftMargin + 20 + 20;
                            PrintString = "Patient    : " + dt.Rows[0]["Patient"].ToString();
                            drawImageString(objGraphics, PrintString, PrintLeft, LeftMargin, SmallFont, "1", "1");
                            PrintString = "Phone     : " + dt.Rows[0]["Phone"].ToString();
                            drawImageString(objGraphics, PrintString, MidCoulmn, LeftMargin, SmallFont, "0", "1");
                            LeftMargin = LeftMargin + 20 + 20;
                            PrintString = "Address    : " + dt.Rows[0]["PatAddress"].ToString();
                            drawImageString(objGraphics, PrintString, PrintLeft, LeftMargin, SmallFont - 2, "0", "1");
                            PrintString = "DOB      : " + dt.Rows[0]["DOB"].ToString();
                            drawImageString(objGraphics, PrintString, MidCoulmn, LeftMargin, SmallFont, "0", "1");
                            LeftMargin = LeftMargin + 20 + 20;
                            PrintString = "Gender      : " + dt.Rows[0]["Gender"].ToString();
                            drawImageString(objGraphics, PrintString, MidCoulmn, LeftMargin, SmallFont, "0", "1");
                            LeftMargin = LeftMargin + 20 + 20;
                            PrintString = "Product  : " + dt.Rows[0]["Drug"].ToString();
                            drawImageString(objGraphics, PrintString, PrintLeft, LeftMargin, SmallFont, "1", "1");
                            PrintString = "Quantity    : " + dt.Rows[0]["Qty"].ToString();
                            drawImageString(objGraphics, PrintString, MidCoulmn, LeftMargin, SmallFont, "1", "1");
                            LeftMargin = LeftMargin + 20 + 20;
                            // When dtGeneric has rows, the generic name from its first row is
                            // shown indented under the product. Otherwise a blank string is drawn,
                            // so the line spacing stays the same either way. A null dtGeneric
                            // throws here and is logged below.
                            if (dtGeneric.Rows.Count > 0) {
                                PrintString = "  Generic Equivalent For " + dtGeneric.Rows[0]["GenericDrug"].ToString();
                            } else
                                PrintString = "        ";
                            drawImageString(objGraphics, PrintString, PrintLeft + 40, LeftMargin, SmallFont, "0", "1");
                            LeftMargin = LeftMargin + 20 + 20;
                            PrintString = "Directions  : " + dt.Rows[0]["Sig"].ToString();
                            drawImageString(objGraphics, PrintString, PrintLeft, LeftMargin, SmallFont, "0", "1");
                            LeftMargin = LeftMargin + 20 + 20;
                            drawImageString(objGraphics, DotLines, PrintLeft, LeftMargin, SmallFont, "0", "1");
                            LeftMargin += 60;
                            // This title is centered on x = 900 in a font four points above the
                            // base size, 60 units below the rule that closes the prescription
                            // details.
                            PrintString = "Authorization to Dispense a Controlled Substance";
                            objGraphics.DrawString(PrintString, new Font("arial", SmallFont + 4, FontStyle.Bold), new SolidBrush(Color.Black), AfterSig, LeftMargin, centerFormat);
                            LeftMargin = LeftMargin + 20 + 15;
                            PrintString = "A request has been made to fill a controlled medication for the patient listed above. Please write a new prescription and forward \r\nit to the pharmacy using the information listed above.";
                            drawImageString(objGraphics, PrintString, PrintLeft, LeftMargin, SmallFont - 1, "0", "1");
                            LeftMargin = LeftMargin + 20 + 30;
                            // Each fill-in field below is a full rule followed 40 units lower by
                            // its caption. The next rule comes 50 units after the caption, so
                            // every field takes 90 units of height.
                            drawImageString(objGraphics, DotLines, PrintLeft, LeftMargin, SmallFont, "0", "1");
                            LeftMargin = LeftMargin + 20 + 20;
                            PrintString = "Patient's Full Name";
                            drawImageString(objGraphics, PrintString, PrintLeft, LeftMargin, SmallFont, "0", "1");
                            LeftMargin = LeftMargin + 20 + 30;
                            drawImageString(objGraphics, DotLines, PrintLeft, LeftMargin, SmallFont, "1", "1");
                            LeftMargin = LeftMargin + 20 + 20;
                            PrintString = "Patient's Full Address";
                            drawImageString(objGraphics, PrintString, PrintLeft, LeftMargin, SmallFont, "0", "1");
                            LeftMargin = LeftMargin + 20 + 30;
                            drawImageString(objGraphics, DotLines, PrintLeft, LeftMargin, SmallFont, "1", "1");
                            LeftMargin = LeftMargin + 20 + 20;
                            PrintString = "Drug Name and Strength";
                            drawImageString(objGraphics, PrintString, PrintLeft, LeftMargin, SmallFont, "0", "1");
                            LeftMargin = LeftMargin + 20 + 30;
                            drawImageString(objGraphics, DotLines, PrintLeft, LeftMargin, SmallFont, "1", "1");
                            LeftMargin = LeftMargin + 20 + 20;
                            PrintString = "Directions/SIG";
                            drawImageString(objGraphics, PrintString, PrintLeft, LeftMargin, SmallFont - 2, "0", "1");
                            LeftMargin = LeftMargin + 20 + 30;
                            // Paired fields share one line: a 50-underscore rule at the left, and
                            // a 30-underscore rule at MidCoulmn - 45 (x = 1055), with their
                            // captions at the same two x values underneath.
                            drawImageString(objGraphics, DotLines.Substring(0, 50), PrintLeft, LeftMargin, SmallFont, "1", "1");
                            drawImageString(objGraphics, DotLines.Substring(0, 30), MidCoulmn - 45, LeftMargin, SmallFont, "1", "1");
                            LeftMargin = LeftMargin + 20 + 20;
                            PrintString = "Quantity Authorized";
                            drawImageString(objGraphics, PrintString, PrintLeft, LeftMargin, SmallFont, "0", "1");
                            PrintString = "Refills Authorized";
                            drawImageString(objGraphics, PrintString, MidCoulmn - 45, LeftMargin, SmallFont, "0", "1");
                            LeftMargin = LeftMargin + 20 + 30;
                            drawImageString(objGraphics, DotLines, PrintLeft, LeftMargin, SmallFont, "1", "1");
                            LeftMargin = LeftMargin + 20 + 20;
                            PrintString = "Prescriber's Full Name";
                            drawImageString(objGraphics, PrintString, PrintLeft, LeftMargin, SmallFont, "0", "1");
                            LeftMargin = LeftMargin + 20 + 30;
                            drawImageString(objGraphics, DotLines, PrintLeft, LeftMargin, SmallFont, "1", "1");
                            LeftMargin = LeftMargin + 20 + 20;
                            PrintString = "Prescriber's Full Address";
                            drawImageString(objGraphics, PrintString, PrintLeft, LeftMargin, SmallFont, "0", "1");
                            LeftMargin = LeftMargin + 20 + 30;
                            drawImageString(objGraphics, DotLines.Substring(0, 50), PrintLeft, LeftMargin, SmallFont, "1", "1");
                            drawImageString(objGraphics, DotLines.Substring(0, 30), MidCoulmn - 45, LeftMargin, SmallFont, "1", "1");
                            LeftMargin = LeftMargin + 20 + 20;
                            PrintString = "Prescriber's DEA";
                            drawImageString(objGraphics, PrintString, PrintLeft, LeftMargin, SmallFont, "0", "1");
                            PrintString = "Prescriber's Phone Number";
                            drawImageString(objGraphics, PrintString, MidCoulmn - 45, LeftMargin, SmallFont, "0", "1");
                            LeftMargin = LeftMargin + 20 + 30;
                            drawImageString(objGraphics, DotLines.Substring(0, 50), PrintLeft, LeftMargin, SmallFont, "1", "1");
                            drawImageString(objGraphics, DotLines.Substring(0, 30), MidCoulmn - 45, LeftMargin, SmallFont, "1", "1");
                            LeftMargin = LeftMargin + 20 + 20;
                            PrintString = "Prescriber's Signature";
                            drawImageString(objGraphics, PrintString, PrintLeft, LeftMargin, SmallFont, "0", "1");
                            PrintString = "Date";
                            drawImageString(objGraphics, PrintString, MidCoulmn - 45, LeftMargin, SmallFont, "0", "1");
                            LeftMargin = LeftMargin + 20 + 60;
                            // The return fax number is centered and bold, two points above the
                            // base size, and comes 80 units below the signature caption so it
                            // stands apart from the fill-in area.
                            PrintString = "Please Fax This Form Back to the Pharmacy at " + GlobalVariables.PhFax + ".";
                            objGraphics.DrawString(PrintString, new Font("arial", SmallFont + 2, FontStyle.Bold), new SolidBrush(Color.Black), AfterSig, LeftMargin, centerFormat);
                            LeftMargin = LeftMargin + 20 + 5;
                            drawImageString(objGraphics, DotLines, PrintLeft, LeftMargin, SmallFont, "1", "1");
                            LeftMargin = LeftMargin + 20 + 20;
                            PrintString = "CONFIDENTIALITY NOTICE:";
                            drawImageString(objGraphics, PrintString, PrintLeft, LeftMargin, SmallFont, "1", "1");
                            LeftMargin = LeftMargin + 20 + 20;
                            // The notice embeds GlobalVariables.PhPhone. Notes are appended
                            // between rules exactly as in the other layouts and drawn two points
                            // smaller.
                            PrintString = "This fax transmittal contains confidential information which is legally privileged and intended only for the Recipient. If you are not the \r\nRecipient, you are hereby notified that any disclosure, copying, distribution or taking of action in reliance on the contents hereof, except \r\ndirect delivery to the Recipient, is strictly prohibited and is at your own risk. If you have received this fax in error, please call us \r\nimmediately at " + GlobalVariables.PhPhone + " to arrange for return to us.";
                            if (Notes.Trim() != "") {
                                PrintString = PrintString + "\r\n" + DotLines;
                                PrintString = PrintString + "\r\n\r\nPharmacy Notes :\r\n" + Notes.Trim() + "\r\n" + DotLines;
                            }
                            drawImageString(objGraphics, PrintString, PrintLeft, LeftMargin, SmallFont - 2, "0", "1");
                        } catch (Exception ex) {
                            // Errors in this layout are logged under "DrawFaxString_ControlDrug"
                            // with the same environment string as the other two branches.
                            Errorlog.WriteError("ProcessRx", "DrawFaxString_ControlDrug", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                        }
                    }
                }
            } catch {
        }
      }
   }
}
