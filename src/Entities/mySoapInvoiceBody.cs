/*
 * Models a SOAP 1.1 envelope Body for XmlSerializer. It carries one RegisterInvoiceElem whose
 * content is a RegisterInvoiceType, such as the one Invoice.getInvoice builds.
 */
using System.Xml.Serialization;
using Drarotro.ATRequest100.autoridadeTributaria.Despatch;
using Drarotro.ATRequest100.autoridadeTributaria.Invoice;

namespace Drarotro.ATRequest100.Entities
{
    [XmlTypeAttribute("Body", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public class mySoapInvoiceBody
    {
        [XmlElement("RegisterInvoiceElem", Namespace = "http://servicos.portaldasfinancas.gov.pt/faturas/")]
        public RegisterInvoiceType RegisterInvoiceType = new RegisterInvoiceType();
    }
}
