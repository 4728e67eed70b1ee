/*
 * Import presenter that exposes the imported declaration data and how many default values were
 * used.
 */
using System.Collections.Generic;
using eDeklaracje.Entities;

namespace eDeklaracje.Presentation.ImportPres
{
    public interface IOpenFilePresenter
    {
        List<TaxDeclarationData> TaxDeclarationDatas { get; }
        int DefaultValuesUsedCount { get; }

        void ImportTaxDeclarationData();
        void ShowView();
    }
}
