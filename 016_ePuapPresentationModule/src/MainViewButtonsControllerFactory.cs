/*
 * Builds the toolbar button states for the main document list by picking one of several fixed
 * layouts, based on the folder being shown and on whether a document is selected. The public entry
 * point switches on the folder and calls a private builder. Each builder returns a new
 * MainViewButtonsController with every Enabled and Visible flag set explicitly. The entry point
 * then applies the blocking override before returning the object. The builders share no state, so
 * each call gives an independent object. In every builder, buttons that act on a single document
 * are enabled only when isDocumentSelected is true, while their visibility is fixed per folder.
 */
using System;
using System.Linq;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace ePuap.Presentation.Module
{
    /// <summary>
    /// All members are static and hold no fields, so callers need no instance or setup before
    /// asking for a layout.
    /// </summary>
    public static class MainViewButtonsControllerFactory
    {
        /// <summary>
        /// isDocumentSelected is passed unchanged to the chosen builder and drives the Enabled flag
        /// of each selection-dependent button. actionsToBlock may be omitted, null or empty, and in
        /// that case the builder's result is returned untouched.
        /// </summary>
        public static MainViewButtonsController GetMainViewButtonsController(Folder folder, bool isDocumentSelected, params MainViewActionsEnum[] actionsToBlock)
        {
            // Every branch of the switch that does not throw assigns controller, so the override
            // code after the switch always works on a built object.
            MainViewButtonsController controller;
            // Each case maps one Folder value to one builder. Only the builder differs; the
            // selection flag and the later override apply the same way to every folder.
            switch (folder)
            {
                case Folder.Bin:
                    controller = GetBinViewButtonsController(isDocumentSelected);
                    break;
                case Folder.Temp:
                    controller = GetTempViewButtonsController(isDocumentSelected);
                    break;
                case Folder.Konstrukcja:
                    controller = GetKonstrukcjaViewButtonsController(isDocumentSelected);
                    break;
                case Folder.DoWyslania:
                    controller = GetDoWyslaniaViewButtonsController(isDocumentSelected);
                    break;
                case Folder.Wyslane:
                    controller = GetWyslaneViewButtonsController(isDocumentSelected);
                    break;
                case Folder.UPO:
                    controller = GetUPOViewButtonsController(isDocumentSelected);
                    break;
                case Folder.Archiwum:
                    controller = GetKonstrukcjaViewButtonsController(isDocumentSelected);
                    break;
                default:
                    // Any Folder value without a case here throws a plain Exception, so a new
                    // folder needs its own case before the view can get button states for it.
                    throw new Exception("nieobsluzony folder");
            }

            //jesli jest na liscie akcje to wyłącz ją. (nadpisz kontroler)
            if (actionsToBlock != null && actionsToBlock.Contains(MainViewActionsEnum.ImportFromFile))
            {
                // Only ImportFromFile is checked, and any other value in actionsToBlock has no
                // effect. Every builder turns Import on, so this is the only place it can be
                // turned off. Example: Folder.Bin with actionsToBlock {ImportFromFile} returns the
                // Bin layout with Import hidden and disabled, while Delete and Restore from bin
                // still follow isDocumentSelected.
                controller.ImportBtnEnabled = false;
                controller.ImportBtnVisible = false;
            }
            // The override runs before the return, so a blocked action wins over the folder's own
            // layout.
            return controller;
        }

        /// <summary>
        /// Apart from the Temp points noted below, this layout has exactly the same flags as the
        /// Wyslane one: Show declaration and Print follow the selection, and Import is always on.
        /// </summary>
        private static MainViewButtonsController GetTempViewButtonsController(bool isDocumentSelected)
        {
            // In Temp, Move to bin stays visible and needs a selection. Restore from bin and Delete
            // are hidden here.
            return new MainViewButtonsController
                       {
                           DeleteBtnEnabled = false,
                           DeleteBtnVisible = false,
                           DeliveryNoteBtnEnabled = false,
                           DeliveryNoteBtnVisible = false,
                           ImportBtnEnabled = true,
                           ImportBtnVisible = true,
                           MoveToArchiveBtnEnabled = false,
                           MoveToArchiveBtnVisible = false,
                           MoveToBinBtnEnabled = isDocumentSelected,
                           MoveToBinBtnVisible = true,
                           MoveToImportedBtnEnabled = false,
                           MoveToImportedBtnVisible = false,
                           PrintBtnEnabled = isDocumentSelected,
                           PrintBtnVisible = true,
                           RestoreFromBinBtnEnabled = false,
                           RestoreFromBinBtnVisible = false,
                           SendBtnEnabled = false,
                           SendBtnVisible = false,
                           ShowDeclarationBtnEnabled = isDocumentSelected,
                           ShowDeclarationBtnVisible = true
                       };
        }


        /// <summary>
        /// Besides its Delete and Restore buttons, Bin is the only layout here that hides Move to
        /// bin.
        /// </summary>
        private static MainViewButtonsController GetBinViewButtonsController(bool isDocumentSelected)
        {
            // Bin is the only folder that shows Delete and Restore from bin, and both need a
            // selected document.
            return new MainViewButtonsController
                       {
                           DeleteBtnEnabled = isDocumentSelected,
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
                           PrintBtnEnabled = isDocumentSelected,
                           PrintBtnVisible = true,
                           RestoreFromBinBtnEnabled = isDocumentSelected,
                           RestoreFromBinBtnVisible = true,
                           SendBtnEnabled = false,
                           SendBtnVisible = false,
                           ShowDeclarationBtnEnabled = isDocumentSelected,
                           ShowDeclarationBtnVisible = true
                       };
        }


        /// <summary>
        /// Konstrukcja shows both Move to archive and Move to bin, and each is enabled only with a
        /// selection. It is the only layout in this class where Move to archive is visible.
        /// </summary>
        private static MainViewButtonsController GetKonstrukcjaViewButtonsController(bool isDocumentSelected)
        {
            return new MainViewButtonsController
            {
                DeleteBtnEnabled = false,
                DeleteBtnVisible = false,
                DeliveryNoteBtnEnabled = false,
                DeliveryNoteBtnVisible = false,
                ImportBtnEnabled = true,
                ImportBtnVisible = true,
                MoveToArchiveBtnEnabled = isDocumentSelected,
                MoveToArchiveBtnVisible = true,
                MoveToBinBtnEnabled = isDocumentSelected,
                MoveToBinBtnVisible = true,
                MoveToImportedBtnEnabled = false,
                MoveToImportedBtnVisible = false,
                PrintBtnEnabled = isDocumentSelected,
                PrintBtnVisible = true,
                RestoreFromBinBtnEnabled = false,
                RestoreFromBinBtnVisible = false,
                SendBtnEnabled = false,
                SendBtnVisible = false,
                ShowDeclarationBtnEnabled = isDocumentSelected,
                ShowDeclarationBtnVisible = true
            };
        }


        /// <summary>
        /// Wyslane shows the common set: Show declaration, Print and Move to bin, all needing a
        /// selection, plus an always-enabled Import. Send, Delete, Restore from bin, Move to
        /// archive, Move to imported and Delivery note stay hidden.
        /// </summary>
        private static MainViewButtonsController GetWyslaneViewButtonsController(bool isDocumentSelected)
        {
            return new MainViewButtonsController
            {
                DeleteBtnEnabled = false,
                DeleteBtnVisible = false,
                DeliveryNoteBtnEnabled = false,
                DeliveryNoteBtnVisible = false,
                ImportBtnEnabled = true,
                ImportBtnVisible = true,
                MoveToArchiveBtnEnabled = false,
                MoveToArchiveBtnVisible = false,
                MoveToBinBtnEnabled = isDocumentSelected,
                MoveToBinBtnVisible = true,
                MoveToImportedBtnEnabled = false,
                MoveToImportedBtnVisible = false,
                PrintBtnEnabled = isDocumentSelected,
                PrintBtnVisible = true,
                RestoreFromBinBtnEnabled = false,
                RestoreFromBinBtnVisible = false,
                SendBtnEnabled = false,
                SendBtnVisible = false,
                ShowDeclarationBtnEnabled = isDocumentSelected,
                ShowDeclarationBtnVisible = true
            };
        }


        /// <summary>
        /// UPO adds Move to imported to the common set. It is the only layout here that shows that
        /// button, and the button is enabled only when a document is selected.
        /// </summary>
        private static MainViewButtonsController GetUPOViewButtonsController(bool isDocumentSelected)
        {
            return new MainViewButtonsController
            {
                DeleteBtnEnabled = false,
                DeleteBtnVisible = false,
                DeliveryNoteBtnEnabled = false,
                DeliveryNoteBtnVisible = false,
                ImportBtnEnabled = true,
                ImportBtnVisible = true,
                MoveToArchiveBtnEnabled = false,
                MoveToArchiveBtnVisible = false,
                MoveToBinBtnEnabled = isDocumentSelected,
                MoveToBinBtnVisible = true,
                MoveToImportedBtnEnabled = isDocumentSelected,
                MoveToImportedBtnVisible = true,
                PrintBtnEnabled = isDocumentSelected,
                PrintBtnVisible = true,
                RestoreFromBinBtnEnabled = false,
                RestoreFromBinBtnVisible = false,
                SendBtnEnabled = false,
                SendBtnVisible = false,
                ShowDeclarationBtnEnabled = isDocumentSelected,
                ShowDeclarationBtnVisible = true
            };
        }



        /// <summary>
        /// DoWyslania is the only layout that shows Send. Send is enabled even when no document is
        /// selected, unlike the other document buttons in this layout, which still follow
        /// isDocumentSelected.
        /// </summary>
        private static MainViewButtonsController GetDoWyslaniaViewButtonsController(bool isDocumentSelected)
        {
            return new MainViewButtonsController
                       {
                           DeleteBtnEnabled = false,
                           DeleteBtnVisible = false,
                           DeliveryNoteBtnEnabled = false,
                           DeliveryNoteBtnVisible = false,
                           ImportBtnEnabled = true,
                           ImportBtnVisible = true,
                           MoveToArchiveBtnEnabled = false,
                           MoveToArchiveBtnVisible = false,
                           MoveToBinBtnEnabled = isDocumentSelected,
                           MoveToBinBtnVisible = true,
                           MoveToImportedBtnEnabled = false,
                           MoveToImportedBtnVisible = false,
                           PrintBtnEnabled = isDocumentSelected,
                           PrintBtnVisible = true,
                           RestoreFromBinBtnEnabled = false,
                           RestoreFromBinBtnVisible = false,
                           SendBtnEnabled = true,
                           SendBtnVisible = true,
                           ShowDeclarationBtnEnabled = isDocumentSelected,
                           ShowDeclarationBtnVisible = true
                       };
        }

        /// <summary>
        /// This layout is the common set plus a Delivery note button, which is visible and enabled
        /// only with a selection. It is the only builder here that makes Delivery note visible.
        /// </summary>
        private static MainViewButtonsController GetDelivberyNoteViewButtonsController(bool isDocumentSelected)
        {
            return new MainViewButtonsController
                       {
                           DeleteBtnEnabled = false,
                           DeleteBtnVisible = false,
                           DeliveryNoteBtnEnabled = isDocumentSelected,
                           DeliveryNoteBtnVisible = true,
                           ImportBtnEnabled = true,
                           ImportBtnVisible = true,
                           MoveToArchiveBtnEnabled = false,
                           MoveToArchiveBtnVisible = false,
                           MoveToBinBtnEnabled = isDocumentSelected,
                           MoveToBinBtnVisible = true,
                           MoveToImportedBtnEnabled = false,
                           MoveToImportedBtnVisible = false,
                           PrintBtnEnabled = isDocumentSelected,
                           PrintBtnVisible = true,
                           RestoreFromBinBtnEnabled = false,
                           RestoreFromBinBtnVisible = false,
                           SendBtnEnabled = false,
                           SendBtnVisible = false,
                           ShowDeclarationBtnEnabled = isDocumentSelected,
                           ShowDeclarationBtnVisible = true
                       };
        }
    }
}
