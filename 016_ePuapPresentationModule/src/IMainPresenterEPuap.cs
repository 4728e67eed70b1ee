using eDeklaracje.Entities;

namespace ePuap.Presentation.Module
{
    /// <summary>
    /// Presenter of the ePUAP module's window; each action works on the view's current selection.
    /// </summary>
    public interface IMainPresenterEPuap
    {
        EPuapDocumentDataSet DataSet { get; }

        /// <summary>
        /// Null when no document is selected.
        /// </summary>
        void SetDocumentSummary(int? id);
        void ChangeCurrentFolder(Folder folder);
        void ShowDocumentFormManager();
        void ImportData();
        void Send();
        void Print();
        void GetDeliveryNote();
        void MoveToBin();
        void RestoreFromBin();
        void Delete();
        void EmptyBinFolder();
        void MoveToArchive();
        void MoveToImported();
        void CopyToImported();
        void ShowDocument();
        void ShowXML();
        void SaveToFile();
        void Rename();
        void ShowAddressBookEPuap();
        void ShowHelp();
    }
}
