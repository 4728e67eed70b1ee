using System;
using System.IO;
using eDeklaracje.Common;
using eDeklaracje.Model;
using eDeklaracje.Tests.Configurator;
using Cfg = eDeklaracje.Configurator.Configurator;

namespace eDeklaracje.Tests.DataAccess
{
    /// <summary>
    /// A fresh built-in database as the program makes it: the settings of a new temp folder, whose
    /// built-in database file the SQL Server Compact stand-in keeps in that folder (its data directory).
    /// </summary>
    internal static class TestDatabase
    {
        public static string CreateFolderAndSettings()
        {
            string folder = Path.GetDirectoryName(ConfiguratorTests.ConfigureInTempFolder());
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            return folder;
        }

        public static DatabaseManager Create()
        {
            CreateFolderAndSettings();
            var configuration = Cfg.GetCurrentConfiguration();
            var manager = new DatabaseManager(new ThrowingLogger());
            manager.TestConnectionToDb(configuration.DatabaseConnectionType, configuration.ConnectionString);
            manager.CreateDbSchema(configuration.ConnectionString);
            return manager;
        }

        /// <summary>
        /// Lets an exception the manager only logs fail the test.
        /// </summary>
        internal class ThrowingLogger : IExceptionLogger
        {
            public void LogException(Exception ex)
            {
                throw new Exception("Logged", ex);
            }

            public void LogException(Exception ex, string message)
            {
                throw new Exception(message, ex);
            }
        }
    }
}
