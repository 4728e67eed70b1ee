/*
 * Serializable description of one tax declaration form type at one version, as returned by the
 * declarations module's listing methods.
 */
namespace eDeklaracje.API.Contracts.DeclarationsModule
{
    using System;

    [Serializable]
    public class TaxDeclarationType
    {
        public string Type { get; set; }
        public string BaseType { get; set; }
        public bool SupportsDictionaryImport { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public bool SupportedForOnlineProcessing { get; set; }
        public bool RequiresSigning { get; set; }
        public DateTime ValidSince { get; set; }
        /// <summary>
        /// Version is an int, matching the nullable int version that AddDeclaration takes.
        /// </summary>
        public int Version { get; set; }
        public bool VersionIsAvailable { get; set; }
        public string VersionDescription { get; set; }
    }
}
