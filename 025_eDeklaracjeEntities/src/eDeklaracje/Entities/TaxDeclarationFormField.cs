namespace eDeklaracje.Entities
{
    /// <summary>
    /// A field of a tax declaration form and its value, e.g. a default value.
    /// </summary>
    public class TaxDeclarationFormField
    {
        public string FieldName { get; set; }
        public string Value { get; set; }
    }
}
