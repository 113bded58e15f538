/*
 * Models a SOAP 1.1 envelope Header for XmlSerializer. It holds one Security element in the secext
 * namespace, created together with the header.
 */
using System.Xml.Serialization;
using Drarotro.ATRequest100.autoridadeTributaria.Despatch;
using Drarotro.ATRequest100.autoridadeTributaria.Invoice;

namespace Drarotro.ATRequest100.Entities
{
    [XmlTypeAttribute("Header", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public class mySoapHeader
    {
        [XmlElement("Security", Namespace = "http://schemas.xmlsoap.org/ws/2002/12/secext")]
        public mySoapHeaderSecurity Security = new mySoapHeaderSecurity();
    }
}
