/*
 * Maps a folder from the Folder enum, plus whether a document is selected, to a newly built
 * MainViewButtonsController. The public entry switches on the folder and hands off to one private
 * builder per folder. Each builder returns a fresh object initializer, and no state is shared
 * between calls. Across all builders, Import is always shown and enabled, while Print and
 * ShowDeclaration are always shown but enabled only when a document is selected. Every hidden
 * button is also disabled. The folders differ in their specific actions: Sign appears only in
 * imported, Send and RevokeSignature only in signed, and Delete and RestoreFromBin only in the
 * bin.
 */
using eDeklaracje.Entities;

namespace FenvoFen.Presentation.Module
{
	/// <summary>
	/// The class is stateless, so results depend only on the two arguments. The same inputs always
	/// give equal flag values in a new instance, so a caller may keep or rebuild the result freely.
	/// </summary>
	public static class MainViewButtonsControllerFactory
	{
		/// <summary>
		/// Any Folder value outside the ten listed cases throws System.Exception with the message
		/// "invalid folder" instead of returning a default layout. For example, (FolderSigned,
		/// false) gives Send and RevokeSignature visible but disabled, while Import and
		/// ShowCertificate stay enabled.
		/// </summary>
		public static MainViewButtonsController GetMainViewButtonsController( Folder folder, bool isDocumentSelected )
		{
			MainViewButtonsController controller;
			// Each case assigns controller once and breaks, and the default throws. This
			// guarantees controller is definitely assigned by the time the return is reached.
			switch ( folder )
			{
			case Folder.FolderArchive:
				controller = GetControllerForFolderArchive( isDocumentSelected );
				break;
			case Folder.FolderBin:
				controller = GetControllerForFolderBin( isDocumentSelected );
				break;
			case Folder.FolderConfirmed:
				controller = GetControllerForFolderConfirmed( isDocumentSelected );
				break;
			case Folder.FolderCurrent:
				controller = GetControllerForFolderCurrent( isDocumentSelected );
				break;
			case Folder.FolderError:
				controller = GetControllerForFolderError( isDocumentSelected );
				break;
			case Folder.FolderImported:
				controller = GetControllerForFolderImported( isDocumentSelected );
				break;
			case Folder.FolderSent:
				controller = GetControllerForFolderSent( isDocumentSelected );
				break;
			case Folder.FolderSigned:
				controller = GetControllerForFolderSigned( isDocumentSelected );
				break;
			case Folder.FolderDrafts:
				controller = GetControllerForFolderDrafts( isDocumentSelected );
				break;
			case Folder.FolderPartial:
				controller = GetControllerForFolderPartial( isDocumentSelected );
				break;
			// Throwing here means a caller never receives a controller with every flag left at its
			// false default for a folder that has no case.
			default:
				throw new System.Exception( "invalid folder" );
			}
			return controller;
		}

		#region Private Methods

