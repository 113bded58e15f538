namespace Drarotro.ATRequest100.Entities {
    
    
    /// <remarks/>
    [System.Runtime.InteropServices.GuidAttribute("C486EC1C-1155-46E4-A2C5-BD4B8AB1D6EC")]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public enum ATLineItemChoiceType {
        
        /// <remarks/>
        CreditAmount,
        
        /// <remarks/>
        DebitAmount,
    }
}
