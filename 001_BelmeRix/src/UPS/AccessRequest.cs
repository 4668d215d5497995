/*
 * Carries three credential strings and renders them as an XML access request document for use in
 * calls to UPS.
 */
using System;

namespace UPS
{
    [Serializable]
    public class AccessRequest
    {
        public AccessRequest(string accessLicenseNumber, string userId, string password)
        {
            AccessLicenseNumber = accessLicenseNumber;
            UserId = userId;
            Password = password;
        }
        public string Password { get; set; }
        public string UserId { get; set; }
        public string AccessLicenseNumber { get; set; }

        public string GetAccessRequest()
        {
            // Concatenates fixed markup around the current property values, so the output reflects
            // whatever was last assigned, including changes made after construction.
            return "<?xml version=\"1.0\"?>" +
                   " <AccessRequest xml:lang=\"en-US\">" +
                   "   <AccessLicenseNumber>" + AccessLicenseNumber +
                   "</AccessLicenseNumber>" +
                   "  <UserId>" + UserId + "</UserId>" +
                   " <Password>" + Password + "</Password>" +
                   " </AccessRequest>";
        }
    }
}
