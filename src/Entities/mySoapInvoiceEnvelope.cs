using System.Xml.Serialization;

namespace Drarotro.ATRequest100.Entities
{
    /// <summary>
    /// Serialised as the SOAP 1.1 Envelope root of an invoice request; both fields start non-null
    /// so callers can fill Header and Body in place.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [XmlRoot("Envelope", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public class mySoapInvoiceEnvelope
    {
        [XmlElement("Header", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
        public mySoapHeader Header = new mySoapHeader();

        [XmlElement("Body", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
        public mySoapInvoiceBody Body = new mySoapInvoiceBody();
    }
}
