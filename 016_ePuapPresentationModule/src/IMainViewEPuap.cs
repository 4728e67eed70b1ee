using System.Collections.Generic;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace ePuap.Presentation.Module
{
    /// <summary>
    /// The ePUAP module's window as its presenter drives it.
    /// </summary>
    public interface IMainViewEPuap : IView
    {
        int TopVisibleRow { get; set; }
        /// <summary>
        /// Ids of the selected documents.
        /// </summary>
        List<int> SelectedDocumentSummaryIds { get; set; }
        MainViewButtonsController ButtonsController { set; }
        string CurrentFolderName { get; set; }
        EPuapDocumentSummary EPuapDocumentSummary { set; }
        IWin32Window WindowHandle { get; }

        DialogResult ShowMessage(string message, string title, MessageType type);
        /// <summary>
        /// Asks where to save the document; null when the user cancels.
        /// </summary>
        string ShowSaveDocumentAs(EPuapDocumentSummary document);

        void AttachPresenter(IMainPresenterEPuap presenter);
        void UpdateDocumentCountInFolders(Dictionary<Folder, int> taxDeclarationCountInFolders);
        void UpdateAfterDataRefresh();
        void IntsallInContainer(IModuleContainer container);
        void InitializeModule();
    }
}
