// Stand-in for System.Data.SqlServerCe.SqlCeTransaction of Microsoft SQL Server Compact (Windows only):
// a transaction of the SQLite file behind SqlCeConnection.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection connection;
        private readonly DbTransaction transaction;
        private readonly IsolationLevel isolationLevel;

        internal SqlCeTransaction(SqlCeConnection connection, DbTransaction transaction, IsolationLevel isolationLevel)
        {
            this.connection = connection;
            this.transaction = transaction;
            this.isolationLevel = isolationLevel;
        }

        internal DbTransaction SqliteTransaction
        {
            get { return transaction; }
        }

        public new SqlCeConnection Connection
        {
            get { return connection; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return isolationLevel; }
        }

        /// <summary>
        /// Forwards to the SQLite transaction; the SQL Server Compact class also has
        /// Commit(CommitMode) to choose when changes are flushed to the file, which this stub does
        /// not offer.
        /// </summary>
        public override void Commit()
        {
            transaction.Commit();
        }

        public override void Rollback()
        {
            transaction.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                transaction.Dispose();
            base.Dispose(disposing);
        }
    }
}
