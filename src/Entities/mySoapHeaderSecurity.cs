using System.Xml.Serialization;

namespace Drarotro.ATRequest100.Entities
{
    /// <summary>
    /// Serialized as the WS-Security Security element of the SOAP header.
    /// </summary>
    [XmlTypeAttribute("Security", Namespace = "http://schemas.xmlsoap.org/ws/2002/12/secext")]
    public class mySoapHeaderSecurity
    {
        /// <summary>
        /// Created eagerly, so callers set its values in place.
        /// </summary>
        [XmlElement("UsernameToken", Namespace = "http://schemas.xmlsoap.org/ws/2002/12/secext")]
        public mySoapHeaderSecurityUsernameToken UsernameToken = new mySoapHeaderSecurityUsernameToken();
    }

    /// <summary>
    /// The user, and the password, nonce and creation time as SOAPEnvelope encrypts them.
    /// </summary>
    [XmlTypeAttribute("UsernameToken", Namespace = "http://schemas.xmlsoap.org/ws/2002/12/secext")]
    public class mySoapHeaderSecurityUsernameToken
    {
        public string Username;

        public string Password;

        public string Nonce;

        public string Created;
    }
}
