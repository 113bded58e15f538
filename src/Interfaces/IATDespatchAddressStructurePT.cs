/*
 * Exposes a postal address to COM as four string get/set pairs: details, city, postal code and
 * country.
 */
using System;
using System.Runtime.InteropServices;
using Drarotro.ATRequest100.Entities;

namespace Drarotro.ATRequest100.Interfaces
{
    [ComVisible(true)]
    [Guid("3226149B-27A9-4BB2-AD6F-61D538954DF2")]
    public interface IATDespatchAddressStructurePT
    {
        
        /// <summary>
        /// Keep members in their declared order, since COM clients bind to this interface's Guid
        /// and member layout.
        /// </summary>
        string getAddressDetails();
        void setAddressDetail(string value);

        string getCity();
        void setCity(string value);

        string getPostalCode();
        void setPostalCode(string value);

        string getCountry();
        void setCountry(string value);

    }
}
