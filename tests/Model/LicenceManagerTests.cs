/*
 * Runs LicenceManager against the collection's test server, which refuses licences, and against a
 * port with no listener, checking the licensee, the per-module licence checks, registration and
 * what is logged.
 */
using System;
using eDeklaracje.eUslugiProxy;
using eDeklaracje.Model;
using Xunit;

namespace eDeklaracje.Tests.Model
{
    /// <summary>
    /// The licence asked of the maker's service (the stand-in, which refuses every licence).
    /// </summary>
    [Collection("StandInServer")]
    public class LicenceManagerTests
    {
        private readonly StandInServerFixture server;

        public LicenceManagerTests(StandInServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void RefusedLicenceLeavesNoLicenseeAndNoModuleLicensed()
        {
            var logger = new RecordingLogger();
            var manager = new LicenceManager(logger, new EUslugiProxy { Url = server.EUslugiUrl });

            Assert.Null(manager.GetLicensee());
            // A refusal from a reachable service logs nothing; compare Register below, which logs
            // one InvalidLicenseException, and the unreachable case, which logs one exception.
            Assert.Empty(logger.Exceptions);
            Assert.False(manager.IsFormTypeLicensed("PIT-37"));
            Assert.False(manager.IsJpkDocumentLicensed("JPK_V7M", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31)));
            Assert.False(manager.IsFinancialStatementLicensed("SprFinJednostkaInnaWZlotych", new DateTime(2025, 1, 1), new DateTime(2025, 12, 31), DateTime.Today));
            Assert.False(manager.IsFenvoFenDocumentLicensed("TW-1", DateTime.Today, DateTime.Today, DateTime.Today));
            // UpdateLicense also returns false when the service refuses.
            Assert.False(manager.UpdateLicense());
        }

        [Fact]
        public void RegisterIsRefusedAndTheRefusalReported()
        {
            var logger = new RecordingLogger();
            var manager = new LicenceManager(logger, new EUslugiProxy { Url = server.EUslugiUrl });

            Assert.False(manager.Register("ABCD-EFGH-IJKL-MNOP"));

            // Exactly one logged exception, of that type, with a non-empty message.
            var refusal = Assert.IsType<InvalidLicenseException>(Assert.Single(logger.Exceptions));
            Assert.False(string.IsNullOrEmpty(refusal.Message));
            Assert.Null(manager.GetLicensee());
        }

        [Fact]
        public void UnreachableServiceLeavesNoLicenseeAndIsReported()
        {
            var logger = new RecordingLogger();
            // FreePort gives a port with nothing listening, so requests fail to connect.
            var manager = new LicenceManager(logger, new EUslugiProxy { Url = "http://127.0.0.1:" + StandInServerFixture.FreePort() + "/eUslugi/" });

            Assert.Null(manager.GetLicensee());
            // Only GetLicensee is called, and the failed connection is logged exactly once.
            Assert.Single(logger.Exceptions);
        }
    }
}
