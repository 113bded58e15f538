namespace Drarotro.ATRequest100.ATDespatchServiceReference {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/sgdtws/documentosTransporte/")]
    public enum MovementType {
        
        /// <remarks/>
        GR,
        
        /// <remarks/>
        GT,
        
        /// <remarks/>
        GA,
        
        /// <remarks/>
        GC,
        
        /// <remarks/>
        GD,
    }
}
