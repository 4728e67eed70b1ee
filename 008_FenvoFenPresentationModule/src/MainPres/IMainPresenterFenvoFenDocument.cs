/*
 * Declares the actions the module screen asks of its presenter. The view calls them from its
 * toolbar, folder tree and grid events, and the presenter reads the current selection back from
 * the view.
 */
using eDeklaracje.Entities;

namespace FenvoFen.Presentation.Module.MainPres
{
    /// <summary>
    /// Presenter of the FenvoFen module; each action works on the view's current selection.
    /// </summary>
    public interface IMainPresenterFenvoFenDocument
    {
        /// <summary>
        /// A null id clears the details panel.
        /// </summary>
        void SetFenvoFenDocumentSummary(int? id);
        void ChangeCurrentFolder(Folder folder);
        void NewDocument();
        void ImportData();
        void ShowDocument();
        void Sign();
        void RevokeSignature();
        void Send();
        void GetDeliveryNote();
        void Print();
        void SaveFile();
        void Rename();
        void MoveToBin();
        void RestoreFromBin();
        void Delete();
        void MoveToArchive();
        void MoveToDrafts();
        void MoveFromDrafts();
        void MoveToImported();
        void CopyToImported();
        void ShowCertificate();
        void ShowHelp();
    }
}
