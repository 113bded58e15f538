namespace Drarotro.ATRequest100.autoridadeTributaria.Invoice {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://servicos.portaldasfinancas.gov.pt/faturas/")]
    public enum InvoiceStatus {
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        A,
    }
}
