/*
 * Turns a tax declaration form into a new, not yet stored EPuapDocument that carries the form's
 * type, a display name, a target folder, the import time and the form's XML as bytes.
 */
using System;
using eDeklaracje.Entities;
using System.Xml;
using System.IO;
using eDeklaracje.Common;
using eDeklaracje.TaxDeclarationFormContracts;

namespace ePuap.Model
{
    /// <summary>
    /// Constructs documents for EPuapDocument storage
    /// </summary>
    public class EPuapDocumentConstructor : IEPuapDocumentConstructor
    {
        #region IEPuapDocumentConstructor Members
        
        public EPuapDocument ConstructEPuapDocument(ITaxDeclarationForm document, string customName)
        {
            EPuapDocument ePuapDocument = new EPuapDocument();
            ePuapDocument.DocumentType = document.Type.Type;
            ePuapDocument.DocumentFileContentType = "text/xml";
            ePuapDocument.CustomName = customName;
            // Forms supported for online processing are filed in Imported, and all others go to
            // AttachmentTemplates.
            if (document.Type.SupportedForOnlineProcessing)
                ePuapDocument.Folder = Folder.Imported;
            else
                ePuapDocument.Folder = Folder.AttachmentTemplates;
            ePuapDocument.ImportDate = DateTime.Now;
            ePuapDocument.DocumentFile = GetBytesFromXmlDocument(document.XML);
            return ePuapDocument;
        }

        #endregion

        /// <summary>
        /// Saves the XML into a memory stream and copies its bytes out. ToArray is called after
        /// Close, which MemoryStream still allows, and Dispose in finally also runs when Save
        /// throws.
        /// </summary>
        private byte[] GetBytesFromXmlDocument(XmlDocument xmlDocument)
        {
            byte[] xml;
            MemoryStream stream = new MemoryStream();
            try
            {

                xmlDocument.Save(stream);
                stream.Close();
                xml = stream.ToArray();
            }
            finally
            {
                stream.Dispose();
            }
            return xml;

        }
    }
}
