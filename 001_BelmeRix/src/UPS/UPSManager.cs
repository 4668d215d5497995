/*
 * Wraps several UPS XML web-service operations behind one class: address validation, tracking,
 * rating, shipment confirm and accept, void and label recovery. Each public request method builds
 * an authentication string from the three credential fields and appends a hand-built XML request
 * in which caller values pass through EscapeXml. It posts the result with
 * WebServiceCall.UPSXMLRequest and hands the raw reply to a matching static ...ResponseXML parser.
 * Each parser loads the reply into an XmlDocument and copies chosen elements into a response
 * object through GetNodeValue, which yields an empty string for anything it cannot find. Shipping
 * takes two calls: ShipmentConfirmRequest returns a ShipmentDigest, and ShipmentAcceptRequest
 * sends that digest back to get the tracking number and label.
 */
using System;
using System.Text;
using System.Net;
using System.Security;
using System.Xml;
using GARLADOR;
using GlobalData;
using ShippingAPI;

namespace UPS
{
    /// <summary>
    /// The only instance state is the three credential fields. Every request method builds its
    /// strings, document and result in local variables. Calls therefore depend on each other only
    /// through values the caller carries between them, such as the digest passed from confirm to
    /// accept or the tracking number passed on to tracking and label recovery.
    /// </summary>
    public class UPSManager
    {
        #region UPS Webservice Credentials
        /// <summary>
        /// The initial values of these three fields are always replaced, because the only
        /// constructor assigns all of them before any request method can run.
        /// </summary>
        private string UserId = "YOUR_UPS_USER_ID";
        private string Password = "YOUR_UPS_PASSWORD";
        private string AccessLicenseNumber = "YOUR_UPS_ACCESS_LICENSE_NUMBER"; 
        #endregion

        #region Constructors

        /// <summary>
        /// The credentials are read from GlobalVariables once, here. A later change to those
        /// globals is not seen by an instance that already exists, so a new UPSManager is needed to
        /// pick up new values.
        /// </summary>
        public UPSManager()
        {
            UserId = GlobalVariables.UPSUserID;
            Password = GlobalVariables.UPSPassword;
            AccessLicenseNumber = GlobalVariables.UPSAccessLicenseNumber;
        }
        #endregion

        #region Address Validation Module
        /// <summary>
        /// Submits the Validate Address XML request, and then validates the response.
        /// </summary>
        /// <param name="address">Address to validate</param>
        /// <returns>Proper Address</returns>
        public Address AddressValidationRequest(Address address)
        {
            // Only WebException is caught and wrapped. A null address throws
            // NullReferenceException while the body is built, and an unparsable reply throws from
            // the parser; both reach the caller as they are, not as UPSManagerException.
            try
            {
                // Create the access request for the UPS web service & use it to retrieve the authentication string to include with future web service calls
                AccessRequest ar = new AccessRequest(AccessLicenseNumber, UserId, Password);
                // The request string starts empty and receives the access part first. The request
                // document, with its own XML declaration, is appended after it, so both travel in
                // one POST body with the access part in front.
                string strAccessRequest = "";
                // AddressLine joins both lines with a space and trims, so "12 Main St" and ""
                // become "12 Main St"; a null line adds nothing because string concatenation
                // treats null as empty. Region joins city, state and postal code with spaces but
                // is not trimmed, so "Austin", "TX", "78701" become "Austin TX 78701", while an
                // empty city leaves a leading space. The country is always sent as US, whatever
                // address.CountryCode holds.
                strAccessRequest += ar.GetAccessRequest();

                // Native XML string
                strAccessRequest += @"<?xml version=""1.0""?>" +
                     @"<AddressValidationRequest xml:lang=""en-US"">" +
                     @" <Request>" +
                     @"  <TransactionReference>" +
                     @"    <CustomerContext>Address validation</CustomerContext>" +
                     @"  </TransactionReference>" +
                     @"  <RequestAction>XAV</RequestAction>" +
                     @"  <RequestOption>1</RequestOption>" +
                     @" </Request>" +
                     @" <AddressKeyFormat>" +
                     @"  <AddressLine>" + EscapeXml((address.AddressLine1 + " " + address.AddressLine2).Trim()) + "</AddressLine>" +
                     @"  <Region>" + EscapeXml(address.City + " " + address.StateProvinceCode + " " + address.PostalCode) + "</Region>" +
                     @"  <PoliticalDivision2>" + EscapeXml(address.City) + "</PoliticalDivision2>" +
                     @"  <PoliticalDivision1>" + EscapeXml(address.StateProvinceCode) + "</PoliticalDivision1>" +
                     @"  <PostcodePrimaryLow>" + EscapeXml(address.PostalCode) + "</PostcodePrimaryLow>" +
                     @"  <CountryCode>US</CountryCode>" +
                     @" </AddressKeyFormat>" +
                     @"</AddressValidationRequest>";

                // Create the destination URL - the UPS web service uses a HTTPS POST request 
                String url = "https://onlinetools.ups.com/ups.app/xml/XAV";                 // Production Server

                // Submit the XML request
                String upsResponse = "";                
                // The reply is parsed without first checking its status. A reply that reports an
                // error is still turned into an Address whose Error fields are filled, so callers
                // must read ResponseStatusCode and the Error fields to tell success from failure.
                upsResponse = WebServiceCall.UPSXMLRequest(url, strAccessRequest);
                
                // Parse the response
                Address resultAddress = AddressValidationResponseXML(upsResponse);

                return resultAddress;

            }
            catch (WebException ex)
            {
                // Network failures reach callers as UPSManagerException carrying the original
                // WebException. Every request method in this class follows the same pattern.
                throw new UPSManagerException(ex);
            }
        }

        /// <summary>
        /// Turns an AddressValidationResponse reply into a new Address. It is static and uses no
        /// credentials, so a saved reply string can be parsed again without a network call.
        /// </summary>
        public static Address AddressValidationResponseXML(string xml)
        {
            try
            {
                // A fresh Address is built and returned; the Address the caller passed to the
                // request method is never changed.
                Address address = new Address();

                // The full reply text is kept next to the extracted fields, so elements this
                // parser skips, such as extra candidate addresses, can still be read from it.
                address.xmlResponse = xml;

                XmlDocument doc = new XmlDocument();
                // With no resolver set, LoadXml does not fetch external DTDs or entities that the
                // reply refers to.
                doc.XmlResolver = null;
                // Malformed text makes LoadXml throw an XmlException. The catch below rethrows it,
                // so no partly filled Address is ever returned.
                doc.LoadXml(xml);

                // Every path is absolute from the document root. A well-formed reply whose root
                // element is not AddressValidationResponse therefore gives empty strings for every
                // field instead of an exception. When several Error elements exist, only the first
                // match for each of the three error paths is kept.
                address.ResponseStatusCode = GetNodeValue(doc, "/" + "AddressValidationResponse/Response/ResponseStatusCode");
                address.ResponseStatusDescription = GetNodeValue(doc, "/" + "AddressValidationResponse/Response/ResponseStatusDescription");
                address.ErrorSeverity = GetNodeValue(doc, "/" + "AddressValidationResponse/Response/Error/ErrorSeverity");
                address.ErrorCode = GetNodeValue(doc, "/" + "AddressValidationResponse/Response/Error/ErrorCode");
                address.ErrorDescription = GetNodeValue(doc, "/" + "AddressValidationResponse/Response/Error/ErrorDescription");

                // Each field is looked up on its own and takes the first match in document order.
                // If the first AddressKeyFormat lacks an element that a later candidate has, for
                // example Region, the result mixes values from different candidates.
                address.AddressLine1 = GetNodeValue(doc, "/" + "AddressValidationResponse/AddressKeyFormat/AddressLine");
                // AddressLine2 is always blank in the result. The street text sits in
                // AddressLine1, taken from the first AddressLine element only when several exist.
                address.AddressLine2 = "";
                address.City = GetNodeValue(doc, "/" + "AddressValidationResponse/AddressKeyFormat/PoliticalDivision2");
                address.StateProvinceCode = GetNodeValue(doc, "/" + "AddressValidationResponse/AddressKeyFormat/PoliticalDivision1");
                address.PostalCode = GetNodeValue(doc, "/" + "AddressValidationResponse/AddressKeyFormat/PostcodePrimaryLow");
                // CountryCode comes from the reply, not from the fixed US value sent in the
                // request.
                address.CountryCode = GetNodeValue(doc, "/" + "AddressValidationResponse/AddressKeyFormat/CountryCode");
                address.Region = GetNodeValue(doc, "/" + "AddressValidationResponse/AddressKeyFormat/Region");

                return address;
            }
            catch(Exception ex)
            {
                // Rethrows whatever failed, such as an XmlException from LoadXml. The request
                // method does not wrap it, because it converts only WebException.
                throw ex;
            }
        }

