/*
 * Tests the static Configurator against a fresh temp folder each time. ConfigureInTempFolder puts
 * an empty eDeklaracje.exe beside a copy of the shipped config and points Configurator at it. Each
 * test then reads the current configuration, changes and saves it, and reads it back. This covers
 * the settings round trip, the upgrade of version-one code pages, and the options that suppress a
 * message.
 */
using System;
using System.IO;
using eDeklaracje.Entities;
using Xunit;
using Cfg = eDeklaracje.Configurator.Configurator;

namespace eDeklaracje.Tests.Configurator
{
    /// <summary>
    /// The configuration as the program reads it: the exe config shipped with 004, copied beside
    /// an exe path in a temp folder.
    /// </summary>
    [Collection("Configurator")]
    public class ConfiguratorTests
    {
        public static string ConfigureInTempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "edekl-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string exe = Path.Combine(folder, "eDeklaracje.exe");
            // Only the path is used, so the exe is an empty file.
            File.WriteAllBytes(exe, new byte[0]);
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "eDeklaracje.exe.config");
            File.Copy(shipped, exe + ".config");
            // Configure takes the exe path and the location of Configurator's own assembly.
            Cfg.Configure(exe, typeof(Cfg).Assembly.Location, false);
            // Saving drops what an earlier test cached; the shipped settings then replace what was saved.
            Cfg.SaveConfiguration(Cfg.GetCurrentConfiguration());
            // Overwrites the config written by the save above, so each test starts from the
            // shipped settings.
            File.Copy(shipped, exe + ".config", true);
            return exe;
        }

        [Fact]
        public void ReadsShippedSettingsAndSavesThemBack()
        {
            ConfigureInTempFolder();
            var config = Cfg.GetCurrentConfiguration();
            Assert.True(config.FirstRun);
            Assert.Equal(DatabaseConnectionType.Built_In, config.DatabaseConnectionType);
            // With the built-in database, ConnectionString equals SqlCEConnectionString.
            Assert.Equal(config.SqlCEConnectionString, config.ConnectionString);

            config.FirstRun = false;
            config.DatabaseConnectionType = DatabaseConnectionType.Client_Connection;
            config.ConnectionString = "Data Source=server;Initial Catalog=db";
            config.BackupBuiltInLastRun = new DateTime(2026, 12, 1, 10, 30, 0);
            config.LastUsedTaxPayerId = 7;
            Cfg.SaveConfiguration(config);

            var read = Cfg.GetCurrentConfiguration();
            Assert.False(read.FirstRun);
            Assert.Equal(DatabaseConnectionType.Client_Connection, read.DatabaseConnectionType);
            Assert.Equal("Data Source=server;Initial Catalog=db", read.ConnectionString);
            Assert.Equal(new DateTime(2026, 12, 1, 10, 30, 0), read.BackupBuiltInLastRun);
            Assert.Equal(7, read.LastUsedTaxPayerId);
        }

        [Fact]
        public void UpgradesVersionOneCodePages()
        {
            ConfigureInTempFolder();
            var config = Cfg.GetCurrentConfiguration();
            // Saved as version one with the old code pages, so the upgrade has values to convert.
            config.ConfigurationVersion = 1;
            config.CodePageDBF = CodePage.DOS_852GKS;
            config.CodePageTXT = CodePage.DOS_852TME;
            Cfg.SaveConfiguration(config);

            Cfg.UpdateConfigurationToLatestVersion();

            var read = Cfg.GetCurrentConfiguration();
            Assert.Equal(Cfg.LatestConfigurationVersion, read.ConfigurationVersion);
            // The upgrade maps DOS_852GKS to DOS_852GUS and DOS_852TME to MIK, and sets the
            // version to LatestConfigurationVersion.
            Assert.Equal(CodePage.DOS_852GUS, read.CodePageDBF);
            Assert.Equal(CodePage.MIK, read.CodePageTXT);
        }

        [Fact]
        public void NotShowMessageOptionsRoundTripAndNeedThePrefix()
        {
            ConfigureInTempFolder();
            // The required prefix is Configurator's string table entry AM_849.
            const string option = "AM_849" + "SomeMessage";
            Assert.False(Cfg.GetNotShowMessage(option));
            Cfg.SetNotShowMessage(option, true);
            Assert.True(Cfg.GetNotShowMessage(option));
            Cfg.SetNotShowMessage(option, false);
            Assert.False(Cfg.GetNotShowMessage(option));

            // An option name without the prefix throws ArgumentException on both get and set.
            Assert.Throws<ArgumentException>(() => Cfg.GetNotShowMessage("SomeMessage"));
            Assert.Throws<ArgumentException>(() => Cfg.SetNotShowMessage("SomeMessage", true));
        }
    }
}
