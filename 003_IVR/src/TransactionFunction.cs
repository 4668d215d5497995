/*
 * Turns one fixed-width IVR request string into a stored, answered transaction and returns the
 * fixed-width reply. GetRequest logs the raw text, splits off the 19-character header and reads
 * the two-letter transaction code. IncomingMessageToClass then fills a request object whose class
 * name and field layout come from IVRTransactionClass and IVRTransClassField. A query built from
 * that object runs next, and OutgoingMessage turns its first result set's class and its second's
 * first row into a space-padded reply, logged to IVROutgoingMessage. GetClassobjectByName,
 * SetClassProperty and GetFullStringWithWhiteSpace are the reflection and padding helpers that
 * both directions share.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace IVR
{
    public class TransactionFunction
    {
        /// <summary>
        /// Connection string handed to every GARLADOR.BLL.DB call in this class, so it has to be
        /// assigned before GetRequest runs.
        /// </summary>
        public string connection = "";

        /// <summary>
        /// Doubles each single quote so text can sit inside a quoted SQL literal, e.g. it's becomes
        /// it''s. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
       
        /// <summary>
        /// Returns what OutgoingMessage builds for an LT or FT request. Any other code returns
        /// "Invalid Message.", an insert that gives no ID row returns "Invalid Message", and an
        /// exception returns "Error:Invalid Message".
        /// </summary>
        public string GetRequest(string ResponseMsg)
        {
            string insertedID = "0";
            string sqlQuery = "";
            string functionResult;
           
            try
            {
                // The raw message is stored first so that every later outcome, errors included,
                // can be logged against this row's ID. IDENT_CURRENT reads the table's last
                // identity value in the same batch.
                DataTable dt_Request = GARLADOR.BLL.DB.GetData("insert into IVRIncomingMessage (CreatedDate,IncomingMessage) values" +
                "(getdate(), '"+SqlText(ResponseMsg)+"'); select IDENT_CURRENT('IVRIncomingMessage') ID;",connection);
                if (dt_Request.Rows.Count > 0)
                {
                    insertedID =dt_Request.Rows[0]["ID"].ToString() ;
                    CommonTransHeader cth = new CommonTransHeader();

                    // A header starting "R0400LT" yields the code "LT". A message shorter than 19
                    // characters makes Substring throw and lands in the catch.
                    string tmhead = ResponseMsg.Substring(0, cth.TotalMsgLength);
                    ResponseMsg = ResponseMsg.Remove(0, cth.TotalMsgLength);
                    string reqcode = tmhead.Substring(cth.MessageType_Size + cth.Version_Size ,cth.TransactionType_Size );

                    // Maps the two-letter code to the request class name and its RecordID, which
                    // IncomingMessageToClass uses to fetch the field layout.
                    DataTable dt_ResponseHeader = GARLADOR.BLL.DB.GetData("Select recordID,ClassName,TotalSize from IVRTransactionClass where code='" + SqlText(reqcode) + "';", connection);

                    object RequestClassActivate;
                    IncomingMessageToClass(dt_ResponseHeader,out RequestClassActivate, ResponseMsg);

                    string RequestClassCode = "";
                    DataSet dt_Outgoing = null;
                    // For LT the reply class is LR. If no class row matched, the object is still
                    // the string set by IncomingMessageToClass, and the cast below throws.
                    if (reqcode == "LT")
                    {
                        LookupTrans LT = (LookupTrans)RequestClassActivate;

                        RequestClassCode = "LR";

                        sqlQuery = " exec rxp_IVR_LT '" + RequestClassCode + "','"
                            + LT.RxNumber + "','"
                            + LT.RecordStoreNo +"','"
                            + LT.PickUpStoreNo+"','"
                            + LT.PIN +"','"
                            + SqlText(LT.Reserved) + "','" + reqcode + "','" + insertedID+"'";
                    }
                    else if (reqcode == "FT")
                    {
                        FillTrans FT = (FillTrans)RequestClassActivate;
                        RequestClassCode = "FR";
                         string pickupdate =Convert.ToString  ( FT.PickUpDate)==null?"":Convert.ToString  ( FT.PickUpDate);

                        // The batch yields the result sets OutgoingMessage needs. First comes the
                        // FR class row. Then every parsed field is copied onto the incoming row,
                        // and a reply row follows for the Rx group. With no rx_process rows for
                        // the Rx number, that row has Status 'R' and Reserved 'Not Found'.
                        // Otherwise the newest record ID is taken, an Rx_RefillResponse row is
                        // inserted for it, and a row with Reserved 'Successfully' is returned.
                        sqlQuery = "Select recordID,ClassName,TotalSize from IVRTransactionClass where code='" + RequestClassCode + "';" +
                            " update IVRIncomingMessage set MessageType='" + reqcode + "',RxNumber=" + FT.RxNumber + ",StoreID= " + FT.RecordStoreNo + ",PickupStoreID="
                            + FT.PickUpStoreNo + ", PIN=" + FT.PIN + ",Reserved= '" + SqlText(FT.Reserved)
                            + "', OrderQty=" + FT.OrderQty + ",PickupDate='" + pickupdate +"',PickupTime="
                            + FT.PickUpTime + ",DeliveryMethod='" + SqlText(FT.DeliveryMethod) + "',PaymentMethod='" + SqlText(FT.PaymentMethod) + "',CallBackPhoneNo="
                            + FT.CallBackPhoneNo + ",Comment='" + SqlText(FT.Comment) + "',AuthorizeAdditionalRefills='" + SqlText(FT.AuthorizeAdditionalRefills) + "',UniqueID='" + FT.UniqueOrderID
                            + "',ReadyCallRequestInd='" + SqlText(FT.ReadyCallRequestInd) + "',ReadyCallVia='" + SqlText(FT.ReadyCallVia) + "',ReadyCallDestination='" + SqlText(FT.ReadyCallDestination)
                            + "' ,ReadyCallCellularProvider='" + SqlText(FT.ReadyCallCellularProvider) + "',RxCallAutoNotfyProfileSetting='"
                            + SqlText(FT.RxCallAutoNotifyProfileSetting) + "',FaxRequestID='" + SqlText(FT.FaxRequestID) + "',AuthorizegenericSubst='" + SqlText(FT.AuthorizegenericSubst)
                            + "',VoiceMailWaiting='" + SqlText(FT.VoiceMailWaiting) + "',FaxStatus='" + SqlText(FT.FaxStatus) + "',LanguageIndicator='" + SqlText(FT.LanguageIndicator) + "' where recordid = "
                            + insertedID + "; if((Select count(0)from rx_process p where rxgroupid=" +
                            FT.RxNumber + ")=0) begin  Select '" + FT.RxNumber + "' RxNumber,'" + FT.RecordStoreNo + 
                            "'  StoreNo,'R' Status,'Not Found' Reserved ; end  else begin  declare @qtyrem varchar(10)  declare @Rxid bigint "+
                            "Select top 1 @Rxid = p.recordid,@qtyrem  =  dbo.getQtyRem(p.parentRxID)  from rx_process p where rxgroupid=" +
                            FT.RxNumber + "  order by p.recordid desc;  if isnumeric(@qtyrem) = 0 set @qtyrem = '0'   set @qtyrem = 'A' insert "+
                            "into Rx_RefillResponse (REFID,Sourcetype,CreatedDate,IsRead  ,IsAccepted,RefRxID) values('" + insertedID +
                            "',3,getdate() ,0,'True',@Rxid )   select '" + FT.RxNumber +"' RxNumber,'" + FT.RecordStoreNo+
                            "'  StoreNo,  @qtyrem Status,'Successfully' Reserved,  @Rxid RxID end  Select '" + FT.RxNumber + "';"
                            ;
                    }
                    else
                    {
                        // Any code other than LT or FT is answered here at once and never reaches
                        // OutgoingMessage.
                        sqlQuery = " insert into IVROutgoingMessage ( IncomingID,CreatedDate,OutgoingMessage) values"
                                    + "('" + insertedID + "',getdate(), 'Invalid Message.');";
                                    GARLADOR.BLL.DB.GetData(sqlQuery, connection);
                                 functionResult = "Invalid Message.";
                                 return functionResult;
                    }

                    // OutgoingMessage reads Tables[0] as the reply class row and Tables[1] as the
                    // reply values, so the LT procedure must return its result sets in that order.
                    // Fewer than two tables makes this line throw.
                    dt_Outgoing = GARLADOR.BLL.DB.GetDataSet(sqlQuery, connection);
                    functionResult = OutgoingMessage(null, dt_Outgoing.Tables[0], dt_Outgoing.Tables[1], RequestClassCode, reqcode, tmhead,
                     true, RequestClassCode, insertedID);

                }
                else
                {
                    // Reached only when the insert returned no row, so the outgoing row carries
                    // IncomingID 0.
                    sqlQuery = " insert into IVROutgoingMessage ( IncomingID,CreatedDate,OutgoingMessage) values"
                                + "('" + insertedID + "',getdate(), 'Invalid Message');";
                    GARLADOR.BLL.DB.GetData(sqlQuery, connection);
                     functionResult = "Invalid Message";
                }

             
            }
            catch(Exception ex)
            {

                // An error row is written only if the raw message was already logged, and the
                // exception text has its quotes doubled as SqlText would. The caller gets the same
                // generic error string whatever the cause.
                if (insertedID != "0")
                {
                    sqlQuery = " insert into IVROutgoingMessage ( IncomingID,CreatedDate,OutgoingMessage) values"
                                + "('" + insertedID + "',getdate(), 'Error:" + ex.Message.Replace("'", "''") + "');";
                    GARLADOR.BLL.DB.GetData(sqlQuery, connection);
                }
                 functionResult = "Error:Invalid Message";
            }

            return functionResult;
        }

        /// <summary>
        /// Cuts ResponseMsg, the body after the header, into consecutive fixed-size pieces and
        /// assigns each to the same-named field on a new instance of the class named in the header
        /// row. For example, fields of size 3 and 2 over "AB 12X" take "AB " and then "12", store
        /// "AB" and "12", and leave "X" unread.
        /// </summary>
        public void IncomingMessageToClass(DataTable dtResponseHeader,out object ResponseClassActivate, string ResponseMsg)
        {
            // With no class row the out value stays this string rather than a request object, so a
            // caller's cast to a request class fails.
            ResponseClassActivate = "";
            if (dtResponseHeader.Rows.Count > 0)
            {
                ResponseClassActivate = GetClassobjectByName(dtResponseHeader.Rows[0]["ClassName"].ToString());

                // The query has no ORDER BY, and fields are cut in the order the rows come back,
                // so that order has to match the wire layout.
                DataTable dtResponseClass = GARLADOR.BLL.DB.GetData("Select RecordID, FieldName, FieldSize from IVRTransClassField where TransClassID= "
                          + dtResponseHeader.Rows[0]["RecordID"] + " ;", connection);

                if (dtResponseClass.Rows.Count > 0)
                {
                    string pValue;
                    foreach (DataRow dr in dtResponseClass.Rows)
                    {
                        pValue = "";
                        // A field longer than what remains is skipped without consuming input, so
                        // any later, shorter field is read from the same position.
                        if (Convert.ToInt32(dr["FieldSize"].ToString()) <= ResponseMsg.Length)
                        {
                            pValue = ResponseMsg.Substring(0, Convert.ToInt32(dr["FieldSize"].ToString()));
                            // All spaces are removed, inside values too, so padded text like "A B
                            // " is stored as "AB".
                            SetClassProperty(ResponseClassActivate, dr["FieldName"].ToString(), pValue.Replace(" ", ""));

                            ResponseMsg = ResponseMsg.Remove(0, Convert.ToInt32(dr["FieldSize"].ToString()));
                        }
                    } 
                }
            }
        }

        /// <summary>
        /// Creates the class named in dtHeaderTableForResponse and walks its field rows in query
        /// order. For each field it takes the same-named column from the first row of
        /// dtResponseClassFieldTable, pads or cuts it to FieldSize, sets it on the object and
        /// appends it to the body. The body follows the rewritten request header, and the whole
        /// reply is logged to IVROutgoingMessage. The RequestClassActivate argument is replaced
        /// before it is used.
        /// </summary>
        public string OutgoingMessage(object RequestClassActivate,DataTable dtHeaderTableForResponse,DataTable dtResponseClassFieldTable,
            string RequestClassCode,string TransType,string ResponseMsgHeader,bool IsMsgHeaderRetrun,string ClassType,string InsertedRecordID)
        {
            
            try
            {
                // With no header row nothing is built or logged, and the request header comes back
                // unchanged when IsMsgHeaderRetrun is true.
                if (dtHeaderTableForResponse.Rows.Count > 0)
                {
                    RequestClassActivate = GetClassobjectByName(dtHeaderTableForResponse.Rows[0]["ClassName"].ToString());

                    DataTable dtResponseClass = GARLADOR.BLL.DB.GetData("Select RecordID, FieldName, FieldSize from IVRTransClassField where TransClassID = "
                             + dtHeaderTableForResponse.Rows[0]["RecordID"] + " ;", connection);

                    if (dtResponseClass.Rows.Count > 0)
                    {
                        string ResponseMsg = "";
                        string value = "";
                        foreach (DataRow dr in dtResponseClass.Rows)
                        {
                            // A column missing from the field table, or a field table with no
                            // rows, throws here and goes to the catch. Values keep their padding,
                            // so string fields on the reply object hold trailing spaces.
                            value = GetFullStringWithWhiteSpace(dtResponseClassFieldTable.Rows[0][dr["FieldName"].ToString()].ToString(), Convert.ToInt32(dr["FieldSize"].ToString()));
                            SetClassProperty(RequestClassActivate, dr["FieldName"].ToString(), value);

                            ResponseMsg = ResponseMsg + value;
                        }
                        // Swaps the request code for the reply code, e.g. "R0400LT..." becomes
                        // "R0400LR...". A header that does not contain "R0400" followed by the
                        // request code is left as it is.
                        ResponseMsgHeader = ResponseMsgHeader.Replace("R0400" + TransType, "R0400" + RequestClassCode);

                        ResponseMsgHeader = ResponseMsgHeader + ResponseMsg;

                        string insertResponseMsg = "";
                        // Only LR and FR replies get a log row built here.
                        if (ClassType == "LR")
                        {
                            
                            LookUpReply lookuprp = (LookUpReply)RequestClassActivate;
                             string CustomerRxCallAutoNotifyProfileDate = Convert.ToString(lookuprp.CustomerRxCallAutoNotifyProfileDate);
                            string  expiredate =Convert.ToString( lookuprp.ExpireDate);
                            string lastfilldate =Convert.ToString( lookuprp.LastFillDate);
                            string firstfilldate = Convert.ToString(lookuprp.FirstFillDate);
                            insertResponseMsg = "insert into IVROutgoingMessage ( IncomingID,MessageType,Status,RxNumber,ReassingRXNumber,RefillRemaining,"
                             + "QuantityRemaining,ExpirationDate,LastFillDate,LastFillDaySupply,LastFillQuantity,LastFillPrice,FirstFillQuantity,FirstFillDate,"
                               + "OriginalRefillsAuthorized,LastFillStatus,StatusInQueue,NonSafetyCap,ThirdPartyProvider1,ThirdPartyProvider2,"
                               + "Direction,SSN,CustomerName,CustomerBirthDate,CustomerPhone1,CustomerPhone2,CustomerStreetAddress,CustomerCity,CustomerState,"
                               + "CustomerZip,CustomerStoreChargeAccount,CustomerEmail,CustomerCell,CustomerCellSVCProvider,CustomerGender,"
                               + "CustomerRxCallAutoNotifyProfileSetting,CustomerRxCallAutoNotifyProfileDate,DrugName,DrugNDC,DrugSchedule,DrugManufacture,"
                               + "DrugQtyOnHand,DrugSubstitutedForNDC,DrugOfferGenericSubstitution,DrugTranferAllowedIndicator,DoctorName,DoctorPhone,"
                               + "DoctorFaxNumber,DoctorStreetAddress,DoctorCity,DoctorState,DoctorZip,DoctorPreferredContactMethod,RefillInQueue,"
                               + "Reserved,CreatedDate,OutgoingMessage) "
                               + " values(" + InsertedRecordID + ",'" + ClassType + "','" + SqlText(lookuprp.Status) + "','" + SqlText(lookuprp.RxNumber) + "','"
                               + SqlText(lookuprp.ReassignRxNumber) + "','" + SqlText(lookuprp.RefillRemaining) + "'," + lookuprp.QtyRemaining + ",'" + expiredate + "' ,'"
                               + lastfilldate + "'," + lookuprp.LastFillDaySupply + "," + lookuprp.LastFillQty + "," + lookuprp.LastFillPrice + "," + lookuprp.FirstFillQty
                               + ",'" + firstfilldate + "'," + lookuprp.OriginalRefillsAuthorized + ",'" + SqlText(lookuprp.LastFillstatus) + "','" + SqlText(lookuprp.StatusInQueue)
                               + "','" + SqlText(lookuprp.NoneSafetyCaps) + "','" + SqlText(lookuprp.ThirdPartyProvider1) + "','" + SqlText(lookuprp.ThirdPartyProvider2) + "','"
                               + SqlText(lookuprp.Directions) + "','" + SqlText(lookuprp.SSN) + "','" + SqlText(lookuprp.CustomerName) + "','" + lookuprp.CustomerBirthDate + "','"
                               + lookuprp.CustomerPhone1 + "','" + lookuprp.CustomerPhone2 + "','" + SqlText(lookuprp.CustomerStreetAddress) + "' ,'"
                               + SqlText(lookuprp.CustomerCity) + "' ,'" + SqlText(lookuprp.CustomerState) + "','" + lookuprp.CustomerZip + "','" + SqlText(lookuprp.CustomerStoreChargeAcc) + "','" + SqlText(lookuprp.CustomerEmail) + "','"
                               + lookuprp.CustomerCellNo + "','" + SqlText(lookuprp.CustomerCellSVCProvider) + "','"
                               + SqlText(lookuprp.CustomerGender) + "','" + SqlText(lookuprp.CustomerRxCallAutoNotifyProfileSetting) + "','" + CustomerRxCallAutoNotifyProfileDate
                               + "','" + SqlText(lookuprp.DrugName) + "','" + SqlText(lookuprp.DrugNDC) + "'," + lookuprp.DrugSchedule + ",'" + SqlText(lookuprp.DrugManufacture) + "',"
                               + lookuprp.DrugQtyInHand + ",'" + SqlText(lookuprp.DrugSubstitutedForNDC) + "','" + SqlText(lookuprp.DrugOfferGenericSub) + "','" + SqlText(lookuprp.DrugTransferAllowIndicator)
                               + "','" + SqlText(lookuprp.DoctorName) + "' ,'" + lookuprp.DoctorPhone + "' ,'" + lookuprp.DoctorFaxNo + "','" + SqlText(lookuprp.DoctorStreetAddress) + "','"
                               + SqlText(lookuprp.DoctorCity) + "','" + SqlText(lookuprp.DoctorState) + "'," + lookuprp.DoctorZip + ",'" + SqlText(lookuprp.DoctorPreferredContactMethod) + "',"
                               + lookuprp.RefillInQueue + ",'" + SqlText(lookuprp.DrugReserved) + "',getDate(), '" + SqlText(ResponseMsgHeader) + "');";
                        }
                        else if (ClassType == "FR")
                        {
                           
                            FillReply frply = (FillReply)RequestClassActivate;
                                insertResponseMsg = " insert into IVROutgoingMessage ( IncomingID,MessageType,RxNumber,Status,Store#,Reserved,CreatedDate,OutgoingMessage) "
                              + " values(" + InsertedRecordID + ",'" + ClassType + "','" + frply.RxNumber + "','" + SqlText(frply.Status) + "','" + SqlText(frply.StoreNo) + "','"
                              + SqlText(frply.Reserved) + "',getdate(), '" + SqlText(ResponseMsgHeader) + "');";
                        }
                        GARLADOR.BLL.DB.GetData(insertResponseMsg, connection);

                       
                    }
                }
                

            }
            catch(Exception ex)
            {
                // The failure goes to the shared error log with the global application details,
                // and a fixed error text is returned in place of the reply.
                GARLADOR.DAL.Errorlog.WriteError("IVR.Transaction", "OutgoingMessage", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,GlobalData.GlobalVariables.PharmacyName
                   , GlobalData.GlobalVariables.ApplicationFolderName+" -  "+GlobalData.GlobalVariables.ApplicationVersion+" -  "+GlobalData.GlobalVariables.ComputerName);
                  
                return "Error occured in Response";
            }

            // GetRequest passes true. With false the reply is still logged, but an empty string is
            // returned.
            if (IsMsgHeaderRetrun)
            {
                return ResponseMsgHeader;
            }
            else
                return "";
        }

        /// <summary>
        /// Creates an instance of a class in namespace IVR from its bare name through its
        /// parameterless constructor. A blank or whitespace name returns null.
        /// </summary>
        public object GetClassobjectByName(string ClassName)
        {
            if (ClassName.Trim() == "")
            {
                return null;
            }
            // Type.GetType with a namespace-qualified name searches only the calling assembly and
            // mscorlib. An unfound name gives null, and CreateInstance then throws
            // ArgumentNullException.
            Type ClsType = Type.GetType("IVR." + ClassName);

            object MyClsObj = Activator.CreateInstance(ClsType);
            return MyClsObj;
        }

        /// <summary>
        /// Finds the public field whose name matches PropertyName, ignoring case, and converts
        /// pValue to that field's type. No match leaves the object untouched. Returns the object it
        /// was given.
        /// </summary>
        public object SetClassProperty(object MyClsObj, string PropertyName, string pValue)
        {
            System.Reflection.FieldInfo Fld;
            System.Reflection.FieldInfo[] MyFld = MyClsObj.GetType().GetFields();
            string ss;
            foreach (System.Reflection.FieldInfo fieldInfo in MyFld)
            {

                ss = "";
                ss = fieldInfo.Name.ToString().Trim();
                if (PropertyName.ToUpper() == ss.ToUpper())
                {
                    Fld = MyClsObj.GetType().GetField(fieldInfo.Name);
                    if (Fld.FieldType.ToString() == "System.Int32")
                    {
                        // Blank becomes 0. Otherwise '.', '-' and '/' are stripped before parsing,
                        // so "12.50" becomes 1250 and "-5" becomes 5, while letters throw
                        // FormatException.
                        Fld.SetValue(MyClsObj, pValue.Trim() == "" ? 0 : Convert.ToInt32(pValue.Trim().Replace(".", "").Replace("-", "").Replace("/", "")));
                    }
                    else if (Fld.FieldType.ToString() == "System.Int64")
                    {
                        Fld.SetValue(MyClsObj, pValue.Trim() == "" ? 0 : Convert.ToInt64(pValue.Trim().Replace(".", "").Replace("-", "").Replace("/", "")));
                    }
                    else if (Fld.FieldType.ToString() == "System.Decimal")
                    {
                        // Decimals keep their point, so "12.50" stays 12.50.
                        Fld.SetValue(MyClsObj, pValue.Trim() == "" ? 0 : Convert.ToDecimal(pValue.Trim()));
                    }
                    else
                    {
                        // String fields get pValue exactly as passed, untrimmed.
                        Fld.SetValue(MyClsObj, pValue);
                    }
                }
            }
            
            return MyClsObj;
        }

        /// <summary>
        /// Right-pads with spaces or truncates to exactly size characters, so ("AB", 4) gives "AB
        /// " and ("ABCDEF", 4) gives "ABCD".
        /// </summary>
        public string GetFullStringWithWhiteSpace(string value, int size)
        {
            if (value.Length < size)
            {
                while (value.Length < size)
                {
                    value = value + " ";
                }
                return value;
            }
            else if (value.Length > size)
            {
                return value.Remove(size, value.Length - size);
            }
            else
                return value;
        }
      
    }


}
