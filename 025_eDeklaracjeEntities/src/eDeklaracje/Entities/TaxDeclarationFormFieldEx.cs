namespace eDeklaracje.Entities
{
    /// <summary>
    /// A form field with its default value, as the default values dialog edits it.
    /// </summary>
    public class TaxDeclarationFormFieldEx : TaxDeclarationFormField
    {
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public string DataType { get; set; }
        public string Section { get; set; }
    }
}
