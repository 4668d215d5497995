/*
 * Drives a product-verification form that works through a queue of prescription records one at a
 * time. GetNonVerifiedSetting takes the next non-null entry from ArrRxIDs, clears that slot and
 * passes its id to GetNonVerifiedSelectedQ. That method fills the labels, drug picture and
 * scanned-document images, and sets RecordID. btnVerifiedBy_Click checks the scanned drug against
 * the loaded one (unless IsProductionQ is set) and compares patient and drug with the newest
 * rx_history row. It then writes the verified or acknowledged flags with a transaction row, resets
 * RecordID to "0" and calls GetNonVerifiedSetting again, and the form closes once no entries
 * remain. In tele-pharmacy mode, SaveWebCamDocumentToDB stores scanned files as base64 rows and
 * LoadDocImage reads those rows back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Newtonsoft.Json;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Controls;
using static GARLADOR.Validation;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using GlobalData;

namespace BelmeRix.RxProcess
{
    public partial class ProductVerification : Form
    {
        #region Functions
        /// <summary>
        /// to put cursor in correct control....
        /// </summary>
        private void setctrlfocus(Control ctrl)
        {
            // Types are matched by their full runtime name string, so a class derived from one of
            // these controls takes the generic branch at the end. For SearchCombo and
            // NumGARLADORCtrl, focus goes to the inner text box rather than to the container
            // itself.
            if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                ((TextBox)ctrl).Focus();
                ((TextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
            {
                ((MaskedTextBox)ctrl).Focus();
                ((MaskedTextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
            {
                ((SearchCombo)ctrl).TextBox1.Focus();
                ((SearchCombo)ctrl).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((NumGARLADORCtrl)ctrl).textBox1.Focus();
                ((NumGARLADORCtrl)ctrl).textBox1.Select();
            }
            else
            {
                // Any other control, such as a button or combo box, is focused and selected
                // directly.
                ctrl.Focus();
                ctrl.Select();
            }
        }
        /// <summary>
        /// Key down event common for all the textbox, masketexbox, combobox....
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter moves focus; every other key returns at once and reaches the control
                // unchanged.
                if (e.KeyCode != Keys.Enter)
                    return;

                // For an auto-complete text box, the parent's name is what is handed to
                // GetFocusOnNextControl.
                if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                {
                    GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                }

                // When Enter comes from the inner text box of a composite control, the composite's
                // name is used, so the focus order is looked up by the outer control.
                if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    GetFocusOnNextControl(((Control)sender).Parent.Name);
                }
                else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // While the SearchCombo's SetCtr is visible, Enter does not advance, and focus
                    // stays inside the combo.
                    if (!((SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                }
                else
                {
                    GetFocusOnNextControl(((Control)sender).Name);
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the pharmacy name, application folder, version and
                // computer name, then passed to v.MsgBox; nothing is rethrown from the key
                // handler.
                Errorlog.WriteError("profile", "obj_KeyDown", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }

        }
        /// <summary>
        /// (Eneter,Leav,MouseHover) Button Events.......
        /// </summary>
        private void btnSearch_Enter(object sender, EventArgs e)
        {
        }
        private void btnSearch_Leave(object sender, EventArgs e)
        {
        }
        private void btnSearch_MouseEnter(object sender, EventArgs e)
        {
        }
        private void btnSearch_MouseLeave(object sender, EventArgs e)
        {
        }
        private void btnDisplay_Enter(object sender, EventArgs e)
        {
            btnSearch_MouseLeave(sender, e);
        }
        private void btnDisplay_Leave(object sender, EventArgs e)
        {
            btnSearch_MouseLeave(sender, e);
        }
        private void btnDisplay_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnDisplay_MouseLeave(object sender, EventArgs e)
        {
            // The button's own current Enabled value is passed back, so leaving the button keeps
            // whatever enabled state it already had.
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }
        #endregion
        #region RxVerification...

        /// <summary>
        /// Saving Docs,Images scanned from web cam to db....
        /// </summary>
        private void SaveWebCamDocumentToDB(string RxRecordID)
        {
            try
            {
                // Nothing is copied unless TelePharmacy is "1".
                if ((GlobalVariables.TelePharmacy == "1"))
                {
                    string Images = "";
                    string ScannedItems_64 = "";

                    try
                    {
                        byte[] ScannedItems_byte;
                        // ScanRx holds a comma-separated list of scanned file names. Rows with a
                        // null or empty list are filtered out, so an Rx with no scans returns no
                        // row and nothing is deleted or inserted.
                        DataTable DtInst = DB.GetData("select isnull(ScanRx,'') ScanRx from rx_process where isnull(ScanRx,'')!='' and recordid=" + RxRecordID);

                        DataTable dtimages = new DataTable();
                        if (DtInst.Rows.Count > 0)
                        {
                            // Earlier document rows for this Rx are removed before re-inserting,
                            // so verifying the same Rx again does not duplicate them. This happens
                            // only when a ScanRx list exists.
                            DB.GetData("delete from Rx_WebCamRxDocument where RxID='" + RxRecordID + "'");
                            Images = DtInst.Rows[0]["ScanRx"].ToString().Trim();
                            string[] Imageslist = Images.Split(',');

                            for (int j = 0; j < Imageslist.Length; j++)
                            {
                                // A failure on one file is swallowed, so the remaining files are
                                // still processed. The outer catches also swallow errors, so
                                // verification continues even if this copy fails.
                                try
                                {
                                    // Each list entry is normalised by lowercasing, trimming,
                                    // dropping "thumb_" and stripping backslashes and double
                                    // slashes. For example, "thumb_Rx12.JPG" becomes
                                    // SaveScanRxPath\rx12.jpg, so the full image is stored rather
                                    // than its thumbnail.
                                    if (Imageslist[j] != "" && File.Exists(GlobalVariables.SaveScanRxPath + @"\" + Imageslist[j].ToLower().Trim().Replace("thumb_", "").Replace(@"\", "").Replace("//", "")))
                                    {
                                        MemoryManagement.FlushMemory();
                                        ScannedItems_byte = File.ReadAllBytes(GlobalVariables.SaveScanRxPath + @"\" + Imageslist[j].ToLower().Trim().Replace("thumb_", "").Replace(@"\", "").Replace("//", ""));
                                        // The file's raw bytes are stored as base64 text, which
                                        // LoadDocImage later decodes back into an Image.
                                        ScannedItems_64 = Convert.ToBase64String(ScannedItems_byte);

                                        if (ScannedItems_64 != "")
                                        {
                                            DB.GetData("insert into Rx_WebCamRxDocument(RxID,ScanRx) values('" + RxRecordID + "','" + ScannedItems_64.Replace("'", "''") + "')");
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnVerifiedBy_Click(object sender, EventArgs e)
        {
            try
            {
                // RecordID is "0" after each successful save and before a record loads, so this
                // blocks verifying with nothing on screen.
                if (RecordID == "" || RecordID == "0")
                {
                    v.MsgBox("Rx#  '" + lbl__RxNo.Text + "'Invalid..!!");
                    btnVerifiedBy.Focus();
                    btnVerifiedBy.Select();
                    return;
                }
                // In production-queue mode the barcode match and the scanned-document check are
                // both skipped.
                if (!IsProductionQ)
                {
                    // The drug id carried in lbl__DrugNameP.Tag must equal lblDrugID. A null or
                    // blank tag counts as a mismatch, and each failure puts the cursor back in the
                    // barcode box.
                    if (lbl__DrugNameP.Tag == null)
                    {
                        v.MsgBox("Scanned Drug Not Matched with Rx Drug...");
                        txtDrugBarcode.Focus();
                        txtDrugBarcode.SelectAll();
                        return;
                    }
                    if (lbl__DrugNameP.Tag.ToString().Trim() == "")
                    {
                        v.MsgBox("Scanned Drug Not Matched with Rx Drug...");
                        txtDrugBarcode.Focus();
                        txtDrugBarcode.SelectAll();
                        return;
                    }
                    // Both values are compared as 64-bit numbers, so "0042" equals "42". A
                    // non-numeric value throws and ends in the catch at the bottom without saving.
                    if (Convert.ToInt64(lblDrugID.Text.Trim()) != Convert.ToInt64(lbl__DrugNameP.Tag.ToString().Trim()))
                    {
                        v.MsgBox("Scanned Drug Not Matched with Rx Drug...");
                        txtDrugBarcode.Focus();
                        txtDrugBarcode.SelectAll();
                        return;
                    }

                    if ((GlobalVariables.TelePharmacy == "1"))
                    {
                        // This uses the same ScanRx filter as SaveWebCamDocumentToDB. If no scan
                        // exists the user may still go on; answering No sends focus to the web-cam
                        // button instead.
                        DataTable DtCheckDocImage = DB.GetData("select isnull(ScanRx,'') ScanRx from rx_process where isnull(ScanRx,'')!='' and recordid=" + RecordID);
                        if (DtCheckDocImage.Rows.Count <= 0)
                        {
                            if (v.MsgBoxWarningYesNo("No scanned Document found.\r\n\r\nDo you want to continue..?",false) == DialogResult.No)
                            {
                                btnWebCam.Focus();
                                btnWebCam.Select();
                                return;
                            }
                        }
                    }
                }
                #region V2 Runsheet Change Patient / Drug  Separate
                // The Rx's current patient and drug are compared with the newest rx_history row
                // for the same record, chosen by highest transid. Nothing is compared if either
                // query returns no row.
                DataTable dtDrug = DB.GetData("select x.drugid,d.drug_Name,x.Patientid,p.Pname from rx_process x left join rx_patient p on p.recordid = x.Patientid left join rx_drug d on d.recordid = x.drugid where x.recordid = " + RecordID);
                if (dtDrug.Rows.Count > 0)
                {
                    DataTable dt = DB.GetData("select top 1 x.drugid,d.drug_Name,x.Patientid,p.Pname from rx_history  x left join rx_patient p on p.recordid = x.Patientid left join rx_drug d on d.recordid = x.drugid where x.recordid = " + RecordID + " order by x.transid desc ");
                    if (dt.Rows.Count > 0)
                    {
                        if (dtDrug.Rows[0]["Patientid"].ToString() != dt.Rows[0]["Patientid"].ToString())
                        {
                            // A patient change only asks for confirmation; answering No stops the
                            // save and keeps the record on screen.
                            if (v.MsgBoxWarningYesNo("Patient has been changed from  \r\n\r\n'" + dt.Rows[0]["Pname"].ToString().ToUpper() + "'\r\n\r\n to\r\n\r\n'" + dtDrug.Rows[0]["Pname"].ToString().ToUpper() + "'\r\n\r\nDo you want to continue..?", false) == DialogResult.No)
                            {
                                btnVerifiedBy.Focus();
                                btnVerifiedBy.Select();
                                return;
                            }
                        }
                        if (dtDrug.Rows[0]["drugid"].ToString() != dt.Rows[0]["drugid"].ToString())
                        {
                            // Rxp_SendRxToProductVerificationQ runs before the question is asked,
                            // so it runs whether or not the user chooses to continue.
                            DB.GetData("Rxp_SendRxToProductVerificationQ", "@RxID", RecordID);
                            if (v.MsgBoxWarningYesNo("Drug has been changed from  \r\n\r\n'" + dt.Rows[0]["drug_Name"].ToString().ToUpper() + "'\r\n\r\n to\r\n\r\n'" + dtDrug.Rows[0]["drug_Name"].ToString().ToUpper() + "'\r\n\r\nDo you want to continue..?", false) == DialogResult.No)
                            {
                                btnVerifiedBy.Focus();
                                btnVerifiedBy.Select();
                                return;
                            }
                        }
                    }
                }
                #endregion
                // The fill date comes from the label text. A date after
                // GlobalVariables.CurrentDate is refused, and the form moves straight to the next
                // queued record without saving this one.
                DateTime dtFillDate = Convert.ToDateTime(lbl__FillDate.Text);
                DateTime dtToday = Convert.ToDateTime(GlobalVariables.CurrentDate);
                if (dtFillDate > dtToday)
                {
                    v.MsgBox("Rx#  '" + lbl__RxNo.Text + "' in future fill date can not be verified..");
                    GetNonVerifiedSetting(false);
                    return;
                }

                #region After Verify ,Prod Q,Message........
                // When ScanOtherBottleInPVQ is "1", answering Yes clears the scanned-drug details
                // and returns without saving, so another bottle can be scanned. The same question
                // returns on every click until the user answers No.
                if (GlobalVariables.ScanOtherBottleInPVQ == "1")
                {
                    if (v.MsgBoxWarningYesNo("do you want to product verify another bottle ?",false) == DialogResult.Yes)
                    {
                        ResetDrugDetail();
                        txtDrugBarcode.Focus();
                        txtDrugBarcode.SelectAll();
                        return;
                    }
                }
                #endregion

                #region V2 - Related Eyecon checkbox updates
                if (!IsProductionQ)
                {
                    // Scanned documents are copied to the database before the Rx is flagged
                    // verified.
                    SaveWebCamDocumentToDB(RecordID);

                    // Normal verification sets IsEyeconQ, IsProductVerify, the verified date, and
                    // the pharmacist and user ids. The comment is uppercased with single quotes
                    // stripped, and transaction type 53 is logged with its own description.
                    DB.GetData("Update RX_Process set IsEyeconQ=1,ProductVerifiedDate='" + GlobalVariables.CurrentDate + "',ProductVerifiedByRPH='" + GlobalVariables.RPH_RecordID + "', ProductVerifiedBy='" + GlobalVariables.LoggedInUserID + "', IsProductVerify=1, ProductRemarks='" + txtComment.Text.Replace("'", "").Trim().ToUpper() + "' where RecordID='" + RecordID + "'");
                    DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + GlobalVariables.RPH_RecordID + "',53," + RecordID + ",'Product Verified',getdate(),'" + GlobalVariables.LoggedInUserID + "')");
                }
                else
                {
                    // The production-queue path sets only IsProductionAck and the remarks. It logs
                    // the same transaction type 53 with a different description.
                    DB.GetData("Update RX_Process set IsProductionAck=1, ProductRemarks='" + txtComment.Text.Replace("'", "").Trim().ToUpper() + "' where RecordID='" + RecordID + "'");
                    DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + GlobalVariables.RPH_RecordID + "',53," + RecordID + ",'Product acknowledged from LTC Production Q',getdate(),'" + GlobalVariables.LoggedInUserID + "')");
                }
                #endregion

                // RecordID goes back to "0" so a repeat click cannot save again; the next record
                // loaded by GetNonVerifiedSetting sets it anew.
                RecordID = "0";
                // lbl__RxNo still shows the just-saved number here, because the next record has
                // not been loaded yet.
                if (GlobalVariables.ProductVerifyMessageWarning == "1")
                {
                    if (!IsProductionQ)
                        v.MsgBox("Rx#  " + lbl__RxNo.Text + "  Verified Successfully...");
                    else
                        v.MsgBox("Rx#  " + lbl__RxNo.Text + "  Acknowledged Successfully...");
                }
                GetNonVerifiedSetting(false);

            }
            catch (Exception ex)
            {
                // Any exception, including a bad number or date conversion above, is passed to
                // v.MsgBox and focus returns to the verify button.
                v.MsgBox(ex.Message);
                btnVerifiedBy.Focus();
                btnVerifiedBy.Select();
            }
        }
        private void btnCancel1_Click(object sender, EventArgs e)
        {
        }
        private bool GetNonVerifiedSetting(bool IsFrmClosing)
        {
            try
            {
                string Recordid = "0";
                // A null queue closes the form at once.
                if (ArrRxIDs == null)
                {
                    this.Close();
                    return false;
                }

                int arrcount = 0;
                if (ArrRxIDs.Length > 0)
                {
                    // The first non-null slot is taken and set to null, so each call consumes
                    // exactly one record. For example, [null, A, B] loads A and leaves [null,
                    // null, B]; the next call loads B.
                    for (int i = 0; i <= ArrRxIDs.Length - 1; i++)
                    {
                        if (ArrRxIDs[i] == null)
                        {
                            continue;
                        }
                        else
                        {
                            arrcount = arrcount + 1;
                            Recordid = ArrRxIDs[i].RxRecordIDForProductVerify;
                            ArrRxIDs[i] = null;
                            GetNonVerifiedSelectedQ(Recordid);
                            break;
                        }

                    }
                }
                // When no non-null slot was found, the queue is exhausted and the form closes.
                if (arrcount <= 0)
                {
                    this.Close();
                }
                ClsGeneral.EnabledButton(new Button[] { btnVerifiedBy }, true);
                ClsGeneral.SelectedButton(btnVerifiedBy);
                return false;
            }
            catch
            {
                return false;
            }
            finally
            {
                // This runs after every path, including after Close. It overrides the focus
                // GetNonVerifiedSelectedQ put on the verify button, so the barcode box ends up
                // with the cursor.
                txtDrugBarcode.Focus();
                txtDrugBarcode.SelectAll();
            }


        }
        private void GetNonVerifiedSelectedQ(string Recordid)
        {
            try
            {
                DataTable dt = new DataTable();
                try
                {
                    // Earlier record state is cleared first, and the ids are set to "0", so a
                    // failed load does not leave the previous record's ids in place.
                    ResetDrugDetail();
                    btn__________Compare.Visible = false;

                    CurrentRxID = "0";
                    lblPatientID.Text = "0";
                    lblDrugID.Text = "0";

                    DataTable dtrxmaster = GlobalVariables.DTRxMaster;
                    // The stored procedure GetVerificationRecord is called with @RxId, and only
                    // its first row is used.
                    dt = DB.GetData("GetVerificationRecord", "@RxId", Recordid);
                    if (dt.Rows.Count > 0)
                    {
                        CurrentRxID = Recordid;
                        RxRecordid = Recordid;
                        __panel1.Visible = true;
                        // MarTimings is comma-separated; empty pieces are skipped and the rest are
                        // joined with " , ". For example, "08:00,,20:00" added to an empty label
                        // gives "08:00 , 20:00".
                        string[] martimings = dt.Rows[0]["MarTimings"].ToString().Split(',');
                        if (martimings.Length > 0)
                        {
                            foreach (string s in martimings)
                            {
                                if (s.Replace(",", "") != "")
                                {
                                    if (lbl__MarTimings.Text.Trim() == "")
                                    {
                                        lbl__MarTimings.Text = s.Replace(",", "");
                                    }
                                    else
                                    {
                                        lbl__MarTimings.Text = lbl__MarTimings.Text + " , " + s.Replace(",", "");
                                    }
                                    lbl__MarTimings.Text = lbl__MarTimings.Text.TrimEnd(',');
                                }
                            }
                        }


                        RecordID = dt.Rows[0]["RxID"].ToString();
                        this.lbl____Rph.Text = "RPH :  " + dt.Rows[0]["Rph"].ToString();
                        lblPatientID.Text = dt.Rows[0]["PatientID"].ToString();
                        lblDrugID.Text = dt.Rows[0]["DrugID"].ToString();
                        lbl__RxNo.Text = dt.Rows[0]["RxPrintID"].ToString();
                        lbl__FillDate.Text = dt.Rows[0]["Fill_Date"].ToString();
                        lbl__WrittenDate.Text = dt.Rows[0]["written_date"].ToString();
                        lbl__ExpDate.Text = dt.Rows[0]["Exp_Date"].ToString();
                        txtSigInfo.Text = dt.Rows[0]["SigInfo"].ToString();
                        lbl__FillQty.Text = dt.Rows[0]["QtyFilled"].ToString();
                        lbl__OrderQty.Text = dt.Rows[0]["OrderedQty"].ToString();
                        lbl__Days.Text = dt.Rows[0]["Days"].ToString();
                        lbl__Refill.Text = dt.Rows[0]["Refills"].ToString();
                        lbl__Cost.Text = dt.Rows[0]["Cost"].ToString();
                        lbl__Total.Text = dt.Rows[0]["Total"].ToString();
                        // Net profit is Total minus Cost with two decimals; for example, 25.5 −
                        // 18.25 shows "7.25". A non-numeric value throws into the catch below.
                        lbl__NetProfit.Text = string.Format("{0:0.00}", (Convert.ToDouble(dt.Rows[0]["Total"].ToString()) - Convert.ToDouble(dt.Rows[0]["Cost"].ToString())));

                        lbl__InsPaid.Text = dt.Rows[0]["ApprovedByIns"].ToString();
                        lbl__PName.Text = (dt.Rows[0]["PName"].ToString());
                        // Line breaks become spaces, then runs of five, four, three and two spaces
                        // are each collapsed to one, in that order, and the result is trimmed.
                        lbl__PAddress.Text = dt.Rows[0]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                        lbl__PAddress2.Text = dt.Rows[0]["Address2"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                        lbl__DOB.Text = dt.Rows[0]["DOB"].ToString();
                        lbl__pphone.Text = (dt.Rows[0]["Phone"].ToString());
                        lbl__PreName.Text = dt.Rows[0]["PrescriberName"].ToString();
                        lbl__PresAddress.Text = dt.Rows[0]["PrAddress"].ToString();
                        lbl__PresAddress2.Text = dt.Rows[0]["PrAddress2"].ToString();
                        lbl__PrescriberFax.Text = (dt.Rows[0]["PrPhone"].ToString());
                        lbl__PresFax.Text = dt.Rows[0]["PrFax"].ToString();
                        lbl__Dea.Text = dt.Rows[0]["DEA_Number"].ToString();
                        lbl__NPI.Text = dt.Rows[0]["NPI"].ToString();
                        lbl__SPI.Text = dt.Rows[0]["SPI"].ToString();
                        lbl__DrugName.Text = dt.Rows[0]["Drug_Name"].ToString();
                        lbl__DrugName.Font = new Font("Arial", 12, FontStyle.Bold);
                        lbl__DrugName.ForeColor = Color.Red;
                        lbl__Mfg.Text = dt.Rows[0]["Manufacturer"].ToString();
                        lbl__Size.Text = dt.Rows[0]["Pkg_Size"].ToString();
                        lbl__NDC.Text = ClsGeneral.FromatDrugNDC(dt.Rows[0]["NDC_ProductID"].ToString());
                        lbl__NDC.Font = new Font("Arial", 12, FontStyle.Bold);
                        // The UPC label falls back to the upc column when Barcode is blank.
                        if (dt.Rows[0]["Barcode"].ToString().Trim() == "")
                            lbl__UPC.Text = ClsGeneral.FromatDrugNDC(dt.Rows[0]["upc"].ToString().Trim());
                        else
                            lbl__UPC.Text = ClsGeneral.FromatDrugNDC(dt.Rows[0]["Barcode"].ToString().Trim());
                        lbl__Qty.Text = dt.Rows[0]["Qty_In_Hand"].ToString();
                        lbl__ControlClass.Text = dt.Rows[0]["Control_Clas"].ToString();
                        lbl__InsName.Text = dt.Rows[0]["Plan"].ToString();
                        // A plan of "PAID" is shown as "CASH PAID", with the card, person code,
                        // group and insurer phone labels blanked.
                        if (lbl__InsName.Text != "PAID")
                        {
                            lbl__CardID.Text = dt.Rows[0]["CardID"].ToString();
                            lbl__PersonCode.Text = dt.Rows[0]["PersonCode"].ToString();
                            lbl__Group.Text = dt.Rows[0]["GroupNo"].ToString();
                            lbl__InsPhone.Text = dt.Rows[0]["InsPhone"].ToString();
                        }
                        else
                        {
                            lbl__InsName.Text = "CASH " + lbl__InsName.Text;
                            lbl__CardID.Text = "";
                            lbl__PersonCode.Text = "";
                            lbl__Group.Text = "";
                            lbl__InsPhone.Text = "";
                        }
                        lbl__DrugStrength.Text = dt.Rows[0]["DrugStrength"].ToString();
                        lbl__DrugRoute.Text = dt.Rows[0]["DrugImprint"].ToString();
                        lbl__DrugShape.Text = dt.Rows[0]["DrugShape"].ToString();
                        lbl__DrugColour.Text = dt.Rows[0]["DrugColour"].ToString();
                        if (dt.Rows[0]["Status"].ToString() == "1") _lblActive.Checked = true;
                        else _lblActive.Checked = false;
                        if (dt.Rows[0]["autorefill"].ToString() == "1") _lblAutoRefill.Checked = true;
                        else _lblAutoRefill.Checked = false;
                        if (dt.Rows[0]["ProfileOnly"].ToString() == "1") _lblProfileOnly.Checked = true;
                        else _lblProfileOnly.Checked = false;
                        // A RxStatus1 of "6" ticks the hold box.
                        if (dt.Rows[0]["RxStatus1"].ToString() == "6")
                        {
                            _chkHold.Checked = true;
                        }
                        else
                            _chkHold.Checked = false;
                        if (dt.Rows[0]["PrintOnMAR"].ToString() == "1") lbl__MAR.Text = "Yes";
                        else lbl__MAR.Text = "No";
                        // PatientType, Basic_of_cost, DAW and Rx_Origin are integer codes looked
                        // up in DTRxMaster through GetDataField. A non-integer value throws into
                        // the catch below.
                        lbl__Type.Text = GetDataField(dtrxmaster, "Code", Convert.ToInt32(dt.Rows[0]["PatientType"].ToString()));
                        lbl__CostBasic.Text = GetDataField(dtrxmaster, "Code", Convert.ToInt32(dt.Rows[0]["Basic_of_cost"].ToString()));
                        lbl__DAW.Text = GetDataField(dtrxmaster, "Code", Convert.ToInt32(dt.Rows[0]["DAW"].ToString()));
                        lbl__Origin.Text = ClsGeneral.DecodePassword(GetDataField(dtrxmaster, "Code", Convert.ToInt32(dt.Rows[0]["Rx_Origin"].ToString())));
                        lbl__DispStatus.Text = dt.Rows[0]["DStatus"].ToString();
                        lbl__RxStatus.Text = dt.Rows[0]["RxStatus"].ToString();

                        #region Drug Compare
                        try
                        {
                            // This is the same current-versus-history drug comparison as the
                            // verify click, but here it only reveals the compare button. Any error
                            // is ignored, leaving the button hidden.
                            DataTable dtDrug = DB.GetData("select x.drugid,d.drug_Name,x.Patientid,p.Pname from rx_process x left join rx_patient p on p.recordid = x.Patientid left join rx_drug d on d.recordid = x.drugid where x.recordid = " + RecordID);
                            if (dtDrug.Rows.Count > 0)
                            {
                                DataTable dt1 = DB.GetData("select top 1 x.drugid,d.drug_Name,x.Patientid,p.Pname from rx_history  x left join rx_patient p on p.recordid = x.Patientid left join rx_drug d on d.recordid = x.drugid where x.recordid = " + RecordID + " order by x.transid desc ");
                                if (dt1.Rows.Count > 0)
                                {
                                    if (dtDrug.Rows[0]["drugid"].ToString() != dt1.Rows[0]["drugid"].ToString())
                                    {
                                        btn__________Compare.Visible = true;
                                        btn__________Compare.Text = "Drug has been changed, Click here to compare history....";
                                    }
                                }
                            }
                        }
                        catch { }
                        #endregion

                        #region Image Initialization
                        // The placeholder stays unless rx_drug.DrugImage names a file that exists
                        // under DrugImagePath\Images.
                        picDrugImage.Image = BelmeRix.Properties.Resources.noDrugImage;
                        DataTable dtdrugimage = DB.GetData("Select DrugImage from rx_drug where recordid = '" + dt.Rows[0]["DrugID"].ToString() + "'");
                        if (dtdrugimage.Rows.Count > 0)
                        {
                            if (dtdrugimage.Rows[0]["DrugImage"].ToString() != "" && dtdrugimage.Rows[0]["DrugImage"].ToString() != "")
                            {
                                string imagepath = GlobalVariables.DrugImagePath + @"\Images\" + dtdrugimage.Rows[0]["DrugImage"].ToString();
                                if (File.Exists(imagepath))
                                {
                                    picDrugImage.Image = Image.FromFile(imagepath);
                                }
                            }
                            else
                            {
                                picDrugImage.Image = BelmeRix.Properties.Resources.noDrugImage;
                            }
                        }
                        else
                        {
                            picDrugImage.Image = BelmeRix.Properties.Resources.noDrugImage;
                        }

                        txtComment.Text = "";
                        // With a scan list present, a tele-pharmacy user loads scans from the
                        // database through LoadDocImage, and everyone else loads them from files.
                        // Without a list, the placeholder image is shown and also stored as the
                        // box's Tag.
                        if (dt.Rows[0]["ScanRx"].ToString() != "")
                        {
                            if (GlobalVariables.TelePharmacy == "1" && GlobalVariables.TelePharmacyUser == "1")
                            {
                                LoadDocImage(dt.Rows[0]["RxID"].ToString(), dt);
                            }
                            else
                            {
                                RxScannedImages = dt.Rows[0]["ScanRx"].ToString();
                                string[] Imageslist = RxScannedImages.Split(',');

                                // Every listed full-size image that exists on disk is added to
                                // arrScanedImages, tagged with its "//thumb_" name.
                                for (int j = 0; j < Imageslist.Length; j++)
                                {
                                    if (Imageslist[j] != "" && File.Exists(GlobalVariables.SaveScanRxPath + @"//" + Imageslist[j].ToLower().Trim().Replace("thumb_", "").Replace(@"\", "").Replace("//", "")))
                                    {
                                        Image loadedImage = System.Drawing.Image.FromFile(GlobalVariables.SaveScanRxPath + @"//" + Imageslist[j].ToLower().Trim().Replace("thumb_", "").Replace(@"\", "").Replace("//", ""));
                                        loadedImage.Tag = @"//thumb_" + Imageslist[j].ToLower().Trim().Replace("thumb_", "").Replace(@"\", "").Replace("//", "");
                                        arrScanedImages.Add(loadedImage);
                                    }
                                }

                                // The first entry whose thumbnail file exists becomes
                                // picBoxScanRx.Tag.
                                foreach (string img in Imageslist)
                                {
                                    if (img != "" && File.Exists(GlobalVariables.SaveScanRxPath + @"//thumb_" + img.ToLower().Trim().Replace("thumb_", "").Replace(@"\", "").Replace("//", "")))
                                    {
                                        picBoxScanRx.Tag = @"//thumb_" + img.ToLower().Trim().Replace("thumb_", "").Replace(@"\", "").Replace("//", "");
                                        break;
                                    }
                                }

                                try
                                {
                                    // The Tag names the thumbnail, but "thumb_" is stripped before
                                    // loading, so the box shows the full-size image. A null Tag
                                    // throws inside the try and is ignored.
                                    if (picBoxScanRx.Tag.ToString().Trim() != "" && File.Exists(GlobalVariables.SaveScanRxPath + "//" + picBoxScanRx.Tag))
                                    {
                                        picBoxScanRx.Image = System.Drawing.Image.FromFile(GlobalVariables.SaveScanRxPath + "//" + picBoxScanRx.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace(@"\", "").Replace("//", "").Replace(@"\", "").Replace("//", ""));
                                        setScanImageInfo();
                                    }
                                    picBoxScanRx.SizeMode = PictureBoxSizeMode.StretchImage;
                                }
                                catch { }
                            }
                        }
                        else
                        {
                            picBoxScanRx.Image = BelmeRix.Properties.Resources.noRxImage;
                            picBoxScanRx.Tag = BelmeRix.Properties.Resources.noRxImage;
                        }
                        // Refill history is keyed by ParentRxID, while GetNetProfit gets the
                        // queued id.
                        ShowRefillHistory(dt.Rows[0]["ParentRxID"].ToString());
                        GetNetProfit(true, Recordid);
                        #endregion
                    }
                    else
                    {
                        // If no record is found, the method returns after the message; the finally
                        // still focuses the verify button.
                        v.MsgBox("Record Not Found..!!");
                        return;
                    }
                }

                #region Error Handling
                catch (Exception ex)
                {
                    // The full exception text, not only its message, is passed to v.MsgBox.
                    v.MsgBox(ex.ToString());
                    return;
                }
                #endregion
            }

            finally
            {
                // This runs on every exit, but the caller GetNonVerifiedSetting moves focus to the
                // barcode box afterwards.
                btnVerifiedBy.Focus();
                btnVerifiedBy.Select();
            }
        }

        private void LoadDocImage(string RxID, DataTable dtSource)
        {
            try
            {
                // The query filters on the RecordID field rather than the RxID parameter; on the
                // shown call path both come from the same RxID column.
                DataTable dt = DB.GetData("select * from Rx_WebCamRxDocument where RxID='" + RecordID + "'");

                if (dt.Rows.Count > 0)
                {
                    // RxScannedImages is rebuilt from database row ids. For example, rows 7 and 9
                    // give "7.jpg,9.jpg", and each image is tagged with the same name.
                    RxScannedImages = "";

                    byte[] imgDataPreviews = null;

                    foreach (DataRow row in dt.Rows)
                    {
                        try
                        {
                            // The name is appended before decoding, so a row that fails to decode
                            // still appears in the list but adds no image.
                            if (RxScannedImages == "")
                                RxScannedImages = row["Recordid"].ToString().Trim() + ".jpg";
                            else
                                RxScannedImages = RxScannedImages + "," + row["Recordid"].ToString().Trim() + ".jpg";

                            imgDataPreviews = null;
                            imgDataPreviews = System.Convert.FromBase64String(row["ScanRx"].ToString().Trim());
                            MemoryStream stream = new MemoryStream(imgDataPreviews, 0, imgDataPreviews.Length);
                            stream.Write(imgDataPreviews, 0, imgDataPreviews.Length);
                            Image loadedImage = Image.FromStream(stream);
                            loadedImage.Tag = row["Recordid"].ToString().Trim() + ".jpg";
                            arrScanedImages.Add(loadedImage);
                        }
                        catch { }
                    }

                    // The second pass decodes the rows again and shows the first one that decodes,
                    // then stops.
                    foreach (DataRow row in dt.Rows)
                    {
                        try
                        {
                            imgDataPreviews = null;
                            imgDataPreviews = System.Convert.FromBase64String(row["ScanRx"].ToString().Trim());
                            MemoryStream stream = new MemoryStream(imgDataPreviews, 0, imgDataPreviews.Length);
                            stream.Write(imgDataPreviews, 0, imgDataPreviews.Length);
                            Image loadedImage = Image.FromStream(stream);
                            loadedImage.Tag = row["Recordid"].ToString().Trim() + ".jpg";
                            picBoxScanRx.Tag = loadedImage.Tag;
                            picBoxScanRx.Image = loadedImage;
                            picBoxScanRx.SizeMode = PictureBoxSizeMode.StretchImage;
                            setScanImageInfo();
                            break;
                        }
                        catch { }
                    }

                }
                else
                {
                    // Without database rows, the comma-separated ScanRx file list from the loaded
                    // record is used, exactly as in GetNonVerifiedSelectedQ.
                    RxScannedImages = dtSource.Rows[0]["ScanRx"].ToString();
                    string[] Imageslist = RxScannedImages.Split(',');
                    foreach (string img in Imageslist)
                    {
                        if (img != "" && File.Exists(GlobalVariables.SaveScanRxPath + @"//" + img.ToLower().Trim().Replace("thumb_", "").Replace(@"\", "").Replace("//", "")))
                        {
                            Image loadedImage = System.Drawing.Image.FromFile(GlobalVariables.SaveScanRxPath + @"//" + img.ToLower().Trim().Replace("thumb_", "").Replace(@"\", "").Replace("//", ""));
                            loadedImage.Tag = @"//thumb_" + img.ToLower().Trim().Replace("thumb_", "").Replace(@"\", "").Replace("//", "");
                            arrScanedImages.Add(loadedImage);
                        }
                    }

                    foreach (string img in Imageslist)
                    {
                        if (img != "" && File.Exists(GlobalVariables.SaveScanRxPath + @"//thumb_" + img.ToLower().Trim().Replace("thumb_", "").Replace(@"\", "").Replace("//", "")))
                        {
                            picBoxScanRx.Tag = @"//thumb_" + img.ToLower().Trim().Replace("thumb_", "").Replace(@"\", "").Replace("//", "");
                            break;
                        }
                    }

                    try
                    {
                        // The Tag names the thumbnail, but the full-size file is loaded. A null
                        // Tag throws and is swallowed, leaving the box unchanged.
                        if (picBoxScanRx.Tag.ToString().Trim() != "" && File.Exists(GlobalVariables.SaveScanRxPath + "//" + picBoxScanRx.Tag))
                        {
                            picBoxScanRx.Image = System.Drawing.Image.FromFile(GlobalVariables.SaveScanRxPath + "//" + picBoxScanRx.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace(@"\", "").Replace("//", "").Replace(@"\", "").Replace("//", ""));
                            setScanImageInfo();
                        }
                        picBoxScanRx.SizeMode = PictureBoxSizeMode.StretchImage;
                    }
                    catch { }
                }
            }
            catch
            {
            }
        }
        #endregion

        private void GetNetProfit(bool isVisible, string rxid)
        {
        }
    }
}
