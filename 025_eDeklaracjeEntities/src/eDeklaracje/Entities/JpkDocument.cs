using System;
using System.Xml;

namespace eDeklaracje.Entities
{
    /// <summary>
    /// A JPK file as stored, with what its sending used and its state at the gateway.
    /// </summary>
    public class JpkDocument : JpkDocumentSummary
    {
        public JpkDocumentType? JpkDocumentType { get; set; }
        /// <summary>
        /// The document type by name; null for none.
        /// </summary>
        public string JpkDocumentTypeString
        {
            get { return JpkDocumentType.HasValue ? JpkDocumentType.Value.ToString() : null; }
            set { JpkDocumentType = value == null ? (JpkDocumentType?)null : (JpkDocumentType)Enum.Parse(typeof(JpkDocumentType), value); }
        }
        public Folder? PreviousFolder { get; set; }
        public new int? StatusNumber { get; set; }
        public XmlDocument JpkFile { get; set; }
        /// <summary>
        /// Length in characters of the stored JPK file text.
        /// </summary>
        public int JpkFileCharCount { get; set; }
        public XmlDocument SignedInitUploadFile { get; set; }
        public byte[] EncryptionKeyUsed { get; set; }
        public int? FileChunkSizeUsed { get; set; }
        public XmlDocument DeliveryNote { get; set; }
    }
}
