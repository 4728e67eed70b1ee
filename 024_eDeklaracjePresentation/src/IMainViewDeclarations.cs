/*
 * View contract for the declarations module. The presenter restores the scroll position and the
 * selected row ids, and sets the folder name, the summary, the buttons controller and the action
 * names. It also updates the filter and the folder counts, and installs the view into a module
 * container.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.Presentation
{
    public interface IMainViewDeclarations : IView
    {
        int TopVisibleRow { get; set; }
        /// <summary>
        /// Selection is a list of summary ids, so several declarations can be selected at once.
        /// </summary>
        List<int> SelectedTaxDeclarationSummaryIds { get; set; }
        MainViewButtonsController ButtonsController { set; }

        string CurrentFolderName { get; set; }
        TaxDeclarationSummary TaxDeclarationSummary { set; }
        Dictionary<MainViewActionsEnum, string> ActionNames { set; }

        DialogResult ShowMessage(string message, string title, MessageType type);
        string ShowSelectFolder();

        void UpdateTaxDeclarationFilter(IEnumerable<ITaxDeclarationFormType> formTypes);
        void AttachPresenter(IMainPresenterDeclarations presenter);
        void UpdateTaxDeclarationCountInFolders(Dictionary<Folder, int> taxDeclarationCountInFolders);
        void UpdateAfterDataRefresh();
        void IntsallInContainer(IModuleContainer container);
        void InitializeModule();
    }
}
