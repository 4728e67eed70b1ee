/*
 * Maps one row of table FenvoFenDocument to a LINQ to SQL entity. It holds the unsigned and signed
 * XML as text, the folder, the lifecycle dates, and the flags for schema validity and gateway
 * choice.
 */
namespace eDeklaracje.DataAccess.LinqImplementation.DataModel
{
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Table FenvoFenDocument: a FenvoFen (TW-1) document with its XML and signed XML.
    /// </summary>
    [Table(Name = "FenvoFenDocument")]
    public class FenvoFenDocumentDto
    {
        /// <summary>
        /// The database generates the key; it is read back into Id on insert, so a new entity has
        /// Id 0 until then.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY", AutoSync = AutoSync.OnInsert)]
        public int Id { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int TaxPayerId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string NIP { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CustomName { get; set; }

        /// <summary>
        /// Required column; CanBeNull = false makes LINQ to SQL treat a null Folder as invalid.
        /// </summary>
        [Column(DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
        public string Folder { get; set; }

        [Column(DbType = "NVarChar(100)")]
        public string PreviousFolder { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public System.DateTime ImportDate { get; set; }

        [Column(DbType = "DateTime")]
        public System.DateTime? SignDate { get; set; }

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

        [Column(DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string StatusDescription { get; set; }

        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so a row written without setting it stores false.
        /// </summary>
        [Column(DbType = "Bit NOT NULL")]
        public bool IsXmlValid { get; set; }

        [Column(DbType = "NVarChar(100)")]
        public string FormCode { get; set; }

        /// <summary>
        /// NText cannot be compared in SQL, so this column is left out of update conflict checks.
        /// </summary>
        [Column(DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string XmlFile { get; set; }

        [Column(DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string SignedXmlFile { get; set; }

        [Column(DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string DeliveryNote { get; set; }

        /// <summary>
        /// Another required Bit column, stored as false unless set.
        /// </summary>
        [Column(DbType = "Bit NOT NULL")]
        public bool SendUsedTestGateway { get; set; }
    }
}
