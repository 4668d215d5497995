/*
 * Sends JSON and query-string requests over HTTPS to one remote REST host for product
 * verification, investigation notices, order posts and master-data records. Each public request
 * method resets the shared Url field to the base host and appends its endpoint path. It then adds
 * any nonblank trimmed arguments as path segments or query parameters, builds a JSON body by
 * string concatenation, and hands the URL, body and verb to the single sending helper. The helper
 * attaches the subscription-key header, writes the body only for POST or PUT, and returns either
 * the response text or an exception message. Because Url is an instance field rewritten on every
 * call, one instance holds only the most recent request address.
 */
using GlobalData;
using System;
using System.IO;
using System.Net;
using System.Text;

namespace BelmeRix
{
    class LSPedia
    {
        /// <summary>
        /// Base host address. Every request method overwrites it with the base and then appends to
        /// it, so after a call it holds the full address of the last request, path and query
        /// included.
        /// </summary>
        public string Url = "https://onescantest.lspedia.com/";
        /// <summary>
        /// Sent as the subscription-key header. The helper reassigns this field before every send,
        /// so a value set from outside between calls does not reach the request.
        /// </summary>
        public string ApiKey = "YOUR_API_KEY";
        /// <summary>
        /// Performs one HTTP call and returns its outcome as a string: the full response body on
        /// success, or the exception's Message on any failure, including null arguments, network
        /// errors and non-success statuses. Callers get text either way and must tell error text
        /// from data by its content. The verb is matched case-insensitively after trimming. "post"
        /// and "put" write jsonString as the body; any other value, such as "GET", leaves the
        /// request at its default GET method with no body.
        /// </summary>
        public string SendJsonRequestToLsPedia(string url, string jsonString, string RequestType)
        {
            try
            {
                ApiKey = "YOUR_API_KEY";
                string result = "";
                // Sets TLS 1.2 on the process-wide ServicePointManager, so it applies to every
                // connection the process opens afterwards, not only this one. It must run before
                // the request is created to affect it.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12; //it involves get/post request (will work on .net framework 4.5+)

                HttpWebRequest httpWReq = (HttpWebRequest)WebRequest.Create(url);
                httpWReq.Headers.Add("ocp-apim-subscription-key", ApiKey);

                // The JSON content type is declared on every request, including GETs that carry no
                // body.
                httpWReq.ContentType = "application/json";
                HttpWebResponse response;
                StreamReader sr;
                // ToLower and Trim run on each comparison, so a null RequestType throws here and
                // the caller receives that exception's message instead of a response.
                if (RequestType.ToLower().Trim() == "post")
                {
                    httpWReq.Method = "POST";
                    // ContentLength counts UTF-8 bytes, not characters, and must match what is
                    // written below. For example, "é" is one character but two bytes, so a
                    // 5-character string holding one such letter gives 6. A null jsonString throws
                    // here and ends in the catch.
                    httpWReq.ContentLength = Encoding.UTF8.GetByteCount(jsonString);
                    // Opening the request stream starts the send, so Method and ContentLength must
                    // already be set.
                    Stream dataStream = httpWReq.GetRequestStream();

                    // GetBytes on this encoding produces the same bytes that GetByteCount measured
                    // above, with no byte-order mark, so the declared length and the payload stay
                    // equal.
                    UTF8Encoding encoding = new UTF8Encoding();
                    byte[] byteArray = encoding.GetBytes(jsonString);

                    // Write to the request stream.
                    dataStream.Write(byteArray, 0, byteArray.Length);
                    // Closing the stream completes the body; GetResponse below can only read the
                    // reply after this.
                    dataStream.Close();
                }
                else if (RequestType.ToLower().Trim() == "put")
                {
                    // Same steps as the POST branch; only the method name differs.
                    httpWReq.Method = "PUT";
                    httpWReq.ContentLength = Encoding.UTF8.GetByteCount(jsonString);
                    Stream dataStream = httpWReq.GetRequestStream();

                    UTF8Encoding encoding = new UTF8Encoding();
                    byte[] byteArray = encoding.GetBytes(jsonString);

                    // Write to the request stream.
                    dataStream.Write(byteArray, 0, byteArray.Length);
                    dataStream.Close();
                }
                // GetResponse throws WebException for 4xx and 5xx statuses, which sends control to
                // the catch. In those cases the server's error body is not returned, only the
                // exception message.
                response = (HttpWebResponse)httpWReq.GetResponse();
                // Response bytes are decoded with Encoding.Default, which on .NET Framework is the
                // system code page, rather than with a charset taken from the response headers.
                sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.Default);

                result = sr.ReadToEnd();


                // Close and clean up the StreamReader
                sr.Close();
                // Closing the response releases the underlying connection.
                response.Close();
                return result;
            }
            catch (Exception ex)
            {
                // Exception text is returned in place of a result, so this method never throws to
                // its caller.
                return ex.Message;
            }
        }

