/*
 * Dialog contract for choosing a financial statement form type and a name. The presenter is
 * attached first and the list of types is filled. After ShowDialog returns, the presenter reads
 * SelectedFormType and FinancialStatementName.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Calrivio.Forms;

namespace Calrivio.Presentation.Module.FormManagementPres
{
    public interface IFormManagementView : IWin32Window
    {
        void AttatchPresenter(IFormManagementPresenter presenter);
        void SetFormTypes(IEnumerable<IFinancialStatementFormType> formTypes);

        /// <summary>
        /// Wybrany rodzaj sprawozdania albo null.
        /// </summary>
        IFinancialStatementFormType SelectedFormType { get; }

        string FinancialStatementName { get; }

        DialogResult ShowDialog();
        void Close();
    }
}
