/*
 * Holds the list of addresses returned by an address validation; the private constructor stops
 * code outside the class from creating one with new.
 */
using System.Collections.Generic;

namespace ShippingAPI
{
    public class AddressValidateResponse
    {
        private List<Address> _Addresses;

        private AddressValidateResponse(){}


        public List<Address> Addresses
        {
            get { return _Addresses; }
            set { _Addresses = value; }
        }


    }
}
