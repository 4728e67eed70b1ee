/*
 * Carries a stored tax declaration: its list columns, its XML, its signed bytes and delivery note,
 * and the imported data it was made from.
 */
using System;
using System.Xml;

namespace eDeklaracje.Entities
{
    /// <summary>
    /// A tax declaration as stored: its XML, its state in the sending process and the folder it is kept in.
    /// </summary>
    public class TaxDeclaration
    {
        public int Id { get; set; }
        public int TaxPayerID { get; set; }
        public string NIP { get; set; }
        public string CustomName { get; set; }
        public string TaxDeclarationType { get; set; }
        public decimal? Amount { get; set; }
        /// <summary>
        /// Folder aliases share values, so compare by value.
        /// </summary>
        public Folder Folder { get; set; }
        public Folder? PreviousFolder { get; set; }
        public DateTime ImportDate { get; set; }
        public DateTime? SignDate { get; set; }
        public DateTime? SendDate { get; set; }
        public DateTime? ConfirmDate { get; set; }
        public string CertyficateSerialNumber { get; set; }
        public string SignerFullName { get; set; }
        public string ReferenceNumber { get; set; }
        public int StatusNumber { get; set; }
        public string StatusDescription { get; set; }
        public bool IsXmlValid { get; set; }
        public XmlDocument XmlTaxDeclaration { get; set; }
        /// <summary>
        /// The signed form as raw bytes, kept beside the unsigned XML above.
        /// </summary>
        public byte[] SignTaxDeclaration { get; set; }
        public XmlDocument DeliveryNote { get; set; }
        /// <summary>
        /// TaxDeclarationData points back to a declaration through a non-serialised field, so
        /// serialising the data does not carry this object along.
        /// </summary>
        public TaxDeclarationData TaxDeclarationData { get; set; }
    }
}
