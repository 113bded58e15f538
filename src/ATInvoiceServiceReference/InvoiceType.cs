namespace Drarotro.ATRequest100.ATInvoiceServiceReference {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://servicos.portaldasfinancas.gov.pt/faturas/")]
    public enum InvoiceType {
        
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
        
        /// <remarks/>
        DC,
    }
}
