using System;
using System.Xml;

namespace Jpk.Forms
{
    /// <summary>
    /// Plik JPK wczytany z dokumentu XML: dane nagłówka, walidacja ze schematem i wydruk.
    /// </summary>
    public interface IJpkForm
    {
        XmlDocument Document { get; set; }

        string FormCode { get; set; }

        string FormSystemCode { get; set; }

        string SchemaVersion { get; set; }

        /// <summary>
        /// NIP podmiotu, bez kresek.
        /// </summary>
        string NIP { get; set; }

        DateTime? DateCreated { get; set; }

        DateTime? DateFrom { get; set; }

        DateTime? DateTo { get; set; }

        string CustomName { get; set; }

        bool HasPrintableVersion { get; }

        /// <summary>
        /// Błędy walidacji ze schematem; pusta tablica oznacza poprawny dokument.
        /// </summary>
        string[] Validate();

        XmlDocument GetXmlSchemaDocument();

        /// <summary>
        /// Ścieżka pliku HTML z wydrukiem albo null, gdy formularz nie ma wydruku.
        /// </summary>
        string GetPrintableDocument(params string[] parameters);
    }
}
