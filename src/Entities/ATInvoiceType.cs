namespace Drarotro.ATRequest100.Entities {
    
    
    /// <remarks/>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("5C2F3786-F604-4AB9-8394-693D11F8B5F5")]
    public enum ATInvoiceType {
        
        /// <remarks/>
        FT,
        
        /// <remarks/>
        NC,
        
        /// <remarks/>
        ND,
        
        /// <remarks/>
        FS,
        
        /// <remarks/>
        FR,
    }
}
