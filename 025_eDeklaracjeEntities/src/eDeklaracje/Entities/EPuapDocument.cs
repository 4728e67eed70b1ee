using System;
using System.Xml;

namespace eDeklaracje.Entities
{
    /// <summary>
    /// A document for ePUAP as stored: its file, where it goes and its state.
    /// </summary>
    public class EPuapDocument
    {
        public int Id { get; set; }
        public int TaxPayerID { get; set; }
        public string CustomName { get; set; }
        public string DocumentType { get; set; }
        public string DocumentFileContentType { get; set; }
        public byte[] DocumentFile { get; set; }
        public Folder Folder { get; set; }
        public Folder? PreviousFolder { get; set; }
        public DateTime ImportDate { get; set; }
        public DateTime? SendDate { get; set; }
        public DateTime? ConfirmDate { get; set; }
        public string CertyficateSerialNumber { get; set; }
        public string SignerFullName { get; set; }
        public string SenderId { get; set; }
        public string DestinationAddress { get; set; }
        public string DestinationName { get; set; }
        public string ResponseAddress { get; set; }
        public XmlDocument SentDocumentXmlFile { get; set; }
        public string ReferenceNumber { get; set; }
        public string UppReferenceNumber { get; set; }
        public int? StatusNumber { get; set; }
        public string StatusDescription { get; set; }
    }
}
