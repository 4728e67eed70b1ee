namespace eDeklaracje.Entities
{
    /// <summary>
    /// A form type as the copy-to-another-form lists show it.
    /// </summary>
    public class TaxDeclarationFormEx : TaxDeclarationForm
    {
    }
}
