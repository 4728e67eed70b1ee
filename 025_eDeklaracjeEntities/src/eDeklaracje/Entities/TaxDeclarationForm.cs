using System;

namespace eDeklaracje.Entities
{
    /// <summary>
    /// A tax declaration form type version as the form managers list it.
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

        /// <summary>The form code column of the form lists.</summary>
        public string TypeCode { get { return Type; } }

        /// <summary>The form name column of the form lists.</summary>
        public string FormName { get { return Name; } }

        /// <summary>The purchase column of the form lists.</summary>
        public bool IsPaid { get { return IsLicensed; } }
    }
}
