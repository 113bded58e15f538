/*
 * Carries an invoice as COM clients fill it in, one value per get/set pair, with no checks on set.
 * Lines can be given whole through setLine, which keeps the caller's list object itself. They can
 * also be added one at a time through addLine, which appends to whatever list is held, including
 * one passed to setLine. Value-type fields start at their defaults: invoiceDate at
 * DateTime.MinValue and the enum fields at their zero member.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Drarotro.ATRequest100.Interfaces;

namespace Drarotro.ATRequest100.Entities
{
    /// <summary>
    /// COM-visible invoice entity that mirrors the RegisterInvoiceType fields through get/set
    /// methods.
    /// </summary>
    [ComVisible(true)]
    [ComSourceInterfaces(typeof(IATInvoice))]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("517483C7-FDA1-4113-AD2B-6EFCC4935BE1")]
    public class ATInvoice : IATInvoice
    {
        private string taxRegistrationNumberField;

        private string invoiceNoField;

        /// <summary>
        /// RegisterInvoiceType writes its InvoiceDate as an xs:date, which has no time-of-day part.
        /// </summary>
        private DateTime invoiceDateField;

        private ATInvoiceType invoiceTypeField;

        private ATInvoiceStatus invoiceStatusField;

        private ATInvoiceHeaderItemChoiceType headerItemChoiceTypeField;

        /// <summary>
        /// A string for a Portuguese customer, an ATInvoiceInternationalCustomerTaxID for an
        /// international one.
        /// </summary>
        private object itemField;

        /// <summary>
        /// Stays null until setLine or addLine is called.
        /// </summary>
        private List<ATInvoiceLine> lineField;

        /// <summary>
        /// Null until setDocumentTotals is called.
        /// </summary>
        private ATInvoiceDocumentTotals documentTotalsField;

        public string getTaxRegistrationNumber()
        {
            return this.taxRegistrationNumberField;
        }

        public void setTaxRegistrationNumber(string value)
        {
            this.taxRegistrationNumberField = value;
        }

        public string getInvoiceNo()
        {
            return this.invoiceNoField;
        }

        public void setInvoiceNo(string value)
        {
            this.invoiceNoField = value;
        }

        public DateTime getInvoiceDate()
        {
            return this.invoiceDateField;
        }

        public void setInvoiceDate(DateTime value)
        {
            this.invoiceDateField = value;
        }

        public ATInvoiceType getInvoiceType()
        {
            return this.invoiceTypeField;
        }

        public void setInvoiceType(ATInvoiceType value)
        {
            this.invoiceTypeField = value;
        }

        public ATInvoiceStatus getInvoiceStatus()
        {
            return this.invoiceStatusField;
        }

        public void setInvoiceStatus(ATInvoiceStatus value)
        {
            this.invoiceStatusField = value;
        }

        public ATInvoiceHeaderItemChoiceType getHeaderItemChoiceType()
        {
            return this.headerItemChoiceTypeField;
        }

        public void setHeaderItemChoiceType(ATInvoiceHeaderItemChoiceType value)
        {
            this.headerItemChoiceTypeField = value;
        }

        /// <summary>
        /// In RegisterInvoiceType the element name for Item follows the value's runtime type: a
        /// string becomes CustomerTaxID, and an InternationalCustomerTaxID becomes
        /// InternationalCustomerTaxID.
        /// </summary>
        public object getItem()
        {
            return this.itemField;
        }

        public void setItem(object value)
        {
            this.itemField = value;
        }

        /// <summary>
        /// Returns the held list itself, so changes a caller makes to it are seen by this invoice;
        /// null if no line was ever given.
        /// </summary>
        public List<ATInvoiceLine> getLine()
        {
            return this.lineField;
        }

        public void setLine(List<ATInvoiceLine> value)
        {
            this.lineField = value;
        }

        /// <summary>
        /// Creates the list on first use.
        /// </summary>
        public void addLine(ATInvoiceLine objLine)
        {
            // Example: three addLine calls on a fresh invoice create the list once and leave it
            // holding three lines in call order; a null objLine is stored like any other.
            if (this.lineField == null)
            {
                this.lineField = new List<ATInvoiceLine>();
            }
            this.lineField.Add(objLine);
        }

        public ATInvoiceDocumentTotals getDocumentTotals()
        {
            return this.documentTotalsField;
        }

        public void setDocumentTotals(ATInvoiceDocumentTotals value)
        {
            this.documentTotalsField = value;
        }
    }
}
