/*
 * Checks MapObject, which turns the entity that Despatch.getDespatch or Invoice.getInvoice builds
 * from a sample document into the service-reference types the web services take. Each test starts
 * from a Samples document and changes only the fields it cares about. It then maps the entity and
 * compares scalar fields, enum codes, addresses, lines and totals with what the sample holds. A
 * missing address or line list is expected to stay null in the mapped object.
 */
using System.Linq;
using Drarotro.ATRequest100.Business;
using Drarotro.ATRequest100.Entities;
using Xunit;
using NewDespatch = Drarotro.ATRequest100.ATDespatchServiceReference;
using NewInvoice = Drarotro.ATRequest100.ATInvoiceServiceReference;

namespace Drarotro.ATRequest100.Tests
{
    public class MapObjectTests
    {
        [Fact]
        public void MapDespatch_CopiesTheDocumentWithItsLinesAndOrderReferences()
        {
            ATDespatch objDespatch = Samples.Despatch("GT 1/1");
            // Anulada is expected to map to status code A, and Fornecedor makes SupplierTaxID the
            // element name of Item.
            objDespatch.setMovementStatus(ATDespatchMovementStatus.Anulada);
            objDespatch.setItemChoiceType(ATDespatchItemChoiceType.Fornecedor);
            // The next test shows the sample leaves the customer address null, so one is set here
            // to check that it is copied.
            objDespatch.setCustomerAddres(Samples.Address("Rua C 3", "Faro", "8000-003"));

            NewDespatch.StockMovement objNew = MapObject.MapDespatch(new Despatch().getDespatch(objDespatch));

            Assert.Equal(new object[] { Samples.Nif, "Empresa Teste", "GT 1/1", "500000000", "Cliente Teste", "00-AA-00" },
                new object[] { objNew.TaxRegistrationNumber, objNew.CompanyName, objNew.DocumentNumber, objNew.Item, objNew.CustomerName, objNew.VehicleID });
            Assert.Equal(NewDespatch.MovementStatus.A, objNew.MovementStatus);
            Assert.Equal(NewDespatch.MovementType.GT, objNew.MovementType);
            Assert.Equal(NewDespatch.ItemChoiceType.SupplierTaxID, objNew.ItemElementName);
            Assert.Equal(new[] { "Rua A 1", "Porto", "Faro" }, new[] { objNew.CompanyAddress.Addressdetail, objNew.AddressTo.City, objNew.CustomerAddress.City });
            Assert.Equal("1000-001", objNew.AddressFrom.PostalCode);
            Assert.Equal(2, objNew.Line.Length);
            // Only the first line carries order references. The second has none and must map to
            // null, not to an empty array.
            Assert.Equal(new[] { "ENC 1/1", "ENC 1/2" }, objNew.Line[0].OrderReferences.Select(o => o.OriginatingON));
            Assert.Null(objNew.Line[1].OrderReferences);
            Assert.Equal(new object[] { "Porcas", 3.5m, "KG", 4m }, new object[] { objNew.Line[1].ProductDescription, objNew.Line[1].Quantity, objNew.Line[1].UnitOfMeasure, objNew.Line[1].UnitPrice });
        }

        [Fact]
        public void MapDespatch_LeavesAMissingAddressToCustomerAddressAndLineNull()
        {
            ATDespatch objDespatch = Samples.Despatch("GT 1/2");
            objDespatch.setAddressTo(null);
            objDespatch.setLine(null);

            NewDespatch.StockMovement objNew = MapObject.MapDespatch(new Despatch().getDespatch(objDespatch));

            Assert.Null(objNew.AddressTo);
            Assert.Null(objNew.CustomerAddress);
            Assert.Null(objNew.Line);
            // AddressFrom is still mapped, so only the parts that were null are left out.
            Assert.NotNull(objNew.AddressFrom);
        }

        [Fact]
        public void MapInvoice_CopiesTheInvoiceWithItsLinesTaxesAndTotals()
        {
            ATInvoice objInvoice = Samples.Invoice("FR 1/1");
            objInvoice.setInvoiceStatus(ATInvoiceStatus.A);

            NewInvoice.RegisterInvoiceType objNew = MapObject.MapInvoice(new Invoice().getInvoice(objInvoice));

            Assert.Equal(new object[] { Samples.Nif, "FR 1/1", "500000000" }, new object[] { objNew.TaxRegistrationNumber, objNew.InvoiceNo, objNew.Item });
            Assert.Equal(NewInvoice.InvoiceType.FR, objNew.InvoiceType);
            Assert.Equal(NewInvoice.InvoiceStatus.A, objNew.InvoiceStatus);
            // The Specified flag must be set along with the status, or XmlSerializer would leave
            // InvoiceStatus out of the request.
            Assert.True(objNew.InvoiceStatusSpecified);
            // Each line's amount is a single Item, and ItemElementName says whether it is a debit
            // or a credit: the first line debits 100, the second credits 10.5.
            Assert.Equal("DebitAmount CreditAmount", string.Join(" ", objNew.Line.Select(l => l.ItemElementName)));
            Assert.Equal(new[] { 100m, 10.5m }, objNew.Line.Select(l => l.Item));
            Assert.Equal(new object[] { "IVA", "PT", 23m, "M07" }, new object[] { objNew.Line[1].Tax.TaxType, objNew.Line[1].Tax.TaxCountryRegion, objNew.Line[1].Tax.TaxPercentage, objNew.Line[1].TaxExemptionReason });
            // The sample's figures agree with each other: 100 - 10.5 = 89.5 net, and 89.5 + 20.7
            // tax = 110.2 gross.
            Assert.Equal(new[] { 20.7m, 89.5m, 110.2m }, new[] { objNew.DocumentTotals.TaxPayable, objNew.DocumentTotals.NetTotal, objNew.DocumentTotals.GrossTotal });
        }

        [Fact]
        public void MapInvoice_CarriesAnInternationalCustomerAsItsOwnObject()
        {
            ATInvoice objInvoice = Samples.Invoice("FR 1/2");
            Samples.SetInternationalCustomer(objInvoice);

            // Item is typed as object. With an international customer it must hold an
            // InternationalCustomerTaxID rather than a tax-id string, and IsType fails on any
            // other type.
            NewInvoice.InternationalCustomerTaxID objNew = Assert.IsType<NewInvoice.InternationalCustomerTaxID>(MapObject.MapInvoice(new Invoice().getInvoice(objInvoice)).Item);

            Assert.Equal("ES12345678", objNew.TaxIDNumber);
            Assert.Equal("ES", objNew.TaxIDCountry);
        }
    }
}
