/*
 * Holds one line of a goods-movement document. Each value has a get/set pair: order references,
 * product description, quantity, unit of measure and unit price. Quantity and price are kept as
 * double, whereas the StockMovement Line type uses decimal. The order reference list stays null
 * until it is set or first added to.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Drarotro.ATRequest100.Interfaces;

namespace Drarotro.ATRequest100.Entities
{
    [
        Guid("FFF0E8FC-B53A-4FD4-8D1E-28DB1BE5DEEC"),
        ComVisible(true),
        ClassInterface(ClassInterfaceType.None),
        ComSourceInterfaces(typeof(IATInvoice))
    ]
    public class ATDespatchBem : IATDespatchBem
    {
        private List<ATDespatchOrderReferences> orderReferencesField;

        private string productDescriptionField;

        private double quantityField;

        private string unitOfMeasureField;

        private double unitPriceField;

        /// <summary>
        /// Returns the stored list itself, not a copy, and null if no reference was ever set or
        /// added.
        /// </summary>
        public List<ATDespatchOrderReferences> getOrderReferences()
        {
            return this.orderReferencesField;
        }

        public void setOrderReferences(List<ATDespatchOrderReferences> value)
        {
            this.orderReferencesField = value;
        }

        /// <summary>
        /// Creates the list on the first call and then appends; repeated calls keep insertion order
        /// and allow duplicates.
        /// </summary>
        public void addOrderReference(ATDespatchOrderReferences value)
        {
            if (this.orderReferencesField == null)
            {
                this.orderReferencesField = new List<ATDespatchOrderReferences>();
            }
            this.orderReferencesField.Add(value);
        }

        public string getProductDescription()
        {
            return this.productDescriptionField;
        }

        public void setProductDescription(string value)
        {
            this.productDescriptionField = value;
        }

        public double getQuantity()
        {
            return this.quantityField;
        }

        public void setQuantity(double value)
        {
            this.quantityField = value;
        }

        public string getUnitOfMeasure()
        {
            return this.unitOfMeasureField;
        }

        public void setUnitOfMeasure(string value)
        {
            this.unitOfMeasureField = value;
        }

        public double getUnitPrice()
        {
            return this.unitPriceField;
        }

        public void setUnitPrice(double value)
        {
            this.unitPriceField = value;
        }
    }
}
