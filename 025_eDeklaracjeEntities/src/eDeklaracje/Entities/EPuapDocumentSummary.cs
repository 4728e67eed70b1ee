/*
 * Carries the list columns of one stored ePUAP document. EPuapDocument derives from it and adds
 * the file bytes, the previous folder and the sent XML, so a list can be filled without loading
 * files.
 */
using System;

namespace eDeklaracje.Entities
{
    /// <summary>
    /// What the ePUAP lists show of a stored document, without its file.
    /// </summary>
    public class EPuapDocumentSummary
    {
        public int Id { get; set; }
        public int TaxPayerID { get; set; }
        public string CustomName { get; set; }
        public string DocumentType { get; set; }
        public string DocumentFileContentType { get; set; }
        /// <summary>
        /// Folder gives one value many alias names, so compare values, not names; ToString may
        /// return any alias of the value.
        /// </summary>
        public Folder Folder { get; set; }
        public DateTime ImportDate { get; set; }
        public DateTime? SendDate { get; set; }
        public DateTime? ConfirmDate { get; set; }
        public string CertyficateSerialNumber { get; set; }
        public string SignerFullName { get; set; }
        public string SenderId { get; set; }
        public string DestinationAddress { get; set; }
        public string DestinationName { get; set; }
        public string ResponseAddress { get; set; }
        public string ReferenceNumber { get; set; }
        public string UppReferenceNumber { get; set; }
        public int StatusNumber { get; set; }
        public string StatusDescription { get; set; }
    }
}
