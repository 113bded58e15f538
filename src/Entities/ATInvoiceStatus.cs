namespace Drarotro.ATRequest100.Entities {
    
    
    /// <remarks/>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("CF83F986-D79C-448E-991F-074F8EAB701C")]
    public enum ATInvoiceStatus {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        N,
    }
}
