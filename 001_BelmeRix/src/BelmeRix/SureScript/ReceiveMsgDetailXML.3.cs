/*
 * Paints a received electronic prescription message onto a Graphics surface as a printable page.
 * The data comes from DataTables and string fields already filled on the form: header, drug,
 * patient, prescriber, pharmacy, observation, COB and allergy data. DrawSSRecImage works down the
 * page from top to bottom, keeping the vertical cursor in the shared field top and drawing most
 * labels and values through drawImageString. Two-column blocks use local cursors such as f and f2,
 * then set top to whichever column ended lower. The message type picks between a transfer-in
 * layout and a new-prescription layout, and a status block is added when Response is set.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.Mackenson;
using GlobalData;
using GARLADOR.ClaimProcess;
using GARLADOR.BLL;
using System.Xml.Serialization;
namespace BelmeRix.SureScript
{
    public partial class ReceiveMsgDetailXML : Form
    {
        /// <summary>
        /// Must be called with the form's data loaded. dtHeader, dtDrugXml and dtPatientXml are
        /// read at row 0 without a row-count check, while dtPrescriberXml, dtPharmacy,
        /// dtObservationXml, dtCOBXml and dtAllergy are walked row by row where their section
        /// applies. The layout fields (positions, cursor, font sizes) are reset at the start, so
        /// each paint or print pass starts from the same layout.
        /// </summary>
        public void DrawSSRecImage(Graphics objGraphics)
        {
            // The outer catch swallows every exception, so a missing column or an empty table
            // stops the page part-way with no message and leaves whatever was already painted.
            // Inner try blocks limit a failure to one row or one lookup only where they exist.
            try
            {
                // Lb holds "0" and is passed as drawImageString's fifth argument for many values,
                // where labels and other values pass "1".
                string Lb = "0";
                DataTable dv1 = DB.GetData("select * from rx_master");
                // Rule line drawn between sections; each section usually adds 25 or 28 to top
                // before drawing it.
                string HLine = "____________________________________________________________________________________________________________________________";
                // Column x positions are fields, so they are set on every call before any drawing.
                // Lleft/Lleft1 are the label and value columns on the left half, Rleft/Rleft1 the
                // same on the right half, and CenterLeft is the x the header text is centered on.
                this.Lleft = 10f;
                this.Lleft1 = 125f;
                this.Rleft = 400f;
                this.Rleft1 = 490f;
                this.CenterLeft = 370f;

                // The vertical cursor starts at 28; each later row moves it down by a fixed step,
                // usually 28, and two-column blocks set it from their own cursors.
                this.top = 28f;
                // Label and value font sizes are 12 and 14 for the upper part of the page; they
                // drop to 10 and 11 before the observation section.
                this.Labelfont = 12f;
                this.Textfont = 14f;
                // One-element separator array shared by the Split calls below. Its element is set
                // to "|" or "\r\n" right before each use, because an earlier split may have left
                // the other value in it.
                string[] strArrays = new string[1];
                // f and f2 are the left and right column cursors for side-by-side blocks; after
                // each block, top becomes whichever of the two ended further down, so the next
                // section starts below both.
                float f = 0f;
                float f2 = 0f;
                // Centering on both axes makes the DrawString call below treat its point as the
                // middle of the text block, so the two-line pharmacy header is centered around
                // x=370, y=28.
                StringFormat strF = new StringFormat();
                strF.LineAlignment = StringAlignment.Center;
                strF.Alignment = StringAlignment.Center;
                // Header text puts the pharmacy name and phone on the first line and the address
                // on the second. The address's line breaks become spaces, and the chained Replace
                // calls shrink runs of spaces: a run of 6 spaces becomes 2 after the 5-space
                // replace, then 1 after the 2-space replace.
                string Res = GlobalVariables.PharmacyName + "  -  " + GlobalVariables.PhPhone + "\r\n" + GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                objGraphics.DrawString(Res, new Font("arial", Labelfont + 2f, FontStyle.Bold), new SolidBrush(Color.Black), this.CenterLeft, this.top, strF);
                // Each drawImageString row is placed at the current top, so top is advanced before
                // every new row.
                this.top += 28f;
                drawImageString(objGraphics, HLine, this.Lleft, this.top, this.Labelfont, "1", "1");
                // The type test trims MsgType and lowercases both sides, so any casing of
                // TRANSFERIN selects the transfer title. Every other type gets the electronic
                // prescription title and the header details below.
                if (MsgType.ToLower().Trim() == "TRANSFERIN".ToLower())
                {
                    this.top += 28f;
                    drawImageString(objGraphics, "TRANSFER IN RX", this.CenterLeft - 100f, this.top, this.Labelfont + 2f, "1", "1");
                }
                else
                {
                    this.top += 28f;
                    drawImageString(objGraphics, "ELECTRONIC PRESCRIPTION", this.CenterLeft - 100f, this.top, this.Labelfont + 2f, "1", "1");
                }
                // strTime stays empty if SentTime is missing or does not parse. The date row then
                // shows the raw value, and the transfer section shows a blank transfer date.
                string strTime = "";
                try
                {

                    // The parsed time is converted with ToLocalTime; that call takes a value
                    // without an offset as UTC. The yyy year specifier still prints a four-digit
                    // year in full.
                    DateTime dt = Convert.ToDateTime(dtHeader.Rows[0]["SentTime"].ToString().Trim()).ToLocalTime();
                    strTime = dt.ToString("MM/dd/yyy") + "  " + dt.ToString("hh:mm:ss tt");
                }
                catch (Exception) { }
                // The header details (controlled-drug banner, fill notice, date, IDs, type, Rx
                // number and prescriber order) appear only for non-transfer messages.
                if (MsgType.ToLower().Trim() != "TRANSFERIN".ToLower())
                {

                    this.top += 12f;
                    drawImageString(objGraphics, HLine, this.Lleft, this.top, this.Labelfont, "1", "1");
                    // CheckControlDrug receives the drug text, NDC, qualifier, coverage code and
                    // EPCS. Only whether its result is empty matters here, and it is consulted
                    // only when the header has no digital signature flag.
                    string EPCSDrug = CheckControlDrug(dtDrugXml.Rows[0]["DrugDescription"].ToString().ToUpper().Trim(), NDC.Trim(), ProductIDQualifier.Trim(), dtDrugXml.Rows[0]["DrugCoverageStatusCode"].ToString().ToUpper().Trim().Trim(), EPCS);
                    // A digital signature indicator of "true" or "1", in any casing, prints the
                    // verified banner and skips the IsEPCS checks.
                    if (dtHeader.Rows[0]["DigitalSignatureIndicator"].ToString().ToLower().Trim() == "true" || dtHeader.Rows[0]["DigitalSignatureIndicator"].ToString().ToLower().Trim() == "1")
                    {
                        this.top += 28f;
                        drawImageString(objGraphics, "Warning: DEA Compliant Verified Controlled Drug", this.CenterLeft - 160f, this.top, this.Labelfont + 2f, "1", "1");
                        this.top += 28f;
                        drawImageString(objGraphics, HLine, this.Lleft, this.top, this.Labelfont, "1", "1");
                    }
                    else if (EPCSDrug != "")
                    {
                        // For a drug flagged by CheckControlDrug, IsEPCS "1" gives the
                        // non-verified banner and "2" the verified one; any other value prints no
                        // banner and no rule.
                        if (IsEPCS.Trim() == "1")
                        {

                            this.top += 28f;
                            drawImageString(objGraphics, "Warning: DEA Compliant Non-Verified Controlled Drug", this.CenterLeft - 160f, this.top, this.Labelfont + 2f, "1", "1");
                            this.top += 28f;
                            drawImageString(objGraphics, HLine, this.Lleft, this.top, this.Labelfont, "1", "1");
                        }
                        else if (IsEPCS.Trim() == "2")
                        {
                            this.top += 28f;
                            drawImageString(objGraphics, "Warning: DEA Compliant Verified Controlled Drug", this.CenterLeft - 160f, this.top, this.Labelfont + 2f, "1", "1");
                            this.top += 28f;
                            drawImageString(objGraphics, HLine, this.Lleft, this.top, this.Labelfont, "1", "1");

                        }
                    }
                    // When the message was already filled, the Rx number is shown in a font three
                    // points larger, starting 280 left of the center x.
                    if (AlreadyFilledRx.Trim() != "")
                    {
                        this.top += 28f;
                        drawImageString(objGraphics, "Filled with Rx# " + AlreadyFilledRx.Trim(), this.CenterLeft - 280f, this.top, this.Labelfont + 3f, "1", "1");
                        this.top += 28f;
                        drawImageString(objGraphics, HLine, this.Lleft, this.top, this.Labelfont, "1", "1");

                    }

                    // When parsing succeeded, the date row shows both the raw UTC text and the
                    // local conversion.
                    this.top += 28f;
                    drawImageString(objGraphics, "Date & Time :", this.Lleft, this.top, this.Labelfont, "1", "1");
                    // The fallback shows the SentTime text exactly as received when it could not
                    // be converted.
                    if (strTime != "")
                        drawImageString(objGraphics, "UTC - " + this.dtHeader.Rows[0]["SentTime"].ToString().Trim() + "   Local - " + strTime, this.Lleft1, this.top, this.Textfont, "1", "1");
                    else
                        drawImageString(objGraphics, this.dtHeader.Rows[0]["SentTime"].ToString().Trim(), this.Lleft1, this.top, this.Textfont, "1", "1");

                    this.top += 28f;
                    drawImageString(objGraphics, "Message ID :", this.Lleft, this.top, this.Labelfont, "1", "1");
                    // The message ID is drawn two points smaller than other values. The related
                    // message ID shares this row on the right half only when present.
                    drawImageString(objGraphics, this.MsgID, this.Lleft1, this.top, this.Textfont - 2f, Lb, "1");
                    if (this.dtHeader.Rows[0]["RelatesToMessageID"].ToString().Trim() != "")
                    {
                        drawImageString(objGraphics, "Relates to:", this.Rleft, this.top, this.Labelfont - 1f, "1", "1");
                        drawImageString(objGraphics, this.dtHeader.Rows[0]["RelatesToMessageID"].ToString().Trim(), this.Rleft1, this.top, this.Textfont - 2f, Lb, "1");
                    }
                    this.top += 28f;
                    drawImageString(objGraphics, "Msg Type :", this.Lleft, this.top, this.Labelfont, "1", "1");
                    // A DEA schedule is appended to the type in brackets and also drawn as a
                    // 300-point bold gray watermark with alpha 50 at (200,200). Text drawn earlier
                    // lies under the watermark, and later drawing paints over it. The schedule is
                    // read again from row 0 for each use.
                    if (this.dtDrugXml.Rows[0]["DEASchedule"].ToString().ToUpper().Trim().Trim() != "")
                    {
                        drawImageString(objGraphics, this.MsgType.Trim() + "      [ " + this.dtDrugXml.Rows[0]["DEASchedule"].ToString().ToUpper().Trim().Trim() + "  ]", this.Lleft1, this.top, this.Textfont, "1", "1");
                        objGraphics.DrawString(this.dtDrugXml.Rows[0]["DEASchedule"].ToString().ToUpper().Trim().Trim(), new Font("arial", 300, FontStyle.Bold), new SolidBrush(Color.FromArgb(50, Color.Gray)), 200f, 200f);
                    }
                    else
                        drawImageString(objGraphics, this.MsgType.Trim(), this.Lleft1, this.top, this.Textfont, "1", "1");
                    // The Rx number lookup has its own catch, so a query failure drops only the Rx
                    // # field and the page continues.
                    try
                    {
                        // The lookup is skipped when the header has no RxReferenceNumber.
                        if (dtHeader.Rows[0]["RxReferenceNumber"].ToString().Trim() != "")
                        {
                            // Finds the printed Rx number for the referenced record. Single quotes
                            // in the reference are doubled so the value stays inside the SQL
                            // string literal. Only the first matching row is shown, on the same
                            // row as the message type.
                            DataTable dt = DB.GetData("select RxPrintID from rx_process where RecordID='" + dtHeader.Rows[0]["RxReferenceNumber"].ToString().Trim().Replace("'", "''") + "'");
                            if (dt.Rows.Count > 0)
                            {
                                drawImageString(objGraphics, "Rx #", this.Rleft, this.top, this.Labelfont, "1", "1");
                                drawImageString(objGraphics, dt.Rows[0]["RxPrintID"].ToString().Trim(), this.Rleft1, this.top, this.Textfont, "1", "1");
                            }
                        }
                    }
                    catch { }
                    // The prescriber order number gets its own row only when non-empty.
                    if (this.dtHeader.Rows[0]["PrescriberOrderNumber"].ToString().Trim() != "")
                    {
                        this.top += 28f;
                        drawImageString(objGraphics, "Pres Ord #", this.Lleft, this.top, this.Labelfont - 1f, "1", "1");
                        drawImageString(objGraphics, this.dtHeader.Rows[0]["PrescriberOrderNumber"].ToString().Trim(), this.Lleft1, this.top, this.Textfont - 1f, Lb, "1");
                    }

                }
                // The response block runs for both layouts whenever Response is non-empty.
                if (Response != "")
                {
                    this.top += 25f;
                    drawImageString(objGraphics, HLine, this.Lleft, this.top, this.Labelfont, "1", "1");
                    if (Response != "")
                    {
                        // The one-letter codes C, A, D and N are expanded to display text, and the
                        // result is written back into the Response field. After this runs, the
                        // field holds the text rather than the code; any other value is shown as
                        // received.
                        if (Response == "C") Response = "APPROVED WITH CHANGES"; else if (Response == "A") Response = "APPROVED"; else if (Response == "D") Response = "DENIED      Don't Fill This Prescription.".ToUpper(); else if (Response == "N") Response = "DENIED NEW PRESCRIPTION TO FOLLOW       Don't Fill This Prescription.".ToUpper();
                        this.top += 28f;
                        drawImageString(objGraphics, "Status :", this.Lleft, this.top, this.Labelfont, "1", "1");
                        drawImageString(objGraphics, Response, this.Lleft1, this.top, this.Textfont + 5f, "1", "1");
                    }
                    // The free-text response message is drawn on its own row only when present.
                    if (ResMessage != "")
                    {
                        this.top += 28f;
                        drawImageString(objGraphics, "Message :", this.Lleft, this.top, this.Labelfont, "1", "1");
                        drawImageString(objGraphics, ResMessage, this.Lleft1, this.top, this.Textfont, Lb, "1");
                    }
                    if (ResponseCode != "")
                    {
                        // The reason text is split on line breaks only to count its lines; the
                        // whole text is drawn in one call.
                        string[] arrResCodText = ResponseCode.Replace("\r\n", "|").Split(new char[] { '|' });

                        this.top += 28f;
                        drawImageString(objGraphics, "Reason :", this.Lleft, this.top, this.Labelfont, "1", "1");
                        drawImageString(objGraphics, ResponseCode, this.Lleft1, this.top, this.Textfont, Lb, "1");
                        // For more than one line, top advances 11 per line: three lines add 33 on
                        // top of the usual 28, while a single line adds nothing extra.
                        if (arrResCodText.Length > 1)
                        {
                            this.top += arrResCodText.Length * 11;
                        }
                    }
                }
                // Transfer-in pages show the sending pharmacy's details. Each row has its own
                // catch, so a bad row is skipped and later rows still draw.
                try
                {
                    if (this.MsgType.ToLower().Trim() == "TRANSFERIN".ToLower())
                    {
                        foreach (DataRow dr in dtPharmacy.Rows)
                        {
                            try
                            {
                                // Only rows whose PharmacyType is Sender, in any casing, are
                                // drawn; if several rows qualify, each gets its own block.
                                if (dr["PharmacyType"].ToString().ToLower().Trim() == "Sender".ToLower())
                                {
                                    this.top += 25f;
                                    drawImageString(objGraphics, HLine, this.Lleft, this.top, this.Labelfont, "1", "1");

                                    this.top += 28f;
                                    drawImageString(objGraphics, "Transfer Date :", this.Lleft, this.top, this.Labelfont, "1", "1");
                                    // strTime is the local form of the header SentTime, reused
                                    // here as the transfer date.
                                    drawImageString(objGraphics, strTime, this.Lleft1 + 20, this.top, this.Textfont - 2f, Lb, "1");
                                    drawImageString(objGraphics, "Ph DEA :", this.Rleft, this.top, this.Labelfont - 1f, "1", "1");
                                    drawImageString(objGraphics, dr["DEANumber"].ToString().ToUpper().Trim(), this.Rleft1, this.top, this.Textfont - 2f, Lb, "1");


                                    this.top += 28f;
                                    drawImageString(objGraphics, "Transfer From :", this.Lleft, this.top, this.Labelfont - 1f, "1", "1");
                                    drawImageString(objGraphics, dr["BusinessName"].ToString().ToUpper().Trim(), this.Lleft1, this.top, this.Textfont - 1f, "1", "1");

                                    // The shared PresAddress field is reused for the pharmacy
                                    // address: the street lines joined by a space, then a line
                                    // break and "CITY, ST - ZIP". The result always contains the
                                    // line break and separators, so the address row is drawn even
                                    // when every part is blank.
                                    PresAddress = dr["Address1"].ToString().ToUpper().Trim();
                                    if (dr["Address2"].ToString().ToUpper().Trim() != "") PresAddress = PresAddress + " " + dr["Address2"].ToString().ToUpper().Trim();
                                    PresAddress = PresAddress + "\r\n" + dr["City"].ToString().ToUpper().Trim() + ", " + dr["State"].ToString().ToUpper().Trim() + " - " + dr["ZipCode"].ToString().ToUpper().Trim();
                                    if (PresAddress != "")
                                    {
                                        this.top += 28f;
                                        drawImageString(objGraphics, "Address :", this.Lleft, this.top, this.Labelfont - 1f, "1", "1");
                                        drawImageString(objGraphics, PresAddress, this.Lleft1, this.top, this.Textfont - 2f, Lb, "1");
                                        // The extra 20 leaves room for the address's second line
                                        // before the phone row.
                                        this.top += 20f;

                                    }

                                    this.top += 28f;
                                    drawImageString(objGraphics, "Ph Phone :", this.Lleft, this.top, this.Labelfont, "1", "1");
                                    drawImageString(objGraphics, dr["PrimaryTelephone"].ToString().ToUpper().Trim(), this.Lleft1, this.top, this.Textfont - 2f, Lb, "1");
                                    drawImageString(objGraphics, "Ph Fax :", this.Rleft, this.top, this.Labelfont - 1f, "1", "1");
                                    drawImageString(objGraphics, dr["Fax"].ToString().Trim(), this.Rleft1, this.top, this.Textfont - 2f, Lb, "1");


                                    this.top += 28f;
                                    drawImageString(objGraphics, "Ph NCPDP :", this.Lleft, this.top, this.Labelfont, "1", "1");
                                    drawImageString(objGraphics, dr["NCPDPID"].ToString().ToUpper().Trim(), this.Lleft1, this.top, this.Textfont - 2f, Lb, "1");
                                    drawImageString(objGraphics, "Ph NPI :", this.Rleft, this.top, this.Labelfont - 1f, "1", "1");
                                    drawImageString(objGraphics, dr["NPI"].ToString().Trim(), this.Rleft1, this.top, this.Textfont - 2f, Lb, "1");

                                }

                            }
                            catch { }
                        }
                    }
                }
                catch { }
                // The patient section is drawn for both message types.
                this.top += 25f;
                drawImageString(objGraphics, HLine, this.Lleft, this.top, this.Labelfont, "1", "1");

                this.top += 28f;
                drawImageString(objGraphics, "Patient :", this.Lleft, this.top, this.Labelfont, "1", "1");
                // Line breaks are removed from the patient name so it stays on the single name
                // row.
                drawImageString(objGraphics, PatientName.Replace("\r\n", ""), this.Lleft1, this.top, this.Textfont - 1f, "1", "1");



                // The left column (DOB, gender, address) starts one row below the patient name
                // through f. The right column of contact numbers starts at the name row through f2
                // and steps 25 per entry.
                f = this.top + 28f;
                f2 = this.top;
                drawImageString(objGraphics, "DOB :", this.Lleft, f, this.Labelfont, "1", "1");
                // Dob is a prepared form field, while gender is read from dtPatientXml row 0;
                // without that row the outer catch ends the page here.
                drawImageString(objGraphics, this.Dob, this.Lleft1, f, this.Textfont, "1", "1");
                f += 28f;
                drawImageString(objGraphics, "Gender :", this.Lleft, f, this.Labelfont, "1", "1");
                drawImageString(objGraphics, this.dtPatientXml.Rows[0]["Gender"].ToString().ToUpper().Trim(), this.Lleft1, f, this.Textfont - 1f, "1", "1");
                // The patient address row is drawn only when the Address field is non-empty, and f
                // then ends 28 lower.
                if (this.Address != "")
                {

                    f += 28f;
                    drawImageString(objGraphics, "Address :", this.Lleft, f, this.Labelfont, "1", "1");
                    drawImageString(objGraphics, this.Address, this.Lleft1, f, this.Textfont - 2f, Lb, "1");
                }
                // Both arrays are read at the same index, so the qualifier array needs at least as
                // many entries as the number array. Entries with an empty qualifier or number are
                // skipped and take no space.
                if (this.arrPatCommunicationNo.Length >= 1)
                {
                    for (int i = 0; i < this.arrPatCommunicationNo.Length; i++)
                    {
                        if (this.arrPatCommunicationQual[i].Trim() != "" && this.arrPatCommunicationNo[i] != "")
                        {
                            f2 += 25f;
                            // GetComQualLbl turns the qualifier into a label, which is cut to 10
                            // characters so it fits in the 90 units between Rleft and Rleft1. The
                            // number is formatted by formatSSPhoneNo.
                            string Lbl = GARLADOR.ClsGeneral.GetComQualLbl(this.arrPatCommunicationQual[i].Trim());
                            if (Lbl.Trim().Length > 10) Lbl = Lbl.Trim().Substring(0, 10);
                            drawImageString(objGraphics, Lbl + " : ", this.Rleft, f2, this.Labelfont - 1f, "1", "1");
                            drawImageString(objGraphics, GARLADOR.ClsGeneral.formatSSPhoneNo(this.arrPatCommunicationNo[i]), this.Rleft1, f2, this.Textfont - 2f, Lb, "1");
                        }
                    }
                }
                // top takes the column that ended lower. For example, with top T, an address and
                // two contact numbers, f = T+84 and f2 = T+50, so top = T+84. When the right
                // column is longer, 15 is taken off its end.
                if (f > f2) this.top = f;
                else
                    this.top = f2 - 15f;
                #region Prescriber


                // Each prescriber row gets its own block, but the loop stops after the first two
                // rows. An error in a row skips only the rest of that row.
                for (int i = 0; i < this.dtPrescriberXml.Rows.Count; i++)
                {
                    try
                    {
                        if (i >= 2)
                        {
                            break;
                        }
                        this.top += 25f;
                        drawImageString(objGraphics, HLine, this.Lleft, this.top, this.Labelfont, "1", "1");
                        this.top += 28f;
                        // The name is built as LAST,FIRST MIDDLE in upper case, and apostrophes
                        // appear doubled in the drawn text. The shared PrescriberName field keeps
                        // the last drawn row's name after the loop.
                        PrescriberName = this.dtPrescriberXml.Rows[i]["LastName"].ToString().Replace("'", "''").ToUpper().Trim() + "," + this.dtPrescriberXml.Rows[i]["FirstName"].ToString().Replace("'", "''").ToUpper().Trim() + " " + this.dtPrescriberXml.Rows[i]["MiddleName"].ToString().Replace("'", "''").ToUpper().Trim();
                        try
                        {
                            // The type and name are drawn together as one label. If the
                            // PrescriberType column is missing, the catch draws a plain Prescriber
                            // label with the name in the value column instead.
                            drawImageString(objGraphics, this.dtPrescriberXml.Rows[i]["PrescriberType"].ToString().Replace("'", "''").ToUpper().Trim() + " : " + PrescriberName.Replace("\r\n", ""), this.Lleft, this.top, this.Labelfont - 1f, "1", "1");
                        }
                        catch
                        {
                            drawImageString(objGraphics, "Prescriber :", this.Lleft, this.top, this.Labelfont - 1f, "1", "1");
                            drawImageString(objGraphics, PrescriberName.Replace("\r\n", ""), this.Lleft1, this.top, this.Textfont - 1f, "1", "1");
                        }
                        // The clinic name row appears only when non-empty and moves top down 28
                        // before the address.
                        if (dtPrescriberXml.Rows[i]["ClinicName"].ToString().ToUpper().Trim() != "")
                        {
                            this.top += 28f;
                            drawImageString(objGraphics, "Clinic Name :", this.Lleft, this.top, this.Labelfont - 1f, "1", "1");
                            drawImageString(objGraphics, this.dtPrescriberXml.Rows[i]["ClinicName"].ToString().ToUpper().Trim(), this.Lleft1, this.top, this.Textfont - 1f, Lb, "1");
                        }
                        // Same address layout as the pharmacy block. The result always contains a
                        // line break, so the 40 step after it leaves room for two lines.
                        PresAddress = dtPrescriberXml.Rows[i]["Address1"].ToString().ToUpper().Trim();
                        if (dtPrescriberXml.Rows[i]["Address2"].ToString().ToUpper().Trim() != "") PresAddress = PresAddress + " " + dtPrescriberXml.Rows[i]["Address2"].ToString().ToUpper().Trim();
                        PresAddress = PresAddress + "\r\n" + dtPrescriberXml.Rows[i]["City"].ToString().ToUpper().Trim() + ", " + dtPrescriberXml.Rows[i]["State"].ToString().ToUpper().Trim() + " - " + dtPrescriberXml.Rows[i]["ZipCode"].ToString().ToUpper().Trim();
                        if (PresAddress != "")
                        {
                            this.top += 28f;
                            drawImageString(objGraphics, "Address :", this.Lleft, this.top, this.Labelfont - 1f, "1", "1");
                            drawImageString(objGraphics, PresAddress, this.Lleft1, this.top, this.Textfont - 2f, Lb, "1");
                            this.top += 40f;
                        }

                        // f3 runs down the left column (SPI and identifiers) and f4 down the right
                        // (contact numbers); both start at the row after the address.
                        float f3 = this.top;
                        float f4 = this.top;
                        drawImageString(objGraphics, "SPI :", this.Lleft, f3, this.Labelfont - 1f, "1", "1");
                        // The SPI value comes from the header's From field, so every prescriber
                        // block shows the same SPI.
                        drawImageString(objGraphics, this.dtHeader.Rows[0]["From"].ToString().Trim(), this.Lleft1, f3, this.Textfont - 2f, Lb, "1");

                        strArrays[0] = "|";
                        // IdentNumber and IdentQualifier hold pipe-separated lists matched by
                        // position; for example "A|B" with "X|Y" gives two entries. A qualifier
                        // list shorter than the number list throws inside the per-entry catch, so
                        // only that entry is lost.
                        this.arrPresRefNo = this.dtPrescriberXml.Rows[i]["IdentNumber"].ToString().ToUpper().Trim().Split(strArrays, StringSplitOptions.None);

                        this.arrPresRefQual = this.dtPrescriberXml.Rows[i]["IdentQualifier"].ToString().ToUpper().Trim().Split(strArrays, StringSplitOptions.None);

                        if (this.arrPresRefNo.Length >= 1)
                        {
                            for (int j = 0; j < this.arrPresRefNo.Length; j++)
                            {
                                try
                                {
                                    // Entries with an empty qualifier are skipped and take no
                                    // space; each drawn entry moves f3 down 25.
                                    if (this.arrPresRefQual[j] != "")
                                    {
                                        f3 += 25f;
                                        string Lbl = GARLADOR.ClsGeneral.GetComQualLbl(this.arrPresRefQual[j].Trim());
                                        if (Lbl.Trim().Length > 10) Lbl = Lbl.Trim().Substring(0, 10);
                                        drawImageString(objGraphics, Lbl + " : ", this.Lleft, f3, this.Labelfont - 2f, "1", "1");
                                        drawImageString(objGraphics, this.arrPresRefNo[j], this.Lleft1, f3, this.Textfont - 1f, Lb, "1");
                                    }
                                }
                                catch { }
                            }
                        }
                        strArrays[0] = "|";
                        // Contact numbers and qualifiers use the same pipe-separated pairing as
                        // the identifiers and are drawn on the right half.
                        this.arrPresCommunicationNo = this.dtPrescriberXml.Rows[i]["ComNumber"].ToString().ToUpper().Trim().Split(strArrays, StringSplitOptions.None);

                        this.arrPresCommunicationQual = this.dtPrescriberXml.Rows[i]["ComQualifier"].ToString().ToUpper().Trim().Split(strArrays, StringSplitOptions.None);

                        if (this.arrPresCommunicationNo.Length >= 1)
                        {
                            for (int k = 0; k < this.arrPresCommunicationNo.Length; k++)
                            {
                                try
                                {
                                    if (this.arrPresCommunicationQual[k] != "")
                                    {

                                        // The index is checked after the empty-qualifier test, so
                                        // the loop ends at the first non-empty qualifier past
                                        // index 4. At most five contact entries, indices 0 to 4,
                                        // are drawn.
                                        if (k > 4)
                                        {
                                            break;
                                        }
                                        f4 += 25f;
                                        string Lbl = GARLADOR.ClsGeneral.GetComQualLbl(this.arrPresCommunicationQual[k].Trim());
                                        if (Lbl.Trim().Length > 10) Lbl = Lbl.Trim().Substring(0, 10);
                                        drawImageString(objGraphics, Lbl + " : ", this.Rleft, f4, this.Labelfont - 2f, "1", "1");
                                        drawImageString(objGraphics, this.arrPresCommunicationNo[k], this.Rleft1, f4, this.Textfont - 1f, Lb, "1");
                                    }
                                }
                                catch { }
                            }
                        }
                        // As in the patient block, top follows the longer column, minus 10 for the
                        // left or 8 for the right. For example, two identifiers give f3 = T+50 and
                        // one contact gives f4 = T+25, so top = T+40.
                        if (f3 > f4) this.top = f3 - 10f;
                        else
                            this.top = f4 - 8f;


                    }
                    catch { }
                } 
                #endregion



                // The drug section is common to both layouts.
                this.top += 25f;
                drawImageString(objGraphics, HLine, this.Lleft, this.top, this.Labelfont, "1", "1");
                this.top += 28f;
                drawImageString(objGraphics, "Drug :", this.Lleft, this.top, this.Labelfont, "1", "1");
                // Line breaks are removed before the length check. A description over 60
                // characters goes through InsertNewLine with width 60 and a font one point
                // smaller, and top gets a fixed extra 50 whatever the resulting number of lines.
                string arrDrugDesp = this.dtDrugXml.Rows[0]["DrugDescription"].ToString().ToUpper().Trim().Replace("\r\n", "");
                arrDrugDesp = arrDrugDesp.Replace("\r\n", "");
                if (arrDrugDesp.Length > 60)
                {
                    arrDrugDesp = GARLADOR.ClsGeneral.InsertNewLine(60, arrDrugDesp, " ", true);
                    drawImageString(objGraphics, arrDrugDesp, this.Lleft1, this.top, this.Textfont - 1f, "1", "1");
                    this.top += 50f;
                }
                else
                {
                    drawImageString(objGraphics, arrDrugDesp, this.Lleft1, this.top, this.Textfont, "1", "1");
                }
                this.top += 28f;
                drawImageString(objGraphics, "NDC :", this.Lleft, this.top, this.Labelfont, "1", "1");
                drawImageString(objGraphics, this.dtDrugXml.Rows[0]["ProductCode"].ToString().ToUpper().Trim(), this.Lleft1, this.top, this.Textfont, "1", "1");
                // The drug class shares the NDC row on the right half only when a DEA schedule is
                // set.
                if (dtDrugXml.Rows[0]["DEASchedule"].ToString().ToUpper().Trim() != "")
                {
                    drawImageString(objGraphics, "DrugClass :", this.Rleft, this.top, this.Labelfont, "1", "1");
                    drawImageString(objGraphics, this.dtDrugXml.Rows[0]["DEASchedule"].ToString().ToUpper().Trim(), this.Rleft1, this.top, this.Textfont, "1", "1");
                }
                // Quantity, written date, refills, last fill, days supply and effective date apply
                // only to non-transfer messages. GetDescription turns the unit code into text
                // using the CodeListQualifier list.
                if (this.MsgType.ToLower().Trim() != "TRANSFERIN".ToLower())
                {
                    this.top += 28f;
                    drawImageString(objGraphics, "Quantity :", this.Lleft, this.top, this.Labelfont, "1", "1");
                    drawImageString(objGraphics, this.dtDrugXml.Rows[0]["Quantity"].ToString().ToUpper().Trim() + " - " + GetDescription(this.dtDrugXml.Rows[0]["CodeListQualifier"].ToString().ToUpper().Trim(), "CodeListQualifier"), this.Lleft1, this.top, this.Textfont, "1", "1");
                    if (this.dtDrugXml.Rows[0]["WrittenDate"].ToString().ToUpper().Trim() != "")
                    {
                        drawImageString(objGraphics, "Written :", this.Rleft, this.top, this.Labelfont, "1", "1");
                        drawImageString(objGraphics, this.dtDrugXml.Rows[0]["WrittenDate"].ToString().ToUpper().Trim(), this.Rleft1, this.top, this.Textfont, "1", "1");
                    }

                    this.top += 28f;
                    drawImageString(objGraphics, "Refills :", this.Lleft, this.top, this.Labelfont, "1", "1");
                    drawImageString(objGraphics, this.dtDrugXml.Rows[0]["NumberOfRefills"].ToString().ToUpper().Trim(), this.Lleft1, this.top, this.Textfont, Lb, "1");
                    if (this.dtDrugXml.Rows[0]["LastFillDate"].ToString().ToUpper().Trim() != "")
                    {
                        drawImageString(objGraphics, "LastFill :", this.Rleft, this.top, this.Labelfont, "1", "1");
                        drawImageString(objGraphics, this.dtDrugXml.Rows[0]["LastFillDate"].ToString().ToUpper().Trim(), this.Rleft1, this.top, this.Textfont, "1", "1");
                    }
                    this.top += 28f;
                    drawImageString(objGraphics, "DaysSupply :", this.Lleft, this.top, this.Labelfont, "1", "1");
                    drawImageString(objGraphics, this.dtDrugXml.Rows[0]["DaysSupply"].ToString().ToUpper().Trim(), this.Lleft1, this.top, this.Textfont, Lb, "1");
                    if (this.dtDrugXml.Rows[0]["EffectiveDate"].ToString().ToUpper().Trim() != "")
                    {
                        drawImageString(objGraphics, "Effective :", this.Rleft, this.top, this.Labelfont, "1", "1");
                        drawImageString(objGraphics, this.dtDrugXml.Rows[0]["EffectiveDate"].ToString().ToUpper().Trim(), this.Rleft1, this.top, this.Textfont, "1", "1");
                    }

                }
                // Transfer-in fields move their value columns right by 30 on the left half and by
                // 20 on the right (55 for the pharmacist), clear of the longer labels.
                if (this.MsgType.ToLower().Trim() == "TRANSFERIN".ToLower())
                {
                    this.top += 28f;
                    drawImageString(objGraphics, "Transfered Rx#  :", this.Lleft, this.top, this.Labelfont, "1", "1");
                    drawImageString(objGraphics, this.dtDrugXml.Rows[0]["OriginalRxNo"].ToString().Trim(), this.Lleft1 + 30, this.top, this.Textfont - 2f, Lb, "1");
                    drawImageString(objGraphics, "Original Date :", this.Rleft, this.top, this.Labelfont - 1f, "1", "1");
                    drawImageString(objGraphics, this.dtDrugXml.Rows[0]["PrescriptionDate"].ToString().Trim(), this.Rleft1 + 20, this.top, this.Textfont - 2f, Lb, "1");
                    this.top += 28f;
                    drawImageString(objGraphics, "Prescribed Qty :", this.Lleft, this.top, this.Labelfont, "1", "1");
                    drawImageString(objGraphics, this.dtDrugXml.Rows[0]["PrescribedQty"].ToString().Trim(), this.Lleft1 + 30, this.top, this.Textfont - 2f, Lb, "1");
                    drawImageString(objGraphics, "Last Fill :", this.Rleft, this.top, this.Labelfont - 1f, "1", "1");
                    drawImageString(objGraphics, this.dtDrugXml.Rows[0]["LastFillDate"].ToString().Trim(), this.Rleft1 + 20, this.top, this.Textfont - 2f, Lb, "1");
                    this.top += 28f;
                    drawImageString(objGraphics, "Prescribed Days :", this.Lleft, this.top, this.Labelfont, "1", "1");
                    drawImageString(objGraphics, this.dtDrugXml.Rows[0]["PrescribedDays"].ToString().Trim(), this.Lleft1 + 30, this.top, this.Textfont - 2f, Lb, "1");
                    drawImageString(objGraphics, "Qty Rem :", this.Rleft, this.top, this.Labelfont - 1f, "1", "1");
                    drawImageString(objGraphics, this.dtDrugXml.Rows[0]["QtyRem"].ToString().Trim(), this.Rleft1 + 20, this.top, this.Textfont - 2f, Lb, "1");
                    this.top += 28f;
                    drawImageString(objGraphics, "Refills Auth :", this.Lleft, this.top, this.Labelfont, "1", "1");
                    drawImageString(objGraphics, this.dtDrugXml.Rows[0]["RefillRem"].ToString().Trim(), this.Lleft1 + 30, this.top, this.Textfont - 2f, Lb, "1");
                    drawImageString(objGraphics, "Transfer From RPH :", this.Rleft, this.top, this.Labelfont - 1f, "1", "1");
                    drawImageString(objGraphics, this.dtDrugXml.Rows[0]["Pharmacist"].ToString().Trim(), this.Rleft1 + 55, this.top, this.Textfont - 2f, Lb, "1");

                }
                this.top += 28f;
                drawImageString(objGraphics, "DAW :", this.Lleft, this.top, this.Labelfont, "1", "1");
                // DAW shows the substitution code followed by its text from GetDescription's
                // ProductServiceSubstitutionCoded list.
                drawImageString(objGraphics, this.dtDrugXml.Rows[0]["Substitutions"].ToString().ToUpper().Trim() + " - " + GetDescription(this.dtDrugXml.Rows[0]["Substitutions"].ToString().ToUpper().Trim(), "ProductServiceSubstitutionCoded"), this.Lleft1, this.top, this.Textfont, Lb, "1");


                // When DoNotFill is set, UOM shares its row on the right half; otherwise UOM, if
                // any, gets its own row on the left.
                if (this.dtDrugXml.Rows[0]["DoNotFill"].ToString().ToUpper().Trim() != "")
                {
                    this.top += 28f;
                    drawImageString(objGraphics, "DoNotFill :", this.Lleft, this.top, this.Labelfont - 1f, "1", "1");
                    drawImageString(objGraphics, this.dtDrugXml.Rows[0]["DoNotFill"].ToString().Trim(), this.Lleft1, this.top, this.Textfont - 1f, Lb, "1");

                    if (this.DosageCode != "")
                    {
                        drawImageString(objGraphics, "UOM :", this.Rleft, this.top, this.Labelfont - 1f, "1", "1");
                        drawImageString(objGraphics, this.DosageCode, this.Rleft1, this.top, this.Textfont - 1f, Lb, "1");
                    }
                }
                else if (this.DosageCode != "")
                {

                    this.top += 28f;
                    drawImageString(objGraphics, "UOM :", this.Lleft, this.top, this.Labelfont - 1f, "1", "1");
                    drawImageString(objGraphics, this.DosageCode, this.Lleft1, this.top, this.Textfont - 1f, Lb, "1");
                }

                // Each of these optional fields adds a row only when its value is non-empty.
                if (dtDrugXml.Rows[0]["RxFillIndicator"].ToString().ToUpper().Trim() != "")
                {
                    this.top += 28f;
                    drawImageString(objGraphics, "RxFillIndicator :", this.Lleft, this.top, this.Labelfont - 1f, "1", "1");
                    drawImageString(objGraphics, this.dtDrugXml.Rows[0]["RxFillIndicator"].ToString().Trim(), this.Lleft1, this.top, this.Textfont - 1f, Lb, "1");
                }
                if (dtDrugXml.Rows[0]["DeliveryRequest"].ToString().ToUpper().Trim() != "")
                {
                    this.top += 28f;
                    drawImageString(objGraphics, "DeliveryRequest :", this.Lleft, this.top, this.Labelfont - 1f, "1", "1");
                    drawImageString(objGraphics, this.dtDrugXml.Rows[0]["DeliveryRequest"].ToString().Trim(), this.Lleft1, this.top, this.Textfont - 1f, Lb, "1");
                }
                if (dtDrugXml.Rows[0]["DeliveryLocation"].ToString().ToUpper().Trim() != "")
                {
                    this.top += 28f;
                    drawImageString(objGraphics, "DeliveryLocation :", this.Lleft, this.top, this.Labelfont - 1f, "1", "1");
                    drawImageString(objGraphics, this.dtDrugXml.Rows[0]["DeliveryLocation"].ToString().Trim(), this.Lleft1, this.top, this.Textfont - 1f, Lb, "1");
                }
                if (dtDrugXml.Rows[0]["PriorAuthorization"].ToString().ToUpper().Trim() != "")
                {
                    this.top += 28f;
                    drawImageString(objGraphics, "PriorAuth :", this.Lleft, this.top, this.Labelfont - 1f, "1", "1");
                    drawImageString(objGraphics, this.dtDrugXml.Rows[0]["PriorAuthorization"].ToString().Trim(), this.Lleft1, this.top, this.Textfont - 1f, Lb, "1");
                }
                if (dtDrugXml.Rows[0]["DiagnosisCode"].ToString().ToUpper().Trim() != "")
                {
                    this.top += 28f;
                    drawImageString(objGraphics, "Diagnosis :", this.Lleft, this.top, this.Labelfont - 1f, "1", "1");
                    drawImageString(objGraphics, this.dtDrugXml.Rows[0]["DiagnosisCode"].ToString().Trim(), this.Lleft1, this.top, this.Textfont - 1f, Lb, "1");
                }
                // Directions stays empty unless SigText is present; the notes positioning below
                // uses its line count to move past the directions.
                string Directions = "";
                if (dtDrugXml.Rows[0]["SigText"].ToString().ToUpper().Trim() != "")
                {

                    this.top += 35f;
                    // Line breaks are removed, then text over 50 characters goes through
                    // InsertNewLine with width 50. Later code counts the resulting lines by
                    // splitting on "\r\n".
                    Directions = this.dtDrugXml.Rows[0]["SigText"].ToString().ToUpper().Trim().Replace("\r\n", "");

                    if (Directions.Length > 50)
                    {
                        Directions = GARLADOR.ClsGeneral.InsertNewLine(50, Directions, " ", true);
                    }
                    drawImageString(objGraphics, "Directions :", this.Lleft, this.top, this.Labelfont, "1", "1");
                    drawImageString(objGraphics, Directions, this.Lleft1, this.top, this.Textfont - 2f, Lb, "1");


                }
                else if (dtDrugXml.Rows[0]["Note"].ToString().ToUpper().Trim() == "")
                {
                    if (Directions.Trim() != "")
                    {
                        strArrays[0] = "\r\n";
                        string[] cnt = Directions.Trim().Split(strArrays, StringSplitOptions.None);
                        this.top = this.top - 10f + 35 * cnt.Length;
                    }
                }
                // For notes, top is first moved past the directions by 3 plus 35 per directions
                // line, then advanced after the notes by 35 per notes line minus 10. For example,
                // two lines of directions and one of notes move top by 73 before and 25 after.
                if (dtDrugXml.Rows[0]["Note"].ToString().ToUpper().Trim() != "")
                {
                    // Notes get the same line-break removal and 50-character wrapping as the
                    // directions.
                    string Notes = dtDrugXml.Rows[0]["Note"].ToString().ToUpper().Trim().Replace("\r\n", "");

                    if (Notes.Length > 50)
                    {
                        Notes = GARLADOR.ClsGeneral.InsertNewLine(50, Notes, " ", true);
                    }

                    if (Directions.Trim() != "")
                    {
                        strArrays[0] = "\r\n";
                        string[] cnt = Directions.Trim().Split(strArrays, StringSplitOptions.None);
                        this.top = this.top + 3f + 35 * cnt.Length;
                    }
                    drawImageString(objGraphics, "Notes :", this.Lleft, this.top, this.Labelfont, "1", "1");
                    drawImageString(objGraphics, Notes, this.Lleft1, this.top, this.Textfont - 1f, Lb, "1");
                    if (Notes.Trim() != "")
                    {
                        strArrays[0] = "\r\n";
                        string[] cnt = Notes.Trim().Split(strArrays, StringSplitOptions.None);
                        this.top = this.top - 10f + 35 * cnt.Length;
                    }
                }
                // The closing rule of the drug section sits 25 below the last row.
                this.top += 25f;
                drawImageString(objGraphics, HLine, this.Lleft, this.top, this.Labelfont, "1", "1");

                // Smaller fonts are used for the observation, COB and allergy sections; the fields
                // keep these values until the next call resets them.
                Labelfont = 10f;
                Textfont = 11f;



                #region Observation


                // The observation section is drawn only when rows exist, and its optional notes
                // come from the first row only.
                if (dtObservationXml.Rows.Count > 0)
                {
                    strArrays[0] = "|";
                    this.top += 28f;
                    // The section title is one point larger than the reduced label font.
                    drawImageString(objGraphics, "Patient Observation - Measurement Details :", this.Lleft, this.top, this.Labelfont + 1f, "1", "1");
                    if (dtObservationXml.Rows[0]["ObservationNotes"].ToString().Trim() != "")
                    {
                        this.top += 28f;
                        string Notes = dtObservationXml.Rows[0]["ObservationNotes"].ToString().ToUpper().Trim().Replace("\r\n", "");

                        if (Notes.Length > 50)
                        {
                            Notes = GARLADOR.ClsGeneral.InsertNewLine(50, Notes, " ", true);
                        }
                        drawImageString(objGraphics, "Observation Notes : ", this.Lleft, this.top, Labelfont, "1", "1");
                        drawImageString(objGraphics, Notes, this.Lleft1, this.top, Textfont, "0", "1");
                        if (Notes.Trim() != "")
                        {
                            // A fresh separator array is assigned here; later sections set its
                            // element back to "|" before their splits.
                            strArrays = new string[1];
                            strArrays[0] = "\r\n";
                            string[] cnnt = Notes.Trim().Split(strArrays, StringSplitOptions.None);
                            // Notes here advance top by 10 per line minus 10, so a single-line
                            // note adds nothing beyond the 28 already added before it.
                            this.top = this.top - 10f + 10 * cnnt.Length;
                        }
                    }
                    // Each observation row becomes one text line: the vital sign with its value
                    // and unit, then the date, LOINC and UCUM parts as present. The LOINC and UCUM
                    // labels are trimmed before the value is joined, so the value follows the
                    // colon with no space.
                    foreach (DataRow dr in dtObservationXml.Rows)
                    {
                        try
                        {
                            // Both cursors start at top for each row, so each observation line is
                            // placed relative to the previous one.
                            f = this.top;
                            f2 = this.top;
                            string str = "";

                            if (dr["VitalSign"].ToString().Trim() != "")
                            {
                                str = dr["VitalSign"].ToString().Trim();
                                if (dr["Value"].ToString().Trim() != "")
                                {
                                    str = str + "  :  " + dr["Value"].ToString();
                                    if (dr["UnitOfMeasure"].ToString().Trim() != "") str = str + "  [" + dr["UnitOfMeasure"].ToString() + "]";
                                }
                                // A vital sign adds 12 to the row step and any text adds 16, so a
                                // row with a vital sign sits 28 below the previous one and a row
                                // without one sits 16 below.
                                f += 12f;
                            }
                            if (dr["ObservationDate"].ToString().Trim() != "")
                            {
                                str = str + "   Date : " + dr["ObservationDate"].ToString();
                            }
                            if (dr["LOINCVersion"].ToString().Trim() != "")
                            {
                                str = (str + "   LOINC : ").Trim() + dr["LOINCVersion"].ToString();
                            }
                            if (dr["UCUMVersion"].ToString().Trim() != "")
                            {
                                str = (str + "   UCUM : ").Trim() + dr["UCUMVersion"].ToString();
                            }
                            if (str.Trim() != "")
                            {
                                f += 16f;
                                drawImageString(objGraphics, str, this.Lleft, f, this.Labelfont, "1", "1");
                            }
                            // A row that produced no text leaves f equal to f2, so top moves up by
                            // 4.
                            if (f > f2) this.top = f;
                            else
                                this.top = f2 - 4f;

                        }
                        catch { }
                    }
                    this.top += 10f;
                    drawImageString(objGraphics, HLine, this.Lleft, this.top, this.Labelfont + 2f, "1", "1");
                } 
                #endregion

                #region COB



                // Coordination of benefits: each row gets its own title and block, with identifier
                // pairs in the right column and payer fields in the left, both stepping 18.
                if (dtCOBXml.Rows.Count > 0)
                {
                    strArrays[0] = "|";
                    foreach (DataRow dr in dtCOBXml.Rows)
                    {
                        try
                        {
                            // Every COB row repeats the COB Details title before its fields.
                            this.top += 28f;
                            drawImageString(objGraphics, "COB Details :", this.Lleft, this.top, this.Labelfont + 1f, "1", "1");
                            // Identifier numbers and qualifiers are pipe lists paired by index.
                            // There is no per-entry catch here, so a shorter qualifier list ends
                            // the rest of this row through the row's catch.
                            string[] arrNoCOB = dr["IdentNumber"].ToString().ToUpper().Split(strArrays, StringSplitOptions.None);
                            string[] arrQualCOB = dr["IdentQualifier"].ToString().ToUpper().Trim().Split(strArrays, StringSplitOptions.None);
                            f = this.top;
                            f2 = this.top;
                            if (arrNoCOB.Length >= 1)
                            {
                                for (int i = 0; i < arrNoCOB.Length; i++)
                                {
                                    if (arrQualCOB[i].Trim() != "" && arrNoCOB[i] != "")
                                    {
                                        f2 += 18f;
                                        string Lbl = GARLADOR.ClsGeneral.GetComQualLbl(arrQualCOB[i].Trim());
                                        // Labels are cut to 28 characters, not 10 as in the
                                        // patient and prescriber blocks, and are drawn three
                                        // points smaller.
                                        if (Lbl.Trim().Length > 28) Lbl = Lbl.Trim().Substring(0, 28);
                                        drawImageString(objGraphics, Lbl + " : ", this.Rleft, f2, this.Labelfont - 3f, "1", "1");
                                        drawImageString(objGraphics, arrNoCOB[i], this.Rleft1, f2, this.Textfont - 3f, Lb, "1");
                                    }
                                }
                            }
                            if (dr["PayerName"].ToString().Trim() != "")
                            {
                                f += 18f;
                                drawImageString(objGraphics, "PayerName :", this.Lleft, f, this.Labelfont, "1", "1");
                                // Payer and group names are cut to their first 40 characters after
                                // trimming; shorter names are drawn untrimmed, with only line
                                // breaks removed.
                                if (dr["PayerName"].ToString().Trim().Length > 40)
                                {
                                    drawImageString(objGraphics, dr["PayerName"].ToString().Replace("\r\n", "").Trim().Substring(0, 40), this.Lleft1, f, this.Textfont, "1", "1");
                                }
                                else
                                    drawImageString(objGraphics, dr["PayerName"].ToString().Replace("\r\n", ""), this.Lleft1, f, this.Textfont, "1", "1");

                            }
                            if (dr["CardholderID"].ToString().Trim() != "")
                            {
                                f += 18f;
                                drawImageString(objGraphics, "CardID :", this.Lleft, f, this.Labelfont, "1", "1");
                                drawImageString(objGraphics, dr["CardholderID"].ToString().Replace("\r\n", ""), this.Lleft1, f, this.Textfont, "1", "1");
                            }
                            if (dr["GroupID"].ToString().Trim() != "")
                            {
                                f += 18f;
                                drawImageString(objGraphics, "GroupID :", this.Lleft, f, this.Labelfont, "1", "1");
                                drawImageString(objGraphics, dr["GroupID"].ToString().Replace("\r\n", ""), this.Lleft1, f, this.Textfont, "1", "1");
                            }
                            if (dr["PersonCode"].ToString().Trim() != "")
                            {
                                f += 18f;
                                drawImageString(objGraphics, "Code :", this.Lleft, f, this.Labelfont, "1", "1");
                                drawImageString(objGraphics, dr["PersonCode"].ToString().Replace("\r\n", ""), this.Lleft1, f, this.Textfont, "1", "1");
                            }
                            if (dr["PatientRelationship"].ToString().Trim() != "")
                            {
                                f += 18f;
                                drawImageString(objGraphics, "Relation :", this.Lleft, f, this.Labelfont, "1", "1");
                                drawImageString(objGraphics, dr["PatientRelationship"].ToString().Replace("\r\n", ""), this.Lleft1, f, this.Textfont, "1", "1");
                            }
                            if (dr["GroupName"].ToString().Trim() != "")
                            {
                                f += 18f;
                                drawImageString(objGraphics, "Group :", this.Lleft, f, this.Labelfont, "1", "1");
                                if (dr["GroupName"].ToString().Trim().Length > 40)
                                {
                                    drawImageString(objGraphics, dr["GroupName"].ToString().Replace("\r\n", "").Trim().Substring(0, 40), this.Lleft1, f, this.Textfont, "1", "1");
                                }
                                else
                                    drawImageString(objGraphics, dr["GroupName"].ToString().Replace("\r\n", ""), this.Lleft1, f, this.Textfont, "1", "1");

                            }
                            if (dr["PBMMemberID"].ToString().Trim() != "")
                            {
                                f += 18f;
                                drawImageString(objGraphics, "PBM ID :", this.Lleft, f, this.Labelfont, "1", "1");
                                drawImageString(objGraphics, dr["PBMMemberID"].ToString().Replace("\r\n", ""), this.Lleft1, f, this.Textfont, "1", "1");
                            }

                            // top follows the longer column: the left column's end gets 1 added
                            // and the right column's loses 4. Then 10 more is added before the
                            // row's closing rule.
                            if (f > f2) this.top = f + 1f;
                            else
                                this.top = f2 - 4f;
                            this.top += 10f;
                            drawImageString(objGraphics, HLine, this.Lleft, this.top, this.Labelfont + 2f, "1", "1");


                        }
                        catch { }

                    }
                } 
                #endregion

                #region Patient Allergy Details
                // Allergy section: one title and block per row, each closed by its own rule.
                if (dtAllergy.Rows.Count > 0)
                {
                    strArrays[0] = "|";

                    foreach (DataRow dr in dtAllergy.Rows)
                    {
                        try
                        {
                            this.top += 28f;
                            drawImageString(objGraphics, "Patient Allergy Details :", this.Lleft, this.top, this.Labelfont + 1f, "1", "1");
                            // The 3 step means the date line, at f + 28, sits 31 below the title
                            // row.
                            this.top += 3f;
                            f = this.top;
                            f2 = this.top;
                            string str = "";

                            // Effective and expiry dates share one line. If only the expiry
                            // exists, Trim drops the leading spaces so it starts the line with no
                            // space after its colon.
                            if (dr["EffectiveDate"].ToString().Trim() != "")
                            {
                                str = "Effective : " + dr["EffectiveDate"].ToString();
                            }
                            if (dr["ExpirationDate"].ToString().Trim() != "")
                            {
                                str = (str + "      Expiry : ").Trim() + dr["ExpirationDate"].ToString();
                            }
                            if (str.Trim() != "")
                            {
                                f += 28f;
                                drawImageString(objGraphics, str, this.Lleft, f, this.Labelfont, "1", "1");
                            }
                            // The source of information shares the date row on the right half and
                            // is cut to 40 characters when longer.
                            if (dr["SourceOfInformation"].ToString().Trim() != "")
                            {
                                drawImageString(objGraphics, "Source Of Info :", this.Rleft, f, this.Labelfont, "1", "1");
                                if (dr["SourceOfInformation"].ToString().Trim().Length > 40)
                                {
                                    drawImageString(objGraphics, dr["SourceOfInformation"].ToString().Replace("\r\n", "").Trim().Substring(0, 40), this.Rleft1, f, this.Textfont, "1", "1");
                                }
                                else
                                    drawImageString(objGraphics, dr["SourceOfInformation"].ToString().Replace("\r\n", ""), this.Rleft1, f, this.Textfont, "1", "1");
                            }
                            // The adverse event, drug, reaction and severity rows each step 13 and
                            // prefix their code when one is present, as in "Code # X - text".
                            if (dr["AdverseEventText"].ToString().Trim() != "")
                            {
                                f += 13f;
                                drawImageString(objGraphics, "Adverse Event :", this.Lleft, f, this.Labelfont, "1", "1");
                                string strADS = dr["AdverseEventText"].ToString().Replace("\r\n", "").Trim();
                                if (dr["AdverseEventCode"].ToString().Trim() != "") strADS = "Code # " + dr["AdverseEventCode"].ToString().Trim() + " - " + strADS;
                                drawImageString(objGraphics, strADS, this.Lleft1, f, this.Textfont, "0", "1");
                            }
                            if (dr["DrugText"].ToString().Trim() != "")
                            {
                                f += 13f;
                                drawImageString(objGraphics, "Drug Coded :", this.Lleft, f, this.Labelfont, "1", "1");
                                string strDrug = dr["DrugText"].ToString().Replace("\r\n", "").Trim();
                                // Drug prefix cases: code and qualifier give "QUAL # CODE - text",
                                // code only gives "Code # CODE - text", and qualifier only gives
                                // "QUAL - text".
                                if (dr["DrugCode"].ToString().Trim() != "")
                                {
                                    if (dr["DrugQual"].ToString().Trim() != "") strDrug = dr["DrugQual"].ToString().Trim() + " # " + dr["DrugCode"].ToString().Trim() + " - " + strDrug;
                                    else
                                        strDrug = "Code # " + dr["DrugCode"].ToString().Trim() + " - " + strDrug;
                                }
                                else if (dr["DrugQual"].ToString().Trim() != "") strDrug = dr["DrugQual"].ToString().Trim() + " - " + strDrug;
                                drawImageString(objGraphics, strDrug, this.Lleft1, f, this.Textfont, "0", "1");
                            }
                            if (dr["ReactionText"].ToString().Trim() != "")
                            {
                                f += 13f;
                                drawImageString(objGraphics, "Reaction Coded :", this.Lleft, f, this.Labelfont, "1", "1");
                                string strReac = dr["ReactionText"].ToString().Replace("\r\n", "").Trim();
                                if (dr["ReactionCode"].ToString().Trim() != "") strReac = "Code # " + dr["ReactionCode"].ToString().Trim() + " - " + strReac;
                                drawImageString(objGraphics, strReac, this.Lleft1, f, this.Textfont, "0", "1");
                            }
                            if (dr["SeverityText"].ToString().Trim() != "")
                            {
                                f += 13f;
                                drawImageString(objGraphics, "Severity Coded :", this.Lleft, f, this.Labelfont, "1", "1");
                                string strSev = dr["SeverityText"].ToString().Replace("\r\n", "").Trim();
                                if (dr["SeverityCode"].ToString().Trim() != "") strSev = "Code # " + dr["SeverityCode"].ToString().Trim() + " - " + strSev;
                                drawImageString(objGraphics, strSev, this.Lleft1, f, this.Textfont, "0", "1");
                            }

                            // Only the left cursor moves in this block. An allergy row with no
                            // dates and no coded rows therefore gives top = title row + 3 - 4
                            // before the 10 step to the rule.
                            if (f > f2) this.top = f;
                            else
                                this.top = f2 - 4f;
                            this.top += 10f;
                            drawImageString(objGraphics, HLine, this.Lleft, this.top, this.Labelfont + 2f, "1", "1");

                        }
                        catch { }
                    }
                } 
                #endregion

            }
            catch { }
        }

        
    }
}
