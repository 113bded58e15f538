/*
 * Exposes an invoice's three totals to COM as doubles, tax payable, net total and gross total,
 * each through a get/set pair.
 */
using System;
using System.Runtime.InteropServices;
using Drarotro.ATRequest100.Entities;

namespace Drarotro.ATRequest100.Interfaces
{
    [ComVisible(true)]
    [Guid("9DEE3550-88F9-4D3A-833C-ABA7EDCDB8ED")]
    public interface IATInvoiceDocumentTotals
    {

        Double getTaxPayable();
        void setTaxPayable(Double value);

        Double getNetTotal();
        void setNetTotal(Double value);

        Double getGrossTotal();
        void setGrossTotal(Double value);

    }
}
