using System.Xml.Serialization;
using Drarotro.ATRequest100.autoridadeTributaria.Despatch;

namespace Drarotro.ATRequest100.Entities
{
    /// <summary>
    /// Serialized as the SOAP envelope Body element that wraps the transport document request.
    /// </summary>
    [XmlTypeAttribute("Body", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public class mySOAPDespatchBody
    {
        /// <summary>
        /// Created eagerly, so the body is never emitted without an
        /// envioDocumentoTransporteRequestElem child.
        /// </summary>
        [XmlElement("envioDocumentoTransporteRequestElem", Namespace = "https://servicos.portaldasfinancas.gov.pt/sgdtws/documentosTransporte/")]
        public StockMovement StockMovement = new StockMovement();
    }
}
