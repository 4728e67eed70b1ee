namespace Calrivio.Forms
{
    internal static class SchemaCatalogueEntries
    {
        internal static readonly SchemaInformation[] Schemas = new SchemaInformation[0];
    }
}
