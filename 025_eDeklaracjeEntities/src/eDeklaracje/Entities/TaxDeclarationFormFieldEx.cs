namespace eDeklaracje.Entities
{
    /// <summary>
    /// A field of a form with what the default values editor shows of it.
    /// </summary>
    public class TaxDeclarationFormFieldEx : TaxDeclarationFormField
    {
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public string DataType { get; set; }
        public string Section { get; set; }
    }
}
