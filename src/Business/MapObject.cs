/*
 * Copies request objects from the autoridadeTributaria types into the matching service-reference
 * types that the invoice and despatch clients send. Scalars are assigned directly, and nested
 * addresses, lines, taxes and order references are rebuilt as new objects. Enum values move across
 * by name through Enum.Parse on ToString, so every member used must exist with the same name on
 * both sides, whatever its numeric value. Both methods are static and keep no state.
 */
using System;
using System.Linq;

using Drarotro.ATRequest100.ATInvoiceServiceReference;

namespace Drarotro.ATRequest100.Business
{
    public class MapObject
    {
        /// <summary>
        /// AddressFrom and CompanyAddress are dereferenced without a check, so the source must have
        /// both. AddressTo, CustomerAddress and Line are optional and stay null on the target when
        /// they are null on the source.
        /// </summary>
        public static Drarotro.ATRequest100.ATDespatchServiceReference.StockMovement MapDespatch(Drarotro.ATRequest100.autoridadeTributaria.Despatch.StockMovement oldStock)
        {
            var newStock = new Drarotro.ATRequest100.ATDespatchServiceReference.StockMovement();

            newStock.AddressFrom = new Drarotro.ATRequest100.ATDespatchServiceReference.AddressStructurePT()
            {
                Addressdetail = oldStock.AddressFrom.Addressdetail,
                City = oldStock.AddressFrom.City,
                Country = oldStock.AddressFrom.Country,
                PostalCode = oldStock.AddressFrom.PostalCode
            };

            // Optional destination address, rebuilt only when present.
            if (oldStock.AddressTo != null)
            {
                newStock.AddressTo = new Drarotro.ATRequest100.ATDespatchServiceReference.AddressStructurePT()
                {
                    Addressdetail = oldStock.AddressTo.Addressdetail,
                    City = oldStock.AddressTo.City,
                    Country = oldStock.AddressTo.Country,
                    PostalCode = oldStock.AddressTo.PostalCode
                };
            }

            newStock.ATDocCodeID = oldStock.ATDocCodeID;
            newStock.CompanyAddress = new Drarotro.ATRequest100.ATDespatchServiceReference.AddressStructurePT()
            {
                Addressdetail = oldStock.CompanyAddress.Addressdetail,
                City = oldStock.CompanyAddress.City,
                Country = oldStock.CompanyAddress.Country,
                PostalCode = oldStock.CompanyAddress.PostalCode
            };

            newStock.CompanyName = oldStock.CompanyName;

            if (oldStock.CustomerAddress != null)
            {
                newStock.CustomerAddress = new Drarotro.ATRequest100.ATDespatchServiceReference.AddressStructurePT()
                {
                    Addressdetail = oldStock.CustomerAddress.Addressdetail,
                    City = oldStock.CustomerAddress.City,
                    Country = oldStock.CustomerAddress.Country,
                    PostalCode = oldStock.CustomerAddress.PostalCode
                };
            }

            newStock.CustomerName = oldStock.CustomerName;
            newStock.DocumentNumber = oldStock.DocumentNumber;
            // Item is passed by reference rather than rebuilt. Only ItemElementName, which records
            // which choice Item holds, is converted.
            newStock.Item = oldStock.Item;
            // Enum.Parse throws ArgumentException when the source member's name is not defined on
            // the target enum. The whole mapping then fails with no partial result returned.
            newStock.ItemElementName = (Drarotro.ATRequest100.ATDespatchServiceReference.ItemChoiceType)(Enum.Parse(typeof(ATDespatchServiceReference.ItemChoiceType), oldStock.ItemElementName.ToString()));
            if (oldStock.Line != null)
            {
                // Each line is rebuilt. A null OrderReferences stays null, and otherwise each
                // entry becomes a new object that carries only OriginatingON.
                newStock.Line = oldStock.Line.Select(line => new Drarotro.ATRequest100.ATDespatchServiceReference.Line
                {
                    Quantity = line.Quantity,
                    ProductDescription = line.ProductDescription,
                    UnitOfMeasure = line.UnitOfMeasure,
                    UnitPrice = line.UnitPrice,
                    OrderReferences = line.OrderReferences == null ? null : line.OrderReferences.Select(order => new Drarotro.ATRequest100.ATDespatchServiceReference.OrderReferences { OriginatingON = order.OriginatingON }).ToArray()
                }).ToArray();
            }
            newStock.MovementDate = oldStock.MovementDate;
            newStock.MovementEndTime = oldStock.MovementEndTime;
            // The Specified flag goes with MovementEndTime because XmlSerializer emits the
            // optional end time only when that flag is true.
            newStock.MovementEndTimeSpecified = oldStock.MovementEndTimeSpecified;
            newStock.MovementStartTime = oldStock.MovementStartTime;
            // MovementStatus and MovementType are converted by name, just like ItemElementName
            // above.
            newStock.MovementStatus = (Drarotro.ATRequest100.ATDespatchServiceReference.MovementStatus)(Enum.Parse(typeof(ATDespatchServiceReference.MovementStatus),oldStock.MovementStatus.ToString()));
            newStock.MovementType = (Drarotro.ATRequest100.ATDespatchServiceReference.MovementType)(Enum.Parse(typeof(ATDespatchServiceReference.MovementType),oldStock.MovementType.ToString()));
            newStock.TaxRegistrationNumber = oldStock.TaxRegistrationNumber;
            newStock.VehicleID = oldStock.VehicleID;
            
            return newStock;
        }

