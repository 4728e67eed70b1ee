/*
 * Works out which action buttons of the main view are shown and which can be clicked, based on the
 * folder being browsed and whether an item is selected. GetMainViewButtonsController uses a switch
 * to pick one of eight per-folder builders. Each builder returns a new MainViewButtonsController
 * filled by an object initializer, and the method then clears the flags of any blocked actions. No
 * state is kept between calls, so callers should request a fresh controller whenever the folder,
 * the selection or the blocked actions change, and read its flags afterwards.
 */
using System;
using System.Linq;
using eDeklaracje.Entities;
using eDeklaracje.Common;

namespace Calrivio.Presentation.Module
{
    /// <summary>
    /// Plain flag holder with no logic. Any flag the factory does not set keeps the bool default of
    /// false, so an omitted flag means hidden or disabled.
    /// </summary>
    public class MainViewButtonsController
    {
        /// <summary>
        /// Enabled flags say whether a button can be clicked. In the factory, every shown button
        /// except import and sign gets an enabled flag equal to the selection argument, so with
        /// nothing selected the button stays visible but greyed out.
        /// </summary>
        public bool ImportBtnEnabled { get; set; }
        public bool SignBtnEnabled { get; set;  }
        public bool MoveToArchiveBtnEnabled { get; set; }
        public bool MoveToImportedBtnEnabled { get; set; }
        public bool MoveToBinBtnEnabled { get; set; }
        public bool RestoreFromBinBtnEnabled { get; set; }
        public bool DeleteBtnEnabled { get; set; }
        public bool PrintBtnEnabled { get; set;  }
        public bool ShowDeclarationBtnEnabled { get; set; }
        /// <summary>
        /// Only the Signed folder builder assigns these two, and it sets both to false, so every
        /// folder the factory handles leaves revoke signature hidden and disabled.
        /// </summary>
        public bool RevokeSignatureBtnEnabled { get; set; }
        /// <summary>
        /// This button has no matching visible flag. The factory only drives whether it can be
        /// clicked, and always sets that from the selection argument.
        /// </summary>
        public bool SaveFileBtnEnabled { get; set; }
        public bool SendBtnEnabled { get; set; }

        /// <summary>
        /// Visible flags decide whether a button is shown at all. In the factory they depend only
        /// on the folder, never on the selection.
        /// </summary>
        public bool ImportBtnVisible { get; set; }
        public bool SignBtnVisible { get; set; }
        public bool SendBtnVisible { get; set; }
        public bool MoveToArchiveBtnVisible { get; set; }
        public bool MoveToImportedBtnVisible { get; set; }
        public bool MoveToBinBtnVisible { get; set; }
        public bool RestoreFromBinBtnVisible { get; set; }
        public bool DeleteBtnVisible { get; set; }
        public bool PrintBtnVisible { get; set; }
        public bool ShowDeclarationBtnVisible { get; set; }
        public bool RevokeSignatureBtnVisible { get; set; }
    }

