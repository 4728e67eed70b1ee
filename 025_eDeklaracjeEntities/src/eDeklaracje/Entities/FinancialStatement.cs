/*
 * Carries a stored financial statement with its XML, signed XML, delivery note and signatures. It
 * does not derive from FinancialStatementSummary, so the shared columns are repeated here, and a
 * column added to one class is absent from the other.
 */
using System;
using System.Xml;

namespace eDeklaracje.Entities
{
    /// <summary>
    /// A financial statement as stored, with its signed file and signatures.
    /// </summary>
    public class FinancialStatement
    {
        public int Id { get; set; }
        public int TaxPayerID { get; set; }
        public string NIP { get; set; }
        public string CustomName { get; set; }
        public string FormCode { get; set; }
        public Folder Folder { get; set; }
        public Folder? PreviousFolder { get; set; }
        public DateTime ImportDate { get; set; }
        public DateTime? SignDate { get; set; }
        public DateTime? SendDate { get; set; }
        public DateTime? ConfirmDate { get; set; }
        public string CertyficateSerialNumber { get; set; }
        public string SignerFullName { get; set; }
        public string ReferenceNumber { get; set; }
        /// <summary>
        /// Nullable here but int in FinancialStatementSummary, so copying between them must decide
        /// what null becomes.
        /// </summary>
        public int? StatusNumber { get; set; }
        public string StatusDescription { get; set; }
        public bool IsXmlValid { get; set; }
        public XmlDocument XmlFile { get; set; }
        /// <summary>
        /// Length in characters of the stored XML text.
        /// </summary>
        public int XmlFileCharCount { get; set; }
        public XmlDocument SignedXmlFile { get; set; }
        public XmlDocument DeliveryNote { get; set; }
        /// <summary>
        /// May be null; match entries by SignatureId with GetComparerByXmlSignatureId.
        /// </summary>
        public FinancialStatementSignature[] Signatures { get; set; }
    }
}
