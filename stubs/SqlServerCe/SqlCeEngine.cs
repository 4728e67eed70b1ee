// Stand-in for System.Data.SqlServerCe.SqlCeEngine of Microsoft SQL Server Compact (Windows only):
// creates the database file (here an empty SQLite file).
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeEngine : IDisposable
    {
        public SqlCeEngine()
        {
        }

        public SqlCeEngine(string connectionString)
        {
            LocalConnectionString = connectionString;
        }

        public string LocalConnectionString { get; set; }

        /// <summary>
        /// As in SQL Server Compact, an existing file is not overwritten.
        /// </summary>
        public void CreateDatabase()
        {
            string dataSource = SqlCeConnection.GetDataSource(LocalConnectionString ?? string.Empty);
            if (string.IsNullOrEmpty(dataSource))
                throw new InvalidOperationException("The connection string has no Data Source.");
            if (File.Exists(dataSource))
                throw new IOException("The database file already exists: " + dataSource);
            using (var connection = new SqliteConnection(SqlCeConnection.GetSqliteConnectionString(dataSource, false)))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    // SQLite writes the file only with its first page; an empty schema change writes it.
                    command.CommandText = "PRAGMA user_version = 0";
                    command.ExecuteNonQuery();
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
