/*
 * Maps one row of table FinancialStatementSignature to a LINQ to SQL entity; each row belongs to
 * one financial statement.
 */
namespace eDeklaracje.DataAccess.LinqImplementation.DataModel
{
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Table FinancialStatementSignature: a signature of a financial statement.
    /// </summary>
    [Table(Name = "FinancialStatementSignature")]
    public class FinancialStatementSignatureDto
    {
        /// <summary>
        /// Identity key filled by the database and read back into Id on insert.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY", AutoSync = AutoSync.OnInsert)]
        public int Id { get; set; }

        /// <summary>
        /// The foreign key used as OtherKey by FinancialStatementDto.Signatures.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int FinancialStatementId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string SignatureId { get; set; }

        [Column(DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string SignatureDescription { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string SignerFullName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CertificateSerialNumber { get; set; }

        [Column(DbType = "DateTime")]
        public System.DateTime? SignDate { get; set; }

        /// <summary>
        /// Required, unlike the nullable SignDate above, so it must be set before insert.
        /// </summary>
        [Column(DbType = "DateTime NOT NULL")]
        public System.DateTime SignatureImportDate { get; set; }
    }
}
