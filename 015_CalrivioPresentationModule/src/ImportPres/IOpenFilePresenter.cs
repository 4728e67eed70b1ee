using System.Collections.Generic;
using Calrivio.Forms;

namespace Calrivio.Presentation.Module.ImportPres
{
    /// <summary>
    /// Prezenter wczytania sprawozdań finansowych z plików XML; wynik w FinancialStatementForms.
    /// </summary>
    public interface IOpenFilePresenter
    {
        List<IFinancialStatementForm> FinancialStatementForms { get; }

        void ImportFinancialStatementData();
        void ShowView();
    }
}
