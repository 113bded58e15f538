namespace Drarotro.ATRequest100.Entities {
    
    
    /// <remarks/>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("1F53CF50-BFE2-4553-BDD6-925777FF5C30")]
    public enum ATDespatchItemChoiceType {
        
        /// <remarks/>
        Cliente,
        
        /// <remarks/>
        Fornecedor,
    }
}
