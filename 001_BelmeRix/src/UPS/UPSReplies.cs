using System;
using System.Net;
using ShippingAPI;

namespace UPS
{
    /// <summary>The shipper of a shipment: its UPS account number, name and contact, and address.</summary>
    public class Shipper
    {
        public string Name { get; set; }
        public string AttentionName { get; set; }
        public string ShipperNumber { get; set; }
        public string PhoneNumber { get; set; }
        public string FaxNumber { get; set; }
        public Address Address { get; set; } = new Address();
    }

    /// <summary>Where a shipment goes.</summary>
    public class ShipTo
    {
        public string CompanyName { get; set; }
        public string AttentionName { get; set; }
        public string PhoneNumber { get; set; }
        public string FaxNumber { get; set; }
        public Address Address { get; set; } = new Address();
    }

    /// <summary>Where a shipment leaves from.</summary>
    public class ShipFrom
    {
        public string CompanyName { get; set; }
        public string AttentionName { get; set; }
        public string PhoneNumber { get; set; }
        public string FaxNumber { get; set; }
        public Address Address { get; set; } = new Address();
    }

    /// <summary>A package's size; the requests send a fixed size.</summary>
    public class Dimensions
    {
    }

    /// <summary>The tracking reply of a shipment, its last activity and its reference number.</summary>
    public class TrackResponse
    {
        public string ResponseStatusCode { get; set; }
        public string ResponseStatusDescription { get; set; }
        public string ErrorSeverity { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
        public string ShipperNumber { get; set; }
        public string Shipper_Address { get; set; }
        public string ShipTo_Address { get; set; }
        public string ShipmentWeight { get; set; }
        public string ServiceCode { get; set; }
        public string ServiceDescription { get; set; }
        public string ShipmentIdentificationNumber { get; set; }
        public string PickupDate { get; set; }
        public string ScheduledDeliveryDate { get; set; }
        public string ScheduledDeliveryTime { get; set; }
        public string TrackingNumber { get; set; }
        public string CODStatus { get; set; }
        public string CODAmount { get; set; }
        public string xmlResponse { get; set; }
        public Activity Activity { get; set; } = new Activity();
        public ReferenceNumber ReferenceNumber { get; set; } = new ReferenceNumber();
    }

    /// <summary>A call to the carrier that failed on the network (the WebException it wraps).</summary>
    public class UPSManagerException : Exception
    {
        public UPSManagerException(WebException ex) : base(ex.Message, ex)
        {
        }
    }

    /// <summary>The rating request's option: rate the one service asked for.</summary>
    public static class RequestOption
    {
        public const string Rate = "Rate";
    }

    /// <summary>The pickup type of a rating request: a daily pickup.</summary>
    public static class PickupTypeCode
    {
        public const string DailyPickup = "01";
    }
}
