using System.Collections.Generic;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace FenvoFen.Presentation.Module.MainPres
{
    /// <summary>
    /// The FenvoFen module screen: folder tree, list of writs, details of the selected one and the
    /// toolbar that the module puts into the main window.
    /// </summary>
    public interface IMainViewFenvoFenDocument
    {
        int TopVisibleRow { get; set; }

        /// <summary>
        /// Ids of the writs the user has picked, so actions can work on several at once.
        /// </summary>
        List<int> SelectedFenvoFenDocumentSummaryIds { get; set; }

        List<FenvoFenDocumentSummary> FenvoFenDocumentSummaries { set; }

        FenvoFenDocumentSummary FenvoFenDocumentSummary { set; }

        MainViewButtonsController ButtonsController { set; }

        string CurrentFolderName { get; set; }

        IWin32Window WindowHandle { get; }

        DialogResult ShowMessage(string message, string title, MessageType type);

        /// <summary>
        /// Path of the file to save to, or null when the user cancels.
        /// </summary>
        string ShowSaveFileDialog(string fileName);

        void AttachPresenter(IMainPresenterFenvoFenDocument presenter);

        void UpdateFenvoFenDocumentCountInFolders(Dictionary<Folder, int> countInFolders);

        void IntsallInContainer(IModuleContainer container);

        void InitializeModule();
    }
}
