/*
 * COM-visible holder for an address's detail, city, postal code and country, exposed through the
 * get/set method pairs of IATDespatchAddressStructurePT rather than properties. Values start null
 * and are stored exactly as given. ClassInterfaceType.None shows COM clients only the implemented
 * interface. The fixed Guid is the class identifier under which COM registers the type, so
 * existing clients depend on it staying unchanged.
 */
using System;
using Drarotro.ATRequest100.Interfaces;
using System.Runtime.InteropServices;

namespace Drarotro.ATRequest100.Entities
{
    [ComSourceInterfaces(typeof(IATInvoice))]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("B8420006-019D-436A-9A0C-E1A290ED9BB6")]
    public class ATDespatchAddressStructurePT : IATDespatchAddressStructurePT
    {
        private string addressdetailField;

        private string cityField;

        private string postalCodeField;

        private string countryField;

        public string getAddressDetails()
        {
            return this.addressdetailField;
        }

        public void setAddressDetail(string value)
        {
            this.addressdetailField = value;
        }

        public string getCity()
        {
            return this.cityField;
        }

        public void setCity(string value)
        {
            this.cityField = value;
        }

        public string getPostalCode()
        {
            return this.postalCodeField;
        }

        public void setPostalCode(string value)
        {
            this.postalCodeField = value;
        }

        public string getCountry()
        {
            return this.countryField;
        }

        public void setCountry(string value)
        {
            this.countryField = value;
        }
    }
}
