using System.Collections.Generic;
using Calrivio.Forms;

namespace Calrivio.Presentation.Module.FormManagementPres
{
    /// <summary>
    /// Lista rodzajów sprawozdań z katalogu; Fill tworzy nowe sprawozdanie wybranego rodzaju.
    /// </summary>
    public interface IFormManagementPresenter
    {
        IEnumerable<IFinancialStatementFormType> FormTypes { get; }

        void Fill();
        void ShowView();
        void CloseView();
        void ShowHelp();
    }
}
