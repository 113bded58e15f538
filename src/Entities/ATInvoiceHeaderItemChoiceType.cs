namespace Drarotro.ATRequest100.Entities {
    
    
    /// <remarks/>
    [System.Runtime.InteropServices.GuidAttribute("E0402C6C-6D64-491C-9967-F3C949391053")]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public enum ATInvoiceHeaderItemChoiceType {
        
        /// <remarks/>
        PTCustomer,
        
        /// <remarks/>
        InternationalCustomer,
    }
}