        /// <summary>
        /// Gets the xml node value for the input xpath
        /// </summary>
        /// <param name="doc">XmlDocument</param>
        /// <param name="Node">xpath to get the value of</param>
        /// <returns>The value</returns>
        public static string GetNodeValue(System.Xml.XmlDocument doc, string Node)
        {
            // Any exception from SelectSingleNode, such as one from an invalid XPath expression or
            // a null doc, is swallowed and reported as an empty string. Callers cannot tell a bad
            // path apart from a missing element.
            try
            {
                // InnerText joins the text of all descendant nodes. Pointing this at a container
                // such as Address would return its child values run together with no separators,
                // which is why the parsers name each leaf element.
                XmlNode n = doc.SelectSingleNode(Node); //returns first node that matches

                // An element that exists but is empty also gives an empty string.
                // Present-but-blank and absent look the same to every parser.
                if (n != null)
                    return n.InnerText;
            }
            catch
            {
                return "";
            }

            // A node that is not found gives an empty string rather than null, so callers can
            // concatenate results without null checks.
            return "";
        }

        /// <summary>
        /// Convert UTF8 encoded bytes to string
        /// </summary>
        /// <param name="characters"></param>
        /// <returns></returns>
        private string UTF8ByteArrayToString(Byte[] characters)
        {
            // A UTF8Encoding built with the parameterless constructor does not throw on invalid
            // bytes; malformed sequences decode to the replacement character. A null array throws
            // ArgumentNullException.
            UTF8Encoding encoding = new UTF8Encoding();
            string constructedString = encoding.GetString(characters);
            return constructedString;
        }

        /// <summary>
        /// Convert string to UTF8 encoded bytes
        /// </summary>
        /// <param name="pXmlString"></param>
        /// <returns></returns>
        public static Byte[] StringToUTF8ByteArray(String pXmlString)
        {
            // GetBytes emits no byte-order mark, so the array holds only the encoded characters.
            // For example, "<a/>" gives 4 bytes and "é" gives 2. A null string throws
            // ArgumentNullException.
            UTF8Encoding encoding = new UTF8Encoding();
            Byte[] byteArray = encoding.GetBytes(pXmlString);
            return byteArray;
        }

        /// <summary>
        /// Encodes a value as XML element text
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeXml(object value)
        {
            // Takes object so that strings, numbers and other model values can all be embedded;
            // ToString supplies the text. SecurityElement.Escape replaces <, >, &, " and ' with
            // entity references, so "A&B <x>" becomes "A&amp;B &lt;x&gt;". A null value becomes an
            // empty element body instead of throwing, but a null parent object in an expression
            // such as Shipment.Shipper.Name still throws before this method is reached.
            return value == null ? "" : SecurityElement.Escape(value.ToString());
        }
        #endregion

        #region Track Module
        /// <summary>
        /// Submits the Track XML request, and then validates the response.
        /// </summary>
        /// <param name="TrackingNumber">18-character string that uniquely identifies a package to be tracked.</param>
        /// <returns>Main tracking details</returns>
        public TrackResponse TrackRequest(string TrackingNumber)
        {
            // The tracking number is only escaped, never checked. A null or wrong-length value is
            // still sent, as an empty or unchanged element, and any problem comes back in the
            // reply's Error fields.
            try
            {
                // Create the access request for the UPS Track web service & use it to retrieve the authentication string to include with future web service calls
                AccessRequest ar = new AccessRequest(AccessLicenseNumber, UserId, Password);
                string strAccessRequest = "";
                strAccessRequest += ar.GetAccessRequest();

                // Native XML string
                strAccessRequest += @"<?xml version=""1.0""?>" +
                     @"<TrackRequest xml:lang=""en-US"">" +
                     @" <Request>" +
                     @"  <TransactionReference>" +
                     @"    <CustomerContext>Track Request</CustomerContext>" +
                     @"  </TransactionReference>" +
                     @"  <RequestAction>Track</RequestAction>" +
                     @"  <RequestOption>activity</RequestOption>" +
                     @" </Request>" +
                     @" <TrackingNumber>" + EscapeXml(TrackingNumber) + "</TrackingNumber>" +
                     @"</TrackRequest>";

                // Create the destination URL - the UPS web service uses a HTTPS POST request 
                String url = "https://onlinetools.ups.com/ups.app/xml/Track";                 // Production Server

                // Submit the XML request
                String upsResponse = "";
                // TrackResponseXML is shared with SignatureTrackingRequest, so both methods return
                // the same shape. Fields that the chosen request option does not return are left
                // as empty strings.
                upsResponse = WebServiceCall.UPSXMLRequest(url, strAccessRequest);

                // Parse the response
                TrackResponse trackResponse = TrackResponseXML(upsResponse);

                return trackResponse;
            }
            catch (WebException ex)
            {
                // A failure on the network path becomes UPSManagerException. A failure while
                // parsing comes out unwrapped from TrackResponseXML.
                throw new UPSManagerException(ex);
            }
        }

        /// <summary>
        /// Submits the Track XML request, to retrieve only the signature details, and then validates the response.
        /// </summary>
        /// <param name="TrackingNumber">18-character string that uniquely identifies a package to be tracked.</param>
        /// <param name="ShipperPostalCode">Shipper postal code.</param>
        /// <returns>Signature tracking details</returns>
        public TrackResponse SignatureTrackingRequest(string TrackingNumber, string ShipperPostalCode)
        {
            // Unlike TrackRequest, this also sends the shipper's postal code with a fixed US
            // country code. The postal code and the tracking number both pass through EscapeXml.
            try
            {
                // Create the access request for the UPS Track web service & use it to retrieve the authentication string to include with future web service calls
                AccessRequest ar = new AccessRequest(AccessLicenseNumber, UserId, Password);
                string strAccessRequest = "";
                strAccessRequest += ar.GetAccessRequest();

                // Native XML string
                strAccessRequest += @"<?xml version=""1.0""?>" +
                   @"<TrackRequest xml:lang=""en-US"">" +
                   @" <Request>" +
                   @"  <TransactionReference>" +
                   @"    <CustomerContext>Track Request</CustomerContext>" +
                   @"  </TransactionReference>" +
                   @"  <RequestAction>Track</RequestAction>" +
                   @"  <RequestOption>15</RequestOption>" +                               // Option 15 retrieves only the Signature details
                   @" </Request>" +
                   @" <TrackingNumber>" + EscapeXml(TrackingNumber) + "</TrackingNumber>" +
                   @" <ShipperAccountInfo>" +
                   @"   <CountryCode>US</CountryCode>" +
                   @"   <PostalCode>" + EscapeXml(ShipperPostalCode) + "</PostalCode>" +
                   @" </ShipperAccountInfo>" +
                   @"</TrackRequest>";

                // Create the destination URL - the UPS web service uses a HTTPS POST request
                String url = "https://onlinetools.ups.com/ups.app/xml/Track"; // Production Server
                // Submit the XML request
                String upsResponse = "";                
                // The signature image and proof-of-delivery letter, if present, land in
                // trackResponse.Activity next to the ordinary tracking fields, because the same
                // parser handles both kinds of request.
                upsResponse = WebServiceCall.UPSXMLRequest(url, strAccessRequest);

                // Parse the response
                TrackResponse trackResponse = TrackResponseXML(upsResponse);

                return trackResponse;
            }
            catch (WebException ex)
            {
                // Wraps network failures the same way as TrackRequest.
                throw new UPSManagerException(ex);
            }
        }

