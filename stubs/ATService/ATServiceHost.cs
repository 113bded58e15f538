// Stand-in for the AT (Autoridade Tributária) invoice and transport-document web services, which
// can't be reached from here. It does their work on what it receives: reads the WS-Security
// UsernameToken with the test private key, checks the AT public test user, and registers each
// document once per NIF. It is not the real service and knows none of its other rules.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace ATService
{
    public class ATServiceHost
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Wss = "http://schemas.xmlsoap.org/ws/2002/12/secext";
        const string Invoices = "http://servicos.portaldasfinancas.gov.pt/faturas/";
        const string Despatches = "https://servicos.portaldasfinancas.gov.pt/sgdtws/documentosTransporte/";
        // The AT public test user and its password.
        const string TestUser = "599999993/0037";
        const string TestPassword = "testes1234";
        static readonly TimeSpan CreatedWindow = TimeSpan.FromMinutes(5);

        readonly HttpListener listener = new HttpListener();
        readonly HashSet<string> registered = new HashSet<string>();
        readonly RSA privateKey;

        /// <summary>
        /// Listens on any host name at the port, so that requests that a proxy forwards under
        /// another name are served too. The private key is at-test.pfx beside this assembly.
        /// </summary>
        public ATServiceHost(int port)
        {
            listener.Prefixes.Add("http://*:" + port + "/");
            string pfx = Path.Combine(Path.GetDirectoryName(typeof(ATServiceHost).Assembly.Location), "at-test.pfx");
            privateKey = new X509Certificate2(pfx, "").GetRSAPrivateKey();
        }

        public void Start()
        {
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        /// <summary>
        /// Answers one request at a time, so the register needs no lock.
        /// </summary>
        void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string request = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                XElement reply;
                try
                {
                    reply = Answer(request);
                    context.Response.StatusCode = 200;
                }
                catch (Exception e)
                {
                    reply = new XElement(XName.Get("Fault", Soap), new XElement("faultcode", "S:Client"), new XElement("faultstring", e.Message));
                    context.Response.StatusCode = 500;
                }
                string envelope = new XElement(XName.Get("Envelope", Soap), new XAttribute(XNamespace.Xmlns + "S", Soap), new XElement(XName.Get("Body", Soap), reply)).ToString(SaveOptions.DisableFormatting);
                Console.WriteLine(envelope);
                byte[] bytes = Encoding.UTF8.GetBytes(envelope);
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        XElement Answer(string request)
        {
            XmlDocument document = new XmlDocument { XmlResolver = null };
            try
            {
                document.LoadXml(request);
            }
            catch (XmlException e)
            {
                throw new InvalidDataException("The request is not XML: " + e.Message);
            }
            XmlNamespaceManager names = new XmlNamespaceManager(document.NameTable);
            names.AddNamespace("S", Soap);
            names.AddNamespace("wss", Wss);
            XmlNode token = document.SelectSingleNode("/S:Envelope/S:Header/wss:Security/wss:UsernameToken", names);
            if (token == null)
            {
                throw new InvalidDataException("The request has no WS-Security UsernameToken.");
            }
            string user = Child(token, "Username");
            string nonce = Child(token, "Nonce");
            DateTime created;
            if (user != TestUser || Decrypt(nonce, Child(token, "Password")) != TestPassword)
            {
                throw new InvalidDataException("Invalid username or password.");
            }
            if (!DateTime.TryParseExact(Decrypt(nonce, Child(token, "Created")), "yyyy-MM-ddTHH:mm:ssZ", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AdjustToUniversal | System.Globalization.DateTimeStyles.AssumeUniversal, out created)
                || (DateTime.UtcNow - created).Duration() > CreatedWindow)
            {
                throw new InvalidDataException("Created is not a UTC time of the last few minutes.");
            }

            XmlNode body = document.SelectSingleNode("/S:Envelope/S:Body/*", names);
            bool invoice = body != null && body.LocalName == "RegisterInvoiceElem" && body.NamespaceURI == Invoices;
            if (!invoice && (body == null || body.LocalName != "envioDocumentoTransporteRequestElem" || body.NamespaceURI != Despatches))
            {
                throw new InvalidDataException("The body is neither an invoice nor a transport document.");
            }
            string nif = user.Split('/')[0];
            string number = Child(body, invoice ? "InvoiceNo" : "DocumentNumber");
            string taxRegistrationNumber = Child(body, "TaxRegistrationNumber");
            int code = 0;
            string message = "Document registered.";
            if (taxRegistrationNumber != nif)
            {
                code = -1;
                message = "The document's TaxRegistrationNumber " + taxRegistrationNumber + " is not the user's NIF " + nif + ".";
            }
            else if (!registered.Add(body.LocalName + "\n" + nif + "\n" + number))
            {
                code = -2;
                message = "Document " + number + " is already registered for NIF " + nif + ".";
            }

            if (invoice)
            {
                return new XElement(XName.Get("RegisterInvoiceResponseElem", Invoices), new XElement("ReturnCode", code), new XElement("ReturnMessage", message));
            }
            return new XElement(XName.Get("envioDocumentoTransporteResponseElem", Despatches),
                new XElement("ResponseStatus", new XElement("ReturnCode", code), new XElement("ReturnMessage", message)),
                new XElement("DocumentNumber", number),
                code == 0 ? new XElement("ATDocCodeID", Guid.NewGuid().ToString("N").Substring(0, 12).ToUpperInvariant()) : null);
        }

        /// <summary>
        /// The inverse of the client's encryption: the Nonce is the AES-128 key under the RSA
        /// public key (PKCS#1 v1.5), and the value is encrypted with that key (ECB, PKCS7), both in
        /// base64.
        /// </summary>
        public string Decrypt(string nonce, string value)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = privateKey.Decrypt(Convert.FromBase64String(nonce), RSAEncryptionPadding.Pkcs1);
                byte[] encrypted = Convert.FromBase64String(value);
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(encrypted, 0, encrypted.Length));
            }
        }

        /// <summary>
        /// The text of the first child of that local name, whatever its namespace, or null.
        /// </summary>
        static string Child(XmlNode parent, string localName)
        {
            XmlNode child = parent.SelectSingleNode("*[local-name()='" + localName + "']");
            return child == null ? null : child.InnerText;
        }
    }
}
