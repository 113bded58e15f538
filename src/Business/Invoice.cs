/*
 * Converts an ATInvoice entity into the RegisterInvoiceType request object used to register an
 * invoice. It copies three things: the header fields, each line with its tax data, and the
 * document totals. getInvoice creates the target and passes it through three private fill steps.
 * Each step writes its own set of members and none reads what another wrote, so their order does
 * not change the result.
 */
using System;
using System.Linq;
using Drarotro.ATRequest100.Entities;
using Drarotro.ATRequest100.autoridadeTributaria.Invoice;

namespace Drarotro.ATRequest100.Business
{
    class Invoice
    {
        /// <summary>
        /// Returns a new request object on every call, filled header first, then lines, then
        /// totals.
        /// </summary>
        public RegisterInvoiceType getInvoice(Entities.ATInvoice objInvoice)
        {
            RegisterInvoiceType atInvoice = new RegisterInvoiceType();
            this.getInvoiceHeader(objInvoice, ref atInvoice);
            this.getInvoiceLines(objInvoice, ref atInvoice);
            this.getInvoiceTotals(objInvoice, ref atInvoice);
            return atInvoice;
        }

        private void getInvoiceHeader(Entities.ATInvoice objInvoice, ref RegisterInvoiceType atInvoice)
        {
            atInvoice.TaxRegistrationNumber = objInvoice.getTaxRegistrationNumber();
            atInvoice.InvoiceNo = objInvoice.getInvoiceNo();
            atInvoice.InvoiceDate = objInvoice.getInvoiceDate();
            // Invoice type here, and the line item choice further down, are converted by a plain
            // enum cast, so the numeric values of the entity enums must match those of the target
            // enums.
            atInvoice.InvoiceType = (InvoiceType)objInvoice.getInvoiceType();
            // Only statuses A and N are mapped; any other value leaves InvoiceStatus at its
            // default.
            switch (objInvoice.getInvoiceStatus())
            {
                case ATInvoiceStatus.A:
                    atInvoice.InvoiceStatus = InvoiceStatus.A;
                    break;
                case ATInvoiceStatus.N:
                    atInvoice.InvoiceStatus = InvoiceStatus.N;
                    break;
                default:
                    break;
            }
            // Under the XmlSerializer Specified convention, true makes the status element be
            // written; the flag is set whichever branch ran above.
            atInvoice.InvoiceStatusSpecified = true;
            // The customer item is either a plain string (PTCustomer) or an
            // InternationalCustomerTaxID built from country and number; for any other choice type
            // Item is left unset.
            switch (objInvoice.getHeaderItemChoiceType())
            {
                case ATInvoiceHeaderItemChoiceType.PTCustomer:
                    atInvoice.Item = (string)objInvoice.getItem();
                    break;
                case ATInvoiceHeaderItemChoiceType.InternationalCustomer:
                    InternationalCustomerTaxID atInternationalCustomerTaxID = new InternationalCustomerTaxID();
                    // getItem must return an ATInvoiceInternationalCustomerTaxID in this case, or
                    // the cast throws InvalidCastException.
                    ATInvoiceInternationalCustomerTaxID objInvoiceInternationalCustomerTaxID = (ATInvoiceInternationalCustomerTaxID)objInvoice.getItem();
                    atInternationalCustomerTaxID.TaxIDCountry = objInvoiceInternationalCustomerTaxID.getTaxIDCountry();
                    atInternationalCustomerTaxID.TaxIDNumber = objInvoiceInternationalCustomerTaxID.getTaxIDNumber();
                    atInvoice.Item = atInternationalCustomerTaxID;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds one RegisterInvoiceTypeLine per entity line in the same order; when getLine
        /// returns null, atInvoice.Line is not assigned at all.
        /// </summary>
        private void getInvoiceLines(Entities.ATInvoice objInvoice, ref RegisterInvoiceType atInvoice)
        {
            Int32 i = 0;
            if (objInvoice.getLine() != null)
            {
                // The array is sized from Count() first and then filled through the running index
                // i, so getLine is called three times in all.
                RegisterInvoiceTypeLine[] lines = new RegisterInvoiceTypeLine[objInvoice.getLine().Count()];
                foreach (ATInvoiceLine objLine in objInvoice.getLine())
                {
                    RegisterInvoiceTypeLine line = new RegisterInvoiceTypeLine();
                    Tax tax = new Tax();

                    line.ItemElementName = (ItemChoiceType)objLine.getLineItemChoiceType();
                    line.Item = (decimal)objLine.getItem();

                    tax.TaxType = objLine.getTax().getTaxType();
                    // Continente maps to PT, Açores to PT-AC, Madeira to PT-MA; any other region
                    // leaves TaxCountryRegion unset.
                    switch (objLine.getTax().getTaxCountryRegion())
                    {
                        case ATCountryRegion.Continente:
                            tax.TaxCountryRegion = "PT";
                            break;
                        case ATCountryRegion.Açores:
                            tax.TaxCountryRegion = "PT-AC";
                            break;
                        case ATCountryRegion.Madeira:
                            tax.TaxCountryRegion = "PT-MA";
                            break;
                        default:
                            break;
                    }
                    tax.TaxPercentage = (decimal)objLine.getTax().getTaxPercentage();
                    // The reason is copied only when non-null and non-empty, so an empty string
                    // leaves the line's TaxExemptionReason unset.
                    if (objLine.getTaxExemptionReason() != null && objLine.getTaxExemptionReason().Length > 0)
                    {
                        line.TaxExemptionReason = objLine.getTaxExemptionReason();
                    }
                    line.Tax = tax;
                    lines[i] = line;
                    i += 1;
                }
                atInvoice.Line = lines;
            }
        }

        /// <summary>
        /// Tax payable, net and gross totals pass through as decimals unchanged; nothing here is
        /// summed from the lines.
        /// </summary>
        private void getInvoiceTotals(Entities.ATInvoice objInvoice, ref RegisterInvoiceType atInvoice)
        {
            RegisterInvoiceTypeDocumentTotals totals = new RegisterInvoiceTypeDocumentTotals();
            totals.TaxPayable = (decimal)objInvoice.getDocumentTotals().getTaxPayable();
            totals.NetTotal = (decimal)objInvoice.getDocumentTotals().getNetTotal();
            totals.GrossTotal = (decimal)objInvoice.getDocumentTotals().getGrossTotal();
            atInvoice.DocumentTotals = totals;
        }
    }
}