        /// <summary>
        /// Parses a TrackResponse reply into flat string fields. Addresses are flattened into
        /// single display strings, and the package and activity values come from the first matching
        /// element in document order.
        /// </summary>
        public static TrackResponse TrackResponseXML(string xml)
        {
            try
            {
                // The code below assigns straight into trackResponse.ReferenceNumber and
                // trackResponse.Activity, so it relies on a new TrackResponse already holding both
                // objects. If either were null, the assignment would throw and the catch would
                // rethrow it.
                TrackResponse trackResponse = new TrackResponse();

                // The raw reply is stored before parsing, so it also holds any Shipment, Package
                // or Activity elements beyond the first, which the fields below do not cover.
                trackResponse.xmlResponse = xml;

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // A malformed reply throws here and is rethrown by the catch; well-formed replies
                // with missing parts produce empty fields instead.
                doc.LoadXml(xml);

                // As in every parser, only the first Error element's severity, code and
                // description are kept, and each of the three is looked up separately.
                trackResponse.ResponseStatusCode = GetNodeValue(doc, "/" + "TrackResponse/Response/ResponseStatusCode");
                trackResponse.ResponseStatusDescription = GetNodeValue(doc, "/" + "TrackResponse/Response/ResponseStatusDescription");
                trackResponse.ErrorSeverity = GetNodeValue(doc, "/" + "TrackResponse/Response/Error/ErrorSeverity");
                trackResponse.ErrorCode = GetNodeValue(doc, "/" + "TrackResponse/Response/Error/ErrorCode");
                trackResponse.ErrorDescription = GetNodeValue(doc, "/" + "TrackResponse/Response/Error/ErrorDescription");

                trackResponse.ShipperNumber = GetNodeValue(doc, "/" + "TrackResponse/Shipment/Shipper/ShipperNumber");
                trackResponse.Shipper_Address = GetNodeValue(doc, "/" + "TrackResponse/Shipment/Shipper/Address/AddressLine1") + " " + GetNodeValue(doc, "/" + "TrackResponse/Shipment/Shipper/Address/AddressLine2") + ", " + GetNodeValue(doc, "/" + "TrackResponse/Shipment/Shipper/Address/City") + ", " + GetNodeValue(doc, "/" + "TrackResponse/Shipment/Shipper/Address/StateProvinceCode") + " - " + GetNodeValue(doc, "/" + "TrackResponse/Shipment/Shipper/Address/PostalCode");
                // The ship-to address uses the same join, so it has the same leftover separators
                // when parts are missing.
                trackResponse.ShipTo_Address = GetNodeValue(doc, "/" + "TrackResponse/Shipment/ShipTo/Address/AddressLine1") + " " + GetNodeValue(doc, "/" + "TrackResponse/Shipment/ShipTo/Address/AddressLine2") + ", " + GetNodeValue(doc, "/" + "TrackResponse/Shipment/ShipTo/Address/City") + ", " + GetNodeValue(doc, "/" + "TrackResponse/Shipment/ShipTo/Address/StateProvinceCode") + " - " + GetNodeValue(doc, "/" + "TrackResponse/Shipment/ShipTo/Address/PostalCode");
                // Code and Value come from the first ReferenceNumber only; a shipment with several
                // references keeps the rest only in xmlResponse.
                trackResponse.ReferenceNumber.Code = GetNodeValue(doc, "/" + "TrackResponse/Shipment/ReferenceNumber/Code");
                trackResponse.ReferenceNumber.Value = GetNodeValue(doc, "/" + "TrackResponse/Shipment/ReferenceNumber/Value");
                trackResponse.ShipmentWeight = GetNodeValue(doc, "/" + "TrackResponse/Shipment/ShipmentWeight/Weight");
                trackResponse.ServiceCode = GetNodeValue(doc, "/" + "TrackResponse/Shipment/Service/Code");
                trackResponse.ServiceDescription = GetNodeValue(doc, "/" + "TrackResponse/Shipment/Service/Description");
                trackResponse.ShipmentIdentificationNumber = GetNodeValue(doc, "/" + "TrackResponse/Shipment/ShipmentIdentificationNumber");
                // Dates and times are copied as raw element text; no parsing or time-zone handling
                // happens here.
                trackResponse.PickupDate = GetNodeValue(doc, "/" + "TrackResponse/Shipment/PickupDate");
                trackResponse.ScheduledDeliveryDate = GetNodeValue(doc, "/" + "TrackResponse/Shipment/ScheduledDeliveryDate");
                trackResponse.ScheduledDeliveryTime = GetNodeValue(doc, "/" + "TrackResponse/Shipment/ScheduledDeliveryTime");

                // The package paths match Package elements anywhere under Shipment, and each
                // lookup takes the first match. For a multi-package shipment this reports the
                // first package's tracking number and COD values.
                trackResponse.TrackingNumber = GetNodeValue(doc, "/" + "TrackResponse/Shipment/Package/TrackingNumber");
                // CODAmount holds the MonetaryValue text as sent, and is empty rather than zero
                // when no COD option exists.
                trackResponse.CODAmount = GetNodeValue(doc, "/" + "TrackResponse/Shipment/Package/PackageServiceOptions/COD/CODAmount/MonetaryValue");
                trackResponse.CODStatus = GetNodeValue(doc, "/" + "TrackResponse/Shipment/Package/PackageServiceOptions/COD/CODStatus");

                // Each Activity field is looked up on its own and takes the first match in
                // document order. When the first Activity lacks an element, for example
                // SignedForByName, but a later one has it, the result mixes values from different
                // activities. The location address uses the same join format as the shipper
                // address.
                trackResponse.Activity.ActivityLocation_Address = GetNodeValue(doc, "/" + "TrackResponse/Shipment/Package/Activity/ActivityLocation/Address/AddressLine1") + " " + GetNodeValue(doc, "/" + "TrackResponse/Shipment/Package/Activity/ActivityLocation/Address/AddressLine2") + ", " + GetNodeValue(doc, "/" + "TrackResponse/Shipment/Package/Activity/ActivityLocation/Address/City") + ", " + GetNodeValue(doc, "/" + "TrackResponse/Shipment/Package/Activity/ActivityLocation/Address/StateProvinceCode") + " - " + GetNodeValue(doc, "/" + "TrackResponse/Shipment/Package/Activity/ActivityLocation/Address/PostalCode");
                trackResponse.Activity.ActivityLocation_Code = GetNodeValue(doc, "/" + "TrackResponse/Shipment/Package/Activity/ActivityLocation/Code");
                trackResponse.Activity.ActivityLocation_Description = GetNodeValue(doc, "/" + "TrackResponse/Shipment/Package/Activity/ActivityLocation/Description");
                trackResponse.Activity.ActivityLocation_SignedForByName = GetNodeValue(doc, "/" + "TrackResponse/Shipment/Package/Activity/ActivityLocation/SignedForByName");
                trackResponse.Activity.StatusType_Code = GetNodeValue(doc, "/" + "TrackResponse/Shipment/Package/Activity/Status/StatusType/Code");
                trackResponse.Activity.StatusType_Description = GetNodeValue(doc, "/" + "TrackResponse/Shipment/Package/Activity/Status/StatusType/Description");
                trackResponse.Activity.StatusCode_Code = GetNodeValue(doc, "/" + "TrackResponse/Shipment/Package/Activity/Status/StatusCode/Code");
                trackResponse.Activity.StatusCode_Description = GetNodeValue(doc, "/" + "TrackResponse/Shipment/Package/Activity/Status/StatusCode/Description");
                // Date and Time are separate raw strings; combining them into one moment is left
                // to the caller.
                trackResponse.Activity.Date = GetNodeValue(doc, "/" + "TrackResponse/Shipment/Package/Activity/Date");
                trackResponse.Activity.Time = GetNodeValue(doc, "/" + "TrackResponse/Shipment/Package/Activity/Time");

                // The signature image and POD letter are read from under ActivityLocation and
                // copied as raw element text, with no decoding. They are empty when the reply does
                // not include them.
                trackResponse.Activity.SignatureImage_GraphicImage = GetNodeValue(doc, "/" + "TrackResponse/Shipment/Package/Activity/ActivityLocation/SignatureImage/GraphicImage");
                trackResponse.Activity.PODLetter_HTMLImage = GetNodeValue(doc, "/" + "TrackResponse/Shipment/Package/Activity/ActivityLocation/PODLetter/HTMLImage");

                return trackResponse;
            }
            catch (Exception ex)
            {
                // Rethrows parse failures unwrapped, the same as the other parsers.
                throw ex;
            }
        }
        #endregion

        #region ShipmentRating Module

