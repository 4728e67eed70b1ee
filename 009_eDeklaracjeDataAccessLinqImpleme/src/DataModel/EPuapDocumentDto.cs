/*
 * Maps one row of table EPuapDocument to a LINQ to SQL entity. The attributes fix the column
 * types, nullability and concurrency checks; there is no logic.
 */
namespace eDeklaracje.DataAccess.LinqImplementation.DataModel
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Table EPuapDocument: a document for ePUAP with its file.
    /// </summary>
    [Table(Name = "EPuapDocument")]
    public class EPuapDocumentDto
    {
        /// <summary>
        /// Identity key filled by the database; AutoSync.OnInsert reads the new value back into Id
        /// after SubmitChanges inserts the row.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY", AutoSync = AutoSync.OnInsert)]
        public int Id { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int TaxPayerId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CustomName { get; set; }

        /// <summary>
        /// CanBeNull = false makes LINQ to SQL treat the column as required, matching NOT NULL.
        /// </summary>
        [Column(DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
        public string Folder { get; set; }

        [Column(DbType = "NVarChar(100)")]
        public string PreviousFolder { get; set; }

        /// <summary>
        /// A non-nullable DateTime must be set before insert. The SQL Server datetime range starts
        /// in 1753, so the default DateTime.MinValue cannot be stored.
        /// </summary>
        [Column(DbType = "DateTime NOT NULL")]
        public System.DateTime ImportDate { get; set; }

        /// <summary>
        /// Nullable, so the column holds NULL until a value is set.
        /// </summary>
        [Column(DbType = "DateTime")]
        public System.DateTime? SendDate { get; set; }

        [Column(DbType = "DateTime")]
        public System.DateTime? ConfirmDate { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CertyficateSerialNumber { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string SignerFullName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ReferenceNumber { get; set; }

        [Column(DbType = "Int")]
        public int? StatusNumber { get; set; }

        /// <summary>
        /// NText and Image columns cannot be compared in SQL, so UpdateCheck.Never leaves them out
        /// of the optimistic concurrency WHERE clause.
        /// </summary>
        [Column(DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string StatusDescription { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string DocumentType { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string DocumentFileContentType { get; set; }

        /// <summary>
        /// System.Data.Linq.Binary wraps the byte array of the Image column.
        /// </summary>
        [Column(DbType = "Image", UpdateCheck = UpdateCheck.Never)]
        public Binary DocumentFile { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string SenderId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string DestinationAddress { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string DestinationName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ResponseAddress { get; set; }

        [Column(DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string SentDocumentXmlFile { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string UppReferenceNumber { get; set; }
    }
}
