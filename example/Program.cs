/*
 * Main makes one Request and uses it twice. For the invoice and then the transport document, it
 * builds the entity through setters, passes it with User and Password to the matching
 * Get…XMLRequest, sends the result with the matching Send…Request, and prints the fields the
 * response returns. The four static helpers hold the sample data.
 */
using System;
using Drarotro.ATRequest100;
using Drarotro.ATRequest100.Entities;

namespace Example
{
    /// <summary>
    /// Does what a COM caller does: fills an invoice and a transport document through their set
    /// methods, builds each request with the AT test user, sends it to the test URL and prints the
    /// answer. Start the AT stand-in first (README).
    /// </summary>
    class Program
    {
        /// <summary>
        /// The part before the slash equals the tax registration number set on both documents
        /// below.
        /// </summary>
        const string User = "599999993/0037";
        const string Password = "testes1234";

        static void Main()
        {
            Request objRequest = new Request();

            // The XML request is built and passed straight into the send call, so the invoice is
            // never kept in a local variable.
            ATInvoiceResponse objInvoiceResponse = objRequest.SendInvoiceRequest(objRequest.GetInvoiceXMLRequest(User, Password, GetInvoice()), true);
            Console.WriteLine("Invoice: code {0}, {1}", objInvoiceResponse.getCode(), objInvoiceResponse.getDescription());

            // The transport-document response also carries DocumentNumber and ATDocCodeID, and
            // these are printed after code and description.
            ATDespatchResponse objDespatchResponse = objRequest.SendDespatchRequest(objRequest.GetDespatchXMLRequest(User, Password, GetDespatch()), true);
            Console.WriteLine("Transport document: code {0}, {1}, DocumentNumber {2}, ATDocCodeID {3}", objDespatchResponse.getCode(), objDespatchResponse.getDescription(), objDespatchResponse.getDocumentNumber(), objDespatchResponse.getATDocCodeID());
        }

        static ATInvoice GetInvoice()
        {
            ATInvoice objInvoice = new ATInvoice();
            objInvoice.setTaxRegistrationNumber("599999993");
            objInvoice.setInvoiceNo("FT EX/1");
            objInvoice.setInvoiceDate(DateTime.Today);
            objInvoice.setInvoiceType(ATInvoiceType.FT);
            objInvoice.setInvoiceStatus(ATInvoiceStatus.N);
            objInvoice.setHeaderItemChoiceType(ATInvoiceHeaderItemChoiceType.PTCustomer);
            // This value goes with the PTCustomer choice set on the previous line.
            objInvoice.setItem("500000000");
            // The two debit lines add to 100 + 50 = 150. At the 23% rate that gives 150 × 0.23 =
            // 34.5 tax and 150 + 34.5 = 184.5 gross. These totals are set by hand below, so they
            // must be changed whenever a line amount or rate changes.
            objInvoice.addLine(GetInvoiceLine(ATLineItemChoiceType.DebitAmount, 100));
            objInvoice.addLine(GetInvoiceLine(ATLineItemChoiceType.DebitAmount, 50));
            ATInvoiceDocumentTotals objTotals = new ATInvoiceDocumentTotals();
            objTotals.setNetTotal(150);
            objTotals.setTaxPayable(34.5);
            objTotals.setGrossTotal(184.5);
            objInvoice.setDocumentTotals(objTotals);
            return objInvoice;
        }

        /// <summary>
        /// Each line gets its own new tax object with type IVA, region Continente and 23%, plus the
        /// amount and debit or credit choice passed in.
        /// </summary>
        static ATInvoiceLine GetInvoiceLine(ATLineItemChoiceType enuChoice, double dblAmount)
        {
            ATInvoiceTax objTax = new ATInvoiceTax();
            objTax.setTaxType("IVA");
            objTax.setTaxCountryRegion(ATCountryRegion.Continente);
            objTax.setTaxPercentage(23);
            ATInvoiceLine objLine = new ATInvoiceLine();
            objLine.setLineItemChoiceType(enuChoice);
            objLine.setItem(dblAmount);
            objLine.setTax(objTax);
            return objLine;
        }

        static ATDespatch GetDespatch()
        {
            ATDespatch objDespatch = new ATDespatch();
            objDespatch.setTaxRegistrationNumber("599999993");
            objDespatch.setCompanyName("Empresa Exemplo");
            // The company address and AddressFrom are built from the same three values, but as
            // separate objects.
            objDespatch.setCompanyAddres(GetAddress("Rua do Exemplo 1", "Lisboa", "1000-001"));
            objDespatch.setDocumentNumber("GT EX/1");
            objDespatch.setMovementStatus(ATDespatchMovementStatus.Normal);
            objDespatch.setMovementDate(DateTime.Today);
            objDespatch.setMovementType(ATDespatchMovementType.GuiaTransposte);
            objDespatch.setItemChoiceType(ATDespatchItemChoiceType.Cliente);
            objDespatch.setItem("500000000");
            objDespatch.setCustomerName("Cliente Exemplo");
            objDespatch.setAddressFrom(GetAddress("Rua do Exemplo 1", "Lisboa", "1000-001"));
            objDespatch.setAddressTo(GetAddress("Avenida do Cliente 2", "Porto", "4000-002"));
            // The start time is one hour after the current time, while the movement date is today.
            objDespatch.setMovementStartTime(DateTime.Now.AddHours(1));
            // Sample goods are 100 UN at 0.1 and 2.5 KG at 4.
            objDespatch.addLine(GetDespatchLine("Parafusos", 100, "UN", 0.1));
            objDespatch.addLine(GetDespatchLine("Porcas", 2.5, "KG", 4));
            return objDespatch;
        }

        /// <summary>
        /// Only detail, city and postal code vary; the country is always "PT".
        /// </summary>
        static ATDespatchAddressStructurePT GetAddress(string strDetail, string strCity, string strPostalCode)
        {
            ATDespatchAddressStructurePT objAddress = new ATDespatchAddressStructurePT();
            objAddress.setAddressDetail(strDetail);
            objAddress.setCity(strCity);
            objAddress.setPostalCode(strPostalCode);
            objAddress.setCountry("PT");
            return objAddress;
        }

        /// <summary>
        /// Builds one goods line from description, quantity, unit of measure and unit price, in
        /// that order.
        /// </summary>
        static ATDespatchBem GetDespatchLine(string strDescription, double dblQuantity, string strUnit, double dblUnitPrice)
        {
            ATDespatchBem objLine = new ATDespatchBem();
            objLine.setProductDescription(strDescription);
            objLine.setQuantity(dblQuantity);
            objLine.setUnitOfMeasure(strUnit);
            objLine.setUnitPrice(dblUnitPrice);
            return objLine;
        }
    }
}
