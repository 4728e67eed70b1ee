/*
 * Holds one enabled flag and one visible flag per main-view toolbar button as plain settable
 * booleans, with no logic of its own. Every flag starts false until a caller sets it. The factory
 * in the same namespace fills a fresh instance for each folder and selection state.
 */
namespace FenvoFen.Presentation.Module
{
	public class MainViewButtonsController
	{
		# region Enabled

		public bool ImportBtnEnabled { get; set; }
		public bool SignBtnEnabled { get; set; }
		public bool MoveToArchiveBtnEnabled { get; set; }
		public bool MoveToImportedBtnEnabled { get; set; }
		public bool MoveToBinBtnEnabled { get; set; }
		public bool RestoreFromBinBtnEnabled { get; set; }
		public bool DeleteBtnEnabled { get; set; }
		public bool PrintBtnEnabled { get; set; }
		public bool ShowDeclarationBtnEnabled { get; set; }
		public bool RevokeSignatureBtnEnabled { get; set; }
		/// <summary>
		/// This is the only button with an enabled flag but no visible counterpart. The shown
		/// factory never assigns it, so it stays false.
		/// </summary>
		public bool SaveFileBtnEnabled { get; set; }
		public bool SendBtnEnabled { get; set; }
		public bool DeliveryNoteBtnEnabled { get; set; }
		public bool MoveToDraftsBtnEnabled { get; set; }
		public bool MoveFromDraftsBtnEnabled { get; set; }
		public bool CopyToImportedBtnEnabled { get; set; }
		public bool ShowCertificateBtnEnabled { get; set; }

		# endregion

		# region Visible

		/// <summary>
		/// Visible and enabled are set independently of each other. Every button the factory hides
		/// is also disabled, but nothing in this class enforces that pairing.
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
		public bool DeliveryNoteBtnVisible { get; set; }
		public bool MoveToDraftsBtnVisible { get; set; }
		public bool MoveFromDraftsBtnVisible { get; set; }
		public bool CopyToImportedBtnVisible { get; set; }
		public bool ShowCertificateBtnVisible { get; set; }

		#endregion
	}
}
