/*
 * Carries the list columns of one stored JPK file. JpkDocument derives from it and adds the file,
 * what the sending used and the gateway's delivery note.
 */
using System;

namespace eDeklaracje.Entities
{
    /// <summary>
    /// What the JPK lists show of a stored JPK file, without the file.
    /// </summary>
    public class JpkDocumentSummary
    {
        public int Id { get; set; }
        public int TaxPayerID { get; set; }
        public string NIP { get; set; }
        public string CustomName { get; set; }
        public string JpkFormCode { get; set; }
        public Folder Folder { get; set; }
        public DateTime ImportDate { get; set; }
        public DateTime? SignDate { get; set; }
        public DateTime? SendDate { get; set; }
        public DateTime? ConfirmDate { get; set; }
        public string CertyficateSerialNumber { get; set; }
        public string SignerFullName { get; set; }
        public string ReferenceNumber { get; set; }
        /// <summary>
        /// JpkDocument hides this with its own int? StatusNumber, so the value read depends on the
        /// static type of the reference.
        /// </summary>
        public int StatusNumber { get; set; }
        public string StatusDescription { get; set; }
        public bool IsXmlValid { get; set; }
    }
}
