/*
 * Values pass through get/set unchanged. In the contract's RegisterInvoiceTypeLine the single
 * amount is written as a CreditAmount or DebitAmount element. ItemElementName makes that choice
 * through XmlChoiceIdentifier, not the value's sign.
 */
using System;
using System.Runtime.InteropServices;
using Drarotro.ATRequest100.Interfaces;

namespace Drarotro.ATRequest100.Entities
{
    /// <summary>
    /// COM-visible invoice line: one amount, whether it is a credit or a debit, and its tax.
    /// </summary>
    [ComVisible(true)]
    [ComSourceInterfaces(typeof(IATInvoiceLine))]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0E4CCD75-3954-4460-BAC6-739470B5ABED")]
    public class ATInvoiceLine : IATInvoiceLine
    {
        /// <summary>
        /// Starts at 0. Nothing here ties its sign to the credit or debit choice, so a credit of 10
        /// is stored as 10, not -10.
        /// </summary>
        private double itemField;

        /// <summary>
        /// Starts at the enum's zero member until set.
        /// </summary>
        private ATLineItemChoiceType lineItemChoiceTypeField;

        /// <summary>
        /// Null until setTax is called; taxExemptionReasonField likewise stays null until set.
        /// </summary>
        private ATInvoiceTax taxField;

        private string taxExemptionReasonField;

        public double getItem()
        {
            return this.itemField;
        }

        public void setItem(double value)
        {
            this.itemField = value;
        }

        public ATLineItemChoiceType getLineItemChoiceType()
        {
            return this.lineItemChoiceTypeField;
        }

        public void setLineItemChoiceType(ATLineItemChoiceType value)
        {
            this.lineItemChoiceTypeField = value;
        }

        public ATInvoiceTax getTax()
        {
            return this.taxField;
        }

        public void setTax(ATInvoiceTax value)
        {
            this.taxField = value;
        }

        public string getTaxExemptionReason()
        {
            return this.taxExemptionReasonField;
        }

        public void setTaxExemptionReason(string value)
        {
            this.taxExemptionReasonField = value;
        }
    }
}
