/*
 * Exposes a line's tax to COM: the tax type string, the country region (Continente, Açores or
 * Madeira) and the percentage as a double.
 */
using System;
using System.Runtime.InteropServices;
using Drarotro.ATRequest100.Entities;

namespace Drarotro.ATRequest100.Interfaces
{
    [ComVisible(true)]
    [Guid("77D0775E-6366-4F6D-B7E0-1E5B009E9F2D")]
    public interface IATInvoiceTax
    {
        string getTaxType();
        void setTaxType(string value);

        ATCountryRegion getTaxCountryRegion();
        void setTaxCountryRegion(ATCountryRegion value);

        Double getTaxPercentage();
        void setTaxPercentage(Double value);
    }
}
