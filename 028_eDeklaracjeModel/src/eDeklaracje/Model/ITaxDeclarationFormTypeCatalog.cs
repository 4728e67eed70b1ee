using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.Model
{
    /// <summary>
    /// Katalog typów formularzy programu: wszystkie wersje każdego formularza.
    /// </summary>
    public interface ITaxDeclarationFormTypeCatalog
    {
        IEnumerable<ITaxDeclarationFormType> GetAllFormTypes();

        /// <summary>Formularze modułu deklaracji.</summary>
        IEnumerable<ITaxDeclarationFormType> GetModuleDeclaractionsFormTypes();

        /// <summary>Formularze modułu ePUAP.</summary>
        IEnumerable<ITaxDeclarationFormType> GetModuleEPuapFormTypes();

        /// <summary>Najnowsza dostępna wersja formularza; null, gdy katalog go nie zna.</summary>
        ITaxDeclarationFormType GetFormType(string type);

        /// <summary>Podana wersja formularza; null, gdy katalog jej nie zna.</summary>
        ITaxDeclarationFormType GetFormType(string type, int version);

        /// <summary>Formularz o podanym kodzie (kod formularza to nazwa jego typu).</summary>
        ITaxDeclarationFormType GetFormTypeByCode(string code);

        int GetFormTypeVersionCount(string type);

        IEnumerable<ITaxDeclarationFormType> GetFormTypeVersions(string type);
    }
}
