/*
 * Declares loading a document form either from a file path or from a named XmlDocument.
 */
using System.Xml;
using FenvoFen.Forms;

namespace FenvoFen.Model
{
    public interface IETwDocumentDataProvider
    {
        IETwDocumentForm GetFenvoFenDocumentData(string filePath);
        IETwDocumentForm GetFenvoFenDocumentData(string name, XmlDocument document);
    }
}
