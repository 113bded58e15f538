namespace Drarotro.ATRequest100.Entities {
    
    
    /// <remarks/>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("F0803688-7828-49DC-8034-392F8FA0DB44")]
    public enum ATCountryRegion {
        
        /// <remarks/>
        Continente,
        
        /// <remarks/>
        Açores,
        
        /// <remarks/>
        Madeira,
    }
}
