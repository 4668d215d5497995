/*
 * This partial form steps through a queue of prescription records for an insurance audit, keeps a
 * page counter for the scanned images, and checks an AI reading of the scanned prescription
 * against the values shown on the form. GetNonVerifiedSetting marks the current RecordID in
 * RX_Process, clears the scanned-image state, then takes the first non-null entry of ArrRxIDs,
 * nulls it and loads it through GetNonVerifiedSelectedQ, closing the form when none remain.
 * VerifyFieldByAI sends the file named by picBoxScanRx.Tag to an image-reading web service and
 * deserializes the reply into PrescriptionData. For each field that matches, it switches that
 * field's marker label from the delete icon to the checkmark icon. The methods share RecordID,
 * ArrRxIDs, arrScanedImages and the IsAIVerifying flag.
 */
#region
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using System.IO;
using System.Drawing.Imaging;
using GlobalData;
using GARLADOR.BLL;
using GARLADOR;
using Newtonsoft.Json;
using BelmeRix.Reports;
#endregion

namespace BelmeRix.RxBilling
{
    public partial class InsuranceAuditRxDetail : Form

    {

        /// <summary>
        /// Focus entering or leaving the button by keyboard reuses the mouse hover handlers, so the
        /// button looks the same whichever way it is reached.
        /// </summary>
        private void btnDisplay_Enter(object sender, EventArgs e)
        {
            btnDisplay_MouseEnter(sender, e);
        }
        private void btnDisplay_Leave(object sender, EventArgs e)
        {
            btnDisplay_MouseLeave(sender, e);
        }
        private void btnDisplay_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Passes the button's current Enabled state back to ClsGeneral.EnabledButton, so leaving
        /// the button keeps it enabled or disabled as it was.
        /// </summary>
        private void btnDisplay_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// On Return, focus moves forward from the sender. For a composite control the name given
        /// to GetFocusOnNextControl is the parent's, because the key arrives from the inner editor,
        /// whose own name would not locate it. Types are matched by their full type name string.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        // The handler does not stop here, so the parent checks below still run for
                        // the same key press.
                        GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                    }


                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {

                        GetFocusOnNextControl(((Control)sender).Parent.Name);

                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // While the SearchCombo's SetCtr list is showing, Return is left to the
                        // list and focus stays put.
                        if (!((GARLADOR.Controls.SearchCombo)(object)((Control)sender).Parent).SetCtr.Visible)
                        {
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                    }
                    else
                    {
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged with application folder, version and computer name, then
                // shown to the user.
                GARLADOR.BLL.Errorlog.WriteError("profile", "obj_KeyDown", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #region OK



        private void btnCancel1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Rx_VerificationQueue_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion


        #region RxVerifyNonReviewed

        /// <summary>
        /// IsFrmClosing is not read. Every path here returns false; callers learn the outcome from
        /// whether the form closed or a new record was loaded.
        /// </summary>
        private bool GetNonVerifiedSetting(bool IsFrmClosing)
        {
            try
            {
                #region Reset verification
                // Flags the record now on screen with InsAuditVerify=1 before moving on. A failure
                // here is swallowed so the queue still advances.
                try
                {
                    DB.GetData("Update RX_Process set InsAuditVerify=1 where RecordID='" + RecordID.Replace("'", "''") + "'");
                }
                catch { }
                #endregion

                #region Scann image setting
                // The image list is cleared before the label refresh, so the counter shows "No
                // Image" until the next record supplies its own images.
                RxScannedImages = "";
                arrScanedImages = new List<Image>();
                setScanImageInfo();
                #endregion

                string RecordIDNo = "0";

                // A null queue closes the form at once.
                if (ArrRxIDs == null)
                {
                    this.Close();
                    return false;
                }
                int Count = 0;

                if (ArrRxIDs.Length > 0)
                {
                    // Only the first non-null slot is taken, and it is set to null so the next
                    // call skips it. Example: [null, A, B] loads A and leaves [null, null, B]; the
                    // next call loads B; a third call finds nothing, leaves Count at 0 and closes.
                    for (int i = 0; i <= ArrRxIDs.Length - 1; i++)
                    {
                        if (ArrRxIDs[i] == null) continue;
                        Count = Count + 1;
                        RecordIDNo = ArrRxIDs[i].RxRecordIDForVerify;
                        ArrRxIDs[i] = null;
                        GetNonVerifiedSelectedQ(RecordIDNo);
                        break;
                    }
                }

                // Count stays 0 for an empty array or one whose slots are all null.
                if (!(Count > 0))
                {
                    this.Close();
                }

                ClsGeneral.EnabledButton(new Button[] { this.btnCancel }, true);
                ClsGeneral.SelectedButton(this.btnCancel);

                return false;
            }
            catch
            {
                return false;
            }
            finally
            {
                // Runs on every path, including after Close, putting focus back on the patient
                // name label.
                this.lbl__PName.Focus();
                this.lbl__PName.SelectAll();
            }
        }

        #endregion

        #region ScanRxImage


        /// <summary>
        /// Sets the page counter. Both image names are lower-cased and trimmed, and lose "thumb_",
        /// "//" and "\", so a thumbnail's name matches its full image. Example: three images where
        /// the picture box tag matches the second gives "2 of 3"; no tag, or no match, gives "Total
        /// Image 3".
        /// </summary>
        void setScanImageInfo()
        {

            // A null or empty image list shows "No Image".
            if (arrScanedImages != null && arrScanedImages.Count > 0 && (picBoxScanRx.Image == Properties.Resources.noRxImage) == false)
            {
                if (picBoxScanRx.Tag == null || picBoxScanRx.Tag.ToString() == "")
                {
                    lblscanpage.Text = "Total Image " + arrScanedImages.Count.ToString();
                }
                else
                {
                    // ct starts at -1 and is increased before the null check, so on a match it is
                    // the zero-based index of the image, with null slots counted as positions.
                    int ct = -1;
                    bool IsFound = false;
                    foreach (Image i in arrScanedImages)
                    {
                        ct += 1;
                        if (i == null) continue;
                        if ((i.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("//", "").Replace("\\", "")) == (picBoxScanRx.Tag.ToString().Trim().ToLower().Replace("thumb_", "").Replace("//", "").Replace("\\", "")))
                        {
                            IsFound = true;
                            break;
                        }
                    }
                    if (IsFound)
                    {
                        lblscanpage.Text = (ct + 1).ToString() + " of " + arrScanedImages.Count.ToString();
                    }
                    else
                    {
                        lblscanpage.Text = "Total Image " + arrScanedImages.Count.ToString();
                    }
                }
            }
            else
            {
                lblscanpage.Text = "No Image";
            }
        }
        #endregion
        #region Send Rx for Audit 

        /// <summary>
        /// Checks the prescription fields against the AI reading of the scanned image. Markers are
        /// set as results come in, and any failure simply leaves the remaining markers on the
        /// delete icon.
        /// </summary>
        private void VerifyFieldByAI()
        {
            try
            {
                // Runs only when the VerifyRxByAI setting is "1". The IsAIVerifying flag stops a
                // second run from starting while one is in progress.
                if (GlobalVariables.VerifyRxByAI != "1") return; //not tick in setting option.
                if (IsAIVerifying) return; //it is already execute

                this.lblAIWait____________.Visible = true;
                IsAIVerifying = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                #region Reset one by one
                // All eleven markers start visible with the delete icon. A marker changes only
                // when a match is found, so a call that fails part way shows the unmatched fields
                // as not verified.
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

                lbl__DAWCheck.BackgroundImage = Properties.Resources.delete;
                lbl__DAWCheck.Visible = true;

                txt_____SigInfoCheck.BackgroundImage = Properties.Resources.delete;
                txt_____SigInfoCheck.Visible = true;
                #endregion

                // The file path is SaveScanRxPath joined to the picture box tag, normalized the
                // same way as in setScanImageInfo. If the file is missing, verification stops
                // before any service call.
                string ImagePath = GlobalVariables.SaveScanRxPath + "\\" + picBoxScanRx.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "").Replace("\\", "").Replace("//", "");
                if (System.IO.File.Exists(ImagePath) == false)
                {
                    this.lblAIWait____________.Visible = false;
                    IsAIVerifying = false;
                    return;
                }

                string JSon = "";
                string report = "";

                // An empty reply from the image service ends the run with every marker left on
                // delete.
                string re = WebServiceCall.ImageValidatorByAI(ImagePath, true, ref report);
                if (re.Trim() == "")
                {
                    this.lblAIWait____________.Visible = false;
                    IsAIVerifying = false;
                    return;
                }

                string lname = "";
                string fname = "";
                string dob = "";
                string address = "";
                string city = "";
                string state = "";
                string zip = "";
                string gender = "";
                string phone = "";
                string lnameP = "";
                string fnameP = "";
                string addressP = "";
                string cityP = "";
                string stateP = "";
                string zipP = "";
                string phoneP = "";
                string faxP = "";
                string npiP = "";
                string deaP = "";
                string statelicP = "";
                string spiP = "";

                string rxnoM = "";
                string drug_nameM = "";
                string strengthM = "";
                string ndcM = "";
                string quantityM = "";
                string refillsM = "";
                string days_supplyM = "";
                string dawM = "";
                string directionsM = "";
                string noteM = "";
                string rxtypeM = "";
                string refillallowedM = "";
                string reasonM = "";
                string writtenM = "";

                try
                {

                    // If deserialization fails, or the patient or prescriber part is null, the
                    // catch below returns. Markers already set stay as they are, and the finally
                    // block still resets the wait state.
                    BelmeRix.Reports.PrescriptionData data = Newtonsoft.Json.JsonConvert.DeserializeObject<BelmeRix.Reports.PrescriptionData>(re);
                    JSon = "------------------- PATIENT-------------------- ";

                    #region "Patient"
                    lname = data.patient.lastname;
                    fname = data.patient.firstname;
                    dob = data.patient.dob;
                    address = data.patient.address;
                    city = data.patient.city;
                    state = data.patient.state;
                    zip = data.patient.zip;
                    gender = data.patient.gender;
                    phone = data.patient.phone;

                    // Names match by containment: an extracted "smith" matches a displayed "SMITH,
                    // JOHN". Empty values are excluded, because every string contains "".
                    if (lbl__PName.Text.ToLower().Trim().Contains(lname.ToLower().Trim()) && lname.Trim() != "")
                    {
                        lbl__PNameCheck.BackgroundImage = Properties.Resources.checkmark;
                    }

                    try
                    {
                        // DOB is compared by calendar date. If either side cannot be parsed, the
                        // exception is swallowed and the marker keeps the delete icon.
                        if (dob.Trim() != "")
                        {
                            if (Convert.ToDateTime(dob).Date == Convert.ToDateTime(this.lbl__DOB.Text).Date)
                            {
                                lbl__DOBCheck.BackgroundImage = Properties.Resources.checkmark;
                            }
                        }
                    }
                    catch { }

                    // JSon collects a readable text summary of the extracted fields, section by
                    // section.
                    JSon += "\r\nLname : " + lname;
                    JSon += "\r\nFname : " + fname;
                    JSon += "\r\nDOB : " + dob;

                    JSon += "\r\nAddress : " + address;
                    JSon += "\r\nCity : " + city;
                    JSon += "\r\nState : " + state;
                    JSon += "\r\nZip : " + zip;

                    JSon += "\r\nGender : " + gender;
                    JSon += "\r\nPhone : " + phone;
                    #endregion

                    JSon += "\r\n------------------- Prescriber -------------------- ";
                    #region "Prescriber"
                    lnameP = data.prescriber.lastname;
                    fnameP = data.prescriber.firstname;
                    addressP = data.prescriber.address;
                    cityP = data.prescriber.city;
                    stateP = data.prescriber.state;
                    zipP = data.prescriber.zip;
                    phoneP = data.prescriber.phone;
                    faxP = data.prescriber.fax;
                    npiP = data.prescriber.npi;
                    deaP = data.prescriber.dea;
                    statelicP = data.prescriber.statelic;
                    spiP = data.prescriber.spi;
                    // Prescriber last name and DEA use the same non-empty containment rule as the
                    // patient name.
                    if (lbl__PreName.Text.ToLower().Trim().Contains(lnameP.ToLower().Trim()) && lnameP.Trim() != "")
                    {
                        lbl__PreNameCheck.BackgroundImage = Properties.Resources.checkmark;
                    }
                    if (lbl__Dea.Text.ToLower().Trim().Contains(deaP.ToLower().Trim()) && deaP.Trim() != "")
                    {
                        lbl__DeaCheck.BackgroundImage = Properties.Resources.checkmark;
                    }

                    JSon += "\r\nLname : " + lnameP;
                    JSon += "\r\nFname : " + fnameP;
                    JSon += "\r\nAddress : " + addressP;
                    JSon += "\r\nCity : " + cityP;
                    JSon += "\r\nState : " + stateP;
                    JSon += "\r\nZip : " + zipP;
                    JSon += "\r\nPhone : " + phoneP;
                    JSon += "\r\nFax : " + faxP;
                    JSon += "\r\nNPI : " + npiP;
                    JSon += "\r\nDEA : " + deaP;
                    JSon += "\r\nStateLic : " + statelicP;
                    JSon += "\r\nSPI : " + spiP;
                    #endregion

                    #region "Medication"

                    // Each medication is processed in turn. Each assigned field keeps the last
                    // non-null value seen, so a later medication overrides an earlier one, but a
                    // null does not. A checkmark, once set, is never reset, so a match found on
                    // any medication stands.
                    foreach (BelmeRix.Reports.Medication Med in data.Medication)
                    {
                        // A failure inside one medication is swallowed so the next medication is
                        // still checked.
                        try
                        {
                            JSon += "\r\n------------------- Medication -------------------- ";

                            JSon += "\r\nRxNo : " + Med.rxno;
                            JSon += "\r\nDrug : " + Med.drug_name;
                            JSon += "\r\nStrength : " + Med.strength;
                            JSon += "\r\nNDC : " + Med.ndc;
                            JSon += "\r\nQty : " + Med.quantity;
                            JSon += "\r\nRefills : " + Med.refills;
                            JSon += "\r\nDays : " + Med.days_supply;
                            JSon += "\r\nDAW : " + Med.daw;
                            JSon += "\r\nDirection : " + Med.directions;
                            JSon += "\r\nNotes : " + Med.note;

                            JSon += "\r\n---------------------- ";

                            JSon += "\r\nRx_Type : " + Med.rxtype;
                            JSon += "\r\nRefill Allowed : " + Med.refillallowed;
                            JSon += "\r\nReason : " + Med.reason;

                            #region Assign
                            if (Med.rxno != null) rxnoM = Med.rxno;
                            if (Med.drug_name != null) drug_nameM = Med.drug_name;
                            if (Med.strength != null) strengthM = Med.strength;
                            if (Med.ndc != null) ndcM = Med.ndc;
                            if (Med.quantity != null) quantityM = Med.quantity;
                            if (Med.refills != null) refillsM = Med.refills;
                            if (Med.days_supply != null) days_supplyM = Med.days_supply;
                            if (Med.daw != null) dawM = Med.daw;
                            if (Med.directions != null) directionsM = Med.directions;
                            if (Med.note != null) noteM = Med.note;
                            if (Med.rxtype != null) rxtypeM = Med.rxtype;
                            if (Med.refillallowed != null) refillallowedM = Med.refillallowed;
                            if (Med.reason != null) reasonM = Med.reason;
                            if (Med.written != null) writtenM = Med.written;
                            #endregion

                            // The form's sig and the extracted directions both go through
                            // GetSigverbiageFromAI. When the returned Direction is non-empty, its
                            // upper-cased text replaces the original, so the two are compared in
                            // the same wording. If the call fails, the original text is kept.
                            string TmpSIG = this.txtSigInfo.Text.Trim();
                            #region "Sig"
                            try
                            {
                                if (TmpSIG.Trim() != "")
                                {
                                    string Msg = "";
                                    string re1 = WebServiceCall.GetSigverbiageFromAI(TmpSIG, ref Msg);
                                    sig data1 = Newtonsoft.Json.JsonConvert.DeserializeObject<sig>(re1);
                                    string Desp = data1.Direction;
                                    if (Desp.Trim() != "") TmpSIG = Desp.ToUpper();
                                }
                            }
                            catch { }
                            try
                            {
                                if (directionsM.Trim() != "")
                                {
                                    string Msg = "";
                                    string re1 = WebServiceCall.GetSigverbiageFromAI(directionsM.Trim(), ref Msg);
                                    sig data1 = Newtonsoft.Json.JsonConvert.DeserializeObject<sig>(re1);
                                    string Desp = data1.Direction;
                                    if (Desp.Trim() != "") directionsM = Desp.ToUpper();
                                }
                            }
                            catch { }
                            #endregion

                            // Drug name uses non-empty containment.
                            if (lbl__DrugName.Text.ToLower().Trim().Contains(drug_nameM.ToLower().Trim()) && drug_nameM.Trim() != "")
                            {
                                lbl__DrugNameCheck.BackgroundImage = Properties.Resources.checkmark;
                            }

                            // NDCs compare without dashes and case, so "12345-6789-01" equals
                            // "12345678901". Without a direct match, and when the strength label
                            // has text, the extracted NDC is looked up in rx_drug. The label is
                            // then compared with that row's GCN_SEQNO, using only the first row.
                            // Either kind of match checks both the NDC and the drug name.
                            if (ndcM.Replace("-", "").ToLower().Trim() != "")
                            {
                                if (this.lbl__NDC______________.Text.Replace("-", "").ToLower().Trim() == ndcM.Replace("-", "").ToLower().Trim())
                                {
                                    lbl__NDCCheck.BackgroundImage = Properties.Resources.checkmark;
                                    lbl__DrugNameCheck.BackgroundImage = Properties.Resources.checkmark;
                                }
                                else if (this.lbl__DrugStrength.Text.Trim() != "")
                                {
                                    DataTable dt1 = DB.GetData("select GCN_SEQNO,Pkg_Size from rx_drug where NDC_ProductID ='" + ndcM.Replace("-", "").ToLower().Trim().Replace("'", "''") + "'");
                                    if (dt1.Rows.Count > 0)
                                    {
                                        if (this.lbl__DrugStrength.Text.Trim() == dt1.Rows[0]["GCN_SEQNO"].ToString().Trim())
                                        {
                                            lbl__NDCCheck.BackgroundImage = Properties.Resources.checkmark;
                                            lbl__DrugNameCheck.BackgroundImage = Properties.Resources.checkmark;
                                        }
                                    }
                                }
                            }

                            // Quantity and days supply need exact equality after trimming and
                            // lower-casing. Unlike the containment checks, empty values are not
                            // excluded, so an empty label equals an empty extracted value.
                            if (lbl__FillQty.Text.ToLower().Trim() == quantityM.ToLower().Trim())
                            {
                                lbl__FillQtyCheck.BackgroundImage = Properties.Resources.checkmark;
                            }

                            if (lbl__Days.Text.ToLower().Trim() == days_supplyM.ToLower().Trim())
                            {
                                lbl__DaysCheck.BackgroundImage = Properties.Resources.checkmark;
                            }

                            // DAW uses non-empty containment.
                            if (lbl__DAW.Text.ToLower().Trim().Contains(dawM.ToLower().Trim()) && dawM.Trim() != "")
                            {
                                lbl__DAWCheck.BackgroundImage = Properties.Resources.checkmark;
                            }
                            // Sig needs exact equality of the two normalized texts, with no
                            // exclusion for empty values.
                            if (TmpSIG.ToLower().Trim() == directionsM.ToLower().Trim())
                            {
                                this.txt_____SigInfoCheck.BackgroundImage = Properties.Resources.checkmark;
                            }
                            // Written date is compared by calendar date. A value that cannot be
                            // parsed leaves the delete icon.
                            try
                            {
                                if (writtenM.Trim() != "")
                                {
                                    if (Convert.ToDateTime(writtenM).Date == Convert.ToDateTime(this.lbl__WrittenDate.Text).Date)
                                    {
                                        lbl__WrittenDateCheck.BackgroundImage = Properties.Resources.checkmark;
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        catch { }
                    }
                    #endregion

                    try
                    {
                        // After all medications, the record is stamped AIAction='4' with the
                        // server time. RecordID must parse as Int64; if it does not, the exception
                        // is swallowed.
                        if (RecordID != "" && RecordID != "0")
                        {
                            DB.GetData("update RX_Process set AIAction='4',AIActionDate=GETDATE() where RecordID=" + Convert.ToInt64(RecordID));
                        }
                    }
                    catch { }
                    re = JSon;
                }
                catch (Exception)
                {
                    return;
                }



            }
            catch { }
            finally
            {
                // Runs on every exit, including the early returns, clearing the wait label, the
                // re-entry flag and the wait cursor.
                this.lblAIWait____________.Visible = false;
                IsAIVerifying = false;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
        }
        #endregion
    }
}
