/*
 * Defines the COM-facing contract for one transport document: the issuer's tax number, name and
 * address, the document number and ATDocCodeID, the movement status, type and times, the customer
 * or supplier party, the route addresses, the vehicle and the list of goods lines. Each value is a
 * get/set method pair, not a property.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Drarotro.ATRequest100.Entities;

namespace Drarotro.ATRequest100.Interfaces
{
    /// <summary>
    /// COM clients bind to this fixed Guid and to the member layout, so reordering, renaming or
    /// removing members breaks clients built against it.
    /// </summary>
    [ComVisible(true)]
    [Guid("311BD746-BD79-4937-80E5-04D7A888C559")]
    public interface IATDespatch
    {

        string getTaxRegistrationNumber();
        void setTaxRegistrationNumber(string value);

        string getCompanyName();
        void setCompanyName(string value);

        ATDespatchAddressStructurePT getCompanyAddress();
        void setCompanyAddres(ATDespatchAddressStructurePT value);

        string getDocumentNumber();
        void setDocumentNumber(string value);

        string getATDocCodeID();
        void setATDocCodeID(string value);

        ATDespatchMovementStatus getMovementStatus();
        void setMovementStatus(ATDespatchMovementStatus value);

        DateTime getMovementDate();
        void setMovementDate(DateTime value);
        
        ATDespatchMovementType getMovementType();
        void setMovementType(ATDespatchMovementType value);

        /// <summary>
        /// Item is a plain string read together with the choice type below, Cliente or Fornecedor,
        /// so set both together.
        /// </summary>
        String getItem();
        void setItem(String value);

        ATDespatchItemChoiceType getItemChoiceType();
        void setItemChoiceType(ATDespatchItemChoiceType value);

        ATDespatchAddressStructurePT getCustomerAddress();
        void setCustomerAddres(ATDespatchAddressStructurePT value);

        String getCustomerName();
        void setCustomerName(String value);

        ATDespatchAddressStructurePT getAddressTo();
        void setAddressTo(ATDespatchAddressStructurePT value);

        ATDespatchAddressStructurePT getAddressFrom();
        void setAddressFrom(ATDespatchAddressStructurePT value);

        DateTime getMovementEndTime();
        void setMovementEndTime(DateTime value);
        
        /// <summary>
        /// DateTime cannot be null, so this flag is what separates an unset end time from a default
        /// date.
        /// </summary>
        bool getMovementEndTimeSpecified();
        void setMovementEndTimeSpecified(bool value);
        
        DateTime getMovementStartTime();
        void setMovementStartTime(DateTime value);
        
        string getVehicleID();
        void setVehicleID(string value);
                
        List<ATDespatchBem> getLine();
        void setLine(List<ATDespatchBem> value);
		/// <summary>
		/// Appends to the list that getLine returns, creating it on first use.
		/// </summary>
		void addLine(ATDespatchBem objLine);

    }
}
