/*
 * Turns a file path or an already loaded XmlDocument into an IETwDocumentForm. The path overload
 * loads the XML, takes the file name without its extension as the name and hands both to the form
 * type catalog.
 */
using System;
using System.IO;
using System.Xml;
using FenvoFen.Forms;

namespace FenvoFen.Model
{
    public class FenvoFenDocumentDataProvider : IETwDocumentDataProvider
    {

        public FenvoFenDocumentDataProvider()
        {
        }

        public IETwDocumentForm GetFenvoFenDocumentData(string filePath)
        {
            // A missing file and an unparsable file both end in ArgumentException, each with its
            // own message.
            if (File.Exists(filePath))
            {
                XmlDocument doc = new XmlDocument();
                try
                {
                    doc.Load(filePath);
                }
                catch
                {
                    throw new ArgumentException("Plik jest uszkodzony lub niewłaściwy FenvoFenDokument.");
                }
                return GetFenvoFenDocumentData(Path.GetFileNameWithoutExtension(filePath), doc);
            }

            throw new ArgumentException("Nie udało się otworzyć pliku.");
        }

        public IETwDocumentForm GetFenvoFenDocumentData(string name, XmlDocument document)
        {
            if (document == null)
                throw new ArgumentNullException("E-Twinning nie został załadowany.");

            // Choosing and filling the form type is left to FenvoFenDocumentFormTypeCatalog, based
            // on the name and the XML.
            IETwDocumentForm FenvoFenDocument = FenvoFenDocumentFormTypeCatalog.CreateFenvoFenDocument(name, document);
            return FenvoFenDocument;
        }
    }
}
