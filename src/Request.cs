using System;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Text;

using Drarotro.ATRequest100.Business;
using Drarotro.ATRequest100.Entities;
using Drarotro.ATRequest100.Interfaces;
using Drarotro.ATRequest100.Properties;

namespace Drarotro.ATRequest100
{
    /// <summary>
    /// COM entry class: builds the request XML for invoices and transport documents and sends it
    /// to the test or production URL of the AT services, directly or through an HTTP proxy.
    /// </summary>
    [
        Guid("5A0E7F4B-7C1D-4E59-9F3A-2B6C8D1E4F70"),
        ComVisible(true),
        ClassInterface(ClassInterfaceType.None),
        ComSourceInterfaces(typeof(IRequest))
    ]
    public class Request : IRequest
    {
        public string GetInvoiceXMLRequest(string strATUsername, string strATPassword, ATInvoice objInvoice)
        {
            return SOAPEnvelope.ConvertInvoiceRequestToXML(SOAPEnvelope.getInvoiceEnvelope(strATUsername, strATPassword, objInvoice));
        }

        public string GetDespatchXMLRequest(string strATUsername, string strATPassword, ATDespatch objDespatch)
        {
            return SOAPEnvelope.ConvertDespatchRequestToXML(SOAPEnvelope.getDespatchEnvelope(strATUsername, strATPassword, objDespatch));
        }

        public ATInvoiceResponse SendInvoiceRequest(string strXMLRequest, Boolean blnTestWebServiceURL)
        {
            return this.SendInvoice(strXMLRequest, blnTestWebServiceURL, null);
        }

        public ATDespatchResponse SendDespatchRequest(string strXMLRequest, Boolean blnTestWebServiceURL)
        {
            return this.SendDespatch(strXMLRequest, blnTestWebServiceURL, null);
        }

        public ATInvoiceResponse SendInvoiceRequestProxy(string strXMLRequest, Boolean blnTestWebServiceURL, string proxy, int port, string userDomain, string username, string userPassword)
        {
            return this.SendInvoice(strXMLRequest, blnTestWebServiceURL, this.getProxy(proxy, port, userDomain, username, userPassword));
        }

        public ATDespatchResponse SendDespatchRequestProxy(string strXMLRequest, Boolean blnTestWebServiceURL, string proxy, int port, string userDomain, string username, string userPassword)
        {
            return this.SendDespatch(strXMLRequest, blnTestWebServiceURL, this.getProxy(proxy, port, userDomain, username, userPassword));
        }

        private WebProxy getProxy(string proxy, int port, string userDomain, string username, string userPassword)
        {
            WebProxy objProxy = new WebProxy(proxy, port);
            objProxy.Credentials = new NetworkCredential(username, userPassword, userDomain);
            return objProxy;
        }

        /// <summary>
        /// A reply that can't be read leaves the code as it is and gives the reason as the
        /// description.
        /// </summary>
        private ATInvoiceResponse SendInvoice(string strXMLRequest, Boolean blnTestWebServiceURL, WebProxy objProxy)
        {
            string strURL = blnTestWebServiceURL ? Settings.Default.InvoiceTestWebServiceURL : Settings.Default.Drarotro_ATRequest100_autoridadeTributaria_Invoice_faturas;
            string strReply = this.Send(strURL, this.getAction(typeof(ATInvoiceServiceReference.faturas)), strXMLRequest, objProxy);
            ATInvoiceResponse objResponse = new ATInvoiceResponse();
            Exception ex = null;
            if (!SOAPEnvelope.ConvertInvoiceResponseToObject(strReply, ref objResponse, ref ex))
            {
                objResponse.setDescription(ex.Message);
            }
            return objResponse;
        }

        private ATDespatchResponse SendDespatch(string strXMLRequest, Boolean blnTestWebServiceURL, WebProxy objProxy)
        {
            string strURL = blnTestWebServiceURL ? Settings.Default.DespatchTestWebServiceURL : Settings.Default.Drarotro_ATRequest100_autoridadeTributaria_Despatch_documentoTransporte;
            string strReply = this.Send(strURL, this.getAction(typeof(ATDespatchServiceReference.documentosTransporte)), strXMLRequest, objProxy);
            ATDespatchResponse objResponse = new ATDespatchResponse();
            Exception ex = null;
            if (!SOAPEnvelope.ConvertDespatchResponseToObject(strReply, ref objResponse, ref ex))
            {
                objResponse.setDescription(ex.Message);
            }
            return objResponse;
        }

        /// <summary>
        /// The SOAPAction that the service contract's one operation names.
        /// </summary>
        private string getAction(Type typContract)
        {
            OperationContractAttribute objOperation = (OperationContractAttribute)typContract.GetMethods()[0].GetCustomAttributes(typeof(OperationContractAttribute), false)[0];
            return objOperation.Action;
        }

        /// <summary>
        /// Posts the XML and returns the reply body, which is read also when the service answers
        /// with an HTTP error status (a SOAP fault comes with 500). With no proxy the request goes
        /// directly.
        /// </summary>
        private string Send(string strURL, string strSOAPAction, string strXMLRequest, WebProxy objProxy)
        {
            ApplicationLogHandler.FileTrace(strURL + "\t" + strXMLRequest);
            HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(strURL);
            objRequest.Method = "POST";
            objRequest.ContentType = "text/xml; charset=utf-8";
            objRequest.Headers.Add("SOAPAction", "\"" + strSOAPAction + "\"");
            if (objProxy != null)
            {
                objRequest.Proxy = objProxy;
            }
            byte[] btRequest = Encoding.UTF8.GetBytes(strXMLRequest);
            using (Stream objStream = objRequest.GetRequestStream())
            {
                objStream.Write(btRequest, 0, btRequest.Length);
            }

            WebResponse objResponse;
            try
            {
                objResponse = objRequest.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                objResponse = e.Response;
            }
            catch
            {
                // A send that fails with no reply (e.g. a reset connection) frees its connection,
                // or later sends through the same proxy wait for it.
                objRequest.Abort();
                throw;
            }
            using (StreamReader objReader = new StreamReader(objResponse.GetResponseStream()))
            {
                string strReply = objReader.ReadToEnd();
                ApplicationLogHandler.FileTrace(strReply);
                return strReply;
            }
        }
    }
}
