/*
 * Declares a declarations module contract: adding a declaration from a form type and key/value
 * data, opening an edit window by id, and listing form types and their versions.
 */
namespace eDeklaracje.API.Contracts.DeclarationsModule
{
    using System.Collections.Generic;

    public interface IDeclarationsModule
    {
        /// <summary>
        /// The form version is a nullable int, so a caller may pass null instead of a version
        /// number.
        /// </summary>
        int AddDeclaration(string taxDeclataionFormType, int? taxDeclarationFormVersion, string formName, Dictionary<string, string> taxDeclarationData);

        IApplicationWindow GetEditTaxDeclarationWindow(int taxDeclarationId);

        TaxDeclarationType[] GetAllDeclarationFormTypes();

        int GetFormTypeVersionCount(string taxDeclarationTypeName);

        TaxDeclarationType[] GetFormTypeVersions(string taxDeclarationTypeName);

        object ProcessInput(object input);
    }
}
