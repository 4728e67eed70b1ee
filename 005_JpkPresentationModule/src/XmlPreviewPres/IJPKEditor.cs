using System.Xml;
using eDeklaracje.Entities;

namespace Jpk.Presentation.Module.XmlPreviewPres
{
    /// <summary>
    /// A preview control of one JPK form version (marked with JpkFormCodeAttribute) that can edit
    /// the file: the name given in it, whether it changed since it was shown or saved, and the
    /// edited file.
    /// </summary>
    public interface IJPKEditor
    {
        string CustomName { get; }

        bool IsDocumentModified { get; set; }

        XmlDocument GetEditedXML();
    }

    /// <summary>
    /// A preview control that shows a stored JPK file.
    /// </summary>
    public interface IViewDocument
    {
        void ViewDocument(JpkDocument jpkDocument);
    }
}
