/*
 * Presents the tax declarations of the current taxpayer in one folder of the main window and runs
 * every user action on the selected declarations: import, sign, send, fetch the delivery note,
 * save as XML, print, preview, rename and move between folders. Each action reads the selection
 * from the view, works through the declaration controller and child presenters from the
 * application controller, and ends with UpdatePresenter. UpdatePresenter reloads the summary
 * DataSet for the current folder, updates the folder counters, restores the selection and fills
 * the detail pane through SetTaxDeclarationSummary. Long batches run as a Logic delegate inside a
 * progress presenter; its dialog result picks the outcome: Abort rethrows the stored error, Cancel
 * shows a cancel message, anything else casts Result to the summary type. Errors in an action are
 * caught and shown through the error presenter, so the main window stays usable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

using eDeklaracje.Common;
using eDeklaracje.Configurator;
using eDeklaracje.DataAccess.LinqImplementation;
using eDeklaracje.Entities;
using eDeklaracje.Model;
using eDeklaracje.Presentation.CertyficatePres;
using eDeklaracje.Presentation.ErrorPres;
using eDeklaracje.Presentation.HelpPres;
using eDeklaracje.Presentation.ImportPres;
using eDeklaracje.Presentation.MessageNotShowAgainPres;
using eDeklaracje.Presentation.PrintPres;
using eDeklaracje.Presentation.RenamePres;
using eDeklaracje.Presentation.TaxDeclarationFormPres;
using eDeklaracje.Presentation.TaxDeclarationPreviewPres;
using eDeklaracje.Presentation.XmlPreviewPres;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.Presentation
{
	/// <summary>
	/// Klasa odpowiada za obsługę widoku z deklaracjami w programie.
	/// </summary>
	public class MainPresenterDeclarations : IModulePresenter, IMainPresenterDeclarations
	{
		#region Fields

		/// <summary>
		/// Gives access to child presenters, the current taxpayer, the last-used-module setting and
		/// the static form type catalog.
		/// </summary>
		private readonly ApplicationController m_applicationController;
		/// <summary>
		/// Does all reads and writes of declarations; this class never changes a declaration
		/// without going through it, except Print, which reads through a repository.
		/// </summary>
		private readonly ITaxDeclarationController m_controller;
		/// <summary>
		/// Receives one entry per Send batch, written by LogApplicationUsage before any declaration
		/// is sent.
		/// </summary>
		private readonly IProgramUsageLog m_usageLog;
		/// <summary>
		/// Its licensee is the only input to IsLicenseActive and provides the user name for the
		/// usage log.
		/// </summary>
		private readonly ILicenseManager m_licenseManager;

		/// <summary>
		/// The view supplies the selected ids and the top visible row, and it receives the data,
		/// the counters and the messages.
		/// </summary>
		private readonly IMainViewDeclarations m_view;
		/// <summary>
		/// Stays null until SetActionsToBlock is called; it is passed as is to the buttons
		/// controller factory each time the detail pane is refreshed.
		/// </summary>
		private MainViewActionsEnum[] m_actionsToBlock;

		/// <summary>
		/// Makes InitializeModule run the view initialisation only on its first call.
		/// </summary>
		private bool m_moduleInitialized;

		/// <summary>
		/// The folder whose summaries fill DataSet; Folder.None until ChangeCurrentFolder or the
		/// SelectedObjectId setter changes it. Print and ShowTaxDeclaration also read it.
		/// </summary>
		private Folder m_folder;

		/// <summary>
		/// The only copy of the rows shown in the list; IsDeclarationBeforeActionInvalid reads
		/// validity from it, not from the database.
		/// </summary>
		private TaxDeclarationSummaryDataSet m_dataSet;

		#endregion Fields

		#region Constructor

		/// <summary>Konstruktor obiektu.</summary>
		/// <param name="applicationController">Kontroler Aplikacji.</param>
		/// <param name="controller">Model główny.</param>
		/// <param name="view">Widok główny.</param>
		/// <param name="usageLog">Obiekt logujący.</param>
		/// <param name="licenseManager">Obiekt licencji.</param>
		public MainPresenterDeclarations(ApplicationController applicationController, ITaxDeclarationController controller, IMainViewDeclarations view, IProgramUsageLog usageLog, ILicenseManager licenseManager)
		{
			// All five dependencies are required; a null one fails here rather than at the first
			// user action.
			if (applicationController == null) throw new ArgumentNullException("applicationController");
			if (controller == null) throw new ArgumentNullException("controller");
			if (view == null) throw new ArgumentNullException("view");
			if (usageLog == null) throw new ArgumentNullException("usageLog");
			if (licenseManager == null) throw new ArgumentNullException("licenseManager");

			// przypisania wstepne
			m_applicationController = applicationController;
			m_controller = controller;
			m_view = view;
			m_usageLog = usageLog;
			m_licenseManager = licenseManager;

			// utworzenie danych poczatkowych
			DataSet = new TaxDeclarationSummaryDataSet();
			// The DataSet is created above, before the view is attached, so DataSet is not null
			// while AttachPresenter runs.
			m_folder = Folder.None;

			// inicjalizacje po utworzeniu
			view.AttachPresenter(this);
			// The filter gets every form type in the catalog, including types the current folder
			// may not contain.
			view.UpdateTaxDeclarationFilter(ApplicationController.TaxDeclarationFormTypeCatalog.GetAllFormTypes());
		}

		#endregion Constructor

		#region Public members

		/// <summary>
		/// Dane.
		/// </summary>
		public TaxDeclarationSummaryDataSet DataSet { get { return m_dataSet; } private set { m_dataSet = value; } }

		/// <summary>
		/// Ustawia obiekt w podglądzie szczegółów deklaracji.
		/// </summary>
		/// <param name="id">Identyfikator deklaracji.</param>
		public void SetTaxDeclarationSummary(int? id)
		{
			// A null id clears the detail pane, and a known id loads the summary fresh from the
			// controller, not from DataSet.
			TaxDeclarationSummary summary = null;

			if (id.HasValue)
			{
				summary = m_controller.GetTaxDeclarationSummaryById(id.Value);
			}

			m_view.TaxDeclarationSummary = summary;
			// Button states depend on the current folder, on whether anything is selected and on
			// the blocked actions, so this line must run after each folder or selection change.
			m_view.ButtonsController = MainViewButtonsControllerFactory.GetMainViewButtonsController(m_folder, id.HasValue, m_actionsToBlock);
		}

		/// <summary>
		/// Aktualizuje podgląd po zmianie folderu.
		/// </summary>
		/// <param name="folder">Folder dla którego odświeżyć podgląd.</param>
		public void ChangeCurrentFolder(Folder folder)
		{
			// The folder is stored before UpdatePresenter runs, because UpdatePresenter loads the
			// summaries from m_folder.
			m_folder = folder;
			m_view.CurrentFolderName = CurrentFolderName.dictionary[folder];
			// Passing refreshData true selects the first row of the new folder. The scroll
			// position is not restored, because it belonged to a different list.
			UpdatePresenter(true, false);
		}

		/// <summary>
		/// Importuje dane.
		/// </summary>
		public void ImportData()
		{
			// Set as soon as the file dialog returns data, so the list refreshes after the try
			// even if the import then fails or is cancelled.
			bool updateNeeded = false;
			try
			{
				var presenter = m_applicationController.GetPresenter<IOpenFilePresenter>();
				// The file dialog parses the chosen files into TaxDeclarationDatas; an empty
				// collection means nothing was picked and the method ends without a refresh.
				presenter.ShowView();

				if (presenter.TaxDeclarationDatas.Count > 0)
				{
					updateNeeded = true;

					// Captured in a local so the worker delegate reads the same collection that
					// was checked above.
					var datas = presenter.TaxDeclarationDatas;

					IProgressReportPresenter progress = m_applicationController.GetPresenter<IProgressReportPresenter>();
					progress.AllowCancel = true;
					progress.InformationOnStart = ImportResources.IMPORT_PROGRESS_ON_START;
					progress.InformationFormat = ImportResources.IMPORT_PROGRESS_FORMAT;
					progress.Text = ImportResources.IMPORT_PROGRESS_TEXT;
					progress.Logic = (worker) =>
					{
						// Sets the progress total to the item count; each item below advances the
						// index by one and passes the running ImportResult.
						worker.ReportProgress(0, datas.Count);
						ImportResult result = new ImportResult();

						List<TaxDeclarationData> newData = new List<TaxDeclarationData>();

						int index = 0;
						foreach (TaxDeclarationData item in datas)
						{
							if (worker.CancellationPending)
							{
								break;
							}

							try
							{
								// Each imported declaration is assigned to the current taxpayer
								// and placed in Imported, whatever folder data it came with.
								item.TaxDeclaration.TaxPayerID = m_applicationController.CurrentTaxPayer.Id;
								item.TaxDeclaration.Folder = Folder.Imported;

								// Only types known to the catalog are stored. For example, 3 items
								// where one has an unknown type give SuccessCount 2 and
								// InvalidDeclarationTypeCount 1, and nothing is written for the
								// unknown one.
								if (ApplicationController.TaxDeclarationFormTypeCatalog.GetFormType(item.TaxDeclaration.TaxDeclarationType) != null )
								{
									m_controller.Add(item.TaxDeclaration);

									result.SuccessCount++;
									// The custom name comes from the controller pattern for the
									// declaration type and is set on the object after Add.
									item.TaxDeclaration.CustomName = m_controller.GetPattern(item.TaxDeclaration.TaxDeclarationType);

									// A correction counts as a separate success, so one
									// declaration with a correction adds 2 to SuccessCount.
									if (item.CorrectionTaxDeclaration != null)
									{
										m_controller.Add(item.CorrectionTaxDeclaration);
										result.SuccessCount++;
										// The correction name pattern is looked up with the key
										// formed by the base type plus the correction suffix
										// resource.
										item.CorrectionTaxDeclaration.CustomName = m_controller.GetPattern(item.TaxDeclaration.TaxDeclarationType + Resources.CORRECTION);
									}
								}
								else
								{
									result.InvalidDeclarationTypeCount++;
								}
							}
							catch (ArgumentException)
							{
								// Only ArgumentException is counted per item. Any other exception
								// ends the worker, and the progress view then reports Abort.
								newData.Add(item);
								result.ErrorCount++;
							}
							
							worker.ReportProgress(++index, result);
						}

						return result;

					};

					DialogResult dialogResult = progress.ShowView();
					if (dialogResult == DialogResult.Abort)
					{
						// Rethrowing sends the worker's exception to the catch at the end of the
						// method, where the error presenter shows it.
						throw progress.Error;
					}
					else if (dialogResult == DialogResult.Cancel)
					{
						m_view.ShowMessage(ImportResources.IMPORT_CANCEL_MESSAGE, Resources.MAIN_VIEW_TITLE, MessageType.Information);
					}
					else
					{
						var confirmation = (ImportResult)progress.Result;
						string defaultValuesImportInformation = string.Empty;

						Configuration config = Configurator.Configurator.GetCurrentConfiguration();
						// The extra sentence appears only when the file dialog had to fill in
						// default values; its wording depends on the configured option, and other
						// options leave it empty.
						if (presenter.DefaultValuesUsedCount > 0)
						{
							switch (config.DefaultValuesImportOptions)
							{
								case DefaultValuesImportOptions.Zero:
									defaultValuesImportInformation = ImportResources.IMPORT_SUCCESS_DEFAULT_VALUES_SET + presenter.DefaultValuesUsedCount.ToString() + ImportResources.IMPORT_SUCCESS_DEFAULT_VALUES_SET_END;
									break;
								case DefaultValuesImportOptions.Value:
									defaultValuesImportInformation = ImportResources.IMPORT_SUCCESS_DEFAULT_VALUES_USED + presenter.DefaultValuesUsedCount.ToString() + ImportResources.IMPORT_SUCCESS_DEFAULT_VALUES_SET_END;
									break;
							}
						}
	
						// Trim removes the trailing whitespace the format leaves when the default
						// values sentence is empty.
						m_view.ShowMessage(string.Format(MainViewMessages.IMPORT_SUCCESS_SUMMARY, confirmation.SuccessCount, confirmation.ErrorCount, confirmation.InvalidDeclarationTypeCount, defaultValuesImportInformation).Trim(), Resources.MAIN_VIEW_TITLE, MessageType.Information);
					}
				}

			}
			catch (Exception ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(Resources.ERROR_COMMON_INFORMATION, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}

			// Runs after the catch, so a failed import that still loaded data from the files also
			// refreshes the list.
			if (updateNeeded)
			{
				m_applicationController.SetLastUsedModule(Resources.MODULE_NAME);
				UpdatePresenter(true, true);
			}
		}

		/// <summary>
		/// Podpisuje deklaracje.
		/// </summary>
		public void Sign()
		{
			// Stays false when nothing is selected or the batch throws, so UpdatePresenter then
			// keeps the current selection instead of jumping to the first row.
			bool updateNeeded = false;
			try
			{
				List<int> selectedIds = m_view.SelectedTaxDeclarationSummaryIds;
				if (selectedIds.Count > 0)
				{
					// The check only looks at rows loaded in DataSet, that is, the current folder,
					// and asks the user to confirm once if any selected declaration has invalid
					// XML.
					if (IsDeclarationBeforeActionInvalid(selectedIds))
					{
						if (m_view.ShowMessage(MainViewMessages.DOCUMENTS_INCLUDE_INVALID_QUESTION, Resources.SIGN_FORM_TITLE, MessageType.Question) == DialogResult.No)
						{
							// Returning inside the try skips the SetLastUsedModule and
							// UpdatePresenter calls at the end of the method.
							return;
						}
					}

					var presenter = m_applicationController.GetPresenter<ICertyficatePrsenter>();
					presenter.ShowView();

					// A null certificate means the user closed the certificate dialog without
					// choosing one, and the method returns with nothing signed.
					if (presenter.Certificate == null)
					{
						return;
					}

					IProgressReportPresenter progress = m_applicationController.GetPresenter<IProgressReportPresenter>();
					progress.AllowCancel = true;
					progress.InformationOnStart = Resources.SIGN_PROGRESS_INFORMATION_ON_START;
					progress.InformationFormat = Resources.SIGN_PROGRESS_INFORMATION_FORMAT;
					progress.Text = Resources.SIGN_FORM_TITLE;
					progress.Logic = (worker) =>
					{
						// The total is two steps per declaration, one to sign and package it and
						// one to save it. With 3 ids all succeeding the index reaches 6; if one
						// signing fails, only 2 packages are saved and the index ends at 5.
						worker.ReportProgress(0, selectedIds.Count * 2);
						ConfirmationResult result = new ConfirmationResult();
						int successCount = 0;

						var taxDeclarationDataList = new List<TaxDeclarationData>();

						int index = 0;
						foreach (int id in selectedIds)
						{
							if (worker.CancellationPending)
							{
								break;
							}

							try
							{
								// Signing and packaging for every id finishes before any save
								// starts, so a cancel during the first loop leaves nothing saved.
								taxDeclarationDataList.Add(m_controller.SignAndPackageTaxDeclaration(id, presenter.Certificate, presenter.IsTestSign));
								result.SuccessCount++;
							}
							catch (ArgumentException)
							{
								result.ErrorCount++;
							}
							finally
							{
								// The finally advances the progress whether the signing succeeded
								// or threw ArgumentException.
								worker.ReportProgress(++index);
							}
						}

						foreach (TaxDeclarationData data in taxDeclarationDataList)
						{
							if (worker.CancellationPending)
							{
								break;
							}

							try
							{
								// Each successful save also adds to SuccessCount, so 3 fully
								// signed and saved declarations give a count of 6.
								m_controller.SaveData(data);
								successCount++;
								result.SuccessCount++;
							}
							catch (ArgumentException)
							{
								result.ErrorCount++;
								// A failed save rolls back the database changes for that package
								// only; packages saved before it stay saved.
								data.RollbackDatabaseChanges();
							}
							finally
							{
								worker.ReportProgress(++index);
							}
						}

						return result;

					};

					DialogResult dialogResult = progress.ShowView();
					if (dialogResult == DialogResult.Abort)
					{
						throw progress.Error;
					}
					else if (dialogResult == DialogResult.Cancel)
					{
						m_view.ShowMessage(Resources.SIGN_CANCEL, Resources.MAIN_VIEW_TITLE, MessageType.Information);
					}
					else
					{
						// The success message carries no counts, so the user is not told how many
						// of the selected declarations failed.
						m_view.ShowMessage(Resources.SIGN_SUCCESS, Resources.MAIN_VIEW_TITLE, MessageType.Information);
					}

					// Reached after any dialog outcome, including Cancel, so the list always
					// reloads after a batch that started.
					updateNeeded = true;
				}
			}
			catch (Exception ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(Resources.ERROR_COMMON_INFORMATION, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}

			m_applicationController.SetLastUsedModule(Resources.MODULE_NAME);
			UpdatePresenter(updateNeeded, true);
		}

		/// <summary>
		/// Wysyła deklaracje.
		/// </summary>
		public void Send()
		{
			bool updateNeeded = false;
			try
			{
				List<int> selectedIds = m_view.SelectedTaxDeclarationSummaryIds;

				if (selectedIds.Count > 0)
				{
					// The user confirms first; the license is checked only after that.
					if (m_view.ShowMessage(Resources.SEND_DOCUMENT_MESSAGE, Resources.SEND_TITLE, MessageType.Question) == DialogResult.No)
					{
						return;
					}

					if (!IsLicenseActive())
					{
						// Thrown to the dedicated catch below, which shows a license warning
						// instead of the generic error dialog.
						throw new InvalidLicenseException();
					}

					if (IsDeclarationBeforeActionInvalid(selectedIds))
					{
						if (m_view.ShowMessage(MainViewMessages.DOCUMENTS_INCLUDE_INVALID_QUESTION, Resources.SEND_TITLE, MessageType.Question) == DialogResult.No)
						{
							return;
						}
					}

					// The usage entry is written before the progress view starts, so it is logged
					// even if the user then cancels the batch.
					LogApplicationUsage(selectedIds);

					IProgressReportPresenter progress = m_applicationController.GetPresenter<IProgressReportPresenter>();
					progress.AllowCancel = true;
					progress.InformationOnStart = Resources.SEND_PROGRESS_INFORMATION_ON_START;
					progress.InformationFormat = Resources.SEND_PROGRESS_INFORMATION_FORMAT;
					progress.Text = Resources.SEND_TITLE;
					progress.Logic = (worker) =>
					{
						// No total is given here, unlike the other batches; only the running index
						// is reported.
						worker.ReportProgress(0);

						int count = 0;
						int notSupported = 0;
						int noLicenceCount = 0;		

						int index = 0;

						foreach (int id in selectedIds)
						{
							if (worker.CancellationPending)
							{
								break;
							}

							try
							{
								// A successful call counts as sent, FormatException counts as not
								// supported for sending, and any other exception is counted in the
								// no-license column.
								m_controller.SendTaxDeclaration(id);
								count++;
							}
							catch (FormatException)
							{
								notSupported++;
							}
							catch (Exception)
							{
								noLicenceCount++;
							}
							finally
							{
								worker.ReportProgress(++index);
							}
						}


						// The three counts always add up to the number of ids processed before any
						// cancellation.
						return new SendResult() { SendCount = count, NotSupportedForSendCount = notSupported, NoLicenseCount = noLicenceCount };
					};

					DialogResult dialogResult = progress.ShowView();
					if (dialogResult == DialogResult.Abort)
					{
						throw progress.Error;
					}
					else if (dialogResult == DialogResult.Cancel)
					{
						m_view.ShowMessage(Resources.SEND_CANCEL, Resources.MAIN_VIEW_TITLE, MessageType.Information);
					}
					else
					{
						var result = (SendResult)progress.Result;
						m_view.ShowMessage(string.Format(Resources.SEND_SUCCESS, result.SendCount, result.NotSupportedForSendCount, result.NoLicenseCount), Resources.MAIN_VIEW_TITLE, MessageType.Information);
					}

					updateNeeded = true;
				}
			}
			catch (InvalidLicenseException)
			{
				// A missing license ends Send with a warning; updateNeeded stays false, so the
				// list keeps its selection.
				m_view.ShowMessage(Resources.ERROR_COMMON_INFORMATION_LICENSE, Resources.ERROR_COMMON_INFORMATION_TITLE, MessageType.Warning);
			}
			catch (Exception ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(Resources.ERROR_COMMON_INFORMATION, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}

			m_applicationController.SetLastUsedModule(Resources.MODULE_NAME);
			UpdatePresenter(updateNeeded, true);
		}

		/// <summary>
		/// Drukuje wiele deklaracji.
		/// </summary>
		public void Print()
		{
			try
			{
				if (m_view.SelectedTaxDeclarationSummaryIds.Count > 0)
				{				
					// Declarations for printing are read through a new repository instance, not
					// through the controller.
					TaxDeclarationRepository repository = new TaxDeclarationRepository();

					List<int> selectedIds = m_view.SelectedTaxDeclarationSummaryIds;

					List<TaxDeclaration> selectedTaxDeclaraitons = new List<TaxDeclaration>();
					foreach (var declarationId in selectedIds)
					{
						// The full declarations are loaded in selection order, and the print
						// presenter receives the whole list at once.
						selectedTaxDeclaraitons.Add(repository.GetTaxDeclarationById(declarationId));
					}

					// The notice about a missing authorized signing person appears only for the
					// None and Drafts folders. Its ConfigurationKey lets the dialog handle the
					// user's choice not to show it again.
					if (m_folder == Folder.None || m_folder == Folder.Drafts)
					{
						if (ApplicationController.SigningAuthorizedPerson == null)
						{
							IMessageNotShowAgainPresenter presenter2 = m_applicationController.GetPresenter<IMessageNotShowAgainPresenter>();
							presenter2.Information = ApplicationController.SigningAuthorizedPersonNullMessage;
							presenter2.Caption = ApplicationController.SigningAuthorizedPersonNullCaption;
							presenter2.ConfigurationKey = ApplicationController.NullSigningAuthorizedPerson;
							presenter2.ShowView();
						}
					}

					var printPresenter = m_applicationController.GetPresenter<IPrintPresenter>();
					printPresenter.TaxDeclarations = selectedTaxDeclaraitons;
					printPresenter.ShowView();
				}
			}
			catch (Exception ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(Resources.ERROR_COMMON_INFORMATION, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}
		}

		/// <summary>
		/// Zapisuje dokumenty xml.
		/// </summary>
		public void SaveXml()
		{
			try
			{
				List<int> selectedIds = m_view.SelectedTaxDeclarationSummaryIds;
				if (selectedIds.Count > 0)
				{
					// An empty or null path means the folder dialog was cancelled, and nothing is
					// written.
					var path = m_view.ShowSelectFolder();
					if (string.IsNullOrEmpty(path))
					{
						return;
					}

					IProgressReportPresenter progress = m_applicationController.GetPresenter<IProgressReportPresenter>();
					progress.AllowCancel = true;
					progress.InformationOnStart = MainViewMessages.SAVE_XML_START;
					progress.InformationFormat = Resources.PROGRESS_FORMAT;
					progress.Text = Resources.SAVE_XML_FORM_TITLE;
					progress.Logic = (worker) =>
					{
						// The total is one step per id, for example 4 ids give steps 1 to 4.
						worker.ReportProgress(0, selectedIds.Count);

						ConfirmationResult result = new ConfirmationResult();

						int index = 0;
						foreach (int id in selectedIds)
						{
							// Cancellation returns the partial result directly, which leaves the
							// loop the same way the break does in the other batches.
							if (worker.CancellationPending) return result;

							try 
							{
								TaxDeclaration taxDeclaration = m_controller.GetTaxDeclarationById(id);

								// sprawdź czy w ścieżce istnieje folder o nazwie typu deklaracji i stwórz go.
								var type = ApplicationController.TaxDeclarationFormTypeCatalog.GetFormType(taxDeclaration.TaxDeclarationType);
								string typePath = Path.Combine(path, type.DisplayName);
								if (Directory.Exists(typePath) == false)
								{
									Directory.CreateDirectory(typePath);
								}

								SaveXmlTo(typePath, taxDeclaration);

								result.SuccessCount++;
							}
							catch (Exception)
							{
								// Any failure for one id, such as file system or lookup errors, is
								// counted and the batch goes on with the next id.
								result.ErrorCount++;
							}

							worker.ReportProgress(++index);
						}

						return result;

					};

					DialogResult dialogResult = progress.ShowView();
					if (dialogResult == DialogResult.Abort)
					{
						throw progress.Error;
					}
					else if (dialogResult == DialogResult.Cancel)
					{
						m_view.ShowMessage(Resources.CONFIRM_CANCEL, Resources.MAIN_VIEW_TITLE, MessageType.Information);
					}
					else
					{
						var result = (ConfirmationResult)progress.Result;
						// Only the success count is shown; errors are counted but not reported in
						// the message.
						m_view.ShowMessage(string.Format(MainViewMessages.SAVE_XML_SUCCESS_SUMMARY, result.SuccessCount), Resources.MAIN_VIEW_TITLE, MessageType.Information);
					}
				}
			}
			catch (Exception ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(Resources.ERROR_COMMON_INFORMATION, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}
		}

		/// <summary>
		/// Pobiera UPO
		/// </summary>
		public void GetDeliveryNote()
		{
			try
			{
				List<int> selectedIds = m_view.SelectedTaxDeclarationSummaryIds;

				if (selectedIds.Count > 0)
				{
					IProgressReportPresenter progress = m_applicationController.GetPresenter<IProgressReportPresenter>();
					progress.AllowCancel = true;
					progress.InformationOnStart = Resources.PROGRESS_INFORMATION_ON_START;
					progress.InformationFormat = Resources.PROGRESS_FORMAT;
					progress.Text = Resources.DELIVERY_NOTE_TITLE;
					progress.Logic = (worker) =>
					{
						// The total is one step per selected id.
						worker.ReportProgress(0, selectedIds.Count);

						ConfirmationResult result = new ConfirmationResult();

						int index = 0;
						foreach (int id in selectedIds)
						{
							if (worker.CancellationPending)
							{
								break;
							}

							try
							{
								var taxDeclaration = m_controller.GetTaxDeclarationById(id);
								// The document id is read from the stored declaration XML at the
								// path taxDeclaration, documentId, encoded, then base64-decoded
								// and sent to the controller. A missing element or invalid base64
								// throws and is counted as an error.
								taxDeclaration.DeliveryNote = m_controller.GetDeliveryNote(Convert.FromBase64String(XDocument.Parse(taxDeclaration.XmlTaxDeclaration.OuterXml).Element("taxDeclaration").Element("documentId").Element("encoded").Value));

								// The fetched delivery note is saved on the declaration through
								// Update before the id counts as a success.
								m_controller.Update(taxDeclaration);

								result.SuccessCount++;
							}
							catch (FenvoFen.Model.EmptyResultMessageException)
							{
								// This exception is counted as confirmation not ready yet,
								// separately from real errors, so the user can retry later.
								result.ConfirmationNotReadyCount++;
							}
							catch (Exception)
							{
								result.ErrorCount++;
							}

							worker.ReportProgress(++index);
						}

						return result;
					};

					DialogResult dialogResult = progress.ShowView();
					if (dialogResult == DialogResult.Abort)
					{
						throw progress.Error;
					}
					else if (dialogResult == DialogResult.Cancel)
					{
						m_view.ShowMessage(Resources.DELIVERY_NOTE_CANCEL, Resources.MAIN_VIEW_TITLE, MessageType.Information);
					}
					else
					{
						var result = (ConfirmationResult)progress.Result;
						m_view.ShowMessage(string.Format(MainViewMessages.DELIVERY_NOTE_SUCCESS_SUMMARY, result.SuccessCount, result.ConfirmationNotReadyCount, result.ErrorCount), Resources.MAIN_VIEW_TITLE, MessageType.Information);

					}
				}
			}
			catch (Exception ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(Resources.DELIVERY_NOTE_ERROR, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}

			m_applicationController.SetLastUsedModule(Resources.MODULE_NAME);
			// Runs on every path, including errors and cancels; refreshData false keeps the
			// selection, so new statuses show without losing the user's place.
			UpdatePresenter(false, true);
		}

		/// <summary>
		/// Przenosi deklaracje do folderu Kosz.
		/// </summary>
		public void MoveToBin()
		{
			try
			{
				List<int> selectedIds = m_view.SelectedTaxDeclarationSummaryIds;
				if (selectedIds.Count > 0)
				{
					if (m_view.ShowMessage(Resources.MOVE_TO_BIN_DOCUMENT_MESSAGE, Resources.MOVE_TO_BIN_TITLE, MessageType.Question) == DialogResult.No)
					{
						return;
					}

					// Ids are processed one by one. If one call throws, the ids before it are
					// already moved and the UpdatePresenter call below is skipped.
					foreach (int id in selectedIds)
					{
						m_controller.MoveToBin(id);
					}

					// Refreshes with refreshData true, because the moved declarations leave the
					// current folder and the first remaining row becomes selected.
					UpdatePresenter(true, true);
				}
			}
			catch (Exception ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(Resources.ERROR_COMMON_INFORMATION, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}
		}

		/// <summary>
		/// Przenosi deklaracje z folderu Kosz.
		/// </summary>
		public void RestoreFromBin()
		{
			try
			{
				List<int> selectedIds = m_view.SelectedTaxDeclarationSummaryIds;
				if (selectedIds.Count > 0)
				{
					if (m_view.ShowMessage(Resources.RESTORE_FROM_BIN_DOCUMENT_MESSAGE, Resources.RESTORE_FROM_BIN_TITLE, MessageType.Question) == DialogResult.No)
					{
						return;
					}

					foreach (int id in selectedIds)
					{
						// Same per-id rule as MoveToBin: an exception stops at that id and earlier
						// ids stay restored.
						m_controller.RestoreFromBin(id);
					}

					UpdatePresenter(true, true);
				}
			}
			catch (Exception ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(Resources.ERROR_COMMON_INFORMATION, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}
		}

		/// <summary>
		/// Usuwa deklaracje na stałe.
		/// </summary>
		public void Delete()
		{
			try
			{
				List<int> selectedIds = m_view.SelectedTaxDeclarationSummaryIds;
				if (selectedIds.Count > 0)
				{
					if (m_view.ShowMessage(Resources.DELETE_DOCUMENT_MESSAGE, Resources.DELETE_TITLE, MessageType.Question) == DialogResult.No)
					{
						return;
					}

					foreach (int id in selectedIds)
					{
						// Deletes permanently after a single confirmation for the whole selection.
						m_controller.Delete(id);
					}

					UpdatePresenter(true, true);
				}
			}
			catch (Exception ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(Resources.ERROR_COMMON_INFORMATION, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}
		}

		/// <summary>
		/// Przenosi deklaracje do folderu Archiwum.
		/// </summary>
		public void MoveToArchive()
		{
			try
			{
				if (m_view.SelectedTaxDeclarationSummaryIds.Count > 0)
				{
					if (m_view.ShowMessage(Resources.MOVE_TO_ARCHIVE_DOCUMENT_MESSAGE, Resources.MOVE_TO_ARCHIVE_TITLE, MessageType.Question) == DialogResult.No)
					{
						return;
					}

					// The selection is read again from the view for the loop; nothing in between
					// changes it, so it holds the same ids as the check above.
					foreach (int id in m_view.SelectedTaxDeclarationSummaryIds)
					{
						m_controller.MoveToArchive(id);
					}

					UpdatePresenter(true, true);
				}
			}
			catch (Exception ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(Resources.ERROR_COMMON_INFORMATION, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}
		}

		/// <summary>
		/// Przenosi deklaracje do folderu Robocze.
		/// </summary>
		public void MoveToDrafts()
		{
			try
			{
				if (m_view.SelectedTaxDeclarationSummaryIds.Count > 0)
				{
					if (m_view.ShowMessage(Resources.MOVE_TO_DRAFTS_DOCUMENT_MESSAGE, Resources.MOVE_TO_DRAFTS_TITLE, MessageType.Question) == DialogResult.No)
					{
						return;
					}

					foreach (int id in m_view.SelectedTaxDeclarationSummaryIds)
					{
						// Each selected declaration moves to Drafts through the controller, one
						// call per id.
						m_controller.MoveToDrafts(id);
					}

					UpdatePresenter(true, true);
				}
			}
			catch (Exception ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(Resources.ERROR_COMMON_INFORMATION, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}
		}

		/// <summary>
		/// Przenosi deklaracje z Robocze do Zaimportowane.
		/// </summary>
		public void MoveFromDrafts()
		{
			try
			{
				if (m_view.SelectedTaxDeclarationSummaryIds.Count > 0)
				{
					if (m_view.ShowMessage(Resources.MOVE_FROM_DRAFTS_DOCUMENT_MESSAGE, Resources.MOVE_FROM_DRAFTS_TITLE, MessageType.Question) == DialogResult.No)
					{
						return;
					}

					foreach (int id in m_view.SelectedTaxDeclarationSummaryIds)
					{
						// Moving out of Drafts uses the same controller call as MoveToImported and
						// RevokeSignature.
						m_controller.MoveToImported(id);
					}

					UpdatePresenter(true, true);
				}
			}
			catch (Exception ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(Resources.ERROR_COMMON_INFORMATION, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}
		}

		/// <summary>
		/// Anuluje podpis deklaracji.
		/// </summary>
		public void RevokeSignature()
		{
			try
			{
				if (m_view.SelectedTaxDeclarationSummaryIds.Count > 0)
				{
					if (m_view.ShowMessage(Resources.REVOKE_SIGNATURE_DOCUMENT_MESSAGE, Resources.REVOKE_SIGNATURE_TITLE, MessageType.Question) == DialogResult.No)
					{
						return;
					}

					foreach (int id in m_view.SelectedTaxDeclarationSummaryIds)
					{
						// Revoking is done by moving each declaration back to Imported through the
						// controller, after its own confirmation text.
						m_controller.MoveToImported(id);
					}

					UpdatePresenter(true, true);
				}
			}
			catch (Exception ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(Resources.ERROR_COMMON_INFORMATION, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}
		}

		/// <summary>
		/// Przenosi deklaracje z folderu Podpisane do folderu Zaimportowane.
		/// </summary>
		public void MoveToImported()
		{
			try
			{
				if (m_view.SelectedTaxDeclarationSummaryIds.Count > 0)
				{
					if (m_view.ShowMessage(Resources.MOVE_TO_IMPORTED_DOCUMENT_MESSAGE, Resources.MOVE_TO_IMPORTED_TITLE, MessageType.Question) == DialogResult.No)
					{
						return;
					}

					foreach (int id in m_view.SelectedTaxDeclarationSummaryIds)
					{
						// Each selected id goes through the controller's move to Imported; the
						// confirmation text is the only difference from the two methods above.
						m_controller.MoveToImported(id);
					}

					UpdatePresenter(true, true);
				}
			}
			catch (Exception ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(Resources.ERROR_COMMON_INFORMATION, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}

		}

		/// <summary>
		/// Kopiuje deklaracje do Zaimportowane.
		/// </summary>
		public void CopyToImported()
		{
			try
			{
				if (m_view.SelectedTaxDeclarationSummaryIds.Count > 0)
				{
					if (m_view.ShowMessage(Resources.COPY_TO_IMPORTED_DOCUMENT_MESSAGE, Resources.COPY_TO_IMPORTED_TITLE, MessageType.Question) == DialogResult.No)
					{
						return;
					}

					foreach (int id in m_view.SelectedTaxDeclarationSummaryIds)
					{
						// Copies, so the originals stay in their folder. The refresh then selects
						// the first row of the current folder.
						m_controller.CopyToImported(id);
					}

					UpdatePresenter(true, true);
				}
			}
			catch (Exception ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(Resources.ERROR_COMMON_INFORMATION, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}
		}

		/// <summary>
		/// Wyświetlenie komunikatu walidacji
		/// </summary>
		/// <param name="id">Identyfikator deklaracji</param>
		public void ShowErrorsForDeclaration(int id)
		{
			try
			{
				TaxDeclaration taxDeclaration = m_controller.GetTaxDeclarationById(id);

				// A declaration already marked valid shows nothing; the validation below runs only
				// for invalid ones.
				if (taxDeclaration.IsXmlValid)
				{
					return;
				}

				var type = ApplicationController.TaxDeclarationFormTypeCatalog.GetFormType(taxDeclaration.TaxDeclarationType);
				if (type != null)
				{
					// The errors come from rebuilding the form object from the stored XML and
					// calling Validate, not from a stored error list. A null or empty result shows
					// nothing.
					string[] errors = type.CreateFromXML(taxDeclaration.XmlTaxDeclaration).Validate();
					if (errors != null && errors.Length > 0)
					{
						string message = MainViewMessages.DECLARATION_VALIDATION_ERRORS + Environment.NewLine + string.Join(Environment.NewLine, errors);
						m_view.ShowMessage(message, Resources.MAIN_VIEW_TITLE, MessageType.Warning);
					}
				}
				else
				{
					// A type not found in the catalog cannot be validated, so a warning is shown
					// instead.
					m_view.ShowMessage(Resources.DELIVERY_NOTE_ERROR + Resources.SHOW_XML_USER_ERROR, Resources.ERROR_COMMON_INFORMATION_TITLE, MessageType.Warning);
				}
			}
			catch (Exception ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(Resources.SHOW_XML_USER_ERROR, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}
		}

		/// <summary>
		/// Wyświetla podgląd deklaracji.
		/// </summary>
		/// <remarks>
		/// Deklaracja przeglądana jest określana poprzez wybór na widoku lub poprzez ustawienie funkcji <see cref="SelectedObjectId"/>.
		/// </remarks>
		public void ShowTaxDeclaration()
		{
			try
			{
				if (m_view.SelectedTaxDeclarationSummaryIds.Count > 0)
				{
					// With several rows selected, the last one in the list is previewed; the
					// SelectedObjectId getter returns the first one.
					int id = m_view.SelectedTaxDeclarationSummaryIds[m_view.SelectedTaxDeclarationSummaryIds.Count - 1];
					TaxDeclaration taxDeclaration = m_controller.GetTaxDeclarationById(id);


					var formType = ApplicationController.TaxDeclarationFormTypeCatalog.GetFormType(taxDeclaration.TaxDeclarationType.ToString());
					if (formType == null)
					{
						// Thrown so that the NotSupportedException catch below shows the
						// preview-specific message.
						throw new NotSupportedException();
					}

					// jeżeli deklaracja starego typu, to konwertuj na nowy typ
					if (ApplicationController.TaxDeclarationFormTypeCatalog.GetFormTypeVersionCount(formType.Type) > 1 )
					{
						// When the catalog holds more than one version of this form type, the
						// declaration XML picks the version. For example, a type with versions 1
						// and 2 whose XML matches version 1 is previewed with the version 1 form.
						int versionNumber = formType.SelectVersion(taxDeclaration.XmlTaxDeclaration);
						formType = ApplicationController.TaxDeclarationFormTypeCatalog.GetFormType(formType.Type, versionNumber);
					}

					if (m_folder == Folder.None || m_folder == Folder.Drafts)
					{
						if (ApplicationController.SigningAuthorizedPerson == null)
						{
							IMessageNotShowAgainPresenter presenter2 = m_applicationController.GetPresenter<IMessageNotShowAgainPresenter>();
							presenter2.Information = ApplicationController.SigningAuthorizedPersonNullMessage;
							presenter2.Caption = ApplicationController.SigningAuthorizedPersonNullCaption;
							presenter2.ConfigurationKey = ApplicationController.NullSigningAuthorizedPerson;
							presenter2.ShowView();
						}
					}

					// The preview information dialog starts with its do-not-show-again box already
					// ticked, so closing it keeps it hidden next time.
					IMessageNotShowAgainPresenter presenter1 = m_applicationController.GetPresenter<IMessageNotShowAgainPresenter>();
					presenter1.Information = ApplicationController.TaxDeclarationPreviewInformationMessage;
					presenter1.Caption = Resources.TAX_DECLARATON_PREVIEW_TITLE;
					presenter1.ConfigurationKey = ApplicationController.TaxDeclarationPreviewInformation;
					presenter1.NotShowChecked = true;
					presenter1.ShowView();

					// The form type supplies the key of its own preview presenter, so each form
					// type can use its own preview window.
					var form = formType.GetProperty(ApplicationController.TaxDeclarationPreviewPresenterKeyName);

					var tdpp = m_applicationController.GetPresenter<ITaxDeclarationPreviewPresenter>(form);
					tdpp.TaxDeclaration = taxDeclaration;
					tdpp.TaxDeclarationFormType = formType;
					tdpp.ShowView();

					m_applicationController.SetLastUsedModule(Resources.MODULE_NAME);
					// Refreshes without reloading the selection, since the preview may have
					// changed the declaration.
					UpdatePresenter(false, true);
				}
			}
			catch (System.Runtime.InteropServices.COMException ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(ApplicationController.PreviewCOMException, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}
			catch (NotSupportedException ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(ApplicationController.PreviewException, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}
			catch (Exception ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(Resources.SHOW_XML_ERROR, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}
		}

		/// <summary>
		/// Zmienia nazwę deklaracji.
		/// </summary>
		public void Rename()
		{
			try
			{
				if (m_view.SelectedTaxDeclarationSummaryIds.Count > 0)
				{
					// Like the preview, renaming applies to the last selected id.
					int id = m_view.SelectedTaxDeclarationSummaryIds[m_view.SelectedTaxDeclarationSummaryIds.Count - 1];
					TaxDeclaration taxDeclaration = m_controller.GetTaxDeclarationById(id);

					var renamePresenter = m_applicationController.GetPresenter<IRenamePresenter>();
					renamePresenter.TaxDeclaration = taxDeclaration;
					// The list refreshes only when the rename dialog reports a change, and
					// refreshData false keeps the selection.
					if (renamePresenter.ShowView())
					{
						UpdatePresenter(false, true);
					}
				}
			}
			catch (Exception ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(Resources.SHOW_XML_ERROR, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}
		}

		/// <summary>
		/// Wyświetla podgląd XML.
		/// </summary>
		/// <remarks>
		/// Deklaracja przeglądana jest określana poprzez wybór na widoku lub poprzez ustawienie funkcji <see cref="SelectedObjectId"/>.
		/// </remarks>
		public void ShowXML()
		{
			try
			{
				if (m_view.SelectedTaxDeclarationSummaryIds.Count > 0)
				{
					int id = m_view.SelectedTaxDeclarationSummaryIds[m_view.SelectedTaxDeclarationSummaryIds.Count - 1];
					TaxDeclaration taxDeclaration = m_controller.GetTaxDeclarationById(id);


					var presenter = m_applicationController.GetPresenter<IXmlPreviewPresenter>();

					// The preview text is a plain text header followed by the declaration XML and,
					// if present, the delivery note XML.
					StringBuilder xmlStringBuilder = new StringBuilder("Nazwa własna deklaracji: ");
					xmlStringBuilder.Append(taxDeclaration.CustomName).AppendLine();
					// Each date line is written only when that date is set, so an unsent
					// declaration shows no send or confirm line.
					if (taxDeclaration.SignDate != null)
					{
						xmlStringBuilder.Append("Podpisana: ").Append(taxDeclaration.SignDate.Value.ToString()).AppendLine();
					}

					if (taxDeclaration.SendDate != null)
					{
						xmlStringBuilder.Append("Wysłana: ").Append(taxDeclaration.SendDate.Value.ToString()).AppendLine();

					}

					if (taxDeclaration.ConfirmDate != null)
					{
						xmlStringBuilder.Append("Potwierdzona: ").Append(taxDeclaration.ConfirmDate.Value.ToString()).Append(" (Status: " + taxDeclaration.StatusDescription).AppendLine();
					}

					xmlStringBuilder.AppendLine();


					using (StringWriter sw = new StringWriter())
					{
						using (XmlTextWriter tx = new XmlTextWriter(sw))
						{
							// Indentation 4 with Indented formatting gives a readable layout; the
							// stored XML itself is not changed.
							tx.Indentation = 4;
							tx.Formatting = Formatting.Indented;
							taxDeclaration.XmlTaxDeclaration.WriteTo(tx);
							// The writer has not been flushed yet at this point, so text still in
							// its buffer may be missing from sw.
							xmlStringBuilder.Append(sw.ToString());
						}
					}

					// The delivery note XML is appended in the same indented format under its own
					// label.
					if (taxDeclaration.DeliveryNote != null)
					{
						xmlStringBuilder.AppendLine().AppendLine();
						xmlStringBuilder.AppendLine("XML potwierdzenia:");
						xmlStringBuilder.AppendLine();

						using (StringWriter sw = new StringWriter())
						{
							using (XmlTextWriter tx = new XmlTextWriter(sw))
							{
								tx.Indentation = 4;
								tx.Formatting = Formatting.Indented;
								taxDeclaration.DeliveryNote.WriteTo(tx);
								xmlStringBuilder.Append(sw.ToString());
							}
						}
					}

					presenter.XmlText = xmlStringBuilder.ToString();
					presenter.ShowView();

				}
			}
			catch (Exception ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(Resources.SHOW_XML_ERROR, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}
		}


		/// <summary>
		/// Wyświetla ekran obsługi formularzy.
		/// </summary>
		public void ShowTaxDeclarationFormManager()
		{
			try
			{
				var presenter = m_applicationController.GetPresenter<IFormManagementPresenter>();
				// After the form manager closes, the list is refreshed on every path, even when
				// opening it failed.
				presenter.ShowView();
			}
			catch (Exception ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				errorPresenter.SetError(Resources.SET_FORM_ERROR, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}

			m_applicationController.SetLastUsedModule(Resources.MODULE_NAME);
			UpdatePresenter(false, true);
		}


		/// <summary>
		/// Wyświetla komunikat pomocy.
		/// </summary>
		public void ShowHelp()
		{
			try
			{
				var presenter = m_applicationController.GetPresenter<IHelpPresenter>();
				presenter.ShowView();
			}
			catch (Exception ex)
			{
				IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
				// The module name resource is passed as the error text here, unlike the other
				// handlers.
				errorPresenter.SetError(Resources.MODULE_NAME, Resources.ERROR_COMMON_INFORMATION_TITLE, ex);
				errorPresenter.ShowView();
			}
		}

		/// <summary>
		/// Opróżnia folder Kosz.
		/// </summary>	
		public void EmptyBinFolder()
		{
			// No try/catch here, so a failed delete is passed to the caller, and declarations
			// deleted before it stay deleted.
			var toRemove = m_controller.GetTaxDeclarationSummariesFromFolder(Folder.Bin, m_applicationController.CurrentTaxPayer);
			foreach (var item in toRemove)
			{
				m_controller.Delete(item.Id);
			}

			// The selection is reset to the first row only when the user is looking at the Bin; in
			// other folders only the folder counters change.
			bool synchronize = m_folder == Folder.Bin;
			UpdatePresenter(synchronize, true);
		}

		/// <summary>
		/// Ustawia akcje do zablokowania.
		/// </summary>
		/// <param name="actionsToBlock">Lista akcji do zablokowania.</param>
		public void SetActionsToBlock(MainViewActionsEnum[] actionsToBlock)
		{
			// Takes effect at the next SetTaxDeclarationSummary call, not immediately.
			m_actionsToBlock = actionsToBlock;
		}

		/// <summary>
		/// Ustawia nazwy akcji. Używane w przypadku, jeżeli zewnętrzne moduły chcą zmienić nazwę jednej z decyzji.
		/// </summary>
		/// <param name="actionNamesDictionary">Słownik nazw akcji do zmiany.</param>
		public void SetActionNames(Dictionary<MainViewActionsEnum, string> actionNamesDictionary)
		{
			// Passed to the view without change; any renaming is done by the view.
			m_view.ActionNames = actionNamesDictionary;
		}

		#endregion Public members

		#region IModuleController members

		/// <summary>
		/// Pokazuje widok główny jako okno modalne.
		/// </summary>
		public void ShowView()
		{
			// The default is a modal dialog with no owner window.
			ShowView(true, null);
		}

		/// <summary>
		/// Modal blocks until the view closes, while non-modal returns at once.
		/// </summary>
		public void ShowView(bool modal, IWin32Window parent)
		{
			if (modal)
			{
				m_view.ShowDialog(parent);
			}
			else
			{
				m_view.Show(parent);
			}
		}

		/// <summary>
		/// Zamyka okno widoku.
		/// </summary>
		public void CloseView()
		{
			// Closes the view without saving any state in the presenter.
			m_view.Close();
		}

		#endregion IModuleController members

		#region Private members

		/// <summary>
		/// Loguje uzycie programu.
		/// </summary>
		/// <param name="ids">Lista deklaracji.</param>
		private void LogApplicationUsage(List<int> ids)
		{
			// An empty list writes no usage entry.
			if (ids.Count > 0)
			{
				Licensee licensee = m_licenseManager.GetLicensee();
				string user;
				if (licensee != null)
				{
					// The user name is the licensee's company id and name joined by a space;
					// without a licensee a fixed placeholder text is used.
					user = string.Format("{0} {1}", licensee.CompanyId, licensee.CompanyName);
				}
				else
				{
					user = "Nie znam";
				}

				// Tax number, declaration type and signer come from the first selected declaration
				// only, while NumberOfDeclarations counts them all. For example, 5 selected ids
				// give one entry with count 5.
				int declarationId = ids[0];
				var summary = m_controller.GetTaxDeclarationById(declarationId);
				var usage = new UsageLog()
				{
					UserName = user,
					NIP = summary.NIP,
					TaxPayerName = ApplicationController.TaxPayer.Name,
					TaxDeclarationType = summary.TaxDeclarationType.ToString(),
					NumberOfDeclarations = ids.Count,
					SignerName = new SignatureInformation(summary.SignerFullName)
				};
				m_usageLog.LogUsage(usage);
			}
		}

		/// <summary>
		/// Informacja o tym, czy licencja jest ważna.
		/// </summary>
		/// <remarks>
		/// Jeżeli licencja nie jest ważna, to nie można wysyłać deklaracji.
		/// </remarks>
		/// <returns>Informacja o tym czy licencja jest ważna.</returns>
		private bool IsLicenseActive()
		{
			// A license counts as active whenever the manager returns any licensee; no other
			// property is checked.
			var licensee = m_licenseManager.GetLicensee();

			return (licensee != null);
		}

		/// <summary>
		/// Aktualizuje obiekt prezentera.
		/// </summary>
		/// <param name="refreshData">Informacja o tym, czy odświeżyć dane deklaracje.</param>
		/// <param name="restoreScroll">Informacja o tym, czy przywrócić scrolowanie.</param>
		private void UpdatePresenter(bool refreshData, bool restoreScroll)
		{
			// The scroll position and the selection are read before the data is cleared, because
			// the reload below replaces every row in the list.
			int topVisibleRow = m_view.TopVisibleRow;

			List<int> selectedDeclarationIds = m_view.SelectedTaxDeclarationSummaryIds;

			DataSet.TaxDeclaration.Clear();

			// Summaries are fetched for the current folder and the current taxpayer, so a folder
			// or taxpayer change both come through here.
			var tdms = m_controller.GetTaxDeclarationSummariesFromFolder(m_folder, m_applicationController.CurrentTaxPayer);

			// BeginLoadData and EndLoadData turn off DataTable notifications and constraint checks
			// during the bulk insert.
			DataSet.TaxDeclaration.BeginLoadData();
			foreach (TaxDeclarationSummary tdm in tdms)
			{
				InsertTaxDeclarationInDataSet(tdm);
			}
			DataSet.TaxDeclaration.EndLoadData();

			var taxDeclarationCountInFolders = m_controller.GetTaxDeclarationCountInFolders(m_applicationController.CurrentTaxPayer);
			m_view.UpdateTaxDeclarationCountInFolders(taxDeclarationCountInFolders);

			int? selectedId = null;
			// A forced refresh or an empty previous selection selects the first row of the new
			// list, or nothing if it is empty. Otherwise the old ids are kept even if some no
			// longer exist in the folder.
			if (refreshData || selectedDeclarationIds.Count == 0)
			{
				TaxDeclarationSummary firstRow = tdms.FirstOrDefault();

				if (firstRow != null)
				{
					selectedDeclarationIds = new List<int>();
					selectedDeclarationIds.Add(firstRow.Id);
				}
				else
				{
					selectedDeclarationIds = new List<int>();
				}
			}

			if (selectedDeclarationIds.Count > 0)
			{
				// The last id drives the detail pane, the same rule the preview and rename actions
				// use.
				selectedId = selectedDeclarationIds[selectedDeclarationIds.Count - 1];
			}

			if (restoreScroll)
			{
				// The scroll position is restored before the selection is set, so setting the
				// selection may still move it.
				m_view.TopVisibleRow = topVisibleRow;
			}

			m_view.SelectedTaxDeclarationSummaryIds = selectedDeclarationIds;
			// Updates the detail pane and the buttons for the selected id; null clears both.
			SetTaxDeclarationSummary(selectedId);
			m_view.UpdateAfterDataRefresh();
		}

		/// <summary>
		/// Wypełnia wiersz w dataset informacjami o deklaracjach.
		/// </summary>
		/// <param name="tdm">Deklaracja.</param>
		private void InsertTaxDeclarationInDataSet(TaxDeclarationSummary tdm)
		{
			TaxDeclarationSummaryDataSet.TaxDeclarationRow row = DataSet.TaxDeclaration.NewTaxDeclarationRow();

			row.Id = tdm.Id;
			row.TaxPayerId = tdm.TaxPayerID;
			row.CustomName = tdm.CustomName;
			row.Amount = tdm.Amount;
			row.ReferenceNumber = tdm.ReferenceNumber;

			row.ImportDate = tdm.ImportDate;
			// The NoTime columns hold the date part only; for example an import at 14:30 on some
			// day stores midnight of that day, so filtering and grouping by day match.
			row.ImportDateNoTime = tdm.ImportDate.Date;

			// Dates that are not set leave their row columns unset, so the date and NoTime columns
			// stay empty for unsigned, unsent or unconfirmed declarations.
			if (tdm.SignDate != null)
			{
				row.SignDate = tdm.SignDate.Value;
				row.SignDateNoTime = row.SignDate.Date;
			}
			if (tdm.SendDate != null)
			{
				row.SendDate = tdm.SendDate.Value;
				row.SendDateNoTime = row.SendDate.Date;
			}

			if (tdm.ConfirmDate != null)
			{
				row.ConfirmDate = tdm.ConfirmDate.Value;
				row.ConfirmDateNoTime = row.ConfirmDate.Date;
			}

			row.CertyficateSerialNumber = tdm.CertyficateSerialNumber;

			if (tdm.SignerFullName != null)
			{
				// Long signer names are cut for the list: a 35-character name becomes its first 30
				// characters plus an ellipsis, 31 characters in all. The full name stays in the
				// database.
				if (tdm.SignerFullName.Length > 30)
				{
					row.SignerFullName = tdm.SignerFullName.Substring(0, 30) + "…";
				}
				else
				{
					row.SignerFullName = tdm.SignerFullName;
				}
			}

			row.StatusNumber = tdm.StatusNumber;
			row.StatusDescription = tdm.StatusDescription;

			// The folder is stored as the enum's name text.
			row.Folder = tdm.Folder.ToString();

			row.TaxDeclarationType = tdm.TaxDeclarationType;

			row.IsXmlValid = tdm.IsXmlValid;

			DataSet.TaxDeclaration.AddTaxDeclarationRow(row);
		}

		/// <summary>
		/// Returns true as soon as one selected id matches a row in DataSet whose IsXmlValid is
		/// false. Ids not in the loaded folder are never checked, and duplicate ids make
		/// ToDictionary throw ArgumentException.
		/// </summary>
		private bool IsDeclarationBeforeActionInvalid(List<int> selectedIds)
		{
			var selectedIdsDictionary = selectedIds.ToDictionary(k => k, v => true);

			var taxDeclarationSummaries = DataSet.TaxDeclaration;
			foreach (TaxDeclarationSummaryDataSet.TaxDeclarationRow taxDeclaration in taxDeclarationSummaries)
			{
				var declarationSelected = selectedIdsDictionary.ContainsKey(taxDeclaration.Id);
				if (declarationSelected && taxDeclaration.IsXmlValid == false)
				{
					return true;
				}
			}

			return false;
		}

		#endregion Private members

		#region IModulePresenter members

		public void InitializeModule()
		{
			if (!m_moduleInitialized)
			{
				// The flag is set before the view call, so a failing initialisation is not retried
				// on the next call.
				m_moduleInitialized = true;
				m_view.InitializeModule();				
			}
		}

		public void IntsallInContainer(IModuleContainer container)
		{
			// Placing the module in the container is done by the view.
			m_view.IntsallInContainer(container);
		}

		public void UpdateOnTaxPayerChanged()
		{
			// A new taxpayer means a new list, so the selection goes to the first row and the
			// scroll position is not restored.
			UpdatePresenter(true, false);
		}

		#endregion IModulePresenter members

		#region IMainPresenterDeclarations members

		/// <summary>
		/// Wybrany obiekt.
		/// </summary>
		public int SelectedObjectId
		{
			get
			{
				if (m_view.SelectedTaxDeclarationSummaryIds.Count > 0)
				{

					// Returns the first selected id, or -1 when nothing is selected.
					return m_view.SelectedTaxDeclarationSummaryIds[0];
				}

				return -1;
			}
			set
			{
				// An id with no summary is ignored, and the current folder and selection stay as
				// they are.
				TaxDeclarationSummary tds = m_controller.GetTaxDeclarationSummaryById(value);
				if (tds != null)
				{
					if (tds.Folder != m_folder)
					{
						// Switching folders reloads the list and selects its first row; the next
						// lines then override that with the requested id.
						ChangeCurrentFolder(tds.Folder);
					}
					m_view.SelectedTaxDeclarationSummaryIds = new List<int>() { value };
					SetTaxDeclarationSummary(value);
				}
			}
		}

		#endregion IMainPresenterDeclarations members

		#region Private members

		/// <summary>
		/// Zapisuje deklarację do pliku.
		/// </summary>
		/// <param name="path">Ścieżka.</param>
		/// <param name="taxDeclaration">Deklaracja.</param>
		private static void SaveXmlTo(string path, TaxDeclaration taxDeclaration)
		{
			// The file name comes from the declaration's custom name plus the .xml extension.
			string fileName = taxDeclaration.CustomName + ".xml";

			// Splitting on the invalid file-name characters and joining with spaces replaces each
			// such character by a space. For example, "A/B.xml" becomes "A B.xml".
			string str = string.Join(" ", fileName.Split(Path.GetInvalidFileNameChars()));

			// The writer creates the file, replacing any existing file of the same name, so two
			// declarations of one type with the same custom name leave only the later one.
			using (XmlTextWriter tx = new XmlTextWriter(Path.Combine(path, str), Encoding.UTF8))
			{
				tx.Indentation = 4;
				tx.Formatting = Formatting.Indented;
				taxDeclaration.XmlTaxDeclaration.WriteTo(tx);
			}
		}

		#endregion Private members
	}
}
