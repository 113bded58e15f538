/*
 * Exposes a foreign customer's tax identity to COM as two strings: the tax ID number and its
 * country.
 */
using System;
using System.Runtime.InteropServices;

using Drarotro.ATRequest100.Entities;

namespace Drarotro.ATRequest100.Interfaces
{
    [ComVisible(true)]
    [Guid("94A626BE-4A05-44CD-B2FC-FB2DF328A3A8")]
    public interface IATInvoiceInternationalCustomerTaxID
    {

        string getTaxIDNumber();
        void setTaxIDNumber(string value);

        string getTaxIDCountry();
        void setTaxIDCountry(string value);
    }
}
