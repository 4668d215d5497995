/*
 * Plain data classes for UPS requests and responses. Shipment is the input that UPSApiCall passes
 * to the rating and shipment-confirm calls. The constructors of Shipment, Package and
 * PackageWeight create their nested objects up front, so a caller can write
 * shipment.Package.PackageWeight.Weight = "5" on a new instance without null checks. The response
 * classes hold nearly all their values as strings and give a status code, a status description and
 * an error severity, code and description to each result.
 */
using ShippingAPI;

namespace UPS
{
    /// <summary>
    /// Has no members and an empty constructor; its default access keeps it internal to the
    /// assembly.
    /// </summary>
    class UPSDataNodes
    {
        public UPSDataNodes()
        {
        }
    }

    //===================== Rating Service Selection Tool ==========================
    public class Shipment
    {
        /// <summary>
        /// Every nested object property is created here, so a new Shipment has no null sub-objects.
        /// The string properties NumOfPiecesInShipment and PackageID stay null until they are set.
        /// </summary>
        public Shipment()
        {
            Shipper = new Shipper();
            ShipTo = new ShipTo();
            ShipFrom = new ShipFrom();
            Service = new Service();
            InvoiceLineTotal = new InvoiceLineTotal();
            Package = new Package();
            ShipmentServiceOptions = new ShipmentServiceOptions();
        }

        public Shipper Shipper { get; set; }
        public ShipTo ShipTo { get; set; }        
        public ShipFrom ShipFrom { get; set; }
        public Service Service { get; set; }
        public InvoiceLineTotal InvoiceLineTotal { get; set; }
        /// <summary>
        /// Counts and identifiers are kept as strings, so no numeric range or format is checked by
        /// this class.
        /// </summary>
        public string NumOfPiecesInShipment { get; set; }
        public string PackageID { get; set; }
        /// <summary>
        /// A Shipment holds a single Package, not a collection, so each instance describes one
        /// package.
        /// </summary>
        public Package Package { get; set; }
        public ShipmentServiceOptions ShipmentServiceOptions { get; set; }
        
    }
    public class ShipmentServiceOptions
    {
        /// <summary>
        /// A free-form string; this class enforces no particular value for it.
        /// </summary>
        public string SaturdayDelivery { get; set; }
    }
    public class Service
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
    public class InvoiceLineTotal
    {
        public string CurrencyCode { get; set; }
        public string MonetaryValue { get; set; }
    }
    public class Package
    {
        /// <summary>
        /// Creating PackageWeight here also creates its UnitOfMeasurement, so on a new Shipment the
        /// whole chain down to Package.PackageWeight.UnitOfMeasurement is non-null.
        /// </summary>
        public Package()
        {            
            PackagingType = new PackagingType();
            PackageWeight = new PackageWeight();
            Dimensions = new Dimensions();
        }
        public string Description { get; set; }
        public string NumOfPieces { get; set; }
        public string UnitPrice { get; set; }
        public PackagingType PackagingType { get; set; }
        public PackageWeight PackageWeight { get; set; }
        public Dimensions Dimensions { get; set; }
    }
    public class PackagingType
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
    public class PackageWeight
    {
        public PackageWeight()
        {
            UnitOfMeasurement = new UnitOfMeasurement();
        }

        public UnitOfMeasurement UnitOfMeasurement { get; set; }
        /// <summary>
        /// The weight and its unit are separate strings, for example Weight "5" with
        /// UnitOfMeasurement.Code set on its own object; both are null until assigned.
        /// </summary>
        public string Weight { get; set; }
    }
    public class UnitOfMeasurement
    {
        public string Code { get; set; }
    }
    public class ReferenceNumber
    {
        /// <summary>
        /// No other class in this file refers to ReferenceNumber, so it is filled and used on its
        /// own.
        /// </summary>
        public string Code { get; set; }
        public string Value { get; set; }
    }
    
    //=================================== Traking Services =========================
    public class Activity
    {
        /// <summary>
        /// Describes one tracking event entirely in strings: date and time are kept apart and
        /// unparsed, and the signature and proof-of-delivery images are held as text.
        /// </summary>
        public string ActivityLocation_Address { get; set; }
        public string ActivityLocation_Code { get; set; }
        public string ActivityLocation_Description { get; set; }
        public string ActivityLocation_SignedForByName { get; set; }
        public string StatusType_Code { get; set; }
        public string StatusType_Description { get; set; }
        public string StatusCode_Code { get; set; }
        public string StatusCode_Description { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string SignatureImage_GraphicImage { get; set; }
        public string PODLetter_HTMLImage { get; set; }
    }

