/*
 * Works out which main-view toolbar buttons and menus are shown and which can be clicked, from the
 * current folder and whether a declaration is selected. MainViewButtonsController only carries
 * paired Enabled and Visible flags. GetMainViewButtonsController picks one of ten private builders
 * by folder, each returning a fresh instance, and then hides and disables any actions the caller
 * asks to block. In every builder, each per-declaration button offered in that folder is visible
 * but enabled only when a declaration is selected, while buttons not offered are both hidden and
 * disabled. Import, Tools and Taxpayer start visible and enabled in every folder and are turned
 * off only through the block list.
 */
using System;
using System.Linq;
using eDeklaracje.Entities;
using eDeklaracje.Common;

namespace eDeklaracje.Presentation
{
    /// <summary>
    /// Holds settable flags and nothing else. Each of the nineteen controls has one Enabled and one
    /// Visible flag, and every builder in the factory assigns all thirty-eight explicitly. An
    /// instance created without an initializer would have every flag at the bool default of false,
    /// so all controls would be hidden and disabled. The factory sets it up and the caller reads
    /// it.
    /// </summary>
    public class MainViewButtonsController
    {
        /// <summary>
        /// Enabled flags decide whether a control accepts clicks. In the builders, every
        /// per-declaration button that a folder offers takes the value of isDeclarationSelected, so
        /// it becomes clickable only once a declaration is selected. Buttons the folder does not
        /// offer are false here and also false in their Visible counterpart.
        /// </summary>
        public bool ImportBtnEnabled { get; set; }
        public bool SignBtnEnabled { get; set; }
        public bool SendBtnEnabled { get; set; }
        public bool DeliveryNoteBtnEnabled { get; set; }
        public bool MoveToArchiveBtnEnabled { get; set; }
        public bool MoveToDraftsBtnEnabled { get; set; }
        public bool MoveFromDraftsBtnEnabled { get; set; }
        public bool RevokeSignatureBtnEnabled { get; set; }
        public bool MoveToImportedBtnEnabled { get; set; }
        public bool CopyToImportedBtnEnabled { get; set; }
        public bool MoveToBinBtnEnabled { get; set; }
        public bool RestoreFromBinBtnEnabled { get; set; }
        public bool DeleteBtnEnabled { get; set; }
        public bool PrintBtnEnabled { get; set; }
        public bool ShowDeclarationBtnEnabled { get; set; }
        public bool ShowXmlDeclarationBtnEnabled { get; set; }
        public bool SaveXmlBtnEnabled { get; set; }
        /// <summary>
        /// The two menu flags are set to true by every builder. Only the Taxpayer and Tools entries
        /// of actionsToBlock in the factory clear them, together with their Visible pair below.
        /// </summary>
        public bool TaxPayerMenuEnabled { get; set; }
        public bool ToolsMenuEnabled { get; set; }

        /// <summary>
        /// Visible flags never depend on isDeclarationSelected in any builder. They fix which
        /// controls a folder shows, so selecting or deselecting a declaration changes only Enabled
        /// values and leaves the set of shown controls unchanged. A control that is visible but
        /// disabled is one the folder offers while nothing is selected.
        /// </summary>
        public bool ImportBtnVisible { get; set; }
        public bool SignBtnVisible { get; set; }
        public bool SendBtnVisible { get; set; }
        public bool DeliveryNoteBtnVisible { get; set; }
        public bool MoveToArchiveBtnVisible { get; set; }
        public bool MoveToDraftsBtnVisible { get; set; }
        public bool MoveFromDraftsBtnVisible { get; set; }
        public bool RevokeSignatureBtnVisible { get; set; }
        public bool MoveToImportedBtnVisible { get; set; }
        public bool CopyToImportedBtnVisible { get; set; }
        public bool MoveToBinBtnVisible { get; set; }
        public bool RestoreFromBinBtnVisible { get; set; }
        public bool DeleteBtnVisible { get; set; }
        public bool PrintBtnVisible { get; set; }
        public bool ShowDeclarationBtnVisible { get; set; }
        public bool ShowXmlDeclarationBtnVisible { get; set; }
        public bool SaveXmlBtnVisible { get; set; }
        public bool TaxPayerMenuVisible { get; set; }
        public bool ToolsMenuVisible { get; set; }
    }

