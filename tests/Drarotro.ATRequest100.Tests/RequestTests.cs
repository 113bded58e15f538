/*
 * Tests the Request entry class against an ATServiceHost running in this test process. StandIn's
 * static constructor applies the App.config settings and starts the host once. Every test class
 * reaches StandIn through NewRequest, so the host is up before any request is built or sent. The
 * Get...XMLRequest tests parse the returned SOAP text, find elements by local name whatever their
 * namespace, and check both the values taken from Samples documents and that the credentials
 * decrypt with the host's key. The Send tests post to the host and read back its codes, including
 * the fault for a wrong password and the refusal of a number sent twice.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml;
using ATService;
using Drarotro.ATRequest100.Entities;
using Xunit;

namespace Drarotro.ATRequest100.Tests
{
    /// <summary>
    /// The AT stand-in, started once in this process on the port that the tests' App.config names.
    /// </summary>
    static class StandIn
    {
        /// <summary>
        /// These match the user and password that ATServiceHost accepts, so requests built with
        /// them pass its credential check.
        /// </summary>
        public const string User = "599999993/0037";
        public const string Password = "testes1234";
        public const int Port = 18700;
        /// <summary>
        /// The constructor loads the private key from at-test.pfx beside the ATServiceHost
        /// assembly, so that file must be in the test output.
        /// </summary>
        public static readonly ATServiceHost Host = new ATServiceHost(Port);

        /// <summary>
        /// Runs once, on the first use of a StandIn member other than its constants, because
        /// constants are inlined and never trigger it.
        /// </summary>
        static StandIn()
        {
            Samples.UseAppConfigSettings();
            Host.Start();
        }

        /// <summary>
        /// The entry class as a COM caller creates it, once the stand-in runs.
        /// </summary>
        public static Request NewRequest()
        {
            return new Request();
        }

        /// <summary>
        /// Throws XmlException when the request text is not well-formed, which fails the calling
        /// test.
        /// </summary>
        public static XmlDocument Xml(string strXML)
        {
            XmlDocument objDocument = new XmlDocument();
            objDocument.LoadXml(strXML);
            return objDocument;
        }

        /// <summary>
        /// Matches descendants by local name alone, in document order, so the checks don't depend
        /// on the prefixes or namespaces the request uses.
        /// </summary>
        public static XmlNodeList All(XmlNode objNode, string strLocalName)
        {
            return objNode.SelectNodes(".//*[local-name()='" + strLocalName + "']");
        }

        /// <summary>
        /// Returns the first match, or null. A null means the element was not written at all, which
        /// several tests assert.
        /// </summary>
        public static string Text(XmlNode objNode, string strLocalName)
        {
            XmlNode objFound = All(objNode, strLocalName).Item(0);
            return objFound == null ? null : objFound.InnerText;
        }

        /// <summary>
        /// Checks that the token decrypts with the stand-in's private key to the user's password
        /// and a Created of this minute.
        /// </summary>
        public static void AssertCredentials(XmlDocument objDocument)
        {
            // Both Password and Created are decrypted with this one Nonce, so they must have been
            // encrypted under the same AES key.
            string strNonce = Text(objDocument, "Nonce");
            Assert.Equal(User, Text(objDocument, "Username"));
            Assert.Equal(Password, Host.Decrypt(strNonce, Text(objDocument, "Password")));
            // Parsed leniently here, whereas the host requires the exact form yyyy-MM-ddTHH:mm:ssZ
            // and at most five minutes' difference either way.
            DateTime dtCreated = DateTime.Parse(Host.Decrypt(strNonce, Text(objDocument, "Created")), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
            // Created must lie between one minute ago and now, by this machine's clock.
            Assert.InRange(DateTime.UtcNow - dtCreated, TimeSpan.Zero, TimeSpan.FromMinutes(1));
        }
    }

    public class InvoiceRequestTests
    {
        readonly Request objRequest = StandIn.NewRequest();

        [Fact]
        public void GetInvoiceXMLRequest_EncryptsTheCredentialsAndCarriesTheInvoice()
        {
            XmlDocument objXML = StandIn.Xml(objRequest.GetInvoiceXMLRequest(StandIn.User, StandIn.Password, Samples.Invoice("FT X/1")));

            StandIn.AssertCredentials(objXML);
            Assert.Equal("http://servicos.portaldasfinancas.gov.pt/faturas/", StandIn.All(objXML, "RegisterInvoiceElem").Item(0).NamespaceURI);
            // Each of the eleven names is looked up anywhere in the document and compared with the
            // expected value at the same position.
            Assert.Equal(new[] { Samples.Nif, "FT X/1", "2026-12-01", "FR", "N", "500000000", "100", "10.5", "20.7", "89.5", "110.2" },
                new[] { "TaxRegistrationNumber", "InvoiceNo", "InvoiceDate", "InvoiceType", "InvoiceStatus", "CustomerTaxID", "DebitAmount", "CreditAmount", "TaxPayable", "NetTotal", "GrossTotal" }.Select(n => StandIn.Text(objXML, n)));
        }

        [Fact]
        public void GetXMLRequests_WriteCreatedInTheFixedFormUnderACultureOfAnotherCalendar()
        {
            CultureInfo objCulture = CultureInfo.CurrentCulture;
            // The default calendar of th-TH is the Thai Buddhist one, whose year is 543 ahead, so
            // a Created formatted with the current culture would fail the date check.
            CultureInfo.CurrentCulture = new CultureInfo("th-TH");
            try
            {
                StandIn.AssertCredentials(StandIn.Xml(objRequest.GetInvoiceXMLRequest(StandIn.User, StandIn.Password, Samples.Invoice("FT X/4"))));
                StandIn.AssertCredentials(StandIn.Xml(objRequest.GetDespatchXMLRequest(StandIn.User, StandIn.Password, Samples.Despatch("GT X/4"))));
            }
            finally
            {
                // Restored in finally so that later tests on this thread don't run under the Thai
                // culture.
                CultureInfo.CurrentCulture = objCulture;
            }
        }

        [Theory]
        [InlineData(ATInvoiceStatus.A, ATCountryRegion.Açores, "A", "PT-AC")]
        [InlineData(ATInvoiceStatus.N, ATCountryRegion.Madeira, "N", "PT-MA")]
        public void GetInvoiceXMLRequest_WritesTheStatusAndTaxRegionCodes(ATInvoiceStatus enuStatus, ATCountryRegion enuRegion, string strStatus, string strRegion)
        {
            ATInvoice objInvoice = Samples.Invoice("FT X/2");
            objInvoice.setInvoiceStatus(enuStatus);
            // Only the first line's region changes; the second line keeps PT, which is why two
            // values are expected in order.
            objInvoice.getLine()[0].getTax().setTaxCountryRegion(enuRegion);

            XmlDocument objXML = StandIn.Xml(objRequest.GetInvoiceXMLRequest(StandIn.User, StandIn.Password, objInvoice));

            Assert.Equal(strStatus, StandIn.Text(objXML, "InvoiceStatus"));
            Assert.Equal(new[] { strRegion, "PT" }, StandIn.All(objXML, "TaxCountryRegion").Cast<XmlNode>().Select(n => n.InnerText));
        }

        [Fact]
        public void GetInvoiceXMLRequest_WritesAnInternationalCustomerAndLeavesOutAnEmptyExemptionReason()
        {
            ATInvoice objInvoice = Samples.Invoice("FT X/3");
            Samples.SetInternationalCustomer(objInvoice);
            // An empty reason on the first line must produce no element, leaving only the second
            // line's M07.
            objInvoice.getLine()[0].setTaxExemptionReason("");

            XmlDocument objXML = StandIn.Xml(objRequest.GetInvoiceXMLRequest(StandIn.User, StandIn.Password, objInvoice));

            Assert.Null(StandIn.Text(objXML, "CustomerTaxID"));
            XmlNode objInternational = StandIn.All(objXML, "InternationalCustomerTaxID").Item(0);
            Assert.Equal(new[] { "ES12345678", "ES" }, new[] { StandIn.Text(objInternational, "TaxIDNumber"), StandIn.Text(objInternational, "TaxIDCountry") });
            Assert.Equal(new[] { "M07" }, StandIn.All(objXML, "TaxExemptionReason").Cast<XmlNode>().Select(n => n.InnerText));
        }

        [Fact]
        public void SendInvoiceRequest_RegistersTheInvoiceOnceAndGetsTheSameNumberRefused()
        {
            // The host keeps its register, keyed by element name, NIF and number, for as long as
            // the process runs. The repeated FT S/1 is therefore refused with its number in the
            // message, and document numbers must differ across all tests in a run.
            ATInvoiceResponse objFirst = objRequest.SendInvoiceRequest(objRequest.GetInvoiceXMLRequest(StandIn.User, StandIn.Password, Samples.Invoice("FT S/1")), true);
            ATInvoiceResponse objAgain = objRequest.SendInvoiceRequest(objRequest.GetInvoiceXMLRequest(StandIn.User, StandIn.Password, Samples.Invoice("FT S/1")), true);

            Assert.Equal("0", objFirst.getCode());
            Assert.NotNull(objAgain.getCode());
            Assert.NotEqual("0", objAgain.getCode());
            Assert.Contains("FT S/1", objAgain.getDescription());
        }

        [Fact]
        public void SendInvoiceRequest_GivesTheFaultOfAWrongPassword()
        {
            // The host checks the decrypted password before reading the body and replies with a
            // SOAP fault whose faultcode and faultstring come back as the code and description.
            ATInvoiceResponse objResponse = objRequest.SendInvoiceRequest(objRequest.GetInvoiceXMLRequest(StandIn.User, "wrong", Samples.Invoice("FT S/2")), true);

            Assert.Equal("S:Client", objResponse.getCode());
            Assert.Equal("Invalid username or password.", objResponse.getDescription());
        }
    }

    public class DespatchRequestTests
    {
        readonly Request objRequest = StandIn.NewRequest();

        [Fact]
        public void GetDespatchXMLRequest_EncryptsTheCredentialsAndCarriesTheDocumentLinesAndAddresses()
        {
            ATDespatch objDespatch = Samples.Despatch("GT X/1");
            // Even with Country null, PT is expected for AddressTo, as the assertion on both
            // addresses below shows.
            objDespatch.getAddressTo().setCountry(null);
            XmlDocument objXML = StandIn.Xml(objRequest.GetDespatchXMLRequest(StandIn.User, StandIn.Password, objDespatch));

            StandIn.AssertCredentials(objXML);
            Assert.Equal("https://servicos.portaldasfinancas.gov.pt/sgdtws/documentosTransporte/", StandIn.All(objXML, "envioDocumentoTransporteRequestElem").Item(0).NamespaceURI);
            Assert.Equal(new[] { Samples.Nif, "Empresa Teste", "GT X/1", "2026-12-01", "Cliente Teste", "00-AA-00" },
                new[] { "TaxRegistrationNumber", "CompanyName", "DocumentNumber", "MovementDate", "CustomerName", "VehicleID" }.Select(n => StandIn.Text(objXML, n)));
            Assert.Equal(new[] { "Rua A 1", "Lisboa", "Porto" }, new[] { StandIn.Text(StandIn.All(objXML, "CompanyAddress").Item(0), "Addressdetail"), StandIn.Text(StandIn.All(objXML, "AddressFrom").Item(0), "City"), StandIn.Text(StandIn.All(objXML, "AddressTo").Item(0), "City") });
            Assert.Equal(new[] { "PT", "PT" }, new[] { StandIn.Text(StandIn.All(objXML, "AddressFrom").Item(0), "Country"), StandIn.Text(StandIn.All(objXML, "AddressTo").Item(0), "Country") });
            XmlNodeList objLines = StandIn.All(objXML, "Line");
            Assert.Equal(2, objLines.Count);
            // Covers only the first line's order references, in document order.
            Assert.Equal(new[] { "ENC 1/1", "ENC 1/2" }, StandIn.All(objLines[0], "OriginatingON").Cast<XmlNode>().Select(n => n.InnerText));
            Assert.Equal(new[] { "Porcas", "3.5", "KG", "4" }, new[] { "ProductDescription", "Quantity", "UnitOfMeasure", "UnitPrice" }.Select(n => StandIn.Text(objLines[1], n)));
        }

        [Theory]
        [InlineData(ATDespatchMovementType.GuiaRemessa, ATDespatchMovementStatus.Normal, ATDespatchItemChoiceType.Cliente, "GR", "N", "CustomerTaxID")]
        [InlineData(ATDespatchMovementType.GuiaTransposte, ATDespatchMovementStatus.Terceiros, ATDespatchItemChoiceType.Fornecedor, "GT", "T", "SupplierTaxID")]
        [InlineData(ATDespatchMovementType.GuiaAtivosProprios, ATDespatchMovementStatus.Anulada, ATDespatchItemChoiceType.Cliente, "GA", "A", "CustomerTaxID")]
        [InlineData(ATDespatchMovementType.GuiaConsignacao, ATDespatchMovementStatus.Normal, ATDespatchItemChoiceType.Fornecedor, "GC", "N", "SupplierTaxID")]
        [InlineData(ATDespatchMovementType.GuiaDevolucao, ATDespatchMovementStatus.Normal, ATDespatchItemChoiceType.Cliente, "GD", "N", "CustomerTaxID")]
        public void GetDespatchXMLRequest_WritesTheMovementCodesAndTheTaxIDOfCustomerOrSupplier(ATDespatchMovementType enuType, ATDespatchMovementStatus enuStatus, ATDespatchItemChoiceType enuChoice, string strType, string strStatus, string strTaxIDElement)
        {
            ATDespatch objDespatch = Samples.Despatch("GT X/2");
            objDespatch.setMovementType(enuType);
            objDespatch.setMovementStatus(enuStatus);
            objDespatch.setItemChoiceType(enuChoice);

            XmlDocument objXML = StandIn.Xml(objRequest.GetDespatchXMLRequest(StandIn.User, StandIn.Password, objDespatch));

            Assert.Equal(new[] { strType, strStatus, "500000000" }, new[] { "MovementType", "MovementStatus", strTaxIDElement }.Select(n => StandIn.Text(objXML, n)));
            // Exactly one of CustomerTaxID and SupplierTaxID may appear anywhere in the document.
            Assert.Single(StandIn.All(objXML, "CustomerTaxID").Cast<XmlNode>().Concat(StandIn.All(objXML, "SupplierTaxID").Cast<XmlNode>()));
        }

        [Fact]
        public void GetDespatchXMLRequest_WritesMovementEndTimeOnlyWhenSpecified()
        {
            ATDespatch objDespatch = Samples.Despatch("GT X/3");
            // The time is set but its Specified flag is not, so the first request must leave
            // MovementEndTime out; only the flag decides.
            objDespatch.setMovementEndTime(new DateTime(2026, 12, 2, 18, 30, 0));

            Assert.Null(StandIn.Text(StandIn.Xml(objRequest.GetDespatchXMLRequest(StandIn.User, StandIn.Password, objDespatch)), "MovementEndTime"));
            objDespatch.setMovementEndTimeSpecified(true);
            // Written as a local time without an offset or fractional seconds.
            Assert.Equal("2026-12-02T18:30:00", StandIn.Text(StandIn.Xml(objRequest.GetDespatchXMLRequest(StandIn.User, StandIn.Password, objDespatch)), "MovementEndTime"));
        }

        [Fact]
        public void SendDespatchRequest_RegistersTheDocumentAndGetsItsATDocCodeID()
        {
            // On success the host echoes the document number and adds a newly generated
            // ATDocCodeID, which it leaves out when the code is not 0.
            ATDespatchResponse objResponse = objRequest.SendDespatchRequest(objRequest.GetDespatchXMLRequest(StandIn.User, StandIn.Password, Samples.Despatch("GT S/1")), true);

            Assert.Equal("0", objResponse.getCode());
            Assert.Equal("GT S/1", objResponse.getDocumentNumber());
            // Checked only for being non-empty, since the host generates a new random value on
            // each registration.
            Assert.False(string.IsNullOrEmpty(objResponse.getATDocCodeID()));
        }

        [Fact]
        public void SendDespatchRequest_GivesTheFaultOfAWrongPassword()
        {
            // The fault comes with HTTP status 500, and the despatch response still reads its
            // faultcode and faultstring.
            ATDespatchResponse objResponse = objRequest.SendDespatchRequest(objRequest.GetDespatchXMLRequest(StandIn.User, "wrong", Samples.Despatch("GT S/2")), true);

            Assert.Equal("S:Client", objResponse.getCode());
            Assert.Equal("Invalid username or password.", objResponse.getDescription());
        }
    }
}
