/*
 * Checks the database manager against a fresh built-in SQL Server Compact database made from the
 * current configuration. It covers creating the schema, raising an older schema to the latest
 * version, and backing the database file up. Each test goes through TestDatabase, which writes
 * settings into a new temp folder and points DataDirectory there, so the configuration's
 * connection string reaches that folder's file. The manager gets a logger that throws, so any
 * exception it would only log fails the test.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;
using eDeklaracje.DataAccess.LinqImplementation;
using eDeklaracje.Entities;
using eDeklaracje.Model;
using Xunit;
using Cfg = eDeklaracje.Configurator.Configurator;

namespace eDeklaracje.Tests.DataAccess
{
    [Collection("Configurator")]
    public class DatabaseManagerTests
    {
        [Fact]
        public void CreatesTheBuiltInDatabaseAndItsSchemaAtVersion29()
        {
            // Only settings and DataDirectory are prepared here, with no schema, unlike
            // TestDatabase.Create. This lets the test itself validate, connect and create in
            // order.
            TestDatabase.CreateFolderAndSettings();
            var config = Cfg.GetCurrentConfiguration();
            var manager = new DatabaseManager(new TestDatabase.ThrowingLogger());

            Assert.True(manager.ValidateConnectionString(config.DatabaseConnectionType, config.ConnectionString));
            Assert.True(manager.TestConnectionToDb(config.DatabaseConnectionType, config.ConnectionString));
            manager.CreateDbSchema(config.ConnectionString);

            // The schema check and version read come after creation; 2.9 is the version the
            // manager writes for a new schema.
            Assert.True(manager.ChceckDataBaseSchema(config.DatabaseConnectionType, config.ConnectionString));
            Assert.Equal(2.9m, manager.GetDbVersion(config.DatabaseConnectionType, config.ConnectionString));
        }

        [Fact]
        public void BringsAnOlderSchemaUpToDate()
        {
            var manager = TestDatabase.Create();
            var config = Cfg.GetCurrentConfiguration();
            // A direct connection undoes part of the latest version by hand: the GlobalProperties
            // table is dropped and the stored version is set back. The update then has a real step
            // to take.
            using (var connection = new SqlCeConnection(config.ConnectionString))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = "DROP TABLE [GlobalProperties]";
                command.ExecuteNonQuery();
                command.CommandText = "UPDATE [DatabaseVersion] SET [Version] = 2.8";
                command.ExecuteNonQuery();
            }
            // The manager reads the version from the DatabaseVersion table, so it now reports the
            // lowered value.
            Assert.Equal(2.8m, manager.GetDbVersion(config.DatabaseConnectionType, config.ConnectionString));

            manager.UpdateDbToLatestVersion(config.DatabaseConnectionType, config.ConnectionString);

            Assert.Equal(2.9m, manager.GetDbVersion(config.DatabaseConnectionType, config.ConnectionString));
            // Adding a property only works if the update recreated the dropped table; the
            // repository reaches the same database through the current configuration.
            new GlobalPropertiesRepository().Add(new GlobalProperty { Name = "n", Value = "v" });
        }

        [Fact]
        public void BacksTheDatabaseUpIntoAFolderAndThrowsForOneThatCantBeWritten()
        {
            var manager = TestDatabase.Create();
            // A unique name under the temp path gives an empty folder, so the single file found
            // after the backup is the backup itself.
            string folder = Path.Combine(Path.GetTempPath(), "edekl-backup-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);

            manager.BackupDataBase(folder);

            Assert.Single(Directory.GetFiles(folder));
            // A "folder" that is a file can't be written into, whoever runs the test.
            string notAFolder = Path.Combine(folder, "file");
            File.WriteAllText(notAFolder, "");
            Assert.ThrowsAny<IOException>(() => manager.BackupDataBase(notAFolder));
        }
    }
}
