using System.Linq;

namespace Calrivio.Forms
{
    /// <summary>
    /// The schemas of the statement forms: for each schema version, the XSD file embedded in this
    /// assembly (under Calrivio.Forms.XSD) for each XML namespace, with its prefix and location.
    /// </summary>
    public static class SchemaCatalogue
    {
        private static readonly SchemaInformation[] schemas = SchemaCatalogueEntries.Schemas;

        public static SchemaInformation GetSchemaInformationFromNamespace(string xmlNamespace, string schemaVersion)
        {
            return schemas.FirstOrDefault(s => s.XmlNamespace == xmlNamespace && s.SchemaVersion == schemaVersion);
        }

        /// <summary>
        /// Name of the XSD file of the namespace in the schema version; null when there is none.
        /// </summary>
        public static string GetSchemaFileFromNamespace(string xmlNamespace, string schemaVersion)
        {
            SchemaInformation schemaInformation = GetSchemaInformationFromNamespace(xmlNamespace, schemaVersion);
            return schemaInformation == null ? null : schemaInformation.XSDFileName;
        }
    }
}
