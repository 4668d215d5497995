/*
 * Sits in front of UPSManager: each public method first checks four UPS settings read from
 * GlobalData.GlobalVariables, and only if all are present creates a fresh UPSManager and forwards
 * the call. No state is kept between calls, so the methods can be used in any order. The caller
 * learns of a failure from a null return, with the reason in the ErrorMessage out parameter.
 * Exceptions raised inside a method's try block are caught there and their message is returned the
 * same way.
 */
using System;

namespace UPS
{
    public class UPSApiCall
    {
        public UPSApiCall()
        {            
        }


        /// <summary>
        /// Checks the settings in a fixed order: licence number, user ID, password, then shipper
        /// number. The first one that is empty after trimming stops the check and sets its own
        /// message. For example, with a licence number present and a user ID of "  ", it returns
        /// false with the user ID message. A null setting makes Trim throw, and the public callers'
        /// catch blocks turn that into the exception message.
        /// </summary>
        private bool ValidateUPSCredentials(out string ErrorMessage)
        {
            if (GlobalData.GlobalVariables.UPSAccessLicenseNumber.Trim() == "")
            {
                ErrorMessage = "UPS Access Licence Number Not Found in RxSetting's.";
                return false;
            }
            else 
                
                if (GlobalData.GlobalVariables.UPSUserID.Trim() == "")
                {
                    ErrorMessage = "UPS User ID Not Found in RxSetting's.";
                    return false;
                }
                else

                    if (GlobalData.GlobalVariables.UPSPassword.Trim() == "")
                    {
                        ErrorMessage = "UPS Password Not Found in RxSetting's.";
                        return false;
                    }
                    else

                        if (GlobalData.GlobalVariables.UPSShipperNumber.Trim() == "")
                        {
                            ErrorMessage = "UPS Account Number Not Found in RxSetting's.";
                            return false;
                        }
                        else
                        {
                            // An empty message on success lets callers read ErrorMessage without a
                            // null check.
                            ErrorMessage = "";
                            return true;
                        }
        }


        /// <summary>
        /// Returns the address produced by UPSManager, or null when the settings check fails or an
        /// exception is caught.
        /// </summary>
        public ShippingAPI.Address AddressValidationRequest(ShippingAPI.Address address, out string ErrorMessage)
        {
            try
            {
                ErrorMessage = "";

                // On failure, the message set by the check is left in ErrorMessage for the caller.
                if (!ValidateUPSCredentials(out ErrorMessage))
                {
                    return null;
                }

                // A new manager is created per call, so nothing is shared between requests made
                // through this class.
                UPSManager obj = new UPSManager();
                ShippingAPI.Address inputAddress = obj.AddressValidationRequest(address);
                return inputAddress;
            }
            catch (Exception ex)
            {
                // The exception text replaces any earlier message; callers must test the result
                // for null before using it.
                ErrorMessage = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Same check-then-forward pattern, returning the rating result for the whole Shipment
        /// object.
        /// </summary>
        public RatingServiceSelectionResponse RatingServiceSelectionRequest(Shipment shipment, out string ErrorMessage)
        {
            try
            {
                ErrorMessage = "";

                if (!ValidateUPSCredentials(out ErrorMessage))
                {
                    return null;
                }
                UPSManager obj = new UPSManager();
                RatingServiceSelectionResponse response = obj.RatingServiceSelectionRequest(shipment);
                return response;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Shares the same Shipment input type as the rating call; the response carries the
        /// ShipmentDigest needed by the accept step.
        /// </summary>
        public ShipmentConfirmResponse ShipmentConfirmRequest(Shipment shipment, out string ErrorMessage)
        {
            try
            {
                ErrorMessage = "";

                if (!ValidateUPSCredentials(out ErrorMessage))
                {
                    return null;
                }
                UPSManager obj = new UPSManager();
                ShipmentConfirmResponse response = obj.ShipmentConfirmRequest(shipment);                
                return response;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Takes the digest as a plain string; ShipmentConfirmResponse exposes a field of this
        /// name, which is what links the confirm and accept steps.
        /// </summary>
        public ShipmentAcceptResponse ShipmentAcceptRequest(string ShipmentDigest, out string ErrorMessage)
        {
            try
            {
                ErrorMessage = "";

                if (!ValidateUPSCredentials(out ErrorMessage))
                {
                    return null;
                }
                UPSManager obj = new UPSManager();
                ShipmentAcceptResponse response = obj.ShipmentAcceptRequest(ShipmentDigest);
                return response;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Identifies the shipment by its identification number, a field present on both the
        /// confirm and the accept responses.
        /// </summary>
        public VoidShipmentResponse VoidShipmentRequest(string ShipmentIdentificationNumber, out string ErrorMessage)
        {
            try
            {
                ErrorMessage = "";

                if (!ValidateUPSCredentials(out ErrorMessage))
                {
                    return null;
                }
                UPSManager obj = new UPSManager();
                VoidShipmentResponse response = obj.VoidShipmentRequest(ShipmentIdentificationNumber);
                return response;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Looks a label up by tracking number, such as the TrackingNumber carried by
        /// ShipmentAcceptResponse.
        /// </summary>
        public LabelRecoveryResponse LabelRecoveryRequest(string TrackingNumber, out string ErrorMessage)
        {
            try
            {
                ErrorMessage = "";

                if (!ValidateUPSCredentials(out ErrorMessage))
                {
                    return null;
                }
                UPSManager obj = new UPSManager();
                LabelRecoveryResponse response = obj.LabelRecoveryRequest(TrackingNumber);
                return response;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Forwards to UPSManager.TrackRequest; the public name differs from the manager's method
        /// name.
        /// </summary>
        public TrackResponse TrackRequests(string TrackingNumber, out string ErrorMessage)
        {
            try
            {
                ErrorMessage = "";

                if (!ValidateUPSCredentials(out ErrorMessage))
                {
                    return null;
                }
                UPSManager obj = new UPSManager();
                TrackResponse response = obj.TrackRequest(TrackingNumber);
                return response;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Returns the same TrackResponse type as TrackRequests and passes the shipper postal code
        /// through unchanged.
        /// </summary>
        public TrackResponse SignatureTrackingRequest(string TrackingNumber, string ShipperPostalCode, out string ErrorMessage)
        {
            try
            {
                ErrorMessage = "";

                if (!ValidateUPSCredentials(out ErrorMessage))
                {
                    return null;
                }
                UPSManager obj = new UPSManager();
                TrackResponse response = obj.SignatureTrackingRequest(TrackingNumber, ShipperPostalCode);
                return response;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return null;
            }
        }


    }
}
