using System;
using eDeklaracje.Entities;
using System.Xml;
using Jpk.Gateway;
using Jpk.Forms;
using System.IO;

namespace Jpk.Model
{
    /// <summary>
    /// Klasa odpowiedzialna z tworzenie wewnętrznej reprezentacji dokumentu JPK
    /// na podstawie pliku lub dokumentu XML
    /// </summary>
    public class JpkDocumentDataProvider : IJpkDocumentDataProvider
    {
        public JpkDocumentDataProvider()
        {}

        /// <summary>
        /// Wczytuje plik XML i zwraca na jego podstawie formularz JPK.
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public IJpkForm GetJpkDocumentData(string filePath)
        {
            // A missing file and an unloadable file raise the same ArgumentException, so callers
            // cannot tell the two cases apart by exception type.
            if (File.Exists(filePath))
            {
                XmlDocument document = new XmlDocument();
                try
                {
                    document.Load(filePath);
                }
                catch 
                {
                    throw new ArgumentException("Nie można odnaleźć schematu pliku JPK.");
                }

                // The form name is the file name without directory or extension, e.g.
                // "C:\jpk\vat_2017.xml" becomes "vat_2017".
                return GetJpkDocumentData(System.IO.Path.GetFileNameWithoutExtension(filePath), document);

            }else
                throw new ArgumentException("Nie można odnaleźć schematu pliku JPK.");
        }

        /// <summary>
        /// Only a null document is rejected; a null or empty name is passed through to
        /// JpkFormCreator unchanged.
        /// </summary>
        public IJpkForm GetJpkDocumentData(string name, XmlDocument document)
        {
            if (document == null)
                throw new ArgumentNullException("document");

            IJpkForm jpkForm = JpkFormCreator.CreateJpkForm(document, name);

            return jpkForm;
        }
    }//cls
}//ns
