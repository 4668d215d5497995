/*
 * Prints a received electronic prescription message as one page, drawing straight onto the
 * Graphics of a PrintPageEventArgs. DrawSSRecMsgString reads state that the rest of the partial
 * form class has already filled: the header, drug, patient, prescriber, coordination-of-benefits,
 * observation and allergy tables, plus strings such as MsgID, Response and PatientName. Those must
 * be loaded before printing starts. Each section is drawn through drawStringDoc at an x column and
 * at the shared vertical cursor top, which each section advances in turn, so the sections stack in
 * the order they are coded. The layout fields are reset on entry, and any exception that escapes a
 * section's own handler silently ends drawing for the rest of the page.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using GARLADOR.BLL;
using System.Data;
using GlobalData;
using GARLADOR;

namespace BelmeRix.SureScript
{
    public partial class ReceiveMsgDetailXML : Form
    {
        //---------------------------------------------------------------
        public void DrawSSRecMsgString(PrintPageEventArgs e)
        {
            // Lays out the page from top to bottom: pharmacy banner, title and controlled-drug
            // warnings, message identifiers and response status, patient, up to two prescribers,
            // the drug block, and then COB, observations and allergies in smaller fonts. The outer
            // catch swallows every exception, so a missing column or an empty table keeps whatever
            // was already drawn and prints nothing further.
            try
            {
                // FontBold is passed as drawStringDoc's sixth argument for most value fields,
                // while labels pass the literal "1". Changing it here changes all of those values
                // at once.
                string FontBold = "0";
                DataTable dtPharmRx = DB.GetData("select * from rx_master");

                // A fixed run of underscores serves as the horizontal rule between sections. It is
                // drawn as text, so its width follows the font size passed with it.
                string strHeaderLine = "____________________________________________________________________________________________________________________________";

                // Column anchors: labels go at Lleft and their values at Lleft1, and the
                // right-hand column uses Rleft and Rleft1. These fields and top are reset on every
                // call, so each printed page starts from the same layout.
                Lleft = 10; Lleft1 = 125;
                Rleft = 470; Rleft1 = 560;
                CenterLeft = 400;
                // top is the running vertical position. Each section adds its own spacing before
                // drawing, so the placement of a later section depends on the increments of every
                // earlier one.
                top = 25;
                // Base font sizes. The code below draws with offsets from them, such as Labelfont
                // + 2, and lowers them to 8 and 7 before the trailing sections.
                Labelfont = 12;
                Textfont = 11;


                // One separator array is reused for every Split below. Its single entry is
                // switched between "|" and "\r\n" before each use, so any new Split must set it
                // first.
                string[] strSp = new string[1];
                
			    // Centres text both horizontally and vertically on the given point, so the banner
			    // is centred on x = CenterLeft rather than starting there.
			    StringFormat drawFormatCenter = new StringFormat();
				drawFormatCenter.LineAlignment = StringAlignment.Center;
				drawFormatCenter.Alignment = StringAlignment.Center;

                // Builds the two-line banner: name and phone on the first line, then the address
                // with its line breaks turned into spaces and runs of two to five spaces
                // collapsed. For example, "12  Main\r\nSt" becomes "12 Main St".
                String PharmacyDetail = GlobalVariables.PharmacyName + "  -  " + GlobalVariables.PhPhone + "\r\n" + GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                e.Graphics.DrawString(PharmacyDetail, new Font("arial", Labelfont + 2, FontStyle.Bold), new SolidBrush(Color.Black), CenterLeft, top, drawFormatCenter);

                //header line
                top += 15;drawStringDoc(e, strHeaderLine, Lleft, top, Labelfont, "1", "1");

                //document type
                top += 25;drawStringDoc(e, "ELECTRONIC PRESCRIPTION", CenterLeft - 220, top, Labelfont + 2, "1", "1");

                //header line
                top += 12;drawStringDoc(e, strHeaderLine, Lleft, top, Labelfont, "1", "1");

                //----------------check if is control drug-------

                String ControlDrug = CheckControlDrug(dtDrugXml.Rows[0]["DrugDescription"].ToString().ToUpper().Trim(), NDC.Trim(), ProductIDQualifier.Trim(), dtDrugXml.Rows[0]["DrugCoverageStatusCode"].ToString().ToUpper().Trim().Trim(), EPCS);

                // A DigitalSignatureIndicator of "true" or "1" (in any case) prints the verified
                // warning whether or not CheckControlDrug matched the drug. Otherwise a warning
                // appears only when CheckControlDrug returned a non-empty result.
                if (dtHeader.Rows[0]["DigitalSignatureIndicator"].ToString().ToLower().Trim() == "true" || dtHeader.Rows[0]["DigitalSignatureIndicator"].ToString().ToLower().Trim() == "1")
                {
                    //---------------control drug warning-------
                    top += 25;drawStringDoc(e, "Warning: DEA Compliant Verified Controlled Drug", CenterLeft - 160, top, Labelfont + 2, "1", "1");
                    //header line
                    top += 18;drawStringDoc(e, strHeaderLine, Lleft, top, Labelfont, "1", "1");
                }
                else if (ControlDrug != "")
                {
                    // IsEPCS chooses the wording only for a flagged drug: "1" prints the
                    // non-verified warning, "2" the verified one, and any other value prints no
                    // warning. The "2" path adds 15 after its warning instead of 18.
                    if (IsEPCS.Trim() == "1")
                    {
                        //---------------control drug warning-------
                        top += 25; drawStringDoc(e, "Warning: DEA Compliant Non-Verified Controlled Drug", CenterLeft - 160, top, Labelfont + 2, "1", "1");
                        //header line
                        top += 18; drawStringDoc(e, strHeaderLine, Lleft, top, Labelfont, "1", "1");
                    }
                    else if (IsEPCS.Trim() == "2")
                    {
                        //---------------control drug warning-------
                        top += 25; drawStringDoc(e, "Warning: DEA Compliant Verified Controlled Drug", CenterLeft - 160, top, Labelfont + 2, "1", "1");
                        //header line
                        top += 15;drawStringDoc(e, strHeaderLine, Lleft, top, Labelfont, "1", "1");
                    }
                }
                // When AlreadyFilledRx is set, a larger banner shows the Rx number the message was
                // filled with, followed by its own rule.
                if (AlreadyFilledRx.Trim() != "")
                {
                    //---------------Already Filled Rx-------
                    top += 25;drawStringDoc(e, "Filled with Rx# " + AlreadyFilledRx.Trim(), CenterLeft - 220, top, Labelfont + 4, "1", "1");
                    //header line
                    top += 15;drawStringDoc(e, strHeaderLine, Lleft, top, Labelfont, "1", "1");
                }

                //ID and time
                top += 25;drawStringDoc(e, "Date & Time :", Lleft, top, Labelfont, "1", "1");
                // MsgTime stays empty unless SentTime parses. That choice decides between the
                // UTC-plus-local display and the raw text below.
                String MsgTime = "";
                try
                {
                    // SentTime is parsed with the current culture and shifted with ToLocalTime. A
                    // parse failure is swallowed by the empty catch, leaving MsgTime empty.
                    DateTime spanValue = Convert.ToDateTime(dtHeader.Rows[0]["SentTime"].ToString().Trim()).ToLocalTime();
                    // "yyy" prints the year with at least three digits, so a four-digit year
                    // appears in full. The time uses a 12-hour clock with AM/PM.
                    MsgTime = spanValue.ToString("MM/dd/yyy") + "  " + spanValue.ToString("hh:mm:ss tt");
                }
                catch { }
                if (MsgTime != "")
                {
                    // Both forms share one line: the raw SentTime text labelled UTC and the
                    // converted value labelled Local.
                    drawStringDoc(e, "UTC - " + dtHeader.Rows[0]["SentTime"].ToString().Trim() + "   Local - " + MsgTime, Lleft1, top, Textfont + 1, "1", "1");
                }
                else
                {
                    // Fallback when SentTime did not parse: the stored text is printed unchanged,
                    // with no UTC or Local labels.
                    drawStringDoc(e, dtHeader.Rows[0]["SentTime"].ToString().Trim(), Lleft1, top, Textfont + 1, "1", "1");
                }

                top += 22;
                drawStringDoc(e, "Message ID :", Lleft, top, Labelfont - 1, "1", "1");
                // The message ID value takes FontBold, unlike the "1" passed for the label beside
                // it.
                drawStringDoc(e, MsgID, Lleft1, top, Textfont, FontBold, "1");

                // The related message ID shares the Message ID row in the right-hand column and is
                // left out when empty.
                if (dtHeader.Rows[0]["RelatesToMessageID"].ToString().Trim() != "")
                {
                    drawStringDoc(e, "Relates to:", Rleft, top, Labelfont - 1, "1", "1");
                    drawStringDoc(e, dtHeader.Rows[0]["RelatesToMessageID"].ToString().Trim(), Rleft1, top, Textfont - 1, FontBold, "1");
                }

                // Msg Type is drawn two sizes larger than the other labels. Its row can also carry
                // the Rx # on the right.
                top += 25;drawStringDoc(e, "Msg Type :", Lleft, top, Labelfont + 2, "1", "1");

                // A non-empty DEASchedule adds the schedule in brackets after the message type and
                // also draws a large watermark.
                if (dtDrugXml.Rows[0]["DEASchedule"].ToString().ToUpper().Trim().Trim() != "")
                {
                    drawStringDoc(e, MsgType.Trim() + "      [ " + dtDrugXml.Rows[0]["DEASchedule"].ToString().ToUpper().Trim().Trim() + "  ]", Lleft1, top, Textfont + 2, "1", "1");
                    // The watermark is the schedule text at 300 points, in gray with alpha 50, at
                    // the fixed page point (180, 200). Everything drawn after it paints on top, so
                    // later sections cover it while the earlier header lies beneath its
                    // translucent text.
                    e.Graphics.DrawString(dtDrugXml.Rows[0]["DEASchedule"].ToString().ToUpper().Trim().Trim(), new Font("arial", 300, FontStyle.Bold), new SolidBrush(Color.FromArgb(50, Color.Gray)), 180, 200);
                }
                else
                    drawStringDoc(e, MsgType.Trim(), Lleft1, top, Textfont, "1", "1");


                // Looks up the pharmacy's own Rx print ID for the referenced record. On a database
                // error or a missing column, the catch simply leaves the Rx # off the Msg Type
                // row.
                try
                {
                    if (dtHeader.Rows[0]["RxReferenceNumber"].ToString().Trim() != "")
                    {
                        // Single quotes in the reference number are doubled so the value stays
                        // inside the SQL string literal. Only the first matching row is printed.
                        DataTable dtRx = DB.GetData("select RxPrintID from rx_process where RecordID='" + dtHeader.Rows[0]["RxReferenceNumber"].ToString().Trim().Replace("'", "''") + "'");
                        // An empty result leaves the right side of the Msg Type row blank.
                        if (dtRx.Rows.Count > 0)
                        {
                            drawStringDoc(e, "Rx #", Rleft, top, Labelfont, "1", "1");
                            drawStringDoc(e, dtRx.Rows[0]["RxPrintID"].ToString().Trim(), Rleft1, top, Textfont, "1", "1");
                        }
                    }
                }
                catch { }

                // The prescriber order number gets its own row only when present, so top advances
                // only in that case.
                if (dtHeader.Rows[0]["PrescriberOrderNumber"].ToString().Trim() != "")
                {
                    top += 22;drawStringDoc(e, "Pres Ord #", Lleft, top, Labelfont - 1, "1", "1");
                    drawStringDoc(e, dtHeader.Rows[0]["PrescriberOrderNumber"].ToString().Trim(), Lleft1, top, Textfont - 1, FontBold, "1");
                }

                //------------Response-------------
                if (Response != "")
                {
                    // The response section is drawn only for messages that carry a response, and
                    // it opens with its own rule.
                    top += 22;drawStringDoc(e, strHeaderLine, Lleft, top, Labelfont, "1", "1");

                    if (Response != "")
                    {
                        // Response is a field, and its code letter is replaced in place: "C", "A",
                        // "D" and "N" become the phrases below, and any other value is printed as
                        // it stands. A later call therefore sees the phrase rather than the
                        // letter, matches no branch, and prints the phrase unchanged.
                        if (Response == "C")
                            Response = "APPROVED WITH CHANGES";
                        else if (Response == "A")
                            Response = "APPROVED";
                        else if (Response == "D")
                            Response = "DENIED      Don't Fill This Prescription.".ToUpper();
                        else if (Response == "N")
                            Response = "DENIED NEW PRESCRIPTION TO FOLLOW       Don't Fill This Prescription.".ToUpper();

                        // The status value uses Textfont + 5, the largest value font on the page,
                        // and the extra 30 gives it room.
                        top += 30;
                        drawStringDoc(e, "Status :", Lleft, top, Labelfont, "1", "1");
                        drawStringDoc(e, Response, Lleft1, top, Textfont + 5, "1", "1");
                    }

                    if (ResMessage != "")
                    {
                        top += 22;
                        drawStringDoc(e, "Message :", Lleft, top, Labelfont, "1", "1");
                        drawStringDoc(e, ResMessage, Lleft1, top, Textfont, FontBold, "1");
                    }

                    if (ResponseCode != "")
                    {
                        // ResponseCode may hold several lines. Splitting on CRLF counts them, so
                        // the cursor can skip the height of the multi-line text drawn at a single
                        // y.
                        String[] strTemp = ResponseCode.Replace("\r\n", "|").Split('|');
                        top += 22;
                        drawStringDoc(e, "Reason :", Lleft, top, Labelfont, "1", "1");
                        drawStringDoc(e, ResponseCode, Lleft1, top, Textfont, FontBold, "1");
                        if (strTemp.Length > 1) //show new line with white space
                        {
                            // Each reason line reserves 11 units. Three lines add 33 on top of the
                            // row's 22, while a single line adds nothing extra.
                            top += (strTemp.Length * 11);
                        }
                    }
                }
                //header line
                top += 13;drawStringDoc(e, strHeaderLine, Lleft, top, Labelfont, "1", "1");

                //------------PatientInfo-------------
                top += 25;
                // Line breaks are removed from PatientName so the name stays on one row.
                drawStringDoc(e, "Patient :", Lleft, top, Labelfont, "1", "1");
                drawStringDoc(e, PatientName.Replace("\r\n", ""), Lleft1, top, Textfont, "1", "1");

                // The patient block uses two independent cursors. The left one (DOB, gender,
                // address) starts one row below the name, while the right one (phone numbers)
                // starts level with the name.
                float leftAddress = top + 22;
                float rightAddress = top;

                // DOB and gender print on every page, even when empty. Gender is read from the
                // first row of dtPatientXml, so an empty patient table ends the page through the
                // outer catch.
                drawStringDoc(e, "DOB :", Lleft, leftAddress, Labelfont, "1", "1");
                drawStringDoc(e, Dob, Lleft1, leftAddress, Textfont, "1", "1");

                leftAddress += 22;
                drawStringDoc(e, "Gender :", Lleft, leftAddress, Labelfont, "1", "1");
                drawStringDoc(e, dtPatientXml.Rows[0]["Gender"].ToString().ToUpper().Trim(), Lleft1, leftAddress, Textfont - 1, "1", "1");
                // The address is drawn two sizes smaller and only when present, and it adds a
                // single 22-unit row to the left cursor.
                if (Address != "")
                {
                    leftAddress += 22;
                    drawStringDoc(e, "Address :", Lleft, leftAddress, Labelfont, "1", "1");
                    drawStringDoc(e, Address, Lleft1, leftAddress, Textfont - 2, FontBold, "1");
                }

                // The qualifier and number arrays are read by the same index, and an entry is
                // drawn only when both are non-empty. Each label comes from GetComQualLbl and the
                // number passes through formatSSPhoneNo.
                if (arrPatCommunicationNo.Length >= 1)
                {
                    for (int i = 0; i < arrPatCommunicationNo.Length; i++)
                    {
                        if (arrPatCommunicationQual[i].Trim() != "" && arrPatCommunicationNo[i] != "")
                        {
                            // The right cursor moves 14 before each drawn number, so the first
                            // number sits 14 below the patient name.
                            rightAddress += 14;
                            String CommunicationLabel = GARLADOR.ClsGeneral.GetComQualLbl(arrPatCommunicationQual[i].Trim());
                            // Cutting labels to 10 characters keeps them clear of the value column
                            // at Rleft1, which is 90 units to the right of Rleft.
                            if (CommunicationLabel.Trim().Length > 10) CommunicationLabel = CommunicationLabel.Trim().Substring(0, 10);
                            drawStringDoc(e, CommunicationLabel + " : ", Rleft, rightAddress, Labelfont - 1, "1", "1");
                            drawStringDoc(e, GARLADOR.ClsGeneral.formatSSPhoneNo(arrPatCommunicationNo[i]), Rleft1, rightAddress, Textfont - 2, FontBold, "1");
                        }
                    }
                }

                //----------------- set top-------------
                if (leftAddress > rightAddress)
                    top = leftAddress;
                else
                    top = rightAddress - 15;


                //------------PrescriberInfo-------------
                int dtPrescriberXml_Rows = 0;
                // Before this loop, top is set to whichever patient column ended lower, less 15
                // when the right one wins. For example, with the name at 300, DOB, gender and
                // address bring the left column to 366 and three phones bring the right to 342, so
                // top becomes 366.
                foreach (DataRow rowPrescriberXml in dtPrescriberXml.Rows)
                {
                    try
                    {
                        // The counter increments before the check, so the third row triggers the
                        // break and at most two prescribers print. Each prescriber's failure is
                        // caught on its own, so the loop moves on to the next row.
                        dtPrescriberXml_Rows++;
                        if (dtPrescriberXml_Rows > 2)//only showing 2 prescriber info
                        {
                            break;
                        }
                        //header line
                        top += 30;drawStringDoc(e, strHeaderLine, Lleft, top, Labelfont, "1", "1");

                        // The name is built as LAST,FIRST MIDDLE in upper case.
                        PrescriberName = rowPrescriberXml["LastName"].ToString().Replace("'", "''").ToUpper().Trim() + "," + rowPrescriberXml["FirstName"].ToString().Replace("'", "''").ToUpper().Trim() + " " + rowPrescriberXml["MiddleName"].ToString().Replace("'", "''").ToUpper().Trim();
                        top += 30;
                        // PrescriberType is read in its own try. If that column is absent or the
                        // read fails, the row falls back to a generic "Prescriber :" label with
                        // the name in the value column.
                        try
                        {
                            // The type and name are joined into a single label at Lleft, so this
                            // path leaves the value column empty.
                            drawStringDoc(e, rowPrescriberXml["PrescriberType"].ToString().Replace("'", "''").ToUpper().Trim() + " : " + PrescriberName.Replace("\r\n", ""), Lleft, top, Labelfont - 1, "1", "1");
                        }
                        catch
                        {
                            drawStringDoc(e, "Prescriber :", Lleft, top, Labelfont - 1, "1", "1");
                            drawStringDoc(e, PrescriberName.Replace("\r\n", ""), Lleft1, top, Textfont - 1, "1", "1");
                        }

                        if (rowPrescriberXml["ClinicName"].ToString().ToUpper().Trim() != "")
                        {
                            top += 22;
                            drawStringDoc(e, "Clinic Name :", Lleft, top, Labelfont - 1, "1", "1");
                            drawStringDoc(e, rowPrescriberXml["ClinicName"].ToString().ToUpper().Trim(), Lleft1, top, Textfont - 1, FontBold, "1");
                        }

                        // The address has two lines: the street, with Address2 appended after a
                        // space, and then city, state and ZIP.
                        PresAddress = rowPrescriberXml["Address1"].ToString().ToUpper().Trim();
                        if (rowPrescriberXml["Address2"].ToString().ToUpper().Trim() != "")
                            PresAddress = PresAddress + " " + rowPrescriberXml["Address2"].ToString().ToUpper().Trim();
                        PresAddress = PresAddress + "\r\n" + rowPrescriberXml["City"].ToString().ToUpper().Trim() + ", " + rowPrescriberXml["State"].ToString().ToUpper().Trim() + " - " + rowPrescriberXml["ZipCode"].ToString().ToUpper().Trim();
                        // The separators appended above mean PresAddress is never empty. This
                        // block therefore runs for every prescriber and reserves 22 plus 35 units
                        // for the two-line address.
                        if (PresAddress != "")
                        {
                            top += 22;
                            drawStringDoc(e, "Address :", Lleft, top, Labelfont - 1, "1", "1");
                            drawStringDoc(e, PresAddress, Lleft1, top, Textfont - 2, FontBold, "1");
                            top += 35;
                        }

                        // As in the patient block, identifiers go down the left column and
                        // communication numbers down the right. Both start on the row after the
                        // address.
                        leftAddress = top;
                        rightAddress = top;
                        drawStringDoc(e, "SPI :", Lleft, leftAddress, Labelfont - 1, "1", "1");
                        // The SPI value comes from the header's From field, so both prescribers
                        // show the same value.
                        drawStringDoc(e, dtHeader.Rows[0]["From"].ToString().Trim(), Lleft1, leftAddress, Textfont - 2, FontBold, "1");

                        //ID qualifier
                        strSp[0] = "|";
                        // IdentNumber and IdentQualifier hold pipe-delimited lists whose positions
                        // pair up. For example, "111|222" with "Q1|Q2" pairs 111 with Q1 and 222
                        // with Q2.
                        arrPresRefNo = rowPrescriberXml["IdentNumber"].ToString().ToUpper().Trim().Split(strSp, StringSplitOptions.None);
                        arrPresRefQual = rowPrescriberXml["IdentQualifier"].ToString().ToUpper().Trim().Split(strSp, StringSplitOptions.None);

                        if (arrPresRefNo.Length >= 1)
                        {
                            int i = 0;
                            while (i < arrPresRefNo.Length)
                            {
                                // The per-item try catches an index error when the qualifier list
                                // is shorter than the number list, so those items are skipped one
                                // by one without ending the prescriber.
                                try
                                {
                                    // Only items with a qualifier are drawn, each 18 units below
                                    // the last, with the label cut to 10 characters.
                                    if (arrPresRefQual[i] != "")
                                    {
                                        leftAddress += 18;
                                        String PrescriberRefQualLabel = GARLADOR.ClsGeneral.GetComQualLbl(arrPresRefQual[i].Trim());
                                        if (PrescriberRefQualLabel.Trim().Length > 10) PrescriberRefQualLabel = PrescriberRefQualLabel.Trim().Substring(0, 10);
                                        drawStringDoc(e, PrescriberRefQualLabel + " : ", Lleft, leftAddress, Labelfont - 2, "1", "1");
                                        drawStringDoc(e, arrPresRefNo[i], Lleft1, leftAddress, Textfont - 1, FontBold, "1");
                                    }
                                }
                                catch { }
                                // i advances outside the try, so a failed item cannot stall the
                                // loop.
                                i++;
                            }
                        }

                        strSp[0] = "|";
                        arrPresCommunicationNo = rowPrescriberXml["ComNumber"].ToString().ToUpper().Trim().Split(strSp, StringSplitOptions.None);
                        arrPresCommunicationQual = rowPrescriberXml["ComQualifier"].ToString().ToUpper().Trim().Split(strSp, StringSplitOptions.None);

                        if (arrPresCommunicationNo.Length >= 1)
                        {
                            int i = 0;
                            while (i < arrPresCommunicationNo.Length)
                            {
                                try
                                {
                                    // Communication numbers likewise print only when their
                                    // qualifier is non-empty, 18 units apart in the right column.
                                    if (arrPresCommunicationQual[i] != "")
                                    {
                                        // The loop stops when a qualified entry's index passes 4,
                                        // so at most positions 0 to 4 can print.
                                        if (i > 4)
                                        {
                                            break;
                                        }
                                        rightAddress += 18;
                                        String CommunicationLabel = GARLADOR.ClsGeneral.GetComQualLbl(arrPresCommunicationQual[i].Trim());
                                        if (CommunicationLabel.Trim().Length > 10) CommunicationLabel = CommunicationLabel.Trim().Substring(0, 10);
                                        drawStringDoc(e, CommunicationLabel + " : ", Rleft, rightAddress, Labelfont - 2, "1", "1");
                                        drawStringDoc(e, arrPresCommunicationNo[i], Rleft1, rightAddress, Textfont - 1, FontBold, "1");
                                    }
                                }
                                catch { }
                                // After this loop, top becomes the lower of the two columns, less
                                // 10 when the left wins or 8 when the right wins. The next
                                // prescriber's rule then adds 30.
                                i++;
                            }
                        }

                        //----------------- set top-------------
                        if (leftAddress > rightAddress)
                            top = leftAddress - 10;
                        else
                            top = rightAddress - 8;
                    }
                    catch { }
                }


                //header line
                top += 18;drawStringDoc(e, strHeaderLine, Lleft, top, Labelfont, "1", "1");

                //------------PresInfo-------------
                top += 25;drawStringDoc(e, "Drug :", Lleft, top, Labelfont, "1", "1");

                // Line breaks are removed from the drug description before its length is measured.
                String DrugName = dtDrugXml.Rows[0]["DrugDescription"].ToString().ToUpper().Trim().Replace("\r\n", "");
                DrugName = DrugName.Replace("\r\n", "");

                // A description over 60 characters is passed to InsertNewLine with width 60 and
                // drawn a size smaller. The cursor skips 34 instead of 14 to leave room for a
                // second line.
                if (DrugName.Length > 60)
                {
                    DrugName = ClsGeneral.InsertNewLine(60, DrugName, " ", true);
                    drawStringDoc(e, DrugName.ToUpper(), Lleft1, top, Textfont - 2, "1", "1");
                    top += 34;
                }
                else
                {
                    drawStringDoc(e, DrugName.ToUpper(), Lleft1, top, Textfont - 1, "1", "1");
                    top += 14;
                }

                top += 22;drawStringDoc(e, "Quantity :", Lleft, top, Labelfont, "1", "1");
                // Quantity is followed by the text GetDescription returns for the
                // CodeListQualifier code, as in "30 - " plus that description.
                drawStringDoc(e, dtDrugXml.Rows[0]["Quantity"].ToString().ToUpper().Trim() + " - " + GetDescription(dtDrugXml.Rows[0]["CodeListQualifier"].ToString().ToUpper().Trim(), "CodeListQualifier"), Lleft1, top, Textfont, "1", "1");

                // Optional dates share the row of a left-hand field in the right column, so they
                // add no height.
                if (dtDrugXml.Rows[0]["WrittenDate"].ToString().ToUpper().Trim() != "")
                {
                    drawStringDoc(e, "Written :", Rleft, top, Labelfont, "1", "1");
                    drawStringDoc(e, dtDrugXml.Rows[0]["WrittenDate"].ToString().ToUpper().Trim(), Rleft1, top, Textfont, "1", "1");
                }

                top += 22;drawStringDoc(e, "Refills :", Lleft, top, Labelfont, "1", "1");
                drawStringDoc(e, dtDrugXml.Rows[0]["NumberOfRefills"].ToString().ToUpper().Trim(), Lleft1, top, Textfont, FontBold, "1");

                if (dtDrugXml.Rows[0]["LastFillDate"].ToString().ToUpper().Trim() != "")
                {
                    drawStringDoc(e, "LastFill :", Rleft, top, Labelfont, "1", "1");
                    drawStringDoc(e, dtDrugXml.Rows[0]["LastFillDate"].ToString().ToUpper().Trim(), Rleft1, top, Textfont, "1", "1");
                }

                top += 22;drawStringDoc(e, "DaysSupply :", Lleft, top, Labelfont, "1", "1");
                drawStringDoc(e, dtDrugXml.Rows[0]["DaysSupply"].ToString().ToUpper().Trim(), Lleft1, top, Textfont, FontBold, "1");

                if (dtDrugXml.Rows[0]["EffectiveDate"].ToString().ToUpper().Trim() != "")
                {
                    drawStringDoc(e, "Effective :", Rleft, top, Labelfont, "1", "1");
                    drawStringDoc(e, dtDrugXml.Rows[0]["EffectiveDate"].ToString().ToUpper().Trim(), Rleft1, top, Textfont, "1", "1");
                }

                top += 22;drawStringDoc(e, "DAW :", Lleft, top, Labelfont, "1", "1");
                // The DAW row shows the substitution code followed by its description from the
                // ProductServiceSubstitutionCoded list.
                drawStringDoc(e, dtDrugXml.Rows[0]["Substitutions"].ToString().ToUpper().Trim() + " - " + GetDescription(dtDrugXml.Rows[0]["Substitutions"].ToString().ToUpper().Trim(), "ProductServiceSubstitutionCoded"), Lleft1, top, Textfont, FontBold, "1");

                if (dtDrugXml.Rows[0]["DEASchedule"].ToString().ToUpper().Trim() != "")
                {
                    drawStringDoc(e, "DrugClass :", Rleft, top, Labelfont, "1", "1");
                    drawStringDoc(e, dtDrugXml.Rows[0]["DEASchedule"].ToString().ToUpper().Trim(), Rleft1, top, Textfont, "1", "1");
                }

                // UOM placement depends on DoNotFill. With a DoNotFill value, UOM shares that row
                // on the right; without one, it gets its own row on the left; with neither, no row
                // is added.
                if (dtDrugXml.Rows[0]["DoNotFill"].ToString().ToUpper().Trim() != "")
                {
                    top += 22;drawStringDoc(e, "DoNotFill :", Lleft, top, Labelfont - 1, "1", "1");
                    drawStringDoc(e, dtDrugXml.Rows[0]["DoNotFill"].ToString().Trim(), Lleft1, top, Textfont - 1, FontBold, "1");
                    if (DosageCode != "")
                    {
                        drawStringDoc(e, "UOM :", Rleft, top, Labelfont - 1, "1", "1");
                        drawStringDoc(e, DosageCode, Rleft1, top, Textfont - 1, FontBold, "1");
                    }
                }
                else if (DosageCode != "")
                {
                    top += 22;drawStringDoc(e, "UOM :", Lleft, top, Labelfont - 1, "1", "1");
                    drawStringDoc(e, DosageCode, Lleft1, top, Textfont - 1, FontBold, "1");
                }
                // Each remaining optional drug field gets its own 22-unit row only when non-empty,
                // so an absent field leaves no gap.
                if (dtDrugXml.Rows[0]["RxFillIndicator"].ToString().ToUpper().Trim() != "")
                {
                    top += 22;drawStringDoc(e, "Rx Fill :", Lleft, top, Labelfont - 1, "1", "1");
                    drawStringDoc(e, dtDrugXml.Rows[0]["RxFillIndicator"].ToString().Trim(), Lleft1, top, Textfont - 1, FontBold, "1");
                }

                if (dtDrugXml.Rows[0]["DeliveryRequest"].ToString().ToUpper().Trim() != "")
                {
                    top += 22;drawStringDoc(e, "Delivery Req :", Lleft, top, Labelfont - 1, "1", "1");
                    drawStringDoc(e, dtDrugXml.Rows[0]["DeliveryRequest"].ToString().Trim(), Lleft1, top, Textfont - 1, FontBold, "1");
                }
                if (dtDrugXml.Rows[0]["DeliveryLocation"].ToString().ToUpper().Trim() != "")
                {
                    top += 22;drawStringDoc(e, "Delivery Loc :", Lleft, top, Labelfont - 1, "1", "1");
                    drawStringDoc(e, dtDrugXml.Rows[0]["DeliveryLocation"].ToString().Trim(), Lleft1, top, Textfont - 1, FontBold, "1");
                }
                if (dtDrugXml.Rows[0]["PriorAuthorization"].ToString().ToUpper().Trim() != "")
                {
                    top += 22;drawStringDoc(e, "PriorAuth :", Lleft, top, Labelfont - 1, "1", "1");
                    drawStringDoc(e, dtDrugXml.Rows[0]["PriorAuthorization"].ToString().Trim(), Lleft1, top, Textfont - 1, FontBold, "1");
                }
                if (dtDrugXml.Rows[0]["DiagnosisCode"].ToString().ToUpper().Trim() != "")
                {
                    top += 22;drawStringDoc(e, "Diagnosis Code :", Lleft, top, Labelfont - 2, "1", "1");
                    drawStringDoc(e, dtDrugXml.Rows[0]["DiagnosisCode"].ToString().Trim(), Lleft1, top, Textfont - 1, FontBold, "1");
                }

                // DrictionRowText keeps the directions after wrapping so the notes below can count
                // how many lines they span.
                String DrictionRowText = "";
                if (dtDrugXml.Rows[0]["SigText"].ToString().ToUpper().Trim() != "")
                {
                    top += 22;
                    DrictionRowText = dtDrugXml.Rows[0]["SigText"].ToString().ToUpper().Trim().Replace("\r\n", "");
                    // Directions over 120 characters are passed to InsertNewLine with width 120,
                    // and the text is drawn three sizes below Textfont.
                    if (DrictionRowText.Length > 120)
                    {
                        DrictionRowText = ClsGeneral.InsertNewLine(120, DrictionRowText, " ", true);
                    }
                    drawStringDoc(e, "Directions :", Lleft, top, Labelfont, "1", "1");
                    drawStringDoc(e, DrictionRowText, Lleft1, top, Textfont - 3, FontBold, "1");
                }
                else if (dtDrugXml.Rows[0]["Note"].ToString().ToUpper().Trim() == "")
                {
                    if (DrictionRowText.Trim() != "")
                    {
                        strSp[0] = "\r\n"; String[] NotesList = DrictionRowText.Trim().Split(strSp, StringSplitOptions.None);
                        top = top - 10 + (15 * NotesList.Length);
                    }
                }

                // Notes are wrapped and drawn the same way as the directions, but their position
                // depends on whether directions were printed.
                if (dtDrugXml.Rows[0]["Note"].ToString().ToUpper().Trim() != "")
                {
                    String NoteRowText = dtDrugXml.Rows[0]["Note"].ToString().ToUpper().Trim().Replace("\r\n", "");
                    if (NoteRowText.Length > 120)
                    {
                        NoteRowText = ClsGeneral.InsertNewLine(120, NoteRowText, " ", true);
                    }
                    // When directions were printed, the notes start 10 plus 15 per directions line
                    // lower. Directions wrapped into two lines move the notes down 40.
                    if (DrictionRowText.Trim() != "")
                    {
                        strSp[0] = "\r\n"; String[] NotesList = DrictionRowText.Trim().Split(strSp, StringSplitOptions.None);
                        top = top + 10 + (15 * NotesList.Length);
                    }
                    drawStringDoc(e, "Notes :", Lleft, top, Labelfont, "1", "1");
                    drawStringDoc(e, NoteRowText, Lleft1, top, Textfont - 3, FontBold, "1");
                    // After the notes, the cursor moves 25 plus 15 per note line, so a single-line
                    // note adds 40.
                    if (NoteRowText.Trim() != "")
                    {
                        strSp[0] = "\r\n"; String[] NotesList = NoteRowText.Trim().Split(strSp, StringSplitOptions.None);
                        top = top + 25 + (15 * NotesList.Length);
                    }
                }
                //header line
                drawStringDoc(e, strHeaderLine, Lleft, top + 7, Labelfont, "1", "1");

                // The rule just above is drawn 7 below top without moving it. From here on, the
                // sections use 8 and 7 as base sizes, and the next call restores 12 and 11.
                Labelfont = 8;
                Textfont = 7;

                //------------COB-------------
                if (dtCOBXml.Rows.Count > 0)
                {
                    // Each coverage row gets its own "COB Details :" heading, then identifiers on
                    // the right and payer fields on the left, closed by a rule.
                    top += 10;
                    // Reset to "|" because the directions and notes splits above left "\r\n" in
                    // the array.
                    strSp[0] = "|";
                    foreach (DataRow rowCob in dtCOBXml.Rows)
                    {
                        try
                        {
                            top += 17;drawStringDoc(e, "COB Details :", Lleft, top, Labelfont + 1, "1", "1");
                            // Identifier numbers are split untrimmed while qualifiers are trimmed.
                            // Positions pair up by index, and an entry prints only when both sides
                            // are non-empty.
                            String[] QualIdentNumber = rowCob["IdentNumber"].ToString().ToUpper().Split(strSp, StringSplitOptions.None);
                            String[] QualIdentifier = rowCob["IdentQualifier"].ToString().ToUpper().Trim().Split(strSp, StringSplitOptions.None);

                            leftAddress = top;
                            rightAddress = top;

                            if (QualIdentNumber.Length >= 1)
                            {
                                for (int i = 0; i < QualIdentNumber.Length; i++)
                                {
                                    if (QualIdentifier[i].Trim() != "" && QualIdentNumber[i] != "")
                                    {
                                        rightAddress += 15;
                                        String QualIdentifierLabel = GARLADOR.ClsGeneral.GetComQualLbl(QualIdentifier[i].Trim());
                                        // Labels here may run to 15 characters, so values shift 10
                                        // right to Rleft1 + 10 to make room at the smaller font.
                                        if (QualIdentifierLabel.Trim().Length > 15) QualIdentifierLabel = QualIdentifierLabel.Trim().Substring(0, 15);
                                        drawStringDoc(e, QualIdentifierLabel + " : ", Rleft, rightAddress, Labelfont - 2, "1", "1");
                                        drawStringDoc(e, QualIdentNumber[i], Rleft1 + 10, rightAddress, Textfont - 2, FontBold, "1");
                                    }
                                }
                            }

                            if (rowCob["PayerName"].ToString().Trim() != "")
                            {
                                leftAddress += 14;
                                drawStringDoc(e, "PayerName :", Lleft, leftAddress, Labelfont, "1", "1");
                                // Payer names longer than 40 characters are cut to their first 40
                                // after line breaks are removed and the text is trimmed.
                                if (rowCob["PayerName"].ToString().Trim().Length > 40)
                                {
                                    drawStringDoc(e, rowCob["PayerName"].ToString().Replace("\r\n", "").Trim().Substring(0, 40), Lleft1, leftAddress, Textfont, "1", "1");
                                }
                                else
                                    drawStringDoc(e, rowCob["PayerName"].ToString().Replace("\r\n", ""), Lleft1, leftAddress, Textfont, "1", "1");
                            }
                            if (rowCob["CardholderID"].ToString().Trim() != "")
                            {
                                // Each present field adds one 14-unit row to the left column, and
                                // absent fields add nothing.
                                leftAddress += 14;
                                drawStringDoc(e, "CardID :", Lleft, leftAddress, Labelfont, "1", "1");
                                drawStringDoc(e, rowCob["CardholderID"].ToString().Replace("\r\n", ""), Lleft1, leftAddress, Textfont, "1", "1");
                            }

                            if (rowCob["GroupID"].ToString().Trim() != "")
                            {
                                leftAddress += 14;
                                drawStringDoc(e, "GroupNo :", Lleft, leftAddress, Labelfont, "1", "1");
                                drawStringDoc(e, rowCob["GroupID"].ToString().Replace("\r\n", ""), Lleft1, leftAddress, Textfont, "1", "1");
                            }

                            if (rowCob["PersonCode"].ToString().Trim() != "")
                            {
                                leftAddress += 14;
                                drawStringDoc(e, "PersonCode :", Lleft, leftAddress, Labelfont, "1", "1");
                                drawStringDoc(e, rowCob["PersonCode"].ToString().Replace("\r\n", ""), Lleft1, leftAddress, Textfont, "1", "1");
                            }

                            if (rowCob["PatientRelationship"].ToString().Trim() != "")
                            {
                                leftAddress += 14;
                                drawStringDoc(e, "Relation :", Lleft, leftAddress, Labelfont, "1", "1");
                                drawStringDoc(e, rowCob["PatientRelationship"].ToString().Replace("\r\n", ""), Lleft1, leftAddress, Textfont, "1", "1");
                            }

                            //----------------- set top-------------
                            if (leftAddress > rightAddress)
                                top = leftAddress + 4;
                            else
                                top = rightAddress - 4;
                            // The row ends at the lower column plus 4 (left) or minus 4 (right).
                            // The rule is drawn there without advancing top, so the next row's
                            // heading starts 17 below it.
                            drawStringDoc(e, strHeaderLine, Lleft, top, Labelfont + 2, "1", "1");
                        }
                        catch { }
                    }
                }
                //------------Observation-------------
                if (dtObservationXml.Rows.Count > 0)
                {
                    // Observation section: one heading, optional notes from the first row only,
                    // then one text line per observation row.
                    strSp[0] = "|";
                    top += 15;drawStringDoc(e, "Patient Observation - Measurement Details :", Lleft, top, Labelfont + 1, "1", "1");
                    // Only the first row's ObservationNotes is read, so notes on other rows are
                    // not printed.
                    if (dtObservationXml.Rows[0]["ObservationNotes"].ToString().Trim() != "")
                    {
                        top += 22;
                        String ObservationNotes = dtObservationXml.Rows[0]["ObservationNotes"].ToString().ToUpper().Trim().Replace("\r\n", "");
                        // Notes over 100 characters are passed to InsertNewLine with width 100,
                        // and the text is drawn with "0" as the sixth argument.
                        if (ObservationNotes.Length > 100)
                        {
                            ObservationNotes = ClsGeneral.InsertNewLine(100, ObservationNotes, " ", true);
                        }
                        drawStringDoc(e, "Observation Notes : ", Lleft, top, Labelfont, "1", "1");
                        drawStringDoc(e, ObservationNotes, Lleft1, top, Textfont, "0", "1");
                        // The cursor moves by 10 per notes line minus 10, so a single line leaves
                        // top unchanged and three lines add 20.
                        if (ObservationNotes.Trim() != "")
                        {
                            strSp = new string[1];
                            strSp[0] = "\r\n"; String[] NotesList = ObservationNotes.Trim().Split(strSp, StringSplitOptions.None);
                            top = top - 10 + (10 * NotesList.Length);
                        }
                    }
                    // Each row starts both cursors at the current top, so rows with text stack 18
                    // apart and empty rows add nothing.
                    foreach (DataRow rowDrg in dtObservationXml.Rows)
                    {
                        try
                        {
                            leftAddress = top;
                            rightAddress = top;

                            // Builds one line per row: the vital sign; " : value" only when a sign
                            // is present; "[unit]" only when a value is present; then the Date,
                            // LOINC and UCUM parts when present.
                            String ObservationRes = "";
                            if (rowDrg["VitalSign"].ToString().Trim() != "")
                            {
                                ObservationRes = rowDrg["VitalSign"].ToString().Trim();
                                if (rowDrg["Value"].ToString().Trim() != "")
                                {
                                    ObservationRes = ObservationRes + "  :  " + rowDrg["Value"].ToString();
                                    if (rowDrg["UnitOfMeasure"].ToString().Trim() != "")
                                    {
                                        ObservationRes = ObservationRes + "  [" + rowDrg["UnitOfMeasure"].ToString() + "]";
                                    }
                                }
                            }
                            // Trim drops the leading spaces when nothing came before, and also the
                            // space after the colon. A row with only a date prints "Date :"
                            // followed directly by the date.
                            if (rowDrg["ObservationDate"].ToString().Trim() != "")
                            {
                                ObservationRes = (ObservationRes + "   Date : ").Trim() + rowDrg["ObservationDate"].ToString();
                            }
                            if (rowDrg["LOINCVersion"].ToString().Trim() != "")
                            {
                                ObservationRes = (ObservationRes + "  LOINC : ").Trim() + rowDrg["LOINCVersion"].ToString();
                            }
                            if (rowDrg["UCUMVersion"].ToString().Trim() != "")
                            {
                                ObservationRes = (ObservationRes + "  UCUM : ").Trim() + rowDrg["UCUMVersion"].ToString();
                            }

                            // Rows that produce text add 18 each. The right cursor never moves
                            // here, so top simply follows the left one.
                            if (ObservationRes.Trim() != "")
                            {
                                leftAddress += 18;
                                drawStringDoc(e, ObservationRes, Lleft, leftAddress, Textfont - 1, "1", "1");
                            }

                            //----------------- set top-------------
                            if (leftAddress > rightAddress)
                                top = leftAddress;
                            else
                                top = rightAddress - 4;
                        }
                        catch { }
                    }
                    // The closing rule is drawn at the last observation row's position without
                    // advancing top.
                    drawStringDoc(e, strHeaderLine, Lleft, top, Labelfont + 2, "1", "1");
                }


                //------------Allergy-------------
                if (dtAllergy.Rows.Count > 0)
                {
                    strSp[0] = "|";
                    // Each allergy row prints its own heading, its dates, its source and its coded
                    // details, and ends with a rule.
                    foreach (DataRow rowCob in dtAllergy.Rows)
                    {
                        try
                        {
                            // The heading adds 15 above every allergy row.
                            top += 15;drawStringDoc(e, "Patient Allergy Details :", Lleft, top, Labelfont + 1, "1", "1");

                            leftAddress = top;
                            rightAddress = top;

                            // Effective and expiry dates share one line. When only the expiry
                            // exists, Trim drops the leading spaces, so the line starts with
                            // "Expiry :" and the space after that colon is also removed.
                            String FirstRowWrite = "";
                            if (rowCob["EffectiveDate"].ToString().Trim() != "")
                            {
                                FirstRowWrite = "Effective : " + rowCob["EffectiveDate"].ToString();
                            }
                            if (rowCob["ExpirationDate"].ToString().Trim() != "")
                            {
                                FirstRowWrite = (FirstRowWrite + "      Expiry : ").Trim() + rowCob["ExpirationDate"].ToString();
                            }

                            // The dates row adds 15, and each coded row below adds 12.
                            if (FirstRowWrite.Trim() != "")
                            {
                                leftAddress += 15;
                                drawStringDoc(e, FirstRowWrite, Lleft, leftAddress, Labelfont, "1", "1");
                            }

                            // The source is drawn on the right at the current left cursor, which
                            // is the dates row or, when there are no dates, the heading row. It is
                            // cut to 40 characters.
                            if (rowCob["SourceOfInformation"].ToString().Trim() != "")
                            {
                                drawStringDoc(e, "Source Of Info :", Rleft, leftAddress, Labelfont, "1", "1");
                                if (rowCob["SourceOfInformation"].ToString().Trim().Length > 40)
                                {
                                    drawStringDoc(e, rowCob["SourceOfInformation"].ToString().Replace("\r\n", "").Trim().Substring(0, 40), Rleft1, leftAddress, Textfont, "1", "1");
                                }
                                else
                                    drawStringDoc(e, rowCob["SourceOfInformation"].ToString().Replace("\r\n", ""), Rleft1, leftAddress, Textfont, "1", "1");
                            }

                            if (rowCob["AdverseEventText"].ToString().Trim() != "")
                            {
                                leftAddress += 12;drawStringDoc(e, "Adverse Event :", Lleft, leftAddress, Labelfont, "1", "1");

                                String AdverseEventRow = rowCob["AdverseEventText"].ToString().Replace("\r\n", "").Trim();
                                // When an adverse event code is present, it is prefixed as "Code #
                                // <code> - ".
                                if (rowCob["AdverseEventCode"].ToString().Trim() != "") AdverseEventRow = "Code # " + rowCob["AdverseEventCode"].ToString().Trim() + " - " + AdverseEventRow;

                                drawStringDoc(e, AdverseEventRow, Lleft1, leftAddress, Textfont, "0", "1");
                            }

                            if (rowCob["DrugText"].ToString().Trim() != "")
                            {
                                leftAddress += 12;drawStringDoc(e, "Drug Coded :", Lleft, leftAddress, Labelfont, "1", "1");
                                String DrugText = rowCob["DrugText"].ToString().Replace("\r\n", "").Trim();
                                // Drug text prefixes: code and qualifier give "QUAL # CODE -
                                // text", a code alone gives "Code # CODE - text", a qualifier
                                // alone gives "QUAL - text", and neither leaves the text as it is.
                                if (rowCob["DrugCode"].ToString().Trim() != "")
                                {
                                    if (rowCob["DrugQual"].ToString().Trim() != "")
                                        DrugText = rowCob["DrugQual"].ToString().Trim() + " # " + rowCob["DrugCode"].ToString().Trim() + " - " + DrugText;
                                    else
                                        DrugText = "Code # " + rowCob["DrugCode"].ToString().Trim() + " - " + DrugText;
                                }
                                else if (rowCob["DrugQual"].ToString().Trim() != "")
                                    DrugText = rowCob["DrugQual"].ToString().Trim() + " - " + DrugText;

                                drawStringDoc(e, DrugText, Lleft1, leftAddress, Textfont, "0", "1");
                            }

                            if (rowCob["ReactionText"].ToString().Trim() != "")
                            {
                                leftAddress += 12;drawStringDoc(e, "Reaction Coded :", Lleft, leftAddress, Labelfont, "1", "1");
                                String ReactionText = rowCob["ReactionText"].ToString().Replace("\r\n", "").Trim();
                                // Reaction and severity follow the adverse-event pattern,
                                // prefixing "Code # <code> - " when a code exists.
                                if (rowCob["ReactionCode"].ToString().Trim() != "") ReactionText = "Code # " + rowCob["ReactionCode"].ToString().Trim() + " - " + ReactionText;
                                drawStringDoc(e, ReactionText, Lleft1, leftAddress, Textfont, "0", "1");
                            }

                            if (rowCob["SeverityText"].ToString().Trim() != "")
                            {
                                leftAddress += 12;drawStringDoc(e, "Severity Coded :", Lleft, leftAddress, Labelfont, "1", "1");
                                String SeverityText = rowCob["SeverityText"].ToString().Replace("\r\n", "").Trim();
                                if (rowCob["SeverityCode"].ToString().Trim() != "") SeverityText = "Code # " + rowCob["SeverityCode"].ToString().Trim() + " - " + SeverityText;
                                drawStringDoc(e, SeverityText, Lleft1, leftAddress, Textfont, "0", "1");
                            }

                            //----------------- set top-------------
                            if (leftAddress > rightAddress)
                                top = leftAddress;
                            else
                                top = rightAddress - 4;

                            // top follows the left cursor, because the right one never moves in
                            // this section. The rule is drawn there without advancing top, so the
                            // next row's heading starts 15 below it.
                            drawStringDoc(e, strHeaderLine, Lleft, top, Labelfont + 2, "1", "1");
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

    }
}
