// Stand-in for System.Data.SqlServerCe.SqlCeConnection of Microsoft SQL Server Compact (Windows only).
// The database named by "Data Source" is an SQLite file opened through Mono.Data.Sqlite. LINQ to SQL
// recognises this type by its full name and then talks SQL Server Compact's dialect, which
// SqlCeCommand hands on to SQLite.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        private string connectionString = string.Empty;
        private string dataSource = string.Empty;
        private SqliteConnection connection;
        private System.Transactions.Transaction enlistedIn;

        public SqlCeConnection()
        {
        }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                if (State != ConnectionState.Closed)
                    throw new InvalidOperationException("The connection is open.");
                dataSource = GetDataSource(value ?? string.Empty);
                connectionString = value ?? string.Empty;
                // A bare file name (see GetDataSource) is given back in the usual form, which LINQ to
                // SQL reads.
                if (connectionString.Trim().Length > 0 && connectionString.IndexOf('=') < 0)
                    connectionString = GetConnectionString(dataSource);
            }
        }

        /// <summary>
        /// The database file, as SQL Server Compact gives it.
        /// </summary>
        public override string Database
        {
            get { return dataSource; }
        }

        public override string DataSource
        {
            get { return dataSource; }
        }

        public override string ServerVersion
        {
            get { return "3.5.8080.0"; }
        }

        public override ConnectionState State
        {
            get { return connection == null ? ConnectionState.Closed : connection.State; }
        }

        internal SqliteConnection SqliteConnection
        {
            get { return connection; }
        }

        /// <summary>
        /// Like SQL Server Compact, a missing database file is an error; SqlCeEngine.CreateDatabase makes it.
        /// </summary>
        public override void Open()
        {
            if (State != ConnectionState.Closed)
                throw new InvalidOperationException("The connection is already open.");
            if (string.IsNullOrEmpty(dataSource))
                throw new InvalidOperationException("The connection string has no Data Source.");
            connection = new SqliteConnection(GetSqliteConnectionString(dataSource, true));
            try
            {
                connection.Open();
            }
            catch
            {
                connection.Dispose();
                connection = null;
                throw;
            }
        }

        public override void Close()
        {
            if (connection != null)
            {
                connection.Close();
                connection.Dispose();
                connection = null;
                enlistedIn = null;
            }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        public new SqlCeTransaction BeginTransaction()
        {
            return BeginTransaction(IsolationLevel.ReadCommitted);
        }

        public new SqlCeTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            return (SqlCeTransaction)BeginDbTransaction(isolationLevel);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (State != ConnectionState.Open)
                throw new InvalidOperationException("The connection is not open.");
            // SQLite knows only serializable transactions; it gives at least the isolation asked for.
            return new SqlCeTransaction(this, connection.BeginTransaction(), isolationLevel);
        }

        public new SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand(null, this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        /// <summary>
        /// Enlisting again in the transaction the connection is already in changes nothing.
        /// </summary>
        public override void EnlistTransaction(System.Transactions.Transaction transaction)
        {
            if (transaction != null && transaction == enlistedIn)
                return;
            connection.EnlistTransaction(transaction);
            enlistedIn = transaction;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The database file named by "Data Source". A connection string with no key=value pair at all
        /// (the program's built-in one, whose text is a stable name from a hidden string table) names the
        /// file itself, in the data directory: AppDomain data "DataDirectory" (SQL Server Compact's
        /// |DataDirectory|), else the application's folder.
        /// </summary>
        internal static string GetDataSource(string connectionString)
        {
            string trimmed = connectionString.Trim();
            if (trimmed.Length > 0 && trimmed.IndexOf('=') < 0)
                return Path.Combine(DataDirectory, trimmed);
            var builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            foreach (string key in new[] { "Data Source", "DataSource" })
            {
                object value;
                if (builder.TryGetValue(key, out value))
                    return Convert.ToString(value);
            }
            return string.Empty;
        }

        private static string DataDirectory
        {
            get { return (AppDomain.CurrentDomain.GetData("DataDirectory") as string) ?? AppDomain.CurrentDomain.BaseDirectory; }
        }

        private static string GetConnectionString(string dataSource)
        {
            var builder = new DbConnectionStringBuilder();
            builder["Data Source"] = dataSource;
            return builder.ConnectionString;
        }

        internal static string GetSqliteConnectionString(string dataSource, bool failIfMissing)
        {
            var builder = new DbConnectionStringBuilder();
            builder["Data Source"] = dataSource;
            builder["FailIfMissing"] = failIfMissing;
            // SQL Server Compact joins a System.Transactions transaction only through EnlistTransaction.
            builder["Enlist"] = false;
            return builder.ConnectionString;
        }
    }
}
