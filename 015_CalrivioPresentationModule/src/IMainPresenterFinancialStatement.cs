/*
 * Operations the financial statement module view calls on its presenter: switching folders,
 * reporting selection changes, and commands to create, import, show, sign, print, save, send,
 * rename, move between folders and delete statements. CurrentFolder is the folder whose statements
 * are listed.
 */
using System.Collections.Generic;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module
{
    /// <summary>
    /// Prezenter modułu sprawozdań finansowych w oknie głównym.
    /// </summary>
    public interface IMainPresenterFinancialStatement : IModulePresenter
    {
        Folder CurrentFolder { get; }

        void ChangeCurrentFolder(Folder folder);
        void SelectionChanged();
        void NewFinancialStatement();
        void ImportFinancialStatements();
        void ShowFinancialStatement();
        void ShowSignatures();
        void PrintFinancialStatements();
        void SaveFinancialStatementFile();
        void SendFinancialStatement();
        void RenameFinancialStatement();
        void MoveToArchive();
        void MoveToImported();
        void MoveToBin();
        void RestoreFromBin();
        void Delete();
    }
}
