/*
 * Drives the FenvoFen module screen. It keeps the current folder, loads that folder's writ
 * summaries for the current taxpayer into the view, and turns toolbar actions into calls on the
 * document controller. Each action reads the selected ids from the view and opens any child
 * presenter through the application controller. Most actions end with UpdatePresenter, so the
 * list, folder counts, selection and buttons match the stored data. Signing, sending and fetching
 * delivery notes run inside RunWithProgress, while folder moves go through MoveSelected, which
 * collects errors for each writ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using eDeklaracje.Model;
using FenvoFen.Forms;
using FenvoFen.Model;
using FenvoFen.Presentation.Module.CertyficatePres;
using FenvoFen.Presentation.Module.ErrorPres;
using FenvoFen.Presentation.Module.FormManagementPres;
using FenvoFen.Presentation.Module.HelpPres;
using FenvoFen.Presentation.Module.ImportPres;
using FenvoFen.Presentation.Module.MainPres;
using FenvoFen.Presentation.Module.PrintPres;
using FenvoFen.Presentation.Module.RenamePres;
using FenvoFen.Presentation.Module.SendPres;
using FenvoFen.Presentation.Module.XmlPreviewPres;

namespace FenvoFen.Presentation.Module
{
	/// <summary>
	/// Presenter of the FenvoFen module in the main window: the taxpayer's writs (TW-1) by folder
	/// and the actions on them (new, import, sign, send, delivery note, print, folder moves).
	/// </summary>
	public class MainPresenterFenvoFenDocument : IModulePresenter, IMainPresenterFenvoFenDocument
	{
		private const string MODULE_NAME = "FenvoFen";
		private const string TITLE = "Tytuły wykonawcze";
		private const string ERROR_COMMON = "Wystąpił błąd podczas wykonywania operacji.";

		private readonly IApplicationController m_applicationController;
		private readonly IETwDocumentController m_controller;
		private readonly IETwDocumentDataProvider m_dataProvider;
		private readonly IMainViewFenvoFenDocument m_view;
		private readonly IProgramUsageLog m_usageLog;
		private readonly ILicenseManager m_licenseManager;

		/// <summary>
		/// Set by the first InitializeModule call, so later calls neither expand the tree again nor
		/// reload the folder.
		/// </summary>
		private bool m_moduleInitialized;
		/// <summary>
		/// Folder whose writs are listed; it starts at Folder.FolderCurrent and also chooses the
		/// button set in SetFenvoFenDocumentSummary.
		/// </summary>
		private Folder m_folder;

		/// <summary>
		/// Counts of one batch action, shown to the user when it ends.
		/// </summary>
		private sealed class ActionResult
		{
			public int SuccessCount;
			public int ErrorCount;
			public int NotReadyCount;
		}

		public MainPresenterFenvoFenDocument(IApplicationController applicationController, IETwDocumentController controller, IETwDocumentDataProvider dataProvider, IMainViewFenvoFenDocument view, IProgramUsageLog usageLog, ILicenseManager licenseManager)
		{
			if (applicationController == null) throw new ArgumentNullException("applicationController");
			if (controller == null) throw new ArgumentNullException("controller");
			if (dataProvider == null) throw new ArgumentNullException("dataProvider");
			if (view == null) throw new ArgumentNullException("view");
			if (usageLog == null) throw new ArgumentNullException("usageLog");
			if (licenseManager == null) throw new ArgumentNullException("licenseManager");

			m_applicationController = applicationController;
			m_controller = controller;
			m_dataProvider = dataProvider;
			m_view = view;
			m_usageLog = usageLog;
			m_licenseManager = licenseManager;

			m_folder = Folder.FolderCurrent;
			// The view gets this presenter only after every field is set, because its event
			// handlers may call back at once.
			view.AttachPresenter(this);
		}

		#region IMainPresenterFenvoFenDocument members

		public void SetFenvoFenDocumentSummary(int? id)
		{
			FenvoFenDocumentSummary summary = id.HasValue ? m_controller.GetFenvoFenDocumentSummaryById(id.Value) : null;
			m_view.FenvoFenDocumentSummary = summary;
			// Buttons depend only on the folder and whether anything is selected, not on which
			// writ is selected.
			m_view.ButtonsController = MainViewButtonsControllerFactory.GetMainViewButtonsController(m_folder, id.HasValue);
		}

		public void ChangeCurrentFolder(Folder folder)
		{
			m_folder = folder;
			m_view.CurrentFolderName = CurrentFolderName.dictionary[folder];
			// refreshData true moves the selection to the first writ of the new folder, and the
			// scroll position is not restored.
			UpdatePresenter(true, false);
		}

		public void NewDocument()
		{
			try
			{
				m_applicationController.GetPresenter<IFormManagementPresenter>().ShowView();
			}
			catch (Exception ex)
			{
				ShowError(ex);
			}
			// Runs after the catch, so the module is recorded as last used and the list is
			// reloaded whether or not the form dialog failed.
			m_applicationController.SetLastUsedModule(MODULE_NAME);
			UpdatePresenter(true, true);
		}

		public void ImportData()
		{
			try
			{
				var presenter = m_applicationController.GetPresenter<IOpenFilePresenter>();
				presenter.ShowView();
				// Returning inside the try skips SetLastUsedModule and the reload below.
				if (presenter.FenvoFenDocumentDatas.Count == 0)
					return;

				int count = 0;
				// Each parsed form becomes a new writ of the current taxpayer. An exception stops
				// the loop, so earlier writs stay and the report is not shown. For example, with 3
				// forms where the second fails, one writ is created and the import error appears.
				foreach (IETwDocumentForm form in presenter.FenvoFenDocumentDatas)
				{
					m_controller.CreateFenvoFenDocument(form, m_applicationController.CurrentTaxPayer);
					count++;
				}
				m_view.ShowMessage(string.Format(OpenFileViewMessages.IMPORT_RAPORT, count), TITLE, MessageType.Information);
			}
			catch (Exception ex)
			{
				ShowError(OpenFileViewMessages.ERROR_DURING_IMPORT, ex);
			}
			m_applicationController.SetLastUsedModule(MODULE_NAME);
			UpdatePresenter(true, true);
		}

		public void ShowDocument()
		{
			try
			{
				List<int> selectedIds = m_view.SelectedFenvoFenDocumentSummaryIds;
				if (selectedIds.Count == 0)
					return;
				var presenter = m_applicationController.GetPresenter<IXmlPreviewPresenter>();
				// With several rows picked, the last id in the view's list is the one used;
				// SaveFile, Rename and ShowCertificate choose the same way.
				presenter.FenvoFenDocument = m_controller.GetFenvoFenDocumentById(selectedIds[selectedIds.Count - 1]);
				presenter.ShowView(true, m_view.WindowHandle);
			}
			catch (Exception ex)
			{
				ShowError(ex);
			}
			// refreshData false keeps the selection as long as all of its ids are still in the
			// folder.
			UpdatePresenter(false, true);
		}

		public void Sign()
		{
			try
			{
				List<int> selectedIds = m_view.SelectedFenvoFenDocumentSummaryIds;
				if (selectedIds.Count == 0)
					return;

				var presenter = m_applicationController.GetPresenter<ICertyficatePresenter>();
				// A cancelled dialog or a missing certificate ends the action before anything is
				// signed, and it also skips the reload.
				if (!presenter.ShowView() || presenter.Certificate == null)
					return;
				X509Certificate2 certificate = presenter.Certificate;
				string pinCode = presenter.PINCode;

				DialogResult dialogResult = RunWithProgress("Podpisywanie tytułów wykonawczych", reporter =>
				{
					// All ids go to the controller in one call; only the dialog result decides
					// whether the message is shown.
					m_controller.Sign(selectedIds, certificate, pinCode, reporter);
					return new ActionResult { SuccessCount = selectedIds.Count };
				});
				// An Abort carrying an error has already been thrown by RunWithProgress and is
				// handled in the catch below.
				if (dialogResult == DialogResult.OK)
					m_view.ShowMessage("Tytuły wykonawcze zostały podpisane.", TITLE, MessageType.Information);
			}
			catch (Exception ex)
			{
				ShowError(ex);
			}
			m_applicationController.SetLastUsedModule(MODULE_NAME);
			UpdatePresenter(true, true);
		}

		/// <summary>
		/// A signed writ goes back to Wygenerowane without its signature.
		/// </summary>
		public void RevokeSignature()
		{
			MoveSelected("Czy usunąć podpis z wybranych tytułów wykonawczych?", m_controller.MoveToImported);
		}

		/// <summary>
		/// Sends the selected signed writs with the taxpayer's API key. Without a licence nothing is
		/// sent.
		/// </summary>
		public void Send()
		{
			try
			{
				List<int> selectedIds = m_view.SelectedFenvoFenDocumentSummaryIds;
				if (selectedIds.Count == 0)
					return;

				// The licence is checked before any dialog opens. InvalidLicenseException has its
				// own catch, which shows a warning instead of the error dialog.
				if (m_licenseManager.GetLicensee() == null)
					throw new InvalidLicenseException();

				string apiKey = m_controller.GetTaxPayerFenvoFenAPIKey(m_applicationController.CurrentTaxPayer);
				// Without a key, the user is told where to enter it, and returning here skips the
				// reload.
				if (string.IsNullOrEmpty(apiKey))
				{
					m_view.ShowMessage("Brak klucza API FenvoFen podatnika. Klucz wpisuje się we właściwościach podatnika.", TITLE, MessageType.Warning);
					return;
				}

				var sendPresenter = m_applicationController.GetPresenter<ISendPresenter>();
				sendPresenter.FenvoFenDocuments = selectedIds.Select(id => m_controller.GetFenvoFenDocumentById(id)).ToArray();
				sendPresenter.ModeDocumentsAlreadySigned = true;
				if (!sendPresenter.ShowView())
					return;
				bool useTestGateway = sendPresenter.UseTestGateway;

				// Usage is logged once per batch, before sending, with the number of selected
				// writs.
				LogApplicationUsage(selectedIds);

				// Assigned inside the logic, so it stays null if the progress dialog never runs
				// it, and then no summary is shown.
				ActionResult result = null;
				DialogResult dialogResult = RunWithProgress("Wysyłka tytułów wykonawczych", reporter =>
				{
					result = new ActionResult();
					foreach (int id in selectedIds)
					{
						// Cancellation is checked between writs, and a CancelException from inside
						// Send also stops the loop; writs already sent keep their counts.
						if (reporter.IsCancellationPending())
							break;
						try
						{
							m_controller.Send(id, apiKey, useTestGateway, reporter);
							result.SuccessCount++;
						}
						catch (CancelException)
						{
							break;
						}
						catch (Exception ex)
						{
							// A licence error is rethrown instead of counted, ending the batch;
							// any other failure only adds to ErrorCount. For example, 5 writs with
							// one failed send report 4 sent and 1 error.
							if (ex is InvalidLicenseException)
								throw;
							result.ErrorCount++;
						}
					}
					return result;
				});
				if (result != null && dialogResult != DialogResult.Abort)
					m_view.ShowMessage(string.Format("Wysłano: {0}, błędy: {1}.", result.SuccessCount, result.ErrorCount), TITLE, MessageType.Information);
			}
			catch (InvalidLicenseException)
			{
				m_view.ShowMessage("Posiadana licencja nie uprawnia do wysyłania tytułów wykonawczych.", TITLE, MessageType.Warning);
			}
			catch (Exception ex)
			{
				ShowError(ex);
			}
			m_applicationController.SetLastUsedModule(MODULE_NAME);
			UpdatePresenter(true, true);
		}

		/// <summary>
		/// Asks the gateway for the status of each selected sent writ: a confirmed one moves to
		/// Potwierdzone with its delivery note, a refused one to Przetworzone, the others wait.
		/// </summary>
		public void GetDeliveryNote()
		{
			try
			{
				List<int> selectedIds = m_view.SelectedFenvoFenDocumentSummaryIds;
				if (selectedIds.Count == 0)
					return;

				string apiKey = m_controller.GetTaxPayerFenvoFenAPIKey(m_applicationController.CurrentTaxPayer);
				ActionResult result = null;
				DialogResult dialogResult = RunWithProgress("Pobieranie UPO", reporter =>
				{
					result = new ActionResult();
					// The total is the selection size and progress advances once per writ, so the
					// dialog can fill the "{0} {1}/{2}" format.
					ProgressReportHelper.ReportStartWork(reporter, selectedIds.Count);
					foreach (int id in selectedIds)
					{
						if (reporter.IsCancellationPending())
							break;
						try
						{
							FenvoFenDocument document = m_controller.GetDeliveryNote(id, apiKey);
							// The folder of the returned writ picks the bucket. For example, 4
							// writs with one confirmed, one refused, one waiting and one throwing
							// give 1 confirmed, 1 waiting and 2 refused or errors.
							if (document.Folder == Folder.Potwierdzone)
								result.SuccessCount++;
							else if (document.Folder == Folder.Przetworzone)
								result.ErrorCount++;
							else
								result.NotReadyCount++;
						}
						catch (Exception)
						{
							// Any exception is counted together with refusals, and the loop goes
							// on to the next writ.
							result.ErrorCount++;
						}
						ProgressReportHelper.ReportProgress(reporter);
					}
					return result;
				});
				if (result != null && dialogResult != DialogResult.Abort)
					m_view.ShowMessage(string.Format("Potwierdzone: {0}, oczekujące: {1}, odrzucone lub błędy: {2}.", result.SuccessCount, result.NotReadyCount, result.ErrorCount), TITLE, MessageType.Information);
			}
			catch (Exception ex)
			{
				ShowError(ex);
			}
			m_applicationController.SetLastUsedModule(MODULE_NAME);
			UpdatePresenter(true, true);
		}

		public void Print()
		{
			try
			{
				List<int> selectedIds = m_view.SelectedFenvoFenDocumentSummaryIds;
				if (selectedIds.Count == 0)
					return;
				var printPresenter = m_applicationController.GetPresenter<IPrintPresenter>();
				printPresenter.FenvoFenDocuments = selectedIds.Select(id => m_controller.GetFenvoFenDocumentById(id)).ToArray();
				// Print doesn't reload the list afterwards.
				printPresenter.ShowView();
			}
			catch (Exception ex)
			{
				ShowError(ex);
			}
		}

		/// <summary>
		/// Saves the selected writ (signed, when it has a signed copy) to a file the user picks.
		/// </summary>
		public void SaveFile()
		{
			try
			{
				List<int> selectedIds = m_view.SelectedFenvoFenDocumentSummaryIds;
				if (selectedIds.Count == 0)
					return;
				FenvoFenDocument document = m_controller.GetFenvoFenDocumentById(selectedIds[selectedIds.Count - 1]);
				string comment;
				// The controller decides whether this writ can be saved and supplies the reason
				// shown when it can't.
				if (!m_controller.CanSaveFenvoFenDocument(document, out comment))
				{
					m_view.ShowMessage(comment, TITLE, MessageType.Warning);
					return;
				}
				// The proposed name is the writ's custom name plus .xml; a null path means the
				// user cancelled, and nothing is written.
				string path = m_view.ShowSaveFileDialog(document.CustomName + ".xml");
				if (path != null)
					m_controller.SaveFenvoFenDocument(document, path);
			}
			catch (Exception ex)
			{
				ShowError(ex);
			}
		}

		public void Rename()
		{
			try
			{
				List<int> selectedIds = m_view.SelectedFenvoFenDocumentSummaryIds;
				if (selectedIds.Count == 0)
					return;
				var renamePresenter = m_applicationController.GetPresenter<IRenamePresenter>();
				renamePresenter.FenvoFenDocument = m_controller.GetFenvoFenDocumentById(selectedIds[selectedIds.Count - 1]);
				// The list is reloaded only when the rename dialog reports success, keeping the
				// current selection.
				if (renamePresenter.ShowView())
					UpdatePresenter(false, true);
			}
			catch (Exception ex)
			{
				ShowError(ex);
			}
		}

		public void MoveToBin()
		{
			MoveSelected("Czy przenieść wybrane tytuły wykonawcze do kosza?", m_controller.MoveToBin);
		}

		public void RestoreFromBin()
		{
			// A null question means the move runs without asking.
			MoveSelected(null, m_controller.RestoreFromBin);
		}

		public void Delete()
		{
			MoveSelected("Czy trwale usunąć wybrane tytuły wykonawcze?", m_controller.Delete);
		}

		public void MoveToArchive()
		{
			MoveSelected(null, m_controller.MoveToArchive);
		}

		public void MoveToDrafts()
		{
			MoveSelected(null, m_controller.MoveToDrafts);
		}

		public void MoveFromDrafts()
		{
			// Leaving drafts uses the same controller call as MoveToImported and RevokeSignature,
			// but without a question.
			MoveSelected(null, m_controller.MoveToImported);
		}

		public void MoveToImported()
		{
			MoveSelected("Czy przenieść wybrane tytuły wykonawcze do folderu Tytuły wykonawcze? Dane podpisu i wysyłki zostaną usunięte.", m_controller.MoveToImported);
		}

		/// <summary>
		/// Adds an unsigned copy of each selected writ to Wygenerowane; the writ itself stays.
		/// </summary>
		public void CopyToImported()
		{
			MoveSelected(null, id =>
			{
				FenvoFenDocument document = m_controller.GetFenvoFenDocumentById(id);
				// The copy is parsed from the writ's XmlFile, not SignedXmlFile, and saved as a
				// new writ of the current taxpayer.
				IETwDocumentForm form = m_dataProvider.GetFenvoFenDocumentData(document.CustomName, document.XmlFile);
				m_controller.CreateFenvoFenDocument(form, m_applicationController.CurrentTaxPayer);
			});
		}

		/// <summary>
		/// Shows the certificate of the selected writ's signature.
		/// </summary>
		public void ShowCertificate()
		{
			try
			{
				List<int> selectedIds = m_view.SelectedFenvoFenDocumentSummaryIds;
				if (selectedIds.Count == 0)
					return;
				FenvoFenDocument document = m_controller.GetFenvoFenDocumentById(selectedIds[selectedIds.Count - 1]);
				// Signatures are read from the signed XML, and the first one that carries a
				// certificate is displayed.
				XadesSignatureInfo signature = m_controller.GetSignaturesInXML(document.SignedXmlFile).FirstOrDefault(s => s.Certificate != null);
				if (signature == null)
				{
					m_view.ShowMessage("Tytuł wykonawczy nie ma podpisu z certyfikatem.", TITLE, MessageType.Information);
					return;
				}
				X509Certificate2UI.DisplayCertificate(signature.Certificate, m_view.WindowHandle.Handle);
			}
			catch (Exception ex)
			{
				ShowError(ex);
			}
		}

		public void ShowHelp()
		{
			try
			{
				// The help presenter is created directly rather than through the application
				// controller.
				new HelpPresenter().ShowView();
			}
			catch (Exception ex)
			{
				ShowError(ex);
			}
		}

		#endregion

		#region IModulePresenter members

		public void InitializeModule()
		{
			if (!m_moduleInitialized)
			{
				m_moduleInitialized = true;
				m_view.InitializeModule();
				// Loads the starting folder through the same path as a folder change made by the
				// user.
				ChangeCurrentFolder(m_folder);
			}
		}

		public void IntsallInContainer(IModuleContainer container)
		{
			m_view.IntsallInContainer(container);
		}

		public void UpdateOnTaxPayerChanged()
		{
			// For a new taxpayer the selection goes to the first writ and the scroll position is
			// not restored.
			UpdatePresenter(true, false);
		}

		/// <summary>
		/// The first selected writ, or -1; setting it opens the writ's folder and selects it.
		/// </summary>
		public int SelectedObjectId
		{
			get
			{
				List<int> selectedIds = m_view.SelectedFenvoFenDocumentSummaryIds;
				return selectedIds.Count > 0 ? selectedIds[0] : -1;
			}
			set
			{
				// An unknown id is ignored. A known one switches folders first, because its row
				// must be in the grid before it can be selected.
				FenvoFenDocumentSummary summary = m_controller.GetFenvoFenDocumentSummaryById(value);
				if (summary != null)
				{
					if (summary.Folder != m_folder)
						ChangeCurrentFolder(summary.Folder);
					m_view.SelectedFenvoFenDocumentSummaryIds = new List<int> { value };
					SetFenvoFenDocumentSummary(value);
				}
			}
		}

		#endregion

		#region Private members

		/// <summary>
		/// Runs one controller call for each selected writ, after the question when there is one;
		/// a failing writ is counted and the others go on.
		/// </summary>
		private void MoveSelected(string question, Action<int> action)
		{
			try
			{
				List<int> selectedIds = m_view.SelectedFenvoFenDocumentSummaryIds;
				if (selectedIds.Count == 0)
					return;
				// Only Yes continues; any other answer returns inside the try and skips the
				// reload.
				if (question != null && m_view.ShowMessage(question, TITLE, MessageType.Question) != DialogResult.Yes)
					return;

				List<string> errors = new List<string>();
				foreach (int id in selectedIds)
				{
					try
					{
						action(id);
					}
					catch (Exception ex)
					{
						// Messages are collected and shown once per distinct text. For example, 3
						// writs failing with the same message give one warning line.
						errors.Add(ex.Message);
					}
				}
				if (errors.Count > 0)
					m_view.ShowMessage(string.Join("\n", errors.Distinct().ToArray()), TITLE, MessageType.Warning);
			}
			catch (Exception ex)
			{
				ShowError(ex);
			}
			// Also runs after the outer catch, so the list reflects whatever moves succeeded.
			UpdatePresenter(true, true);
		}

		/// <summary>
		/// Runs <paramref name="logic"/> in the progress dialog; an error in it is shown here.
		/// </summary>
		private DialogResult RunWithProgress(string title, Func<IProgressReporter, object> logic)
		{
			IProgressReportPresenter progress = m_applicationController.GetPresenter<IProgressReportPresenter>();
			progress.AllowCancel = true;
			progress.Text = title;
			progress.InformationOnStart = title + "...";
			progress.InformationFormat = "{0} {1}/{2}";
			progress.Logic = reporter => logic(reporter);
			DialogResult dialogResult = progress.ShowView(m_view.WindowHandle);
			// Only an aborted run with a recorded error is thrown to the caller; any other result,
			// including Abort without an error, is returned.
			if (dialogResult == DialogResult.Abort && progress.Error != null)
				throw progress.Error;
			return dialogResult;
		}

		private void LogApplicationUsage(List<int> ids)
		{
			Licensee licensee = m_licenseManager.GetLicensee();
			// The first selected writ supplies the NIP and form code for the whole batch; a
			// missing licensee is logged under a fixed placeholder name.
			FenvoFenDocumentSummary summary = m_controller.GetFenvoFenDocumentSummaryById(ids[0]);
			m_usageLog.LogUsage(new UsageLog
			{
				UserName = licensee != null ? string.Format("{0} {1}", licensee.CompanyId, licensee.CompanyName) : "Nie znam",
				NIP = summary.NIP,
				TaxPayerName = m_applicationController.CurrentTaxPayer.Name,
				TaxDeclarationType = summary.FormCode,
				NumberOfDeclarations = ids.Count,
			});
		}

		private void ShowError(Exception ex)
		{
			// ERROR_COMMON is used when the caller has no more specific message.
			ShowError(ERROR_COMMON, ex);
		}

		private void ShowError(string message, Exception ex)
		{
			IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
			errorPresenter.SetError(message, ViewMessages.ERROR, ex);
			errorPresenter.ShowView();
		}

		/// <summary>
		/// Reloads the writs of the current folder and the folder counts; the selection moves to
		/// the first writ after a reload or when nothing was selected.
		/// </summary>
		private void UpdatePresenter(bool refreshData, bool restoreScroll)
		{
			TaxPayer taxPayer = m_applicationController.CurrentTaxPayer;
			// Without a taxpayer nothing is loaded, and the view keeps its current content.
			if (taxPayer == null)
				return;

			// Scroll position and selection are read before the list is replaced, because setting
			// FenvoFenDocumentSummaries clears the grid's selection.
			int topVisibleRow = m_view.TopVisibleRow;
			List<int> selectedIds = m_view.SelectedFenvoFenDocumentSummaryIds;

			List<FenvoFenDocumentSummary> summaries = m_controller.GetFenvoFenDocumentSummariesFromFolder(m_folder, taxPayer);
			m_view.FenvoFenDocumentSummaries = summaries;
			m_view.UpdateFenvoFenDocumentCountInFolders(m_controller.GetFenvoFenDocumentCountInFolders(taxPayer));

			// The old selection survives only when no refresh was asked and every id is still in
			// the folder. For example, if ids {4, 7} are selected and 7 has moved out, the
			// selection becomes the first writ.
			if (refreshData || selectedIds.Count == 0 || !selectedIds.All(id => summaries.Any(s => s.Id == id)))
			{
				FenvoFenDocumentSummary first = summaries.FirstOrDefault();
				selectedIds = first != null ? new List<int> { first.Id } : new List<int>();
			}

			if (restoreScroll)
				m_view.TopVisibleRow = topVisibleRow;
			m_view.SelectedFenvoFenDocumentSummaryIds = selectedIds;
			// The details show the last selected id, which matches the view's own SelectionChanged
			// handler.
			SetFenvoFenDocumentSummary(selectedIds.Count > 0 ? (int?)selectedIds[selectedIds.Count - 1] : null);
		}

		#endregion
	}
}
