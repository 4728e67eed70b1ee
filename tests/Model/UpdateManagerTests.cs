/*
 * Checks that the update query reaches the StandInServer, which publishes no newer version, and
 * that UpdateManager reports no update. It also checks that the manager answers false without
 * starting a download when nothing listens at the service address.
 */
using System;
using eDeklaracje.eUslugiProxy;
using eDeklaracje.Model;
using Xunit;

namespace eDeklaracje.Tests.Model
{
    /// <summary>
    /// The update check asked of the maker's service (the stand-in, which publishes no update).
    /// </summary>
    [Collection("StandInServer")]
    public class UpdateManagerTests
    {
        private readonly StandInServerFixture server;

        public UpdateManagerTests(StandInServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void StandInAnswersNoUpdate()
        {
            var proxy = new EUslugiProxy { Url = server.EUslugiUrl };

            // The raw proxy call yields null, and the manager built on the same proxy turns that
            // into false.
            Assert.Null(proxy.GetProgramUpdateVersion(new Version(1, 0, 0, 0)));
            Assert.False(new UpdateManager(proxy).IsProgramUpdateAvailableOnLine(new Version(1, 0, 0, 0)));
        }

        [Fact]
        public void ProgramGoesOnWithTheServiceDown()
        {
            // FreePort returns a port that is released immediately, so the connection is refused
            // and the manager must cope with the failure instead of throwing.
            var manager = new UpdateManager(new EUslugiProxy { Url = "http://127.0.0.1:" + StandInServerFixture.FreePort() + "/eUslugi/" });

            Assert.False(manager.IsProgramUpdateAvailableOnLine(new Version(1, 0, 0, 0)));
            Assert.False(manager.IsDownloadingProgram);
        }
    }
}
