/*
 * Declares the COM entry points for reporting invoices and despatches. Each Get...XMLRequest
 * method takes a username, a password and a document and returns an XML string. The matching
 * Send... method takes that string and returns a response object.
 */
using System;
using System.Runtime.InteropServices;

using Drarotro.ATRequest100.Entities;

namespace Drarotro.ATRequest100.Interfaces
{
    [ComVisible(true)]
    [Guid("39A0749A-7F1D-44D9-9DCA-98D8EBC3A1B1")]
    public interface IRequest
    {
        [ComVisible(true)]
        ATInvoiceResponse SendInvoiceRequest(string strXMLRequest, Boolean blnTestWebServiceURL);

        [ComVisible(true)]
        string GetInvoiceXMLRequest(string strATUsername, string strATPassword, ATInvoice objInvoice);

        [ComVisible(true)]
        ATDespatchResponse SendDespatchRequest(string strXMLRequest, Boolean blnTestWebServiceURL);

        [ComVisible(true)]
        string GetDespatchXMLRequest(string strATUsername, string strATPassword, ATDespatch objDespatch);

        /// <summary>
        /// The Proxy variants take the same XML string and test flag, plus the proxy host, the
        /// port, and a domain, user name and password.
        /// </summary>
        [ComVisible(true)]
        ATInvoiceResponse SendInvoiceRequestProxy(string strXMLRequest, Boolean blnTestWebServiceURL, string proxy, int port, string userDomain, string username, string userPassword);

        [ComVisible(true)]
        ATDespatchResponse SendDespatchRequestProxy(string strXMLRequest, Boolean blnTestWebServiceURL, string proxy, int port, string userDomain, string username, string userPassword);
    }
}