        /// <summary>
        /// Submits the RatingService Detail XML request, and then validates the response.
        /// </summary>
        /// <param name="Shipment">Shipment object</param>
        /// <returns>Shipment Rating</returns>
        public RatingServiceSelectionResponse RatingServiceSelectionRequest(Shipment Shipment)
        {
            // Shipment and every nested object read below must be non-null: Shipper, ShipTo,
            // ShipFrom and their Address objects, Service, Package, PackagingType, PackageWeight
            // and ShipmentServiceOptions. A null one throws NullReferenceException while the
            // string is built. That exception is not wrapped, because only WebException is caught.
            try
            {
                // Create the access request for the UPS Rating web service & use it to retrieve the authentication string to include with future web service calls
                AccessRequest ar = new AccessRequest(AccessLicenseNumber, UserId, Password);
                // The Shipper element takes ShipperNumber from GlobalVariables.UPSShipperNumber,
                // not from the Shipment. RequestOption.Rate and PickupTypeCode.DailyPickup are
                // inserted in their string form without EscapeXml. The timestamp format has no
                // specifier for T or Z, so both are copied literally, and f keeps one truncated
                // fractional digit: 14:05:09.37 ends the value as "14:05:09.3Z". No conversion to
                // UTC takes place in this method.
                string strAccessRequest = "";
                // Package dimensions are always sent as 6 by 4 by 4 with unit IN, and the weight
                // unit is always LBS. Shipment.Package.PackageWeight.Weight must therefore already
                // be in pounds, and no dimensions are taken from the Shipment.
                strAccessRequest += ar.GetAccessRequest();

                // Native XML string
                strAccessRequest += @"<?xml version=""1.0""?>" +
                     @"<RatingServiceSelectionRequest xml:lang=""en-US"">" +
                     @"<Request>" +
                     @"  <TransactionReference>" +
                     @"    <CustomerContext>Rating Service Selection Request</CustomerContext>" +
                     @"  </TransactionReference>" +
                     @"  <RequestAction>Rate</RequestAction>" +
                     @"  <RequestOption>" + RequestOption.Rate + "</RequestOption>" +
                     @"</Request>" +
                     @"<PickupType>" +
                     @"  <Code>" + PickupTypeCode.DailyPickup + "</Code>" +
                     @"</PickupType>" +
                     @"<Shipment>" +
                     @" <OriginRecordTransactionTimestamp>" + GlobalVariables.CurrentDate.ToString("yyyy-MM-ddTHH:mm:ss.fZ") + "</OriginRecordTransactionTimestamp>" +
                     @" <Shipper>" +
                     @"  <Name>" + EscapeXml(Shipment.Shipper.Name) + "</Name>" +
                     @"  <AttentionName>" + EscapeXml(Shipment.Shipper.AttentionName) + "</AttentionName>" +
                     @"  <PhoneNumber>" + EscapeXml(Shipment.Shipper.PhoneNumber) + "</PhoneNumber>" +
                     @"  <FaxNumber>" + EscapeXml(Shipment.Shipper.FaxNumber) + "</FaxNumber>" +
                     @"  <ShipperNumber>" + EscapeXml(GlobalVariables.UPSShipperNumber) + "</ShipperNumber>" +
                     @"  <Address>" +
                     @"   <AddressLine1>" + EscapeXml(Shipment.Shipper.Address.AddressLine1) + "</AddressLine1>" +
                     @"   <AddressLine2>" + EscapeXml(Shipment.Shipper.Address.AddressLine2) + "</AddressLine2>" +
                     @"   <City>" + EscapeXml(Shipment.Shipper.Address.City) + "</City>" +
                     @"   <StateProvinceCode>" + EscapeXml(Shipment.Shipper.Address.StateProvinceCode) + "</StateProvinceCode>" +
                     @"   <PostalCode>" + EscapeXml(Shipment.Shipper.Address.PostalCode) + "</PostalCode>" +
                     @"   <CountryCode>" + EscapeXml(Shipment.Shipper.Address.CountryCode) + "</CountryCode>" +
                     @"  </Address>" +
                     @" </Shipper>" +
                     @" <ShipTo>" +
                     @"  <CompanyName>" + EscapeXml(Shipment.ShipTo.CompanyName) + "</CompanyName>" +
                     @"  <AttentionName>" + EscapeXml(Shipment.ShipTo.AttentionName) + "</AttentionName>" +
                     @"  <PhoneNumber>" + EscapeXml(Shipment.ShipTo.PhoneNumber) + "</PhoneNumber>" +
                     @"  <FaxNumber>" + EscapeXml(Shipment.ShipTo.FaxNumber) + "</FaxNumber>" +
                     @"  <Address>" +
                     @"   <AddressLine1>" + EscapeXml(Shipment.ShipTo.Address.AddressLine1) + "</AddressLine1>" +
                     @"   <AddressLine2>" + EscapeXml(Shipment.ShipTo.Address.AddressLine2) + "</AddressLine2>" +
                     @"   <City>" + EscapeXml(Shipment.ShipTo.Address.City) + "</City>" +
                     @"   <StateProvinceCode>" + EscapeXml(Shipment.ShipTo.Address.StateProvinceCode) + "</StateProvinceCode>" +
                     @"   <PostalCode>" + EscapeXml(Shipment.ShipTo.Address.PostalCode) + "</PostalCode>" +
                     @"   <CountryCode>" + EscapeXml(Shipment.ShipTo.Address.CountryCode) + "</CountryCode>" +
                     @"  </Address>" +
                     @" </ShipTo>" +
                     @" <ShipFrom>" +
                     @"  <CompanyName>" + EscapeXml(Shipment.ShipFrom.CompanyName) + "</CompanyName>" +
                     @"  <AttentionName>" + EscapeXml(Shipment.ShipFrom.AttentionName) + "</AttentionName>" +
                     @"  <PhoneNumber>" + EscapeXml(Shipment.ShipFrom.PhoneNumber) + "</PhoneNumber>" +
                     @"  <FaxNumber>" + EscapeXml(Shipment.ShipFrom.FaxNumber) + "</FaxNumber>" +
                     @"  <Address>" +
                     @"   <AddressLine1>" + EscapeXml(Shipment.ShipFrom.Address.AddressLine1) + "</AddressLine1>" +
                     @"   <AddressLine2>" + EscapeXml(Shipment.ShipFrom.Address.AddressLine2) + "</AddressLine2>" +
                     @"   <City>" + EscapeXml(Shipment.ShipFrom.Address.City) + "</City>" +
                     @"   <StateProvinceCode>" + EscapeXml(Shipment.ShipFrom.Address.StateProvinceCode) + "</StateProvinceCode>" +
                     @"   <PostalCode>" + EscapeXml(Shipment.ShipFrom.Address.PostalCode) + "</PostalCode>" +
                     @"   <CountryCode>" + EscapeXml(Shipment.ShipFrom.Address.CountryCode) + "</CountryCode>" +
                     @"  </Address>" +
                     @" </ShipFrom>" +
                     @" <Service>" +
                     @"  <Code>" + EscapeXml(Shipment.Service.Code) + "</Code>" +
                     @"  <Description>" + EscapeXml(Shipment.Service.Description) + "</Description>" +
                     @" </Service>" +
                     @" <Package>" +
                     @"   <PackagingType>" +
                     @"     <Code>" + EscapeXml(Shipment.Package.PackagingType.Code) + "</Code>" +
                     @"     <Description>" + EscapeXml(Shipment.Package.PackagingType.Description) + "</Description>" +
                     @"   </PackagingType>" +
                     @"   <PackageWeight>" +
                     @"     <UnitOfMeasurement>" +
                     @"       <Code>LBS</Code>" +
                     @"     </UnitOfMeasurement>" +
                     @"     <Weight>" + EscapeXml(Shipment.Package.PackageWeight.Weight) + "</Weight>" +
                     @"   </PackageWeight>" +
                     @"   <Dimensions>" +
                     @"     <UnitOfMeasurement>" +
                     @"       <Code>IN</Code>" +
                     @"     </UnitOfMeasurement>" +
                     @"     <Length>6</Length>" +
                     @"     <Width>4</Width>" +
                     @"     <Height>4</Height>" +
                     @"   </Dimensions>" +
                     @" </Package>" +
                     @"<ShipmentServiceOptions>" +
                     @"<SaturdayDelivery>" + EscapeXml(Shipment.ShipmentServiceOptions.SaturdayDelivery) + "</SaturdayDelivery>" +
                     @"</ShipmentServiceOptions>" +
                     @"</Shipment>" +
                     @"</RatingServiceSelectionRequest>";

                // Create the destination URL - the UPS web service uses a HTTPS POST request 
                String url = "https://onlinetools.ups.com/ups.app/xml/Rate"; // Production Server
                

                // Submit the XML request
                String upsResponse = "";               
                // As with the other requests, the reply is parsed whatever its status; a refused
                // rating shows up in the Error fields rather than as an exception.
                upsResponse = WebServiceCall.UPSXMLRequest(url, strAccessRequest);

                // Parse the response
                RatingServiceSelectionResponse ratingResponse = RatingServiceSelectionResponseXML(upsResponse);

                return ratingResponse;
            }
            catch (WebException ex)
            {
                // Only network failures are converted here; parse and null-reference failures pass
                // through unchanged.
                throw new UPSManagerException(ex);
            }
        }

