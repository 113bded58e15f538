/*
 * Exposes one goods line of a despatch to COM: its description, quantity, unit of measure, unit
 * price and the order references behind it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Drarotro.ATRequest100.Entities;

namespace Drarotro.ATRequest100.Interfaces
{
    [ComVisible(true)]
    [Guid("F1743E5F-B0F9-474A-BC40-E66E8EA9E8B9")]
    public interface IATDespatchBem
    {

        List<ATDespatchOrderReferences> getOrderReferences();
        void setOrderReferences(List<ATDespatchOrderReferences> value);
		/// <summary>
		/// Offers adding one reference at a time, besides replacing the whole list through
		/// setOrderReferences.
		/// </summary>
		void addOrderReference(ATDespatchOrderReferences value);

        string getProductDescription();
        void setProductDescription(string value);

        Double getQuantity();
        void setQuantity(Double value);

        string getUnitOfMeasure();
        void setUnitOfMeasure(string value);

        Double getUnitPrice();
        void setUnitPrice(Double value);

    }
}
