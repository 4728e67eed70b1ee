using System.Collections.Generic;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module
{
    /// <summary>
    /// Widok modułu sprawozdań finansowych: drzewo folderów, lista sprawozdań i przyciski.
    /// </summary>
    public interface IMainViewFinancialStatement
    {
        IWin32Window WindowHandle { get; }

        /// <summary>
        /// Identyfikatory zaznaczonych sprawozdań.
        /// </summary>
        List<int> SelectedIds { get; }

        void AttachPresenter(IMainPresenterFinancialStatement presenter);
        void IntsallInContainer(IModuleContainer container);
        void SetFinancialStatements(List<FinancialStatementSummary> statements, Folder folder);
        void SetFolderCounts(Dictionary<Folder, int> counts);
        void SetButtons(MainViewButtonsController buttons);
        DialogResult ShowMessage(string message, string title, MessageType type);

        /// <summary>
        /// Pyta o plik do zapisu sprawozdania; null, gdy anulowano.
        /// </summary>
        string ShowSaveFileDialog(string defaultFileName);
    }
}
