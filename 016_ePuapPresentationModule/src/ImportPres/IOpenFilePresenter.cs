using System.Collections.Generic;
using eDeklaracje.Entities;

namespace ePuap.Presentation.Module.ImportPres
{
    /// <summary>
    /// Results stay available after ImportTaxDeclarationData has run.
    /// </summary>
    public interface IOpenFilePresenter
    {
        List<TaxDeclarationData> DocumentDatas { get; }
        /// <summary>
        /// Counts how many documents got default values during the import.
        /// </summary>
        int DefaultValuesUsedCount { get; }

        void ImportTaxDeclarationData();
        void ShowView();
    }
}
