namespace Drarotro.ATRequest100.ATDespatchServiceReference {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/sgdtws/documentosTransporte/", ConfigurationName="ATDespatchServiceReference.documentosTransporte")]
    public interface documentosTransporte {
        
        // CODEGEN: Generando contrato de mensaje, ya que el nombre de la operación 'envioDocumentoTransporte' no coincide con el valor predeterminado 'envioDocumentoTransporte1'
        [System.ServiceModel.OperationContractAttribute(Action="https://servicos.portaldasfinancas.gov.pt:401/sgdtws/documentosTransporte/", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        envioDocumentoTransporteResponse envioDocumentoTransporte(envioDocumentoTransporteRequest request);
    }
}
