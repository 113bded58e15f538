/*
 * Holds an invoice's tax payable, net total and gross total as doubles, stored as given with no
 * check that they add up.
 */
using System;
using System.Runtime.InteropServices;
using Drarotro.ATRequest100.Interfaces;

namespace Drarotro.ATRequest100.Entities
{
    /// <summary>
    /// COM-visible totals of an invoice.
    /// </summary>
    [ComVisible(true)]
    [ComSourceInterfaces(typeof(IATInvoiceDocumentTotals))]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("59AB8455-E114-4017-A5AE-1050D0B846D0")]
    public class ATInvoiceDocumentTotals : IATInvoiceDocumentTotals
    {
        /// <summary>
        /// All three start at 0 until set. RegisterInvoiceTypeDocumentTotals keeps these amounts as
        /// decimal, while a double holds a value such as 0.1 only approximately.
        /// </summary>
        private double taxPayableField;

        private double netTotalField;

        private double grossTotalField;

        public double getTaxPayable()
        {
            return this.taxPayableField;
        }

        public void setTaxPayable(double value)
        {
            this.taxPayableField = value;
        }

        public double getNetTotal()
        {
            return this.netTotalField;
        }

        public void setNetTotal(double value)
        {
            this.netTotalField = value;
        }

        public double getGrossTotal()
        {
            return this.grossTotalField;
        }

        public void setGrossTotal(double value)
        {
            this.grossTotalField = value;
        }
    }
}
