using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;

namespace eDeklaracje.TaxDeclarationFormContracts
{
    /// <summary>
    /// One version of a form: what the catalogue lists, and the factory of its documents.
    /// </summary>
    public interface ITaxDeclarationFormType
    {
        string Type { get; }

        string BaseType { get; }

        int Version { get; }

        string DisplayName { get; }

        string Description { get; }

        string VersionDescription { get; }

        bool VersionIsAvailable { get; }

        DateTime ValidSince { get; }

        bool RequiresSigning { get; }

        bool SupportedForOnlineProcessing { get; }

        bool SupportsDictionaryImport { get; }

        IEnumerable<TaxDeclarationField> Fields { get; }

        IEnumerable<TaxDeclarationSection> Sections { get; }

        ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> values);

        ITaxDeclarationForm CreateFromXML(XmlDocument xml);

        ITaxDeclarationForm CreateFromXML(XDocument xml);

        /// <summary>
        /// The version of this form type that fits the given field values.
        /// </summary>
        int SelectVersion(Dictionary<string, string> values);

        /// <summary>
        /// The version of this form type that the given document was written in.
        /// </summary>
        int SelectVersion(XDocument xml);

        /// <summary>
        /// The version of this form type that the given stored document was written in.
        /// </summary>
        int SelectVersion(XmlDocument xml);

        /// <summary>
        /// A setting of the form type by name, or null when it has none.
        /// </summary>
        object GetProperty(string name);
    }
}
