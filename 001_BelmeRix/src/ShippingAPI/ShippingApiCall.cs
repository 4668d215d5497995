/*
 * Wraps calls to USPSManager in methods that take plain strings, build an Address or Package from
 * them, make one manager call and return its result. Each method creates a new USPSManager from
 * the UserID field, with true as its second argument, so no manager object is kept between calls.
 * Failures come back through the out ErrorMessage: any exception is caught, its message is copied
 * and null is returned. The Package-based methods use fixed settings: 2 ounces, Priority service,
 * flat rate box, regular size, TIF label image and no separate receipt page.
 */
namespace ShippingAPI
{
    using System;

    public class ShippingApiCall
    {
        /// <summary>
        /// Passed as the first argument to every USPSManager created here; the constructor assigns
        /// the same value the initializer already set.
        /// </summary>
        private string UserID = "YOUR_USPS_USER_ID";

        public ShippingApiCall()
        {
            UserID = "YOUR_USPS_USER_ID";
        }

        /// <summary>
        /// Copies the five strings onto a new Address and returns what USPSManager.ValidateAddress
        /// gives back. Callers must check for a null return and read ErrorMessage to learn why.
        /// </summary>
        public Address ValidateAddress(string Address1, string Address2, string City, string State, string zip, out String ErrorMessage)
        {
            try
            {
                // C# requires an out parameter to be assigned on every path, so it is set first on
                // success, and the catch block sets it again on failure.
                ErrorMessage = "";
                USPSManager uspsmanager = new USPSManager(UserID, true);
                ShippingAPI.Address address = new ShippingAPI.Address();
                address.Address1 = Address1;
                address.Address2 = Address2;
                address.City = City;
                address.State = State;
                address.Zip = zip;
                Address validatedAddress = uspsmanager.ValidateAddress(address);
                return validatedAddress;

            }
            catch (Exception ex)
            {
                // Only the message text is passed on. The exception type is dropped, so callers
                // can tell failures apart only by this string.
                ErrorMessage = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Sends one street line plus city and state to the manager's zip lookup, so there is no
        /// second address line here.
        /// </summary>
        public Address GetZipcode(string Address, string City, string State, out String ErrorMessage)
        {
            try
            {
                ErrorMessage = "";
                USPSManager uspsmanager = new USPSManager(UserID, true);
                Address validatedAddress = uspsmanager.GetZipcode(Address, City, State);
                return validatedAddress;

            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Reverse lookup that takes only a zip code and returns the Address the manager fills in.
        /// </summary>
        public Address GetCityStateFromZip(string ZipCode, out String ErrorMessage)
        {
            try
            {
                ErrorMessage = "";
                USPSManager uspsmanager = new USPSManager(UserID, true);
                Address validatedAddress = uspsmanager.GetCityState(ZipCode);
                return validatedAddress;

            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Returns the manager's TrackingInfo for the number, or null with ErrorMessage set if the
        /// call throws.
        /// </summary>
        public TrackingInfo TrackPackage(string TrackingNumber, out String ErrorMessage)
        {
            try
            {
                ErrorMessage = "";
                USPSManager uspsmanager = new USPSManager(UserID, true);
                TrackingInfo TI = uspsmanager.GetTrackingInfo(TrackingNumber);
                return TI;

            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return null;
            }
        }
        /// <summary>
        /// Fills both addresses from the twelve strings, applies the fixed package settings and
        /// requests a delivery confirmation label.
        /// </summary>
        public Package GetShippingLabels(string FromAddressContact, string FromAddressAddress1, string FromAddressAddress2, string FromAddressCity, string FromAddressState, string FromAddressZip, string ToAddressContact, string ToAddressAddress1, string ToAddressAddress2, string ToAddressCity, string ToAddressState, string ToAddressZip, out String ErrorMessage)
        {
            try
            {
                ErrorMessage = "";
                USPSManager uspsmanager = new USPSManager(UserID, true);

                Package package = new Package();
                package.FromAddress.Contact = FromAddressContact;
                package.FromAddress.Address1 = FromAddressAddress1;
                package.FromAddress.Address2 = FromAddressAddress2;
                package.FromAddress.City = FromAddressCity;
                package.FromAddress.State = FromAddressState;
                package.FromAddress.Zip = FromAddressZip;
                package.ToAddress.Contact = ToAddressContact;
                package.ToAddress.Address1 = ToAddressAddress1;
                package.ToAddress.Address2 = ToAddressAddress2;
                package.ToAddress.City = ToAddressCity;
                package.ToAddress.State = ToAddressState;
                package.ToAddress.Zip = ToAddressZip;
                package.WeightInOunces = 2;
                package.ServiceType = ServiceType.Priority;
                package.SeparateReceiptPage = false;
                package.LabelImageType = LabelImageType.TIF;
                package.PackageSize = PackageSize.Regular;
                package.PackageType = PackageType.Flat_Rate_Box;
                package = uspsmanager.GetDeliveryConfirmationLabel(package);
                // The returned object is the one GetDeliveryConfirmationLabel returns, which
                // replaced the local package reference, not necessarily the instance built above.
                return package;


            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return null;
            }
        }
        /// <summary>
        /// Uses the same fixed package settings as GetShippingLabels but calls
        /// GetSignatureConfirmationLabel. It has no parameter for the sender's first address line.
        /// The caller's ToAddressAddress1 is stored in ToAddress.Address2, ToAddress.Address1 is
        /// set to an empty string, and ToAddressAddress2 is not read.
        /// </summary>
        public Package GetSignatureConfirmation(string FromAddressContact, string FromAddressAddress2, string FromAddressCity, string FromAddressState, string FromAddressZip, string ToAddressContact, string ToAddressAddress1, string ToAddressAddress2, string ToAddressCity, string ToAddressState, string ToAddressZip, out String ErrorMessage)
        {
            try
            {
                ErrorMessage = "";
                USPSManager uspsmanager = new USPSManager(UserID, true);

                Package package = new Package();
                package.FromAddress.Contact = FromAddressContact;
                package.FromAddress.Address2 = FromAddressAddress2;
                package.FromAddress.City = FromAddressCity;
                package.FromAddress.State = FromAddressState;
                package.FromAddress.Zip = FromAddressZip;
                package.ToAddress.Contact = ToAddressContact;
                package.ToAddress.Address1 = "";
                package.ToAddress.Address2 = ToAddressAddress1;
                package.ToAddress.City = ToAddressCity;
                package.ToAddress.State = ToAddressState;
                package.ToAddress.Zip = ToAddressZip;
                package.WeightInOunces = 2;
                package.ServiceType = ServiceType.Priority;
                package.SeparateReceiptPage = false;
                package.LabelImageType = LabelImageType.TIF;
                package.PackageSize = PackageSize.Regular;
                package.PackageType = PackageType.Flat_Rate_Box;
                package = uspsmanager.GetSignatureConfirmationLabel(package);
                return package;


            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return null;
            }
        }
        /// <summary>
        /// Only the two zip codes come from the caller. Every other package field is fixed, so the
        /// rate returned is always for a 2 ounce Priority flat rate box.
        /// </summary>
        public RateResponse GetRates(string FromAddressZip, string ToAddressZip, out String ErrorMessage)
        {
            try
            {
                ErrorMessage = "";
                USPSManager uspsmanager = new USPSManager(UserID, true);
                Package package = new Package();
                package.FromAddress.Zip = FromAddressZip;
                package.ToAddress.Zip = ToAddressZip;
                package.WeightInOunces = 2;
                package.ServiceType = ServiceType.Priority;
                package.SeparateReceiptPage = false;
                package.LabelImageType = LabelImageType.TIF;
                package.PackageSize = PackageSize.Regular;
                package.PackageType = PackageType.Flat_Rate_Box;
                // The RateResponse is returned exactly as the manager produced it, with no further
                // checks here.
                RateResponse RR = uspsmanager.GetRate(package);
                return RR;

            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return null;
            }
        }
    }
}
