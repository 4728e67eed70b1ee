/*
 * Declares building a FenvoFenDocument from form data, optionally from a signature-free XML copy
 * and the signature info read from the original.
 */
using System.Xml;
using eDeklaracje.Entities;
using FenvoFen.Forms;

namespace FenvoFen.Model
{
    public interface IETwDocumentConstructor
    {
        FenvoFenDocument ConstructFenvoFenDocument(IETwDocumentForm form);
        FenvoFenDocument ConstructFenvoFenDocument(IETwDocumentForm form, XmlDocument unsignedDocument, XadesSignatureInfo signatureInfo);
    }
}