        /// <summary>
        /// DocumentTotals, Line and each line's Tax are dereferenced without checks, so the source
        /// must supply all of them. Any null there throws NullReferenceException.
        /// </summary>
        internal static RegisterInvoiceType MapInvoice(autoridadeTributaria.Invoice.RegisterInvoiceType registerInvoiceType)
        {
            object item = null;
            // Item holds either an international customer tax ID or a plain string. A tax ID is
            // rebuilt as the service type. Anything else is cast to string: null gives null, and
            // any other non-string type throws InvalidCastException.
            if (registerInvoiceType.Item is autoridadeTributaria.Invoice.InternationalCustomerTaxID)
            {
                var oldCustomerTaxID = (autoridadeTributaria.Invoice.InternationalCustomerTaxID)registerInvoiceType.Item;

                InternationalCustomerTaxID newCustomerTaxID = new InternationalCustomerTaxID
                {
                    TaxIDCountry = oldCustomerTaxID.TaxIDCountry,
                    TaxIDNumber = oldCustomerTaxID.TaxIDNumber
                };

                item = newCustomerTaxID;
            }
            else
            {
                item = (string)registerInvoiceType.Item;
            }

            // InvoiceType, InvoiceStatus and each line's ItemElementName are converted by name.
            // InvoiceStatusSpecified is copied so the status is serialized only when the source
            // marked it as set.
            return new RegisterInvoiceType
            {
                TaxRegistrationNumber = registerInvoiceType.TaxRegistrationNumber,
                InvoiceNo = registerInvoiceType.InvoiceNo,
                InvoiceDate = registerInvoiceType.InvoiceDate,
                InvoiceType = (Drarotro.ATRequest100.ATInvoiceServiceReference.InvoiceType)(Enum.Parse(typeof(Drarotro.ATRequest100.ATInvoiceServiceReference.InvoiceType), registerInvoiceType.InvoiceType.ToString())),
                InvoiceStatus = (Drarotro.ATRequest100.ATInvoiceServiceReference.InvoiceStatus)(Enum.Parse(typeof(Drarotro.ATRequest100.ATInvoiceServiceReference.InvoiceStatus), registerInvoiceType.InvoiceStatus.ToString())),
                InvoiceStatusSpecified = registerInvoiceType.InvoiceStatusSpecified,
                DocumentTotals = new Drarotro.ATRequest100.ATInvoiceServiceReference.RegisterInvoiceTypeDocumentTotals
                {
                    GrossTotal = registerInvoiceType.DocumentTotals.GrossTotal,
                    NetTotal = registerInvoiceType.DocumentTotals.NetTotal,
                    TaxPayable = registerInvoiceType.DocumentTotals.TaxPayable
                },
                Item = item,
                Line = registerInvoiceType.Line.Select(line => new Drarotro.ATRequest100.ATInvoiceServiceReference.RegisterInvoiceTypeLine
                {
                    Item = line.Item,
                    ItemElementName = (Drarotro.ATRequest100.ATInvoiceServiceReference.ItemChoiceType)(Enum.Parse(typeof(Drarotro.ATRequest100.ATInvoiceServiceReference.ItemChoiceType), line.ItemElementName.ToString())),
                    Tax = new Drarotro.ATRequest100.ATInvoiceServiceReference.Tax
                    {
                        TaxCountryRegion = line.Tax.TaxCountryRegion,
                        TaxPercentage = line.Tax.TaxPercentage,
                        TaxType = line.Tax.TaxType
                    },
                    TaxExemptionReason = line.TaxExemptionReason
                }).ToArray()
            };

        }
    }
}
