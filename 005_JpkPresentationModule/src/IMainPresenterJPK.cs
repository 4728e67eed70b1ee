using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace Jpk.Presentation.Module
{
    /// <summary>
    /// Actions of the JPK module's main view.
    /// </summary>
    public interface IMainPresenterJPK
    {
        /// <summary>
        /// The files of the current folder, as the view's list shows them.
        /// </summary>
        BindingList<JpkDocumentSummary> JpkDocuments { get; }

        void ChangeCurrentFolder(Folder folder);

        void SetJpkDocumentSummary(int? id);

        void ImportData();

        void Send();

        void GetDeliveryNote();

        void MoveToArchive();

        void MoveToImported();

        void MoveToBin();

        void RestoreFromBin();

        void Delete();

        void Print();

        void SaveXml();

        void ShowDocument();

        void Rename();

        void ShowHelp();
    }

    public interface IMainViewJPK
    {
        void AttachPresenter(IMainPresenterJPK presenter);

        /// <summary>
        /// Ids of the selected files; setting it selects the files with these ids.
        /// </summary>
        List<int> SelectedJpkDocumentSummaryIds { get; set; }

        string CurrentFolderName { get; set; }

        MainViewButtonsController ButtonsController { set; }

        /// <summary>
        /// Details of the selected file; null clears them.
        /// </summary>
        JpkDocumentSummary JpkDocumentSummary { set; }

        IWin32Window WindowHandle { get; }

        void UpdateDocumentCountInFolders(Dictionary<Folder, int> countInFolders);

        DialogResult ShowMessage(string message, string title, MessageType type);

        /// <summary>
        /// The folder chosen for saving files; null when the user cancels.
        /// </summary>
        string ShowSelectFolder();

        void InitializeModule();

        void IntsallInContainer(IModuleContainer container);
    }
}
