/*
 * Connects the JPK main view to the document controller for one taxpayer and one current folder.
 * Each action reads the selected ids from the view and opens the dialog it needs through
 * applicationController.GetPresenter. Failures are routed to ShowError, and most actions finish
 * with UpdatePresenter. UpdatePresenter refills the JpkDocuments list for the current folder,
 * keeps only the selections still in that list, and updates the folder counts, the summary and the
 * buttons. Send and GetDeliveryNote loop over the files inside a progress dialog's Logic and
 * gather tallies in a WynikWysylki or WynikUpo object. That object comes back as progress.Result,
 * and the summary message is built from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using eDeklaracje.Model;
using Jpk.Forms;
using Jpk.Model;
using Jpk.Presentation.Module.ErrorPres;
using Jpk.Presentation.Module.ImportPres;
using Jpk.Presentation.Module.PrintPres;
using Jpk.Presentation.Module.RenamePres;
using Jpk.Presentation.Module.SendPres;
using Jpk.Presentation.Module.XmlPreviewPres;

namespace Jpk.Presentation.Module
{
    /// <summary>
    /// The JPK module of the main window: the files of the current taxpayer by folder, their
    /// import, preview and editing, sending (signed, through the JPK gateway), status and UPO,
    /// printouts, saving, renaming and moving between folders.
    /// </summary>
    public class MainPresenterJPK : IModulePresenter, IMainPresenterJPK
    {
        /// <summary>
        /// Tallies of one send run: files for which SignAndSend returned, files refused with
        /// InvalidLicenseException, and other failures as "name: message" lines.
        /// </summary>
        private sealed class WynikWysylki
        {
            public int Wyslane;
            public int BezLicencji;
            public readonly List<string> Bledy = new List<string>();
        }

        /// <summary>
        /// Tallies of one status run, by the folder each file is in after the query, plus the error
        /// messages.
        /// </summary>
        private sealed class WynikUpo
        {
            public int Potwierdzone;
            public int Odrzucone;
            public int Oczekujace;
            public readonly List<string> Bledy = new List<string>();
        }

        private readonly IApplicationController applicationController;
        private readonly IJpkDocumentController controller;
        private readonly IJpkDocumentDataProvider dataProvider;
        private readonly IMainViewJPK view;
        private readonly IProgramUsageLog usageLog;
        private readonly ILicenseManager licenseManager;
        /// <summary>
        /// Decides which files UpdatePresenter loads and which buttons are enabled; it changes only
        /// through ChangeCurrentFolder.
        /// </summary>
        private Folder folder = Folder.Current;
        /// <summary>
        /// Makes view.InitializeModule run on the first call only.
        /// </summary>
        private bool moduleInitialized;

        public MainPresenterJPK(IApplicationController applicationController, IJpkDocumentController controller, IJpkDocumentDataProvider dataProvider, IMainViewJPK view, IProgramUsageLog usageLog, ILicenseManager licenseManager)
        {
            if (applicationController == null) throw new ArgumentNullException("applicationController");
            if (controller == null) throw new ArgumentNullException("controller");
            if (dataProvider == null) throw new ArgumentNullException("dataProvider");
            if (view == null) throw new ArgumentNullException("view");
            if (usageLog == null) throw new ArgumentNullException("usageLog");
            if (licenseManager == null) throw new ArgumentNullException("licenseManager");

            this.applicationController = applicationController;
            this.controller = controller;
            this.dataProvider = dataProvider;
            this.view = view;
            this.usageLog = usageLog;
            this.licenseManager = licenseManager;
            // The list object is never replaced; UpdatePresenter refills it in place.
            this.JpkDocuments = new BindingList<JpkDocumentSummary>();
            // The view is attached only after every field and the list have been set.
            view.AttachPresenter(this);
        }

        public BindingList<JpkDocumentSummary> JpkDocuments { get; private set; }

        #region IModulePresenter members

        public void InitializeModule()
        {
            if (!moduleInitialized)
            {
                moduleInitialized = true;
                view.InitializeModule();
            }
        }

        public void IntsallInContainer(IModuleContainer container)
        {
            view.IntsallInContainer(container);
        }

        public void UpdateOnTaxPayerChanged()
        {
            UpdatePresenter();
        }

        /// <summary>
        /// The first selected file, -1 when none; setting it shows the file's folder with the file selected.
        /// </summary>
        public int SelectedObjectId
        {
            get
            {
                List<int> ids = view.SelectedJpkDocumentSummaryIds;
                return ids.Count > 0 ? ids[0] : -1;
            }
            set
            {
                // An unknown id changes nothing. The folder is switched first because
                // ChangeCurrentFolder reloads the list, so the id is present when it is selected.
                JpkDocumentSummary summary = controller.GetJpkDocumentSummaryById(value);
                if (summary != null)
                {
                    if (summary.Folder != folder)
                        ChangeCurrentFolder(summary.Folder);
                    view.SelectedJpkDocumentSummaryIds = new List<int> { value };
                    SetJpkDocumentSummary(value);
                }
            }
        }

        #endregion

        public void ChangeCurrentFolder(Folder folder)
        {
            this.folder = folder;
            // The displayed folder name comes from CurrentFolderName.dictionary; the list is then
            // reloaded for the new folder.
            view.CurrentFolderName = CurrentFolderName.dictionary[folder];
            UpdatePresenter();
        }

        public void SetJpkDocumentSummary(int? id)
        {
            view.JpkDocumentSummary = id.HasValue ? controller.GetJpkDocumentSummaryById(id.Value) : null;
            // The buttons depend on the folder and on whether a file is selected.
            view.ButtonsController = MainViewButtonsControllerFactory.GetMainViewButtonsController(folder, id.HasValue);
        }

        /// <summary>
        /// Adds the files picked in the open-file dialog to the current taxpayer's files (Imported).
        /// </summary>
        public void ImportData()
        {
            try
            {
                IOpenFilePresenter presenter = applicationController.GetPresenter<IOpenFilePresenter>();
                presenter.ShowView();
                // This return leaves the method, so the UpdatePresenter call at the end is skipped
                // when no file was picked.
                if (presenter.JpkDocumentDatas.Count == 0)
                    return;

                foreach (IJpkForm form in presenter.JpkDocumentDatas)
                    controller.CreateJpkDocument(form, applicationController.CurrentTaxPayer);
                applicationController.SetLastUsedModule(ViewMessages.MODULE_NAME);
                view.ShowMessage(string.Format(MainViewMessages.IMPORT_SUMMARY, presenter.JpkDocumentDatas.Count, presenter.InvalidJpkDocuments.Count), MainViewMessages.TITLE, MessageType.Information);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
            // Reached after success and after an error, so the list always shows what was created
            // before a failure.
            UpdatePresenter();
        }

        /// <summary>
        /// Signs and sends the selected files with the certificates chosen in the send dialog; a
        /// file the licence does not cover is not sent.
        /// </summary>
        public void Send()
        {
            try
            {
                List<int> ids = view.SelectedJpkDocumentSummaryIds;
                // The question is asked only when something is selected, and anything but Yes ends
                // the action.
                if (ids.Count == 0 || view.ShowMessage(MainViewMessages.SEND_QUESTION, MainViewMessages.TITLE, MessageType.Question) != DialogResult.Yes)
                    return;

                JpkDocument[] documents = ids.Select(id => controller.GetJpkDocumentById(id)).ToArray();
                ISendPresenter sendPresenter = applicationController.GetPresenter<ISendPresenter>();
                sendPresenter.JpkDocuments = documents;
                if (!sendPresenter.ShowView())
                    return;

                // Logged once per confirmed send dialog, before any file is sent and whatever the
                // outcome; the non-empty id list guarantees documents[0] exists.
                LogUsage(documents);
                IProgressReportPresenter progress = applicationController.GetPresenter<IProgressReportPresenter>();
                progress.AllowCancel = true;
                progress.Text = MainViewMessages.SEND_PROGRESS_TITLE;
                progress.InformationOnStart = MainViewMessages.SEND_PROGRESS_START;
                progress.InformationFormat = "{0}";
                // Runs inside the progress dialog. The reporter is checked for null before use,
                // and cancellation is checked only between files. Each file's failure is caught,
                // so the remaining files are still sent.
                progress.Logic = reporter =>
                {
                    WynikWysylki wynik = new WynikWysylki();
                    foreach (JpkDocument document in documents)
                    {
                        if (reporter != null && reporter.IsCancellationPending())
                            break;
                        try
                        {
                            // The certificate, key encryption, document type and PIN chosen in the
                            // send dialog are used for every file.
                            controller.SignAndSend(document.Id, sendPresenter.Certificate, sendPresenter.CertificateKeyEncryption, sendPresenter.JpkDocumentType, sendPresenter.PINCode, reporter);
                            wynik.Wyslane++;
                        }
                        catch (InvalidLicenseException)
                        {
                            wynik.BezLicencji++;
                        }
                        catch (Exception ex)
                        {
                            wynik.Bledy.Add(document.CustomName + ": " + ex.Message);
                        }
                    }
                    return wynik;
                };

                // Abort rethrows the error raised in Logic, which reaches ShowError; Cancel shows
                // a notice; any other result carries the WynikWysylki.
                DialogResult result = progress.ShowView(view.WindowHandle);
                if (result == DialogResult.Abort)
                    throw progress.Error;
                if (result == DialogResult.Cancel)
                {
                    view.ShowMessage(MainViewMessages.SEND_CANCELLED, MainViewMessages.TITLE, MessageType.Information);
                }
                else
                {
                    WynikWysylki wynik = (WynikWysylki)progress.Result;
                    // Example: of three files, one sent, one unlicensed and one failing give
                    // counts 1, 1, 1 and one error line, shown as a warning.
                    string text = string.Format(MainViewMessages.SEND_SUMMARY, wynik.Wyslane, wynik.BezLicencji, wynik.Bledy.Count);
                    if (wynik.Bledy.Count > 0)
                        text += "\n\n" + MainViewMessages.SEND_ERRORS + "\n" + string.Join("\n", wynik.Bledy.ToArray());
                    view.ShowMessage(text, MainViewMessages.TITLE, wynik.Bledy.Count > 0 || wynik.BezLicencji > 0 ? MessageType.Warning : MessageType.Information);
                }
                // Not reached when Abort rethrows the error.
                applicationController.SetLastUsedModule(ViewMessages.MODULE_NAME);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
            UpdatePresenter();
        }

        /// <summary>
        /// Asks the gateway for the status of the selected sent files: a file with its UPO moves to
        /// Confirmed, a refused one to Error, one still processed stays.
        /// </summary>
        public void GetDeliveryNote()
        {
            try
            {
                List<int> ids = view.SelectedJpkDocumentSummaryIds;
                if (ids.Count == 0)
                    return;

                IProgressReportPresenter progress = applicationController.GetPresenter<IProgressReportPresenter>();
                progress.AllowCancel = true;
                progress.Text = MainViewMessages.DELIVERY_NOTE_PROGRESS_TITLE;
                progress.InformationOnStart = MainViewMessages.DELIVERY_NOTE_PROGRESS_START;
                progress.InformationFormat = "{0}";
                progress.Logic = reporter =>
                {
                    WynikUpo wynik = new WynikUpo();
                    // The id list read before the dialog is used; the selection is not read again
                    // while the loop runs.
                    foreach (int id in ids)
                    {
                        if (reporter != null && reporter.IsCancellationPending())
                            break;
                        try
                        {
                            // The outcome is read from the folder of the document returned:
                            // Delivered counts as confirmed, Rejected as refused, any other folder
                            // as still waiting.
                            JpkDocument document = controller.GetDeliveryNote(id);
                            if (document.Folder == Folder.Delivered)
                                wynik.Potwierdzone++;
                            else if (document.Folder == Folder.Rejected)
                                wynik.Odrzucone++;
                            else
                                wynik.Oczekujace++;
                        }
                        catch (Exception ex)
                        {
                            // Messages carry no file name. Duplicates are merged when shown, so
                            // three files failing with one message give one line while the count
                            // stays three.
                            wynik.Bledy.Add(ex.Message);
                        }
                    }
                    return wynik;
                };

                DialogResult result = progress.ShowView(view.WindowHandle);
                if (result == DialogResult.Abort)
                    throw progress.Error;
                if (result != DialogResult.Cancel)
                {
                    WynikUpo wynik = (WynikUpo)progress.Result;
                    string text = string.Format(MainViewMessages.DELIVERY_NOTE_SUMMARY, wynik.Potwierdzone, wynik.Odrzucone, wynik.Oczekujace, wynik.Bledy.Count);
                    if (wynik.Bledy.Count > 0)
                        text += "\n\n" + string.Join("\n", wynik.Bledy.Distinct().ToArray());
                    // Shown as information even when there are errors.
                    view.ShowMessage(text, MainViewMessages.TITLE, MessageType.Information);
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
            UpdatePresenter();
        }

        public void MoveToArchive()
        {
            // The move and delete actions differ only in the question and the controller call.
            ForSelected(MainViewMessages.MOVE_TO_ARCHIVE_QUESTION, controller.MoveToArchive);
        }

        public void MoveToImported()
        {
            ForSelected(MainViewMessages.MOVE_TO_IMPORTED_QUESTION, controller.MoveToImported);
        }

        public void MoveToBin()
        {
            ForSelected(MainViewMessages.MOVE_TO_BIN_QUESTION, controller.MoveToBin);
        }

        public void RestoreFromBin()
        {
            // A null question means files are restored without asking.
            ForSelected(null, controller.RestoreFromBin);
        }

        public void Delete()
        {
            ForSelected(MainViewMessages.DELETE_QUESTION, controller.Delete);
        }

        public void Print()
        {
            try
            {
                List<int> ids = view.SelectedJpkDocumentSummaryIds;
                if (ids.Count == 0)
                    return;
                IPrintPresenter printPresenter = applicationController.GetPresenter<IPrintPresenter>();
                // Printing does not reload the list.
                printPresenter.JpkDocuments = ids.Select(id => controller.GetJpkDocumentById(id)).ToArray();
                printPresenter.ShowView();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// Writes the selected files, each under its name (.xml), to a folder the user chooses.
        /// </summary>
        public void SaveXml()
        {
            try
            {
                List<int> ids = view.SelectedJpkDocumentSummaryIds;
                if (ids.Count == 0)
                    return;
                string path = view.ShowSelectFolder();
                if (string.IsNullOrEmpty(path))
                    return;
                foreach (int id in ids)
                {
                    JpkDocument document = controller.GetJpkDocumentById(id);
                    // Characters a file name can't hold separate the parts of the name, e.g.
                    // "JPK/03" is written as "JPK 03.xml".
                    string fileName = string.Join(" ", (document.CustomName + ".xml").Split(Path.GetInvalidFileNameChars()));
                    // An exception here stops the loop: files already written stay on disk, and
                    // ShowError is shown instead of the summary.
                    document.JpkFile.Save(Path.Combine(path, fileName));
                }
                // The count is the number of selected ids; it is reached only when every file was
                // written.
                view.ShowMessage(string.Format(MainViewMessages.SAVE_XML_SUMMARY, ids.Count), MainViewMessages.TITLE, MessageType.Information);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// Opens the first selected file in the preview, where a file not yet sent can be edited.
        /// </summary>
        public void ShowDocument()
        {
            try
            {
                List<int> ids = view.SelectedJpkDocumentSummaryIds;
                if (ids.Count == 0)
                    return;
                IXmlPreviewPresenter preview = applicationController.GetPresenter<IXmlPreviewPresenter>();
                // Only the first selected file is opened.
                preview.JpkDocument = controller.GetJpkDocumentById(ids[0]);
                preview.ShowView(true, view.WindowHandle);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
            // The list is reloaded after ShowView returns.
            UpdatePresenter();
        }

        public void Rename()
        {
            try
            {
                List<int> ids = view.SelectedJpkDocumentSummaryIds;
                if (ids.Count == 0)
                    return;
                IRenamePresenter renamePresenter = applicationController.GetPresenter<IRenamePresenter>();
                renamePresenter.JpkDocument = controller.GetJpkDocumentById(ids[0]);
                // The list is reloaded only when the rename dialog returns true.
                if (renamePresenter.ShowView())
                    UpdatePresenter();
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
                // The help presenter is created directly rather than through
                // applicationController.
                new HelpPres.HelpPresenter().ShowView();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// Runs the action on each selected file, after the question when one is given; a file the
        /// action refuses is reported and the rest go on.
        /// </summary>
        private void ForSelected(string question, Action<int> action)
        {
            try
            {
                List<int> ids = view.SelectedJpkDocumentSummaryIds;
                if (ids.Count == 0)
                    return;
                // A null question skips the prompt.
                if (question != null && view.ShowMessage(question, MainViewMessages.TITLE, MessageType.Question) != DialogResult.Yes)
                    return;
                // One failing file does not stop the rest. For example, five files with two
                // failing on the same message give one warning line.
                List<string> errors = new List<string>();
                foreach (int id in ids)
                {
                    try
                    {
                        action(id);
                    }
                    catch (Exception ex)
                    {
                        errors.Add(ex.Message);
                    }
                }
                if (errors.Count > 0)
                    view.ShowMessage(string.Join("\n", errors.Distinct().ToArray()), MainViewMessages.TITLE, MessageType.Warning);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
            // Runs after partial failures too, so moved or deleted files leave the list.
            UpdatePresenter();
        }

        private void UpdatePresenter()
        {
            // The selection is read before the list is refilled so it can be restored afterwards.
            List<int> selected = view.SelectedJpkDocumentSummaryIds;
            TaxPayer taxPayer = applicationController.CurrentTaxPayer;

            // Change events are held back during the refill; ResetBindings then tells bound
            // controls once that the whole list changed.
            JpkDocuments.RaiseListChangedEvents = false;
            JpkDocuments.Clear();
            // With no current taxpayer, the list and the folder counts are empty.
            if (taxPayer != null)
            {
                foreach (JpkDocumentSummary summary in controller.GetJpkDocumentSummariesFromFolder(folder, taxPayer))
                    JpkDocuments.Add(summary);
            }
            JpkDocuments.RaiseListChangedEvents = true;
            JpkDocuments.ResetBindings();

            // Only ids still in the refilled list stay selected, e.g. a file just moved to another
            // folder drops out.
            view.SelectedJpkDocumentSummaryIds = selected.Where(id => JpkDocuments.Any(d => d.Id == id)).ToList();
            view.UpdateDocumentCountInFolders(taxPayer != null ? controller.GetJpkDocumentCountInFolders(taxPayer) : new Dictionary<Folder, int>());
            // The selection is read back from the view; its first id drives the summary and the
            // buttons.
            List<int> now = view.SelectedJpkDocumentSummaryIds;
            SetJpkDocumentSummary(now.Count > 0 ? now[0] : (int?)null);
        }

        /// <summary>
        /// One entry per sending: the licensee, the taxpayer, the form of the first file and the
        /// number of files.
        /// </summary>
        private void LogUsage(JpkDocument[] documents)
        {
            // Without a licensee, the user name is logged as "Nie znam". The NIP and form code
            // come from the first file only.
            Licensee licensee = licenseManager.GetLicensee();
            TaxPayer taxPayer = applicationController.CurrentTaxPayer;
            usageLog.LogUsage(new UsageLog
            {
                UserName = licensee != null ? string.Format("{0} {1}", licensee.CompanyId, licensee.CompanyName) : "Nie znam",
                NIP = documents[0].NIP,
                TaxPayerName = taxPayer != null ? taxPayer.Name : null,
                TaxDeclarationType = documents[0].JpkFormCode,
                NumberOfDeclarations = documents.Length,
            });
        }

        private void ShowError(Exception ex)
        {
            // Every action's failure is shown through the error presenter with the common message
            // and the exception.
            IErrorPresenter errorPresenter = applicationController.GetPresenter<IErrorPresenter>();
            errorPresenter.SetError(MainViewMessages.ERROR_COMMON, MainViewMessages.TITLE, ex);
            errorPresenter.ShowView();
        }
    }
}
