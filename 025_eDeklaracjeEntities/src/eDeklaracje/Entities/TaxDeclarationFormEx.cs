namespace eDeklaracje.Entities
{
    /// <summary>
    /// A form type version as the default values copy dialog lists it.
    /// </summary>
    public class TaxDeclarationFormEx : TaxDeclarationForm
    {
    }
}
