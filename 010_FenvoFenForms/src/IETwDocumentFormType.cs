using System.Xml;

namespace FenvoFen.Forms
{
    /// <summary>
    /// Data shared by every writ of one form type and schema version, and the factory for its forms.
    /// </summary>
    public interface IETwDocumentFormType
    {
        string FormCode { get; }

        string FormSystemCode { get; }

        string SchemaVersion { get; }

        string Description { get; }

        IETwDocumentForm CreateEmptyForm(string customName);

        IETwDocumentForm CreateForm(string customName, XmlDocument xml);
    }
}
