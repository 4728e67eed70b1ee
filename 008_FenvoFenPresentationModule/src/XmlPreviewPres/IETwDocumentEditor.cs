using System.Xml;
using eDeklaracje.Entities;

namespace FenvoFen.Presentation.Module.XmlPreviewPres
{
    /// <summary>
    /// An editor control of one writ form version (marked with FenvoFenDocumentFormViewAttribute):
    /// it shows a writ, tells whether it was changed since the last save and builds the edited XML.
    /// </summary>
    public interface IETwDocumentEditor
    {
        /// <summary>
        /// Name of the writ as its editor derives it from the entered data.
        /// </summary>
        string CustomName { get; }

        void NotifyDocumentSaved();

        bool IsDocumentModified { get; }

        XmlDocument GetEditedXML();

        void ViewDocument(FenvoFenDocument dokument);
    }
}
