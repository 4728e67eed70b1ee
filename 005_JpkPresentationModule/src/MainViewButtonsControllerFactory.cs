/*
 * Builds the button state of the main view from the folder being shown and whether a document is
 * selected. The public entry point picks one of seven private builders by folder; each builder
 * returns a fresh controller with all 22 flags set. The entry point then applies the blocked
 * actions to that object. Each builder follows the same pattern: a button is visible when its
 * action applies to that folder, and its enabled flag is usually the selection flag. Import is
 * visible and enabled in every builder and is only switched off through the blocked actions.
 */
using System;
using System.Linq;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace Jpk.Presentation.Module
{
    public static class MainViewButtonsControllerFactory
    {
        /// <summary>
        /// Returns a new controller on each call, so callers can change it freely. For example,
        /// Folder.Bin with no selection and no blocked actions gives visible but disabled Delete,
        /// Restore, Print, SaveXml and ShowDeclaration buttons, plus an enabled Import button.
        /// </summary>
        public static MainViewButtonsController GetMainViewButtonsController(Folder folder, bool isJpkDocumentSelected, params MainViewActionsEnum[] actionsToBlock)
        {
            MainViewButtonsController ret;

            // The selection flag is passed straight through, so it decides the enabled state of
            // the selection-dependent buttons in every folder.
            switch (folder)
            {
                case Folder.Archive:
                    ret = GetControllerForFolderArchive(isJpkDocumentSelected);
                    break;
                case Folder.Bin:
                    ret = GetControllerForFolderBin(isJpkDocumentSelected);
                    break;
                case Folder.Confirmed:
                    ret = GetControllerForFolderConfirmed(isJpkDocumentSelected);
                    break;
                case Folder.Current:
                    ret = GetControllerForFolderCurrent(isJpkDocumentSelected);
                    break;
                case Folder.Error:
                    ret = GetControllerForFolderError(isJpkDocumentSelected);
                    break;
                case Folder.Imported:
                    ret = GetControllerForFolderImported(isJpkDocumentSelected);
                    break;
                case Folder.Sent:
                    ret = GetControllerForFolderSent(isJpkDocumentSelected);
                    break;
                default:
                    // Any Folder value not listed above throws here, including an integer cast to
                    // Folder. No controller is returned in that case.
                    throw new Exception("invalid folder");
            }

            // The null check covers callers that pass null explicitly instead of omitting the
            // params argument. Only ImportFile is acted on; any other value in actionsToBlock has
            // no effect. A blocked import is both hidden and disabled, so the view cannot show it
            // greyed out.
            if (actionsToBlock != null && actionsToBlock.Contains(MainViewActionsEnum.ImportFile))
            {
                ret.ImportBtnEnabled = false;
                ret.ImportBtnVisible = false;
            }

            return ret;
        }

        /// <summary>
        /// Archive: documents can go to the bin but not back to archive or imported. Send, Delete
        /// and Restore are hidden. Print, SaveXml, ShowDeclaration and MoveToBin are shown and are
        /// enabled only when a document is selected.
        /// </summary>
        private static MainViewButtonsController GetControllerForFolderArchive(bool isDeclarationSelected)
        {
            return new MainViewButtonsController()
                   {
                       DeleteBtnEnabled = false,
                       DeleteBtnVisible = false,
                       DeliveryNoteBtnEnabled = false,
                       DeliveryNoteBtnVisible = false,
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
                       SaveXmlBtnEnabled = isDeclarationSelected,
                       SaveXmlBtnVisible = true,
                       RestoreFromBinBtnEnabled = false,
                       RestoreFromBinBtnVisible = false,
                       SendBtnEnabled = false,
                       SendBtnVisible = false,
                       ShowDeclarationBtnEnabled = isDeclarationSelected,
                       ShowDeclarationBtnVisible = true
                   };
        }

        /// <summary>
        /// Bin is the only folder where Delete and RestoreFromBin are visible, and MoveToBin is
        /// hidden here. Delete, Restore, Print, SaveXml and ShowDeclaration are all enabled only
        /// when a document is selected.
        /// </summary>
        private static MainViewButtonsController GetControllerForFolderBin(bool isDeclarationSelected)
        {
            return new MainViewButtonsController()
                   {
                       DeleteBtnEnabled = isDeclarationSelected,
                       DeleteBtnVisible = true,
                       DeliveryNoteBtnEnabled = false,
                       DeliveryNoteBtnVisible = false,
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
                       SaveXmlBtnEnabled = isDeclarationSelected,
                       SaveXmlBtnVisible = true,
                       RestoreFromBinBtnEnabled = isDeclarationSelected,
                       RestoreFromBinBtnVisible = true,
                       SendBtnEnabled = false,
                       SendBtnVisible = false,
                       ShowDeclarationBtnEnabled = isDeclarationSelected,
                       ShowDeclarationBtnVisible = true
                   };
        }

        /// <summary>
        /// Confirmed is the only folder where MoveToArchive is visible. Like MoveToBin, it is
        /// enabled only when a document is selected. Send and DeliveryNote stay hidden.
        /// </summary>
        private static MainViewButtonsController GetControllerForFolderConfirmed(bool isDeclarationSelected)
        {
            return new MainViewButtonsController()
                   {
                       DeleteBtnEnabled = false,
                       DeleteBtnVisible = false,
                       DeliveryNoteBtnEnabled = false,
                       DeliveryNoteBtnVisible = false,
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
                       SaveXmlBtnEnabled = isDeclarationSelected,
                       SaveXmlBtnVisible = true,
                       RestoreFromBinBtnEnabled = false,
                       RestoreFromBinBtnVisible = false,
                       SendBtnEnabled = false,
                       SendBtnVisible = false,
                       ShowDeclarationBtnEnabled = isDeclarationSelected,
                       ShowDeclarationBtnVisible = true
                   };
        }

        /// <summary>
        /// Current has the smallest set of actions. It shows MoveToBin, Print, SaveXml and
        /// ShowDeclaration, each enabled only when a document is selected, plus Import.
        /// </summary>
        private static MainViewButtonsController GetControllerForFolderCurrent(bool isDeclarationSelected)
        {
            return new MainViewButtonsController()
                   {
                       DeleteBtnEnabled = false,
                       DeleteBtnVisible = false,
                       DeliveryNoteBtnEnabled = false,
                       DeliveryNoteBtnVisible = false,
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
                       SaveXmlBtnEnabled = isDeclarationSelected,
                       SaveXmlBtnVisible = true,
                       RestoreFromBinBtnEnabled = false,
                       RestoreFromBinBtnVisible = false,
                       SendBtnEnabled = false,
                       SendBtnVisible = false,
                       ShowDeclarationBtnEnabled = isDeclarationSelected,
                       ShowDeclarationBtnVisible = true
                   };
        }

        /// <summary>
        /// Error is the only folder where MoveToImported is visible. With a selection it is enabled
        /// alongside MoveToBin, Print, SaveXml and ShowDeclaration.
        /// </summary>
        private static MainViewButtonsController GetControllerForFolderError(bool isDeclarationSelected)
        {
            return new MainViewButtonsController()
                   {
                       DeleteBtnEnabled = false,
                       DeleteBtnVisible = false,
                       DeliveryNoteBtnEnabled = false,
                       DeliveryNoteBtnVisible = false,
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
                       SaveXmlBtnEnabled = isDeclarationSelected,
                       SaveXmlBtnVisible = true,
                       RestoreFromBinBtnEnabled = false,
                       RestoreFromBinBtnVisible = false,
                       SendBtnEnabled = false,
                       SendBtnVisible = false,
                       ShowDeclarationBtnEnabled = isDeclarationSelected,
                       ShowDeclarationBtnVisible = true
                   };
        }

        /// <summary>
        /// Imported is the only folder that shows Send. Send is set to true for both flags and does
        /// not depend on the selection flag, unlike the other action buttons here. With no
        /// selection, Send stays enabled while Print, SaveXml, ShowDeclaration and MoveToBin are
        /// disabled.
        /// </summary>
        private static MainViewButtonsController GetControllerForFolderImported(bool isDeclarationSelected)
        {
            return new MainViewButtonsController()
                   {
                       DeleteBtnEnabled = false,
                       DeleteBtnVisible = false,
                       DeliveryNoteBtnEnabled = false,
                       DeliveryNoteBtnVisible = false,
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
                       SaveXmlBtnEnabled = isDeclarationSelected,
                       SaveXmlBtnVisible = true,
                       RestoreFromBinBtnEnabled = false,
                       RestoreFromBinBtnVisible = false,
                       SendBtnEnabled = true,
                       SendBtnVisible = true,
                       ShowDeclarationBtnEnabled = isDeclarationSelected,
                       ShowDeclarationBtnVisible = true
                   };
        }

        /// <summary>
        /// Sent is the only folder where DeliveryNote is visible, and it is enabled only when a
        /// document is selected. Send is hidden here, and the rest matches Current.
        /// </summary>
        private static MainViewButtonsController GetControllerForFolderSent(bool isDeclarationSelected)
        {
            return new MainViewButtonsController()
                   {
                       DeleteBtnEnabled = false,
                       DeleteBtnVisible = false,
                       DeliveryNoteBtnEnabled = isDeclarationSelected,
                       DeliveryNoteBtnVisible = true,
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
                       SaveXmlBtnEnabled = isDeclarationSelected,
                       SaveXmlBtnVisible = true,
                       RestoreFromBinBtnEnabled = false,
                       RestoreFromBinBtnVisible = false,
                       SendBtnEnabled = false,
                       SendBtnVisible = false,
                       ShowDeclarationBtnEnabled = isDeclarationSelected,
                       ShowDeclarationBtnVisible = true
                   };
        }
    }
}
