/*
 * Drives the application's main window as its presenter: it takes user actions from an IMainView,
 * opens dialogs through presenters obtained from the ApplicationController, and switches the view
 * among five module presenters. Module accessibility and the last used module come from the
 * current Configurator configuration, and selectedModuleId records which module was last passed to
 * the view so later calls can reach its presenter. Licence state from the licence manager decides
 * the window title and whether the register or update-licence button appears, and it is refreshed
 * after a successful licence update or registration. Program update progress and results arrive
 * through the controller's shared background worker, and licence updates can also run on a
 * separate worker. Many actions report failures through the error presenter instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using eDeklaracje.Common;
using eDeklaracje.Configurator;
using eDeklaracje.Entities;
using IWin32Window = System.Windows.Forms.IWin32Window;

namespace eDeklaracje.Presentation
{
   public class MainPresenter : IMainPresenter, SplashPres.ISplashSupportView
   {
      #region Fields

      private readonly ApplicationController controller;
      private readonly ILicenseManager licenseManager;
      private readonly IMainView view;
      /// <summary>
      /// The five module presenters are fixed at construction; selectedModuleId names which of them
      /// was last handed to the view.
      /// </summary>
      private readonly IModulePresenter modulePresenterDeklaracje;
      private readonly IModulePresenter modulePresenterJPK;
      private readonly IModulePresenter modulePresenterePuap;
      private readonly IModulePresenter modulePresenterCALRIVIO;
      private readonly IModulePresenter modulePresenterFenvoFen;
      private MainViewActionsEnum[] actionsToBlock;
      /// <summary>
      /// Holds the error from the last failed program update so ShowProgramUpdateError can describe
      /// it after the worker has finished; it stays null until a failure is reported.
      /// </summary>
      private Exception programUpdateException;
      /// <summary>
      /// Null until one of the ShowModule methods succeeds; ShowDefaultModule acts only while it is
      /// null, and GetSelectedModulePresenter maps it back to a presenter.
      /// </summary>
      private string selectedModuleId;

      #endregion


      #region Constructors

      /// <summary>
      /// Rejects any null dependency with ArgumentNullException before storing anything, then
      /// attaches itself to the view, disables modules that the configuration marks inaccessible
      /// and subscribes to the controller's program update worker; it does not start that worker.
      /// </summary>
      public MainPresenter(ApplicationController applicationController, IMainView view, ILicenseManager licenseManager,
                           IModulePresenter declarationsModulePresenter, IModulePresenter jpkModulePresenter,
                           IModulePresenter ePuapModulePresenter, IModulePresenter calrivioModulePresenter, IModulePresenter fenvoFenModulePresenter)
      {
         if (applicationController == null)
         {
            throw new ArgumentNullException("applicationController");
         }
         if(view == null)
         {
            throw new ArgumentNullException("view");
         }
         if(licenseManager == null)
         {
            throw new ArgumentNullException("licenseManager");
         }
         if(declarationsModulePresenter == null)
         {
            throw new ArgumentNullException("declarationsModulePresenter");
         }
         if (jpkModulePresenter == null)
         {
            throw new ArgumentNullException("jpkModulePresenter");
         }
         if (ePuapModulePresenter == null)
         {
            throw new ArgumentNullException("ePuapModulePresenter");
         }
         if (calrivioModulePresenter == null)
         {
            throw new ArgumentNullException("calrivioModulePresenter");
         }
         if (fenvoFenModulePresenter == null)
         {
            throw new ArgumentNullException("fenvoFenModulePresenter");
         }

         this.controller = applicationController;
         this.view = view;
         this.licenseManager = licenseManager;
         this.modulePresenterDeklaracje = declarationsModulePresenter;
         this.modulePresenterJPK = jpkModulePresenter;
         this.modulePresenterePuap = ePuapModulePresenter;
         this.modulePresenterCALRIVIO = calrivioModulePresenter;
         this.modulePresenterFenvoFen = fenvoFenModulePresenter;

         view.AttachPresenter(this);

         // The configuration is read once here to disable modules in the view; the ShowModule
         // methods read the flags again on every call, so a later change to the configuration is
         // honoured there.
         Configuration conf = Configurator.Configurator.GetCurrentConfiguration();
         if (conf.DeklaracjeModuleInaccessible)
         {
            view.SetModuleDeklaracjeInaccessible();
         }
         if (conf.JPKModuleInaccessible)
         {
            view.SetModuleJPKInaccessible();
         }
         if (conf.CALRIVIOModuleInaccessible)
         {
            view.SetModuleCALRIVIOInaccessible();
         }
         if (conf.EPuapModuleInaccessible)
         {
            view.SetModuleEPuapInaccessible();
         }
         if (conf.FenvoFenModuleInaccessible)
         {
            view.SetModuleFenvoFenInaccessible();
         }
         // The worker belongs to the controller and is shared; this presenter only listens to its
         // progress and completion, and both handlers update the view.
         var worker = applicationController.ProgramUpdateWorker;
         worker.ProgressChanged += worker_ProgressChanged;
         worker.RunWorkerCompleted += worker_RunWorkerCompleted;

      }
      #endregion

      #region IMainPresenter Members

      /// <summary>
      /// Updates the licence synchronously on the calling thread. A true result refreshes the title
      /// and buttons before confirming; a false result is reported only when
      /// showMessageWhenNoUpdate is set, otherwise nothing is shown; any exception goes to the
      /// error presenter.
      /// </summary>
      public void UpdateLicense(bool showMessageWhenNoUpdate)
      {
         try
         {
            if (licenseManager.UpdateLicense())
            {
               SetLicenceMenuItems();
               view.ShowMessage(BLFStrings.Presentation_MainPresenter_UpdateLicense_update, BLFStrings.Presentation_MainPresenter_UpdateLicense_licence_update, MessageType.Information);
            }
            else
            {
               if(showMessageWhenNoUpdate)
               {
                  view.ShowMessage(BLFStrings.Presentation_MainPresenter_UpdateLicense_old_licence, BLFStrings.Presentation_MainPresenter_UpdateLicense_licence_update, MessageType.Information);
               }
            }
         }
         catch (Exception err)
         {
            // Common error path: the error presenter gets a message, the program title as caption
            // and the exception, then shows itself.
            var errorPresenter = controller.GetPresenter<ErrorPres.IErrorPresenter>();
            errorPresenter.SetError(BLFStrings.Presentation_MainPresenter_UpdateLicense_licence_update_fail, ApplicationController.ProgramTitle, err);
            errorPresenter.ShowView();
         }
      }

      /// <summary>
      /// Runs the same licence update on a new BackgroundWorker so the caller is not blocked; each
      /// call creates its own worker. DoWork runs on a thread-pool thread, while the completion
      /// handler is raised through the synchronization context captured by RunWorkerAsync, which on
      /// the UI thread lets it update the view.
      /// </summary>
      public void BeginUpdateLicenceAsync()
      {
         var worker = new System.ComponentModel.BackgroundWorker();
         worker.DoWork += worker_DoWorkUpdateLicence;
         worker.RunWorkerCompleted += worker_RunWorkerCompletedUpdateLicence;
         worker.RunWorkerAsync();
      }

      public void ShowConfigurationView()
      {
         try
         {
            Controls.IConfiguratorPresenter presenter = controller.GetPresenter<Controls.IConfiguratorPresenter>();

            // The configuration is read before and after the dialog so the two can be compared; a
            // dialog returning false skips the comparison.
            Configuration oldConfiguration = Configurator.Configurator.GetCurrentConfiguration();
            bool dialogResult = presenter.ShowView();
            if (dialogResult)
            {
               Configuration newConfiguration = Configurator.Configurator.GetCurrentConfiguration();

               // A restart is requested when the connection type changed, or when it stayed MS_SQL
               // and the connection string changed. For example LocalFile to MS_SQL restarts,
               // MS_SQL to MS_SQL with a new string restarts, and LocalFile to LocalFile never
               // does, whatever the string.
               if (oldConfiguration.DatabaseConnectionType != newConfiguration.DatabaseConnectionType ||
                   (oldConfiguration.DatabaseConnectionType == DatabaseConnectionType.MS_SQL &&
                   oldConfiguration.ConnectionString != newConfiguration.ConnectionString))
               {
                  // Restart is set before the view closes, so the flag is already in place when
                  // the window goes away.
                  controller.Restart = true;
                  view.Close();
               }
            }
         }
         catch(Exception err)
         {
            var errorPresenter = controller.GetPresenter<ErrorPres.IErrorPresenter>();
            errorPresenter.SetError(BLFStrings.Presentation_MainPresenter_ShowConfigurationError, ApplicationController.ProgramTitle, err);
            errorPresenter.ShowView();
         }
      }

      /// <summary>
      /// Opens the certificate installer dialog; any exception from obtaining or showing it goes to
      /// the error presenter.
      /// </summary>
      public void InstallCertificate()
      {
         try
         {
            InstallCertificatePres.IInstallCertificatePresenter certificatePresenter =
               controller.GetPresenter<InstallCertificatePres.IInstallCertificatePresenter>();
            certificatePresenter.ShowView();
         }
         catch(Exception err)
         {
            var errorPresenter = controller.GetPresenter<ErrorPres.IErrorPresenter>();
            errorPresenter.SetError(BLFStrings.Presentation_MainPresenter_InstallCertificateError, ApplicationController.ProgramTitle, err);
            errorPresenter.ShowView();
         }
      }
    
      public void ShowTaxPayerManager()
      {
         try
         {
            TaxPayerPres.ITaxPayerManagementPresenter presenter =
               controller.GetPresenter<TaxPayerPres.ITaxPayerManagementPresenter>();
            // The manager opens with modal set to false and the main window's handle as parent;
            // SelectedTaxPayer is read right after ShowView returns, and a null selection leaves
            // the current taxpayer unchanged.
            presenter.ShowView(false, view.Win32Handle);
            TaxPayer taxPayer = presenter.SelectedTaxPayer;
            if(taxPayer != null)
            {
               ApplicationController.TaxPayer = taxPayer;
            }
         }
         catch(Exception err)
         {
            var errorPresenter = controller.GetPresenter<ErrorPres.IErrorPresenter>();
            errorPresenter.SetError(BLFStrings.Presentation_MainPresenter_TaxPayerManagementError, ApplicationController.ProgramTitle, err);
            errorPresenter.ShowView();
         }
      }

      /// <summary>
      /// There is no error handling here, so an exception from the licence manager or the about
      /// presenter reaches the caller. The licensee is passed on even when it is null, which is the
      /// case SetLicenceMenuItems treats as demo mode.
      /// </summary>
      public void ShowAboutBox()
      {
         AboutPres.IAboutPresenter presenter = controller.GetPresenter<AboutPres.IAboutPresenter>();
         Licensee licensee = licenseManager.GetLicensee();
         presenter.Licensee = licensee;
         presenter.ShowView();
      }

      public void ShowHelp()
      {
         try
         {
            HelpPres.IHelpPresenter presenter = controller.GetPresenter<HelpPres.IHelpPresenter>();
            presenter.ShowView();
         }
         catch (Exception err)
         {
            var errorPresenter = controller.GetPresenter<ErrorPres.IErrorPresenter>();
            errorPresenter.SetError(BLFStrings.Presentation_MainPresenter_ShowHelpError, ApplicationController.ProgramTitle, err);
            errorPresenter.ShowView();
         }
      }

      /// <summary>
      /// Also without a try block; the title and buttons are refreshed only when the registration
      /// dialog returns true.
      /// </summary>
      public void ShowRegisterView()
      {
         RegisterPres.IRegisterPresenter presenter = controller.GetPresenter<RegisterPres.IRegisterPresenter>();
         bool result = presenter.ShowView();
         if(result)
         {
            SetLicenceMenuItems();
         }
      }

      public void ShowAuthorizationForm()
      {
         // The document is opened only after the user answers Yes. Process.Start hands the address
         // to the shell (outside Windows to xdg-open, as Mono's shell start opens no web pages), so a
         // failure to start it surfaces as the caught exception.
         if (view.ShowMessage(BLFStrings.Presentation_MainPresenter_AuthorizationFormQuestion, BLFStrings.Presentation_MainPresenter_AuthorizationFormQuestion_caption, MessageType.Question) ==
             System.Windows.Forms.DialogResult.Yes)
         {
            try
            {
               if (Environment.OSVersion.Platform == PlatformID.Unix) System.Diagnostics.Process.Start("xdg-open", "http://www.edeklaracje.gov.pl/edEclient/pelnomocnictwo.pdf");
               else System.Diagnostics.Process.Start(@"http://www.edeklaracje.gov.pl/edEclient/pelnomocnictwo.pdf");
            }
            catch (Exception err)
            {
               var errorPresenter = controller.GetPresenter<ErrorPres.IErrorPresenter>();
               errorPresenter.SetError(BLFStrings.Presentation_MainPresenter_ShowAuthorizationForm_error, ApplicationController.ProgramTitle, err);
               errorPresenter.ShowView();
            }
         }
      }

      public void ShowWhatsNew()
      {
         try
         {
            // The document is resolved against the program's start-up folder, not the working
            // directory, so it works however the program was launched. Outside Windows through
            // xdg-open, as Mono's shell start opens no documents.
            if (Environment.OSVersion.Platform == PlatformID.Unix) System.Diagnostics.Process.Start("xdg-open", "\"" + System.IO.Path.Combine(Application.StartupPath, "nowosci.pdf") + "\"");
            else System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "nowosci.pdf"));
         }
         catch (Exception err)
         {
            var errorPresenter = controller.GetPresenter<ErrorPres.IErrorPresenter>();
            errorPresenter.SetError(BLFStrings.Presentation_MainPresenter_ShowWhatsNew_error, ApplicationController.ProgramTitle, err);
            errorPresenter.ShowView();
         }
      }


      /// <summary>
      /// Backup is offered only for a LocalFile database; any other connection type gets an
      /// information message instead of the dialog, and only the dialog path is guarded against
      /// exceptions.
      /// </summary>
      public void BackupDatabase()
      {
         //baza danych
         if (Configurator.Configurator.GetCurrentConfiguration().DatabaseConnectionType == DatabaseConnectionType.LocalFile)
         {
            try
            {
               controller.GetPresenter<BackupPres.IBackupPresenter>().ShowView();
            }
            catch(Exception err)
            {
               var errorPresenter = controller.GetPresenter<ErrorPres.IErrorPresenter>();
               errorPresenter.SetError(BLFStrings.Presentation_MainPresenter_BackupDatabase_backup_error, ApplicationController.ProgramTitle, err);
               errorPresenter.ShowView();
            }
         }
         else
         {
            view.ShowMessage(BLFStrings.Presentation_MainPresenter_BackupDatabase_sql_backup, BLFStrings.Presentation_MainPresenter_BackupDatabase_backup_database, MessageType.Information);
         }
      }


      public void SetActionsToBlock(MainViewActionsEnum[] actionsToBlock)
      {
         this.actionsToBlock = actionsToBlock;
      }

      public void SetActionNames(Dictionary<MainViewActionsEnum, string> actionNamesDictionary)
      {
         view.ActionNames = actionNamesDictionary;
      }

      /// <summary>
      /// The parameterless form shows the window modally with no owner.
      /// </summary>
      public void ShowView()
      {
         ShowView(true, null);
      }

      /// <summary>
      /// The title and licence buttons are set before the window appears, so it opens with the
      /// current licence state; modal uses ShowDialog, otherwise Show, both with the given parent.
      /// </summary>
      public void ShowView(bool modal, IWin32Window parent)
      {
         SetLicenceMenuItems();

         if(modal)
         {
            view.ShowDialog(parent);
         }
         else
         {
            view.Show(parent);
         }
      }

      public void CloseView()
      {
         view.Close();
      }


      /// <summary>
      /// When controller.UpdateProgram returns true, Restart is cleared and the window closes;
      /// false leaves the window open with a warning that the update was cancelled.
      /// </summary>
      public void UpdateProgram()
      {
         if (controller.UpdateProgram())
         {
            controller.Restart = false;
            view.Close();
         }
         else
         {
            view.ShowMessage(BLFStrings.Presentation_MainPresenter_UpdateProgramCanceled, BLFStrings.Presentation_MainPresenter_UpdateProgramTitle, MessageType.Warning);
         }
      }


      /// <summary>
      /// Does nothing if no update failure has been recorded. An IOException gets the message about
      /// closing programs, and any other exception gets the download-error message; both add a line
      /// break, the detail label and the exception's own Message.
      /// </summary>
      public void ShowProgramUpdateError()
      {
         if(programUpdateException != null)
         {
            if(programUpdateException is System.IO.IOException)
            {
               view.ShowMessage(BLFStrings.Presentation_MainPresenter_ShowProgramUpdateError_close_closable_programs + Environment.NewLine + BLFStrings.Presentation_MainPresenter_ShowProgramUpdateError_error_detail + programUpdateException.Message, BLFStrings.Presentation_MainPresenter_UpdateProgramTitle,
                                MessageType.Warning);
            }
            else
            {
               view.ShowMessage(BLFStrings.Presentation_MainPresenter_ShowProgramUpdateError_download_error + Environment.NewLine + BLFStrings.Presentation_MainPresenter_ShowProgramUpdateError_error_detail + programUpdateException.Message, BLFStrings.Presentation_MainPresenter_UpdateProgramTitle,
                                MessageType.Warning);                
            }
         }
      }
      #endregion

      #region Private Methods
      private bool IsLicensed()
      {
         return licenseManager.GetLicensee() != null;
      }

      /// <summary>
      /// Licensed means GetLicensee returns non-null: the register button is hidden, the update
      /// button is shown and no suffix is added; otherwise the reverse, with the demo-mode suffix.
      /// The title is program title, " - ", taxpayer name, then suffix, so a licensed user sees
      /// "&lt;title&gt; - &lt;name&gt;". ApplicationController.TaxPayer must be set, since its Name
      /// is read without a null check.
      /// </summary>
      private void SetLicenceMenuItems()
      {
         string title;
         if(licenseManager.GetLicensee() != null)
         {
            title = string.Empty;
            view.ShowRegisterButton = false;
            view.ShowUpdateLicenseButton = true;
         }
         else
         {
            title = BLFStrings.Presentation_MainPresenter_SetLicenceMenuItems_demo_mode;
            view.ShowRegisterButton = true;
            view.ShowUpdateLicenseButton = false;
         }
         view.Title = ApplicationController.ProgramTitle + " - " + ApplicationController.TaxPayer.Name + title;
      }

      private void SetBackupDBBtn()
      {
         //okreslenie czy baza danych to plik czy serwer MS SQL
         bool show = (Configurator.Configurator.GetCurrentConfiguration().DatabaseConnectionType == DatabaseConnectionType.LocalFile);
         view.ShowBackupDBButton = show;
      }

      /// <summary>
      /// Passes the worker's percentage to the view unchanged.
      /// </summary>
      private void worker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
      {
         view.ShowProgramUpdateProgress(e.ProgressPercentage);
      }

      /// <summary>
      /// An error is stored before the view is told, so ShowProgramUpdateError has it to show.
      /// Without an error, only a bool result of true shows completion; false, null or any other
      /// result shows nothing.
      /// </summary>
      private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
      {
         if(e.Error == null)
         {
            if(e.Result != null && e.Result is bool && (bool)e.Result == true)
            {
               view.ShowProgramUpdateCompleted();
            }
         }
         else
         {
            programUpdateException = e.Error;
            view.ShowProgramUpdateError();
         }
      }
      #endregion

      #region ISplashSupportView Members

      public bool Visible
      {
         get { return view.Visible; }
      }

      /// <summary>
      /// Handlers are added to and removed from the view's own event, so they are raised with
      /// whatever sender the view passes, not with this presenter.
      /// </summary>
      public event EventHandler VisibleChanged
      {
         add { view.VisibleChanged += value; }
         remove { view.VisibleChanged -= value; }
      }


      public void Activate()
      {
         view.Activate();
      }

      #endregion

      #region IMainPresenter Members

      /// <summary>
      /// Refreshes the title first, then tells each module presenter in a fixed order. An exception
      /// from any step ends the sequence and is discarded, so presenters after the failing one are
      /// not updated and the caller sees no error.
      /// </summary>
      public void UpdateOnTaxPayerChanged()
      {
         try
         {
            SetLicenceMenuItems();

            if(modulePresenterDeklaracje != null)
            {
               this.modulePresenterDeklaracje.UpdateOnTaxPayerChanged();
            }

            if (modulePresenterJPK != null)
            {
               this.modulePresenterJPK.UpdateOnTaxPayerChanged();
            }

            if (modulePresenterCALRIVIO != null)
            {
               this.modulePresenterCALRIVIO.UpdateOnTaxPayerChanged();
            }
            if (modulePresenterePuap != null)
            {
               this.modulePresenterePuap.UpdateOnTaxPayerChanged();
            }
            if (modulePresenterFenvoFen != null)
            {
               this.modulePresenterFenvoFen.UpdateOnTaxPayerChanged();
            }
         }
         catch (Exception)
         {
         }
      }

      #endregion

      #region Modul Methods

      /// <summary>
      /// Acts only before any module has been selected, so later calls keep the current module. The
      /// last used module from the configuration is reopened, and an unknown or null id falls back
      /// to the declarations module; if the chosen module is inaccessible, its ShowModule method
      /// blanks the area instead.
      /// </summary>
      public void ShowDefaultModule()
      {
         if (selectedModuleId == null)
         {
            Configuration conf = Configurator.Configurator.GetCurrentConfiguration();
            if (conf.LastUsedModule == MainPresenter_Module_IO.DeklaracjeModuleId)
            {
               ShowModuleDeclarations();
            }
            else if (conf.LastUsedModule == MainPresenter_Module_IO.JPKModuleId)
            {
               ShowModuleJPK();
            }
            else if (conf.LastUsedModule == MainPresenter_Module_IO.CALRIVIOModuleId)
            {
               ShowModuleCALRIVIO();
            }
            else if (conf.LastUsedModule == MainPresenter_Module_IO.EPuapModuleId)
            {
               ShowModuleEPuap();
            }
            else if (conf.LastUsedModule == MainPresenter_Module_IO.FenvoFenModuleId)
            {
               ShowModuleFenvoFen();
            }
            else
            {
               ShowModuleDeclarations();
            }
         }
      }

      /// <summary>
      /// Each ShowModule method checks its configuration flag on every call. When accessible,
      /// selectedModuleId is set before the view shows the module; when not, the view is blanked
      /// and selectedModuleId keeps its previous value, so SelectObjectInActiveModule still targets
      /// the earlier module.
      /// </summary>
      public void ShowModuleDeclarations()
      {
         Configuration conf = Configurator.Configurator.GetCurrentConfiguration();

         if (conf.DeklaracjeModuleInaccessible == false)
         {
            selectedModuleId = MainPresenter_Module_IO.DeklaracjeModuleId;
            view.ShowModuleDeclarations(modulePresenterDeklaracje);
         }
         else
         {
            view.ShowModuleBlank();
         }
      }
      public void ShowModuleJPK()
      {
         Configuration conf = Configurator.Configurator.GetCurrentConfiguration();

         if (conf.JPKModuleInaccessible == false)
         {
            selectedModuleId = MainPresenter_Module_IO.JPKModuleId;
            view.ShowModuleJPK(modulePresenterJPK);
         }
         else
         {
            view.ShowModuleBlank();
         }
      }
      public void ShowModuleEPuap()
      {
         Configuration conf = Configurator.Configurator.GetCurrentConfiguration();

         if (conf.EPuapModuleInaccessible == false)
         {
            selectedModuleId = MainPresenter_Module_IO.EPuapModuleId;
            view.ShowModuleEPuap(modulePresenterePuap);
         }
         else
         {
            view.ShowModuleBlank();
         }
      }
      public void ShowModuleCALRIVIO()
      {
         Configuration conf = Configurator.Configurator.GetCurrentConfiguration();

         if (conf.CALRIVIOModuleInaccessible == false)
         {
            selectedModuleId = MainPresenter_Module_IO.CALRIVIOModuleId;
            view.ShowModuleCALRIVIO(modulePresenterCALRIVIO);
         }
         else
         {
            view.ShowModuleBlank();
         }
      }

      public void ShowModuleFenvoFen()
      {
         Configuration conf = Configurator.Configurator.GetCurrentConfiguration();

         if (conf.FenvoFenModuleInaccessible == false)
         {
            selectedModuleId = MainPresenter_Module_IO.FenvoFenModuleId;
            view.ShowModuleFenvoFen(modulePresenterFenvoFen);
         }
         else
         {
            view.ShowModuleBlank();
         }
      }

      /// <summary>
      /// Passes the id to whichever module was last selected; with no selection yet
      /// GetSelectedModulePresenter returns null and the call does nothing.
      /// </summary>
      public void SelectObjectInActiveModule(int objectId)
      {
         IModulePresenter selectedModule = GetSelectedModulePresenter();
         if (selectedModule != null)
         {
            selectedModule.SelectedObjectId = objectId;
         }
      }

      private IModulePresenter GetSelectedModulePresenter()
      {
         // A switch on a string needs the module ids to be compile-time constants; a null or
         // unrecognised selectedModuleId reaches the default case.
         switch (selectedModuleId)
         {
            case MainPresenter_Module_IO.DeklaracjeModuleId:
               return modulePresenterDeklaracje;
            case MainPresenter_Module_IO.JPKModuleId:
               return modulePresenterJPK;
            case MainPresenter_Module_IO.CALRIVIOModuleId:
               return modulePresenterCALRIVIO;
            case MainPresenter_Module_IO.EPuapModuleId:
               return modulePresenterePuap;
            case MainPresenter_Module_IO.FenvoFenModuleId:
               return modulePresenterFenvoFen;
            default:
               return null;
         }
      }

      #endregion

      #region Licence Update

      void worker_DoWorkUpdateLicence(object sender, System.ComponentModel.DoWorkEventArgs e)
      {
         // Runs on the worker's thread; the bool from UpdateLicense becomes the worker result read
         // by the completion handler.
         e.Result = licenseManager.UpdateLicense();
      }

      void worker_RunWorkerCompletedUpdateLicence(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
      {
         // An exception from the background update is dropped without a message and a false result
         // changes nothing; only true shows the short notice and refreshes the title and buttons.
         if (e.Error != null)
         {
            return;
         }

         if (e.Result is bool && (bool)e.Result == true)
         {
            view.ShowLicenceUpdatedSmallMessage();
            SetLicenceMenuItems();
         }
      }
      #endregion
   }
}
