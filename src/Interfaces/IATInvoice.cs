/*
 * Exposes one invoice to COM for reporting: tax number, invoice number, date, type and status, the
 * customer item, the tax lines and the document totals.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Drarotro.ATRequest100.Entities;

namespace Drarotro.ATRequest100.Interfaces
{
    [ComVisible(true)]
    [Guid("ABA87297-59FF-4744-81EC-709A4B10EAFA")]
    public interface IATInvoice
    {

        string getTaxRegistrationNumber();
        void setTaxRegistrationNumber(string value);
        
        string getInvoiceNo();
        void setInvoiceNo(string value);

        DateTime getInvoiceDate();
        void setInvoiceDate(DateTime value);

        ATInvoiceType getInvoiceType();
        void setInvoiceType(ATInvoiceType value);

        ATInvoiceStatus getInvoiceStatus();
        void setInvoiceStatus(ATInvoiceStatus value);

        ATInvoiceHeaderItemChoiceType getHeaderItemChoiceType();
        void setHeaderItemChoiceType(ATInvoiceHeaderItemChoiceType value);

        /// <summary>
        /// Item is typed object, so its content is read together with the header choice type,
        /// PTCustomer or InternationalCustomer.
        /// </summary>
        object getItem();
        void setItem(object value);
        
        List<ATInvoiceLine> getLine();
        void setLine(List<ATInvoiceLine> value);
		/// <summary>
		/// Adds a single line, as an alternative to replacing the whole list with setLine.
		/// </summary>
		void addLine(ATInvoiceLine objLine);

        ATInvoiceDocumentTotals getDocumentTotals();
        void setDocumentTotals(ATInvoiceDocumentTotals value);
    }
}
