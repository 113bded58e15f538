namespace Drarotro.ATRequest100.ATDespatchServiceReference {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/sgdtws/documentosTransporte/", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":CustomerTaxID")]
        CustomerTaxID,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":SupplierTaxID")]
        SupplierTaxID,
    }
}