        /// <summary>
        /// Reads the first RatedShipment only. Charges and weights stay as their text values, so a
        /// caller that needs arithmetic must parse them itself, and a missing charge comes back as
        /// an empty string rather than zero.
        /// </summary>
        public static RatingServiceSelectionResponse RatingServiceSelectionResponseXML(string xml)
        {
            try
            {
                RatingServiceSelectionResponse ratingResponse = new RatingServiceSelectionResponse();

                ratingResponse.xmlResponse = xml;

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xml);

                ratingResponse.ResponseStatusCode = GetNodeValue(doc, "/" + "RatingServiceSelectionResponse/Response/ResponseStatusCode");
                ratingResponse.ResponseStatusDescription = GetNodeValue(doc, "/" + "RatingServiceSelectionResponse/Response/ResponseStatusDescription");
                ratingResponse.ErrorSeverity = GetNodeValue(doc, "/" + "RatingServiceSelectionResponse/Response/Error/ErrorSeverity");
                ratingResponse.ErrorCode = GetNodeValue(doc, "/" + "RatingServiceSelectionResponse/Response/Error/ErrorCode");
                ratingResponse.ErrorDescription = GetNodeValue(doc, "/" + "RatingServiceSelectionResponse/Response/Error/ErrorDescription");

                // ServiceCode is read back from the reply, so a caller can compare it with the
                // Shipment.Service.Code that was sent.
                ratingResponse.ServiceCode = GetNodeValue(doc, "/" + "RatingServiceSelectionResponse/RatedShipment/Service/Code");
                // Only the first RatedShipmentWarning is kept; further warnings remain only in
                // xmlResponse.
                ratingResponse.RatedShipmentWarning = GetNodeValue(doc, "/" + "RatingServiceSelectionResponse/RatedShipment/RatedShipmentWarning");

                ratingResponse.BillingWeight = GetNodeValue(doc, "/" + "RatingServiceSelectionResponse/RatedShipment/BillingWeight/Weight");

                // These shipment-level charges come straight from RatedShipment. The RatedPackage_
                // fields below come from the first RatedPackage inside it; the two sets are read
                // separately and never compared or summed.
                ratingResponse.RatedShipment_TransportationCharges = GetNodeValue(doc, "/" + "RatingServiceSelectionResponse/RatedShipment/TransportationCharges/MonetaryValue");
                ratingResponse.RatedShipment_ServiceOptionsCharges = GetNodeValue(doc, "/" + "RatingServiceSelectionResponse/RatedShipment/ServiceOptionsCharges/MonetaryValue");
                ratingResponse.RatedShipment_TotalCharges = GetNodeValue(doc, "/" + "RatingServiceSelectionResponse/RatedShipment/TotalCharges/MonetaryValue");

                // GuaranteedDaysToDelivery and ScheduledDeliveryTime are empty strings when the
                // reply omits them; no default is filled in.
                ratingResponse.GuaranteedDaysToDelivery = GetNodeValue(doc, "/" + "RatingServiceSelectionResponse/RatedShipment/GuaranteedDaysToDelivery");
                ratingResponse.ScheduledDeliveryTime = GetNodeValue(doc, "/" + "RatingServiceSelectionResponse/RatedShipment/ScheduledDeliveryTime");

                ratingResponse.RatedPackage_TransportationCharges = GetNodeValue(doc, "/" + "RatingServiceSelectionResponse/RatedShipment/RatedPackage/TransportationCharges/MonetaryValue");
                ratingResponse.RatedPackage_ServiceOptionsCharges = GetNodeValue(doc, "/" + "RatingServiceSelectionResponse/RatedShipment/RatedPackage/ServiceOptionsCharges/MonetaryValue");
                ratingResponse.RatedPackage_TotalCharges = GetNodeValue(doc, "/" + "RatingServiceSelectionResponse/RatedShipment/RatedPackage/TotalCharges/MonetaryValue");

                // Weight is the first RatedPackage's weight text, separate from BillingWeight
                // above, which comes from the shipment level.
                ratingResponse.Weight = GetNodeValue(doc, "/" + "RatingServiceSelectionResponse/RatedShipment/RatedPackage/Weight");
                // The Saturday delivery fields come from TimeInTransit/ServiceSummary under
                // RatedShipment and are empty when the reply has no TimeInTransit section.
                ratingResponse.SaturdayDelivery = GetNodeValue(doc, "/" + "RatingServiceSelectionResponse/RatedShipment/TimeInTransit/ServiceSummary/SaturdayDelivery");
                ratingResponse.SaturdayDeliveryDisclaimer = GetNodeValue(doc, "/" + "RatingServiceSelectionResponse/RatedShipment/TimeInTransit/ServiceSummary/SaturdayDeliveryDisclaimer");
                
                return ratingResponse;
            }
            catch (Exception ex)
            {
                // Rethrows parse failures unwrapped, the same as the other parsers.
                throw ex;
            }
        }
        #endregion

        #region Shipment Module