    public static class MainViewButtonsControllerFactory
    {
        /// <summary>
        /// Builds the state for one folder and then applies the block list, in that order, so
        /// blocking always wins over what the builder chose. Because actionsToBlock is a params
        /// array, calling with no extra arguments gives an empty array and blocks nothing. Example:
        /// Folder.Signed with isDeclarationSelected false and Tools blocked gives Send and
        /// RevokeSignature visible but disabled, with the Tools menu hidden and disabled and the
        /// Taxpayer menu untouched. Any folder without a case throws instead of returning.
        /// </summary>
        public static MainViewButtonsController GetMainViewButtonsController(Folder folder, bool isDeclarationSelected, params MainViewActionsEnum[] actionsToBlock)
        {
            // Each case either assigns this or throws, so it is definitely assigned when blocking
            // starts.
            MainViewButtonsController toReturn;
            // The builders keep the folder names of another version; each serves the stored folder
            // whose actions it offers (e.g. signing in Imported, sending in Signed, the delivery
            // note in Sent, deleting and restoring in Bin).
            switch (folder)
            {
                // The top-level folder gets the builder that offers moving to the bin and copying
                // to Imported, along with the common show, print and save buttons.
                case Folder.Top:
                    {
                        toReturn = GetController_Top(isDeclarationSelected);
                        break;
                    }
                // The bin folder is served by the only builder that offers Delete and
                // RestoreFromBin.
                case Folder.Bin:
                    {
                        toReturn = GetController_Removed(isDeclarationSelected);
                        break;
                    }
                case Folder.Confirmed:
                    {
                        toReturn = GetController_AcceptedAll(isDeclarationSelected);
                        break;
                    }
                case Folder.AcceptedSent:
                    {
                        toReturn = GetController_AcceptedSent(isDeclarationSelected);
                        break;
                    }
                // Folder.Error gets the builder whose only folder-specific button is
                // MoveToImported.
                case Folder.Error:
                    {
                        toReturn = GetController_Imported(isDeclarationSelected);
                        break;
                    }
                case Folder.Imported:
                    {
                        toReturn = GetController_Drafts(isDeclarationSelected);
                        break;
                    }
                case Folder.Sent:
                    {
                        toReturn = GetController_Signed(isDeclarationSelected);
                        break;
                    }
                case Folder.Signed:
                    {
                        toReturn = GetController_AcceptedSigned(isDeclarationSelected);
                        break;
                    }
                case Folder.Drafts:
                    {
                        toReturn = GetController_Bin(isDeclarationSelected);
                        break;
                    }
                case Folder.Archive:
                    {
                        toReturn = GetController_Archive(isDeclarationSelected);
                        break;
                    }
                // This is reached for any Folder value not listed above, for example an integer
                // cast to Folder. It throws a plain System.Exception whose message carries the
                // value's ToString text, so the blocking step below never runs for it.
                default:
                    {
                        throw new System.Exception("Invalid Folder: " + folder.ToString() + ".");
                    }
            }

            // An explicit null passed in place of the params array is skipped here rather than
            // failing in Contains. Contains is the LINQ extension, a linear scan of the array.
            // Duplicate entries clear the same flags again with no further effect. Enum values
            // other than the three tested below leave the controller unchanged.
            if (actionsToBlock != null)
            {
                // Blocking clears both flags, so the control disappears rather than just greying
                // out. Example: Folder.Top with ImportDeclaration blocked ends with
                // ImportBtnEnabled and ImportBtnVisible both false, while MoveToBin,
                // CopyToImported and the view buttons keep the builder's values.
                if (actionsToBlock.Contains(MainViewActionsEnum.ImportDeclaration))
                {
                    toReturn.ImportBtnEnabled = false;
                    toReturn.ImportBtnVisible = false;                    
                }
                // The Tools and Taxpayer checks work like the Import check. Each affects only its
                // own menu pair, so blocking one leaves the other menu as the builder set it,
                // which is visible and enabled in every builder.
                if (actionsToBlock.Contains(MainViewActionsEnum.Tools))
                {
                    toReturn.ToolsMenuEnabled = false;
                    toReturn.ToolsMenuVisible = false;
                }
                if (actionsToBlock.Contains(MainViewActionsEnum.Taxpayer))
                {
                    toReturn.TaxPayerMenuEnabled = false;
                    toReturn.TaxPayerMenuVisible = false;
                }
            }

            // Every builder creates its own instance with new, so the caller gets an object that
            // no other call shares and may change it freely.
            return toReturn;
        }

