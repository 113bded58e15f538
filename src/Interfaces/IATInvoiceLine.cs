/*
 * Exposes one invoice line to COM: an amount, its tax, and any tax exemption reason.
 */
using System;
using System.Runtime.InteropServices;
using Drarotro.ATRequest100.Entities;

namespace Drarotro.ATRequest100.Interfaces
{
    [ComVisible(true)]
    [Guid("6BE664F4-C352-4DC2-9B47-6220834B31B7")]
    public interface IATInvoiceLine
    {
        
        /// <summary>
        /// The amount is a single Double whose side, CreditAmount or DebitAmount, is given by the
        /// line choice type.
        /// </summary>
        Double getItem();
        void setItem(Double value);

        ATLineItemChoiceType getLineItemChoiceType();
        void setLineItemChoiceType(ATLineItemChoiceType value);

        ATInvoiceTax getTax();
        void setTax(ATInvoiceTax value);

        string getTaxExemptionReason();
        void setTaxExemptionReason(string value);
    }
}
