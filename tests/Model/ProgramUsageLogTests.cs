/*
 * Sends one usage record through ProgramUsageLog to the test server, then downloads the records
 * the server holds from its usage endpoint and checks the fields that came back.
 */
using System.Linq;
using System.Net;
using System.Xml.Linq;
using eDeklaracje.Entities;
using eDeklaracje.eUslugiProxy;
using eDeklaracje.Model;
using eDeklaracje.TaxDeclarationFormContracts;
using Xunit;

namespace eDeklaracje.Tests.Model
{
    /// <summary>
    /// The usage log kept by the maker's service (the stand-in records what it gets).
    /// </summary>
    [Collection("StandInServer")]
    public class ProgramUsageLogTests
    {
        private readonly StandInServerFixture server;

        public ProgramUsageLogTests(StandInServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void UsageIsRecordedByTheService()
        {
            var logger = new RecordingLogger();
            new ProgramUsageLog(new EUslugiProxy { Url = server.EUslugiUrl }, logger).LogUsage(new UsageLog
            {
                UserName = "Nie znam",
                NIP = "5260250274",
                TaxPayerName = "Podatnik",
                TaxDeclarationType = "PIT-37",
                NumberOfDeclarations = 3,
                SignerName = new SignatureInformation("Jan Kowalski")
            });

            Assert.Empty(logger.Exceptions);
            // The record is found by NIP among the UsageLog elements; Single fails if none or more
            // than one carries this NIP.
            XElement recorded = XElement.Parse(new WebClient().DownloadString(server.EUslugiUrl + "usage"))
                .Elements("UsageLog").Single(e => (string)e.Element("NIP") == "5260250274");
            // The count comes back as element text, hence the string comparison.
            Assert.Equal("3", (string)recorded.Element("NumberOfDeclarations"));
            // SignerName comes back as the plain name given to SignatureInformation.
            Assert.Equal("Jan Kowalski", (string)recorded.Element("SignerName"));
        }
    }
}
