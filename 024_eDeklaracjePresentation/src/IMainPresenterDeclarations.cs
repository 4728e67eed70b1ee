/*
 * Presenter contract for the declarations module. It exposes a TaxDeclarationSummaryDataSet and
 * changes the current folder. It also runs the declaration actions: import, sign, send, print,
 * moving to and from the bin, archive, drafts and imported folders, renaming, and showing XML or
 * errors.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace eDeklaracje.Presentation
{
    public interface IMainPresenterDeclarations
    {
        TaxDeclarationSummaryDataSet DataSet { get; }

        /// <summary>
        /// The id is nullable, so a call can pass no declaration.
        /// </summary>
        void SetTaxDeclarationSummary(int? id);
        void ChangeCurrentFolder(Folder folder);
        void ImportData();
        void Sign();
        void Send();
        void Print();
        void SaveXml();
        void GetDeliveryNote();
        void MoveToBin();
        void RestoreFromBin();
        void Delete();
        void MoveToArchive();
        void MoveToDrafts();
        void MoveFromDrafts();
        void RevokeSignature();
        void MoveToImported();
        void CopyToImported();
        void Rename();
        void ShowXML();
        /// <summary>
        /// Unlike most actions here, this one takes the declaration id directly.
        /// </summary>
        void ShowErrorsForDeclaration(int id);
        void ShowTaxDeclaration();
        void ShowTaxDeclarationFormManager();
        void SetActionsToBlock(MainViewActionsEnum[] actionsToBlock);
        void SetActionNames(Dictionary<MainViewActionsEnum, string> actionNamesDictionary);
        void ShowView();
        void ShowView(bool modal, IWin32Window parent);
        void CloseView();
        void ShowHelp();
        void EmptyBinFolder();
    }
}
