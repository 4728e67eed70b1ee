namespace eDeklaracje.TaxDeclarationFormContracts
{
    /// <summary>
    /// A field of a form type; Section holds the Name of its TaxDeclarationSection.
    /// </summary>
    public class TaxDeclarationField
    {
        public string Name { get; set; }

        public string DisplayName { get; set; }

        public string Description { get; set; }

        public string DataType { get; set; }

        public string Section { get; set; }

        public bool CanHaveDefaultValue { get; set; }
    }
}
