/*
 * Draws an electronic prescription onto a Graphics surface as a vertical stack of labelled rows: a
 * pharmacy header, message details, an optional response status, the patient, up to two
 * prescribers, drug fields, directions and notes, then coordination-of-benefits, observation and
 * allergy blocks. The form's shared fields set the column x positions (Lleft, Lleft1, Rleft,
 * Rleft1, CenterLeft), the two font sizes and a running vertical cursor `top` that each printed
 * row moves down. The content comes from form fields filled before the call: dtHeader, dtDrugXml,
 * dtPatientXml, dtPrescriberXml, dtCOBXml, dtObservationXml, dtAllergy, and strings such as MsgID,
 * Response and PatientName. Two-column blocks keep a left cursor and a right cursor and resume
 * below the lower of the two. An exception stops drawing without an error, and whatever was
 * already drawn stays on the surface.
 */
#region NameSpaces

using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using GARLADOR;
using GARLADOR.BLL;
using System.Management;

using System.Drawing.Imaging;
using System.IO.Compression;
#endregion



namespace BelmeRix.Administration
{
    public partial class GenerateNewRxBarcode : Form
    {
        #region SSRec

            /// <summary>
            /// Draws only onto the Graphics it is given and returns nothing. Coordinates are plain
            /// numbers in that surface's current units, so the caller chooses the page or bitmap
            /// scaling. The method also rewrites the shared fields Lleft through Textfont, top,
            /// Response, PrescriberName, PresAddress and the prescriber split arrays as it runs.
            /// </summary>
            public void DrawSSRecImage(Graphics objGraphics)
            {

                // This outer try covers the whole layout. Any exception that is not caught by one
                // of the inner per-row blocks jumps to the empty catch at the end, so the page
                // stops at that point with no message.
                try
                {

                    // Holds "0". The label calls pass "1" as the fifth argument of
                    // drawImageString, and most data values pass this variable instead, so the two
                    // kinds of text can be drawn differently.
                    string strsscancel = "0";
                    DataTable dt = DB.GetData("select * from rx_master");


                    // This run of underscores is drawn at Lleft as the horizontal rule between
                    // sections.
                    string strline = "____________________________________________________________________________________________________________________________";

                    // These layout fields are reset on every call. The trailing sections lower
                    // Labelfont and Textfont to 10 and 11, so without this reset a second call
                    // would start with the smaller fonts and with `top` left where the previous
                    // page ended.
                    Lleft = 10;
                    Lleft1 = 125;
                    Rleft = 400;
                    Rleft1 = 490;
                    CenterLeft = 370;
                    top = 28;
                    Labelfont = 12;
                    Textfont = 14;
                    // fData and fData1 are the left-column and right-column cursors for the
                    // two-column blocks. Each block resumes `top` from whichever cursor went
                    // further down.
                    float fData = 0, fData1 = 0;

                    // This one-element separator array is reused for every Split call below. Its
                    // element is switched between "|" and "\r\n" before each use.
                    string[] strArr1 = new string[1];

                      // Centering on both axes makes CenterLeft (370) and top the midpoint of the
                      // pharmacy text rather than its corner, so the multi-line header centres
                      // itself over the page.
                      StringFormat format1 = new StringFormat();
                      format1.LineAlignment = StringAlignment.Center;
                      format1.Alignment = StringAlignment.Center;

                      // The first line holds the name and phone, the second the address flattened
                      // to one line. Line breaks become spaces, then runs of 5, 4, 3 and 2 spaces
                      // are replaced by single spaces. For example, "Main St\r\n\r\nTown" first
                      // becomes "Main St  Town" with two spaces, and the last replace turns it
                      // into "Main St Town".
                      string strpharmacy = GlobalData.GlobalVariables.PharmacyName + "  -  " + GlobalData.GlobalVariables.PhPhone + "\r\n" + GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();

                      objGraphics.DrawString(strpharmacy, new Font("arial", Labelfont + 2, FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black),
                                      CenterLeft, top, format1);

                         // Moves the cursor from 28 to 56 so the rule sits below the two-line
                         // centred header.
                         top += 28;

                    drawImageString(objGraphics, strline, Lleft, top, Labelfont, "1", "1");



                    top += 28;

                    // The title is not centred by a StringFormat here. It is offset to x = 370 -
                    // 100 = 270 so it sits roughly in the middle.
                    drawImageString(objGraphics, "ELECTRONIC PRESCRIPTION", CenterLeft - 100, top, Labelfont + 2, "1", "1");

                    // Only 12 is added here, not the usual 28, so the rule sits directly under the
                    // title.
                    top += 12;
                    drawImageString(objGraphics, strline, Lleft, top, Labelfont, "1", "1");





                    // Row 0 of dtDrugXml, and of dtHeader below, is read throughout the method. If
                    // either table is empty, this indexer throws and the outer catch ends the page
                    // right after the title.
                    string strControlDrug = CheckControlDrug(dtDrugXml.Rows[0]["DrugDescription"].ToString().ToUpper().Trim(), NDC.Trim(), ProductIDQualifier.Trim(), dtDrugXml.Rows[0]["DrugCoverageStatusCode"].ToString().ToUpper().Trim().Trim(), EPCS);

                    // The warning banner is drawn only when the trimmed, lower-cased indicator is
                    // exactly "true" or "1". Any other value, including an empty one, skips the
                    // banner and its rule.
                    if (dtHeader.Rows[0]["DigitalSignatureIndicator"].ToString().ToLower().Trim() == "true" || dtHeader.Rows[0]["DigitalSignatureIndicator"].ToString().ToLower().Trim() == "1")
                    {

                        top += 28;



                        // x = 370 - 160 = 210, which roughly centres the longer warning text.
                        drawImageString(objGraphics, "Warning: DEA Compliant Verified Controlled Drug", CenterLeft - 160, top, Labelfont + 2, "1", "1");

                        top += 28;
                        drawImageString(objGraphics, strline, Lleft, top, Labelfont, "1", "1");



                    }


                        top += 28;

                    drawImageString(objGraphics, "Date & Time :", Lleft, top, Labelfont, "1", "1");




                    // Stays empty if parsing fails. The branch below then prints the raw SentTime
                    // instead of the UTC/local pair.
                    string strLocalDate = "";
                    try
                    {
                            // Convert.ToDateTime parses the text, and ToLocalTime treats a value
                            // parsed without a zone (Kind Unspecified) as UTC, so a bare timestamp
                            // is shifted by the machine's offset. A value parsed with a zone is
                            // already local and stays unchanged.
                            DateTime dtp=Convert.ToDateTime(dtHeader.Rows[0]["SentTime"].ToString().Trim()).ToLocalTime();

                             // "yyy" pads the year to at least three digits, so a four-digit year
                             // prints in full. "hh" with "tt" gives a 12-hour clock with an AM/PM
                             // marker.
                             strLocalDate = dtp.ToString("MM/dd/yyy") + "  " + dtp.ToString("hh:mm:ss tt");
                    }
                            catch { }

                    if (strLocalDate != "")
                    {
                        // The raw header text is labelled UTC and the converted value Local, on
                        // the same row after the label column.
                        drawImageString(objGraphics, "UTC - " + dtHeader.Rows[0]["SentTime"].ToString().Trim() + "   Local - " + strLocalDate, Lleft1, top, Textfont, "1", "1");
                    }
                    else
                    {
                        drawImageString(objGraphics, dtHeader.Rows[0]["SentTime"].ToString().Trim(), Lleft1, top, Textfont, "1", "1");
                    }



                        top += 28;



                    drawImageString(objGraphics, "Message ID :", Lleft, top, Labelfont, "1", "1");
                    drawImageString(objGraphics, MsgID, Lleft1, top, Textfont - 2, strsscancel, "1");


                    // The related message ID goes in the right column of the same row and appears
                    // only when the header carries one.
                    if (dtHeader.Rows[0]["RelatesToMessageID"].ToString().Trim() != "")
                    {
                        drawImageString(objGraphics, "Relates to:", Rleft, top, Labelfont - 1, "1", "1");
                        drawImageString(objGraphics, dtHeader.Rows[0]["RelatesToMessageID"].ToString().Trim(), Rleft1, top, Textfont - 2, strsscancel, "1");
                    }



                        top += 28;



                    drawImageString(objGraphics, "Msg Type :", Lleft, top, Labelfont, "1", "1");


                    // When a DEA schedule is present, it is added to the message type in brackets
                    // and also drawn as a large watermark.
                    if (dtDrugXml.Rows[0]["DEASchedule"].ToString().ToUpper().Trim().Trim() != "")
                    {
                        drawImageString(objGraphics, MsgType.Trim() + "      [ " + dtDrugXml.Rows[0]["DEASchedule"].ToString().ToUpper().Trim().Trim() + "  ]", Lleft1, top, Textfont, "1", "1");

                        // The watermark is drawn with a 300-point bold font in gray at alpha 50 of
                        // 255, about 20% opacity, with its top-left corner at (200, 200). It
                        // covers the header text drawn before it, and everything drawn after it
                        // lands on top of it.
                        objGraphics.DrawString(dtDrugXml.Rows[0]["DEASchedule"].ToString().ToUpper().Trim().Trim(), new Font("arial", 300, FontStyle.Bold), new System.Drawing.SolidBrush(Color.FromArgb(50, Color.Gray)), 200, 200);
                    }
                    else

                        drawImageString(objGraphics, MsgType.Trim(), Lleft1, top, Textfont, "1", "1");



                    // A local try keeps a failed lookup from ending the page. When the query
                    // throws or finds no row, the Rx # cell is simply left blank.
                    try
                    {
                        if (dtHeader.Rows[0]["RxReferenceNumber"].ToString().Trim() != "")
                        {
                            // Single quotes in the reference number are doubled so the value stays
                            // inside the SQL string literal. Only the first matching row's
                            // RxPrintID is shown.
                            DataTable dtresren = DB.GetData("select RxPrintID from rx_process where RecordID='" + dtHeader.Rows[0]["RxReferenceNumber"].ToString().Trim().Replace("'", "''") + "'");

                            if (dtresren.Rows.Count > 0)
                            {
                                drawImageString(objGraphics, "Rx #", Rleft, top, Labelfont, "1", "1");
                                drawImageString(objGraphics, dtresren.Rows[0]["RxPrintID"].ToString().Trim(), Rleft1, top, Textfont, "1", "1");

                            }
                        }

                    }
                    catch { }




                    // The prescriber order number gets its own row only when it is non-empty after
                    // trimming. Otherwise the cursor does not move.
                    if (dtHeader.Rows[0]["PrescriberOrderNumber"].ToString().Trim() != "")
                    {

                            top += 28;





                        drawImageString(objGraphics, "Pres Ord #", Lleft, top, Labelfont - 1, "1", "1");
                        drawImageString(objGraphics, dtHeader.Rows[0]["PrescriberOrderNumber"].ToString().Trim(), Lleft1, top, Textfont - 1, strsscancel, "1");
                    }




                    // The response block, with its leading rule, is drawn only when the Response
                    // field is non-empty.
                    if (Response != "")
                    {
                        top += 25;
                        drawImageString(objGraphics, strline, Lleft, top, Labelfont, "1", "1");




                        if (Response != "")
                        {

                            // One-letter codes are replaced by display text. Any other value is
                            // printed unchanged. The shared Response field itself is overwritten,
                            // so a later call finds the expanded text, matches no code, and prints
                            // that text as it is.
                            if (Response == "C")
                                Response = "APPROVED WITH CHANGES";
                            else if (Response == "A")
                                Response = "APPROVED";
                            else if (Response == "D")
                                Response = "DENIED      Don't Fill This Prescription.".ToUpper();
                            else if (Response == "N")
                                Response = "DENIED NEW PRESCRIPTION TO FOLLOW       Don't Fill This Prescription.".ToUpper();

                                top += 28;



                            drawImageString(objGraphics, "Status :", Lleft, top, Labelfont, "1", "1");
                            // The status is drawn at Textfont + 5 (19 on a fresh call), the
                            // largest value text on the page.
                            drawImageString(objGraphics, Response, Lleft1, top, Textfont + 5, "1", "1");

                        }


                        if (ResMessage != "")
                        {
                                top += 28;

                            drawImageString(objGraphics, "Message :", Lleft, top, Labelfont, "1", "1");
                            drawImageString(objGraphics, ResMessage, Lleft1, top, Textfont, strsscancel, "1");
                        }



                        if (ResponseCode != "")
                        {
                            // The reason text is split on line breaks only to count its lines. The
                            // full text, with its breaks, is drawn as one string below.
                            string[] arrres = ResponseCode.Replace("\r\n", "|").Split('|');


                                top += 28;

                            drawImageString(objGraphics, "Reason :", Lleft, top, Labelfont, "1", "1");



                            drawImageString(objGraphics, ResponseCode, Lleft1, top, Textfont, strsscancel, "1");
                            if (arrres.Length > 1)
                            {
                                // Moves the cursor down by 11 per line for multi-line reasons. For
                                // example, three lines add 33 on top of the 28 already added for
                                // the row.
                                top += arrres.Length * 11;


                            }


                        }
                    }







                    // Patient section: the rule is drawn 25 below the previous row and the first
                    // row 28 below that.
                    top += 25;
                    drawImageString(objGraphics, strline, Lleft, top, Labelfont, "1", "1");
                    top += 28;

                    drawImageString(objGraphics, "Patient :", Lleft, top, Labelfont, "1", "1");

                    drawImageString(objGraphics, PatientName.Replace("\r\n", ""), Lleft1, top, Textfont - 1, "1", "1");


                    // The left column (DOB, gender, address) starts one row below the patient
                    // name, and the right column (contact numbers) starts at the name row. For
                    // example, with top = 500, DOB is at 528, gender at 556 and address at 584,
                    // while the phones are at 525, 550 and so on.
                    fData = top + 28;
                    fData1 = top;

                    drawImageString(objGraphics, "DOB :", Lleft, fData, Labelfont, "1", "1");
                    drawImageString(objGraphics, Dob, Lleft1, fData, Textfont, "1", "1");

                    fData += 28;

                    drawImageString(objGraphics, "Gender :", Lleft, fData, Labelfont, "1", "1");
                    drawImageString(objGraphics, dtPatientXml.Rows[0]["Gender"].ToString().ToUpper().Trim(), Lleft1, fData, Textfont - 1, "1", "1");






                    if (Address != "")
                    {
                        fData += 28;

                        drawImageString(objGraphics, "Address :", Lleft, fData, Labelfont, "1", "1");
                        drawImageString(objGraphics, Address, Lleft1, fData, Textfont - 2, strsscancel, "1");
                    }



                    // The qualifier and number arrays are read at the same index, so the qualifier
                    // array must have at least as many entries as the number array. A pair is
                    // skipped, and the right cursor is not moved, when either part is blank.
                    if (arrPatCommunicationNo.Length >= 1)
                    {
                        for (int i = 0; i < arrPatCommunicationNo.Length; i++)
                        {
                            if (arrPatCommunicationQual[i].Trim() != "" && arrPatCommunicationNo[i] != "")
                            {


                                fData1 += 25;

                                string strlabel = ClsGeneral.GetComQualLbl(arrPatCommunicationQual[i].Trim());

                                // Labels are cut to 10 characters so they fit in the 90-unit gap
                                // between Rleft (400) and Rleft1 (490).
                                if (strlabel.Trim().Length > 10) strlabel = strlabel.Trim().Substring(0, 10);




                                drawImageString(objGraphics, strlabel + " : ", Rleft, fData1, Labelfont - 1, "1", "1");
                                drawImageString(objGraphics, ClsGeneral.formatSSPhoneNo(arrPatCommunicationNo[i]), Rleft1, fData1, Textfont - 2, strsscancel, "1");

                            }
                        }
                    }













                    // Resumes below the lower column. The right column's last row is pulled up by
                    // 15. For example, fData = 556 and fData1 = 575 give top = 560.
                    if (fData > fData1)
                        top = fData;
                    else
                        top = fData1 - 15;

                    // Limits output to the first two prescriber rows. The third pass increments
                    // count to 3 and breaks out of the loop.
                    int count = 0;

                    foreach (DataRow dtr in dtPrescriberXml.Rows)
                    {


                        // Per-prescriber try: an exception skips the rest of that prescriber and
                        // moves to the next row, and that row still counts toward the limit of
                        // two.
                        try
                        {

                            count++;
                            if (count > 2)
                            {
                                break;
                            }



                            top += 25;

                            drawImageString(objGraphics, strline, Lleft, top, Labelfont, "1", "1");


                            top += 28;

                            // Stores "LAST,FIRST MIDDLE" in the shared PrescriberName field,
                            // upper-cased, with single quotes doubled.
                            PrescriberName = dtr["LastName"].ToString().Replace("'", "''").ToUpper().Trim() + "," + dtr["FirstName"].ToString().Replace("'", "''").ToUpper().Trim() + " " + dtr["MiddleName"].ToString().Replace("'", "''").ToUpper().Trim();

                            try
                            {
                                // Reading a column the table lacks throws, so the catch below
                                // falls back to a plain "Prescriber :" label with the name in the
                                // value column.
                                drawImageString(objGraphics, dtr["PrescriberType"].ToString().Replace("'", "''").ToUpper().Trim() + " : " + PrescriberName.Replace("\r\n", ""), Lleft, top, Labelfont - 1, "1", "1");
                            }
                            catch
                            {
                                drawImageString(objGraphics, "Prescriber :", Lleft, top, Labelfont - 1, "1", "1");

                                drawImageString(objGraphics, PrescriberName.Replace("\r\n", ""), Lleft1, top, Textfont - 1, "1", "1");
                            }



                            // The clinic name row appears only when that column is non-empty.
                            if (dtr["ClinicName"].ToString().ToUpper().Trim() != "")
                            {
                                top += 28;

                                drawImageString(objGraphics, "Clinic Name :", Lleft, top, Labelfont - 1, "1", "1");

                                drawImageString(objGraphics, dtr["ClinicName"].ToString().ToUpper().Trim(), Lleft1, top, Textfont - 1, strsscancel, "1");
                            }



                            // The address is built as "ADDR1 ADDR2\r\nCITY, STATE - ZIP". Address2
                            // is added only when present. The comma and dash are always added, so
                            // the string is never empty and the address row is drawn even when
                            // every part is blank.
                            PresAddress = dtr["Address1"].ToString().ToUpper().Trim();
                            if (dtr["Address2"].ToString().ToUpper().Trim() != "") PresAddress = PresAddress + " " + dtr["Address2"].ToString().ToUpper().Trim();

                            PresAddress = PresAddress + "\r\n" + dtr["City"].ToString().ToUpper().Trim() + ", " + dtr["State"].ToString().ToUpper().Trim() + " - " + dtr["ZipCode"].ToString().ToUpper().Trim();


                            if (PresAddress != "")
                            {
                                top += 28;



                                drawImageString(objGraphics, "Address :", Lleft, top, Labelfont - 1, "1", "1");

                                drawImageString(objGraphics, PresAddress, Lleft1, top, Textfont - 2, strsscancel, "1");



                                // The extra 40 leaves room for the address's second line before
                                // the identifier rows.
                                top += 40;
                            }




                            // Both cursors start at the same row. Identifiers stack down the left
                            // column under SPI, and communication numbers stack down the right
                            // column, with the first at top + 25.
                            float fltFData = top;
                            float fltFData1 = top;


                                drawImageString(objGraphics, "SPI :", Lleft, fltFData, Labelfont - 1, "1", "1");
                                // The SPI value comes from the header's From field, so each
                                // prescriber drawn shows the same SPI.
                                drawImageString(objGraphics, dtHeader.Rows[0]["From"].ToString().Trim(), Lleft1, fltFData, Textfont - 2, strsscancel, "1");


                            strArr1[0] = "|";




                            // IdentNumber and IdentQualifier hold pipe-separated lists matched by
                            // position. For example, "A1|B2" with "X|Y" gives the rows "X : A1"
                            // and "Y : B2", each label passed through GetComQualLbl.
                            arrPresRefNo = dtr["IdentNumber"].ToString().ToUpper().Trim().Split(strArr1, StringSplitOptions.None);
                            arrPresRefQual = dtr["IdentQualifier"].ToString().ToUpper().Trim().Split(strArr1, StringSplitOptions.None);


                            if (arrPresRefNo.Length >= 1)
                            {
                                for (int i = 0; i < arrPresRefNo.Length; i++)
                                {
                                    // The per-entry try lets a qualifier list that is shorter than
                                    // the number list drop only the unmatched entries, instead of
                                    // the whole prescriber.
                                    try
                                    {
                                        if (arrPresRefQual[i] != "")
                                        {

                                            fltFData += 25;



                                            string strlabel = ClsGeneral.GetComQualLbl(arrPresRefQual[i].Trim());

                                            if (strlabel.Trim().Length > 10) strlabel = strlabel.Trim().Substring(0, 10);




                                            drawImageString(objGraphics, strlabel + " : ", Lleft, fltFData, Labelfont - 2, "1", "1");


                                            drawImageString(objGraphics, arrPresRefNo[i], Lleft1, fltFData, Textfont - 1, strsscancel, "1");
                                        }

                                    }
                                    catch { }
                                }
                            }



                            //Communication


                            strArr1[0] = "|";

                            // Communication numbers and qualifiers are pipe-separated lists
                            // matched by position, the same way as the identifiers. They go in the
                            // right column.
                            arrPresCommunicationNo = dtr["ComNumber"].ToString().ToUpper().Trim().Split(strArr1, StringSplitOptions.None);
                            arrPresCommunicationQual = dtr["ComQualifier"].ToString().ToUpper().Trim().Split(strArr1, StringSplitOptions.None);



                            if (arrPresCommunicationNo.Length >= 1)
                            {
                                for (int i = 0; i < arrPresCommunicationNo.Length; i++)
                                {
                                    try
                                    {
                                        if (arrPresCommunicationQual[i] != "")
                                        {

                                            fltFData1 += 25;

                                            string strlabel = ClsGeneral.GetComQualLbl(arrPresCommunicationQual[i].Trim());

                                            if (strlabel.Trim().Length > 10) strlabel = strlabel.Trim().Substring(0, 10);




                                            drawImageString(objGraphics, strlabel + " : ", Rleft, fltFData1, Labelfont - 2, "1", "1");
                                            drawImageString(objGraphics, arrPresCommunicationNo[i], Rleft1, fltFData1, Textfont - 1, strsscancel, "1");
                                        }
                                    }
                                    catch { }



                                }
                            }


                            // Resumes below the lower column, pulled up by 10 for the left column
                            // or by 8 for the right.
                            if (fltFData > fltFData1)
                            {
                                top = fltFData - 10;
                            }
                            else top = fltFData1 - 8;
                        }
                        catch { }


                    }



                    top += 25;



                    drawImageString(objGraphics, strline, Lleft, top, Labelfont, "1", "1");
                    top += 28;

                    drawImageString(objGraphics, "Drug :", Lleft, top, Labelfont, "1", "1");


                    // The drug description is upper-cased and has its line breaks removed, so any
                    // wrapping comes only from InsertNewLine below.
                    string strTxt = dtDrugXml.Rows[0]["DrugDescription"].ToString().ToUpper().Trim().Replace("\r\n", "");

                    strTxt = strTxt.Replace("\r\n", "");


                    // Descriptions longer than 60 characters are wrapped by InsertNewLine at 60
                    // with a space separator. The result is drawn one point smaller, and an extra
                    // 50 is added so the wrapped lines do not collide with the Quantity row.
                    if (strTxt.Length > 60)
                    {

                        strTxt = ClsGeneral.InsertNewLine(60, strTxt, " ", true);

                        drawImageString(objGraphics, strTxt, Lleft1, top, Textfont - 1, "1", "1");


                        top += 50;
                    }
                    else
                    {
                        drawImageString(objGraphics, strTxt, Lleft1, top, Textfont, "1", "1");
                    }



                    top += 28;




                    drawImageString(objGraphics, "Quantity :", Lleft, top, Labelfont, "1", "1");

                    // The quantity is followed by the description that GetDescription returns for
                    // the unit code in CodeListQualifier.
                    drawImageString(objGraphics, dtDrugXml.Rows[0]["Quantity"].ToString().ToUpper().Trim() + " - " + GetDescription(dtDrugXml.Rows[0]["CodeListQualifier"].ToString().ToUpper().Trim(), "CodeListQualifier"), Lleft1, top, Textfont, "1", "1");



                    // Optional dates (Written, LastFill, Effective) share the row of the field
                    // beside them in the right column, and the cursor moves only for the
                    // left-column field.
                    if (dtDrugXml.Rows[0]["WrittenDate"].ToString().ToUpper().Trim() != "")
                    {
                        drawImageString(objGraphics, "Written :", Rleft, top, Labelfont, "1", "1");

                        drawImageString(objGraphics, dtDrugXml.Rows[0]["WrittenDate"].ToString().ToUpper().Trim(), Rleft1, top, Textfont, "1", "1");
                    }






                    top += 28;




                    drawImageString(objGraphics, "Refills :", Lleft, top, Labelfont, "1", "1");

                    drawImageString(objGraphics, dtDrugXml.Rows[0]["NumberOfRefills"].ToString().ToUpper().Trim(), Lleft1, top, Textfont, strsscancel, "1");
                    if (dtDrugXml.Rows[0]["LastFillDate"].ToString().ToUpper().Trim() != "")
                    {
                        drawImageString(objGraphics, "LastFill :", Rleft, top, Labelfont, "1", "1");

                        drawImageString(objGraphics, dtDrugXml.Rows[0]["LastFillDate"].ToString().ToUpper().Trim(), Rleft1, top, Textfont, "1", "1");
                    }










                    top += 28;



                    drawImageString(objGraphics, "DaysSupply :", Lleft, top, Labelfont, "1", "1");

                    drawImageString(objGraphics, dtDrugXml.Rows[0]["DaysSupply"].ToString().ToUpper().Trim(), Lleft1, top, Textfont, strsscancel, "1");


                    if (dtDrugXml.Rows[0]["EffectiveDate"].ToString().ToUpper().Trim() != "")
                    {
                        drawImageString(objGraphics, "Effective :", Rleft, top, Labelfont, "1", "1");

                        drawImageString(objGraphics, dtDrugXml.Rows[0]["EffectiveDate"].ToString().ToUpper().Trim(), Rleft1, top, Textfont, "1", "1");
                    }





                    top += 28;




                    drawImageString(objGraphics, "DAW :", Lleft, top, Labelfont, "1", "1");

                    // DAW shows the raw substitution code, then GetDescription's text for that
                    // same code.
                    drawImageString(objGraphics, dtDrugXml.Rows[0]["Substitutions"].ToString().ToUpper().Trim() + " - " + GetDescription(dtDrugXml.Rows[0]["Substitutions"].ToString().ToUpper().Trim(), "ProductServiceSubstitutionCoded"), Lleft1, top, Textfont, strsscancel, "1");



                    if (dtDrugXml.Rows[0]["DEASchedule"].ToString().ToUpper().Trim() != "")
                    {
                        drawImageString(objGraphics, "DrugClass :", Rleft, top, Labelfont, "1", "1");

                        drawImageString(objGraphics, dtDrugXml.Rows[0]["DEASchedule"].ToString().ToUpper().Trim(), Rleft1, top, Textfont, "1", "1");
                    }



                    // When DoNotFill has a value, it takes the left side of a new row and UOM
                    // shares that row on the right. Without it, UOM gets its own row on the left.
                    // Neither row is drawn when both values are empty.
                    if (dtDrugXml.Rows[0]["DoNotFill"].ToString().ToUpper().Trim() != "")
                    {
                        top += 28;

                        drawImageString(objGraphics, "DoNotFill :", Lleft, top, Labelfont - 1, "1", "1");

                        drawImageString(objGraphics, dtDrugXml.Rows[0]["DoNotFill"].ToString().Trim(), Lleft1, top, Textfont - 1, strsscancel, "1");


                        if (DosageCode != "")
                        {
                            drawImageString(objGraphics, "UOM :", Rleft, top, Labelfont - 1, "1", "1");
                            drawImageString(objGraphics, DosageCode, Rleft1, top, Textfont - 1, strsscancel, "1");

                        }



                    }
                    else if (DosageCode != "")
                    {
                        top += 28;

                        drawImageString(objGraphics, "UOM :", Lleft, top, Labelfont - 1, "1", "1");
                        drawImageString(objGraphics, DosageCode, Lleft1, top, Textfont - 1, strsscancel, "1");

                    }








                    // Each of the following optional fields (fill indicator, delivery request and
                    // location, prior authorization, diagnosis) adds a 28-unit row only when it is
                    // non-empty.
                    if (dtDrugXml.Rows[0]["RxFillIndicator"].ToString().ToUpper().Trim() != "")
                    {
                        top += 28;

                        drawImageString(objGraphics, "RxFillIndicator :", Lleft, top, Labelfont - 1, "1", "1");
                        drawImageString(objGraphics, dtDrugXml.Rows[0]["RxFillIndicator"].ToString().Trim(), Lleft1, top, Textfont - 1, strsscancel, "1");
                    }


                    if (dtDrugXml.Rows[0]["DeliveryRequest"].ToString().ToUpper().Trim() != "")
                    {
                        top += 28;

                        drawImageString(objGraphics, "DeliveryRequest :", Lleft, top, Labelfont - 1, "1", "1");
                        drawImageString(objGraphics, dtDrugXml.Rows[0]["DeliveryRequest"].ToString().Trim(), Lleft1, top, Textfont - 1, strsscancel, "1");
                    }


                    if (dtDrugXml.Rows[0]["DeliveryLocation"].ToString().ToUpper().Trim() != "")
                    {
                        top += 28;

                        drawImageString(objGraphics, "DeliveryLocation :", Lleft, top, Labelfont - 1, "1", "1");
                        drawImageString(objGraphics, dtDrugXml.Rows[0]["DeliveryLocation"].ToString().Trim(), Lleft1, top, Textfont - 1, strsscancel, "1");
                    }


                    if (dtDrugXml.Rows[0]["PriorAuthorization"].ToString().ToUpper().Trim() != "")
                    {
                        top += 28;



                        drawImageString(objGraphics, "PriorAuth :", Lleft, top, Labelfont - 1, "1", "1");
                        drawImageString(objGraphics, dtDrugXml.Rows[0]["PriorAuthorization"].ToString().Trim(), Lleft1, top, Textfont - 1, strsscancel, "1");
                    }


                    if (dtDrugXml.Rows[0]["DiagnosisCode"].ToString().ToUpper().Trim() != "")
                    {
                        top += 28;



                        drawImageString(objGraphics, "Diagnosis Code :", Lleft, top, Labelfont - 1, "1", "1");
                        drawImageString(objGraphics, dtDrugXml.Rows[0]["DiagnosisCode"].ToString().Trim(), Lleft1, top, Textfont - 1, strsscancel, "1");
                    }



                    // strsig stays empty unless the directions branch runs. The Notes block below
                    // uses it to know how far to drop below the directions.
                    string strsig = "";

                    if (dtDrugXml.Rows[0]["SigText"].ToString().ToUpper().Trim() != "")
                    {

                        // A wider 35 gap sets the directions apart from the field rows above.
                        top += 35;

                        strsig = dtDrugXml.Rows[0]["SigText"].ToString().ToUpper().Trim().Replace("\r\n", "");

                        // Directions longer than 50 characters are wrapped at 50 with a space
                        // separator before drawing.
                        if (strsig.Length > 50)
                        {
                            strsig = ClsGeneral.InsertNewLine(50, strsig, " ", true);
                        }






                        drawImageString(objGraphics, "Directions :", Lleft, top, Labelfont, "1", "1");
                        drawImageString(objGraphics, strsig, Lleft1, top, Textfont - 2, strsscancel, "1");





                    }
                    else
                    {
                        if (dtDrugXml.Rows[0]["Note"].ToString().ToUpper().Trim() == "")
                        {
                            if (strsig.Trim() != "")
                            {
                                strArr1[0] = "\r\n";
                                string[] strArralt = strsig.Trim().Split(strArr1, StringSplitOptions.None);

                                top = top - 10 + (35 * strArralt.Length);

                            }
                        }
                    }

                    // The notes are flattened and wrapped at 50 characters in the same way as the
                    // directions.
                    if (dtDrugXml.Rows[0]["Note"].ToString().ToUpper().Trim() != "")
                    {
                        string strnote = dtDrugXml.Rows[0]["Note"].ToString().ToUpper().Trim().Replace("\r\n", "");

                        if (strnote.Length > 50)
                        {
                            strnote = ClsGeneral.InsertNewLine(50, strnote, " ", true);
                        }






                        if (strsig.Trim() != "")
                        {
                            strArr1[0] = "\r\n";
                            string[] strArralt = strsig.Trim().Split(strArr1, StringSplitOptions.None);


                            // When directions were drawn, the cursor drops 3 + 35 for each
                            // directions line. For example, two wrapped lines add 73, so the notes
                            // start below the directions.
                            top = top + 3 + 35 * (strArralt.Length);
                        }


                        drawImageString(objGraphics, "Notes :", Lleft, top, Labelfont, "1", "1");
                        drawImageString(objGraphics, strnote, Lleft1, top, Textfont - 1, strsscancel, "1");

                        if (strnote.Trim() != "")
                        {
                            strArr1[0] = "\r\n";
                            string[] strArralt1 = strnote.Trim().Split(strArr1, StringSplitOptions.None);

                            // After the notes, the cursor moves by 35 per note line minus 10. For
                            // example, two note lines add 60 before the closing rule.
                            top = top - 10 + (35 * (strArralt1.Length));
                        }
                    }

                    top += 25;
                    drawImageString(objGraphics, strline, Lleft, top, Labelfont, "1", "1");

                    // Smaller fonts for the trailing sections. They stay in effect until the reset
                    // at the start of the next call.
                    Labelfont = 10;
                    Textfont = 11;

                    // One block is drawn per coordination-of-benefits row, each with its own
                    // heading, a two-column body and a closing rule.
                    if (dtCOBXml.Rows.Count > 0)
                    {

                        strArr1[0] = "|";


                        foreach (DataRow dtr in dtCOBXml.Rows)
                        {
                            // Per-row try: a failing row leaves out the rest of its own block
                            // only, and the next row is still drawn.
                            try
                            {
                                top += 28;


                                drawImageString(objGraphics, "COB Details :", Lleft, top, Labelfont + 1, "1", "1");

                                // Identifier numbers and qualifiers are pipe-separated lists
                                // matched by position, drawn in the right column 18 apart with
                                // labels cut to 28 characters.
                                string[] arrIdentNO = dtr["IdentNumber"].ToString().ToUpper().Split(strArr1, StringSplitOptions.None);
                                string[] arrIdentQual = dtr["IdentQualifier"].ToString().ToUpper().Trim().Split(strArr1, StringSplitOptions.None);

                                fData = top;

                                fData1 = top;

                                if (arrIdentNO.Length >= 1)
                                {
                                    for (int i = 0; i < arrIdentNO.Length; i++)
                                    {
                                        if (arrIdentQual[i].Trim() != "" && arrIdentNO[i] != "")
                                        {

                                            fData1 += 18;

                                            string strlabel = ClsGeneral.GetComQualLbl(arrIdentQual[i].Trim());

                                            if (strlabel.Trim().Length > 28) strlabel = strlabel.Trim().Substring(0, 28);




                                            drawImageString(objGraphics, strlabel + " : ", Rleft, fData1, Labelfont - 3, "1", "1");
                                            drawImageString(objGraphics, arrIdentNO[i], Rleft1, fData1, Textfont - 3, strsscancel, "1");






                                        }
                                    }
                                }





                                // Payer details stack in the left column 18 apart. PayerName and
                                // GroupName are cut to 40 characters.
                                if (dtr["PayerName"].ToString().Trim() != "")
                                {

                                    fData += 18;

                                    drawImageString(objGraphics, "PayerName :", Lleft, fData, Labelfont, "1", "1");
                                    if (dtr["PayerName"].ToString().Trim().Length > 40)
                                    {
                                        drawImageString(objGraphics, dtr["PayerName"].ToString().Replace("\r\n", "").Trim().Substring(0, 40), Lleft1, fData, Textfont, "1", "1");
                                    }
                                    else
                                        drawImageString(objGraphics, dtr["PayerName"].ToString().Replace("\r\n", ""), Lleft1, fData, Textfont, "1", "1");

                                }


                                if (dtr["CardholderID"].ToString().Trim() != "")
                                {

                                    fData += 18;


                                    drawImageString(objGraphics, "CardID :", Lleft, fData, Labelfont, "1", "1");
                                    drawImageString(objGraphics, dtr["CardholderID"].ToString().Replace("\r\n", ""), Lleft1, fData, Textfont, "1", "1");

                                }
                                if (dtr["GroupID"].ToString().Trim() != "")
                                {

                                    fData += 18;


                                    drawImageString(objGraphics, "GroupID :", Lleft, fData, Labelfont, "1", "1");
                                    drawImageString(objGraphics, dtr["GroupID"].ToString().Replace("\r\n", ""), Lleft1, fData, Textfont, "1", "1");

                                }


                                if (dtr["PersonCode"].ToString().Trim() != "")
                                {

                                    fData += 18;


                                    drawImageString(objGraphics, "Code :", Lleft, fData, Labelfont, "1", "1");

                                    drawImageString(objGraphics, dtr["PersonCode"].ToString().Replace("\r\n", ""), Lleft1, fData, Textfont, "1", "1");

                                }


                                if (dtr["PatientRelationship"].ToString().Trim() != "")
                                {

                                    fData += 18;


                                    drawImageString(objGraphics, "Relation :", Lleft, fData, Labelfont, "1", "1");

                                    drawImageString(objGraphics, dtr["PatientRelationship"].ToString().Replace("\r\n", ""), Lleft1, fData, Textfont, "1", "1");

                                }


                                if (dtr["GroupName"].ToString().Trim() != "")
                                {

                                    fData += 18;


                                    drawImageString(objGraphics, "Group :", Lleft, fData, Labelfont, "1", "1");

                                    if (dtr["GroupName"].ToString().Trim().Length > 40)
                                    {
                                        drawImageString(objGraphics, dtr["GroupName"].ToString().Replace("\r\n", "").Trim().Substring(0, 40), Lleft1, fData, Textfont, "1", "1");
                                    }
                                    else
                                        drawImageString(objGraphics, dtr["GroupName"].ToString().Replace("\r\n", ""), Lleft1, fData, Textfont, "1", "1");

                                }


                                if (dtr["PBMMemberID"].ToString().Trim() != "")
                                {

                                    fData += 18;


                                    drawImageString(objGraphics, "PBM ID :", Lleft, fData, Labelfont, "1", "1");


                                    drawImageString(objGraphics, dtr["PBMMemberID"].ToString().Replace("\r\n", ""), Lleft1, fData, Textfont, "1", "1");

                                }


                                // Resumes below the lower column (+1 for the left, -4 for the
                                // right), then drops 10 more before the block's rule.
                                if (fData > fData1)
                                    top = fData + 1;
                                else
                                    top = fData1 - 4;
                                top += 10;

                                drawImageString(objGraphics, strline, Lleft, top, Labelfont + 2, "1", "1");







                            }
                            catch { }

                        }


                    }



                    //Patient Observation



                    if (dtObservationXml.Rows.Count > 0)
                    {


                        // The observation section has a single heading. Only row 0's
                        // ObservationNotes is printed as notes, before the per-row measurement
                        // lines.
                        strArr1[0] = "|";

                        top += 28;

                        drawImageString(objGraphics, "Patient Observation - Measurement Details :", Lleft, top, Labelfont + 1, "1", "1"); 




                        if (dtObservationXml.Rows[0]["ObservationNotes"].ToString().Trim() != "")
                        {
                                top += 28;

                            string strObstxt = dtObservationXml.Rows[0]["ObservationNotes"].ToString().ToUpper().Trim().Replace("\r\n", "");

                            if (strObstxt.Length > 50)
                            {
                                // Notes longer than 50 characters are wrapped at 50 with a space
                                // separator.
                                strObstxt = ClsGeneral.InsertNewLine(50, strObstxt, " ", true);
                            }

                            drawImageString(objGraphics, "Observation Notes : ", Lleft, top, Labelfont, "1", "1"); 

                            // The literal "0" in the fifth argument matches what strsscancel
                            // holds.
                            drawImageString(objGraphics, strObstxt, Lleft1, top, Textfont, "0", "1");

                            if (strObstxt.Trim() != "")
                            {
                                // A fresh array replaces the shared separator array here. Later
                                // splits still set element 0 before use, so the change has no
                                // effect on them.
                                strArr1 = new string[1];
                                strArr1[0] = "\r\n";
                                string[] strArralt1 = strObstxt.Trim().Split(strArr1, StringSplitOptions.None);

                                // Moves the cursor by 10 per note line minus 10. For example,
                                // three lines add 20.
                                top = top - 10 + (10 * (strArralt1.Length));
                            }

                        }





                        // Each observation row is drawn as one text line, and both cursors start
                        // from the current top.
                        foreach (DataRow dtr in dtObservationXml.Rows)
                        {




                            try
                            {
                                fData = top;
                                fData1 = top;

                                string strmsg = "";
                                if (dtr["VitalSign"].ToString().Trim() != "")
                                {
                                    // Builds "SIGN  :  VALUE  [UNIT]". The value part is added
                                    // only when present, and the unit only when a value exists.
                                    strmsg = dtr["VitalSign"].ToString().Trim();
                                    if (dtr["Value"].ToString().Trim() != "")
                                    {
                                        strmsg = strmsg + "  :  " + dtr["Value"].ToString();

                                        if (dtr["UnitOfMeasure"].ToString().Trim() != "")
                                            strmsg = strmsg + "  [" + dtr["UnitOfMeasure"].ToString() + "]";
                                    }

                                    // A row with a vital sign moves 12 here plus 16 below, 28 in
                                    // total. A row with only date or version info moves 16.
                                    fData += 12;

                                }

                                if (dtr["ObservationDate"].ToString().Trim() != "")
                                {
                                    strmsg = strmsg + "   Date : " + dtr["ObservationDate"].ToString();
                                }
                                if (dtr["LOINCVersion"].ToString().Trim() != "")
                                {
                                    // Trim removes the space after the colon, so the version
                                    // follows "LOINC :" with no gap. When nothing came before it,
                                    // the leading spaces are removed too. The UCUM part below
                                    // works the same way.
                                    strmsg = (strmsg + "   LOINC : ").Trim() + dtr["LOINCVersion"].ToString();
                                }
                                if (dtr["UCUMVersion"].ToString().Trim() != "")
                                {
                                    strmsg = (strmsg + "   UCUM : ").Trim() + dtr["UCUMVersion"].ToString();
                                }



                                if (strmsg.Trim() != "")
                                {
                                    fData += 16;

                                    drawImageString(objGraphics, strmsg, Lleft, fData, Labelfont, "1", "1");
                                }


                                // fData never falls below fData1, so a row that printed something
                                // resumes at fData. A row with nothing to print resumes at fData1
                                // - 4, moving the cursor up by 4.
                                if (fData > fData1)
                                    top = fData;
                                else
                                    top = fData1 - 4;
                            }
                            catch { }
                        }

                        top += 10;

                        drawImageString(objGraphics, strline, Lleft, top, Labelfont + 2, "1", "1");



                    }
                    // Each allergy row is drawn as its own block with a heading, optional dated
                    // line, coded lines and a closing rule.
                    if (dtAllergy.Rows.Count > 0)
                    {

                        strArr1[0] = "|";


                        foreach (DataRow dtr in dtAllergy.Rows)
                        {
                            try
                            {
                                top += 28;


                                drawImageString(objGraphics, "Patient Allergy Details :", Lleft, top, Labelfont + 1, "1", "1");


                                // The small 3-unit step sets the block's column cursors just below
                                // the heading.
                                top += 3;

                                fData = top;

                                fData1 = top;

                                string strInfo = "";

                                if (dtr["EffectiveDate"].ToString().Trim() != "")
                                {

                                    strInfo = "Effective : " + dtr["EffectiveDate"].ToString();
                                }

                                if (dtr["ExpirationDate"].ToString().Trim() != "")
                                {

                                    // The same Trim joins "Expiry :" directly to its value. With
                                    // no effective date, the line begins with "Expiry :".
                                    strInfo = (strInfo + "      Expiry : ").Trim() + dtr["ExpirationDate"].ToString();
                                }

                                if (strInfo.Trim() != "")
                                {

                                    fData += 28;


                                    drawImageString(objGraphics, strInfo, Lleft, fData, Labelfont, "1", "1");

                                }

                                if (dtr["SourceOfInformation"].ToString().Trim() != "")
                                {

                                    // The source of information goes in the right column at the
                                    // current left cursor. When there are no dates, it lands on
                                    // the heading row. It is cut to 40 characters.
                                    drawImageString(objGraphics, "Source Of Info :", Rleft, fData, Labelfont, "1", "1");

                                    if (dtr["SourceOfInformation"].ToString().Trim().Length > 40)
                                    {
                                        drawImageString(objGraphics, dtr["SourceOfInformation"].ToString().Replace("\r\n", "").Trim().Substring(0, 40), Rleft1, fData, Textfont, "1", "1");
                                    }
                                    else
                                        drawImageString(objGraphics, dtr["SourceOfInformation"].ToString().Replace("\r\n", ""), Rleft1, fData, Textfont, "1", "1");

                                }


                                if (dtr["AdverseEventText"].ToString().Trim() != "")
                                {

                                    // Each coded line (adverse event, drug, reaction, severity) is
                                    // placed 13 below the previous one and appears only when its
                                    // text is present.
                                    fData += 13;

                                    drawImageString(objGraphics, "Adverse Event :", Lleft, fData, Labelfont, "1", "1");


                                    string strAdv = dtr["AdverseEventText"].ToString().Replace("\r\n", "").Trim();


                                    // With a code present, this gives "Code # CODE - TEXT".
                                    // Otherwise the bare text is shown.
                                    if (dtr["AdverseEventCode"].ToString().Trim() != "") strAdv = "Code # " + dtr["AdverseEventCode"].ToString().Trim() + " - " + strAdv;


                                    drawImageString(objGraphics, strAdv, Lleft1, fData, Textfont, "0", "1");

                                }


                                if (dtr["DrugText"].ToString().Trim() != "")
                                {

                                    fData += 13;


                                    drawImageString(objGraphics, "Drug Coded :", Lleft, fData, Labelfont, "1", "1");

                                    string strAdv = dtr["DrugText"].ToString().Replace("\r\n", "").Trim();
                                    if (dtr["DrugCode"].ToString().Trim() != "")
                                    {
                                        // Drug lines read "QUAL # CODE - TEXT" when both the
                                        // qualifier and code exist, "Code # CODE - TEXT" with only
                                        // a code, "QUAL - TEXT" with only a qualifier, and plain
                                        // TEXT otherwise.
                                        if (dtr["DrugQual"].ToString().Trim() != "") strAdv = dtr["DrugQual"].ToString().Trim() + " # " + dtr["DrugCode"].ToString().Trim() + " - " + strAdv;
                                        else  strAdv = "Code # " + dtr["DrugCode"].ToString().Trim() + " - " + strAdv;
                                    }
                                    else
                                        if (dtr["DrugQual"].ToString().Trim() != "") strAdv = dtr["DrugQual"].ToString().Trim() + " - " + strAdv;

                                    drawImageString(objGraphics, strAdv, Lleft1, fData, Textfont, "0", "1");

                                }

                                if (dtr["ReactionText"].ToString().Trim() != "")
                                {

                                    fData += 13;




                                    drawImageString(objGraphics, "Reaction Coded :", Lleft, fData, Labelfont, "1", "1");

                                    string strAdv = dtr["ReactionText"].ToString().Replace("\r\n", "").Trim();


                                    if (dtr["ReactionCode"].ToString().Trim() != "") strAdv = "Code # " + dtr["ReactionCode"].ToString().Trim() + " - " + strAdv;


                                    drawImageString(objGraphics, strAdv, Lleft1, fData, Textfont, "0", "1");

                                }

                                if (dtr["SeverityText"].ToString().Trim() != "")
                                {

                                    fData += 13;


                                    drawImageString(objGraphics, "Severity Coded :", Lleft, fData, Labelfont, "1", "1");

                                    string strAdv = dtr["SeverityText"].ToString().Replace("\r\n", "").Trim();


                                    if (dtr["SeverityCode"].ToString().Trim() != "") strAdv = "Code # " + dtr["SeverityCode"].ToString().Trim() + " - " + strAdv;


                                    drawImageString(objGraphics, strAdv, Lleft1, fData, Textfont, "0", "1");

                                }



                                // Resumes below the last coded line, or 4 above the block start
                                // when nothing was added, then drops 10 before the rule.
                                if (fData > fData1)
                                    top = fData;
                                else
                                    top = fData1 - 4;
                                top += 10;

                                drawImageString(objGraphics, strline, Lleft, top, Labelfont + 2, "1", "1");







                            }
                            catch { }

                        }

                    }
                }

                catch
                {
                }
            }
        #endregion
    }
}
