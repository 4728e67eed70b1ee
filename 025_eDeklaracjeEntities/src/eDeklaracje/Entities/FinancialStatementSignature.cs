using System;
using System.Collections.Generic;
using System.Xml;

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

        /// <summary>
        /// The signature's element as read from the statement's XML (not stored).
        /// </summary>
        public XmlElement SignatureXMLElement { get; set; }

        /// <summary>
        /// Compares signatures by the Id attribute of their XML signature element.
        /// </summary>
        public static IEqualityComparer<FinancialStatementSignature> GetComparerByXmlSignatureId()
        {
            return new XmlSignatureIdComparer();
        }

        private class XmlSignatureIdComparer : IEqualityComparer<FinancialStatementSignature>
        {
            public bool Equals(FinancialStatementSignature x, FinancialStatementSignature y)
            {
                if (x == null || y == null)
                    return x == y;
                return string.Equals(x.SignatureId, y.SignatureId);
            }

            public int GetHashCode(FinancialStatementSignature obj)
            {
                return obj == null || obj.SignatureId == null ? 0 : obj.SignatureId.GetHashCode();
            }
        }
    }
}