		/// <summary>
		/// In archive, a selected document can be moved to the bin, copied to imported, printed or
		/// shown. MoveToArchive is hidden. Import and ShowCertificate are enabled whether or not a
		/// document is selected.
		/// </summary>
		private static MainViewButtonsController GetControllerForFolderArchive( bool isDocumentSelected )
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
				MoveToBinBtnEnabled = isDocumentSelected,
				MoveToBinBtnVisible = true,
				RevokeSignatureBtnEnabled = false,
				RevokeSignatureBtnVisible = false,
				MoveToImportedBtnEnabled = false,
				MoveToImportedBtnVisible = false,
				CopyToImportedBtnEnabled = isDocumentSelected,
				CopyToImportedBtnVisible = true,
				PrintBtnEnabled = isDocumentSelected,
				PrintBtnVisible = true,
				RestoreFromBinBtnEnabled = false,
				RestoreFromBinBtnVisible = false,
				SendBtnEnabled = false,
				SendBtnVisible = false,
				ShowDeclarationBtnEnabled = isDocumentSelected,
				ShowDeclarationBtnVisible = true,
				SignBtnEnabled = false,
				SignBtnVisible = false,
				ShowCertificateBtnEnabled = true,
				ShowCertificateBtnVisible = true,
			};
		}

		/// <summary>
		/// Bin is the only folder that hides MoveToBin; Delete and RestoreFromBin are shown in its
		/// place. CopyToImported is hidden here, unlike in archive and confirmed. With
		/// isDocumentSelected true, Delete, RestoreFromBin, Print and ShowDeclaration are enabled.
		/// With false, only Import and ShowCertificate are enabled.
		/// </summary>
		private static MainViewButtonsController GetControllerForFolderBin( bool isDocumentSelected )
		{
			return new MainViewButtonsController()
			{
				DeleteBtnEnabled = isDocumentSelected,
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
				PrintBtnEnabled = isDocumentSelected,
				PrintBtnVisible = true,
				RestoreFromBinBtnEnabled = isDocumentSelected,
				RestoreFromBinBtnVisible = true,
				SendBtnEnabled = false,
				SendBtnVisible = false,
				ShowDeclarationBtnEnabled = isDocumentSelected,
				ShowDeclarationBtnVisible = true,
				SignBtnEnabled = false,
				SignBtnVisible = false,
				ShowCertificateBtnEnabled = true,
				ShowCertificateBtnVisible = true,
			};
		}

		/// <summary>
		/// Confirmed is the only folder offering MoveToArchive. It also shows MoveToBin and
		/// CopyToImported, each enabled only when a document is selected. For example, with no
		/// selection, MoveToArchive is visible but disabled.
		/// </summary>
		private static MainViewButtonsController GetControllerForFolderConfirmed( bool isDocumentSelected )
		{
			return new MainViewButtonsController()
			{
				DeleteBtnEnabled = false,
				DeleteBtnVisible = false,
				DeliveryNoteBtnEnabled = false,
				DeliveryNoteBtnVisible = false,
				ImportBtnEnabled = true,
				ImportBtnVisible = true,
				MoveToArchiveBtnEnabled = isDocumentSelected,
				MoveToArchiveBtnVisible = true,
				MoveToDraftsBtnEnabled = false,
				MoveToDraftsBtnVisible = false,
				MoveFromDraftsBtnEnabled = false,
				MoveFromDraftsBtnVisible = false,
				MoveToBinBtnEnabled = isDocumentSelected,
				MoveToBinBtnVisible = true,
				RevokeSignatureBtnEnabled = false,
				RevokeSignatureBtnVisible = false,
				MoveToImportedBtnEnabled = false,
				MoveToImportedBtnVisible = false,
				CopyToImportedBtnEnabled = isDocumentSelected,
				CopyToImportedBtnVisible = true,
				PrintBtnEnabled = isDocumentSelected,
				PrintBtnVisible = true,
				RestoreFromBinBtnEnabled = false,
				RestoreFromBinBtnVisible = false,
				SendBtnEnabled = false,
				SendBtnVisible = false,
				ShowDeclarationBtnEnabled = isDocumentSelected,
				ShowDeclarationBtnVisible = true,
				SignBtnEnabled = false,
				SignBtnVisible = false,
				ShowCertificateBtnEnabled = true,
				ShowCertificateBtnVisible = true,
			};
		}

		/// <summary>
		/// Current assigns no ShowCertificate flags, so that button keeps the false default and
		/// stays hidden and disabled. Besides Import, only MoveToBin, Print and ShowDeclaration are
		/// shown. The resulting flags are identical to those from the partial builder.
		/// </summary>
		private static MainViewButtonsController GetControllerForFolderCurrent( bool isDocumentSelected )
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
				MoveToBinBtnEnabled = isDocumentSelected,
				MoveToBinBtnVisible = true,
				RevokeSignatureBtnEnabled = false,
				RevokeSignatureBtnVisible = false,
				MoveToImportedBtnEnabled = false,
				MoveToImportedBtnVisible = false,
				CopyToImportedBtnEnabled = false,
				CopyToImportedBtnVisible = false,
				PrintBtnEnabled = isDocumentSelected,
				PrintBtnVisible = true,
				RestoreFromBinBtnEnabled = false,
				RestoreFromBinBtnVisible = false,
				SendBtnEnabled = false,
				SendBtnVisible = false,
				ShowDeclarationBtnEnabled = isDocumentSelected,
				ShowDeclarationBtnVisible = true,
				SignBtnEnabled = false,
				SignBtnVisible = false
			};
		}

		/// <summary>
		/// Error is the only folder that shows MoveToImported, which is enabled when a document is
		/// selected. It appears alongside MoveToBin, Print and ShowDeclaration, and ShowCertificate
		/// is shown and enabled.
		/// </summary>
		private static MainViewButtonsController GetControllerForFolderError( bool isDocumentSelected )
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
				MoveToBinBtnEnabled = isDocumentSelected,
				MoveToBinBtnVisible = true,
				RevokeSignatureBtnEnabled = false,
				RevokeSignatureBtnVisible = false,
				MoveToImportedBtnEnabled = isDocumentSelected,
				MoveToImportedBtnVisible = true,
				CopyToImportedBtnEnabled = false,
				CopyToImportedBtnVisible = false,
				PrintBtnEnabled = isDocumentSelected,
				PrintBtnVisible = true,
				RestoreFromBinBtnEnabled = false,
				RestoreFromBinBtnVisible = false,
				SendBtnEnabled = false,
				SendBtnVisible = false,
				ShowDeclarationBtnEnabled = isDocumentSelected,
				ShowDeclarationBtnVisible = true,
				SignBtnEnabled = false,
				SignBtnVisible = false,
				ShowCertificateBtnEnabled = true,
				ShowCertificateBtnVisible = true,
			};
		}

		/// <summary>
		/// Imported is the only folder where Sign is shown, together with MoveToDrafts, and both
		/// are enabled only when a document is selected. ShowCertificate is not assigned, so it
		/// stays hidden and disabled. For example, with no selection, only Import is enabled, while
		/// Sign, MoveToDrafts, MoveToBin, Print and ShowDeclaration are visible but disabled.
		/// </summary>
		private static MainViewButtonsController GetControllerForFolderImported( bool isDocumentSelected )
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
				MoveToDraftsBtnEnabled = isDocumentSelected,
				MoveToDraftsBtnVisible = true,
				MoveFromDraftsBtnEnabled = false,
				MoveFromDraftsBtnVisible = false,
				MoveToBinBtnEnabled = isDocumentSelected,
				MoveToBinBtnVisible = true,
				RevokeSignatureBtnEnabled = false,
				RevokeSignatureBtnVisible = false,
				MoveToImportedBtnEnabled = false,
				MoveToImportedBtnVisible = false,
				CopyToImportedBtnEnabled = false,
				CopyToImportedBtnVisible = false,
				PrintBtnEnabled = isDocumentSelected,
				PrintBtnVisible = true,
				RestoreFromBinBtnEnabled = false,
				RestoreFromBinBtnVisible = false,
				SendBtnEnabled = false,
				SendBtnVisible = false,
				ShowDeclarationBtnEnabled = isDocumentSelected,
				ShowDeclarationBtnVisible = true,
				SignBtnEnabled = isDocumentSelected,
				SignBtnVisible = true
			};
		}

		/// <summary>
		/// Sent is the only folder that shows DeliveryNote, which is enabled when a document is
		/// selected. Send is hidden here; it is shown only in signed.
		/// </summary>
		private static MainViewButtonsController GetControllerForFolderSent( bool isDocumentSelected )
		{
			return new MainViewButtonsController()
			{
				DeleteBtnEnabled = false,
				DeleteBtnVisible = false,
				DeliveryNoteBtnEnabled = isDocumentSelected,
				DeliveryNoteBtnVisible = true,
				ImportBtnEnabled = true,
				ImportBtnVisible = true,
				MoveToArchiveBtnEnabled = false,
				MoveToArchiveBtnVisible = false,
				MoveToDraftsBtnEnabled = false,
				MoveToDraftsBtnVisible = false,
				MoveFromDraftsBtnEnabled = false,
				MoveFromDraftsBtnVisible = false,
				MoveToBinBtnEnabled = isDocumentSelected,
				MoveToBinBtnVisible = true,
				RevokeSignatureBtnEnabled = false,
				RevokeSignatureBtnVisible = false,
				MoveToImportedBtnEnabled = false,
				MoveToImportedBtnVisible = false,
				CopyToImportedBtnEnabled = false,
				CopyToImportedBtnVisible = false,
				PrintBtnEnabled = isDocumentSelected,
				PrintBtnVisible = true,
				RestoreFromBinBtnEnabled = false,
				RestoreFromBinBtnVisible = false,
				SendBtnEnabled = false,
				SendBtnVisible = false,
				ShowDeclarationBtnEnabled = isDocumentSelected,
				ShowDeclarationBtnVisible = true,
				SignBtnEnabled = false,
				SignBtnVisible = false,
				ShowCertificateBtnEnabled = true,
				ShowCertificateBtnVisible = true,
			};
		}

		/// <summary>
		/// Signed shows Send and RevokeSignature, both enabled only when a document is selected,
		/// while Sign is hidden. ShowCertificate is shown and enabled. With a selection, Send,
		/// RevokeSignature, MoveToBin, Print, ShowDeclaration, Import and ShowCertificate are all
		/// enabled.
		/// </summary>
		private static MainViewButtonsController GetControllerForFolderSigned( bool isDocumentSelected )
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
				MoveToBinBtnEnabled = isDocumentSelected,
				MoveToBinBtnVisible = true,
				RevokeSignatureBtnEnabled = isDocumentSelected,
				RevokeSignatureBtnVisible = true,
				MoveToImportedBtnEnabled = false,
				MoveToImportedBtnVisible = false,
				CopyToImportedBtnEnabled = false,
				CopyToImportedBtnVisible = false,
				PrintBtnEnabled = isDocumentSelected,
				PrintBtnVisible = true,
				RestoreFromBinBtnEnabled = false,
				RestoreFromBinBtnVisible = false,
				SendBtnEnabled = isDocumentSelected,
				SendBtnVisible = true,
				ShowDeclarationBtnEnabled = isDocumentSelected,
				ShowDeclarationBtnVisible = true,
				SignBtnEnabled = false,
				SignBtnVisible = false,
				ShowCertificateBtnEnabled = true,
				ShowCertificateBtnVisible = true
			};
		}

		/// <summary>
		/// Drafts is the only folder that shows MoveFromDrafts, and MoveToDrafts is hidden.
		/// ShowCertificate is not assigned and so stays false for both flags.
		/// </summary>
		private static MainViewButtonsController GetControllerForFolderDrafts( bool isDocumentSelected )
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
				MoveFromDraftsBtnEnabled = isDocumentSelected,
				MoveFromDraftsBtnVisible = true,
				MoveToBinBtnEnabled = isDocumentSelected,
				MoveToBinBtnVisible = true,
				RevokeSignatureBtnEnabled = false,
				RevokeSignatureBtnVisible = false,
				MoveToImportedBtnEnabled = false,
				MoveToImportedBtnVisible = false,
				CopyToImportedBtnEnabled = false,
				CopyToImportedBtnVisible = false,
				PrintBtnEnabled = isDocumentSelected,
				PrintBtnVisible = true,
				RestoreFromBinBtnEnabled = false,
				RestoreFromBinBtnVisible = false,
				SendBtnEnabled = false,
				SendBtnVisible = false,
				ShowDeclarationBtnEnabled = isDocumentSelected,
				ShowDeclarationBtnVisible = true,
				SignBtnEnabled = false,
				SignBtnVisible = false
			};				
		}

		/// <summary>
		/// Partial does not assign the MoveToDrafts or ShowCertificate flags, so all four fall back
		/// to false. This gives the same result as the current folder: Import, MoveToBin, Print and
		/// ShowDeclaration are shown, and Import is the only one enabled without a selection.
		/// </summary>
		private static MainViewButtonsController GetControllerForFolderPartial( bool isDocumentSelected )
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
				MoveFromDraftsBtnEnabled = false,
				MoveFromDraftsBtnVisible = false,
				MoveToBinBtnEnabled = isDocumentSelected,
				MoveToBinBtnVisible = true,
				RevokeSignatureBtnEnabled = false,
				RevokeSignatureBtnVisible = false,
				MoveToImportedBtnEnabled = false,
				MoveToImportedBtnVisible = false,
				CopyToImportedBtnEnabled = false,
				CopyToImportedBtnVisible = false,
				PrintBtnEnabled = isDocumentSelected,
				PrintBtnVisible = true,
				RestoreFromBinBtnEnabled = false,
				RestoreFromBinBtnVisible = false,
				SendBtnEnabled = false,
				SendBtnVisible = false,
				ShowDeclarationBtnEnabled = isDocumentSelected,
				ShowDeclarationBtnVisible = true,
				SignBtnEnabled = false,
				SignBtnVisible = false
			};
		}

		#endregion
	}
}
