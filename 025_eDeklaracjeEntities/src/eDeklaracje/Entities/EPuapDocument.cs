using System;
using System.IO;
using System.Xml;

namespace eDeklaracje.Entities
{
    /// <summary>
    /// A document for ePUAP as stored: its file, where it goes and its state.
    /// </summary>
    public class EPuapDocument : EPuapDocumentSummary
    {
        public byte[] DocumentFile { get; set; }
        public Folder? PreviousFolder { get; set; }
        public XmlDocument SentDocumentXmlFile { get; set; }

        /// <summary>
        /// The document file read as XML (null when there is no file).
        /// </summary>
        public XmlDocument DocumentFile_AsXML
        {
            get
            {
                if (DocumentFile == null)
                    return null;
                XmlDocument document = new XmlDocument();
                using (MemoryStream stream = new MemoryStream(DocumentFile))
                    document.Load(stream);
                return document;
            }
        }
    }
}
