/*
 * Drives the financial statement module of the main window. It reads the current taxpayer from the
 * application controller and fills the view with that taxpayer's statements in the current folder,
 * plus per-folder counts. Each command gets the needed sub-presenter from the application
 * controller, passes it the statements loaded by Id, and reloads the view afterwards where the
 * data may have changed. SelectedObjectId holds the first selected Id, refreshed by
 * SelectionChanged; single-statement commands do nothing while it is 0. Saving to a file always
 * passes the controller's CanSaveFinancialStatement check first, including when the send presenter
 * saves through this object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Calrivio.Forms;
using Calrivio.Model;
using Calrivio.Presentation.Module.ErrorPres;
using Calrivio.Presentation.Module.FormManagementPres;
using Calrivio.Presentation.Module.ImportPres;
using Calrivio.Presentation.Module.PreviewPres;
using Calrivio.Presentation.Module.PrintPres;
using Calrivio.Presentation.Module.RenamePres;
using Calrivio.Presentation.Module.SaveFilePres;
using Calrivio.Presentation.Module.SendPres;
using Calrivio.Presentation.Module.SignaturePres;
using eDeklaracje.Common;
using eDeklaracje.Entities;

namespace Calrivio.Presentation.Module
{
    /// <summary>
    /// Prezenter modułu sprawozdań finansowych: foldery i lista sprawozdań bieżącego podatnika,
    /// nowe sprawozdanie, import, podgląd i edycja, podpisy, wydruk, zapis pliku, wysyłka i
    /// przenoszenie między folderami. Zapis pliku przechodzi przez kontrolę licencji kontrolera.
    /// </summary>
    public class MainPresenterFinancialStatement : IMainPresenterFinancialStatement, ISaveFilePresenter
    {
        private readonly IApplicationController applicationController;
        private readonly IFinancialStatementController controller;
        private readonly IFinancialStatementDataProvider dataProvider;
        private readonly IMainViewFinancialStatement view;
        private readonly IProgramUsageLog usageLog;
        private readonly ILicenseManager licenseManager;
        /// <summary>
        /// The module opens on the Current folder.
        /// </summary>
        private Folder currentFolder = Folder.Current;

        /// <summary>
        /// Every dependency is required. The view receives this presenter at once, so its events
        /// can call back.
        /// </summary>
        public MainPresenterFinancialStatement(IApplicationController applicationController, IFinancialStatementController controller,
                                               IFinancialStatementDataProvider dataProvider, IMainViewFinancialStatement view,
                                               IProgramUsageLog usageLog, ILicenseManager licenseManager)
        {
            if (applicationController == null)
                throw new ArgumentNullException("applicationController");
            if (controller == null)
                throw new ArgumentNullException("controller");
            if (dataProvider == null)
                throw new ArgumentNullException("dataProvider");
            if (view == null)
                throw new ArgumentNullException("view");
            if (usageLog == null)
                throw new ArgumentNullException("usageLog");
            if (licenseManager == null)
                throw new ArgumentNullException("licenseManager");
            this.applicationController = applicationController;
            this.controller = controller;
            this.dataProvider = dataProvider;
            this.view = view;
            this.usageLog = usageLog;
            this.licenseManager = licenseManager;
            view.AttachPresenter(this);
        }

        #region IModulePresenter

        /// <summary>
        /// First selected statement Id, or 0 when nothing is selected.
        /// </summary>
        public int SelectedObjectId { get; set; }

        public Folder CurrentFolder
        {
            get { return currentFolder; }
        }

        public void InitializeModule()
        {
            RefreshView();
        }

        public void IntsallInContainer(IModuleContainer container)
        {
            view.IntsallInContainer(container);
        }

        public void UpdateOnTaxPayerChanged()
        {
            RefreshView();
        }

        #endregion

        /// <summary>
        /// The folder is stored before reloading, so the list and buttons reflect the new folder.
        /// </summary>
        public void ChangeCurrentFolder(Folder folder)
        {
            currentFolder = folder;
            RefreshView();
        }

        public void SelectionChanged()
        {
            // For example, selected Ids [7, 3] give SelectedObjectId 7, and the buttons are chosen
            // for the current folder with a selection present; an empty selection gives 0 and the
            // no-selection buttons.
            List<int> ids = view.SelectedIds;
            SelectedObjectId = ids.Count > 0 ? ids[0] : 0;
            view.SetButtons(MainViewButtonsControllerFactory.GetMainViewButtonsController(currentFolder, ids.Count > 0));
        }

        /// <summary>
        /// With no current taxpayer, the list and counts are emptied. Otherwise both are loaded for
        /// the taxpayer.
        /// </summary>
        private void RefreshView()
        {
            TaxPayer taxPayer = applicationController.CurrentTaxPayer;
            if (taxPayer == null)
            {
                view.SetFinancialStatements(new List<FinancialStatementSummary>(), currentFolder);
                view.SetFolderCounts(new Dictionary<Folder, int>());
            }
            else
            {
                view.SetFinancialStatements(controller.GetFinancialStatementSummariesFromFolder(currentFolder, taxPayer), currentFolder);
                view.SetFolderCounts(controller.GetFinancialStatementCountInFolders(taxPayer));
            }
            // The view suppresses its own selection event while rebinding, so this call is what
            // resets SelectedObjectId and the buttons after every reload.
            SelectionChanged();
        }

        /// <summary>
        /// Gets an error presenter for each error and shows the message together with the
        /// exception.
        /// </summary>
        private void ShowError(string message, Exception ex)
        {
            IErrorPresenter errorPresenter = applicationController.GetPresenter<IErrorPresenter>();
            errorPresenter.SetError(message, "Sprawozdania finansowe - błąd", ex);
            errorPresenter.ShowView();
        }

        /// <summary>
        /// Creation happens inside the form management dialog. The last used module is recorded and
        /// the list reloaded whether or not a statement was made.
        /// </summary>
        public void NewFinancialStatement()
        {
            IFormManagementPresenter formManagement = applicationController.GetPresenter<IFormManagementPresenter>();
            formManagement.ShowView();
            applicationController.SetLastUsedModule("CALRIVIO");
            RefreshView();
        }

        /// <summary>
        /// Each loaded form becomes a statement of the current taxpayer. The first failure stops
        /// the remaining forms and shows an error. The reload after the try block runs either way,
        /// so statements created before the failure appear.
        /// </summary>
        public void ImportFinancialStatements()
        {
            try
            {
                IOpenFilePresenter openFile = applicationController.GetPresenter<IOpenFilePresenter>();
                openFile.ShowView();
                foreach (IFinancialStatementForm form in openFile.FinancialStatementForms)
                {
                    controller.CreateFinancialStatement(form, applicationController.CurrentTaxPayer);
                }
                applicationController.SetLastUsedModule("CALRIVIO");
            }
            catch (Exception ex)
            {
                ShowError("Wystąpił błąd podczas importu sprawozdania finansowego.", ex);
            }
            RefreshView();
        }

        /// <summary>
        /// Needs one selected statement. The list is reloaded after the preview returns, whether it
        /// succeeded or failed.
        /// </summary>
        public void ShowFinancialStatement()
        {
            if (SelectedObjectId <= 0)
                return;
            try
            {
                FinancialStatement statement = controller.GetFinancialStatementById(SelectedObjectId);
                IFinancialStatementPreviewPres preview = applicationController.GetPresenter<IFinancialStatementPreviewPres>();
                preview.FinancialStatement = statement;
                preview.FinancialStatementForm = dataProvider.GetFinancialStatementData(statement.CustomName, statement.XmlFile);
                preview.ShowView();
            }
            catch (Exception ex)
            {
                ShowError("Nie można wyświetlić sprawozdania finansowego.", ex);
            }
            RefreshView();
        }

        /// <summary>
        /// Not wrapped in error handling. The list is reloaded only when the signature view reports
        /// a change.
        /// </summary>
        public void ShowSignatures()
        {
            if (SelectedObjectId <= 0)
                return;
            ISignaturePresenter signatures = applicationController.GetPresenter<ISignaturePresenter>();
            signatures.FinancialStatement = controller.GetFinancialStatementById(SelectedObjectId);
            signatures.ShowView(view.WindowHandle);
            if (signatures.WasChange)
                RefreshView();
        }

        /// <summary>
        /// All selected statements are loaded and turned into forms before the print view opens.
        /// Any failure cancels the whole print. Printing does not reload the list.
        /// </summary>
        public void PrintFinancialStatements()
        {
            List<int> ids = view.SelectedIds;
            if (ids.Count == 0)
                return;
            try
            {
                FinancialStatement[] statements = ids.Select(id => controller.GetFinancialStatementById(id)).ToArray();
                IPrintPresenter print = applicationController.GetPresenter<IPrintPresenter>();
                print.FinancialStatements = statements;
                print.FinancialStatementForms = statements.Select(s => dataProvider.GetFinancialStatementData(s.CustomName, s.XmlFile)).ToArray();
                print.ShowView();
            }
            catch (Exception ex)
            {
                ShowError("Wystąpił błąd podczas przygotowania wydruku.", ex);
            }
        }

        /// <summary>
        /// Saves one file per selected statement, in selection order, with a separate check and
        /// dialog for each.
        /// </summary>
        public void SaveFinancialStatementFile()
        {
            foreach (int id in view.SelectedIds)
            {
                SaveFinancialStatement(controller.GetFinancialStatementById(id));
            }
        }

        /// <summary>
        /// Zapisuje sprawozdanie (podpisane, jeśli ma podpisy) do pliku XML wybranego przez
        /// użytkownika. Bez licencji na okres sprawozdania zapis jest odmawiany.
        /// </summary>
        public void SaveFinancialStatement(FinancialStatement statement)
        {
            string comment;
            // On refusal, the controller's reason from comment is shown and nothing is written.
            if (!controller.CanSaveFinancialStatement(statement, out comment))
            {
                view.ShowMessage("Zapis sprawozdania do pliku nie jest możliwy: " + comment, "Zapis sprawozdania finansowego", MessageType.Warning);
                return;
            }
            // The suggested name is the statement's custom name plus .xml; for example, a
            // statement named Roczne suggests Roczne.xml. A null result means the user cancelled.
            string fileName = view.ShowSaveFileDialog(statement.CustomName + ".xml");
            if (fileName == null)
                return;
            try
            {
                controller.SaveFinancialStatement(statement, fileName);
            }
            catch (Exception ex)
            {
                ShowError("Nie można zapisać sprawozdania do pliku.", ex);
            }
        }

        /// <summary>
        /// This object is passed as SaveFilePresenter, so saving from the send view goes through
        /// the same check and dialog.
        /// </summary>
        public void SendFinancialStatement()
        {
            if (SelectedObjectId <= 0)
                return;
            ISendPresenter send = applicationController.GetPresenter<ISendPresenter>();
            send.FinancialStatement = controller.GetFinancialStatementById(SelectedObjectId);
            send.SaveFilePresenter = this;
            send.ShowView(view.WindowHandle);
        }

        /// <summary>
        /// The list is reloaded only when the rename view returns true.
        /// </summary>
        public void RenameFinancialStatement()
        {
            if (SelectedObjectId <= 0)
                return;
            IRenamePresenter rename = applicationController.GetPresenter<IRenamePresenter>();
            rename.FinancialStatement = controller.GetFinancialStatementById(SelectedObjectId);
            if (rename.ShowView())
                RefreshView();
        }

        /// <summary>
        /// Runs the action for each selected Id. The first exception stops the loop, leaving
        /// earlier statements already changed, and shows errorMessage. The list is reloaded in
        /// every case.
        /// </summary>
        private void ForEachSelected(Action<int> action, string errorMessage)
        {
            try
            {
                foreach (int id in view.SelectedIds)
                    action(id);
            }
            catch (Exception ex)
            {
                ShowError(errorMessage, ex);
            }
            RefreshView();
        }

        public void MoveToArchive()
        {
            ForEachSelected(controller.MoveToArchive, "Nie można przenieść sprawozdania do archiwum.");
        }

        public void MoveToImported()
        {
            ForEachSelected(controller.MoveToImported, "Nie można przenieść sprawozdania do wprowadzonych.");
        }

        public void MoveToBin()
        {
            ForEachSelected(controller.MoveToBin, "Nie można przenieść sprawozdania do kosza.");
        }

        public void RestoreFromBin()
        {
            ForEachSelected(controller.RestoreFromBin, "Nie można przywrócić sprawozdania z kosza.");
        }

        /// <summary>
        /// Nothing happens without a selection or unless the user answers Yes to the confirmation.
        /// </summary>
        public void Delete()
        {
            if (view.SelectedIds.Count == 0)
                return;
            if (view.ShowMessage("Usunąć trwale wybrane sprawozdania?", "Usuwanie sprawozdań finansowych", MessageType.Question) != System.Windows.Forms.DialogResult.Yes)
                return;
            ForEachSelected(controller.Delete, "Nie można usunąć sprawozdania.");
        }
    }
}
