/*
 * COM-visible tax entry holding a tax type string, an ATCountryRegion value and a percentage, each
 * reached through a get/set pair on IATInvoiceTax. Nothing is validated or converted here. The
 * type starts null, the percentage starts at 0, and the region starts at its type's default. As
 * with the other entities, COM clients see only the interface, under a fixed class identifier.
 */
using System;
using Drarotro.ATRequest100.Interfaces;
using System.Runtime.InteropServices;
using Drarotro.ATRequest100.Entities;

namespace Drarotro.ATRequest100.Entities
{
    [ComVisible(true)]
    [ComSourceInterfaces(typeof(IATInvoiceTax))]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D422C5E7-E3C0-4324-86A7-2F0FDB9886E1")]
    public class ATInvoiceTax : IATInvoiceTax
    {
        private string taxTypeField;

        private ATCountryRegion taxCountryRegionField;

        private double taxPercentageField;

        public string getTaxType()
        {
            return this.taxTypeField;
        }

        public void setTaxType(string value)
        {
            this.taxTypeField = value;
        }

        public ATCountryRegion getTaxCountryRegion()
        {
            return this.taxCountryRegionField;
        }

        public void setTaxCountryRegion(ATCountryRegion value)
        {
            this.taxCountryRegionField = value;
        }

        public double getTaxPercentage()
        {
            return this.taxPercentageField;
        }

        public void setTaxPercentage(double value)
        {
            this.taxPercentageField = value;
        }
    }
}