        /// <summary>
        /// Submits the ShipmentConfirm XML request, and then validates the response.
        /// </summary>
        /// <param name="Shipment">Shipment object</param>
        /// <returns>Shipment Confirmation Details</returns>
        public ShipmentConfirmResponse ShipmentConfirmRequest(Shipment Shipment)
        {
            // The same non-null rules apply as for RatingServiceSelectionRequest, and
            // Shipment.InvoiceLineTotal must also be non-null. Unlike the rating request, no
            // OriginRecordTransactionTimestamp or PickupType is sent.
            try
            {
                // Create the access request for the UPS Shipping web service & use it to retrieve the authentication string to include with future web service calls
                AccessRequest ar = new AccessRequest(AccessLicenseNumber, UserId, Password);
                // The billed account in PaymentInformation comes from
                // Shipment.Shipper.ShipperNumber, while the ShipperNumber element comes from
                // GlobalVariables.UPSShipperNumber. The two can differ if the Shipment was not
                // filled from the same setting.
                string strAccessRequest = "";
                // The label is requested as GIF for both print method and image format; the images
                // come back only later, from ShipmentAcceptRequest. Dimensions are fixed at 6 by 4
                // by 4 inches and the weight unit at pounds, as in the rating request.
                strAccessRequest += ar.GetAccessRequest();

                // Native XML string
                strAccessRequest += @"<?xml version=""1.0""?>" +
                     @"<ShipmentConfirmRequest xml:lang=""en-US"">" +
                     @"<Request>" +
                     @" <TransactionReference>" +
                     @"  <CustomerContext>Shipment Confirm Request</CustomerContext>" +
                     @" </TransactionReference>" +
                     @" <RequestAction>ShipConfirm</RequestAction>" +
                     @" <RequestOption>nonvalidate</RequestOption>" +
                     @"</Request>" +
                     @"<Shipment>" +
                     @" <Shipper>" +
                     @"  <Name>" + EscapeXml(Shipment.Shipper.Name) + "</Name>" +
                     @"  <AttentionName>" + EscapeXml(Shipment.Shipper.AttentionName) + "</AttentionName>" +
                     @"  <PhoneNumber>" + EscapeXml(Shipment.Shipper.PhoneNumber) + "</PhoneNumber>" +
                     @"  <FaxNumber>" + EscapeXml(Shipment.Shipper.FaxNumber) + "</FaxNumber>" +
                     @"  <ShipperNumber>" + EscapeXml(GlobalVariables.UPSShipperNumber) + "</ShipperNumber>" +
                     @"  <Address>" +
                     @"   <AddressLine1>" + EscapeXml(Shipment.Shipper.Address.AddressLine1) + "</AddressLine1>" +
                     @"   <AddressLine2>" + EscapeXml(Shipment.Shipper.Address.AddressLine2) + "</AddressLine2>" +
                     @"   <City>" + EscapeXml(Shipment.Shipper.Address.City) + "</City>" +
                     @"   <StateProvinceCode>" + EscapeXml(Shipment.Shipper.Address.StateProvinceCode) + "</StateProvinceCode>" +
                     @"   <PostalCode>" + EscapeXml(Shipment.Shipper.Address.PostalCode) + "</PostalCode>" +
                     @"   <CountryCode>" + EscapeXml(Shipment.Shipper.Address.CountryCode) + "</CountryCode>" +
                     @"  </Address>" +
                     @" </Shipper>" +
                     @" <ShipTo>" +
                     @"  <CompanyName>" + EscapeXml(Shipment.ShipTo.CompanyName) + "</CompanyName>" +
                     @"  <AttentionName>" + EscapeXml(Shipment.ShipTo.AttentionName) + "</AttentionName>" +
                     @"  <PhoneNumber>" + EscapeXml(Shipment.ShipTo.PhoneNumber) + "</PhoneNumber>" +
                     @"  <FaxNumber>" + EscapeXml(Shipment.ShipTo.FaxNumber) + "</FaxNumber>" +
                     @"  <Address>" +
                     @"   <AddressLine1>" + EscapeXml(Shipment.ShipTo.Address.AddressLine1) + "</AddressLine1>" +
                     @"   <AddressLine2>" + EscapeXml(Shipment.ShipTo.Address.AddressLine2) + "</AddressLine2>" +
                     @"   <City>" + EscapeXml(Shipment.ShipTo.Address.City) + "</City>" +
                     @"   <StateProvinceCode>" + EscapeXml(Shipment.ShipTo.Address.StateProvinceCode) + "</StateProvinceCode>" +
                     @"   <PostalCode>" + EscapeXml(Shipment.ShipTo.Address.PostalCode) + "</PostalCode>" +
                     @"   <CountryCode>" + EscapeXml(Shipment.ShipTo.Address.CountryCode) + "</CountryCode>" +
                     @"  </Address>" +
                     @" </ShipTo>" +
                     @" <ShipFrom>" +
                     @"  <CompanyName>" + EscapeXml(Shipment.ShipFrom.CompanyName) + "</CompanyName>" +
                     @"  <AttentionName>" + EscapeXml(Shipment.ShipFrom.AttentionName) + "</AttentionName>" +
                     @"  <PhoneNumber>" + EscapeXml(Shipment.ShipFrom.PhoneNumber) + "</PhoneNumber>" +
                     @"  <FaxNumber>" + EscapeXml(Shipment.ShipFrom.FaxNumber) + "</FaxNumber>" +
                     @"  <Address>" +
                     @"   <AddressLine1>" + EscapeXml(Shipment.ShipFrom.Address.AddressLine1) + "</AddressLine1>" +
                     @"   <AddressLine2>" + EscapeXml(Shipment.ShipFrom.Address.AddressLine2) + "</AddressLine2>" +
                     @"   <City>" + EscapeXml(Shipment.ShipFrom.Address.City) + "</City>" +
                     @"   <StateProvinceCode>" + EscapeXml(Shipment.ShipFrom.Address.StateProvinceCode) + "</StateProvinceCode>" +
                     @"   <PostalCode>" + EscapeXml(Shipment.ShipFrom.Address.PostalCode) + "</PostalCode>" +
                     @"   <CountryCode>" + EscapeXml(Shipment.ShipFrom.Address.CountryCode) + "</CountryCode>" +
                     @"  </Address>" +
                     @" </ShipFrom>" +
                     @" <PaymentInformation>" +
                     @"   <Prepaid>" +
                     @"     <BillShipper>" +
                     @"       <AccountNumber>" + EscapeXml(Shipment.Shipper.ShipperNumber) + "</AccountNumber>" +
                     @"     </BillShipper>" +
                     @"   </Prepaid>" +
                     @" </PaymentInformation>" +
                     @" <Service>" +
                     @"   <Code>" + EscapeXml(Shipment.Service.Code) + "</Code>" +
                     @"   <Description>" + EscapeXml(Shipment.Service.Description) + "</Description>" +
                     @" </Service>" +
                     @" <InvoiceLineTotal>" +
                     @"   <CurrencyCode>" + EscapeXml(Shipment.InvoiceLineTotal.CurrencyCode) + "</CurrencyCode>" +
                     @"   <MonetaryValue>" + EscapeXml(Shipment.InvoiceLineTotal.MonetaryValue) + "</MonetaryValue>" +
                     @" </InvoiceLineTotal>" +
                     @" <NumOfPiecesInShipment>" + EscapeXml(Shipment.NumOfPiecesInShipment) + "</NumOfPiecesInShipment>" +
                     @" <PackageID>" + EscapeXml(Shipment.PackageID) + "</PackageID>" +
                     @" <Package>" +
                     @"   <Description>" + EscapeXml(Shipment.Package.Description) + "</Description>" +
                     @"   <NumOfPieces>" + EscapeXml(Shipment.Package.NumOfPieces) + "</NumOfPieces>" +
                     @"   <UnitPrice>" + EscapeXml(Shipment.Package.UnitPrice) + "</UnitPrice>" +
                     @"   <PackagingType>" +
                     @"     <Code>" + EscapeXml(Shipment.Package.PackagingType.Code) + "</Code>" +
                     @"     <Description>" + EscapeXml(Shipment.Package.PackagingType.Description) + "</Description>" +
                     @"   </PackagingType>" +
                     @"   <Dimensions>" +
                     @"     <UnitOfMeasurement>" +
                     @"       <Code>IN</Code>" +
                     @"       <Description>Inches</Description>" +
                     @"     </UnitOfMeasurement>" +
                     @"     <Length>6</Length>" +
                     @"     <Width>4</Width>" +
                     @"     <Height>4</Height>" +
                     @"   </Dimensions>" +
                     @"   <PackageWeight>" +
                     @"     <UnitOfMeasurement>" +
                     @"       <Code>LBS</Code>" +
                     @"       <Description>Pounds</Description>" +
                     @"     </UnitOfMeasurement>" +
                     @"     <Weight>" + EscapeXml(Shipment.Package.PackageWeight.Weight) + "</Weight>" +
                     @"   </PackageWeight>" +
                     @" </Package>" +
                     @"<ShipmentServiceOptions>" +
                     @"<SaturdayDelivery>" + EscapeXml(Shipment.ShipmentServiceOptions.SaturdayDelivery) + "</SaturdayDelivery>" +
                     @"</ShipmentServiceOptions>" +
                     @"</Shipment>" +
                     @"<LabelSpecification>" +
                     @"  <LabelPrintMethod>" +
                     @"    <Code>GIF</Code>" +
                     @"    <Description>GIF</Description>" +
                     @"  </LabelPrintMethod>" +
                     @"  <LabelImageFormat>" +
                     @"    <Code>GIF</Code>" +
                     @"    <Description>GIF</Description>" +
                     @"  </LabelImageFormat>" +
                     @"</LabelSpecification>" +
                     @"</ShipmentConfirmRequest>";

                // Create the destination URL - the UPS web service uses a HTTPS POST request
                String url = "https://onlinetools.ups.com/ups.app/xml/ShipConfirm"; // Production Server


                // Submit the XML request
                string upsResponse = "";             
                // The ShipmentDigest in this reply is what ShipmentAcceptRequest needs. It is not
                // stored on this object, so the caller must carry it over to that call.
                upsResponse = WebServiceCall.UPSXMLRequest(url, strAccessRequest);

                // Parse the response
                ShipmentConfirmResponse confirmResponse = ShipmentConfirmResponseXML(upsResponse);

                return confirmResponse;
            }
            catch (WebException ex)
            {
                // Network failures become UPSManagerException; nothing has been accepted at this
                // stage, since acceptance is a separate request.
                throw new UPSManagerException(ex);
            }
        }