    /// <summary>
    /// Stateless entry point. Each call builds a new controller, so a caller can change the
    /// returned object without affecting later calls.
    /// </summary>
    public static class MainViewButtonsControllerFactory
    {
        /// <summary>
        /// The result is built in two stages: the folder chooses the base flags, then
        /// actionsToBlock can only turn flags off. Example: Folder.Error, false, ImportDeclaration
        /// gives move to bin, move to imported, print, send and show that are all visible but
        /// disabled, and an import button that is both hidden and disabled.
        /// </summary>
        public static MainViewButtonsController GetMainViewButtonsController(Folder folder, bool isFinancialStatementSelected, params MainViewActionsEnum[] actionsToBlock)
        {
            MainViewButtonsController returnValue;
            // Each case passes isFinancialStatementSelected on as the builder's
            // isDeclarationSelected argument, which is the only input the builders use.
            switch (folder)
            {
                case Folder.Archive:
                    returnValue = GetControllerForFolderArchive(isFinancialStatementSelected);
                    break;
                case Folder.Bin:
                    returnValue = GetControllerForFolderBin(isFinancialStatementSelected);
                    break;
                case Folder.Confirmed:
                    returnValue = GetControllerForFolderConfirmed(isFinancialStatementSelected);
                    break;
                case Folder.Current:
                    returnValue = GetControllerForFolderCurrent(isFinancialStatementSelected);
                    break;
                case Folder.Signed:
                    returnValue = GetControllerForFolderSigned(isFinancialStatementSelected);
                    break;
                case Folder.Error:
                    returnValue = GetControllerForFolderError(isFinancialStatementSelected);
                    break;
                case Folder.Imported:
                    returnValue = GetControllerForFolderImported(isFinancialStatementSelected);
                    break;
                case Folder.Sent:
                    returnValue = GetControllerForFolderSent(isFinancialStatementSelected);
                    break;
                // Any Folder value without a case ends here with a plain Exception rather than an
                // empty controller, including a value cast from an undefined integer.
                default:
                    throw new Exception("invalid folder");
            }
            // With the params keyword, a call with no extra arguments gives an empty array, so
            // null only arrives when a caller passes null explicitly. Both the empty and the null
            // case leave the folder flags untouched.
            if (actionsToBlock != null)
            {                
                // ImportDeclaration is the only blocked action acted on, and other values in the
                // array have no effect. This must run after the switch because every folder
                // builder sets import to enabled and visible, which would otherwise overwrite the
                // block.
                if (actionsToBlock.Contains(MainViewActionsEnum.ImportDeclaration))
                {
                    returnValue.ImportBtnEnabled = false;
                    returnValue.ImportBtnVisible = false;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Archive offers move to bin as its only move, and keeps signing, deleting and restoring
        /// hidden. The import, print, send, show and save file settings here match every other
        /// folder: import is always on, and the rest are enabled only when an item is selected.
        /// </summary>
        static MainViewButtonsController GetControllerForFolderArchive(bool isDeclarationSelected)
        {
            return new MainViewButtonsController()
            {
                DeleteBtnEnabled = false,
                DeleteBtnVisible = false,
                ImportBtnEnabled = true,
                ImportBtnVisible = true,
                MoveToArchiveBtnEnabled = false,
                MoveToArchiveBtnVisible = false,
                MoveToBinBtnEnabled = isDeclarationSelected,
                MoveToBinBtnVisible = true,
                MoveToImportedBtnEnabled = false,
                MoveToImportedBtnVisible = false,
                PrintBtnEnabled = isDeclarationSelected,
                PrintBtnVisible = true,
                RestoreFromBinBtnEnabled = false,
                RestoreFromBinBtnVisible = false,
                SignBtnEnabled = false,
                SignBtnVisible = false,
                SendBtnEnabled = isDeclarationSelected,
                SendBtnVisible = true, 
                ShowDeclarationBtnEnabled = isDeclarationSelected,
                ShowDeclarationBtnVisible = true,
                SaveFileBtnEnabled = isDeclarationSelected
            };
        }

        /// <summary>
        /// Bin is the only folder that shows delete and restore from bin, both usable only with a
        /// selection. It is also the one folder that hides move to bin.
        /// </summary>
        static MainViewButtonsController GetControllerForFolderBin(bool isDeclarationSelected)
        {
            return new MainViewButtonsController
            {
                DeleteBtnEnabled = isDeclarationSelected,
                DeleteBtnVisible = true,
                ImportBtnEnabled = true,
                ImportBtnVisible = true,
                MoveToArchiveBtnEnabled = false,
                MoveToArchiveBtnVisible = false,
                MoveToBinBtnEnabled = false,
                MoveToBinBtnVisible = false,
                MoveToImportedBtnEnabled = false,
                MoveToImportedBtnVisible = false,
                PrintBtnEnabled = isDeclarationSelected,
                PrintBtnVisible = true,
                RestoreFromBinBtnEnabled = isDeclarationSelected,
                RestoreFromBinBtnVisible = true,
                SignBtnEnabled = false,
                SignBtnVisible = false,
                SendBtnEnabled = isDeclarationSelected,
                SendBtnVisible = true, 
                ShowDeclarationBtnEnabled = isDeclarationSelected,
                ShowDeclarationBtnVisible = true,
                SaveFileBtnEnabled = isDeclarationSelected
            };
        }

        /// <summary>
        /// Confirmed offers move to archive and move to bin, each needing a selection. Signed is
        /// the only other folder that shows move to archive.
        /// </summary>
        static MainViewButtonsController GetControllerForFolderConfirmed(bool isDeclarationSelected)
        {
            return new MainViewButtonsController
            {
                DeleteBtnEnabled = false,
                DeleteBtnVisible = false,
                ImportBtnEnabled = true,
                ImportBtnVisible = true,
                MoveToArchiveBtnEnabled = isDeclarationSelected,
                MoveToArchiveBtnVisible = true,
                MoveToBinBtnEnabled = isDeclarationSelected,
                MoveToBinBtnVisible = true,
                MoveToImportedBtnEnabled = false,
                MoveToImportedBtnVisible = false,
                PrintBtnEnabled = isDeclarationSelected,
                PrintBtnVisible = true,
                RestoreFromBinBtnEnabled = false,
                RestoreFromBinBtnVisible = false,
                SignBtnEnabled = false,
                SignBtnVisible = false,
                SendBtnEnabled = isDeclarationSelected,
                SendBtnVisible = true, 
                ShowDeclarationBtnEnabled = isDeclarationSelected,
                ShowDeclarationBtnVisible = true,
                SaveFileBtnEnabled = isDeclarationSelected
            };
        }

        /// <summary>
        /// Signed has the same move options as Confirmed, but its sign button is shown and enabled
        /// even with nothing selected, as in Imported. Revoke signature is set explicitly to false,
        /// matching its default in the other folders.
        /// </summary>
        static MainViewButtonsController GetControllerForFolderSigned(bool isDeclarationSelected)
        {
            return new MainViewButtonsController
            {
                DeleteBtnEnabled = false,
                DeleteBtnVisible = false,
                ImportBtnEnabled = true,
                ImportBtnVisible = true,
                MoveToArchiveBtnEnabled = isDeclarationSelected,
                MoveToArchiveBtnVisible = true,
                MoveToBinBtnEnabled = isDeclarationSelected,
                MoveToBinBtnVisible = true,
                MoveToImportedBtnEnabled = false,
                MoveToImportedBtnVisible = false,
                PrintBtnEnabled = isDeclarationSelected,
                PrintBtnVisible = true,
                RestoreFromBinBtnEnabled = false,
                RestoreFromBinBtnVisible = false,
                RevokeSignatureBtnEnabled = false,
                RevokeSignatureBtnVisible = false,
                SignBtnEnabled = true,
                SignBtnVisible = true,
                SendBtnEnabled = isDeclarationSelected,
                SendBtnVisible = true,
                ShowDeclarationBtnEnabled = isDeclarationSelected,
                ShowDeclarationBtnVisible = true,
                SaveFileBtnEnabled = isDeclarationSelected
            };
        }

        /// <summary>
        /// Current offers only move to bin among the move, delete and restore actions, and hides
        /// sign. Sent produces identical flags.
        /// </summary>
        static MainViewButtonsController GetControllerForFolderCurrent(bool isDeclarationSelected)
        {
            return new MainViewButtonsController
            {
                DeleteBtnEnabled = false,
                DeleteBtnVisible = false,
                ImportBtnEnabled = true,
                ImportBtnVisible = true,
                MoveToArchiveBtnEnabled = false,
                MoveToArchiveBtnVisible = false,
                MoveToBinBtnEnabled = isDeclarationSelected,
                MoveToBinBtnVisible = true,
                MoveToImportedBtnEnabled = false,
                MoveToImportedBtnVisible = false,
                PrintBtnEnabled = isDeclarationSelected,
                PrintBtnVisible = true,
                RestoreFromBinBtnEnabled = false,
                RestoreFromBinBtnVisible = false,
                SignBtnEnabled = false,
                SignBtnVisible = false,
                SendBtnEnabled = isDeclarationSelected,
                SendBtnVisible = true,
                ShowDeclarationBtnEnabled = isDeclarationSelected,
                ShowDeclarationBtnVisible = true,
                SaveFileBtnEnabled = isDeclarationSelected
            };
        }

        /// <summary>
        /// Error is the only folder that offers move to imported, which is enabled together with
        /// move to bin when an item is selected.
        /// </summary>
        static MainViewButtonsController GetControllerForFolderError(bool isDeclarationSelected)
        {
            return new MainViewButtonsController
            {
                DeleteBtnEnabled = false,
                DeleteBtnVisible = false,
                ImportBtnEnabled = true,
                ImportBtnVisible = true,
                MoveToArchiveBtnEnabled = false,
                MoveToArchiveBtnVisible = false,
                MoveToBinBtnEnabled = isDeclarationSelected,
                MoveToBinBtnVisible = true,
                MoveToImportedBtnEnabled = isDeclarationSelected,
                MoveToImportedBtnVisible = true,
                PrintBtnEnabled = isDeclarationSelected,
                PrintBtnVisible = true,
                RestoreFromBinBtnEnabled = false,
                RestoreFromBinBtnVisible = false,
                SignBtnEnabled = false,
                SignBtnVisible = false,
                SendBtnEnabled = isDeclarationSelected,
                SendBtnVisible = true,
                ShowDeclarationBtnEnabled = isDeclarationSelected,
                ShowDeclarationBtnVisible = true,
                SaveFileBtnEnabled = isDeclarationSelected
            };
        }

        /// <summary>
        /// Imported matches Current except for the sign button, which is shown and enabled
        /// regardless of the selection argument.
        /// </summary>
        static MainViewButtonsController GetControllerForFolderImported(bool isDeclarationSelected)
        {
            return new MainViewButtonsController
            {
                DeleteBtnEnabled = false,
                DeleteBtnVisible = false,
                ImportBtnEnabled = true,
                ImportBtnVisible = true,
                MoveToArchiveBtnEnabled = false,
                MoveToArchiveBtnVisible = false,
                MoveToBinBtnEnabled = isDeclarationSelected,
                MoveToBinBtnVisible = true,
                MoveToImportedBtnEnabled = false,
                MoveToImportedBtnVisible = false,
                PrintBtnEnabled = isDeclarationSelected,
                PrintBtnVisible = true,
                RestoreFromBinBtnEnabled = false,
                RestoreFromBinBtnVisible = false,
                SignBtnEnabled = true,
                SignBtnVisible = true,
                SendBtnEnabled = isDeclarationSelected,
                SendBtnVisible = true,
                ShowDeclarationBtnEnabled = isDeclarationSelected,
                ShowDeclarationBtnVisible = true,
                SaveFileBtnEnabled = isDeclarationSelected
            };
        }

        /// <summary>
        /// Sent's flags equal those of Current, so changing either builder on its own makes the two
        /// folders behave differently.
        /// </summary>
        static MainViewButtonsController GetControllerForFolderSent(bool isDeclarationSelected)
        {
            return new MainViewButtonsController
            {
                DeleteBtnEnabled = false,
                DeleteBtnVisible = false,
                ImportBtnEnabled = true,
                ImportBtnVisible = true,
                MoveToArchiveBtnEnabled = false,
                MoveToArchiveBtnVisible = false,
                MoveToBinBtnEnabled = isDeclarationSelected,
                MoveToBinBtnVisible = true,
                MoveToImportedBtnEnabled = false,
                MoveToImportedBtnVisible = false,
                PrintBtnEnabled = isDeclarationSelected,
                PrintBtnVisible = true,
                RestoreFromBinBtnEnabled = false,
                RestoreFromBinBtnVisible = false,
                SignBtnEnabled = false,
                SignBtnVisible = false,
                SendBtnEnabled = isDeclarationSelected,
                SendBtnVisible = true,
                ShowDeclarationBtnEnabled = isDeclarationSelected,
                ShowDeclarationBtnVisible = true,
                SaveFileBtnEnabled = isDeclarationSelected
            };
        }
    }
}
