using System;
using System.Xml;

namespace FenvoFen.Forms
{
    /// <summary>
    /// A single filled-in writ with its XML document, dates and form type.
    /// </summary>
    public interface IETwDocumentForm
    {
        XmlDocument Document { get; set; }

        /// <summary>
        /// The dates are nullable, so the document may not hold them.
        /// </summary>
        DateTime? DateCreated { get; }

        DateTime? DateFrom { get; }

        DateTime? DateTo { get; }

        string CustomName { get; set; }

        IETwDocumentFormType FormType { get; }

        /// <summary>
        /// Returns the validation errors; an empty array means the document is valid.
        /// </summary>
        string[] Validate();

        object DeserializeDocumentToObject();

        void SerializeObjectToDocument(object o);
    }
}