        /// <summary>
        /// Reads charges, billing weight, identification number and digest from the top level of a
        /// ShipmentConfirmResponse reply, with the same empty-string rule for anything missing.
        /// </summary>
        public static ShipmentConfirmResponse ShipmentConfirmResponseXML(string xml)
        {
            try
            {
                ShipmentConfirmResponse confirmResponse = new ShipmentConfirmResponse();

                confirmResponse.xmlResponse = xml;

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xml);

                confirmResponse.ResponseStatusCode = GetNodeValue(doc, "/" + "ShipmentConfirmResponse/Response/ResponseStatusCode");
                confirmResponse.ResponseStatusDescription = GetNodeValue(doc, "/" + "ShipmentConfirmResponse/Response/ResponseStatusDescription");
                confirmResponse.ErrorSeverity = GetNodeValue(doc, "/" + "ShipmentConfirmResponse/Response/Error/ErrorSeverity");
                confirmResponse.ErrorCode = GetNodeValue(doc, "/" + "ShipmentConfirmResponse/Response/Error/ErrorCode");
                confirmResponse.ErrorDescription = GetNodeValue(doc, "/" + "ShipmentConfirmResponse/Response/Error/ErrorDescription");

                // Charges are kept as MonetaryValue text and are empty rather than zero when
                // absent.
                confirmResponse.TransportationCharges = GetNodeValue(doc, "/" + "ShipmentConfirmResponse/ShipmentCharges/TransportationCharges/MonetaryValue");
                confirmResponse.ServiceOptionsCharges = GetNodeValue(doc, "/" + "ShipmentConfirmResponse/ShipmentCharges/ServiceOptionsCharges/MonetaryValue");
                confirmResponse.TotalCharges = GetNodeValue(doc, "/" + "ShipmentConfirmResponse/ShipmentCharges/TotalCharges/MonetaryValue");

                confirmResponse.BillingWeight = GetNodeValue(doc, "/" + "ShipmentConfirmResponse/BillingWeight/Weight");

                confirmResponse.ShipmentIdentificationNumber = GetNodeValue(doc, "/" + "ShipmentConfirmResponse/ShipmentIdentificationNumber");
                // GetNodeValue returns InnerText, which has any entity references already decoded.
                // When the digest is passed unchanged to ShipmentAcceptRequest, EscapeXml encodes
                // them again, so the value sent back matches the one received.
                confirmResponse.ShipmentDigest = GetNodeValue(doc, "/" + "ShipmentConfirmResponse/ShipmentDigest");

                confirmResponse.SaturdayDelivery = GetNodeValue(doc, "/" + "RatingServiceSelectionResponse/RatedShipment/TimeInTransit/ServiceSummary/SaturdayDelivery");
                confirmResponse.SaturdayDeliveryDisclaimer = GetNodeValue(doc, "/" + "RatingServiceSelectionResponse/RatedShipment/TimeInTransit/ServiceSummary/SaturdayDeliveryDisclaimer");
                return confirmResponse;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region ShipmentAccept
        /// <summary>
        /// Submits the ShipmentAccept XML request, and then validates the response.
        /// </summary>
        /// <param name="ShipmentDigest">Shipment digest returned by the shipment confirmation</param>
        /// <returns>Shipment Accept Response Detail</returns>
        public ShipmentAcceptResponse ShipmentAcceptRequest(string ShipmentDigest)
        {
            // A null or empty digest is still sent, as an empty element; no check happens before
            // the network call, and any refusal shows up in the reply's Error fields.
            try
            {
                // Create the access request for the UPS Shipping web service & use it to retrieve the authentication string to include with future web service calls
                AccessRequest ar = new AccessRequest(AccessLicenseNumber, UserId, Password);
                string strAccessRequest = "";
                strAccessRequest += ar.GetAccessRequest();

                // Native XML string
                strAccessRequest += @"<?xml version=""1.0""?>" +
                     @"<ShipmentAcceptRequest xml:lang=""en-US"">" +
                     @"<Request>" +
                     @"  <TransactionReference>" +
                     @"    <CustomerContext>Shipment Accept Response</CustomerContext>" +
                     @"  </TransactionReference>" +
                     @"  <RequestAction>ShipAccept</RequestAction>" +
                     @"  <RequestOption>01</RequestOption>" +
                     @"</Request>" +
                     @"<ShipmentDigest>" + EscapeXml(ShipmentDigest) + "</ShipmentDigest>" +
                     @"</ShipmentAcceptRequest>";

                // Create the destination URL - the UPS web service uses a HTTPS POST request
                String url = "https://onlinetools.ups.com/ups.app/xml/ShipAccept";   // Production Server


                // Submit the XML request
                String upsResponse = "";
                // The tracking number parsed from this reply is the value that TrackRequest,
                // SignatureTrackingRequest and LabelRecoveryRequest take as input.
                upsResponse = WebServiceCall.UPSXMLRequest(url, strAccessRequest);

                // Parse the response
                ShipmentAcceptResponse acceptResponse = ShipmentAcceptResponseXML(upsResponse);

                return acceptResponse;
            }
            catch (WebException ex)
            {
                // Network failures become UPSManagerException, the same as in the other requests.
                throw new UPSManagerException(ex);
            }
        }

        /// <summary>
        /// Reads results nested under ShipmentResults, unlike the confirm parser, which reads its
        /// charges at the top level of the reply.
        /// </summary>
        public static ShipmentAcceptResponse ShipmentAcceptResponseXML(string xml)
        {
            try
            {
                ShipmentAcceptResponse acceptResponse = new ShipmentAcceptResponse();
                
                acceptResponse.xmlResponse = xml;

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xml);

                acceptResponse.ResponseStatusCode = GetNodeValue(doc, "/" + "ShipmentAcceptResponse/Response/ResponseStatusCode");
                acceptResponse.ResponseStatusDescription = GetNodeValue(doc, "/" + "ShipmentAcceptResponse/Response/ResponseStatusDescription");
                acceptResponse.ErrorSeverity = GetNodeValue(doc, "/" + "ShipmentAcceptResponse/Response/Error/ErrorSeverity");
                acceptResponse.ErrorCode = GetNodeValue(doc, "/" + "ShipmentAcceptResponse/Response/Error/ErrorCode");
                acceptResponse.ErrorDescription = GetNodeValue(doc, "/" + "ShipmentAcceptResponse/Response/Error/ErrorDescription");

                // Charges are kept as text, so a caller comparing them with the confirm-step
                // charges must parse both sides.
                acceptResponse.TransportationCharges = GetNodeValue(doc, "/" + "ShipmentAcceptResponse/ShipmentResults/ShipmentCharges/TransportationCharges/MonetaryValue");
                acceptResponse.ServiceOptionsCharges = GetNodeValue(doc, "/" + "ShipmentAcceptResponse/ShipmentResults/ShipmentCharges/ServiceOptionsCharges/MonetaryValue");
                acceptResponse.TotalCharges = GetNodeValue(doc, "/" + "ShipmentAcceptResponse/ShipmentResults/ShipmentCharges/TotalCharges/MonetaryValue");

                acceptResponse.BillingWeight = GetNodeValue(doc, "/" + "ShipmentAcceptResponse/ShipmentResults/BillingWeight/Weight");

                acceptResponse.ShipmentIdentificationNumber = GetNodeValue(doc, "/" + "ShipmentAcceptResponse/ShipmentResults/ShipmentIdentificationNumber");

                // Only the first PackageResults is read, so a multi-piece shipment's other
                // tracking numbers and labels stay only in xmlResponse.
                acceptResponse.TrackingNumber = GetNodeValue(doc, "/" + "ShipmentAcceptResponse/ShipmentResults/PackageResults/TrackingNumber");
                // GraphicImage and HTMLImage hold the element text with no decoding, which leaves
                // turning the label into an image or file to the caller.
                acceptResponse.GraphicImage = GetNodeValue(doc, "/" + "ShipmentAcceptResponse/ShipmentResults/PackageResults/LabelImage/GraphicImage");
                acceptResponse.HTMLImage = GetNodeValue(doc, "/" + "ShipmentAcceptResponse/ShipmentResults/PackageResults/LabelImage/HTMLImage");
                return acceptResponse;
            }
            catch (Exception ex)
            {
                // Rethrows parse failures unwrapped, the same as the other parsers.
                throw ex;
            }
        }
        #endregion

