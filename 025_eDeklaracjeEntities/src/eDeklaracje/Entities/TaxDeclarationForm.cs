using System;

namespace eDeklaracje.Entities
{
    /// <summary>
    /// One form type (one version) as the form lists show it.
    /// </summary>
    public class TaxDeclarationForm
    {
        public string Type { get; set; }
        public string BaseType { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime ValidSince { get; set; }
        public int VersionNumber { get; set; }
        public string VersionDescription { get; set; }
        public bool IsLicensed { get; set; }
    }
}
