namespace Drarotro.ATRequest100.ATInvoiceServiceReference {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servicos.portaldasfinancas.gov.pt/faturas/", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        CreditAmount,
        
        /// <remarks/>
        DebitAmount,
    }
}
