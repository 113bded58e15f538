using System;
using System.Linq;
using Drarotro.ATRequest100.Entities;
using Drarotro.ATRequest100.autoridadeTributaria.Despatch;

namespace Drarotro.ATRequest100.Business
{
    /// <summary>
    /// Maps an ATDespatch entity into the StockMovement request sent to the transport document
    /// service.
    /// </summary>
    class Despatch
    {
        public StockMovement getDespatch(ATDespatch objDespatch)
        {
            StockMovement atDespatch = new StockMovement();
            atDespatch.TaxRegistrationNumber = objDespatch.getTaxRegistrationNumber();
            atDespatch.CompanyName = objDespatch.getCompanyName();
            atDespatch.CompanyAddress = this.getAddress(objDespatch.getCompanyAddress());
            atDespatch.DocumentNumber = objDespatch.getDocumentNumber();
            atDespatch.ATDocCodeID = objDespatch.getATDocCodeID();
            // These casts map by underlying value, so each entity enum must keep the member order
            // of its contract enum (Normal N, Terceiros T, Anulada A; GuiaRemessa GR ... GuiaDevolucao
            // GD; Cliente CustomerTaxID, Fornecedor SupplierTaxID).
            atDespatch.MovementStatus = (MovementStatus)objDespatch.getMovementStatus();
            atDespatch.MovementDate = objDespatch.getMovementDate();
            atDespatch.MovementType = (MovementType)objDespatch.getMovementType();
            atDespatch.Item = objDespatch.getItem();
            atDespatch.ItemElementName = (ItemChoiceType)objDespatch.getItemChoiceType();
            atDespatch.CustomerAddress = this.getAddress(objDespatch.getCustomerAddress());
            atDespatch.CustomerName = objDespatch.getCustomerName();
            atDespatch.AddressTo = this.getAddress(objDespatch.getAddressTo());
            atDespatch.AddressFrom = this.getAddress(objDespatch.getAddressFrom());
            atDespatch.MovementEndTime = objDespatch.getMovementEndTime();
            atDespatch.MovementEndTimeSpecified = objDespatch.getMovementEndTimeSpecified();
            atDespatch.MovementStartTime = objDespatch.getMovementStartTime();
            atDespatch.VehicleID = objDespatch.getVehicleID();
            this.getDespatchLines(objDespatch, ref atDespatch);
            return atDespatch;
        }

        /// <summary>
        /// A missing address stays null, so its element is left out.
        /// </summary>
        private AddressStructurePT getAddress(ATDespatchAddressStructurePT objAddress)
        {
            if (objAddress == null)
            {
                return null;
            }
            AddressStructurePT address = new AddressStructurePT();
            address.Addressdetail = objAddress.getAddressDetails();
            address.City = objAddress.getCity();
            address.PostalCode = objAddress.getPostalCode();
            // A country left unset keeps the contract's default, PT.
            address.Country = objAddress.getCountry() ?? address.Country;
            return address;
        }

        private void getDespatchLines(ATDespatch objDespatch, ref StockMovement atDespatch)
        {
            // With no lines, Line stays null and no Line elements are written; the same holds for
            // a line's order references.
            if (objDespatch.getLine() != null)
            {
                atDespatch.Line = objDespatch.getLine().Select(objLine => new Line
                {
                    OrderReferences = objLine.getOrderReferences() == null ? null : objLine.getOrderReferences().Select(objOrder => new OrderReferences { OriginatingON = objOrder.getOriginatingOn() }).ToArray(),
                    ProductDescription = objLine.getProductDescription(),
                    // The same double-to-decimal conversion as the invoice amounts.
                    Quantity = (decimal)objLine.getQuantity(),
                    UnitOfMeasure = objLine.getUnitOfMeasure(),
                    UnitPrice = (decimal)objLine.getUnitPrice()
                }).ToArray();
            }
        }
    }
}