        /// <summary>
        /// Builds a verification lookup URL and sends it as GET. Path segments follow in the fixed
        /// order gtin, lot, ser, and each is added only when nonblank after trimming. For gtin
        /// "123", lot "L1" and the rest blank, the path ends "gs1/verify/gtin/123/lot/L1", followed
        /// by the fixed query. A null argument throws at Trim before any request is sent.
        /// </summary>
        public void VRS_VERIFICATION_API(string gtin, string lot, string ser,string exp, string corrUUID, string reqGLN)
        {
            // Only URL building can throw inside this try, because the helper catches its own
            // errors; those exceptions are rethrown to the caller.
            try
            {
                Url = "https://onescantest.lspedia.com/";
                Url += "gs1/verify";
                if (gtin.Trim() != "")  Url = Url + "/gtin/" + gtin.Trim();
                if (lot.Trim() != "")    Url = Url + "/lot/" + lot.Trim();
                if (ser.Trim() != "")    Url = Url + "/ser/" + ser.Trim();
                // The fixed query opens with '?', so the optional exp, reqGLN and corrUUID
                // parameters after it always join with '&'.
                Url = Url + "?linkType=verificationService&context=dscsaSaleableReturn";
                if (exp.Trim() != "")    Url = Url + "&exp=" + exp.Trim();
                if (reqGLN.Trim() != "") Url = Url + "&reqGLN=" + reqGLN.Trim();
                if (corrUUID.Trim() != "")  Url = Url + "&corrUUID=" + corrUUID.Trim();

                string sResult = "";
                // With verb "GET" the helper writes no body, so the empty JSON string is never
                // sent.
                sResult = SendJsonRequestToLsPedia(Url, "", "GET");
            }
            catch (Exception ex )
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds a notification status URL under the notify path and sends it as GET. Unlike
        /// verification, there is no fixed query: exp opens the query with '?', and corrUUID and
        /// then reqGLN follow with '&amp;'. For gtin "123", exp "E", corrUUID "C" and the rest
        /// blank, the path becomes "notify/gtin/123?exp=E&amp;corrUUID=C".
        /// </summary>
        public void VRS_INVESTIGATOR_NOTIFICATION_STATUS_REQUEST(string gtin, string lot, string ser, string exp, string corrUUID, string reqGLN)
        {
            try
            {
                Url = "https://onescantest.lspedia.com/";
                Url += "notify";
                if (gtin.Trim() != "") Url = Url + "/gtin/" + gtin.Trim();
                if (lot.Trim() != "") Url = Url + "/lot/" + lot.Trim();
                if (ser.Trim() != "") Url = Url + "/ser/" + ser.Trim();
                if (exp.Trim() != "") Url = Url + "?exp=" + exp.Trim();
                if (corrUUID.Trim() != "") Url = Url + "&corrUUID=" + corrUUID.Trim();
                if (reqGLN.Trim() != "") Url = Url + "&reqGLN=" + reqGLN.Trim();
                
                string sResult = "";
                sResult = SendJsonRequestToLsPedia(Url, "", "GET");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Posts a new investigation notice to the same notify URL shape as the status request. The
        /// body sets status "Investigation" with code "20" and places PharmacyDEA, User and
        /// responder into the location, user and responder entity fields. Every other field is
        /// fixed.
        /// </summary>
        public void VRS_INVESTIGATOR_NOTIFICATION_CREATE_POST(string gtin, string lot, string ser, string exp, string corrUUID, string reqGLN, string PharmacyDEA , string User , string responder)
        {
            try
            {
                Url = "https://onescantest.lspedia.com/";
                Url += "notify";
                if (gtin.Trim() != "") Url = Url + "/gtin/" + gtin.Trim();
                if (lot.Trim() != "") Url = Url + "/lot/" + lot.Trim();
                if (ser.Trim() != "") Url = Url + "/ser/" + ser.Trim();
                if (exp.Trim() != "") Url = Url + "?exp=" + exp.Trim();
                if (corrUUID.Trim() != "") Url = Url + "&corrUUID=" + corrUUID.Trim();
                if (reqGLN.Trim() != "") Url = Url + "&reqGLN=" + reqGLN.Trim();

                string sResult = "";
                string sBody = "";
                    // Argument values are spliced between the literal quotes as given, without the
                    // trimming applied to the URL parts.
                    sBody = "{ \"status\" : \"Investigation\", \"statuscode\" : \"20\", \"entities\" : { \"location\" : \"" + PharmacyDEA + "\", \"user\" : \"" + User + "\", \"responder\" : \"" + responder + "\" }, \"data\" : { \"type\" : \"VRS\", \"verified\" : \"False\", \"verificationFailureReason\" : \"\", \"additionalInfo\" : \"\",  \"httpCode\" : \"\" }, \"timing\" : { \"initialTimestamp\" : \"\", \"scanTimestamp\" : \"\" } }";
                    sResult = SendJsonRequestToLsPedia(Url, sBody, "POST");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Same URL and verb as the create method. The body differs only by a leading
        /// "Method":"Update" field, so the update is signalled in the body rather than by using
        /// PUT.
        /// </summary>
        public void VRS_INVESTIGATOR_NOTIFICATION_UPDATE_POST(string gtin, string lot, string ser, string exp, string corrUUID, string reqGLN, string PharmacyDEA, string User, string responder)
        {
            try
            {
                Url = "https://onescantest.lspedia.com/";
                Url += "notify";
                if (gtin.Trim() != "") Url = Url + "/gtin/" + gtin.Trim();
                if (lot.Trim() != "") Url = Url + "/lot/" + lot.Trim();
                if (ser.Trim() != "") Url = Url + "/ser/" + ser.Trim();
                if (exp.Trim() != "") Url = Url + "?exp=" + exp.Trim();
                if (corrUUID.Trim() != "") Url = Url + "&corrUUID=" + corrUUID.Trim();
                if (reqGLN.Trim() != "") Url = Url + "&reqGLN=" + reqGLN.Trim();

                string sResult = "";
                string sBody = "";
                sBody = "{ \"Method\" : \"Update\", \"status\" : \"Investigation\", \"statuscode\" : \"20\", \"entities\" : { \"location\" : \"" + PharmacyDEA + "\", \"user\" : \"" + User + "\", \"responder\" : \"" + responder + "\" }, \"data\" : { \"type\" : \"VRS\", \"verified\" : \"False\", \"verificationFailureReason\" : \"\", \"additionalInfo\" : \"\",  \"httpCode\" : \"\" }, \"timing\" : { \"initialTimestamp\" : \"\", \"scanTimestamp\" : \"\" } }";
                sResult = SendJsonRequestToLsPedia(Url, sBody, "POST");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Takes no arguments and posts a fixed JSON literal to the orders endpoint, with no query
        /// string added.
        /// </summary>
        public void EPCIS_INVESTIGATOR_POST()
        {
            try
            {
                Url = "https://onescantest.lspedia.com/";
                Url += "ext/api/orders/";
                string sResult = "";
                string sBody = "";
                sBody = "{ \"transactionIdentifier\": \"4854A17D-ADFF-4AC5-9871-061BF4860801\", \"orderIdentifier\": \"21011081020222022\", \"desadv\": \"9005622916\", \"instanceIdentifier\": \"NO_GTIN_14\", \"recordNo\": \"string\", \"status\": \"I\", \"type\": \"MD\", \"autoSend\": true, \"entities\": { \"sbdhSenderIdentifierAuth\": \"SGLN\", \"sbdhReceiverIdentifierAuth\": \"SGLN\", \"sender\": \"urn:epc:id:sgln:030003.000000.0\", \"receiver\": \"urn:epc:id:sgln:0087701.00000.0\", \"sourceOwningParty\": \"urn:epc:id:sgln:030003.000005.0\", \"sourceLocation\": \"urn:epc:id:sgln:0854888008.02.0\", \"destinationOwningParty\": \"urn:epc:id:sgln:0087701.00000.0\", \"destinationLocation\": \"urn:epc:id:sgln:0716163.02139.0\" }, \"data\": [ {\"message code\": \"898\", \"message\": \"Trade item GTIN: 00302993823452 does not exist\"}, {\"message code\": \"898\", \"message\": \"Trade item GTIN: 00302995918255 does not exist\"}, {\"message code\": \"898\", \"message\": \"Trade item GTIN: 00302995980351 does not exist\"}, {\"message code\": \"898\", \"message\": \"Trade item GTIN: 00302993823452 does not exist\"}, \"additionalInfo\": [ \"string\" ] } ], \"file\": { \"epcisEncoded\": \"string\" }, \"timing\": { \"epcisCreationDateAndTime\": \"2022-11-03T13:26:29Z\", \"errorTimestamp\": \"2022-11-03T13:26:29Z\", \"transactionTimestamp\": \"2022-11-03T13:29:32Z\" } }} ";
                sResult = SendJsonRequestToLsPedia(Url, sBody, "POST");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Uses the same notify URL shape as the notification methods, but sends a fixed body with
        /// status "Cleared" and code "21" using PUT. It is the only PUT request among these
        /// methods.
        /// </summary>
        public void EPCIS_UPDATE(string gtin, string lot, string ser, string exp, string corrUUID, string reqGLN)
        {
            try
            {
                Url = "https://onescantest.lspedia.com/";
                Url += "notify";
                if (gtin.Trim() != "") Url = Url + "/gtin/" + gtin.Trim();
                if (lot.Trim() != "") Url = Url + "/lot/" + lot.Trim();
                if (ser.Trim() != "") Url = Url + "/ser/" + ser.Trim();
                if (exp.Trim() != "") Url = Url + "?exp=" + exp.Trim();
                if (corrUUID.Trim() != "") Url = Url + "&corrUUID=" + corrUUID.Trim();
                if (reqGLN.Trim() != "") Url = Url + "&reqGLN=" + reqGLN.Trim();

                string sResult = "";
                string sBody = "";
                sBody = "{ \"status\" : \"Cleared\", \"statuscode\" : \"21\",  \"entities\" : { \"location\" : \"0087701000003\", \"user\" : \"MFGUserId\", \"responder\" : \"0321012345676\" }, \"data\" : { \"verified\" : \"True\", \"additionalInfo\" : \"Recalled\", \"VerificationFailureReason\" : \"\", \"OriginalCorrId\" : \"\", \"Comments\" : \"\", \"additionalLot\" : \"\", \"additionalExp\" : \"\" },  \"timing\" : { \"initialTimestamp\" : \"2020 - 02 - 18T11: 37:41Z\", \"scanTimestamp\" : \"2020 - 02 - 18T11: 37:41Z\" , \"notificationTimestamp\" : \"2020 - 02 - 18T11: 37:42Z\", \"mfgResponseTimestamp\" : \"2020 - 02 - 18T12: 39:41Z\", \"asyncResponseTimestamp\" : \"2020 - 02 - 18T12: 39:41Z\" } } ";
                sResult = SendJsonRequestToLsPedia(Url, sBody, "PUT");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Creates an entity record. When corrUUID is nonblank it is the only query parameter, so
        /// it opens with '?'. The body's name comes from GlobalVariables.PharmacyName, read at call
        /// time; the other fields are fixed.
        /// </summary>
        public void MASTER_DATA_ENTITY(string corrUUID)
        {
            try
            {
                Url = "https://onescantest.lspedia.com/";
                Url += "ext/api/entities/";
                if (corrUUID.Trim() != "") Url = Url + "?corrUUID=" + corrUUID.Trim();

                string sResult = "";
                string sBody = "";
                sBody = "{ \"name\": \"" + GlobalVariables.PharmacyName + "\", \"code\": \"" + "Customercode" + "\", \"logistics\": \"0\", \"industryName\":\"" + "Pharmacy" + "\", \"companyPrefix\": \"08123456789\",  \"labelerCode\": \"\", \"lableerCodes\": \"\", \"description\": \"\", \"owner\": false, \"ssccAutoRequest\": false, \"ssccExtDigit\": 0,  \"ssccMinimumQuantity\": 0, \"ssccPrefix\": \"\", \"ssccRequestQuantity\": 0, \"autoCreateOrders\": false, \"locationCategory\": \"3\", \"autoSendTnT\": true, \"ignoreSNOnScan\": false,  \"fileSafeName\": null,  \"incomingConnections\": [], \"outgoingConnections\": [], \"parentId\": null, \"productFormat\": 0, \"uniqueTPFileNumber\": 0 }";

                sResult = SendJsonRequestToLsPedia(Url, sBody, "POST");

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Posts a location record to the locations endpoint. The body is a fixed literal, so only
        /// the optional corrUUID query differs between calls.
        /// </summary>
        public void MASTER_DATA_ENTITY_LOCATION(string corrUUID)
        {
            try
            {
                Url = "https://onescantest.lspedia.com/";
                Url += "ext/api/locations/";
                if (corrUUID.Trim() != "") Url = Url + "?corrUUID=" + corrUUID.Trim();

                string sResult = "";
                string sBody = "";
                sBody = "{ \"entityLogistics\": \"0\", \"entityCode\": \"Customercode\", \"code\": \"Customercode\", \"dea\": \"Customerdea\", \"asnCode\": \"Customerasn\", \"name\": \"Customer1\",  \"gln\": \"Customergln\", \"sGLN\": \"Customersgln\", \"mailingAddress\": \"Mailing Address\",  \"streetAddress1\": \"311 Street Address\", \"streetAddress2\": \"\", \"city\": \"City\",  \"state\": \"State\", \"zip\": \"12345\", \"countryCode\": \"US\", \"phoneNumber\": \"555-555-5555\",  \"emailAddress\": \"support@lspedia.com\", \"pointOfContact\": \"pointofcontactaddress@email.com\",  \"faxNumber\": \"555-555-5555\", \"transactionStatement\": \"\", \"notes\": \"\", \"webAddress\": \"\",  \"locationTypeId\": \"\", \"locationTypeName\":\"Retail\", \"exportTNT\": false, \"EmailTNT\": false,  \"TNTConnectionId\": \"\", \"InboundNDCTypeId\": \"\", \"OutboundNDCTypeId\": \"\", \"snRandom\": false, \"ActiveASN\": false, \"ActiveEPCIS\": false, \"SkipLotExpValidation\": false, \"locationCategory\": 3,  \"parentId\": \"\", \"IncomingConnectionId\": \"\",\"outgoingconnectionId\": \"\"}";
                sResult = SendJsonRequestToLsPedia(Url, sBody, "POST");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Posts a product code record. NDC, UPC, DrugName (as the description), Class, dosageName,
        /// Strength and manufacturerName are spliced into quoted JSON string fields. The remaining
        /// fields, including the trade item type code, are fixed.
        /// </summary>
        public void MASTER_DATA_NDC_UPC(string corrUUID, string NDC , string UPC , string DrugName , string dosageName , string Strength , string manufacturerName  , string Class)
        {
            try
            {
                Url = "https://onescantest.lspedia.com/";
                Url += "ext/api/ndcs/";
                if (corrUUID.Trim() != "") Url = Url + "?corrUUID=" + corrUUID.Trim();
                string sResult = "";
                string sBody = "";
                sBody = "{ \"ndc\": \"" + NDC + "\", \"upc\": \"" + UPC + "\", \"UPCOverride\" : \"1\", \"description\": \"" + DrugName + "\", \"TradeItemTypeId\" : \"\", \"tradeItemTypecode\": \"FDA_NDC_11\", \"effectiveSerializedDate\": \"2021-02-09T05:00:00.000Z\",  \"Class\" : \"" + Class + "\", \"DosageId\" : \"\", \"dosageName\":\"" + dosageName + "\", \"Strength\": \"" + Strength + "\",  \"StrengthUomId\" : \"\", \"logistics\":0, \"manufacturerCode\": \"0311111\", \"ManufacturerId\" : \"\",  \"manufacturerName\" : \"" + manufacturerName + "\", \"ManufacturerEntityId\" : \"\", \"ManufacturerEntityName\" : \"\", \"ManufacturerEntityCode\" : \"\", \"ShelfLife\" : 0, \"ShelfLifeTerm\" : \"\",  \"ContainerNumber\" : 0, \"ContainerSize\" : 0, \"wacPrice\": 0, \"DEAType\" : \"\",  \"PrimaryIngredient\" : \"\", \"Storage\" : \"\", \"Content Description\" : \"\" }";
                sResult = SendJsonRequestToLsPedia(Url, sBody, "POST");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Posts a fixed GTIN record to the gtin admin endpoint; only the optional corrUUID query
        /// varies.
        /// </summary>
        public void MASTER_DATA_GTIN(string corrUUID)
        {
            try
            {
                Url = "https://onescantest.lspedia.com/";
                Url += "ext/api/gtinadmin/";
                if (corrUUID.Trim() != "") Url = Url + "?corrUUID=" + corrUUID.Trim();
                string sResult = "";
                string sBody = "";
                sBody = "{ \"statusName\":\"Created\", \"number\": \"00399999333337\", \"description\": \"ABC 10MG TABLETS\",  \"alsoKnownAs\": \"ABC 10MG TABLETS\", \"companyPrefix\": \"0399999\", \"indicator\": 0,  \"reference\": \"12345\", \"parentId\": null, \"childs\": [], \"ndcRecordUPC\": \"399999133333\", \"packageTypeName\": \"Item\", \"unitOfMeasureName\":\"EA\", \"packageQuantity\": 1, \"minimumOverage\": 0, \"percentOverage\": 0.00 }";
                sResult = SendJsonRequestToLsPedia(Url, sBody, "POST");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Posts a dosage record named by DosageName with an empty description, using the same URL
        /// and body pattern as the unit-of-measure method.
        /// </summary>
        public void MASTER_DATA_DOSAGES(string corrUUID,string DosageName)
        {
            try
            {
                Url = "https://onescantest.lspedia.com/";
                Url += "ext/api/dosages/";
                if (corrUUID.Trim() != "") Url = Url + "?corrUUID=" + corrUUID.Trim();
                string sResult = "";
                string sBody = "";
                sBody = "{ \"name\":\"" + DosageName + "\", \"description\": \"\" }";
                sResult = SendJsonRequestToLsPedia(Url, sBody, "POST");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Posts a unit-of-measure record named by unitsOfMeasure with an empty description.
        /// </summary>
        public void MASTER_DATA_UNIT_OF_MEASURE(string corrUUID , string unitsOfMeasure)
        {
            try
            {
                Url = "https://onescantest.lspedia.com/";
                Url += "ext/api/unitsOfMeasure/";
                if (corrUUID.Trim() != "") Url = Url + "?corrUUID=" + corrUUID.Trim();
                string sResult = "";
                string sBody = "";
                sBody = "{ \"name\":\"" + unitsOfMeasure + "\", \"description\": \"\" }";
                sResult = SendJsonRequestToLsPedia(Url, sBody, "POST");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Posts a package type. Name, Description, LabelId and the three unit ids go into quoted
        /// fields. Length, Width, Height, Weight, Diameter and Quantity are spliced without quotes
        /// as JSON numbers, so callers must pass numeric text such as "12.5" or "3".
        /// </summary>
        public void MASTER_DATA_PACKAGE_TYPE(string corrUUID, string Name, string Description, string Length , string Width, string WidthUnitId , string Height , string HeightUnitId , string Weight , string WeightUnitId , string Diameter , string Quantity , string LabelId)
        {
            try
            {
                Url = "https://onescantest.lspedia.com/";
                Url += "ext/api/PackageTypes/";
                if (corrUUID.Trim() != "") Url = Url + "?corrUUID=" + corrUUID.Trim();
                string sResult = "";
                string sBody = "";
                sBody = "{ \"id\":\"\", \"Name\": \"" + Name + "\", \"Description\": \"" + Description + "\", \"Length\": " + Length + ", \"Width\": " + Width + ", \"WidthUnitId\": \"" + WidthUnitId + "\", \"Height\": " + Height + ", \"HeightUnitId\": \"" + HeightUnitId + "\",  \"Weight\": " + Weight + ", \"WeightUnitId\": \"" + WeightUnitId + "\", \"Diameter\": " + Diameter + ", \"Quantity\": " + Quantity + ", \"LabelId\": \"" + LabelId + "\"}";
                sResult = SendJsonRequestToLsPedia(Url, sBody, "POST");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Posts a fixed order body to the orders endpoint, the same endpoint
        /// EPCIS_INVESTIGATOR_POST uses. No corrUUID query is added to this URL.
        /// </summary>
        public void TRACK_AND_EPCIS_Orders(string corrUUID, string Name, string Description, string Length, string Width, string WidthUnitId, string Height, string HeightUnitId, string Weight, string WeightUnitId, string Diameter, string Quantity, string LabelId)
        {
            try
            {
                Url = "https://onescantest.lspedia.com/";
                Url += "ext/api/orders/";
                string sResult = "";
                string sBody = "";
                sBody = "{ \"id\" : \"\", \"statusId\" : \"\", \"statusDescription\":\"Active\", \"reference\": \"\", \"salesOrder\": \"\",  \"shipToId\": \"\", \"shipToCode\":\"0860747000400\", \"shipFromId\": \"\", \"shipFromCode\":\"0311111\",  \"sellerTagId\": \"\", \"sellerTagCode\":\"0311111\", \"billToId\": \"\", \"billToCode\":\"0860747000400\",   \"customerPO\": \"\", \"field7\": \"\", \"field8\": \"\", \"direction\": 0, \"type\": 100,  \"date\": \"2020 - 09 - 8T15: 41:12.293\", \"field10\": \"\", \"field11\": \"\",  \"field12\": \"\", \"field13\": \"\", \"grossWeight\": 0.0, \"grossWeightUoM\": \"\", \"scac\": \"\",  \"transportationMethod\": \"\", \"shipmentStatusCode\": \"\", \"routing\": \"\", \"bol\": \"\",  \"shippedDate\": \"2020 - 09 - 8T12: 34:51.677\", \"estimatedDelivery\": null } ";
                sResult = SendJsonRequestToLsPedia(Url, sBody, "POST");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void TRACK_AND_EPCIS_Order_Item()
        {
            try
            {

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void TRACK_AND_EPCIS_Order_Status()
        {
            try
            {

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void SERIAL_REQUEST()
        {
            try
            {

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void SERIAL_NUMBER_STATUS_UPDATE()
        {
            try
            {

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void INVENTORY_COUNTING_JOURNALS()
        {
            try
            {

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void ELECTRONIC_FORMS()
        {
            try
            {

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void ENTITY_TRANSACTION_HISTORY()
        {
            try
            {

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }
}
