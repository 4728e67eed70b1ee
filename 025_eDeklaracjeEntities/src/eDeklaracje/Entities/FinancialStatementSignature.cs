using System;

namespace eDeklaracje.Entities
{
    /// <summary>
    /// One signature of a financial statement.
    /// </summary>
    public class FinancialStatementSignature
    {
        public int Id { get; set; }
        public int FinancialStatementId { get; set; }
        public string SignatureId { get; set; }
        public string SignatureDescription { get; set; }
        public string SignerFullName { get; set; }
        public string CertificateSerialNumber { get; set; }
        public DateTime? SignDate { get; set; }
        public DateTime SignatureImportDate { get; set; }
    }
}
