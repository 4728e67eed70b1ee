using System;
using System.Xml;

namespace eDeklaracje.Entities
{
    /// <summary>
    /// A FenvoFen (TW-1) document as stored, with its state at the gateway.
    /// </summary>
    public class FenvoFenDocument : FenvoFenDocumentSummary
    {
        public Folder? PreviousFolder { get; set; }
        public new int? StatusNumber { get; set; }
        public XmlDocument XmlFile { get; set; }
        /// <summary>
        /// Length in characters of the stored XML text.
        /// </summary>
        public int XmlFileCharCount { get; set; }
        public XmlDocument SignedXmlFile { get; set; }
        public XmlDocument DeliveryNote { get; set; }
    }
}
