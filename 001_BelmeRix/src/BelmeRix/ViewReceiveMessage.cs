/*
 * Renders one received prescription message onto a printed page by drawing label and value pairs
 * through drawStringDoc at a running vertical position. DrawSSRecMsgString reads the form's
 * message, patient, prescriber and drug fields, and qualifier and number arrays that are laid out
 * two per row. It also runs a database lookup for the Rx number the message was filled under. The
 * running y value grows after each row by amounts that depend on which fields are non-empty and on
 * how many lines wrapped text takes, and the final value is left in NextTop for whatever draws
 * next. Several fields are rewritten in place while drawing, so their values after a print differ
 * from before.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BelmeRix
{
    internal partial class ViewReceiveMessage : Form
    {
        /// <summary>
        /// Draws the page top to bottom, starting at the y passed in as top. Lleft and Lleft1 are
        /// the label and value x positions of the left column, and Rleft and Rleft1 those of the
        /// right column. Labelfont and Textfont are base sizes that individual rows adjust by small
        /// offsets. Rows with empty source fields are skipped and their vertical space is not
        /// added.
        /// </summary>
        public void DrawSSRecMsgString(PrintPageEventArgs e, float top, float Lleft, float Lleft1, float Rleft, float Rleft1, float Labelfont, float Textfont)
        {
            // Any exception, such as an unparseable date or a qualifier array shorter than its
            // number array, ends the layout here. It is shown and logged, and NextTop is left
            // unchanged for that call.
            try
            {
                // DrugClass is cleared first and recomputed from the drug fields further down. A
                // failure before that point leaves it empty rather than holding the previous
                // message's value.
                this.DrugClass = "";
                string plainStyle = "0";

                System.Data.DataTable DT = GARLADOR.BLL.DB.GetData("select * from rx_master");

                // Horizontal rule drawn between the sections of the page.
                string line = "_____________________________________________________________________________";
                top = top + 25;
                if (this.MsgID.Trim() != "")
                {
                    // Looks up the latest rx_process row for this message, with the highest
                    // recordid first. Single quotes in the id are doubled so that the value stays
                    // inside the SQL string literal.
                    System.Data.DataTable dataTable2 = GARLADOR.BLL.DB.GetData("select top 1 rxprintid from rx_process where SureScriptMsgID='" + this.MsgID.Trim().Replace("'", "''") + "' order by recordid desc");
                    if (dataTable2.Rows.Count > 0)
                    {
                        top = top + 25;
                        // Drawn 50 units right of the left margin with a font 3 larger than the
                        // labels, so it stands out above the header rows.
                        this.drawStringDoc(e, "Filled with Rx# " + dataTable2.Rows[0]["rxprintid"].ToString().Trim(), Lleft + 50, top, Labelfont + 3f, "1", "1");
                        top = top + 8;
                        this.drawStringDoc(e, line, Lleft, top, Labelfont, "1", "1");
                    }
                }
                if (Warning != "")
                {
                    top = top + 25;
                    drawStringDoc(e, Warning, Lleft + 50, top, Labelfont + 2, "1", "1");
                }
                top = top + 25;
                drawStringDoc(e, "Date & Time :", Lleft, top, Labelfont, "1", "1");

                string striGMTZclDate = "";
                // A local time is built only when both the event date and time are present.
                // Otherwise only the stored Date text is printed.
                if (EventDate.Trim() != "" && EventTime.Trim() != "")
                {
                    string strUTCDate = EventDate + " " + EventTime;
                    DateTime dtUTCFinal = Convert.ToDateTime(strUTCDate);
                    // Convert.ToDateTime returns a value of unspecified kind, and ToLocalTime
                    // treats that as UTC, so the event values are converted from UTC to the
                    // machine's time zone.
                    DateTime dtLocalFinal = dtUTCFinal.ToLocalTime();
                    striGMTZclDate = dtLocalFinal.ToString("MM/dd/yyy") + "  " + dtLocalFinal.ToString("hh:mm:ss tt");
                }
                if (striGMTZclDate != "")
                {
                    // Overwrites the Date field with a two-line text: the original value marked
                    // UTC and the converted local value.
                    Date = "UTC - " + Date + "\r\nLocal - " + striGMTZclDate;
                }
                drawStringDoc(e, Date, Lleft1, top, Textfont - 1, "0", "1");

                drawStringDoc(e, "Message ID :", Rleft + 10, top, Labelfont, "1", "1"); 

                // Long ids are cut to fit the right column. A 30-character id keeps its first 22
                // characters, while one of 27 or fewer is left whole. The field itself is
                // shortened, not just the printed copy.
                if (MsgID.Length > 27) MsgID = MsgID.Substring(0, 22);

               
                // When a DEA schedule is present, a second line under the id shows the schedule
                // code and the text GetDescription returns for it.
                if (DEASchedule.Trim() != "")
                   drawStringDoc(e, MsgID + "\r\n[ "  + DEASchedule.Trim() + " - " + GetDescription(DEASchedule.Trim(), "DEASchedule") + "  ]", Rleft1 +10, top, Textfont - 1, "1", "1");
                else
                    drawStringDoc(e, MsgID, Rleft1 + 10, top, Textfont - 1, plainStyle, "1");

                // The next row drops 22 instead of 14 when Date was turned into two lines, leaving
                // room for the extra local-time line.
                if ( striGMTZclDate != "")
                {
                    top = top + 22;
                }
                else
                {
                    top = top + 14;
                }
              
              

                drawStringDoc(e, "Msg Type :", Lleft, top, Labelfont, "1", "1");
                drawStringDoc(e, MsgType, Lleft1, top, Textfont, "1", "1");

                // Relates to and Pres Ord share the right column with the row to their left. Both
                // use the same 27 and 22 character truncation as the message id.
                if (RelatesTo != "")
                {
                    drawStringDoc(e, "Relates to:", Rleft + 10, top, Labelfont, "1", "1");
                    if (RelatesTo.Length > 27) RelatesTo = RelatesTo.Substring(0, 22);
                    drawStringDoc(e, RelatesTo, Rleft1 + 10, top, Textfont - 1, plainStyle, "1");
                }

                if (Rx != "")
                {
                    // Rx # gets its own row only when present. Pres Ord is drawn on whatever row
                    // top is on at that point.
                    top = top + 14;
                    drawStringDoc(e, "Rx #", Lleft, top, Labelfont, "1", "1");
                    drawStringDoc(e, Rx, Lleft1, top, Textfont - 1, "1", "1");
                }

                if (PresOrder != "")
                {
                    drawStringDoc(e, "Pres Ord #", Rleft + 10, top, Labelfont, "1", "1");
                    if (PresOrder.Length > 27) PresOrder = PresOrder.Substring(0, 22);
                    drawStringDoc(e, PresOrder, Rleft1 + 10, top, Textfont - 1, plainStyle, "1");
                }

                if (Response != "")
                {
                    // The status block only appears when a response is present, and it is
                    // separated from the header by a rule.
                    top = top + 8;
                    drawStringDoc(e, line, Lleft, top, Labelfont, "1", "1");
                    if (Response != "")
                    {
                        top = top + 15;

                        // The label sits 5 units lower than the value, which is drawn with a font
                        // 6 larger than Textfont.
                        drawStringDoc(e, "Status :", Lleft, top + 5, Labelfont + 2, "1", "1");
                        drawStringDoc(e, Response.ToUpper(), Lleft1, top, Textfont + 6, "1", "1");
                    }
                    if (ResMessage != "")
                    {
                        top = top + 22;
                        drawStringDoc(e, "Message :", Lleft, top, Labelfont, "1", "1");
                        drawStringDoc(e, ResMessage, Lleft1, top, Textfont - 1, plainStyle, "1");
                    }
                    if (ResponseCode != "")
                    {
                        // The reason text is split on line breaks only to count its lines and
                        // reserve space. The full text is drawn unchanged.
                        string[] arrResponse = ResponseCode.Replace("\r\n", "|").Split('|');
                        top = top + 15;
                        drawStringDoc(e, "Reason :", Lleft, top, Labelfont, "1", "1");
                        drawStringDoc(e, ResponseCode, Lleft1, top, Textfont - 1, plainStyle, "1");
                        if (arrResponse.Length > 1)
                        {
                            // Space grows by 8 per line once there is more than one line. For 3
                            // lines the net advance is 15 + 24 - 8 = 31, and for a single line it
                            // is 15 - 8 = 7.
                            top = top + ((arrResponse.Length) * 8);
                        }
                        top = top - 8;
                    }
                }

                top = top + 5;
                drawStringDoc(e, line, Lleft, top, Labelfont, "1", "1");
                top = top + 15;
                drawStringDoc(e, "Patient :", Lleft, top, Labelfont, "1", "1");
                // Line breaks are removed so the patient name prints on one line in upper case.
                drawStringDoc(e, PatientName.Replace("\r\n", "").ToUpper(), Lleft1, top, Textfont, "1", "1");



                if (Address != "")
                {
                    top = top + 14;
                    drawStringDoc(e, "Address :", Lleft, top, Labelfont, "1", "1");
                    drawStringDoc(e, Address.ToUpper(), Lleft1, top, Textfont - 1, plainStyle, "1");
                }

                // The DOB row is placed 35 below the previous row whether or not an address was
                // drawn above it.
                top = top + 35;
                drawStringDoc(e, "DOB :", Lleft, top, Labelfont, "1", "1");
                drawStringDoc(e, Dob, Lleft1, top, Textfont, plainStyle, "1");
                drawStringDoc(e, "Gender :", Rleft, top, Labelfont, "1", "1");
                drawStringDoc(e, Gender, Rleft1, top, Textfont, plainStyle, "1");
                // Contact entries are laid out two per row: even indexes go in the left column,
                // odd indexes in the right.
                if (arrPatCommunicationNo.Length > 1)
                {
                    top = top + 14;
                    for (int i = 0; i < arrPatCommunicationNo.Length; i++)
                    {

                        // Entries with an empty qualifier or number are skipped, but the column
                        // still follows the index. A skipped even entry leaves a gap on the left
                        // of its row.
                        if (arrPatCommunicationQual[i].Trim() != "" && arrPatCommunicationNo[i] != "")
                        {
                            if (i % 2 == 0)
                            {
                                drawStringDoc(e, GetMasterDescription(arrPatCommunicationQual[i]) + " : ", Lleft, top, Labelfont, "1", "1");

                                // Formatted numbers over 40 characters are passed to InsertNewLine
                                // with width 40. The result is stored back into the array element
                                // and formatted again for drawing.
                                if (GARLADOR.ClsGeneral.formatSSPhoneNo(arrPatCommunicationNo[i]).Length > 40)
                                {
                                    arrPatCommunicationNo[i] = GARLADOR.ClsGeneral.InsertNewLine(40, GARLADOR.ClsGeneral.formatSSPhoneNo(arrPatCommunicationNo[i]), " ", true);
                                }
                                drawStringDoc(e, GARLADOR.ClsGeneral.formatSSPhoneNo(arrPatCommunicationNo[i]), Lleft1, top, Textfont - 1, plainStyle, "1");
                            }
                            else
                            {
                                drawStringDoc(e, GetMasterDescription(arrPatCommunicationQual[i]) + " : ", Rleft, top, Labelfont, "1", "1");
                                if (GARLADOR.ClsGeneral.formatSSPhoneNo(arrPatCommunicationNo[i]).Length > 40)
                                {
                                    arrPatCommunicationNo[i] = GARLADOR.ClsGeneral.InsertNewLine(40, GARLADOR.ClsGeneral.formatSSPhoneNo(arrPatCommunicationNo[i]), " ", true);
                                }
                                drawStringDoc(e, GARLADOR.ClsGeneral.formatSSPhoneNo(arrPatCommunicationNo[i]), Rleft1, top, Textfont - 1, plainStyle, "1");
                                // The row advances only after a right-column entry, and only when
                                // there are more than two entries. Three entries put 0 and 1 on
                                // one row, move down 17, and put 2 on the next row. Exactly two
                                // entries share one row without advancing.
                                if (arrPatCommunicationNo.Length > 2) top = top + 17;
                            }
                        }
                    }
                }
                else if (arrPatCommunicationNo.Length == 1)
                {
                    if (arrPatCommunicationQual[0].Trim() != "" && arrPatCommunicationNo[0] != "")
                    {
                        top = top + 14;
                        drawStringDoc(e, GetMasterDescription(arrPatCommunicationQual[0]) + " : ", Lleft, top, Labelfont, "1", "1");
                        if (GARLADOR.ClsGeneral.formatSSPhoneNo(arrPatCommunicationNo[0]).Length > 40)
                        {
                            arrPatCommunicationNo[0] = GARLADOR.ClsGeneral.InsertNewLine(40, GARLADOR.ClsGeneral.formatSSPhoneNo(arrPatCommunicationNo[0]), " ", true);
                        }
                        drawStringDoc(e, GARLADOR.ClsGeneral.formatSSPhoneNo(arrPatCommunicationNo[0]), Lleft1, top, Textfont - 1, plainStyle, "1");
                    }
                }

                top = top + 8;
                drawStringDoc(e, line, Lleft, top, Labelfont, "1", "1");
                top = top + 15;
                drawStringDoc(e, "Prescriber :", Lleft, top, Labelfont, "1", "1");
                // Names over 65 characters go through InsertNewLine with width 65 and are stored
                // back into the field. Line breaks are then removed for drawing, and the row is
                // given 15 extra units.
                if (PrescriberName.Length > 65)
                {
                    PrescriberName = GARLADOR.ClsGeneral.InsertNewLine(65, PrescriberName, " ", true);
                    drawStringDoc(e, PrescriberName.Replace("\r\n", "").ToUpper(), Lleft1, top, Textfont, "1", "1");
                    top = top + 15;
                }
                else
                {
                    drawStringDoc(e, PrescriberName.Replace("\r\n", "").ToUpper(), Lleft1, top, Textfont, "1", "1");
                }
                if (ClinicName != "")
                {
                    top = top + 15;
                    drawStringDoc(e, "Clinic Name :", Lleft, top, Labelfont, "1", "1");
                    drawStringDoc(e, ClinicName.ToUpper(), Lleft1, top, Textfont - 1, plainStyle, "1");
                }

                if (PresAddress != "")
                {
                    top = top + 17;
                    drawStringDoc(e, "Address :", Lleft, top, Labelfont, "1", "1");
                    drawStringDoc(e, PresAddress.ToUpper(), Lleft1, top, Textfont - 1, plainStyle, "1");
                }

                // With several prescriber contact entries, SPI gets its own row above them. With
                // one entry, SPI shares the row on the right.
                if (arrPresCommunicationNo.Length > 1)
                {
                    top = top + 35;

                    drawStringDoc(e, "SPI :", Lleft, top, Labelfont, "1", "1");
                    drawStringDoc(e, SPI, Lleft1, top, Textfont - 1, plainStyle, "1");

                    top = top + 14;
                    for (int i = 0; i < arrPresCommunicationNo.Length; i++)
                    {
                        // The loop stops after index 4, so at most five prescriber contact entries
                        // are drawn. This loop does not skip entries with an empty qualifier or
                        // number.
                        if (i > 4)
                        {
                            break;
                        }
                        if (i % 2 == 0)
                        {
                            drawStringDoc(e, GetMasterDescription(arrPresCommunicationQual[i]) + " : ", Lleft, top, Labelfont, "1", "1");
                            drawStringDoc(e, GARLADOR.ClsGeneral.formatSSPhoneNo(arrPresCommunicationNo[i]), Lleft1, top, Textfont, plainStyle, "1");
                        }
                        else
                        {
                            drawStringDoc(e, GetMasterDescription(arrPresCommunicationQual[i]) + " : ", Rleft, top, Labelfont, "1", "1");
                            drawStringDoc(e, GARLADOR.ClsGeneral.formatSSPhoneNo(arrPresCommunicationNo[i]), Rleft1, top, Textfont, plainStyle, "1");
                            // Same two-per-row rule as the patient contacts: the row advances 17
                            // after each odd index when there are more than two entries.
                            if (arrPresCommunicationNo.Length > 2) top = top + 17;
                        }

                    }
                }
                else if (arrPresCommunicationNo.Length == 1)
                {
                    top = top + 35;
                    drawStringDoc(e, GetMasterDescription(arrPresCommunicationQual[0]) + " : ", Lleft, top, Labelfont, "1", "1");
                    drawStringDoc(e, GARLADOR.ClsGeneral.formatSSPhoneNo(arrPresCommunicationNo[0]), Lleft1, top, Textfont, plainStyle, "1");
                    drawStringDoc(e, "SPI :", Rleft, top, Labelfont, "1", "1");
                    drawStringDoc(e, SPI, Rleft1, top, Textfont - 1, plainStyle, "1");
                }

                // Reference numbers use the same alternating columns. Values over 50 characters
                // are passed to InsertNewLine with width 50 and written back into the array.
                if (arrPresRefNo.Length > 1)
                {
                    top = top + 14;
                    for (int i = 0; i < arrPresRefNo.Length; i++)
                    {

                        if (i % 2 == 0)
                        {
                            drawStringDoc(e, GetMasterDescription(arrPresRefQual[i]) + " : ", Lleft, top, Labelfont, "1", "1");
                            if (arrPresRefNo[i].Length > 50)
                            {
                                arrPresRefNo[i] = GARLADOR.ClsGeneral.InsertNewLine(50, arrPresRefNo[i], " ", true);
                            }
                            drawStringDoc(e, arrPresRefNo[i], Lleft1, top, Textfont, plainStyle, "1");
                        }
                        else
                        {
                            drawStringDoc(e, GetMasterDescription(arrPresRefQual[i]) + " : ", Rleft, top, Labelfont, "1", "1");
                            if (arrPresRefNo[i].Length > 50)
                            {
                                arrPresRefNo[i] = GARLADOR.ClsGeneral.InsertNewLine(50, arrPresRefNo[i], " ", true);
                            }
                            drawStringDoc(e, arrPresRefNo[i], Rleft1, top, Textfont, plainStyle, "1");
                            if (arrPresRefNo.Length > 2) top = top + 17;
                        }
                    }
                }
                else if (arrPresRefNo.Length == 1)
                {
                    // A lone reference number is drawn in the left column without the 50-character
                    // wrapping step.
                    top = top + 14;
                    drawStringDoc(e, GetMasterDescription(arrPresRefQual[0]) + " : ", Lleft, top, Labelfont, "1", "1");
                    drawStringDoc(e, arrPresRefNo[0], Lleft1, top, Textfont, plainStyle, "1");
                }

                if (PrescriberAgent != "")
                {
                    // The agent row is skipped when the text ends in a comma. "SMITH," has its
                    // last comma at index 5, equal to Length - 1, so nothing is drawn. "SMITH,
                    // JOHN" or text with no comma, where LastIndexOf returns -1, is drawn.
                    if (PrescriberAgent.LastIndexOf(',') != (PrescriberAgent.Length - 1))
                    {
                        top = top + 14;
                        drawStringDoc(e, "Agent : ", Lleft, top, Labelfont, "1", "1");
                        PrescriberAgent = PrescriberAgent.Replace("\r\n", "");
                        drawStringDoc(e, PrescriberAgent.ToUpper(), Lleft1, top, Textfont, plainStyle, "1");
                    }
                }

                top = top + 8;
                drawStringDoc(e, line, Lleft, top, Labelfont, "1", "1");
                top = top + 16;
                drawStringDoc(e, "Drug :", Lleft, top, Labelfont, "1", "1");
                DrugName = DrugName.Replace("\r\n", "");
                // Drug names over 55 characters go through InsertNewLine with width 55, and the
                // next row drops 30 instead of 14 to make room.
                if (DrugName.Length > 55)
                {
                    DrugName = GARLADOR.ClsGeneral.InsertNewLine(55, DrugName, " ", true);
                    drawStringDoc(e, DrugName.ToUpper(), Lleft1, top, Textfont - 1, "1", "1");
                    top = top + 30;
                }
                else
                {
                    drawStringDoc(e, DrugName.ToUpper(), Lleft1, top, Textfont - 1, "1", "1");
                    top = top + 14;
                }
                // The drug class is computed from the drug name after line breaks were removed and
                // any wrapping step applied, along with NDC, product id and coverage status.
                DrugClass = CheckControlDrug(DrugName.Trim(), NDC.Trim(), ProductID.Trim(), DrugCoverageStatus.Trim());
                // The block is entered when a drug class was found or IsEPCS is not "0". A warning
                // is only drawn for IsEPCS "1" or "2", so a non-empty class with IsEPCS "0" draws
                // nothing here.
                if (DrugClass != "" || IsEPCS != "0")
                {
                    if (IsEPCS.Trim() == "1")
                    {
                        // The rule goes 9 below, the warning is drawn 7 above the rule, and the
                        // next row starts 16 lower. That is a net advance of 18.
                        top = top + 9;
                        drawStringDoc(e, line, Lleft, top, Labelfont, "1", "1");
                        top = top - 7;
                        drawStringDoc(e, "Warning: DEA Compliant Non-Verified Controlled Drug", Lleft, top, Labelfont + 4, "1", "1");
                        top = top + 16;
                    }
                    else if (IsEPCS.Trim() == "2")
                    {
                        top = top + 9;
                        drawStringDoc(e, line, Lleft, top, Labelfont, "1", "1");
                        top = top - 7;
                        drawStringDoc(e, "Warning: DEA Compliant Verified Controlled Drug", Lleft, top, Labelfont + 4, "1", "1");
                        top = top + 16;
                    }

                }
                // Dosage Code, Units and Refills take the right column of the row that is current
                // when each is drawn.
                if (DosageCode != "")
                {
                    drawStringDoc(e, "Dosage Code :", Rleft, top, Labelfont, "1", "1");
                    drawStringDoc(e, DosageCode, Rleft1, top, Textfont - 1, plainStyle, "1");
                }

                if (Strength != "")
                {
                    top = top + 14;
                    drawStringDoc(e, "Strength :", Lleft, top, Labelfont, "1", "1");
                    drawStringDoc(e, Strength, Lleft1, top, Textfont - 1, plainStyle, "1");
                }

                if (Unit != "")
                {
                    drawStringDoc(e, "Units :", Rleft, top, Labelfont, "1", "1");
                    drawStringDoc(e, Unit, Rleft1, top, Textfont - 1, plainStyle, "1");
                }

                top = top + 14;
                drawStringDoc(e, "Quantity :", Lleft, top, Labelfont, "1", "1");
                drawStringDoc(e, Quantity, Lleft1, top, Textfont - 1, "0", "1");
                //Refill
                if (Refills == "")
                    Refills = "0";
                drawStringDoc(e, "Refills :", Rleft, top, Labelfont, "1", "1");
                drawStringDoc(e, Refills, Rleft1, top, Textfont - 1, "0", "1");



                //Other ID
                if (PresOtherRefQual != "")
                {

                    top = top + 14;
                    drawStringDoc(e, "Ref Qual :", Lleft, top, Labelfont, "1", "1");
                    drawStringDoc(e, PresOtherRefQual, Lleft1, top, Textfont - 1, plainStyle, "1");
                    drawStringDoc(e, "Ref No :", Rleft, top, Labelfont, "1", "1");
                    drawStringDoc(e, PresOtherID, Rleft1, top, Textfont - 1, plainStyle, "1");
                }


                // Date periods use the alternating column layout, advancing 18 after each odd
                // index when there are more than two entries. Each value is formatted with its
                // matching format qualifier.
                if (arrDateTimePeriod.Length > 1)
                {
                    top = top + 15;
                    for (int i = 0; i < arrDateTimePeriod.Length; i++)
                    {
                        if (i % 2 == 0)
                        {
                            drawStringDoc(e, GetMasterDescription(arrDateTimePeriodQualifier[i]) + " : ", Lleft, top, Labelfont, "1", "1");
                            drawStringDoc(e, GARLADOR.ClsGeneral.formatSureScriptDate(arrDateTimePeriod[i], arrDateTimePeriodFormatQualifier[i]), Lleft1, top, Textfont - 1, plainStyle, "1");
                        }
                        else
                        {
                            drawStringDoc(e, GetMasterDescription(arrDateTimePeriodQualifier[i]) + " : ", Rleft, top, Labelfont, "1", "1");
                            drawStringDoc(e, GARLADOR.ClsGeneral.formatSureScriptDate(arrDateTimePeriod[i], arrDateTimePeriodFormatQualifier[i]), Rleft1, top, Textfont - 1, plainStyle, "1");
                            if (arrDateTimePeriod.Length > 2) top = top + 18;
                        }
                    }
                }
                else if (arrDateTimePeriod.Length == 1)
                {
                    // A single date period is drawn in the right column of its own row.
                    top = top + 15;
                    drawStringDoc(e, GetMasterDescription(arrDateTimePeriodQualifier[0]) + " : ", Rleft, top, Labelfont, "1", "1");
                    drawStringDoc(e, GARLADOR.ClsGeneral.formatSureScriptDate(arrDateTimePeriod[0], arrDateTimePeriodFormatQualifier[0]), Rleft1, top, Textfont - 1, plainStyle, "1");
                }
                top = top + 14;
                drawStringDoc(e, "DAW :", Lleft, top, Labelfont, "1", "1");
                drawStringDoc(e, DAW, Lleft1, top, Textfont - 1, plainStyle, "1");

                top = top + 15;
                // Directions lose their line breaks and, over 55 characters, go through
                // InsertNewLine with width 55. If the result splits into more than two lines, 15
                // extra units are added below.
                Direction = Direction.Replace("\r\n", "");
                if (Direction.Length > 55)
                {
                    Direction = GARLADOR.ClsGeneral.InsertNewLine(55, Direction, " ", true);
                }
                drawStringDoc(e, "Directions :", Lleft, top, Labelfont, "1", "1");
                drawStringDoc(e, Direction.ToUpper(), Lleft1, top, Textfont - 1, plainStyle, "1");
                if (Direction.Replace("\r\n", "|").Split('|').Length > 2)
                {
                    top = top + 15;
                }
                // Notes follow the same break removal and 55-character step as the directions.
                if (Note != "")
                {
                    top = top + 20;
                    drawStringDoc(e, "Notes :", Lleft, top, Labelfont, "1", "1");
                    Note = Note.Replace("\r\n", "");
                    if (Note.Length > 55)
                    {
                        Note = GARLADOR.ClsGeneral.InsertNewLine(55, Note, " ", true);
                    }
                    drawStringDoc(e, Note.ToUpper(), Lleft1, top, Textfont - 1, plainStyle, "1");
                    if (Direction.Replace("\r\n", "|").Split('|').Length > 2)
                    {
                        top = top + 20;
                    }
                }
                if (Daignosis != "")
                {
                    top = top + 20;
                    drawStringDoc(e, "Daignosis : ", Lleft, top, Labelfont, "1", "1");
                    drawStringDoc(e, Daignosis.ToUpper(), Lleft1, top, Textfont - 1, plainStyle, "1");
                    // A diagnosis row adds 30 units below itself. When it is absent, NextTop ends
                    // at the row above.
                    top = top + 30;
                }
                // NextTop hands the final y position to the caller so later content starts below
                // this block.
                NextTop = top;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ViewReceiveMessage", "DrawSSRecMsgString", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
            finally
            {
                // The cursor is reset to the arrow on success and on failure alike.
                this.Cursor = Cursors.Arrow;
            }
        }
    }
}
