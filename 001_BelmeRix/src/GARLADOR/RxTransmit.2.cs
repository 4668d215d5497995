/*
 * Reverses one previously accepted pharmacy claim and turns parsed claim responses into
 * coordination-of-benefits records, working from the rows checked in the form's grid.
 * SingleClaimReversalProcess checks that the selected transmission row can be reversed and can
 * first return a paid Rx from POS. It then builds a reversal request, records a "B2" transmission
 * row, sends the request through a WaitPage popup and reads the reply from
 * GlobalVariables.ClaimResponse; on acceptance it updates the stored statuses and shows
 * ShowResponse2 inside the parent ProcessRx form. InsertCOB parses a response and request into the
 * shared arrResp and arrRequest fields, and COBProcessing uses GetFieldResponse, SearchField,
 * getstring and Formatamount to fill an RxCob with five detail rows. Several fields (TemDt3,
 * TempDt, Request, CBP, arrResp, objCob) are overwritten by whichever method runs last.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Configuration;
using System.Reflection;
using AdvancedPOS.BLL.POS;
using GARLADOR.ClaimProcess;

namespace GARLADOR
{
    public partial class RxTransmit : System.Windows.Forms.Form
    {
        /// <summary>
        /// Takes the Rx_ClaimTransmission record id of the selected row. Returns false when
        /// validation fails or the user declines the POS return, and true otherwise, including when
        /// no response text comes back. Any exception is logged and rethrown to the caller.
        /// </summary>
        public bool SingleClaimReversalProcess(string ClaimTransRecordid)
        {
            try
            {
                // Picks the newest accepted, not yet reversed "B1" row for the same Rx. Because of
                // the descending order, the check below accepts only that newest row: if rows 10
                // and 12 qualify and the user chose 10, row 12 is returned and the choice is
                // refused until 12 is reversed.
                TemDt3 = GARLADOR.BLL.DB.GetData("select top 1 * from Rx_ClaimTransmission where TransactionType = 'B1' and IsClaimAccepted= 1  and isnull(isreversed,0)=0 and rxid in (select rxid from Rx_ClaimTransmission where recordid = '" + ClaimTransRecordid.Replace("'", "''") + "' ) order by recordid desc ");
                if (TemDt3 == null || TemDt3.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("Invalid Rx# selected for Claim Reversal..!!");
                    return false;
                }
                // A Request column whose text is exactly "Request" is treated as migrated data,
                // and such rows are refused.
                if (TemDt3.Rows[0]["Request"].ToString().Trim() == "Request")
                {
                    Validation.v.MsgBox("Migrated Data can not be Reversed..!!");
                    return false;
                }
                if (TemDt3.Rows[0]["recordid"].ToString().Trim() != ClaimTransRecordid.Trim())
                {
                    Validation.v.MsgBox("Invalid Rx# selected..||\r\n\r\n" +
                                        "You have to select the Rx# in reverse sequence, of the way Rx# was transmitted initially, for Claim Reversal Process.");
                    return false;
                }

                // Sent to updatePOSData as "1" only when the Rx has charge-account transactions;
                // it stays "0" otherwise.
                string IsReturnToRPOS = "0";
                // TemDt3 is reused here for the rx_process row, with a null payment status read as
                // '0' and the copay amount taken from fn_GetRxCoapy.
                TemDt3 = GARLADOR.BLL.DB.GetData("select isnull(PaymentStatus,'0') PaymentStatus,RecordID,dbo.fn_GetRxCoapy(RecordID) Amt,IsMigrated  from rx_process where recordid in (select rxid from Rx_ClaimTransmission where recordid = '" + ClaimTransRecordid.Replace("'", "''") + "' ) ");
                if (TemDt3.Rows.Count > 0)
                {
                    // The test is a substring check against "1,", so it matches a status of "1"
                    // and also an empty status.
                    if ("1,".Contains(TemDt3.Rows[0]["PaymentStatus"].ToString()))
                    {
                        if (Validation.v.MsgBoxWarningYesNo("Rx# is already 'Paid'..!!\r\n\r\n" +
                                                             " Do you want to Return Rx # from POS ? ") == DialogResult.Yes)
                        {
                            DataTable dtAcct = GARLADOR.BLL.DB.GetData("Select * from rx_chargeacctransaction where rxid = " + TemDt3.Rows[0]["RecordID"].ToString());
                            if (dtAcct.Rows.Count > 0)
                            {
                                IsReturnToRPOS = "1";
                            }

                            // The POS return happens before anything is transmitted. Answering No
                            // aborts the whole reversal with false.
                            objPOSParent = new POSParent(GlobalData.GlobalVariables.CurrentDate);
                            objPOSParent.updatePOSData(TemDt3.Rows[0]["RecordID"].ToString(), "0",
                                        Convert.ToInt32(GlobalData.GlobalVariables.UserRID),
                                        Convert.ToDecimal(TemDt3.Rows[0]["Amt"].ToString()),
                                        "Rx Discrebancy", IsReturnToRPOS, "",GlobalData.GlobalVariables.RPH_RecordID);
                        }
                        else
                        {
                            return false;
                        }
                    }
                }

                string claimType = "", patientId = "";
                bool IsCOB = false;
                bool IsAccepted = false;
                string PlanId = "", RxID = "";

                DataTable TempDt;
                DataTable TempDt1;
                WaitPage f;
                // Re-reads the selected transmission row. When it covers more than one Rx (RxCount
                // > 1), ParticularRequest is used as the original request; otherwise the Request
                // column is used.
                TempDt = GARLADOR.BLL.DB.GetData("select * from Rx_ClaimTransmission Where recordid in (" + ClaimTransRecordid.ToString() + ")");
                if (TempDt.Rows.Count > 0)
                {
                    if (Convert.ToInt32(TempDt.Rows[0]["RxCount"].ToString()) > 1)
                    {
                        Request = TempDt.Rows[0]["ParticularRequest"].ToString();
                    }
                    else
                    {
                        Request = TempDt.Rows[0]["Request"].ToString();
                    }
                    PlanId = TempDt.Rows[0]["PatInsPlanID"].ToString();
                    RxID = TempDt.Rows[0]["RxID"].ToString() ;
                }
                else
                {
                    // This is caught below, logged and rethrown, so the caller sees this message.
                    throw new Exception("Selected Rx is found invalid for reversal process..!!");
                }
                // IsCOB is set only when the column text is exactly "1".
                if (TempDt.Rows[0]["IsCOB"].ToString().Trim() == "1")
                {
                    IsCOB = true;
                }
                IsAccepted = false;

                // This RESTful instance is used only to build the reverse request from the
                // original one. It is replaced by a Socket instance before transmission.
                CBP = new ClaimBillingProcess(BillingType.RESTful, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                Request = CBP.CreateReverseRequest(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString),
                                                    GlobalData.GlobalVariables.DTRxMaster, Request, ClaimTransRecordid);

                ObjRxTransmission = new GARLADOR.BLL.RxTransmission();
                string ID = "";
                // PatientID and PName stay empty when no row exists for the Rx, and the
                // transmission row is then inserted with empty values.
                TempDt1 = ObjRxTransmission.GetDataByRxID(RxID.ToString());
                if (TempDt1.Rows.Count > 0)
                {
                    patientId = TempDt1.Rows[0]["PatientID"].ToString();
                    claimType = TempDt1.Rows[0]["PName"].ToString();
                }

                // The "B2" row is inserted before sending. Its returned ID ties together the
                // WaitPage, the UpdateClaimStatus call and the response form.
                ID = new GARLADOR.BLL.DB().RXP_Insert_ClaimTranmission(GlobalData.GlobalVariables.ActiveTransmission, IsCOB ? 1 : 0, "B2", patientId, PlanId,
                                                RxID.ToString(), "1", "", "", Request, null, claimType, GlobalData.GlobalVariables.UserRID.ToString(), GlobalData.GlobalVariables.RPH_RecordID.ToString());
                GlobalData.GlobalVariables.ClaimRequest = Request;
                // The Socket-based instance is handed to the WaitPage and is also used below to
                // judge and parse the reply.
                CBP = new ClaimBillingProcess(BillingType.Socket, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));

                // The popup always gets IsCOB = false, whatever the local IsCOB value is.
                f = new WaitPage();
                f.CBP = CBP;
                f.label1.Text = "Reversal Transmitting";
                f.label1.Font = new Font(f.label1.Font.FontFamily, 15f, FontStyle.Bold);
                f.Request = Request;
                f.id = ID;
                f.TransType = "CBP";
                f.IsCOB = false;
                f.Rxid = RxID;

                // After the popup returns, the reply is read only from
                // GlobalVariables.ClaimResponse, so the transmission is expected to leave its
                // result there.
                ClsGeneral.BackGroundPopup(f);
                // The "$hlserror$" marker is matched case-insensitively. For the two
                // ActiveTransmission values named below, the error text is thrown without the
                // marker. For the others, RSI settings are refreshed and a failed refresh throws.
                // A successful refresh falls through, and a marker still present is then shown and
                // returns false.
                if (GlobalData.GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$") || GlobalData.GlobalVariables.ClaimResponse.Contains("Refresh RSI"))
                {
                    if (GlobalData.GlobalVariables.ActiveTransmission.ToLower() == "RelayHealth".ToLower() || GlobalData.GlobalVariables.ActiveTransmission.ToLower() == "RxLinc".ToLower())
                    {
                        throw new Exception(GlobalData.GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", ""));
                    }
                    if (!RefreshRSISetting())
                    {
                        throw new Exception("Setting for Claim Transmission are found Invalid..!!\r\n" +
                                            "Please ask for your administrator help..!!");
                    }
                }
                IsAccepted = false;
                // An empty reply skips all status updates and the response form, and the method
                // still returns true.
                if (GlobalData.GlobalVariables.ClaimResponse != "")
                {
                    if (GlobalData.GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$"))
                    {
                        Validation.v.MsgBox(GlobalData.GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", "").Replace(":",""));
                        // The global reply is cleared so a later transmission does not read this
                        // error again.
                        GlobalData.GlobalVariables.ClaimResponse = "";
                        return false;
                    }
                    if (CBP.IsResponseAccepted(GlobalData.GlobalVariables.ClaimResponse, "B2", RxID, false, PlanId))
                    {
                        if (!IsCOB)
                        {
                            // For a claim that is not COB, Other_cov_Code on the Rx is reset to 0
                            // once the reversal is accepted.
                            GARLADOR.BLL.DB.GetData("update rx_process set Other_cov_Code = 0 where recordid=" + RxID);
                        }
                        IsAccepted = true;
                        arrResp = CBP.ExtactResponse(GlobalData.GlobalVariables.ClaimResponse);
                        // Calls the UpdateClaimStatus procedure with the original transmission id
                        // and the new reversal id.
                        GARLADOR.BLL.DB.GetData("UpdateClaimStatus", "ClaimTransmitID", ClaimTransRecordid, "ID", ID);

                        //'Code for linking the ClaimTransmitId foreign key to rx_cob
                        ObjRxTransmission.Status = "3";
                        ObjRxTransmission.RxID = RxID;
                        ObjRxTransmission.RecordId = 0;
                        ObjRxTransmission.ClaimTransID = ID;
                        ObjRxTransmission.AuthorizationNo = GetFieldResponse(arrResp, "ResponseStatus", "AUTHORIZATIONNUMBER", "");
                        ObjRxTransmission.CreatedBy = GlobalData.GlobalVariables.UserRID;
                        ObjRxTransmission.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                        // The object carries status "3", RecordId 0, the new reversal id and the
                        // authorization number read from the reply. The original transmission
                        // record id is passed separately.
                        ObjRxTransmission.UpdateClaimTransID(ObjRxTransmission, ClaimTransRecordid, GlobalData.GlobalVariables.RPH_RecordID);

                        // Inventory is updated only after an accepted reversal, through the stored
                        // procedure named here.
                        GARLADOR.BLL.DB.GetData("Rx_InventoryUpdateAtRxStatusChange", "@RxID", RxID);

                    }
                    // The response form is shown for both accepted and rejected replies. The
                    // return-to-Rx button appears only when the reversal was accepted, and the
                    // print-queue button is always hidden.
                    frmResonse = new ShowResponse2();
                    frmResonse.ClaimIDs = ID;
                    frmResonse.ClaimType = "Reversal";
                    frmResonse.IsAccepted = IsAccepted;
                    if (IsAccepted)
                        frmResonse.btnReturnToRx.Visible = true;
                    frmResonse.IsCOB = IsCOB;
                    frmResonse.Rxid = RxID;
                    frmResonse.btnSendToPrintQueue.Visible = false;
                    frmResonse.IsShowDiaglog = "0";
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    // When the grid has no rows the form is closed first; the response form is
                    // still loaded into the ProcessRx parent afterward.
                    if (grdRxList.Rows.Count <= 0)
                         this.Close();

                    ((ProcessRx)this.ParentForm).LoadForm(frmResonse);
                    GlobalData.GlobalVariables.ClaimResponse = "";
                    return true;
                }
                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("SingleClaimReversalProcess", "ShowForm", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                throw ex;
            }
            finally
            {

            }
        }
        //'Function for getting the check Detail for the Man Datagrid
        public string GetCheckedDetail(string field)
        {
            // Builds a comma list of the given column for every row whose Select cell shows as
            // checked, then appends "0". For example, checked rows with RecordID 5 and 9 give
            // "5,9,0", and no checked rows give "0". Callers strip the trailing ",0".
            string str = string.Empty;
            try
            {
                for (int i = 0; i <= this.grdRxList.Rows.Count - 1; i++)
                {
                    // The formatted value of the checkbox cell is cast to bool, so the Select
                    // column must be a checkbox column.
                    if ((bool)grdRxList.Rows[i].Cells["Select"].FormattedValue)
                    {
                        str = str + grdRxList.Rows[i].Cells[field].Value.ToString() + ",";
                    }
                }
                str += "0";
                return str;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        //'Function for getting the check selected Detail for the Man Datagrid by index
        public string GetCheckedDetail(string field, int Index)
        {
            // Returns the column value of the Index-th checked row, counting only checked rows
            // from zero. With rows 0, 2 and 3 checked, Index 1 returns row 2's value. It returns
            // "0" when fewer rows are checked.
            string str = string.Empty;
            int j = 0;
            try
            {
                for (int i = 0; i <= this.grdRxList.Rows.Count - 1; i++)
                {
                    if ((bool)grdRxList.Rows[i].Cells["Select"].FormattedValue)
                    {
                        str = grdRxList.Rows[i].Cells[field].Value.ToString();
                        if (Index == j)
                        {
                            return str;
                        }
                        j++;
                    }
                }
                return "0";
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Creates a RESTful billing object only when none exists yet. It then overwrites the
        /// shared arrResp and arrRequest fields with the parsed response and request before handing
        /// off to COBProcessing.
        /// </summary>
        public void InsertCOB(string RxId, string ClaimTransmitID, string PatientInsPlanID, string Response, string IsCOB, string Request, bool IsDeleteExisting, int IsRejected)
        {
            if (CBP == null)
                CBP = new GARLADOR.ClaimProcess.ClaimBillingProcess(GARLADOR.ClaimProcess.BillingType.RESTful, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
            arrResp = CBP.ExtactResponse(Response);
            arrRequest = CBP.ExtactRequest(Request);

            COBProcessing(RxId, ClaimTransmitID, PatientInsPlanID, arrResp, IsCOB, arrRequest, IsDeleteExisting, IsRejected);
        }
        /// <summary>
        /// Builds one RxCob header and exactly five detail rows from the parsed response. It saves
        /// them through Process when IsDeleteExisting is true and through ProcessCOB otherwise.
        /// </summary>
        public void COBProcessing(string RxId, string ClaimTransmitID, string PatientInsPlanID, ArrayList arrResp, string IsCOB, ArrayList arrRequest, bool IsDeleteExisting, int IsRejected)
        {
            // '**********This is to update the Response information for the Dur Code sent bu the  HealthPortalServices(HPS) *******
            string durCodes = "";
            string durcode = "";
            // The reason-for-service field holds a comma list. Up to its first ten entries are
            // mapped from TransmitCode to RecordID in DTRxMaster. Missing or unmatched entries
            // give "" and are skipped, so shorter lists work too.
            durCodes = GetFieldResponse(arrResp, "Response_DUR_PPS", "REASONFORSERVICECODE", "");
            if (durCodes != "" && durCodes != "0")
            {
                for (int i = 0; i <= 9; i++)
                {
                    durcode = SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "Reason_For_Service_Code", "TransmitCode", getstring(durCodes, i, ","), "RecordID", "");
                    if (durcode != "" && durcode != "0")
                    {
                        GARLADOR.BLL.DB.GetData("RXP_InsertDurResponse", "@RxID", RxId, "@DurReasonForServiceCode", durcode);
                    }
                }
            }
            // Counts the Rx's existing COB rows that are neither rejected nor reversed.
            // GetCoverageType turns that count into the next coverage type: with none, transmit
            // code "01"; with one, "02".
            TempDt = GARLADOR.BLL.DB.GetData("Select count(recordid) from rx_cob where isnull(IsRejected,0) = 0 and isnull(isreversed,0) = 0 and  rxid = '" + RxId.Replace("'", "''") + "'");
            totalInsalreadytransmitted = Convert.ToInt32(TempDt.Rows[0][0]);
            covtype = GetCoverageType(totalInsalreadytransmitted);
            objCob = new BLL.RxCob();
            objCob.RxID = RxId.ToString();
            objCob.InsurancePlanId = PatientInsPlanID;
            objCob.ClaimTransmitID = ClaimTransmitID;
            objCob.InternalControlNo = GetFieldResponse(arrResp, "ResponseStatus", "INTERNALCONTROLNUMBER", "");
            objCob.IsReversed = "0";
            objCob.IsRejected = IsRejected.ToString();
            objCob.OP_Coverage_Type = covtype;
            objCob.OP_Id_Qualifier = "893";
            // TempDt now holds the insurance row behind the patient plan. It supplies plan_bin for
            // OP_Id and the override flag checked further down, so nothing may reassign TempDt in
            // between.
            TempDt = GARLADOR.BLL.DB.GetData("select plan_bin,isnull(OverrideCopayToRetailPrice,0) OverrideCopayToRetailPrice  from rx_insurance where recordid in (select convert(bigint, plan_id)  from rx_insuranceplan where recordid in (" + PatientInsPlanID + "))");
            objCob.OP_Id = ClsGeneral.GetDataField(TempDt, "plan_bin", 0);
            objCob.Status = "1";
            //'TO specify wheter the Claim has been reversed to pos to preventinng to updating the claimstatus to 3 for the second revesal
            //'0 Non transmitted or rejected Claim
            //'1 Previously Transmitted and Revesed to Pos;
            //'2 Not previously tranmitted but returned to Pos prior to transmission
            objCob.IsClaimAcceptedUpdated = IsRejected == 1 ? "0" : "1"; //'0 Not Updated,1 Previously updated;
            objCob.IsCob = IsCOB;
            objCob.CreatedBy = GlobalData.GlobalVariables.UserId;
            objCob.AuthorizationNo = GetFieldResponse(arrResp, "ResponseStatus", "AUTHORIZATIONNUMBER", "");
            // Dispensing fee, ingredient cost, patient pay and total paid are normalised through
            // Formatamount; a failed conversion yields null.
            objCob.Fees = Formatamount(GetFieldResponse(arrResp, "Pricing", "DISPENSINGFEEPAID", ""), "", false);
            objCob.Cost = Formatamount(GetFieldResponse(arrResp, "Pricing", "INGREDIENTCOSTPAID", ""), "", false);
            objCob.Copay = Formatamount(GetFieldResponse(arrResp, "ResponsePricing", "PATIENTPAYAMOUNT", ""), "", false);
            objCob.ApprovedByInsAmt = Formatamount(GetFieldResponse(arrResp, "ResponsePricing", "TOTALAMOUNTPAID", ""), "", false);
            objCob.ReimbBasis = GetFieldResponse(arrResp, "ResponsePricing", "BASISOFREIMBURSEMENTDETERMINATION", "");
            // Called before the detail loop, which reads the ResQualifier and ResAmount comma
            // lists by position.
            GetResponsibility(arrResp);
            try
            {
                // When the insurance flag is "1", the four amounts are zeroed and the copay is
                // replaced by fn_GetRetailPriceForKare for this Rx. Any exception is swallowed, so
                // some amounts may stay zeroed and others unchanged.
                if (ClsGeneral.GetDataField(TempDt, "OverrideCopayToRetailPrice", 0) == "1")
                {
                    objCob.Fees = "0.00";
                    objCob.Cost = "0.00";
                    objCob.Copay = "0.00";
                    objCob.ApprovedByInsAmt = "0.00";

                    DataTable dtRetailPriceCal = GARLADOR.BLL.DB.GetData("select dbo.fn_GetRetailPriceForKare(" + RxId.ToString() + ") Copay");
                    if (dtRetailPriceCal.Rows.Count > 0)
                    {
                        objCob.Copay = dtRetailPriceCal.Rows[0]["Copay"].ToString().Trim();
                    }

                }
            }
            catch
            {
            }

            // The array always has five entries. Entries that find no data hold empty strings
            // rather than being left out.
            objCob.arrCOBDetail = new BLL.RxCobDetail[5];
            for (int i = 0; i <= 4; i++)
            {
                objCobDetail = new BLL.RxCobDetail();
                objCobDetail.RxID = objCob.RxID;
                // For a claim that was not rejected, the first detail row gets qualifiers looked
                // up from transmit codes "07" and "06", with the approved amount and the copay.
                // Every other row, and all rows of a rejected claim, take the i-th entries of
                // ResQualifier and ResAmount.
                if (IsRejected == 0 && i == 0)
                {
                    objCobDetail.AmtPaidQualifier = SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Amt_Paid_Qualifier", "TransmitCode", "07", "RecordID", "");
                    objCobDetail.OPAmountPaid = objCob.ApprovedByInsAmt;
                    objCobDetail.OPResponsibilityAmtQuali = SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "TransmitCode", "06", "RecordID", "");
                    objCobDetail.OPResponsibilityAmt = objCob.Copay;
                }
                else
                {
                    objCobDetail.OPResponsibilityAmtQuali = getstring(ResQualifier, i, ",");
                    objCobDetail.OPResponsibilityAmt = getstring(ResAmount, i, ",");
                }
                // Benefit stage qualifier, benefit stage amount and reject code are each the i-th
                // entry of their comma-separated response field. Positions past the end give "".
                objCobDetail.BenifitStageQualifier = SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "Benifit_Stage_Qualifier", "TransmitCode", getstring(GetFieldResponse(arrResp, "ResponsePricing", "BENEFITSTAGEQUALIFIER", ""), i, ","), "RecordID", "");
                objCobDetail.BenifitStageAmt = Formatamount(getstring(GetFieldResponse(arrResp, "ResponsePricing", "BENEFITSTAGEAMOUNT", ""), i, ","), "", false);
                objCobDetail.OPRejectCode = getstring(GetFieldResponse(arrResp, "ResponseStatus", "REJECTCODE", ""), i, ",");
                objCobDetail.Status = "1";
                objCob.arrCOBDetail[i] = objCobDetail;
            }
            // The length is always five, so this always runs. It sets the first row's paid
            // qualifier to "898" over any lookup above, for rejected claims too.
            if (objCob.arrCOBDetail.Length != 0)
            {
                objCob.arrCOBDetail[0].AmtPaidQualifier = "898";
                objCob.arrCOBDetail[0].OPAmountPaid = objCob.ApprovedByInsAmt;
            }
            ArrayList arrCob = new ArrayList();
            arrCob.Add(objCob);
            if (IsDeleteExisting)
            {
                objCob.Process(GlobalData.GlobalVariables.RPH_RecordID, arrCob, RxId);
            }
            else
            {
                objCob.ProcessCOB(GlobalData.GlobalVariables.RPH_RecordID, arrCob, RxId);
            }
         }
        /// <summary>
        /// Returns prefix plus the trimmed value of the named property on the first parsed object
        /// whose type name contains classname, ignoring case. Because this is a substring match,
        /// "Pricing" also matches a type named ResponsePricing, and the first such object in the
        /// list wins. Properties with "_" in their names are skipped. An empty value returns ""
        /// without looking further. On error it shows the message, logs it and returns null.
        /// </summary>
        public string GetFieldResponse(ArrayList MyArr, string classname, string fieldname, string prefix)
        {
            try
            {
                object o;
                PropertyInfo[] props;

                string val = "";
                foreach (object tmp in MyArr)
                {
                    if (tmp.GetType().ToString().Trim().ToLower().Contains(classname.Trim().ToLower()))
                    {
                        o = Activator.CreateInstance(tmp.GetType());
                        props = tmp.GetType().GetProperties();
                        foreach (PropertyInfo itm in props)
                        {
                            val = "";
                            if (!itm.Name.Contains("_") && itm.Name.Trim().ToLower() == fieldname.Trim().ToLower())
                            {
                                val = itm.GetValue(tmp, null) == null ? string.Empty : itm.GetValue(tmp, null).ToString().Trim();
                                if (!String.IsNullOrEmpty(val))
                                {
                                    // Line breaks and the literal text "<1D>" are removed from the
                                    // value before the prefix is added.
                                    return prefix + val.Replace("\r\n", "").Replace("<1D>", "");
                                }
                                else
                                {
                                    return "";
                                }
                            }
                        }
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "GetFieldResponse", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return null;
            }
        }
        /// <summary>
        /// FieldToSearch and fieldtosearch are different parameters: the first is the column
        /// compared with FieldValue, the second is the column returned. Rows are first narrowed by
        /// TypeName = TypeValue. When several rows match, the last one wins because the loop does
        /// not stop. An empty FieldValue returns "" at once, and a non-empty result gets Prefix in
        /// front.
        /// </summary>
        public string SearchField(DataTable DtSource, string TypeName, string TypeValue, string FieldToSearch, string FieldValue, string fieldtosearch, string Prefix)
        {
            try
            {
                if (FieldValue.Trim() == "") return "";
                string s = "";
                // TypeValue is lowercased before filtering, so rows whose type differs in case
                // match only when the table compares case-insensitively, which is the DataTable
                // default.
                DataRow[] dr = DtSource.Select(TypeName + "='" + TypeValue.Trim().ToLower() + "'");
                foreach (DataRow rw in dr)
                {
                    if ((rw[FieldToSearch] == null ? "" : rw[FieldToSearch].ToString().Trim().ToLower()) == FieldValue.Trim().ToLower())
                    {
                        s = (rw[fieldtosearch] == null ? "" : rw[fieldtosearch].ToString().Trim());
                    }
                }
                return s.Trim() == "" ? "" : (Prefix + s.Trim());
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "SearchField", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return null;
            }
        }
        public string Formatamount(string str, string prefix, bool ShowDollerSign)
        {
            try
            {
                // Passes DTRxMaster along to the shared formatter. Any failure is shown, logged
                // and turned into null.
                return ClsGeneral.Formatamount(str, prefix, GlobalData.GlobalVariables.DTRxMaster, ShowDollerSign);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "Formatamount", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return null;
            }
        }
        /// <summary>
        /// Every "#_V_S_#" is turned into a comma before splitting, so it acts as an extra
        /// separator: "A#_V_S_#B,C" with index 1 gives "B". A blank input or an index past the end
        /// gives "". A separator longer than one character fails in Convert.ToChar and, like a null
        /// input, ends in the catch returning null.
        /// </summary>
        public string getstring(string str, int index, string sep)
        {
            try
            {
                if (str.Trim() == "") return "";
                str = str.Replace("#_V_S_#", ",");
                string[] strArr = str.Split(Convert.ToChar(sep));
                if (strArr.Length <= index) return "";
                return strArr[index] == null ? "" : strArr[index].ToString();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "getstring", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return null;
            }
        }
        /// <summary>
        /// Maps an existing-coverage count of 0 to 8 onto transmit codes "01" to "09" (2 gives
        /// "03"). It then returns the RecordId of the DTRxMaster row of type OP_Coverage_Type with
        /// that code. Counts outside 0 to 8 return "0".
        /// </summary>
        public string GetCoverageType(int code)
        {
            string StrTransmitCode = "";
            try
            {
                switch (Convert.ToInt32(code))
                {
                    case 0:
                        StrTransmitCode = "01";
                        break;
                    case 1:
                        StrTransmitCode = "02";
                        break;
                    case 2:
                        StrTransmitCode = "03";
                        break;
                    case 3:
                        StrTransmitCode = "04";
                        break;
                    case 4:
                        StrTransmitCode = "05";
                        break;
                    case 5:
                        StrTransmitCode = "06";
                        break;
                    case 6:
                        StrTransmitCode = "07";
                        break;
                    case 7:
                        StrTransmitCode = "08";
                        break;
                    case 8:
                        StrTransmitCode = "09";
                        break;

                }
                if (StrTransmitCode == "") return "0";
                return ClsGeneral.SearchDataField(GlobalData.GlobalVariables.DTRxMaster, "RecordId", "type='OP_Coverage_Type' and  TransmitCode= '" + StrTransmitCode + "'");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "GetCoverageType", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return null;
            }
        }
        /// <summary>
        /// Decides which ids to transmit. With nothing checked it returns an empty array; with one
        /// checked row, that row's RecordID. With several, it returns only the first RecordID
        /// unless the first row's insurance allows Multiple_Claim_Transmittals. Otherwise it
        /// gathers up to four RXID values from checked rows matching the first row's patient, fill
        /// date and insurance. The grouped path returns RXID values, while the other paths return
        /// RecordID values.
        /// </summary>
        private string[] GetSelectRxIDs()
        {
            string[] created;
            string strids = "";
            string multiClaimTran = "";
            int count = 1;

            // Stripping ",0" removes GetCheckedDetail's terminator, so "5,9,0" becomes "5,9" and a
            // lone "0" is left when nothing is checked.
            strcheckedRecordID = GetCheckedDetail("RecordID").Replace(",0", "");
            if (strcheckedRecordID == null || strcheckedRecordID == "" || strcheckedRecordID == "0")
            {
                Validation.v.MsgBox("Invalid Rx selected..!!");
                return created = new string[0];
            }
            else if (strcheckedRecordID.Split(',').Length == 1)
            {
                created = new string[1];
                created[0] = strcheckedRecordID;
                return created;
            }
            string InsuranceID = GetCheckedDetail("InsuranceID", 0);
            string PatientID = GetCheckedDetail("PatientID", 0);
            string FillDt = GetCheckedDetail("FillDate", 0);

            GARLADOR.BLL.Insurance IBAL = new GARLADOR.BLL.Insurance();
            DataTable Idt = IBAL.GetID(Convert.ToInt64(InsuranceID));
            if (Idt != null && Idt.Rows.Count > 0)
            {
                multiClaimTran = Idt.Rows[0]["Multiple_Claim_Transmittals"].ToString();
            }
            // Any value other than "1", including a missing insurance row, limits transmission to
            // the first checked row.
            if (multiClaimTran.ToLower().Trim() != "1")
            {
                created = new string[1];
                created[0] = GetCheckedDetail("RecordID", 0);
                return created;
            }

            for (int i = 0; i <= this.grdRxList.Rows.Count - 1; i++)
            {
                if ((bool)grdRxList.Rows[i].Cells["Select"].FormattedValue)
                {
                    if (PatientID == grdRxList.Rows[i].Cells["PatientID"].Value.ToString()
                         && FillDt == grdRxList.Rows[i].Cells["FillDate"].Value.ToString()
                         && InsuranceID == grdRxList.Rows[i].Cells["InsuranceID"].Value.ToString())
                    {
                        // count starts at 1 and grows after each added id, so the loop stops once
                        // four ids are collected.
                        if (count > 4)
                        {
                            break;
                        }
                        strids = strids + grdRxList.Rows[i].Cells["RXID"].Value.ToString() + ",";
                        count++;
                    }
                }
            }
            if (strids != "")
            {
                // Removes the trailing comma before splitting.
                strids = strids.Remove(strids.Length - 1);
                string[] arr = strids.Split(',');
                // If only the first row matched, the single-row result is its RecordID, matching
                // the one-row path above.
                if (arr.Length == 1)
                {
                    created = new string[1];
                    created[0] = GetCheckedDetail("RecordID", 0);
                    return created;
                }
                else
                {
                    return strids.Split(',');
                }
            }
            else
            {
                return created = new string[0];
            }
        }
    }
}
