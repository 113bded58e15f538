/*
 * Sends an invoice and a transport document through a real tinyproxy that requires basic
 * authentication and forwards to the host StandIn runs. TinyProxy is a class fixture: xunit
 * creates it once before ProxyTests runs and disposes it afterwards, which starts and kills the
 * proxy process. One test expects both documents to be registered when the proxy credentials are
 * right. The other expects no success code when the proxy password is wrong.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Drarotro.ATRequest100.Entities;
using Xunit;

namespace Drarotro.ATRequest100.Tests
{
    /// <summary>
    /// The real tinyproxy with basic authentication, handing every request to the AT stand-in;
    /// started for the proxy tests and stopped by its process id.
    /// </summary>
    public class TinyProxy : IDisposable
    {
        public const int Port = 18888;
        public const string UserName = "proxyuser";
        public const string Password = "proxypass";

        /// <summary>
        /// Holds the generated proxy configuration and is deleted in Dispose after the process has
        /// exited.
        /// </summary>
        readonly string strConfigFile = Path.GetTempFileName();
        readonly int intProcessId;

        public TinyProxy()
        {
            // Upstream sends every request on to StandIn's port, and BasicAuth makes the proxy
            // refuse any request that lacks these credentials.
            File.WriteAllText(strConfigFile, "Port " + Port + "\nListen 127.0.0.1\nAllow 127.0.0.1\nLogLevel Error\nBasicAuth " + UserName + " " + Password + "\nUpstream http 127.0.0.1:" + StandIn.Port + "\n");
            // -d keeps tinyproxy in the foreground, so the started process is the proxy itself and
            // its id is the one Dispose kills.
            intProcessId = Process.Start(new ProcessStartInfo("tinyproxy", "-d -c " + strConfigFile) { UseShellExecute = false }).Id;
            // Polls until the port accepts a connection. Up to 50 failures are caught, 100 ms
            // apart (about five seconds); the 51st is not caught and fails the fixture.
            for (int i = 0; ; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", Port).Close();
                    return;
                }
                catch (SocketException) when (i < 50)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            Process objProcess = Process.GetProcessById(intProcessId);
            objProcess.Kill();
            objProcess.WaitForExit();
            File.Delete(strConfigFile);
        }
    }

    public class ProxyTests : IClassFixture<TinyProxy>
    {
        /// <summary>
        /// Calling a static method of StandIn runs its static constructor, which starts the host
        /// before the first send through the proxy.
        /// </summary>
        readonly Request objRequest = StandIn.NewRequest();

        [Fact]
        public void SendThroughTheProxy_RegistersAnInvoiceAndATransportDocument()
        {
            ATInvoiceResponse objInvoice = objRequest.SendInvoiceRequestProxy(objRequest.GetInvoiceXMLRequest(StandIn.User, StandIn.Password, Samples.Invoice("FT P/1")), false, "127.0.0.1", TinyProxy.Port, "", TinyProxy.UserName, TinyProxy.Password);
            ATDespatchResponse objDespatch = objRequest.SendDespatchRequestProxy(objRequest.GetDespatchXMLRequest(StandIn.User, StandIn.Password, Samples.Despatch("GT P/1")), false, "127.0.0.1", TinyProxy.Port, "", TinyProxy.UserName, TinyProxy.Password);

            Assert.Equal("0", objInvoice.getCode());
            Assert.Equal(new[] { "0", "GT P/1" }, new[] { objDespatch.getCode(), objDespatch.getDocumentNumber() });
        }

        /// <summary>
        /// tinyproxy refuses with an XHTML page, which the converters read as a reply with no
        /// return code. It closes without reading the posted body, so under Mono the refusal
        /// often arrives as a reset connection instead, which the send throws.
        /// </summary>
        [Fact]
        public void SendThroughTheProxy_WithAWrongPasswordIsNoSuccess()
        {
            ATInvoiceResponse objInvoice = null;
            ATDespatchResponse objDespatch = null;
            Exception exInvoice = Record.Exception(() => objInvoice = objRequest.SendInvoiceRequestProxy(objRequest.GetInvoiceXMLRequest(StandIn.User, StandIn.Password, Samples.Invoice("FT P/2")), false, "127.0.0.1", TinyProxy.Port, "", TinyProxy.UserName, "wrong"));
            Exception exDespatch = Record.Exception(() => objDespatch = objRequest.SendDespatchRequestProxy(objRequest.GetDespatchXMLRequest(StandIn.User, StandIn.Password, Samples.Despatch("GT P/2")), false, "127.0.0.1", TinyProxy.Port, "", TinyProxy.UserName, "wrong"));

            Assert.True(exInvoice is WebException || objInvoice.getCode() == null);
            // The two responses report a refusal differently: the invoice one gives a null code,
            // while the despatch one gives 500.
            Assert.True(exDespatch is WebException || objDespatch.getCode() == "500");
        }
    }
}
