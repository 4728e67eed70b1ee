using eDeklaracje.Entities;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.Model
{
    public interface ITaxDeclarationConstructor
    {
        /// <summary>
        /// Deklaracja z dokumentu formularza, o podanej nazwie własnej; jeszcze nie zapisana.
        /// </summary>
        TaxDeclaration ConstructTaxDeclaration(ITaxDeclarationForm taxDeclarationForm, string customName);
    }
}
