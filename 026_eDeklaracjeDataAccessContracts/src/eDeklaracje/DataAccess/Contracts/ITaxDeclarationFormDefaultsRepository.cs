using System.Collections.Generic;
using eDeklaracje.Entities;

namespace eDeklaracje.DataAccess.Contracts
{
    /// <summary>
    /// Stores the default values of tax declaration form fields, per taxpayer and form type and version.
    /// </summary>
    public interface ITaxDeclarationFormDefaultsRepository
    {
        void SetDefaultValues(int taxPayerId, string taxDeclarationType, int taxDeclarationTypeVersion, IEnumerable<TaxDeclarationFormField> defaultFields);
        List<TaxDeclarationFormField> GetDefaultValues(int taxPayerId, string taxDeclarationType, int taxDeclarationTypeVersion);
        void DeleteAllDefaultValues(int taxPayerId);
    }
}
