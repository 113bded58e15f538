namespace Drarotro.ATRequest100.ATInvoiceServiceReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://servicos.portaldasfinancas.gov.pt/faturas/", ConfigurationName="ATInvoiceServiceReference.faturas")]
    public interface faturas {
        
        // CODEGEN: Generando contrato de mensaje, ya que el nombre de la operación 'RegisterInvoice' no coincide con el valor predeterminado 'RegisterInvoice1'
        [System.ServiceModel.OperationContractAttribute(Action="http://servicos.portaldasfinancas.gov.pt/faturas/RegisterInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RegisterInvoiceResponse RegisterInvoice(RegisterInvoiceRequest request);
    }
}
