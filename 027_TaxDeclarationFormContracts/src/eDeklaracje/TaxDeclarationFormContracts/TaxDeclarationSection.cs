/*
 * A named, described section that groups the fields of a form type.
 */
namespace eDeklaracje.TaxDeclarationFormContracts
{
    public class TaxDeclarationSection
    {
        public string Name { get; set; }

        public string Description { get; set; }
    }
}
