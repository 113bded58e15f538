/*
 * Tests ApplicationLogHandler.FileTrace, which decides once per AppDomain whether its log file
 * exists. Each trace therefore runs in a fresh AppDomain that shares this domain's base directory
 * and config file. The tests create or delete the fixed log file before a run, read it back
 * afterwards, and delete it in a finally block. They belong to the Trace collection, so no other
 * test traces meanwhile.
 */
using System;
using System.IO;
using System.Linq;
using Drarotro.ATRequest100.Business;
using Xunit;

namespace Drarotro.ATRequest100.Tests
{
    /// <summary>
    /// FileTrace decides once a process (an AppDomain) whether its log file exists, so these tests
    /// trace from AppDomains of their own and run alone, while no other test can trace.
    /// </summary>
    [CollectionDefinition("Trace", DisableParallelization = true)]
    public class TraceCollection
    {
    }

    /// <summary>
    /// Derives from MarshalByRefObject, so the instance created in the other domain is used through
    /// a proxy, and its calls (and its tracing) run inside that domain.
    /// </summary>
    public class TraceRunner : MarshalByRefObject
    {
        public const string LogFile = @"C:\Logs\Drarotro.ATRequest.log";

        public void Trace(string message, bool onlyMessage)
        {
            ApplicationLogHandler.FileTrace(message, onlyMessage);
        }

        public string SendInvoice(string strXMLRequest)
        {
            // Static settings applied in the calling domain don't reach this domain, so they are
            // applied again here before the request is built and sent.
            Samples.UseAppConfigSettings();
            return new Request().SendInvoiceRequest(strXMLRequest, true).getCode();
        }

        public static void InOwnDomain(Action<TraceRunner> run)
        {
            // Copying the base directory and configuration file lets the new domain load the same
            // assemblies and App.config as the test domain.
            AppDomainSetup objSetup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            AppDomain objDomain = AppDomain.CreateDomain("Trace", null, objSetup);
            try
            {
                run((TraceRunner)objDomain.CreateInstanceAndUnwrap(typeof(TraceRunner).Assembly.FullName, typeof(TraceRunner).FullName));
            }
            finally
            {
                // Unloading discards the domain and whatever FileTrace decided in it, even when
                // run throws, so the next call starts fresh.
                AppDomain.Unload(objDomain);
            }
        }
    }

    [Collection("Trace")]
    public class ApplicationLogHandlerTests
    {
        [Fact]
        public void FileTrace_AppendsBothLayoutsOnlyWhenTheLogFileExists()
        {
            File.Delete(TraceRunner.LogFile);
            // The file was just deleted, so a fresh domain must decide not to trace, and the file
            // stays absent.
            TraceRunner.InOwnDomain(t => t.Trace("not traced", false));
            Assert.False(File.Exists(TraceRunner.LogFile));

            File.WriteAllText(TraceRunner.LogFile, "");
            try
            {
                TraceRunner.InOwnDomain(t => { t.Trace("with caller", false); t.Trace("message only", true); });

                string[] lines = File.ReadAllLines(TraceRunner.LogFile);
                Assert.Equal(2, lines.Length);
                // In the caller layout, the timestamp column is followed by namespace, class,
                // method, an empty field and the message, all tab separated. The message-only
                // layout keeps just the timestamp and the message.
                Assert.Equal(new[] { "Drarotro.ATRequest100.Tests", "TraceRunner", "Trace", "", "with caller" }, lines[0].Split('\t').Skip(1));
                Assert.Equal(new[] { "message only" }, lines[1].Split('\t').Skip(1));
                DateTime.ParseExact(lines[1].Split('\t')[0], "yyyy-MM-dd HH:mm:ss", null);
            }
            finally
            {
                File.Delete(TraceRunner.LogFile);
            }
        }

        [Fact]
        public void SendInvoiceRequest_TracesWhatItSendsAndWhatItGets()
        {
            string strXML = StandIn.NewRequest().GetInvoiceXMLRequest(StandIn.User, StandIn.Password, Samples.Invoice("FT L/1"));
            File.WriteAllText(TraceRunner.LogFile, "");
            try
            {
                TraceRunner.InOwnDomain(t => Assert.Equal("0", t.SendInvoice(strXML)));

                string strLog = File.ReadAllText(TraceRunner.LogFile);
                Assert.Contains("\tRequest\tSend\t\thttp://127.0.0.1:18700/fews/faturas\t" + strXML + "\r\n", strLog);
                Assert.Contains("<ReturnCode xmlns=\"\">0</ReturnCode>", strLog);
            }
            finally
            {
                File.Delete(TraceRunner.LogFile);
            }
        }
    }
}
