namespace ShippingAPI
{
    /// <summary>
    /// A postal address as the carriers' address validation gives it back: the lines, city, state,
    /// postal and country codes, and the reply's status or error with its XML.
    /// </summary>
    public class Address
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string StateProvinceCode { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
        public string Region { get; set; }
        public string ResponseStatusCode { get; set; }
        public string ResponseStatusDescription { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
        public string ErrorSeverity { get; set; }
        public string xmlResponse { get; set; }
    }
}
