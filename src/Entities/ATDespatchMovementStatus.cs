namespace Drarotro.ATRequest100.Entities {
    
    
    /// <remarks/>
    [System.Runtime.InteropServices.GuidAttribute("4A476EBF-2959-4567-BD9C-8D9D81748540")]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public enum ATDespatchMovementStatus {
        
        /// <remarks/>
        Normal,
        
        /// <remarks/>
        Terceiros,
        
        /// <remarks/>
        Anulada,
    }
}
