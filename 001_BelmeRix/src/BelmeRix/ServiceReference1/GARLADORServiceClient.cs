using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace BelmeRix.ServiceReference1
{
    /// <summary>
    /// The store-administration service: the client stores it serves and their data, queried
    /// from the DB admin screen, which takes the service's calls back.
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "ServiceReference1.IGARLADORService", CallbackContract = typeof(IHLSServiceCallback))]
    public interface IGARLADORService
    {
        [OperationContract]
        Client[] GetClients(bool activeOnly, string messageType);

        [OperationContract]
        DataTable GetClientData(string request, string ncpdp);
    }

    /// <summary>
    /// The calls the service makes back on the screen that takes them (DBAdmin); the program uses
    /// none of them.
    /// </summary>
    public interface IHLSServiceCallback
    {
    }

    public class GARLADORServiceClient : DuplexClientBase<IGARLADORService>, IGARLADORService
    {
        public GARLADORServiceClient(InstanceContext callbackInstance)
            : base(callbackInstance, new WSDualHttpBinding(WSDualHttpSecurityMode.None) { MaxReceivedMessageSize = int.MaxValue },
                   new EndpointAddress(Properties.Settings.Default.BelmeRix_ServiceReference1_GARLADORService))
        {
        }

        public Client[] GetClients(bool activeOnly, string messageType)
        {
            return Channel.GetClients(activeOnly, messageType);
        }

        public DataTable GetClientData(string request, string ncpdp)
        {
            return Channel.GetClientData(request, ncpdp);
        }
    }

    /// <summary>
    /// A store the service serves.
    /// </summary>
    [DataContract(Namespace = "http://tempuri.org/")]
    public class Client
    {
        [DataMember]
        public string NcpdpID { get; set; }

        [DataMember]
        public string PharmacyName { get; set; }

        [DataMember]
        public string GroupName { get; set; }
    }
}