        #region VoidShipment
        /// <summary>
        /// Submits the VoidShipment XML request, and then validates the response.
        /// </summary>
        /// <param name="ShipmentIdentificationNumber">Identification number of the shipment to void</param>
        /// <returns>Shipment Void Response Detail</returns>
        public VoidShipmentResponse VoidShipmentRequest(string ShipmentIdentificationNumber)
        {
            // The identification number is only escaped; a null value sends an empty element, and
            // the outcome must be read from the parsed status fields.
            try
            {
                // Create the access request for the UPS Void web service & use it to retrieve the authentication string to include with future web service calls
                AccessRequest ar = new AccessRequest(AccessLicenseNumber, UserId, Password);
                string strAccessRequest = "";
                strAccessRequest += ar.GetAccessRequest();

                // Native XML string
                strAccessRequest += @"<?xml version=""1.0""?>" +
                     @"<VoidShipmentRequest xml:lang=""en-US"">" +
                     @" <Request>" +
                     @"  <TransactionReference>" +
                     @"    <CustomerContext>Void Shipment Request</CustomerContext>" +
                     @"  </TransactionReference>" +
                     @"  <RequestAction>1</RequestAction>" +
                     @" </Request>" +
                     @" <ShipmentIdentificationNumber>" + EscapeXml(ShipmentIdentificationNumber) + "</ShipmentIdentificationNumber>" +
                     @"</VoidShipmentRequest>";

                // Create the destination URL - the UPS web service uses a HTTPS POST request
                String url = "https://onlinetools.ups.com/ups.app/xml/Void";        // Production Server


                // Submit the XML request
                String upsResponse = "";
                // The reply is parsed whatever its status, so a refused void comes back as a
                // normal VoidShipmentResponse with its Error fields set.
                upsResponse = WebServiceCall.UPSXMLRequest(url, strAccessRequest);

                // Parse the response
                VoidShipmentResponse voidResponse = VoidShipmentResponseXML(upsResponse);

                return voidResponse;
            }
            catch (WebException ex)
            {
                // Network failures become UPSManagerException, the same as in the other requests.
                throw new UPSManagerException(ex);
            }
        }

        /// <summary>
        /// Reads the general response status plus the Status block of a VoidShipmentResponse reply;
        /// nothing is kept per package.
        /// </summary>
        public static VoidShipmentResponse VoidShipmentResponseXML(string xml)
        {
            try
            {
                VoidShipmentResponse voidResponse = new VoidShipmentResponse();

                voidResponse.xmlResponse = xml;

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xml);

                voidResponse.ResponseStatusCode = GetNodeValue(doc, "/" + "VoidShipmentResponse/Response/ResponseStatusCode");
                voidResponse.ResponseStatusDescription = GetNodeValue(doc, "/" + "VoidShipmentResponse/Response/ResponseStatusDescription");
                voidResponse.ErrorSeverity = GetNodeValue(doc, "/" + "VoidShipmentResponse/Response/Error/ErrorSeverity");
                voidResponse.ErrorCode = GetNodeValue(doc, "/" + "VoidShipmentResponse/Response/Error/ErrorCode");
                voidResponse.ErrorDescription = GetNodeValue(doc, "/" + "VoidShipmentResponse/Response/Error/ErrorDescription");

                // StatusType and StatusCode take the Description children, not the Code children,
                // so they hold readable text rather than codes.
                voidResponse.StatusType = GetNodeValue(doc, "/" + "VoidShipmentResponse/Status/StatusType/Description");
                voidResponse.StatusCode = GetNodeValue(doc, "/" + "VoidShipmentResponse/Status/StatusCode/Description");

                return voidResponse;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region LabelRecovery
        /// <summary>
        /// Submits the LabelRecovery XML request, and then validates the response.
        /// </summary>
        /// <param name="TrackingNumber">18-character string that uniquely identifies a package to be tracked.</param>
        /// <returns>Label recovery details</returns>
        public LabelRecoveryResponse LabelRecoveryRequest(string TrackingNumber)
        {
            // Asks for a GIF label and includes an empty LabelLinkIndicator in LabelDelivery. The
            // parser therefore reads both inline image fields and URL fields, and whichever the
            // reply lacks stays empty.
            try
            {
                // Create the access request for the UPS Label Recovery web service & use it to retrieve the authentication string to include with future web service calls
                AccessRequest ar = new AccessRequest(AccessLicenseNumber, UserId, Password);
                string strAccessRequest = "";
                strAccessRequest += ar.GetAccessRequest();

                // Native XML string
                strAccessRequest += @"<?xml version=""1.0""?>" +
                     @"<LabelRecoveryRequest xml:lang=""en-US"">" +
                     @" <Request>" +
                     @"  <TransactionReference>" +
                     @"    <CustomerContext>Label Recovery Request</CustomerContext>" +
                     @"  </TransactionReference>" +
                     @"  <RequestAction>LabelRecovery</RequestAction>" +
                     @" </Request>" +
                     @" <LabelSpecification>" +
                     @"   <LabelImageFormat>" +
                     @"     <Code>GIF</Code>" +
                     @"   </LabelImageFormat>" +
                     @" </LabelSpecification>" +
                     @" <LabelDelivery>" +
                     @"   <LabelLinkIndicator/>" +
                     @" </LabelDelivery>" +
                     @" <TrackingNumber>" + EscapeXml(TrackingNumber) + "</TrackingNumber>" +
                     @"</LabelRecoveryRequest>";

                // Create the destination URL - the UPS web service uses a HTTPS POST request 
                String url = "https://onlinetools.ups.com/ups.app/xml/LabelRecovery";         // Production Server

                // Submit the XML request
                String upsResponse = "";
                // As with the other requests, a reply reporting an error is parsed into a normal
                // response object with its Error fields set.
                upsResponse = WebServiceCall.UPSXMLRequest(url, strAccessRequest);

                // Parse the response
                LabelRecoveryResponse recoveryResponse = LabelRecoveryResponseXML(upsResponse);

                return recoveryResponse;
            }
            catch (WebException ex)
            {
                // Network failures become UPSManagerException, the same as in the other requests.
                throw new UPSManagerException(ex);
            }
        }

        /// <summary>
        /// Reads the first LabelResults only. A shipment with several packages keeps the other
        /// labels only in xmlResponse.
        /// </summary>
        public static LabelRecoveryResponse LabelRecoveryResponseXML(string xml)
        {
            try
            {
                LabelRecoveryResponse recoveryResponse = new LabelRecoveryResponse();

                recoveryResponse.xmlResponse = xml;

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xml);

                recoveryResponse.ResponseStatusCode = GetNodeValue(doc, "/" + "LabelRecoveryResponse/Response/ResponseStatusCode");
                recoveryResponse.ResponseStatusDescription = GetNodeValue(doc, "/" + "LabelRecoveryResponse/Response/ResponseStatusDescription");
                recoveryResponse.ErrorSeverity = GetNodeValue(doc, "/" + "LabelRecoveryResponse/Response/Error/ErrorSeverity");
                recoveryResponse.ErrorCode = GetNodeValue(doc, "/" + "LabelRecoveryResponse/Response/Error/ErrorCode");
                recoveryResponse.ErrorDescription = GetNodeValue(doc, "/" + "LabelRecoveryResponse/Response/Error/ErrorDescription");

                // ShipmentIdentificationNumber is read from the top level, while the tracking
                // number and images come from inside LabelResults.
                recoveryResponse.ShipmentIdentificationNumber = GetNodeValue(doc, "/" + "LabelRecoveryResponse/ShipmentIdentificationNumber");

                recoveryResponse.TrackingNumber = GetNodeValue(doc, "/" + "LabelRecoveryResponse/LabelResults/TrackingNumber");

                // Each label field is the raw element text, with no decoding. PDF417 and URL are
                // empty strings when the reply does not carry them.
                recoveryResponse.LabelImage_GraphicImage = GetNodeValue(doc, "/" + "LabelRecoveryResponse/LabelResults/LabelImage/GraphicImage");
                recoveryResponse.LabelImage_HTMLImage = GetNodeValue(doc, "/" + "LabelRecoveryResponse/LabelResults/LabelImage/HTMLImage");
                recoveryResponse.LabelImage_PDF417 = GetNodeValue(doc, "/" + "LabelRecoveryResponse/LabelResults/LabelImage/PDF417");
                recoveryResponse.LabelImage_URL = GetNodeValue(doc, "/" + "LabelRecoveryResponse/LabelResults/LabelImage/URL");

                // The receipt fields are read the same way as the label fields and are empty when
                // the reply has no Receipt element.
                recoveryResponse.Receipt_HTMLImage = GetNodeValue(doc, "/" + "LabelRecoveryResponse/LabelResults/Receipt/HTMLImage");
                recoveryResponse.Receipt_URL = GetNodeValue(doc, "/" + "LabelRecoveryResponse/LabelResults/Receipt/URL");

                return recoveryResponse;
            }
            catch (Exception ex)
            {
                // Rethrows parse failures unwrapped, the same as the other parsers.
                throw ex;
            }
        }
        #endregion
        
    }
}
