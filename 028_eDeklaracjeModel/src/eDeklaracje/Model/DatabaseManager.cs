/*
 * Manages the program's database, reached either as a SQL Server Compact file (the built-in kind)
 * or through a SQL Server connection, as chosen in GetConnection. The schema is kept in the Schema
 * array, where each entry holds the table name first and its column definitions after it.
 * CreateDbSchema builds every table, while UpdateDbToLatestVersion adds only the tables and
 * columns that are missing. Both run in one transaction and write LatestDbVersion to the
 * DatabaseVersion table. The check methods log any exception and return false or 0, whereas
 * creating, updating and backing up let exceptions reach the caller.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace eDeklaracje.Model
{
    /// <summary>
    /// The program's database: checks a connection, creates and updates the schema that the data
    /// access (eDeklaracje.DataAccess.LinqImplementation) maps, reports its version and backs the
    /// built-in database up.
    /// </summary>
    public class DatabaseManager
    {
        /// <summary>
        /// The schema version this program works with.
        /// </summary>
        public const decimal LatestDbVersion = 2.9m;

        /// <summary>
        /// Holds the schema version in one Version column. CreateDbSchema makes it with one row.
        /// Its presence is what ChceckDataBaseSchema tests, and what GetDbVersion needs before it
        /// reads a number.
        /// </summary>
        private const string VersionTable = "DatabaseVersion";

        /// <summary>
        /// Every table of the schema: its name, then its columns.
        /// </summary>
        private static readonly string[][] Schema =
        {
            new[] { "TaxPayer",
                "[Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY",
                "[Name] NVARCHAR(255) NOT NULL" },
            new[] { "TaxDeclaration",
                "[Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY",
                "[TaxPayerId] INT NOT NULL",
                "[NIP] NVARCHAR(255) NULL",
                "[CustomName] NVARCHAR(255) NULL",
                "[Folder] NVARCHAR(100) NOT NULL",
                "[PreviousFolder] NVARCHAR(100) NULL",
                "[ImportDate] DATETIME NOT NULL",
                "[SignDate] DATETIME NULL",
                "[SendDate] DATETIME NULL",
                "[ConfirmDate] DATETIME NULL",
                "[CertyficateSerialNumber] NVARCHAR(255) NULL",
                "[SignerFullName] NVARCHAR(255) NULL",
                "[ReferenceNumber] NVARCHAR(255) NULL",
                "[StatusNumber] INT NULL",
                "[StatusDescription] NTEXT NULL",
                "[IsXmlValid] BIT NOT NULL DEFAULT 0",
                "[TaxDeclarationType] NVARCHAR(100) NULL",
                "[Amount] DECIMAL(18,2) NULL",
                "[XmlTaxDeclaration] NTEXT NULL",
                "[SignTaxDeclarations] IMAGE NULL",
                "[DeliveryNote] NTEXT NULL",
                "[TaxDeclarationData] IMAGE NULL" },
            new[] { "TaxDeclarationFormDefaults",
                "[Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY",
                "[TaxPayerId] INT NOT NULL",
                "[TaxDeclarationType] NVARCHAR(100) NOT NULL",
                "[FieldName] NVARCHAR(255) NOT NULL",
                "[DefaultValue] NTEXT NULL" },
            new[] { "SigningAuthorizedPeople",
                "[Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY",
                "[TaxPayerId] INT NOT NULL",
                "[Name] NVARCHAR(255) NULL",
                "[Surname] NVARCHAR(255) NULL",
                "[PESEL] NVARCHAR(100) NULL",
                "[Telephone] NVARCHAR(100) NULL",
                "[IsSelected] BIT NOT NULL DEFAULT 0" },
            new[] { "JpkDocument",
                "[Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY",
                "[TaxPayerId] INT NOT NULL",
                "[NIP] NVARCHAR(255) NULL",
                "[CustomName] NVARCHAR(255) NULL",
                "[Folder] NVARCHAR(100) NOT NULL",
                "[PreviousFolder] NVARCHAR(100) NULL",
                "[ImportDate] DATETIME NOT NULL",
                "[SignDate] DATETIME NULL",
                "[SendDate] DATETIME NULL",
                "[ConfirmDate] DATETIME NULL",
                "[CertyficateSerialNumber] NVARCHAR(255) NULL",
                "[SignerFullName] NVARCHAR(255) NULL",
                "[ReferenceNumber] NVARCHAR(255) NULL",
                "[StatusNumber] INT NULL",
                "[StatusDescription] NTEXT NULL",
                "[IsXmlValid] BIT NOT NULL DEFAULT 0",
                "[JpkFormCode] NVARCHAR(100) NULL",
                "[JpkDocumentType] NVARCHAR(100) NULL",
                "[JpkFile] NTEXT NULL",
                "[SignedInitUploadFile] NTEXT NULL",
                "[EncryptionKeyUsed] NTEXT NULL",
                "[FileChunkSizeUsed] INT NULL",
                "[DeliveryNote] NTEXT NULL" },
            new[] { "EPuapDocument",
                "[Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY",
                "[TaxPayerId] INT NOT NULL",
                "[CustomName] NVARCHAR(255) NULL",
                "[Folder] NVARCHAR(100) NOT NULL",
                "[PreviousFolder] NVARCHAR(100) NULL",
                "[ImportDate] DATETIME NOT NULL",
                "[SendDate] DATETIME NULL",
                "[ConfirmDate] DATETIME NULL",
                "[CertyficateSerialNumber] NVARCHAR(255) NULL",
                "[SignerFullName] NVARCHAR(255) NULL",
                "[ReferenceNumber] NVARCHAR(255) NULL",
                "[StatusNumber] INT NULL",
                "[StatusDescription] NTEXT NULL",
                "[DocumentType] NVARCHAR(255) NULL",
                "[DocumentFileContentType] NVARCHAR(255) NULL",
                "[DocumentFile] IMAGE NULL",
                "[SenderId] NVARCHAR(255) NULL",
                "[DestinationAddress] NVARCHAR(255) NULL",
                "[DestinationName] NVARCHAR(255) NULL",
                "[ResponseAddress] NVARCHAR(255) NULL",
                "[SentDocumentXmlFile] NTEXT NULL",
                "[UppReferenceNumber] NVARCHAR(255) NULL" },
            new[] { "FinancialStatement",
                "[Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY",
                "[TaxPayerId] INT NOT NULL",
                "[NIP] NVARCHAR(255) NULL",
                "[CustomName] NVARCHAR(255) NULL",
                "[Folder] NVARCHAR(100) NOT NULL",
                "[PreviousFolder] NVARCHAR(100) NULL",
                "[ImportDate] DATETIME NOT NULL",
                "[SignDate] DATETIME NULL",
                "[SendDate] DATETIME NULL",
                "[ConfirmDate] DATETIME NULL",
                "[CertyficateSerialNumber] NVARCHAR(255) NULL",
                "[SignerFullName] NVARCHAR(255) NULL",
                "[ReferenceNumber] NVARCHAR(255) NULL",
                "[StatusNumber] INT NULL",
                "[StatusDescription] NTEXT NULL",
                "[IsXmlValid] BIT NOT NULL DEFAULT 0",
                "[FormCode] NVARCHAR(100) NULL",
                "[XmlFile] NTEXT NULL",
                "[SignedXmlFile] NTEXT NULL",
                "[DeliveryNote] NTEXT NULL" },
            new[] { "FinancialStatementSignature",
                "[Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY",
                "[FinancialStatementId] INT NOT NULL",
                "[SignatureId] NVARCHAR(255) NULL",
                "[SignatureDescription] NTEXT NULL",
                "[SignerFullName] NVARCHAR(255) NULL",
                "[CertificateSerialNumber] NVARCHAR(255) NULL",
                "[SignDate] DATETIME NULL",
                "[SignatureImportDate] DATETIME NOT NULL" },
            new[] { "EPuapMailbox",
                "[Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY",
                "[MailboxAddress] NVARCHAR(255) NULL",
                "[MailboxName] NVARCHAR(255) NULL",
                "[MailboxOwnerName] NVARCHAR(255) NULL" },
            new[] { "FenvoFenDocument",
                "[Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY",
                "[TaxPayerId] INT NOT NULL",
                "[NIP] NVARCHAR(255) NULL",
                "[CustomName] NVARCHAR(255) NULL",
                "[Folder] NVARCHAR(100) NOT NULL",
                "[PreviousFolder] NVARCHAR(100) NULL",
                "[ImportDate] DATETIME NOT NULL",
                "[SignDate] DATETIME NULL",
                "[SendDate] DATETIME NULL",
                "[ConfirmDate] DATETIME NULL",
                "[CertyficateSerialNumber] NVARCHAR(255) NULL",
                "[SignerFullName] NVARCHAR(255) NULL",
                "[ReferenceNumber] NVARCHAR(255) NULL",
                "[StatusNumber] INT NULL",
                "[StatusDescription] NTEXT NULL",
                "[IsXmlValid] BIT NOT NULL DEFAULT 0",
                "[FormCode] NVARCHAR(100) NULL",
                "[XmlFile] NTEXT NULL",
                "[SignedXmlFile] NTEXT NULL",
                "[DeliveryNote] NTEXT NULL",
                "[SendUsedTestGateway] BIT NOT NULL DEFAULT 0" },
            new[] { "GlobalProperties",
                "[Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY",
                "[TaxPayerId] INT NULL",
                "[Name] NVARCHAR(255) NOT NULL",
                "[Value] NTEXT NULL" },
        };

        /// <summary>
        /// Receives each exception that the check methods catch, so their false or 0 results can
        /// still be traced.
        /// </summary>
        private readonly IExceptionLogger exceptionLogger;

        /// <summary>
        /// A null logger is refused here. Otherwise a later catch block would throw from its
        /// LogException call instead of returning false.
        /// </summary>
        public DatabaseManager(IExceptionLogger exceptionLogger)
        {
            if (exceptionLogger == null)
                throw new ArgumentNullException("exceptionLogger");
            this.exceptionLogger = exceptionLogger;
        }

        /// <summary>
        /// Whether the connection string can be read for this kind of database; nothing is opened.
        /// </summary>
        public bool ValidateConnectionString(DatabaseConnectionType connectionType, string connectionString)
        {
            // Null or empty is rejected before any connection object is made. For example, ""
            // gives false with nothing logged.
            if (string.IsNullOrEmpty(connectionString))
                return false;
            try
            {
                // Constructing the connection parses the string, and a malformed one throws into
                // the catch. The connection is disposed without Open, so a well-formed string that
                // names an unreachable server still gives true.
                using (GetConnection(connectionType, connectionString))
                {
                }
                return true;
            }
            catch (Exception ex)
            {
                exceptionLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Whether the database opens. The built-in database's file is made first when it is missing.
        /// </summary>
        public bool TestConnectionToDb(DatabaseConnectionType connectionType, string connectionString)
        {
            try
            {
                // The built-in file is made first, since Open would fail on a path with no file
                // yet. Testing a new path therefore leaves an empty database file there.
                if (connectionType == DatabaseConnectionType.Built_In)
                    CreateBuiltInDatabaseFile(connectionString);
                using (DbConnection connection = GetConnection(connectionType, connectionString))
                {
                    // Opening is the actual test, and the using closes the connection again at
                    // once.
                    connection.Open();
                }
                return true;
            }
            catch (Exception ex)
            {
                exceptionLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Whether the database holds the program's schema (of any version).
        /// </summary>
        public bool ChceckDataBaseSchema(DatabaseConnectionType connectionType, string connectionString)
        {
            try
            {
                using (DbConnection connection = GetConnection(connectionType, connectionString))
                {
                    connection.Open();
                    // Only the DatabaseVersion table is looked for. A database with other tables
                    // but no version table gives false, and one holding that table alone gives
                    // true.
                    return TableExists(connection, null, VersionTable);
                }
            }
            catch (Exception ex)
            {
                exceptionLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Creates the whole schema at the latest version in an empty database. The kind of database
        /// follows from the string: the configured built-in one, else a database server.
        /// </summary>
        public void CreateDbSchema(string connectionString)
        {
            // A string counts as built-in only when it is exactly equal to the configured SqlCE
            // connection string. Any other text is opened as a SQL Server connection.
            DatabaseConnectionType connectionType = connectionString == Configurator.Configurator.GetCurrentConfiguration().SqlCEConnectionString
                ? DatabaseConnectionType.Built_In
                : DatabaseConnectionType.Client_Connection;
            if (connectionType == DatabaseConnectionType.Built_In)
                CreateBuiltInDatabaseFile(connectionString);
            using (DbConnection connection = GetConnection(connectionType, connectionString))
            {
                connection.Open();
                // Every table, the version table and its row are made in one transaction, and
                // Commit runs only after all of those statements succeed. If one throws, the
                // transaction is disposed uncommitted.
                using (DbTransaction transaction = connection.BeginTransaction())
                {
                    // Tables are created in array order. None of the definitions refers to another
                    // table, so the order carries no dependency.
                    foreach (string[] table in Schema)
                        CreateTable(connection, transaction, table);
                    // DECIMAL(4,1) keeps one digit after the point and up to three before it, so
                    // 2.9 is stored as is.
                    Execute(connection, transaction, "CREATE TABLE [" + VersionTable + "] ([Version] DECIMAL(4,1) NOT NULL)");
                    // Stamps LatestDbVersion, so a freshly created schema already reads as current
                    // in UpdateDbToLatestVersion.
                    SetVersion(connection, transaction, "INSERT INTO [" + VersionTable + "] ([Version]) VALUES (@version)");
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// The schema version; 0 when the database has none.
        /// </summary>
        public decimal GetDbVersion(DatabaseConnectionType connectionType, string connectionString)
        {
            try
            {
                using (DbConnection connection = GetConnection(connectionType, connectionString))
                {
                    connection.Open();
                    // Read without a transaction; the private helper passes null through to its
                    // commands.
                    return GetDbVersion(connection, null);
                }
            }
            catch (Exception ex)
            {
                exceptionLogger.LogException(ex);
                // A failed connection also returns 0, so this value alone does not tell an
                // unreachable database from one without the version table.
                return 0m;
            }
        }

        /// <summary>
        /// Brings an older schema to the latest version: adds the tables and columns it lacks.
        /// </summary>
        public void UpdateDbToLatestVersion(DatabaseConnectionType connectionType, string connectionString)
        {
            // No exception is caught here; any failure reaches the caller.
            using (DbConnection connection = GetConnection(connectionType, connectionString))
            {
                connection.Open();
                using (DbTransaction transaction = connection.BeginTransaction())
                {
                    // The version is read inside the same transaction as the changes. At
                    // LatestDbVersion or above, nothing is altered and the empty transaction is
                    // simply committed.
                    if (GetDbVersion(connection, transaction) < LatestDbVersion)
                    {
                        foreach (string[] table in Schema)
                        {
                            // A missing table is created whole from its entry, which already lists
                            // every column, so its columns need no separate check.
                            if (!TableExists(connection, transaction, table[0]))
                            {
                                CreateTable(connection, transaction, table);
                                continue;
                            }
                            // The loop starts at 1 because index 0 holds the table name.
                            for (int i = 1; i < table.Length; i++)
                            {
                                // Cuts the name between the leading '[' and the first ']'. For
                                // example, "[Amount] DECIMAL(18,2) NULL" gives IndexOf 7, so
                                // Substring(1, 6) is "Amount". Every definition must therefore
                                // start with its bracketed name.
                                string column = table[i].Substring(1, table[i].IndexOf(']') - 1);
                                // Only names are compared, so an existing column with a different
                                // type or nullability is left as it is. A missing one is added
                                // with its full definition.
                                if (!ColumnExists(connection, transaction, table[0], column))
                                    Execute(connection, transaction, "ALTER TABLE [" + table[0] + "] ADD " + table[i]);
                            }
                        }
                        // The UPDATE has no WHERE clause, so every row of the version table gets
                        // LatestDbVersion.
                        SetVersion(connection, transaction, "UPDATE [" + VersionTable + "] SET [Version] = @version");
                    }
                    // Reached after the whole update or when no update was needed. In both cases
                    // the transaction is committed.
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Copies the built-in database into the folder, under its name and the time of the copy. A
        /// folder that can't be written throws (IOException, UnauthorizedAccessException).
        /// </summary>
        public void BackupDataBase(string folderPath)
        {
            // The file comes from the Data Source of the configured SqlCE connection string, not
            // from any string passed by the caller. Only the built-in database is copied.
            string source = new SqlCeConnection(Configurator.Configurator.GetCurrentConfiguration().SqlCEConnectionString).DataSource;
            // Keeps the source name and extension and inserts the local time. For example,
            // Base.sdf becomes Base_yyyyMMdd_HHmmss.sdf with the current values filled in. The
            // invariant culture fixes the calendar used for the digits.
            string target = Path.Combine(folderPath, Path.GetFileNameWithoutExtension(source)
                + DateTime.Now.ToString("_yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + Path.GetExtension(source));
            // Copying without overwrite throws IOException when that name already exists, for
            // example for a second backup within the same second.
            File.Copy(source, target);
        }

        /// <summary>
        /// Any type other than Built_In, including Client_Connection, gets a SqlConnection. The
        /// caller owns and disposes the returned connection.
        /// </summary>
        private static DbConnection GetConnection(DatabaseConnectionType connectionType, string connectionString)
        {
            if (connectionType == DatabaseConnectionType.Built_In)
                return new SqlCeConnection(connectionString);
            return new SqlConnection(connectionString);
        }

        private static void CreateBuiltInDatabaseFile(string connectionString)
        {
            // Takes the file path from the string's Data Source without opening a connection.
            string file = new SqlCeConnection(connectionString).DataSource;
            // An existing file is never recreated, so its data stays.
            if (File.Exists(file))
                return;
            // A bare file name has no folder part, and then no directory is created beforehand.
            string folder = Path.GetDirectoryName(file);
            if (!string.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);
            using (SqlCeEngine engine = new SqlCeEngine(connectionString))
            {
                // Creates the empty database file that the string describes.
                engine.CreateDatabase();
            }
        }

        private static decimal GetDbVersion(DbConnection connection, DbTransaction transaction)
        {
            // Checking for the table first keeps the SELECT from failing on a database without it,
            // and that case gives 0.
            if (!TableExists(connection, transaction, VersionTable))
                return 0m;
            object version;
            using (DbCommand command = GetCommand(connection, transaction, "SELECT MAX([Version]) FROM [" + VersionTable + "]"))
            {
                version = command.ExecuteScalar();
            }
            // MAX over an empty table yields DBNull, which is read as 0 just like a missing table.
            // The invariant culture only matters if the provider returns the value as text.
            return version == null || version is DBNull ? 0m : Convert.ToDecimal(version, CultureInfo.InvariantCulture);
        }

        private static void CreateTable(DbConnection connection, DbTransaction transaction, string[] table)
        {
            // Joins from index 1 for Length - 1 items, so the name is left out of the column list.
            // For example, {"GlobalProperties", "[Id] ...", "[TaxPayerId] ..."} gives CREATE TABLE
            // [GlobalProperties] ([Id] ..., [TaxPayerId] ...).
            Execute(connection, transaction, "CREATE TABLE [" + table[0] + "] (" + string.Join(", ", table, 1, table.Length - 1) + ")");
        }

        private static bool TableExists(DbConnection connection, DbTransaction transaction, string table)
        {
            // The name is bound as a parameter, and a count above zero means the table is present.
            // Nothing filters by schema owner, so a table of that name under any owner counts.
            using (DbCommand command = GetCommand(connection, transaction, "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @table"))
            {
                AddParameter(command, "@table", table);
                return Convert.ToInt32(command.ExecuteScalar()) > 0;
            }
        }

        private static bool ColumnExists(DbConnection connection, DbTransaction transaction, string table, string column)
        {
            // Same count-based test as TableExists, narrowed to one column of one table. The
            // update loop uses it to choose which definitions to add.
            using (DbCommand command = GetCommand(connection, transaction, "SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @column"))
            {
                AddParameter(command, "@table", table);
                AddParameter(command, "@column", column);
                return Convert.ToInt32(command.ExecuteScalar()) > 0;
            }
        }

        private static void SetVersion(DbConnection connection, DbTransaction transaction, string sql)
        {
            using (DbCommand command = GetCommand(connection, transaction, sql))
            {
                AddParameter(command, "@version", LatestDbVersion);
                command.ExecuteNonQuery();
            }
        }

        private static void Execute(DbConnection connection, DbTransaction transaction, string sql)
        {
            using (DbCommand command = GetCommand(connection, transaction, sql))
            {
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Each command is tied to the transaction passed in, which may be null. On a SqlConnection
        /// with a pending local transaction, a command without it would throw when run.
        /// </summary>
        private static DbCommand GetCommand(DbConnection connection, DbTransaction transaction, string sql)
        {
            DbCommand command = connection.CreateCommand();
            command.Transaction = transaction;
            command.CommandText = sql;
            return command;
        }

        /// <summary>
        /// Parameters are made through the command itself, so they fit the connection's provider,
        /// SqlCe or SqlClient, without this code knowing which one it is.
        /// </summary>
        private static void AddParameter(DbCommand command, string name, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }
    }
}
