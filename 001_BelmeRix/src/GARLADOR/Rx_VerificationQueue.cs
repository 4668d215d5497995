/*
 * Checks the fields shown for one prescription record against a second source and marks each
 * field's check label with a checkmark or a delete icon. It runs only when the AI verification
 * setting is on, and it does not start again while a run is in progress. A record already flagged
 * as AI-verified in Rx_VerificationQueue gets every check marked at once. Otherwise it compares
 * the screen against detail rows from ShowSSMsgDetail or, when there are none, against fields an
 * AI web service reads from the scanned image. The second path also records the AI action in
 * RX_Process.
 */
#region

using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;
using System.Drawing.Imaging;
using BelmeRix;
using BelmeRix.Reports;
using Newtonsoft.Json;
using PdfSharp.Pdf;
using Properties = BelmeRix.Properties;

#endregion

namespace GARLADOR
{
    public partial class Rx_VerificationQueue
    {
        /// <summary>
        /// Compares the record in RecordID with what is on screen and sets the check icons; the
        /// busy flag, wait label and cursor are always restored by the outer finally, including on
        /// every early return.
        /// </summary>
        private void VerifyFieldByAI()
        {
            try
            {
                // The setting must be exactly the string "1"; any other value, including "true" or
                // an empty string, skips verification entirely.
                if (GlobalData.GlobalVariables.VerifyRxByAI != "1")return;
                // Guard against overlapping runs: IsAIVerifying is set just below and cleared only
                // in the finally block, so a second call made before the first finishes returns at
                // once.
                if (IsAIVerifying)return;
                lblAIWait____________.Visible = true;
                IsAIVerifying = true;
                // The wait cursor is put back to Arrow in the finally block, so every exit path
                // restores it.
                Cursor.Current = Cursors.WaitCursor;

                    // Errors in this shortcut lookup are swallowed by the empty catch, so a failed
                    // query falls through to full verification instead of aborting.
                    try
                    {
                        // An empty RecordID or "0" has no queue row, so the shortcut is skipped
                        // for new or unsaved records.
                        if (RecordID != "" && RecordID != "0")
                        {
                            // ISNULL(AIVQ,0)=1 treats a NULL flag as not verified; single quotes
                            // in RecordID are doubled so the value stays inside the string
                            // literal.
                            DataTable dtVerified = DB.GetData("select AINotes from Rx_VerificationQueue where ISNULL(AIVQ,0)=1 and RxID='" +
                                RecordID.Replace("'", "''") + "'");
                            // Any matching row means the record was verified before, so every
                            // field gets a checkmark without calling the AI or comparing values.
                            if (dtVerified.Rows.Count > 0)
                            {
                                lbl__PNameCheck.BackgroundImage = Properties.Resources.checkmark;
                                lbl__PNameCheck.Visible = true;
                                lbl__DOBCheck.BackgroundImage = Properties.Resources.checkmark;
                                lbl__DOBCheck.Visible = true;
                                lbl__PreNameCheck.BackgroundImage = Properties.Resources.checkmark;
                                lbl__PreNameCheck.Visible = true;
                                lbl__DeaCheck.BackgroundImage = Properties.Resources.checkmark;
                                lbl__DeaCheck.Visible = true;
                                lbl__DrugNameCheck.BackgroundImage = Properties.Resources.checkmark;
                                lbl__DrugNameCheck.Visible = true;
                                lbl__NDCCheck.BackgroundImage = Properties.Resources.checkmark;
                                lbl__NDCCheck.Visible = true;
                                lbl__WrittenDateCheck.BackgroundImage = Properties.Resources.checkmark;
                                lbl__WrittenDateCheck.Visible = true;
                                lbl__FillQtyCheck.BackgroundImage = Properties.Resources.checkmark;
                                lbl__FillQtyCheck.Visible = true;
                                lbl__DaysCheck.BackgroundImage = Properties.Resources.checkmark;
                                lbl__DaysCheck.Visible = true;
                                lbl__DaysCheckT.BackgroundImage = Properties.Resources.checkmark;
                                lbl__DaysCheckT.Visible = true;
                                lbl__RefillCheck.BackgroundImage = Properties.Resources.checkmark;
                                lbl__RefillCheck.Visible = true;
                                lbl__OriginCheck.BackgroundImage = Properties.Resources.checkmark;
                                lbl__OriginCheck.Visible = true;
                                lbl__DAWCheck.BackgroundImage = Properties.Resources.checkmark;
                                lbl__DAWCheck.Visible = true;
                                txt_____SigInfoCheck.BackgroundImage = Properties.Resources.checkmark;
                                txt_____SigInfoCheck.Visible = true;
                                // These two resets repeat what the finally block does; the return
                                // still passes through finally, which also restores the cursor.
                                lblAIWait____________.Visible = false;
                                IsAIVerifying = false;
                                return;
                            }
                        }
                    }
                    catch
                    {
                    }

                    // Every check starts as the delete icon, and the comparisons below only ever
                    // switch an icon to the checkmark, so a field that is never matched keeps the
                    // delete icon.
                    lbl__PNameCheck.BackgroundImage = Properties.Resources.delete;
                    lbl__PNameCheck.Visible = true;
                    lbl__DOBCheck.BackgroundImage = Properties.Resources.delete;
                    lbl__DOBCheck.Visible = true;
                    lbl__PreNameCheck.BackgroundImage = Properties.Resources.delete;
                    lbl__PreNameCheck.Visible = true;
                    lbl__DeaCheck.BackgroundImage = Properties.Resources.delete;
                    lbl__DeaCheck.Visible = true;
                    lbl__DrugNameCheck.BackgroundImage = Properties.Resources.delete;
                    lbl__DrugNameCheck.Visible = true;
                    lbl__NDCCheck.BackgroundImage = Properties.Resources.delete;
                    lbl__NDCCheck.Visible = true;
                    lbl__WrittenDateCheck.BackgroundImage = Properties.Resources.delete;
                    lbl__WrittenDateCheck.Visible = true;
                    lbl__FillQtyCheck.BackgroundImage = Properties.Resources.delete;
                    lbl__FillQtyCheck.Visible = true;
                    lbl__DaysCheck.BackgroundImage = Properties.Resources.delete;
                    lbl__DaysCheck.Visible = true;
                    lbl__DaysCheckT.BackgroundImage = Properties.Resources.delete;
                    lbl__DaysCheckT.Visible = true;
                    lbl__RefillCheck.BackgroundImage = Properties.Resources.delete;
                    lbl__RefillCheck.Visible = true;
                    lbl__OriginCheck.BackgroundImage = Properties.Resources.checkmark;
                    lbl__OriginCheck.Visible = true;
                    lbl__DAWCheck.BackgroundImage = Properties.Resources.delete;
                    lbl__DAWCheck.Visible = true;
                    txt_____SigInfoCheck.BackgroundImage = Properties.Resources.delete;

                    // The labels are made visible here, before the image lookup, so the delete
                    // icons stay on screen even if the method returns early because the image is
                    // missing.
                    txt_____SigInfoCheck.Visible = true;
                    // Builds the full path of the scanned image from the picture box Tag: the text
                    // is lowercased and trimmed, "thumb_" and slash characters are removed, and
                    // the result is joined to SaveScanRxPath. For example, a Tag of
                    // "Thumb_Rx55.jpg" becomes SaveScanRxPath + "\rx55.jpg". A null Tag throws,
                    // and the outer catch ends the run.
                    string imageName = GlobalData.GlobalVariables.SaveScanRxPath + "\\" + picBoxScanRx.Tag.ToString().ToLower().Trim()
                            .Replace("thumb_", "")
                            .Replace("\\", "")
                            .Replace("//", "")
                            .Replace("\\", "")
                            .Replace("//", "");
                    // Without the image file there is nothing to verify against, so the run ends
                    // with all icons left in their reset state.
                    if (File.Exists(imageName)==false)
                    {
                        lblAIWait____________.Visible = false;
                        IsAIVerifying = false;
                        return;
                    }
                    // These locals hold the source values to compare. They start empty, and the
                    // empty checks below use that to avoid marking a field matched when the source
                    // gave no value.
                    string sssLastName = "";
                    string sssDOB = "";
                    string sssPreLastName = "";
                    string sssDEA = "";
                    string sssSigInfo = "";
                    string sssWrittenDate = "";
                    string sssDrug = "";
                    string sssNDC = "";
                    string sssQty = "";
                    string sssRefills = "";
                    string sssDays = "";
                    string sssDAW = "";
                    // ShowSSMsgDetail returns label/value rows for the record. If there are any
                    // rows, they are the comparison source and no image is sent to the AI; only an
                    // empty table leads to the image validator branch.
                    DataTable dtZero = ShowSSMsgDetail(RecordID);
                    if (dtZero.Rows.Count > 0)
                    {
                        // Each row is routed by its Lbl column, compared case-insensitively after
                        // trimming; unknown labels are ignored, and if a label appears twice the
                        // later row's value wins.
                        for (int iCnt = 0; iCnt < dtZero.Rows.Count; iCnt++)
                        {
                            // The per-row try means one bad row is skipped without losing the
                            // values already read from earlier rows.
                            try
                            {
                                if (dtZero.Rows[iCnt]["Lbl"].ToString().ToLower().Trim() == "Patient".ToLower())
                                {
                                    sssLastName = dtZero.Rows[iCnt]["Value"].ToString().Trim();
                                    continue;
                                }

                                if (dtZero.Rows[iCnt]["Lbl"].ToString().ToLower().Trim() == "DOB".ToLower())
                                {
                                    sssDOB = dtZero.Rows[iCnt]["Value"].ToString().Trim();
                                    continue;
                                }

                                if (dtZero.Rows[iCnt]["Lbl"].ToString().ToLower().Trim() == "Prescriber".ToLower())
                                {
                                    sssPreLastName = dtZero.Rows[iCnt]["Value"].ToString().Trim();
                                    continue;
                                }

                                if (dtZero.Rows[iCnt]["Lbl"].ToString().ToLower().Trim() == "DEA".ToLower())
                                {
                                    sssDEA = dtZero.Rows[iCnt]["Value"].ToString().Trim();
                                    continue;
                                }

                                if (dtZero.Rows[iCnt]["Lbl"].ToString().ToLower().Trim() == "Sig".ToLower())
                                {
                                    sssSigInfo = dtZero.Rows[iCnt]["Value"].ToString().Trim();
                                    continue;
                                }

                                if (dtZero.Rows[iCnt]["Lbl"].ToString().ToLower().Trim() == "WrittenDate".ToLower())
                                {
                                    sssWrittenDate = dtZero.Rows[iCnt]["Value"].ToString().Trim();
                                    continue;
                                }

                                if (dtZero.Rows[iCnt]["Lbl"].ToString().ToLower().Trim() == "Drug".ToLower())
                                {
                                    sssDrug = dtZero.Rows[iCnt]["Value"].ToString().Trim();
                                    continue;
                                }

                                if (dtZero.Rows[iCnt]["Lbl"].ToString().ToLower().Trim() == "NDC".ToLower())
                                {
                                    sssNDC = dtZero.Rows[iCnt]["Value"].ToString().Trim();
                                    continue;
                                }

                                if (dtZero.Rows[iCnt]["Lbl"].ToString().ToLower().Trim() == "Qty".ToLower())
                                {
                                    sssQty = dtZero.Rows[iCnt]["Value"].ToString().Trim();
                                    continue;
                                }

                                if (dtZero.Rows[iCnt]["Lbl"].ToString().ToLower().Trim() == "Refills".ToLower())
                                {
                                    sssRefills = dtZero.Rows[iCnt]["Value"].ToString().Trim();
                                    continue;
                                }

                                if (dtZero.Rows[iCnt]["Lbl"].ToString().ToLower().Trim() == "Days".ToLower())
                                {
                                    sssDays = dtZero.Rows[iCnt]["Value"].ToString().Trim();
                                    continue;
                                }

                                if (dtZero.Rows[iCnt]["Lbl"].ToString().ToLower().Trim() == "Substitutions".ToLower())
                                {
                                    sssDAW = dtZero.Rows[iCnt]["Value"].ToString().Trim();
                                    continue;
                                }
                            }
                            catch
                            {

                            }
                        }

                            // Contains is used because the screen label may hold more than the
                            // source value, for example "SMITH, JOHN" contains "smith". An empty
                            // source would match any text, so it is excluded explicitly.
                            if (lbl__PName.Text.ToLower().Trim().Contains(sssLastName.ToLower().Trim()) &&
                                sssLastName.Trim() != "")
                            {
                                lbl__PNameCheck.BackgroundImage =
                                    Properties.Resources.checkmark;
                            }

                            try
                            {
                                // Both dates are parsed with Convert.ToDateTime and only the date
                                // parts are compared, so "1/5/1980" and "1980-01-05 00:00" match
                                // when the current culture reads them the same way. A parse
                                // failure is caught and the delete icon stays.
                                if (sssDOB.Trim() != "")
                                {
                                    if (Convert.ToDateTime(sssDOB).Date ==
                                     Convert.ToDateTime(lbl__DOB.Text).Date)
                                    {
                                        lbl__DOBCheck.BackgroundImage =
                                            Properties.Resources.checkmark;
                                    }
                                }
                            }
                            catch
                            {
                            }

                            // Prescriber and DEA use the same rule as the patient name: a
                            // case-insensitive containment test that requires a non-empty source
                            // value.
                            if (lbl__PreName.Text.ToLower().Trim().Contains(sssPreLastName.ToLower().Trim()) &&
                                sssPreLastName.Trim() != "")
                            {
                                lbl__PreNameCheck.BackgroundImage = Properties.Resources.checkmark;
                            }

                            if (lbl__Dea.Text.ToLower().Trim().Contains(sssDEA.ToLower().Trim()) &&
                                sssDEA.Trim() != "")
                            {
                                lbl__DeaCheck.BackgroundImage = Properties.Resources.checkmark;
                            }

                            // The drug name check can also be set by the NDC checks below, so a
                            // failed name comparison is not final.
                            if (lbl_________DrugName______________.Text.ToLower().Trim().Contains(sssDrug.ToLower().Trim()) &&
                                sssDrug.Trim() != "")
                            {
                                lbl__DrugNameCheck.BackgroundImage = Properties.Resources.checkmark;
                            }

                            // Dashes are stripped before the empty test, so a value such as "--"
                            // counts as empty and skips NDC checking.
                            if (sssNDC.Replace("-", "").ToLower().Trim()!="")
                            {
                                // NDCs are compared with dashes removed, so "12345-6789-01" equals
                                // "12345678901". An exact match marks both the NDC and the drug
                                // name.
                                if (lbl__NDC______________.Text.Replace("-", "").ToLower().Trim() == 
                                    sssNDC.Replace("-", "").ToLower().Trim())
                                {
                                lbl__NDCCheck.BackgroundImage = Properties.Resources.checkmark;
                                lbl__DrugNameCheck.BackgroundImage = Properties.Resources.checkmark;
                                }
                                else
                                {
                                    // When the NDCs differ, the source NDC is looked up in rx_drug
                                    // and its GCN_SEQNO is compared with the drug strength label
                                    // text. This lookup runs only when that label is non-empty.
                                    if (lbl__DrugStrength.Text.Trim() != "")
                                    {
                                        DataTable dtNDC = DB.GetData("select GCN_SEQNO,Pkg_Size from rx_drug where NDC_ProductID ='" +
                                            sssNDC.Replace("-", "").ToLower().Trim().Replace("'", "''") + "'");
                                        if (dtNDC.Rows.Count>0)
                                        {
                                            // Only the first returned row is checked; if that
                                            // row's GCN_SEQNO equals the label text, both NDC and
                                            // drug name are marked.
                                            if (lbl__DrugStrength.Text.Trim() == dtNDC.Rows[0]["GCN_SEQNO"].ToString().Trim())
                                            {
                                                lbl__NDCCheck.BackgroundImage = Properties.Resources.checkmark;
                                                lbl__DrugNameCheck.BackgroundImage = Properties.Resources.checkmark;
                                            }
                                        }
                                    }

                                }
                            }
                            // Quantity, days and refills use exact string equality after
                            // lowercasing and trimming, with no empty guard. "30" and "30.0" do
                            // not match, but an empty screen value and an empty source value do
                            // match.
                            if (lbl__FillQty.Text.ToLower().Trim() == sssQty.ToLower().Trim())
                            {
                                lbl__FillQtyCheck.BackgroundImage = Properties.Resources.checkmark;
                            }

                            if (lbl__Days.Text.ToLower().Trim() == sssDays.ToLower().Trim())
                            {
                                lbl__DaysCheck.BackgroundImage = Properties.Resources.checkmark;
                            }
                            // The single days value from the source is checked against two screen
                            // labels, lbl__Days and lbl__DaysT, and each has its own check icon.
                            if (lbl__DaysT.Text.ToLower().Trim() == sssDays.ToLower().Trim())
                            {
                                lbl__DaysCheckT.BackgroundImage = Properties.Resources.checkmark;
                            }
                            if (lbl__Refill.Text.ToLower().Trim() == sssRefills.ToLower().Trim())
                            {
                                lbl__RefillCheck.BackgroundImage = Properties.Resources.checkmark;
                            }

                            // DAW follows the containment rule: the screen text must contain the
                            // source substitution value, and an empty source never matches.
                            if (lbl__DAW.Text.ToLower().Trim().Contains(sssDAW.ToLower().Trim()) &&
                                sssDAW.Trim() != "")
                            {
                                lbl__DAWCheck.BackgroundImage = Properties.Resources.checkmark;
                            }

                            try
                            {
                                // The written date uses the same date-only comparison as DOB;
                                // unparsable text on either side leaves the delete icon.
                                if (sssWrittenDate.Trim() != "")
                                {
                                    if (Convert.ToDateTime(sssWrittenDate).Date ==
                                     Convert.ToDateTime(lbl__WrittenDate.Text).Date)
                                    {
                                        lbl__WrittenDateCheck.BackgroundImage =
                                            Properties.Resources.checkmark;
                                    }
                                }
                            }
                            catch
                            {
                            }

                            try
                            {
                                // The raw sig text is sent to GetSigverbiageFromAI and replaced by
                                // the uppercased Direction from its JSON when that is non-blank.
                                // Any failure, including a null result, keeps the raw sig through
                                // the empty catch.
                                if (sssSigInfo.Trim() != "")
                                {
                                    string ss_RetMsg = "";
                                    string jsonsig = WebServiceCall.GetSigverbiageFromAI(sssSigInfo.Trim(), ref ss_RetMsg);
                                    sig sigData = JsonConvert.DeserializeObject<sig>(jsonsig);
                                    string xxx = sigData.Direction;
                                    if (xxx.Trim() != "")
                                        sssSigInfo = xxx.ToUpper();
                                }
                            }
                            catch
                            {

                            }

                            // The direction comparison runs only when both the screen sig and the
                            // source sig have text; this block has no catch of its own, so a
                            // service or parse error goes to the outer catch and ends the run.
                            if (txtSigInfo.Text.ToUpper().Trim() != "" &&
                                sssSigInfo.ToUpper().Trim() != "")
                            {
                                string ss_RetMsg = "";
                                string json = WebServiceCall.DirectionCompare( txtSigInfo.Text.ToUpper().Trim(), sssSigInfo.ToUpper().Trim(), ref ss_RetMsg);
                                direction dirData = JsonConvert.DeserializeObject<direction>(json);
                                string rrr = dirData.DirectionChanged;
                                json = dirData.ContentMessage.Replace(".", "\r\n\r\n");

                                // A DirectionChanged value of "1" leaves the delete icon; any
                                // other value, including "0" or an empty string, counts as
                                // unchanged and marks the sig.
                                if (rrr.ToLower().Trim() != "1")
                                {
                                    txt_____SigInfoCheck.BackgroundImage = Properties.Resources.checkmark;
                                }
                            }
                    }
                    else
                    {
                        string ss_RetMsg = "";
                        // This branch is reached only when ShowSSMsgDetail returned no rows; the
                        // scanned image is sent to the image validator and the returned JSON
                        // becomes the comparison source.
                        string json = WebServiceCall.ImageValidatorByAI(imageName , true, ref ss_RetMsg);
                        // An empty response means there is nothing to parse, so the run ends with
                        // the reset icons left as they are.
                        if (json.Trim() == "")
                        {
                            lblAIWait____________.Visible = false;
                            IsAIVerifying = false;
                            return;
                        }
                        string ssssInfo = "";
                        string sssFirstName = "";
                        string sssRxNo = "";
                        string sssDrugStrength = "";
                        string sssNote = "";
                        string sssRxType = "";
                        string sssRefillAllowed = "";
                        string sssReason = "";
                        // Any exception here that is not caught by a nested try, such as a null
                        // patient, prescriber, medication list or name, goes to the catch that
                        // returns. That skips the medications not yet compared and the RX_Process
                        // update.
                        try
                        {
                            var Result =
                            JsonConvert.DeserializeObject<PrescriptionData>(json);


                            // ssssInfo collects a plain-text summary of the extracted data, with a
                            // labeled section each for patient, prescriber and every medication,
                            // built in the order the fields are read.
                            ssssInfo = "------------------- PATIENT-------------------- ";
                            sssLastName = Result.patient.lastname;
                            sssFirstName = Result.patient.firstname;
                            sssDOB = Result.patient.dob;
                            string sssAddress = Result.patient.address;
                            string sssCity = Result.patient.city;
                            string sssState = Result.patient.state;
                            string sssZip = Result.patient.zip;
                            string sssGender = Result.patient.gender;
                            string sssPhone = Result.patient.phone;

                            // The patient name and DOB are compared here, outside the medication
                            // loop, because they come from the patient object only once per
                            // response.
                            if (lbl__PName.Text.ToLower().Trim().Contains(sssLastName.ToLower().Trim()) &&
                                sssLastName.Trim() != "")
                            {
                                lbl__PNameCheck.BackgroundImage =
                                    Properties.Resources.checkmark;
                            }

                            try
                            {
                                if (sssDOB.Trim() != "")
                                {
                                    if (Convert.ToDateTime(sssDOB).Date ==
                                     Convert.ToDateTime(lbl__DOB.Text).Date)
                                    {
                                        lbl__DOBCheck.BackgroundImage =
                                            Properties.Resources.checkmark;
                                    }
                                }
                            }
                            catch
                            {
                            }


                            ssssInfo = ssssInfo + "\r\nLname : " + sssLastName;
                            ssssInfo = ssssInfo + "\r\nFname : " + sssFirstName;

                            ssssInfo = ssssInfo + "\r\nDOB : " + sssDOB;
                            ssssInfo = ssssInfo + "\r\nAddress : " + sssAddress;
                            ssssInfo = ssssInfo + "\r\nCity : " + sssCity;
                            ssssInfo = ssssInfo + "\r\nState : " + sssState;
                            ssssInfo = ssssInfo + "\r\nZip : " + sssZip;
                            ssssInfo = ssssInfo + "\r\nGender : " + sssGender;
                            ssssInfo = ssssInfo + "\r\nPhone : " + sssPhone;

                            ssssInfo = ssssInfo + "\r\n------------------- Prescriber -------------------- ";

                            // The prescriber fields are read before the comparisons; only last
                            // name and DEA are checked against the screen, and the rest only feed
                            // the summary text.
                            sssPreLastName = Result.prescriber.lastname;
                            string sssPreFirstName = Result.prescriber.firstname;

                            string sssPreAddress = Result.prescriber.address;
                            string sssPreCity = Result.prescriber.city;
                            string sssPreSTate = Result.prescriber.state;
                            string sssPreZip = Result.prescriber.zip;
                            string sssPrePhone = Result.prescriber.phone;
                            string sssPreFax = Result.prescriber.fax;
                            string sssPreNPI = Result.prescriber.npi;
                            sssDEA = Result.prescriber.dea;
                            string sssPreStatelic = Result.prescriber.statelic;
                            string sssPreSPI = Result.prescriber.spi;

                            if (lbl__PreName.Text.ToLower().Trim().Contains(sssPreLastName.ToLower().Trim()) &&
                                sssPreLastName.Trim() != "")
                            {
                                lbl__PreNameCheck.BackgroundImage = Properties.Resources.checkmark;
                            }
                            if (lbl__Dea.Text.ToLower().Trim().Contains(sssDEA.ToLower().Trim()) &&
                                sssDEA.Trim() != "")
                            {
                                lbl__DeaCheck.BackgroundImage = Properties.Resources.checkmark;
                            }

                            ssssInfo = ssssInfo + "\r\nLname : " + sssPreLastName;
                            ssssInfo = ssssInfo + "\r\nFname : " + sssPreFirstName;
                            ssssInfo = ssssInfo + "\r\nAddress : " + sssPreAddress;
                            ssssInfo = ssssInfo + "\r\nCity : " + sssPreCity;
                            ssssInfo = ssssInfo + "\r\nState : " + sssPreSTate;
                            ssssInfo = ssssInfo + "\r\nZip : " + sssPreZip;
                            ssssInfo = ssssInfo + "\r\nPhone : " + sssPrePhone;
                            ssssInfo = ssssInfo + "\r\nFax : " + sssPreFax;
                            ssssInfo = ssssInfo + "\r\nNPI : " + sssPreNPI;
                            ssssInfo = ssssInfo + "\r\nDEA : " + sssDEA;
                            ssssInfo = ssssInfo + "\r\nStateLic : " + sssPreStatelic;
                            ssssInfo = ssssInfo + "\r\nSPI : " + sssPreSPI;

                            // Each medication runs the full set of field comparisons. Icons only
                            // ever switch to checkmark, so a field counts as verified if any
                            // medication matches it. For example, if the first medication's
                            // quantity matches and the second's does not, the quantity checkmark
                            // stays.
                            foreach (Medication med in Result.Medication)
                            {
                                // A failure while handling one medication is swallowed here, so
                                // later medications are still compared.
                                try
                                {
                                    ssssInfo = ssssInfo + "\r\n------------------- Medication -------------------- ";

                                    ssssInfo = ssssInfo + "\r\nRxNo : " + med.rxno;
                                    ssssInfo = ssssInfo + "\r\nDrug : " + med.drug_name;
                                    ssssInfo = ssssInfo + "\r\nStrength : " + med.strength;
                                    ssssInfo = ssssInfo + "\r\nNDC : " + med.ndc;
                                    ssssInfo = ssssInfo + "\r\nQty : " + med.quantity;
                                    ssssInfo = ssssInfo + "\r\nRefills : " + med.refills;
                                    ssssInfo = ssssInfo + "\r\nDays : " + med.days_supply;
                                    ssssInfo = ssssInfo + "\r\nDAW : " + med.daw;
                                    ssssInfo = ssssInfo + "\r\nDirection : " + med.directions;
                                    ssssInfo = ssssInfo + "\r\nNotes : " + med.note;
                                    ssssInfo = ssssInfo + "\r\n---------------------- ";

                                    ssssInfo = ssssInfo + "\r\nRx_Type : " + med.rxtype;
                                    ssssInfo = ssssInfo + "\r\nRefill Allowed : " + med.refillallowed;
                                    ssssInfo = ssssInfo + "\r\nReason : " + med.reason;

                                    // Each value is taken only when it is non-null, so a missing
                                    // field keeps the value from the previous medication, or the
                                    // empty default, and is compared again.
                                    if (med.rxno != null)
                                        sssRxNo = med.rxno;
                                    if (med.drug_name != null)
                                        sssDrug = med.drug_name;
                                    if (med.strength != null)
                                        sssDrugStrength = med.strength;
                                    if (med.ndc != null)
                                        sssNDC = med.ndc;
                                    if (med.quantity != null)
                                        sssQty = med.quantity;
                                    if (med.refills != null)
                                        sssRefills = med.refills;
                                    if (med.days_supply != null)
                                        sssDays = med.days_supply;
                                    if (med.daw != null)
                                        sssDAW = med.daw;
                                    if (med.directions != null)
                                        sssSigInfo = med.directions;
                                    if (med.note != null)
                                        sssNote = med.note;
                                    if (med.rxtype != null)
                                        sssRxType = med.rxtype;
                                    if (med.refillallowed != null)
                                        sssRefillAllowed = med.refillallowed;
                                    if (med.reason != null)
                                        sssReason = med.reason;

                                    if (med.written != null)
                                        sssWrittenDate = med.written;

                                    // Sig normalization works as in the detail-row path; here it
                                    // is repeated for each medication because each one may have
                                    // its own directions.
                                    try
                                    {
                                        if (sssSigInfo.Trim() != "")
                                        {
                                            string sigRetMsg = "";
                                            string jsonsig = WebServiceCall.GetSigverbiageFromAI(sssSigInfo.Trim(), ref sigRetMsg);
                                            sig sigData = JsonConvert.DeserializeObject<sig>(jsonsig);
                                            string xxx = sigData.Direction;
                                            if (xxx.Trim()!="")
                                                sssSigInfo = xxx.ToUpper();
                                        }
                                    }
                                    catch
                                    {

                                    }

                                    if (txtSigInfo.Text.ToUpper().Trim() != "" &&
                                        sssSigInfo.ToUpper().Trim() != "")
                                    {
                                         // This reuses ss_RetMsg declared for the image call and
                                         // overwrites json; Result was already deserialized from
                                         // json above, so the parsed data is unaffected.
                                         json = WebServiceCall.DirectionCompare( txtSigInfo.Text.ToUpper().Trim(), sssSigInfo.ToUpper().Trim(), ref ss_RetMsg);
                                        direction dirData = JsonConvert.DeserializeObject<direction>(json);
                                        string rrr = dirData.DirectionChanged;
                                        json = dirData.ContentMessage.Replace(".", "\r\n\r\n");

                                        // As before, only DirectionChanged equal to "1" keeps the
                                        // delete icon; every other value marks the sig as
                                        // matching.
                                        if (rrr.ToLower().Trim() != "1")
                                        {
                                            txt_____SigInfoCheck.BackgroundImage = Properties.Resources.checkmark;
                                        }
                                    }

                                    if (lbl_________DrugName______________.Text.ToLower().Trim().Contains(sssDrug.ToLower().Trim()) &&
                                        sssDrug.Trim() != "")
                                    {
                                        lbl__DrugNameCheck.BackgroundImage = Properties.Resources.checkmark;
                                    }

                                    // The NDC rules match the detail-row path: a dashless exact
                                    // match first, and otherwise the rx_drug GCN_SEQNO lookup
                                    // compared with the strength label.
                                    if (sssNDC.Replace("-", "").ToLower().Trim() != "")
                                    {
                                        if (lbl__NDC______________.Text.Replace("-", "").ToLower().Trim() ==
                                            sssNDC.Replace("-", "").ToLower().Trim())
                                        {
                                            lbl__NDCCheck.BackgroundImage = Properties.Resources.checkmark;
                                            lbl__DrugNameCheck.BackgroundImage = Properties.Resources.checkmark;
                                        }
                                        else
                                        {
                                            if (lbl__DrugStrength.Text.Trim() != "")
                                            {
                                                DataTable dtNDC = DB.GetData("select GCN_SEQNO,Pkg_Size from rx_drug where NDC_ProductID ='" +
                                                    sssNDC.Replace("-", "").ToLower().Trim().Replace("'", "''") + "'");
                                                if (dtNDC.Rows.Count > 0)
                                                {
                                                    if (lbl__DrugStrength.Text.Trim() == dtNDC.Rows[0]["GCN_SEQNO"].ToString().Trim())
                                                    {
                                                        lbl__NDCCheck.BackgroundImage = Properties.Resources.checkmark;
                                                        lbl__DrugNameCheck.BackgroundImage = Properties.Resources.checkmark;
                                                    }
                                                }
                                            }

                                        }
                                    }
                                    if (lbl__FillQty.Text.ToLower().Trim() == sssQty.ToLower().Trim())
                                    {
                                        lbl__FillQtyCheck.BackgroundImage = Properties.Resources.checkmark;
                                    }

                                    if (lbl__Days.Text.ToLower().Trim() == sssDays.ToLower().Trim())
                                    {
                                        lbl__DaysCheck.BackgroundImage = Properties.Resources.checkmark;
                                    }
                                    if (lbl__DaysT.Text.ToLower().Trim() == sssDays.ToLower().Trim())
                                    {
                                        lbl__DaysCheckT.BackgroundImage = Properties.Resources.checkmark;
                                    }
                                    if (lbl__Refill.Text.ToLower().Trim() == sssRefills.ToLower().Trim())
                                    {
                                        lbl__RefillCheck.BackgroundImage = Properties.Resources.checkmark;
                                    }

                                    if (lbl__DAW.Text.ToLower().Trim().Contains(sssDAW.ToLower().Trim()) &&
                                        sssDAW.Trim() != "")
                                    {
                                        lbl__DAWCheck.BackgroundImage = Properties.Resources.checkmark;
                                    }

                                    // The written date is parsed for each medication; a medication
                                    // without a written value reuses the previous one because of
                                    // the null checks above.
                                    try
                                    {
                                        if (sssWrittenDate.Trim() != "")
                                        {
                                            if (Convert.ToDateTime(sssWrittenDate).Date ==
                                             Convert.ToDateTime(lbl__WrittenDate.Text).Date)
                                            {
                                                lbl__WrittenDateCheck.BackgroundImage =
                                                    Properties.Resources.checkmark;
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                catch
                                {
                                }
                            }

                            // Sets AIAction to '4' with the current time on the RX_Process row
                            // after every medication has been compared. Errors are swallowed, so a
                            // failed update does not affect the icons already shown.
                            try
                            {
                                // RecordID is joined into the SQL without quotes, so it must be
                                // all digits. The regex test enforces this, and the update is
                                // skipped for an empty ID, "0" or any non-numeric value.
                                if (RecordID != "" && RecordID != "0" && Regex.IsMatch(RecordID ?? "", @"^\d+$"))
                                {
                                    DB.GetData("update RX_Process set AIAction='4',AIActionDate=GETDATE() where RecordID=" + RecordID);
                                }
                            }
                            catch
                            {

                            }
                            json = ssssInfo;

                        }
                        catch (Exception)
                        {
                            return;
                        }
                    }
            }
            catch
            {
            }
            finally
            {
                // Runs on every exit path, including early returns and swallowed exceptions, so
                // IsAIVerifying is always cleared and a later call can start a new run.
                lblAIWait____________.Visible = false;
                IsAIVerifying = false;
                Cursor.Current = Cursors.Arrow;
            }
        }
    }
}
