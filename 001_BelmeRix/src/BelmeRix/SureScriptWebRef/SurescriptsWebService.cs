/*
 * A SOAP proxy for the gateway's four operations. Each method puts its arguments, in the service's
 * parameter order, into an object array and passes it to Invoke with the operation name. It then
 * casts the first element of the reply to the method's return type. The endpoint comes from
 * application settings when the client is built.
 */
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace BelmeRix.SureScriptWebRef
{
    /// <summary>
    /// SOAP client of the e-prescribing gateway: its prescriber directory data and the directory
    /// and real-time benefit messages, sent as XML text and answered as XML text.
    /// </summary>
    [WebServiceBinding(Name = "SurescriptsWebServiceSoap", Namespace = "http://tempuri.org/")]
    public class SurescriptsWebService : SoapHttpClientProtocol
    {
        public SurescriptsWebService()
        {
            // The address comes from settings rather than the binding attribute, and Url must be
            // set before any Invoke call.
            Url = Properties.Settings.Default.BelmeRix_SureScriptWebRef_SurescriptsWebService;
        }

        /// <summary>
        /// The SOAP action URI, the name given to Invoke and the order of the object array must all
        /// match the service's operation.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetSSPrescriberData")]
        public DataTable GetSSPrescriberData(string query, string userName, string password)
        {
            // Element 0 of Invoke's result is the return value; a reply of another type throws an
            // InvalidCastException here.
            return (DataTable)Invoke("GetSSPrescriberData", new object[] { query, userName, password })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/SSDirectoryRequest")]
        public string SSDirectoryRequest(string message, string messageId, bool option)
        {
            return (string)Invoke("SSDirectoryRequest", new object[] { message, messageId, option })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/SSRTPBRequest")]
        public string SSRTPBRequest(string message, string messageId)
        {
            return (string)Invoke("SSRTPBRequest", new object[] { message, messageId })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/SSSendMessage")]
        public string SSSendMessage(string message, string messageId)
        {
            return (string)Invoke("SSSendMessage", new object[] { message, messageId })[0];
        }
    }
}
