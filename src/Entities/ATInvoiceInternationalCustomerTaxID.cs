/*
 * Holds a foreign customer's tax number and its country as two strings, passed through get/set
 * with no checks. RegisterInvoiceType serializes the matching InternationalCustomerTaxID type,
 * which has the same two fields, TaxIDNumber and TaxIDCountry.
 */
using System;
using System.Runtime.InteropServices;
using Drarotro.ATRequest100.Interfaces;

namespace Drarotro.ATRequest100.Entities
{
    /// <summary>
    /// COM-visible tax ID of a foreign customer, set as an invoice's Item for an international
    /// customer.
    /// </summary>
    [ComVisible(true)]
    [ComSourceInterfaces(typeof(IATInvoiceInternationalCustomerTaxID))]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D0176E3B-3E10-4578-9174-F178A89E24D6")]
    public class ATInvoiceInternationalCustomerTaxID : IATInvoiceInternationalCustomerTaxID
    {
        /// <summary>
        /// Both stay null until set, and no format is checked for either.
        /// </summary>
        private string taxIDNumberField;

        private string taxIDCountryField;

        public string getTaxIDNumber()
        {
            return this.taxIDNumberField;
        }

        public void setTaxIDNumber(string value)
        {
            this.taxIDNumberField = value;
        }

        public string getTaxIDCountry()
        {
            return this.taxIDCountryField;
        }

        public void setTaxIDCountry(string value)
        {
            this.taxIDCountryField = value;
        }
    }
}
