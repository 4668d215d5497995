/*
 * Calls the remote web service's operations as SOAP document messages and hands back each reply as
 * a DataTable. The constructor points Url at the endpoint kept in the application settings. Each
 * method packs its arguments, in the service's order, into an object array for Invoke, takes the
 * first element of the reply and casts it. Most calls send a user name and password with the
 * query; InterStoreInventoryTransfer sends only the query and an update flag.
 */
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace BelmeRix.GARLADORWebRef
{
    /// <summary>
    /// SOAP client of the program's web service (the shared drug, vendor, store and EzMar data).
    /// Each call hands on a query (encoded with ClsGeneral.EncodePassword) and the service's
    /// credentials, and gets the rows back.
    /// </summary>
    [WebServiceBinding(Name = "GARLADORWebServiceSoap", Namespace = "http://tempuri.org/")]
    public class GARLADORWebService : SoapHttpClientProtocol
    {
        public GARLADORWebService()
        {
            // Url is an instance property, so setting it later redirects only that one instance.
            Url = Properties.Settings.Default.BelmeRix_GARLADORWebRef_GARLADORWebService;
        }

        [SoapDocumentMethod("http://tempuri.org/GetDrugData")]
        public DataTable GetDrugData(string query, string userName, string password)
        {
            // Invoke returns the reply's values as an array whose first item is the return value.
            // A reply that is not a DataTable makes the cast throw InvalidCastException.
            return (DataTable)Invoke("GetDrugData", new object[] { query, userName, password })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetDataEzMar")]
        public DataTable GetDataEzMar(string query, string userName, string password)
        {
            return (DataTable)Invoke("GetDataEzMar", new object[] { query, userName, password })[0];
        }

        /// <summary>
        /// Runs a command serialised with SerializeIT.ConnvertToString.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetMyCommand")]
        public DataTable GetMyCommand(string command, string userName, string password)
        {
            return (DataTable)Invoke("GetMyCommand", new object[] { command, userName, password })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetPharmacyStoredata")]
        public DataTable GetPharmacyStoredata(string query, string userName, string password)
        {
            return (DataTable)Invoke("GetPharmacyStoredata", new object[] { query, userName, password })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetVendorData")]
        public DataTable GetVendorData(string query, string vendorCode, string userName, string password)
        {
            return (DataTable)Invoke("GetVendorData", new object[] { query, vendorCode, userName, password })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/InterStoreInventoryTransfer")]
        public DataTable InterStoreInventoryTransfer(string query, bool isUpdate)
        {
            return (DataTable)Invoke("InterStoreInventoryTransfer", new object[] { query, isUpdate })[0];
        }
    }
}