    //=================================== Raing Srvice Selection Tool ==============
    public class RatingServiceSelectionResponse
    {        
        /// <summary>
        /// Charges, weights and delivery times are all strings, so an absent value shows up as null
        /// rather than zero, and any arithmetic needs the caller to convert first.
        /// </summary>
        public string xmlResponse { get; set; }
        public string ResponseStatusCode { get; set; }
        public string ResponseStatusDescription { get; set; }
        public string ServiceCode { get; set; }
        public string RatedShipmentWarning { get; set; }
        public string BillingWeight { get; set; }
        public string RatedShipment_TransportationCharges { get; set; }
        public string RatedShipment_ServiceOptionsCharges { get; set; }
        public string RatedShipment_TotalCharges { get; set; }
        public string GuaranteedDaysToDelivery { get; set; }
        public string ScheduledDeliveryTime { get; set; }
        public string RatedPackage_TransportationCharges { get; set; }
        public string RatedPackage_ServiceOptionsCharges { get; set; }
        public string RatedPackage_TotalCharges { get; set; }
        public string Weight { get; set; }
        public string SaturdayDelivery { get; set; }
        public string SaturdayDeliveryDisclaimer { get; set; }
        /// <summary>
        /// Success fields and error fields share one object; this class does not enforce which set
        /// is filled for a given outcome.
        /// </summary>
        public string ErrorSeverity { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
    }

    //====================================== Shipment Service Tool ==================
    public class ShipmentConfirmResponse
    {        
        /// <summary>
        /// ShipmentDigest is the value that ShipmentAcceptRequest expects as input, and
        /// ShipmentIdentificationNumber is what VoidShipmentRequest takes.
        /// </summary>
        public string xmlResponse { get; set; }
        public string ResponseStatusCode { get; set; }
        public string ResponseStatusDescription { get; set; }
        public string TransportationCharges { get; set; }
        public string ServiceOptionsCharges { get; set; }
        public string TotalCharges { get; set; }
        public string BillingWeight { get; set; }
        public string ShipmentIdentificationNumber { get; set; }
        public string ShipmentDigest { get; set; }
        /// <summary>
        /// This is the only byte array among these classes; every other label or image here is held
        /// as a string.
        /// </summary>
        public byte[] ShippingLabel { get; set; }
        public string ErrorSeverity { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
        public string SaturdayDelivery { get; set; }
        public string SaturdayDeliveryDisclaimer { get; set; }
    }
    public class ShipmentAcceptResponse
    {        
        /// <summary>
        /// The label comes back as GraphicImage and HTMLImage strings. TrackingNumber is the value
        /// that the tracking and label recovery calls take.
        /// </summary>
        public string xmlResponse { get; set; }
        public string ResponseStatusCode { get; set; }
        public string ResponseStatusDescription { get; set; }
        public string TransportationCharges { get; set; }
        public string ServiceOptionsCharges { get; set; }
        public string TotalCharges { get; set; }
        public string BillingWeight { get; set; }
        public string ShipmentIdentificationNumber { get; set; }
        public string TrackingNumber { get; set; }
        public string GraphicImage { get; set; }
        public string HTMLImage { get; set; }        
        public string ErrorSeverity { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
        public string SaturdayDelivery { get; set; }
        public string SaturdayDeliveryDisclaimer { get; set; }
    }
    public class VoidShipmentResponse
    {        
        /// <summary>
        /// The void outcome is reported through the StatusType and StatusCode strings alongside the
        /// common response and error fields.
        /// </summary>
        public string xmlResponse { get; set; }
        public string ResponseStatusCode { get; set; }
        public string ResponseStatusDescription { get; set; }
        public string StatusType { get; set; }
        public string StatusCode { get; set; }        
        public string ErrorSeverity { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
    }
    
    //==================================== Label Recovery Service =====================
    public class LabelRecoveryResponse
    {        
        /// <summary>
        /// A recovered label can appear as graphic, HTML or PDF417 strings or as a URL, and the
        /// receipt comes as HTML or a URL; any of them may be null.
        /// </summary>
        public string xmlResponse { get; set; }
        public string ResponseStatusCode { get; set; }
        public string ResponseStatusDescription { get; set; }
        public string ShipmentIdentificationNumber { get; set; }
        public string TrackingNumber { get; set; }
        public string LabelImage_GraphicImage { get; set; }
        public string LabelImage_HTMLImage { get; set; }
        public string LabelImage_PDF417 { get; set; }
        public string LabelImage_URL { get; set; }
        public string Receipt_HTMLImage { get; set; }
        public string Receipt_URL { get; set; }
        public string ErrorSeverity { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
    }
}
