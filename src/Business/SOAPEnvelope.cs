/*
 * Builds, serializes and parses the SOAP messages for the invoice and despatch services. Each
 * get*Envelope call creates a fresh myGeneratedKeys and fills the security header from it, then
 * attaches a body built from the entity. The Convert*RequestToXML methods turn an envelope into a
 * string with fixed namespace prefixes, and ConvertXMLToSoapRequest reads such a string back into
 * a typed object. The Convert*ResponseToObject methods copy code and message text out of a reply
 * and report failure through a bool and a ref exception instead of throwing.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;

using Drarotro.ATRequest100.Business;
using Drarotro.ATRequest100.Entities;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace Drarotro.ATRequest100.Business
{
    internal class SOAPEnvelope
    {
        public static mySoapInvoiceEnvelope getInvoiceEnvelope(string strUsername, string strPassword, ATInvoice objInvoice)
        {
            //Gerar as chaves de encriptação
            myGeneratedKeys objKeys = new myGeneratedKeys(Security.EncryptionCertificate());

            //Criação do cabeçalho para o envelope
            mySoapHeader objHeader = new mySoapHeader();
            objHeader.Security.UsernameToken.Username = strUsername;
            // Password and Created are encrypted with this call's symmetric key. The Nonce carries
            // that key only in public-key-encrypted form, so a new envelope means a new key.
            objHeader.Security.UsernameToken.Password = objKeys.EncryptWithSymmetricKey(strPassword);
            objHeader.Security.UsernameToken.Nonce = objKeys.SymmetricString;
            // The timestamp is taken in UTC and written in a fixed format whatever the machine's
            // culture, e.g. 2020-01-31T14:05:09Z.
            objHeader.Security.UsernameToken.Created = objKeys.EncryptWithSymmetricKey(DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture));

            //Criação do corpo para o envelope
            mySoapInvoiceBody objBody = new mySoapInvoiceBody();
            objBody.RegisterInvoiceType = new Invoice().getInvoice(objInvoice);

            //Criação do envelope SOAP
            return new mySoapInvoiceEnvelope { Header = objHeader, Body = objBody };
        }

        /// <summary>
        /// The serializer is built for mySoapInvoiceEnvelope whatever the parameter's declared
        /// type, so passing any other object type makes Serialize throw InvalidOperationException.
        /// </summary>
        public static string ConvertInvoiceRequestToXML(Object objectToConvert)
        {
            StreamReader objReader = null;
            MemoryStream objStream = null;
            XmlSerializer objXMLSerial = null;
            XmlSerializerNamespaces objNamespaces = null;
            String strXMLRequest = "";

            try
            {
                objStream = new MemoryStream();
                objXMLSerial = new XmlSerializer(typeof(mySoapInvoiceEnvelope));

                objNamespaces = new XmlSerializerNamespaces();
                // Fixed prefixes replace the generated ones in the output. The ns2 namespace is
                // the only one that differs between the invoice and despatch requests.
                objNamespaces.Add("S", "http://schemas.xmlsoap.org/soap/envelope/");
                objNamespaces.Add("wss", "http://schemas.xmlsoap.org/ws/2002/12/secext");
                objNamespaces.Add("ns2","http://servicos.portaldasfinancas.gov.pt/faturas/");

                objXMLSerial.Serialize(objStream, objectToConvert, objNamespaces);
                // Rewinds to the start. Without this, ReadToEnd would begin after the written data
                // and return an empty string.
                objStream.Seek(0, SeekOrigin.Begin);
                objReader = new StreamReader(objStream);
                strXMLRequest = objReader.ReadToEnd();
                return strXMLRequest;
            }
            finally
            {
                if (objReader != null)
                {
                    objReader.Dispose();
                }
                if (objStream != null)
                {
                    objStream.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns true whenever the XML loads, even when none of the four elements is present, in
        /// which case objResponse is left as it was. A parse error or a null objResponse is stored
        /// in ex, and the result is false.
        /// </summary>
        public static bool ConvertInvoiceResponseToObject(string strXML, ref ATInvoiceResponse objResponse, ref Exception ex)
        {
            bool blnDone = false;

            try
            {
                XmlDocument objXMLDOC = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the reply are not
                // fetched while loading.
                objXMLDOC.XmlResolver = null;
                objXMLDOC.LoadXml(strXML);

                // A fault code takes precedence over ReturnCode. Each // path matches anywhere in
                // the document, but only elements in no namespace, and the first match wins.
                if (objXMLDOC.SelectNodes("//faultcode").Count > 0)
                {
                    objResponse.setCode(objXMLDOC.SelectSingleNode("//faultcode").InnerText);
                }
                else if (objXMLDOC.SelectNodes("//ReturnCode").Count > 0)
                {
                    objResponse.setCode(objXMLDOC.SelectSingleNode("//ReturnCode").InnerText);
                }

                // The description is chosen independently of the code, using the same fault-first
                // order.
                if (objXMLDOC.SelectNodes("//faultstring").Count > 0)
                {
                    objResponse.setDescription(objXMLDOC.SelectSingleNode("//faultstring").InnerText);
                }
                else if (objXMLDOC.SelectNodes("//ReturnMessage").Count > 0)
                {
                    objResponse.setDescription(objXMLDOC.SelectSingleNode("//ReturnMessage").InnerText);
                }

                blnDone = true;
            }
            catch (Exception e)
            {
                ex = e;
            }

            return blnDone;
        }

        /// <summary>
        /// Builds the header in the same way as getInvoiceEnvelope, with a fresh key per call, and
        /// builds the body from the despatch entity.
        /// </summary>
        public static mySoapDespatchEnvelope getDespatchEnvelope(string strUsername, string strPassword, ATDespatch objDespatch)
        {
            //Gerar as chaves de encriptação
            myGeneratedKeys objKeys = new myGeneratedKeys(Security.EncryptionCertificate());

            //Criação do cabeçalho para o envelope
            mySoapHeader objHeader = new mySoapHeader();
            objHeader.Security.UsernameToken.Username = strUsername;
            objHeader.Security.UsernameToken.Password = objKeys.EncryptWithSymmetricKey(strPassword);
            objHeader.Security.UsernameToken.Nonce = objKeys.SymmetricString;
            objHeader.Security.UsernameToken.Created = objKeys.EncryptWithSymmetricKey(DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture));

            //Criação do corpo para o envelope
            mySOAPDespatchBody objBody = new mySOAPDespatchBody();
            objBody.StockMovement = new Despatch().getDespatch(objDespatch);

            //Criação do envelope SOAP
            return new mySoapDespatchEnvelope { Header = objHeader, Body = objBody };

        }

        /// <summary>
        /// Identical to the invoice version except for the envelope type and the ns2 namespace.
        /// Passing an object that is not a mySoapDespatchEnvelope makes Serialize throw.
        /// </summary>
        public static string ConvertDespatchRequestToXML(Object objectToConvert)
        {

            StreamReader objReader = null;
            MemoryStream objStream = null;
            XmlSerializer objXMLSerial = null;
            XmlSerializerNamespaces objNamespaces = null;
            String strXMLRequest = "";

            try
            {
                objStream = new MemoryStream();
                objXMLSerial = new XmlSerializer(typeof(mySoapDespatchEnvelope));

                objNamespaces = new XmlSerializerNamespaces();
                objNamespaces.Add("S", "http://schemas.xmlsoap.org/soap/envelope/");
                objNamespaces.Add("wss", "http://schemas.xmlsoap.org/ws/2002/12/secext");
                objNamespaces.Add("ns2", "https://servicos.portaldasfinancas.gov.pt/sgdtws/documentosTransporte/");

                objXMLSerial.Serialize(objStream, objectToConvert, objNamespaces);
                objStream.Seek(0, SeekOrigin.Begin);
                objReader = new StreamReader(objStream);
                strXMLRequest = objReader.ReadToEnd();
                return strXMLRequest;
            }
            finally
            {
                if (objReader != null)
                {
                    objReader.Dispose();
                }
                if (objStream != null)
                {
                    objStream.Dispose();
                }
            }
        }


        /// <summary>
        /// Encodes the string as UTF-8 bytes and deserializes it into T. A document containing a
        /// DTD throws XmlException, and a root element that does not match T throws
        /// InvalidOperationException.
        /// </summary>
        public static T ConvertXMLToSoapRequest<T>(string xmlRequest)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlRequest));
            XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            using (XmlReader reader = XmlReader.Create(stream, settings))
            {
                return (T)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Differs from the invoice parser in three ways. Unparseable text is reported with the raw
        /// reply as the exception message, a reply with no code element gets code "500", and
        /// DocumentNumber and ATDocCodeID are also copied when present.
        /// </summary>
        public static bool ConvertDespatchResponseToObject(string strXML, ref ATDespatchResponse objResponse, ref Exception ex)
        {
            bool blnDone = false;

            try
            {
                XmlDocument objXMLDOC = new XmlDocument();
                objXMLDOC.XmlResolver = null;

                try
                {
                    objXMLDOC.LoadXml(strXML);
                }
                catch 
                {
                    // The new exception carries the raw reply as its message. The outer catch
                    // stores it in ex, so the caller sees exactly what arrived.
                    throw new Exception(strXML);
                }

                if (objXMLDOC.SelectNodes("//faultcode").Count > 0)
                {
                    objResponse.setCode(objXMLDOC.SelectSingleNode("//faultcode").InnerText);
                }
                else if (objXMLDOC.SelectNodes("//ReturnCode").Count > 0)
                {
                    objResponse.setCode(objXMLDOC.SelectSingleNode("//ReturnCode").InnerText);
                }
                else
                {
                    // Fallback code for a reply that parsed but has neither a faultcode nor a
                    // ReturnCode element.
                    objResponse.setCode("500");
                }

                if (objXMLDOC.SelectNodes("//faultstring").Count > 0)
                {
                    objResponse.setDescription(objXMLDOC.SelectSingleNode("//faultstring").InnerText);
                }
                else if (objXMLDOC.SelectNodes("//ReturnMessage").Count > 0)
                {
                    objResponse.setDescription(objXMLDOC.SelectSingleNode("//ReturnMessage").InnerText);
                }

                if (objXMLDOC.SelectNodes("//DocumentNumber").Count > 0)
                {
                    objResponse.setDocumentNumber(objXMLDOC.SelectSingleNode("//DocumentNumber").InnerText);
                }

                if (objXMLDOC.SelectNodes("//ATDocCodeID").Count > 0)
                {
                    objResponse.setATDocCodeID(objXMLDOC.SelectSingleNode("//ATDocCodeID").InnerText);
                }

                blnDone = true;
            }
            catch (Exception e)
            {
                ex = e;
            }

            return blnDone;
        }
    }
}
