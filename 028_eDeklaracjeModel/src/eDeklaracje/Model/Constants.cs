namespace eDeklaracje.Model
{
    /// <summary>
    /// Rozszerzenia plików, z których program importuje deklaracje.
    /// </summary>
    public static class Constants
    {
        /// <summary>Dokument XML formularza.</summary>
        public const string XML_EXTENSION = ".xml";

        /// <summary>Pliki tekstowe z polami deklaracji (zob. <see cref="TaxDeclarationDataParser"/>).</summary>
        public const string TXT_EZ_EXTENSION = ".txt_ez";

        public const string XML_EZ_EXTENSION = ".xml_ez";
    }
}
