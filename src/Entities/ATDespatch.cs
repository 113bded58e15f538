/*
 * Holds the data of one goods-movement document as a COM-visible entity, with a plain get/set pair
 * per value and no validation or conversion. Its fields correspond one to one with those of the
 * StockMovement web-service type. In place of StockMovement's array, lines are kept in a List of
 * ATDespatchBem, and the enums and addresses use the entity's own ATDespatch types. The line list
 * stays null until setLine or the first addLine call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Drarotro.ATRequest100.Interfaces;

namespace Drarotro.ATRequest100.Entities
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach the
    /// object through the interfaces it implements.
    /// </summary>
    [
        Guid("C6808011-9E9F-4182-A2FC-3C5D1B1332EB"),
        ComVisible(true),
        ClassInterface(ClassInterfaceType.None),
        ComSourceInterfaces(typeof(IATInvoice))
    ]
    public class ATDespatch : IATDespatch
    {
        private string taxRegistrationNumberField;

        private string companyNameField;

        private ATDespatchAddressStructurePT companyAddressField;

        private string documentNumberField;

        private string aTDocCodeIDField;

        /// <summary>
        /// This enum and the DateTime fields below hold their zero value (enum value 0,
        /// DateTime.MinValue) until the matching setter is called.
        /// </summary>
        private ATDespatchMovementStatus movementStatusField;

        private System.DateTime movementDateField;

        private ATDespatchMovementType movementTypeField;

        /// <summary>
        /// Together with itemElementNameField this mirrors StockMovement's Item/ItemElementName
        /// choice, where the string is written as either SupplierTaxID or CustomerTaxID depending
        /// on the choice value.
        /// </summary>
        private string itemField;

        private ATDespatchItemChoiceType itemElementNameField;

        private ATDespatchAddressStructurePT customerAddressField;

        private string customerNameField;

        private ATDespatchAddressStructurePT addressToField;

        private ATDespatchAddressStructurePT addressFromField;

        private System.DateTime movementEndTimeField;

        /// <summary>
        /// Flags whether movementEndTimeField carries a value; setMovementEndTime does not touch
        /// it, so a caller that sets an end time must also set this flag.
        /// </summary>
        private bool movementEndTimeFieldSpecified;

        private System.DateTime movementStartTimeField;

        private string vehicleIDField;

        /// <summary>
        /// Null until setLine or addLine runs, so getLine can return null.
        /// </summary>
        private System.Collections.Generic.List<ATDespatchBem> lineField;

        public string getTaxRegistrationNumber()
        {
            return this.taxRegistrationNumberField;
        }
        public void setTaxRegistrationNumber(string value)
        {
            this.taxRegistrationNumberField = value;
        }

        public string getCompanyName()
        {
            return this.companyNameField;
        }
        public void setCompanyName(string value)
        {
            this.companyNameField = value;
        }

        public ATDespatchAddressStructurePT getCompanyAddress()
        {
            return this.companyAddressField;
        }
        public void setCompanyAddres(ATDespatchAddressStructurePT value)
        {
            this.companyAddressField = value;
        }

        public string getDocumentNumber()
        {
            return this.documentNumberField;
        }
        public void setDocumentNumber(string value)
        {
            this.documentNumberField = value;
        }

        public string getATDocCodeID()
        {
            return this.aTDocCodeIDField;
        }
        public void setATDocCodeID(string value)
        {
            this.aTDocCodeIDField = value;
        }

        public ATDespatchMovementStatus getMovementStatus()
        {
            return this.movementStatusField;
        }
        public void setMovementStatus(ATDespatchMovementStatus value)
        {
            this.movementStatusField = value;
        }

        public DateTime getMovementDate()
        {
            return this.movementDateField;
        }
        public void setMovementDate(DateTime value)
        {
            this.movementDateField = value;
        }

        public ATDespatchMovementType getMovementType()
        {
            return this.movementTypeField;
        }
        public void setMovementType(ATDespatchMovementType value)
        {
            this.movementTypeField = value;
        }

        public string getItem()
        {
            return this.itemField;
        }
        /// <summary>
        /// setItem and setItemChoiceType are independent; a caller must set both so the tax ID and
        /// its kind agree.
        /// </summary>
        public void setItem(string value)
        {
            this.itemField = value;
        }

        public ATDespatchItemChoiceType getItemChoiceType()
        {
            return this.itemElementNameField;
        }
        public void setItemChoiceType(ATDespatchItemChoiceType value)
        {
            this.itemElementNameField = value;
        }

        public ATDespatchAddressStructurePT getCustomerAddress()
        {
            return this.customerAddressField;
        }
        public void setCustomerAddres(ATDespatchAddressStructurePT value)
        {
            this.customerAddressField = value;
        }

        public string getCustomerName()
        {
            return this.customerNameField;
        }
        public void setCustomerName(string value)
        {
            this.customerNameField = value;
        }

        public ATDespatchAddressStructurePT getAddressTo()
        {
            return this.addressToField;
        }
        public void setAddressTo(ATDespatchAddressStructurePT value)
        {
            this.addressToField = value;
        }

        public ATDespatchAddressStructurePT getAddressFrom()
        {
            return this.addressFromField;
        }
        public void setAddressFrom(ATDespatchAddressStructurePT value)
        {
            this.addressFromField = value;
        }

        public DateTime getMovementEndTime()
        {
            return this.movementEndTimeField;
        }
        public void setMovementEndTime(DateTime value)
        {
            this.movementEndTimeField = value;
        }

        public bool getMovementEndTimeSpecified()
        {
            return this.movementEndTimeFieldSpecified;
        }
        public void setMovementEndTimeSpecified(bool value)
        {
            this.movementEndTimeFieldSpecified = value;
        }

        public DateTime getMovementStartTime()
        {
            return this.movementStartTimeField;
        }
        public void setMovementStartTime(DateTime value)
        {
            this.movementStartTimeField = value;
        }

        public string getVehicleID()
        {
            return this.vehicleIDField;
        }
        public void setVehicleID(string value)
        {
            this.vehicleIDField = value;
        }

        /// <summary>
        /// Returns the stored list itself, not a copy, so adding to or removing from it changes
        /// this entity's lines.
        /// </summary>
        public List<ATDespatchBem> getLine()
        {
            return this.lineField;
        }
        /// <summary>
        /// Replaces the list with the caller's instance; passing null clears the lines, and a later
        /// addLine then starts a fresh list.
        /// </summary>
        public void setLine(List<ATDespatchBem> value)
        {
            this.lineField = value;
        }
        /// <summary>
        /// Appends one line, creating the list on first use; a null objLine is stored as a null
        /// element, since List.Add accepts null.
        /// </summary>
        public void addLine(ATDespatchBem objLine)
        {
            if (this.lineField == null)
            {
                this.lineField = new List<ATDespatchBem>();
            }
            this.lineField.Add(objLine);
        }
    }
}