        /// <summary>
        /// This builder is used for Folder.Top. Besides the common show, show-XML, save-XML and
        /// print buttons, it offers MoveToBin and CopyToImported, both gated by
        /// isDeclarationSelected. Delete, restore, sign, send, revoke, delivery note, archive and
        /// the drafts moves stay hidden. With nothing selected, the offered buttons show but are
        /// disabled.
        /// </summary>
        private static MainViewButtonsController GetController_Top(bool isDeclarationSelected)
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
                MoveToDraftsBtnEnabled = false,
                MoveToDraftsBtnVisible = false,
                MoveFromDraftsBtnEnabled = false,
                MoveFromDraftsBtnVisible = false,
                MoveToBinBtnEnabled = isDeclarationSelected,
                MoveToBinBtnVisible = true,
                RevokeSignatureBtnEnabled = false,
                RevokeSignatureBtnVisible = false,
                MoveToImportedBtnEnabled = false,
                MoveToImportedBtnVisible = false,
                CopyToImportedBtnEnabled = isDeclarationSelected,
                CopyToImportedBtnVisible = true,
                PrintBtnEnabled = isDeclarationSelected,
                PrintBtnVisible = true, 
                RestoreFromBinBtnEnabled = false,
                RestoreFromBinBtnVisible = false,
                SendBtnEnabled = false,
                SendBtnVisible = false, 
                ShowDeclarationBtnEnabled = isDeclarationSelected,
                ShowDeclarationBtnVisible = true,
                SignBtnEnabled = false,
                SignBtnVisible = false,
                ShowXmlDeclarationBtnEnabled = isDeclarationSelected,
                ShowXmlDeclarationBtnVisible = true,
                SaveXmlBtnEnabled = isDeclarationSelected,
                SaveXmlBtnVisible = true,
                ToolsMenuEnabled = true,
                ToolsMenuVisible = true,
                TaxPayerMenuEnabled = true,
                TaxPayerMenuVisible = true
            };
        }

        /// <summary>
        /// This builder is used for Folder.Bin. It is the only builder that offers Delete and
        /// RestoreFromBin, and the only one that hides and disables MoveToBin and leaves
        /// CopyToImported hidden. Example: with isDeclarationSelected true, Delete, RestoreFromBin,
        /// Print and the show and save buttons are all enabled. With it false, they stay visible
        /// but disabled.
        /// </summary>
        private static MainViewButtonsController GetController_Removed(bool isDeclarationSelected)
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
                MoveToDraftsBtnEnabled = false,
                MoveToDraftsBtnVisible = false,
                MoveFromDraftsBtnEnabled = false,
                MoveFromDraftsBtnVisible = false,
                MoveToBinBtnEnabled = false,
                MoveToBinBtnVisible = false,
                RevokeSignatureBtnEnabled = false,
                RevokeSignatureBtnVisible = false,
                MoveToImportedBtnEnabled = false,
                MoveToImportedBtnVisible = false,
                CopyToImportedBtnEnabled = false,
                CopyToImportedBtnVisible = false,
                PrintBtnEnabled = isDeclarationSelected,
                PrintBtnVisible = true, 
                RestoreFromBinBtnEnabled = isDeclarationSelected,
                RestoreFromBinBtnVisible = true,
                SendBtnEnabled = false,
                SendBtnVisible = false, 
                ShowDeclarationBtnEnabled = isDeclarationSelected,
                ShowDeclarationBtnVisible = true,
                SignBtnEnabled = false,
                SignBtnVisible = false,
                ShowXmlDeclarationBtnEnabled = isDeclarationSelected,
                ShowXmlDeclarationBtnVisible = true,
                SaveXmlBtnEnabled = isDeclarationSelected,
                SaveXmlBtnVisible = true,
                ToolsMenuEnabled = true,
                ToolsMenuVisible = true,
                TaxPayerMenuEnabled = true,
                TaxPayerMenuVisible = true
            };
        }

        /// <summary>
        /// This builder is used for Folder.Confirmed. It is the only builder that offers
        /// MoveToArchive. Along with it, it offers MoveToBin and CopyToImported, which makes it the
        /// widest set of move actions of any folder. Sign, send, revoke, delivery note, delete and
        /// restore stay hidden.
        /// </summary>
        private static MainViewButtonsController GetController_AcceptedAll(bool isDeclarationSelected)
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
                MoveToDraftsBtnEnabled = false,
                MoveToDraftsBtnVisible = false,
                MoveFromDraftsBtnEnabled = false,
                MoveFromDraftsBtnVisible = false,
                MoveToBinBtnEnabled = isDeclarationSelected,
                MoveToBinBtnVisible = true,
                RevokeSignatureBtnEnabled = false,
                RevokeSignatureBtnVisible = false,
                MoveToImportedBtnEnabled = false,
                MoveToImportedBtnVisible = false,
                CopyToImportedBtnEnabled = isDeclarationSelected,
                CopyToImportedBtnVisible = true,
                PrintBtnEnabled = isDeclarationSelected,
                PrintBtnVisible = true, 
                RestoreFromBinBtnEnabled = false,
                RestoreFromBinBtnVisible = false,
                SendBtnEnabled = false,
                SendBtnVisible = false, 
                ShowDeclarationBtnEnabled = isDeclarationSelected,
                ShowDeclarationBtnVisible = true,
                SignBtnEnabled = false,
                SignBtnVisible = false,
                ShowXmlDeclarationBtnEnabled = isDeclarationSelected,
                ShowXmlDeclarationBtnVisible = true,
                SaveXmlBtnEnabled = isDeclarationSelected,
                SaveXmlBtnVisible = true,
                ToolsMenuEnabled = true,
                ToolsMenuVisible = true,
                TaxPayerMenuEnabled = true,
                TaxPayerMenuVisible = true
            };
        }

        /// <summary>
        /// This builder is used for Folder.AcceptedSent. Beyond the common show, save and print
        /// buttons, it offers only MoveToBin. It sets exactly the same flags as
        /// GetController_Archive, so a change meant for both folders has to be made in both
        /// builders.
        /// </summary>
        private static MainViewButtonsController GetController_AcceptedSent(bool isDeclarationSelected)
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
                MoveToDraftsBtnEnabled = false,
                MoveToDraftsBtnVisible = false,
                MoveFromDraftsBtnEnabled = false,
                MoveFromDraftsBtnVisible = false,
                MoveToBinBtnEnabled = isDeclarationSelected,
                MoveToBinBtnVisible = true,
                RevokeSignatureBtnEnabled = false,
                RevokeSignatureBtnVisible = false,
                MoveToImportedBtnEnabled = false,
                MoveToImportedBtnVisible = false,
                CopyToImportedBtnEnabled = false,
                CopyToImportedBtnVisible = false,
                PrintBtnEnabled = isDeclarationSelected,
                PrintBtnVisible = true, 
                RestoreFromBinBtnEnabled = false,
                RestoreFromBinBtnVisible = false,
                SendBtnEnabled = false,
                SendBtnVisible = false, 
                ShowDeclarationBtnEnabled = isDeclarationSelected,
                ShowDeclarationBtnVisible = true,
                SignBtnEnabled = false,
                SignBtnVisible = false,
                ShowXmlDeclarationBtnEnabled = isDeclarationSelected,
                ShowXmlDeclarationBtnVisible = true,
                SaveXmlBtnEnabled = isDeclarationSelected,
                SaveXmlBtnVisible = true,
                ToolsMenuEnabled = true,
                ToolsMenuVisible = true,
                TaxPayerMenuEnabled = true,
                TaxPayerMenuVisible = true
            };
        }

        /// <summary>
        /// This builder is used for Folder.Archive. Its flags match GetController_AcceptedSent one
        /// for one: only MoveToBin and the common show, save and print buttons are offered.
        /// Archiving again and copying to Imported stay hidden.
        /// </summary>
        private static MainViewButtonsController GetController_Archive(bool isDeclarationSelected)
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
                MoveToDraftsBtnEnabled = false,
                MoveToDraftsBtnVisible = false,
                MoveFromDraftsBtnEnabled = false,
                MoveFromDraftsBtnVisible = false,
                MoveToBinBtnEnabled = isDeclarationSelected,
                MoveToBinBtnVisible = true,
                RevokeSignatureBtnEnabled = false,
                RevokeSignatureBtnVisible = false,
                MoveToImportedBtnEnabled = false,
                MoveToImportedBtnVisible = false,
                CopyToImportedBtnEnabled = false,
                CopyToImportedBtnVisible = false,
                PrintBtnEnabled = isDeclarationSelected,
                PrintBtnVisible = true, 
                RestoreFromBinBtnEnabled = false,
                RestoreFromBinBtnVisible = false,
                SendBtnEnabled = false,
                SendBtnVisible = false, 
                ShowDeclarationBtnEnabled = isDeclarationSelected,
                ShowDeclarationBtnVisible = true,
                SignBtnEnabled = false,
                SignBtnVisible = false,
                ShowXmlDeclarationBtnEnabled = isDeclarationSelected,
                ShowXmlDeclarationBtnVisible = true,
                SaveXmlBtnEnabled = isDeclarationSelected,
                SaveXmlBtnVisible = true,
                ToolsMenuEnabled = true,
                ToolsMenuVisible = true,
                TaxPayerMenuEnabled = true,
                TaxPayerMenuVisible = true
            };
        }

        /// <summary>
        /// This builder is used for Folder.Error. It is the only builder that offers
        /// MoveToImported, gated by isDeclarationSelected like MoveToBin. Sign, send and every
        /// other folder-specific action stay hidden, so a declaration in this folder can only be
        /// moved, binned, viewed, saved or printed.
        /// </summary>
        private static MainViewButtonsController GetController_Imported(bool isDeclarationSelected)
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
                MoveToDraftsBtnEnabled = false,
                MoveToDraftsBtnVisible = false,
                MoveFromDraftsBtnEnabled = false,
                MoveFromDraftsBtnVisible = false,
                MoveToBinBtnEnabled = isDeclarationSelected,
                MoveToBinBtnVisible = true,
                RevokeSignatureBtnEnabled = false,
                RevokeSignatureBtnVisible = false,
                MoveToImportedBtnEnabled = isDeclarationSelected,
                MoveToImportedBtnVisible = true,
                CopyToImportedBtnEnabled = false,
                CopyToImportedBtnVisible = false,
                PrintBtnEnabled = isDeclarationSelected,
                PrintBtnVisible = true, 
                RestoreFromBinBtnEnabled = false,
                RestoreFromBinBtnVisible = false,
                SendBtnEnabled = false,
                SendBtnVisible = false, 
                ShowDeclarationBtnEnabled = isDeclarationSelected,
                ShowDeclarationBtnVisible = true,
                SignBtnEnabled = false,
                SignBtnVisible = false,
                ShowXmlDeclarationBtnEnabled = isDeclarationSelected,
                ShowXmlDeclarationBtnVisible = true,
                SaveXmlBtnEnabled = isDeclarationSelected,
                SaveXmlBtnVisible = true,
                ToolsMenuEnabled = true,
                ToolsMenuVisible = true,
                TaxPayerMenuEnabled = true,
                TaxPayerMenuVisible = true
            };
        }

        /// <summary>
        /// This builder is used for Folder.Sent. It is the only builder that offers DeliveryNote,
        /// alongside MoveToBin and the common buttons. Send, sign and revoke are hidden here, so a
        /// declaration in this folder cannot be sent or re-signed from the main view.
        /// </summary>
        private static MainViewButtonsController GetController_Signed(bool isDeclarationSelected)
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
                MoveToDraftsBtnEnabled = false,
                MoveToDraftsBtnVisible = false,
                MoveFromDraftsBtnEnabled = false,
                MoveFromDraftsBtnVisible = false,
                MoveToBinBtnEnabled = isDeclarationSelected,
                MoveToBinBtnVisible = true,
                RevokeSignatureBtnEnabled = false,
                RevokeSignatureBtnVisible = false,
                MoveToImportedBtnEnabled = false,
                MoveToImportedBtnVisible = false,
                CopyToImportedBtnEnabled = false,
                CopyToImportedBtnVisible = false,
                PrintBtnEnabled = isDeclarationSelected,
                PrintBtnVisible = true, 
                RestoreFromBinBtnEnabled = false,
                RestoreFromBinBtnVisible = false,
                SendBtnEnabled = false,
                SendBtnVisible = false, 
                ShowDeclarationBtnEnabled = isDeclarationSelected,
                ShowDeclarationBtnVisible = true,
                SignBtnEnabled = false,
                SignBtnVisible = false,
                ShowXmlDeclarationBtnEnabled = isDeclarationSelected,
                ShowXmlDeclarationBtnVisible = true,
                SaveXmlBtnEnabled = isDeclarationSelected,
                SaveXmlBtnVisible = true,
                ToolsMenuEnabled = true,
                ToolsMenuVisible = true,
                TaxPayerMenuEnabled = true,
                TaxPayerMenuVisible = true
            };
        }

        /// <summary>
        /// This builder is used for Folder.Imported. It is the only builder that offers Sign and
        /// MoveToDrafts, both gated by isDeclarationSelected. Send and RevokeSignature stay hidden
        /// here and appear only in the builder used for Folder.Signed.
        /// </summary>
        private static MainViewButtonsController GetController_Drafts(bool isDeclarationSelected)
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
                MoveToDraftsBtnEnabled = isDeclarationSelected,
                MoveToDraftsBtnVisible = true,
                MoveFromDraftsBtnEnabled = false,
                MoveFromDraftsBtnVisible = false,
                MoveToBinBtnEnabled = isDeclarationSelected,
                MoveToBinBtnVisible = true,
                RevokeSignatureBtnEnabled = false,
                RevokeSignatureBtnVisible = false,
                MoveToImportedBtnEnabled = false,
                MoveToImportedBtnVisible = false,
                CopyToImportedBtnEnabled = false,
                CopyToImportedBtnVisible = false,
                PrintBtnEnabled = isDeclarationSelected,
                PrintBtnVisible = true, 
                RestoreFromBinBtnEnabled = false,
                RestoreFromBinBtnVisible = false,
                SendBtnEnabled = false,
                SendBtnVisible = false, 
                ShowDeclarationBtnEnabled = isDeclarationSelected,
                ShowDeclarationBtnVisible = true,
                SignBtnEnabled = isDeclarationSelected,
                SignBtnVisible = true,
                ShowXmlDeclarationBtnEnabled = isDeclarationSelected,
                ShowXmlDeclarationBtnVisible = true,
                SaveXmlBtnEnabled = isDeclarationSelected,
                SaveXmlBtnVisible = true,
                ToolsMenuEnabled = true,
                ToolsMenuVisible = true,
                TaxPayerMenuEnabled = true,
                TaxPayerMenuVisible = true
            };
        }

        /// <summary>
        /// This builder is used for Folder.Signed. It is the only builder that offers Send and
        /// RevokeSignature. Example: with a declaration selected, both are enabled next to
        /// MoveToBin and the common buttons. With none selected, they stay visible but disabled.
        /// Sign stays hidden here.
        /// </summary>
        private static MainViewButtonsController GetController_AcceptedSigned(bool isDeclarationSelected)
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
                MoveToDraftsBtnEnabled = false,
                MoveToDraftsBtnVisible = false,
                MoveFromDraftsBtnEnabled = false,
                MoveFromDraftsBtnVisible = false,
                MoveToBinBtnEnabled = isDeclarationSelected,
                MoveToBinBtnVisible = true,
                RevokeSignatureBtnEnabled = isDeclarationSelected,
                RevokeSignatureBtnVisible = true,
                MoveToImportedBtnEnabled = false,
                MoveToImportedBtnVisible = false,
                CopyToImportedBtnEnabled = false,
                CopyToImportedBtnVisible = false,
                PrintBtnEnabled = isDeclarationSelected,
                PrintBtnVisible = true, 
                RestoreFromBinBtnEnabled = false,
                RestoreFromBinBtnVisible = false,
                SendBtnEnabled = isDeclarationSelected,
                SendBtnVisible = true, 
                ShowDeclarationBtnEnabled = isDeclarationSelected,
                ShowDeclarationBtnVisible = true,
                SignBtnEnabled = false,
                SignBtnVisible = false,
                ShowXmlDeclarationBtnEnabled = isDeclarationSelected,
                ShowXmlDeclarationBtnVisible = true,
                SaveXmlBtnEnabled = isDeclarationSelected,
                SaveXmlBtnVisible = true,
                ToolsMenuEnabled = true,
                ToolsMenuVisible = true,
                TaxPayerMenuEnabled = true,
                TaxPayerMenuVisible = true
            };
        }

        /// <summary>
        /// This builder is used for Folder.Drafts. It is the only builder that offers
        /// MoveFromDrafts, next to MoveToBin and the common show, save and print buttons. Sign,
        /// send and delete stay hidden, so a declaration in this folder must be moved out before
        /// any of those become available.
        /// </summary>
        private static MainViewButtonsController GetController_Bin(bool isDeclarationSelected)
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
                MoveToDraftsBtnEnabled = false,
                MoveToDraftsBtnVisible = false,
                MoveFromDraftsBtnEnabled = isDeclarationSelected,
                MoveFromDraftsBtnVisible = true,
                MoveToBinBtnEnabled = isDeclarationSelected,
                MoveToBinBtnVisible = true,
                RevokeSignatureBtnEnabled = false,
                RevokeSignatureBtnVisible = false,
                MoveToImportedBtnEnabled = false,
                MoveToImportedBtnVisible = false,
                CopyToImportedBtnEnabled = false,
                CopyToImportedBtnVisible = false,
                PrintBtnEnabled = isDeclarationSelected,
                PrintBtnVisible = true, 
                RestoreFromBinBtnEnabled = false,
                RestoreFromBinBtnVisible = false,
                SendBtnEnabled = false,
                SendBtnVisible = false, 
                ShowDeclarationBtnEnabled = isDeclarationSelected,
                ShowDeclarationBtnVisible = true,
                SignBtnEnabled = false,
                SignBtnVisible = false,
                ShowXmlDeclarationBtnEnabled = isDeclarationSelected,
                ShowXmlDeclarationBtnVisible = true,
                SaveXmlBtnEnabled = isDeclarationSelected,
                SaveXmlBtnVisible = true,
                ToolsMenuEnabled = true,
                ToolsMenuVisible = true,
                TaxPayerMenuEnabled = true,
                TaxPayerMenuVisible = true
            };
        }
    }
}
