/*
 * Drives the ePUAP module's document window. The rows of the current folder and taxpayer are
 * loaded into the DataSet, the selection is read from the view, and each action opens a presenter
 * fetched from the application controller: import, send, progress, preview, XML, rename, address
 * book, help and error. m_folder is the state shared by all of them. ChangeCurrentFolder and the
 * SelectedObjectId setter switch it, and it also picks the button set. Most actions end in
 * UpdatePresenter, which refills the rows, folder counts and selection, then updates the summary
 * and buttons through SetDocumentSummary. The user actions catch their exceptions and show them
 * through the error presenter instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

using eDeklaracje.Common;
using eDeklaracje.Entities;
using eDeklaracje.Model;
using eDeklaracje.TaxDeclarationFormContracts;
using ePuap.Model;
using ePuap.Presentation.Module.EPuapMailboxPres;
using ePuap.Presentation.Module.ErrorPres;
using ePuap.Presentation.Module.HelpPres;
using ePuap.Presentation.Module.ImportPres;
using ePuap.Presentation.Module.RenamePres;
using ePuap.Presentation.Module.TaxDeclarationFormPres;
using ePuap.Presentation.Module.TaxDeclarationPreviewPres;
using ePuap.Presentation.Module.XmlPreviewPres;

namespace ePuap.Presentation.Module
{
    /// <summary>
    /// Presenter of the ePUAP module: the document list of the chosen folder, new and imported
    /// documents, sending to a mailbox, folder moves, preview, XML, rename and the address book.
    /// </summary>
    public class MainPresenterEPuap : IModulePresenter, IMainPresenterEPuap
    {
        /// <summary>
        /// Collaborators fixed at construction; the constructor rejects null for each of them, so
        /// no method checks them again.
        /// </summary>
        private readonly IApplicationController m_applicationController;
        private readonly IEpuapDocumentController m_controller;
        private readonly IMainViewEPuap m_view;
        private readonly IProgramUsageLog m_usageLog;
        private readonly ILicenseManager m_licenseManager;
        private readonly ITaxDeclarationFormTypeCatalog m_formCatalog;

        /// <summary>
        /// Guards InitializeModule so that the view is initialized only on the first call.
        /// </summary>
        private bool m_moduleInitialized;
        /// <summary>
        /// Folder whose documents are listed; it starts at WszystkieDeklaracje and also decides
        /// which button set SetDocumentSummary installs.
        /// </summary>
        private Folder m_folder;
        /// <summary>
        /// Its EPuapDocument table is emptied and refilled by each UpdatePresenter and is exposed
        /// through DataSet.
        /// </summary>
        private EPuapDocumentDataSet m_dataSet;

        /// <summary>
        /// The data set starts empty; nothing is loaded until a folder change, a taxpayer change or
        /// an action calls UpdatePresenter.
        /// </summary>
        public MainPresenterEPuap(IApplicationController applicationController, IEpuapDocumentController controller, IMainViewEPuap view,
                                  IProgramUsageLog usageLog, ILicenseManager licenseManager, ITaxDeclarationFormTypeCatalog formCatalog)
        {
            if (applicationController == null) throw new ArgumentNullException("applicationController");
            if (controller == null) throw new ArgumentNullException("controller");
            if (view == null) throw new ArgumentNullException("view");
            if (usageLog == null) throw new ArgumentNullException("usageLog");
            if (licenseManager == null) throw new ArgumentNullException("licenseManager");
            if (formCatalog == null) throw new ArgumentNullException("formCatalog");

            m_applicationController = applicationController;
            m_controller = controller;
            m_view = view;
            m_usageLog = usageLog;
            m_licenseManager = licenseManager;
            m_formCatalog = formCatalog;

            m_dataSet = new EPuapDocumentDataSet();
            m_folder = Folder.WszystkieDeklaracje;

            // Attaching comes last, so anything the view does with the presenter finds every field
            // already assigned.
            view.AttachPresenter(this);
        }

        public EPuapDocumentDataSet DataSet
        {
            get { return m_dataSet; }
        }

        /// <summary>
        /// With a null id the view gets a null summary and the button set for "nothing selected";
        /// otherwise the summary is looked up and the buttons depend on both the folder and the
        /// selection.
        /// </summary>
        public void SetDocumentSummary(int? id)
        {
            EPuapDocumentSummary summary = null;
            if (id.HasValue)
            {
                summary = m_controller.GetEPuapDocumentSummaryById(id.Value);
            }
            m_view.EPuapDocumentSummary = summary;
            m_view.ButtonsController = MainViewButtonsControllerFactory.GetMainViewButtonsController(m_folder, id.HasValue);
        }

        public void ChangeCurrentFolder(Folder folder)
        {
            m_folder = folder;
            string folderName;
            // A folder without an entry in the name dictionary is shown with an empty name instead
            // of failing.
            m_view.CurrentFolderName = CurrentFolderName.dictionary.TryGetValue(folder, out folderName) ? folderName : string.Empty;
            // The list belongs to a different folder now, so the selection goes to its first row
            // and the old scroll position is not restored.
            UpdatePresenter(true, false);
        }

        public void ShowDocumentFormManager()
        {
            try
            {
                m_applicationController.GetPresenter<IFormManagementPresenter>().ShowView();
            }
            catch (Exception ex)
            {
                ShowError(MainViewMessages.ERROR_VIEW_TAX_FORM_MANAGER, ex);
            }
            // Runs whether or not the form manager failed; the scroll is kept and the selection
            // goes back to the first row.
            UpdatePresenter(true, true);
        }

        /// <summary>
        /// Every document of the chosen file becomes an ePUAP document of the current taxpayer.
        /// A form the catalogue doesn't know is skipped and reported as not recognised; a form of
        /// the declarations module is imported only when the user agrees.
        /// </summary>
        public void ImportData()
        {
            try
            {
                IOpenFilePresenter presenter = m_applicationController.GetPresenter<IOpenFilePresenter>();
                presenter.ShowView();
                List<TaxDeclarationData> datas = presenter.DocumentDatas;
                // Returning here leaves the method before the final UpdatePresenter, so an empty
                // or cancelled import reloads nothing.
                if (datas.Count == 0)
                {
                    return;
                }

                // Documents that are neither added nor unknown are the ones the user declined;
                // that third count is derived at the end.
                int added = 0, unknown = 0;
                foreach (TaxDeclarationData data in datas)
                {
                    ITaxDeclarationFormType formType = GetFormType(data.TaxDeclarationType, data.XmlDocument, data.TaxDeclarationFields);
                    if (formType == null)
                    {
                        unknown++;
                        continue;
                    }
                    // A form the catalogue knows but that is not among the ePUAP module's own
                    // types triggers the question; only Yes or OK imports it, and any other answer
                    // skips it.
                    if (!m_formCatalog.GetModuleEPuapFormTypes().Any(t => t.Type == formType.Type))
                    {
                        DialogResult answer = m_view.ShowMessage(MainViewMessages.IMPORT_DOCUMENT_IS_TAX_DECLARATION, MainViewTitles.IMPORT_TITLE, MessageType.Question);
                        if (answer != DialogResult.Yes && answer != DialogResult.OK)
                        {
                            continue;
                        }
                    }
                    // The XML wins when a record has both XML and fields, matching the source
                    // GetFormType used to pick the version.
                    ITaxDeclarationForm form = data.XmlDocument != null ? formType.CreateFromXML(data.XmlDocument) : formType.CreateFromDictionary(data.TaxDeclarationFields);
                    // The owner is always the current taxpayer, not anything read from the file.
                    m_controller.CreateDocument(form, data.CustomName, m_applicationController.CurrentTaxPayer);
                    added++;
                }

                string unknownInfo = unknown > 0 ? string.Format(MainViewMessages.IMPORT_UNKNOWN_DOCUMENTS, unknown) : string.Empty;
                // The format arguments are the total, the unknown-documents text (empty when there
                // are none), the added count and the declined count; for example 5 read, 1 unknown
                // and 3 added leaves 5 - 3 - 1 = 1 declined.
                m_view.ShowMessage(string.Format(MainViewMessages.IMPORT_SUCCESS_SUMMARY, datas.Count, unknownInfo, added, datas.Count - added - unknown), MainViewTitles.IMPORT_TITLE, MessageType.Information);
            }
            catch (Exception ex)
            {
                ShowError(MainViewMessages.ERROR_IMPORT, ex);
            }
            UpdatePresenter(true, true);
        }

        /// <summary>
        /// Sends the selected documents to the mailbox chosen in the send dialog. A document whose
        /// form is not licensed is not sent.
        /// </summary>
        public void Send()
        {
            try
            {
                List<int> selectedIds = m_view.SelectedDocumentSummaryIds;
                // With nothing selected the method returns before the final reload.
                if (selectedIds.Count == 0)
                {
                    return;
                }
                // Documents are loaded once, before the dialog; the progress logic below captures
                // this array and the send presenter.
                EPuapDocument[] documents = selectedIds.Select(id => m_controller.GetEPuapDocumentById(id)).ToArray();

                ISendPresenter sendPresenter = m_applicationController.GetPresenter<ISendPresenter>();
                sendPresenter.EPuapDocuments = documents;
                // A cancelled send dialog returns without logging and without reloading.
                if (!sendPresenter.ShowView())
                {
                    return;
                }

                // Logged before anything is sent, so the entry exists even if the send is later
                // cancelled or fails.
                LogApplicationUsage(documents, sendPresenter);

                IProgressReportPresenter progress = m_applicationController.GetPresenter<IProgressReportPresenter>();
                progress.AllowCancel = true;
                progress.Text = MainViewMessages.DOCUMENTS_SEND_SENDING_TITLE;
                progress.InformationOnStart = MainViewMessages.DOCUMENTS_SEND_SENDING_START;
                progress.InformationFormat = MainViewMessages.DOCUMENTS_SEND_SENDING_PROGRESS;
                // Cancellation is checked before each document, so a document already being signed
                // finishes first. An unlicensed document is counted but not sent, and progress
                // reports the documents handled so far. The returned pair is read back below; for
                // example, three documents with the second unlicensed give { 2, 1 }.
                progress.Logic = (reporter) =>
                {
                    reporter.ReportStartWork(documents.Length);
                    int sent = 0;
                    int noLicense = 0;
                    foreach (EPuapDocument document in documents)
                    {
                        if (reporter.IsCancellationPending())
                        {
                            break;
                        }
                        if (m_licenseManager.IsFormTypeLicensed(document.DocumentType))
                        {
                            m_controller.SignAndSend(document.Id, sendPresenter.Certificate, sendPresenter.SenderID, sendPresenter.ResponseAddress,
                                                     sendPresenter.DestinationAddress, reporter);
                            sent++;
                        }
                        else
                        {
                            noLicense++;
                        }
                        reporter.ReportProgress(sent + noLicense);
                    }
                    return new int[] { sent, noLicense };
                };

                DialogResult dialogResult = progress.ShowView(m_view.WindowHandle);
                // Abort is how the progress dialog reports that the logic threw; rethrowing its
                // Error sends it to the catch below, so it is shown as a send error.
                if (dialogResult == DialogResult.Abort)
                {
                    throw progress.Error;
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    m_view.ShowMessage(MainViewMessages.DOCUMENTS_SEND_CANCELLED, MainViewTitles.SEND_TITLE, MessageType.Information);
                }
                else
                {
                    // Only a normal finish reaches this branch, where Result holds the { sent,
                    // noLicense } pair the logic returned.
                    int[] result = (int[])progress.Result;
                    m_view.ShowMessage(string.Format(MainViewMessages.DOCUMENTS_SEND_SUMMARY, result[0], result[1]), MainViewTitles.SEND_TITLE, MessageType.Information);
                }
            }
            catch (Exception ex)
            {
                ShowError(MainViewMessages.ERROR_SEND, ex);
            }
            // Runs after success, cancellation or error alike, so the list shows the new state of
            // whatever was sent.
            UpdatePresenter(true, true);
        }

        /// <summary>
        /// Makes the PDF of the selected document and hands it to the system's PDF program.
        /// </summary>
        public void Print()
        {
            try
            {
                EPuapDocument document = GetLastSelectedDocument();
                if (document == null)
                {
                    return;
                }
                ITaxDeclarationForm form = GetFormType(document).CreateFromXML(document.DocumentFile_AsXML);
                SignatureInformation signatureInformation = new SignatureInformation();
                // An empty reference number is left out of the signature information.
                if (!string.IsNullOrEmpty(document.ReferenceNumber))
                {
                    signatureInformation.ReferenceNumber = document.ReferenceNumber;
                }
                // The temporary file gets the name of a PDF, so the system opens it with its PDF program
                // (outside Windows through xdg-open, as Mono's shell start opens no documents).
                string tempFile = form.GetPdfFile(signatureInformation, m_licenseManager.IsFormTypeLicensed(document.DocumentType), false);
                // File.Move throws when a file of that name already exists; the catch then shows
                // the print error and nothing is opened.
                string pdfFile = tempFile + ".pdf";
                File.Move(tempFile, pdfFile);
                if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + pdfFile + "\"");
                else Process.Start(pdfFile);
            }
            catch (Exception ex)
            {
                ShowError(MainViewMessages.ERROR_PRINT_JPK_DOCUMENT_OR_UPO, ex);
            }
        }

        /// <summary>
        /// The UPP comes back with the answer to the send and is stored then, so there is nothing
        /// to fetch afterwards.
        /// </summary>
        public void GetDeliveryNote()
        {
        }

        /// <summary>
        /// Each folder action passes a controller method as the per-id action and lets
        /// ForEachSelected handle confirmation, errors and the reload.
        /// </summary>
        public void MoveToBin()
        {
            ForEachSelected(MainViewMessages.MOVE_TO_BIN_CONFIRM_QUESTION, MainViewMessages.MOVE_TO_BIN_CONFIRM_QUESTION_CAPITON, MainViewMessages.ERROR_MOVE_TO_BIN, m_controller.MoveToBin);
        }

        public void RestoreFromBin()
        {
            ForEachSelected(MainViewMessages.RESTORE_FROM_BIN_CONFIRM_QUESTION, MainViewMessages.RESTORE_FROM_BIN_CONFIRM_QUESTION_CAPITON, MainViewMessages.ERROR_RESTORE_FROM_BIN, m_controller.RestoreFromBin);
        }

        public void Delete()
        {
            ForEachSelected(MainViewMessages.DELETE_CONFIRM_QUESTION, MainViewMessages.DELETE_CONFIRM_QUESTION_CAPITON, MainViewMessages.ERROR_DELETE, m_controller.Delete);
        }

        public void MoveToArchive()
        {
            ForEachSelected(MainViewMessages.MOVE_TO_ARCHIVE_CONFIRM_QUESTION, MainViewMessages.MOVE_TO_ARCHIVE_CONFIRM_QUESTION_CAPITON, MainViewMessages.ERROR_MOVE_TO_ARCHIVE, m_controller.MoveToArchive);
        }

        public void MoveToImported()
        {
            // A null question means these documents are moved without asking for confirmation.
            ForEachSelected(null, null, "Wystąpił błąd w trakcie przenoszenia dokumentów do folderu wprowadzonych.", m_controller.MoveToImported);
        }

        public void CopyToImported()
        {
            ForEachSelected(MainViewMessages.COPY_TO_IMPORTED_CONFIRM_QUESTION, MainViewMessages.COPY_TO_IMPORTED_CONFIRM_QUESTION_CAPITON, MainViewMessages.ERROR_COPY_TO_IMPORTED, m_controller.CopyToImported);
        }

        /// <summary>
        /// Deletes every document in the bin of the current taxpayer, whatever is selected and
        /// without a question; an error stops the remaining deletes.
        /// </summary>
        public void EmptyBinFolder()
        {
            try
            {
                foreach (EPuapDocumentSummary summary in m_controller.GetEPuapDocumentSummaryFromFolder(Folder.Bin, m_applicationController.CurrentTaxPayer))
                {
                    m_controller.Delete(summary.Id);
                }
            }
            catch (Exception ex)
            {
                ShowError(MainViewMessages.ERROR_DELETE, ex);
            }
            // The selection is reset only while the bin itself is shown; in another folder it is
            // kept unless it is empty.
            UpdatePresenter(m_folder == Folder.Bin, true);
        }

        /// <summary>
        /// Shows the selected document in the PDF preview of its form type (and version).
        /// </summary>
        public void ShowDocument()
        {
            try
            {
                EPuapDocument document = GetLastSelectedDocument();
                if (document == null)
                {
                    return;
                }
                // An unknown form is only a warning, and the return skips the final reload.
                ITaxDeclarationFormType formType = GetFormType(document);
                if (formType == null)
                {
                    m_view.ShowMessage(MainViewMessages.ERROR_VIEW_DOCUMENT_FORM_MISSING, MainViewTitles.ERROR_TITLE, MessageType.Warning);
                    return;
                }
                ITaxDeclarationPreviewPresenter presenter = m_applicationController.GetPresenter<ITaxDeclarationPreviewPresenter>();
                presenter.EPuapDocument = document;
                presenter.TaxDeclarationFormType = formType;
                presenter.ShowView();
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                ShowError(MainViewMessages.ERROR_VIEW_DOCUMENT_COMERROR, ex);
            }
            catch (Exception ex)
            {
                ShowError(MainViewMessages.ERROR_VIEW_DOCUMENT, ex);
            }
            // Neither the selection nor the scroll position is reset, so the user stays on the
            // previewed row.
            UpdatePresenter(false, true);
        }

        /// <summary>
        /// Shows the document's XML, and the XML that was sent when there is one.
        /// </summary>
        public void ShowXML()
        {
            try
            {
                EPuapDocument document = GetLastSelectedDocument();
                if (document == null)
                {
                    return;
                }
                StringBuilder text = new StringBuilder("Nazwa dokumentu: ").Append(document.CustomName).AppendLine();
                // The send line appears only for a document that has a send date.
                if (document.SendDate != null)
                {
                    text.Append("Wysłany: ").Append(document.SendDate.Value.ToString()).Append(" (Status: ")
                        .Append(document.StatusDescription).Append(", UPP: ").Append(document.UppReferenceNumber).Append(")").AppendLine();
                }
                text.AppendLine().Append(IndentedXml(document.DocumentFile_AsXML));
                if (document.SentDocumentXmlFile != null)
                {
                    // The second XML is appended only when the document keeps the XML that was
                    // sent.
                    text.AppendLine().AppendLine().AppendLine("XML wysłanego dokumentu:").AppendLine().Append(IndentedXml(document.SentDocumentXmlFile));
                }

                IXmlPreviewPresenter presenter = m_applicationController.GetPresenter<IXmlPreviewPresenter>();
                presenter.XmlText = text.ToString();
                presenter.ShowView();
            }
            catch (Exception ex)
            {
                ShowError(MainViewMessages.ERROR_VIEW_DOCUMENT, ex);
            }
        }

        /// <summary>
        /// Writes the selected document's file where the user chooses.
        /// </summary>
        public void SaveToFile()
        {
            try
            {
                List<int> selectedIds = m_view.SelectedDocumentSummaryIds;
                if (selectedIds.Count == 0)
                {
                    return;
                }
                // The last selected id is used, the same choice GetLastSelectedDocument makes.
                EPuapDocument document = m_controller.GetEPuapDocumentById(selectedIds[selectedIds.Count - 1]);
                string path = m_view.ShowSaveDocumentAs(document);
                // A null or empty path means the user cancelled; the stored bytes are written
                // unchanged and replace any existing file.
                if (!string.IsNullOrEmpty(path))
                {
                    File.WriteAllBytes(path, document.DocumentFile);
                }
            }
            catch (Exception ex)
            {
                ShowError(MainViewMessages.ERROR_SAVE_DOCUMENT, ex);
            }
        }

        public void Rename()
        {
            try
            {
                EPuapDocument document = GetLastSelectedDocument();
                if (document == null)
                {
                    return;
                }
                IRenamePresenter presenter = m_applicationController.GetPresenter<IRenamePresenter>();
                presenter.EPuapDocument = document;
                // The list is reloaded only when the rename dialog reports a change, keeping the
                // selection and scroll position.
                if (presenter.ShowView())
                {
                    UpdatePresenter(false, true);
                }
            }
            catch (Exception ex)
            {
                ShowError(MainViewMessages.ERROR_RENAME, ex);
            }
        }

        public void ShowAddressBookEPuap()
        {
            try
            {
                m_applicationController.GetPresenter<IEPuapMailboxPresenter>().ShowSearchView(true, m_view.WindowHandle);
            }
            catch (Exception ex)
            {
                ShowError(MainViewMessages.ERROR_EPUAP_ADDRESS_BOOK, ex);
            }
        }

        public void ShowHelp()
        {
            try
            {
                m_applicationController.GetPresenter<IHelpPresenter>().ShowView();
            }
            catch (Exception ex)
            {
                ShowError(MainViewMessages.ERROR_HELP, ex);
            }
        }

        #region IModulePresenter members

        public void InitializeModule()
        {
            if (!m_moduleInitialized)
            {
                m_moduleInitialized = true;
                m_view.InitializeModule();
            }
        }

        public void IntsallInContainer(IModuleContainer container)
        {
            m_view.IntsallInContainer(container);
        }

        /// <summary>
        /// The new taxpayer's list starts at the first row, from the top.
        /// </summary>
        public void UpdateOnTaxPayerChanged()
        {
            UpdatePresenter(true, false);
        }

        /// <summary>
        /// The first selected document; -1 when none is. Setting it shows the document in its folder.
        /// </summary>
        public int SelectedObjectId
        {
            get
            {
                // The getter takes the first selected id, whereas the actions work on the last
                // one.
                List<int> selectedIds = m_view.SelectedDocumentSummaryIds;
                return selectedIds.Count > 0 ? selectedIds[0] : -1;
            }
            set
            {
                // An unknown id leaves everything as it is.
                EPuapDocumentSummary summary = m_controller.GetEPuapDocumentSummaryById(value);
                if (summary != null)
                {
                    if (summary.Folder != m_folder)
                    {
                        // Changing folder reloads and selects the first row; the next line then
                        // replaces that selection with the requested id.
                        ChangeCurrentFolder(summary.Folder);
                    }
                    m_view.SelectedDocumentSummaryIds = new List<int>() { value };
                    SetDocumentSummary(value);
                }
            }
        }

        #endregion

        #region Private members

        /// <summary>
        /// Asks the question (when there is one), runs the action for every selected document and
        /// reloads the list; an error stops the rest and is shown.
        /// </summary>
        private void ForEachSelected(string question, string caption, string errorMessage, Action<int> action)
        {
            try
            {
                List<int> selectedIds = m_view.SelectedDocumentSummaryIds;
                if (selectedIds.Count == 0)
                {
                    return;
                }
                // Only an explicit No cancels; any other answer runs the action.
                if (question != null && m_view.ShowMessage(question, caption, MessageType.Question) == DialogResult.No)
                {
                    return;
                }
                // Ids are handled in selection order; an exception stops the rest, and documents
                // already handled stay changed.
                foreach (int id in selectedIds)
                {
                    action(id);
                }
            }
            catch (Exception ex)
            {
                ShowError(errorMessage, ex);
            }
            // Passing true resets the selection, because ids just moved or deleted may no longer
            // be in the folder. An early return above skips this reload.
            UpdatePresenter(true, true);
        }

        /// <summary>
        /// Returns null when nothing is selected; callers treat that as "do nothing".
        /// </summary>
        private EPuapDocument GetLastSelectedDocument()
        {
            List<int> selectedIds = m_view.SelectedDocumentSummaryIds;
            return selectedIds.Count == 0 ? null : m_controller.GetEPuapDocumentById(selectedIds[selectedIds.Count - 1]);
        }

        private ITaxDeclarationFormType GetFormType(EPuapDocument document)
        {
            // A stored document always has its XML, so no field dictionary is needed to pick the
            // version.
            return GetFormType(document.DocumentType, document.DocumentFile_AsXML, null);
        }

        /// <summary>
        /// The form type of a document: of the version its XML (or its field values) belongs to
        /// when the catalogue has several. Null when the catalogue doesn't know the form.
        /// </summary>
        private ITaxDeclarationFormType GetFormType(string type, XmlDocument xml, Dictionary<string, string> fields)
        {
            ITaxDeclarationFormType formType = m_formCatalog.GetFormType(type);
            // Version selection is done only when the catalogue holds more than one version of the
            // form; with a single version, the form type found first is returned unchanged.
            if (formType != null && m_formCatalog.GetFormTypeVersionCount(formType.Type) > 1)
            {
                // The version is picked from the XML (re-parsed as an XDocument from OuterXml)
                // when there is one, otherwise from the field values; the form type is then
                // fetched again by type and that version.
                int version = xml != null ? formType.SelectVersion(XDocument.Parse(xml.OuterXml)) : formType.SelectVersion(fields);
                formType = m_formCatalog.GetFormType(formType.Type, version);
            }
            return formType;
        }

        private static string IndentedXml(XmlDocument xml)
        {
            // The inner writer is disposed before the text is read, so everything it buffered has
            // reached the StringWriter; the indent is four spaces.
            using (StringWriter sw = new StringWriter())
            {
                using (XmlTextWriter tx = new XmlTextWriter(sw))
                {
                    tx.Indentation = 4;
                    tx.Formatting = Formatting.Indented;
                    xml.WriteTo(tx);
                }
                return sw.ToString();
            }
        }

        private void ShowError(string message, Exception ex)
        {
            IErrorPresenter errorPresenter = m_applicationController.GetPresenter<IErrorPresenter>();
            // The caption is always the error title; only the message and the exception vary.
            errorPresenter.SetError(message, MainViewTitles.ERROR_TITLE, ex);
            errorPresenter.ShowView();
        }

        /// <summary>
        /// One usage entry per send: the documents' type and count, the taxpayer and the signer.
        /// </summary>
        private void LogApplicationUsage(EPuapDocument[] documents, ISendPresenter sendPresenter)
        {
            // Without a licensee the user name is the literal "Nie znam"; otherwise it is the
            // company id and name joined by a space.
            Licensee licensee = m_licenseManager.GetLicensee();
            m_usageLog.LogUsage(new UsageLog()
            {
                UserName = licensee != null ? string.Format("{0} {1}", licensee.CompanyId, licensee.CompanyName) : "Nie znam",
                TaxPayerName = m_applicationController.CurrentTaxPayer.Name,
                TaxDeclarationType = documents[0].DocumentType,
                NumberOfDeclarations = documents.Length,
                SignerName = new SignatureInformation(sendPresenter.Certificate.SubjectName.Name)
            });
        }

        private void UpdatePresenter(bool refreshData, bool restoreScroll)
        {
            // Scroll position and selection are captured first so they can be put back after the
            // table is refilled.
            int topVisibleRow = m_view.TopVisibleRow;
            List<int> selectedIds = m_view.SelectedDocumentSummaryIds;

            // The rows are always reloaded; refreshData decides only whether the selection is
            // reset.
            DataSet.EPuapDocument.Clear();
            List<EPuapDocumentSummary> summaries = m_controller.GetEPuapDocumentSummaryFromFolder(m_folder, m_applicationController.CurrentTaxPayer);
            // BeginLoadData and EndLoadData suspend the table's notifications, indexes and
            // constraints while the rows are added, then apply them once.
            DataSet.EPuapDocument.BeginLoadData();
            foreach (EPuapDocumentSummary summary in summaries)
            {
                InsertDocumentInDataSet(summary);
            }
            DataSet.EPuapDocument.EndLoadData();

            m_view.UpdateDocumentCountInFolders(m_controller.GetEPuapDocumentCountInFolders(m_applicationController.CurrentTaxPayer));

            // A forced refresh, or an empty selection, moves the selection to the first row.
            if (refreshData || selectedIds.Count == 0)
            {
                // Take(1) on an empty folder gives an empty list, so nothing is selected and
                // SetDocumentSummary receives null.
                selectedIds = summaries.Take(1).Select(s => s.Id).ToList();
            }
            if (restoreScroll)
            {
                // The scroll position is restored before the selection is set.
                m_view.TopVisibleRow = topVisibleRow;
            }
            m_view.SelectedDocumentSummaryIds = selectedIds;
            // Matching the actions, the last selected id decides the summary and the buttons.
            SetDocumentSummary(selectedIds.Count > 0 ? selectedIds[selectedIds.Count - 1] : (int?)null);
            m_view.UpdateAfterDataRefresh();
        }

        /// <summary>
        /// Copies one summary into a new typed row; the folder is stored as the enum's name.
        /// </summary>
        private void InsertDocumentInDataSet(EPuapDocumentSummary summary)
        {
            EPuapDocumentDataSet.EPuapDocumentRow row = DataSet.EPuapDocument.NewEPuapDocumentRow();
            row.Id = summary.Id;
            row.TaxPayerId = summary.TaxPayerID;
            row.CustomName = summary.CustomName;
            row.DocumentType = summary.DocumentType;
            row.Folder = summary.Folder.ToString();
            row.ImportDate = summary.ImportDate;
            // The send and confirm dates are assigned only when present, so a document that was
            // never sent keeps those columns unset.
            if (summary.SendDate != null)
            {
                row.SendDate = summary.SendDate.Value;
            }
            if (summary.ConfirmDate != null)
            {
                row.ConfirmDate = summary.ConfirmDate.Value;
            }
            row.SignerFullName = summary.SignerFullName;
            row.CertyficateSerialNumber = summary.CertyficateSerialNumber;
            row.DestinationAddress = summary.DestinationAddress;
            row.DestinationName = summary.DestinationName;
            row.ReferenceNumber = summary.ReferenceNumber;
            row.UppReferenceNumber = summary.UppReferenceNumber;
            row.StatusNumber = summary.StatusNumber;
            row.StatusDescription = summary.StatusDescription;
            DataSet.EPuapDocument.AddEPuapDocumentRow(row);
        }

        #endregion
    }
}
