/*
 * Runs the desktop program from splash screen to shutdown and builds the objects it needs. Start
 * shows a splash screen and, on the first pass, may start a background update and replace the PDF
 * reader settings. It then checks the configuration and database through ProgramStartup, lets the
 * user pick a tax payer and shows the main window from GetMainPresenter. GetPresenter<T> maps each
 * presenter interface of the declaration, Jpk, Calrivio, ePuap and FenvoFen modules to a newly
 * built presenter with new views, repositories and services. The current payer, the form type
 * catalog and the main presenter sit in static fields that every instance and the static
 * controller factories share. Setting TaxPayer notifies the main presenter and saves the payer id,
 * and Restart makes Start run again with a rebuilt main window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using eDeklaracje.Configurator;
using eDeklaracje.Common;
using System.Reflection;
using System.Linq;
using System.Diagnostics;
using System.IO;
using eDeklaracje.Model;
using eDeklaracje.Common.Controls;
using Calrivio.Model;
using eDeklaracje.DataAccess.LinqImplementation;
using eDeklaracje.Entities;

namespace eDeklaracje.Presentation
{
    /// <summary>
    /// Kontroler aplikacji
    /// </summary>
    public partial class ApplicationController : IApplicationController
    {
        //Stan aplikacji
        private bool restart = false;

        //Pozostałe właściwości
        private static Entities.TaxPayer taxPayerField = null;
        /// <summary>
        /// Shared by every instance. The static constructor assigns it once, and the private setter
        /// of TaxDeclarationFormTypeCatalog keeps other code from replacing it.
        /// </summary>
        private static ITaxDeclarationFormTypeCatalog taxDeclarationFormTypeCatalogField = null;
        /// <summary>
        /// Main window presenter, created lazily by GetMainPresenter. While it is non-null, the
        /// TaxPayer setter sends it change notifications. Start sets it back to null before a
        /// restart so the next pass builds a new window.
        /// </summary>
        private static IMainPresenter mainPresenter = null;

        //Presenters
        private Presentation.SplashPres.ISplashPresenter splashPres = null;

        //kodowanie wejściowych deklaracji
        private Encoding inputEncoding = Encoding.UTF8;

        //Konfiguracja AdobeReadera
        private Entities.AdobeReaderConfig originalAdobeReaderConfig;
        /// <summary>
        /// Reads and writes the reader configuration. originalAdobeReaderConfig keeps what was read
        /// on the first pass so that Start can write it back at the end. It stays null when reading
        /// threw or returned null, and then the restore is skipped.
        /// </summary>
        private IAdobeReaderHelper adobeReaderHelper;

        //Aktualizacja programu
        private ProgressReporterBGW programUpdateWorker;
        /// <summary>
        /// Built in the constructor with a new service proxy. UpdateProgram() hands the install
        /// step to it.
        /// </summary>
        private Model.UpdateManager updateManager;


        //Konstruktor
        /// <summary>
        /// Konstruktor
        /// </summary>
        public ApplicationController()
        {
            // Helpers are created once per controller instance, not per Start pass, so a restart
            // reuses the same reader helper, update manager and worker.
            adobeReaderHelper = new Model.AdobeReaderHelper();
            this.updateManager = new Model.UpdateManager(new eDeklaracje.eUslugiProxy.EUslugiProxy());
            this.programUpdateWorker = new ProgressReporterBGW();
            // Progress reporting is on but cancellation is off, so calling CancelAsync on
            // ProgramUpdateWorker would throw InvalidOperationException.
            programUpdateWorker.WorkerReportsProgress = true;
            programUpdateWorker.WorkerSupportsCancellation = false;
        }

        /// <summary>
        /// Runs once, before the first use of any static member. This guarantees that
        /// TaxDeclarationFormTypeCatalog is set before the first Start, before any presenter, and
        /// before the static controller factories pass the catalog to module presenters.
        /// </summary>
        static ApplicationController()
        {
            TaxDeclarationFormTypeCatalog = new TaxDeclarationFormTypeCatalog();
        }


        //IApplicationController member

        /// <summary>
        /// Flaga, która informuje czy po zakończeniu działania metody Start() ma nastąpić ponowne uruchomienie programu.
        /// </summary>
        public bool Restart
        {
            // Read by Start after the main window returns. The update worker's DoWork handler sets
            // it when an update reports UpdateStatus.Restart, and Start clears it before the
            // startup checks on each pass.
            get
            {
                return restart;
            }
            set
            {
                restart = value;
            }
        }

        /// <summary>
        /// Płatnik podatków dla którego działa program
        /// </summary>
        public static Entities.TaxPayer TaxPayer
        {
            // Static, so every controller instance sees the same payer through CurrentTaxPayer,
            // and the static factories and presenters work against one current payer.
            get
            {
                return taxPayerField;
            }
            // Each assignment first stores the value and then notifies the main presenter, if one
            // exists. Only then, and only for a non-null payer, does it write the payer's Id into
            // the saved configuration. Assigning null clears the field and notifies, but leaves
            // the saved last-used id unchanged.
            set
            {
                taxPayerField = value;

                if (mainPresenter != null) mainPresenter.UpdateOnTaxPayerChanged();
                // Every non-null assignment writes the configuration again, even when the same
                // payer is assigned twice. For example, SelectTaxPayer preselects the stored payer
                // and Start then assigns the chosen one, which gives two writes in one startup.
                if (value != null) ApplicationController.SetLastUsedTaxPayerId(value.Id);
            }
        }

        /// <summary>
        /// Katalog typów formularzy w programie
        /// </summary>
        public static ITaxDeclarationFormTypeCatalog TaxDeclarationFormTypeCatalog
        {
            // Never null in practice, because the static constructor fills it before any static
            // member can be read.
            get
            {
                return taxDeclarationFormTypeCatalogField;
            }
            // Private, so only this class can replace the catalog. Presenters get the shared
            // instance through constructor arguments instead.
            private set
            {
                taxDeclarationFormTypeCatalogField = value;
            }
        }

        /// <summary>
        /// Bieżąca osoba fizyczna upoważnioana do złożenia podpisu podmiotu w imieniu, której składana jest deklaracja
        /// </summary>
        public static SigningAuthorizedPerson SigningAuthorizedPerson
        {
            // Creates a new repository on each read and asks it for the selected signing person of
            // the current payer. TaxPayer must be set first, because a null payer makes
            // TaxPayer.Id throw NullReferenceException.
            get
            {
                SigningAuthorizedPeopleRepository repo = new SigningAuthorizedPeopleRepository();

                return repo.GetSelected(TaxPayer.Id);
            }
        }

        /// <summary>
        /// Tytuł programu
        /// </summary>
        public static string ProgramTitle
        {
            get
            {
                // Loads the metadata assembly from the configured location on each read, asking
                // only for AssemblyTitleAttribute without inherited attributes. The first
                // attribute found is used.
                Attribute[] attributes = Attribute.GetCustomAttributes(Assembly.LoadFile(Configurator.Configurator.ApplicationMetadataAssemblyLocation), typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // Only an exactly empty title is rejected. If there is no attribute or the
                    // title is empty, the name falls back to the executing assembly's file name
                    // below.
                    if (titleAttribute.Title != String.Empty)
                    {
                        return titleAttribute.Title;
                    }
                }

                // CodeBase is a URI string, but Path.GetFileNameWithoutExtension still takes its
                // last segment. An executable named Program.exe therefore yields Program.
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        /// <summary>
        /// Wersja programu
        /// </summary>
        public static Version ProgramVersion
        {
            get
            {
                // Gives the version of the metadata assembly named in the configuration, not of
                // the executing assembly. LoadFile runs on every read, and a missing or unreadable
                // file throws to the caller, unlike in FormsVersion.
                return Assembly.LoadFile(Configurator.Configurator.ApplicationMetadataAssemblyLocation).GetName().Version;
            }
        }

        /// <summary>
        /// Wersja definicji formularzy
        /// </summary>
        public static Version FormsVersion
        {
            get
            {
                // Stays null when anything below fails, so callers must handle a null version.
                Version ver = null;

                try
                {
                    // Assembly.Load on the raw bytes avoids binding the load to the file path. It
                    // reads the fixed forms metadata file from the application folder, and any
                    // failure, such as a missing file, is swallowed by the empty catch.
                    ver = Assembly.Load(System.IO.File.ReadAllBytes(Path.Combine(Configurator.Configurator.ApplicationFolder, "eDeklaracje.formsMetadata.dll"))).GetName().Version;
                }
                catch { }

                return ver;
            }
        }

        /// <summary>
        /// Bieżący płatnik podatków dla którego działa program
        /// </summary>
        public Entities.TaxPayer CurrentTaxPayer
        {
            get
            {
                // An instance wrapper over the static TaxPayer, for presenters that only hold the
                // IApplicationController.
                return TaxPayer;
            }
        }

        /// <summary>
        /// Worker obsługujący aktualizację aplikacji
        /// </summary>
        public System.ComponentModel.BackgroundWorker ProgramUpdateWorker
        {
            // The same worker that ProgramUpdate starts. A view can subscribe to its
            // ProgressChanged or RunWorkerCompleted events, and handlers added after
            // RunWorkerAsync still receive later events.
            get { return programUpdateWorker; }
        }

        /// <summary>
        /// Wykonuje wszystkie operacje wymagane do instalacji aktualizacji programu.
        /// </summary>
        /// <returns></returns>
        public bool UpdateProgram()
        {
            try
            {
                // Returns true as soon as BeginUpdateProgram(true) returns without throwing. Any
                // exception is logged together with the user-facing text and becomes false, so
                // callers never see it.
                updateManager.BeginUpdateProgram(true);
                return true;
            }
            catch (Exception ex)
            {
                //Zapisujemy wyjątek w logu programu.
                new Model.TraceExceptionLogger().LogException(ex, "Aktualizacja programu nie została zakończona prawidłowo. Spróbuj uruchomić program ponownie.");
                return false;
            }
        }

        /// <summary>
        /// Uruchomienie działania kontrolera aplikacji.
        /// </summary>
        public void Start()
        {
            //Otwieramy splash screen
            splashPres = new Presentation.SplashPres.SplashPresenter();
            // A new splash is created on every pass, including restarts. splashPres keeps it so
            // that ProgramStartup can hide it and SelectTaxPayer and the main window code can
            // attach it to their views.
            splashPres.Message = "Trwa ładowanie programu";
            splashPres.Title = ProgramTitle;

            // A first start keeps the splash visible for at least 1500 ms and a restart for only
            // 500 ms. A restart skips the update and reader setup below, so it has less to show
            // the splash for.
            if (!Restart) splashPres.MinTimeShownMillis = 1500;
            else splashPres.MinTimeShownMillis = 500;

            // Shown before any configuration or database work, so every later step runs while the
            // splash is visible unless a step hides it.
            splashPres.ShowSplash();

            //Jeżeli aplikacja nie jest restartowana...
            if (!Restart)
            {
                // The whole block runs only on a first pass; on a restart,
                // originalAdobeReaderConfig keeps the value read here. When auto updates are on,
                // ProgramUpdate returns false on its only path, so startup always continues while
                // the update runs on the worker thread. The catalog call that follows discards its
                // result; only its side effects matter, and it runs before ProgramStartup and
                // before any presenter uses the catalog.
                Trace.WriteLine("Trace: Aktywujemy główne okno aplikacji.");

                //...musimy zacząć od ładowania konfiguracji, inicjalizacji kontrolera aplikacji...

                //Jeżeli włączono aktualizacje programu, to wykonujemy kroki związane z aktualizacją.
                if (Configurator.Configurator.AutoUpdatesEnabled)
                    if (ProgramUpdate()) return; // Aplikacja została uruchomiona ponownie, funkcja Start powinna zwrócić wartość

                //Inicjujemy katalog typów formularzy
                TaxDeclarationFormTypeCatalog.GetFormType("");

                //Na początku programu przeczytajmy oryginalną konfigurację Acrobat Readera...
                try
                {
                    // If reading throws, the field stays null and the catch leaves the reader
                    // untouched. If reading succeeds but saving fails, the field is already set,
                    // so the end of Start still writes the original back.
                    originalAdobeReaderConfig = adobeReaderHelper.GetReaderConfig();
                    // A null result means there is nothing to restore, so the reader settings are
                    // not changed at all.
                    if (originalAdobeReaderConfig != null)
                    {
                        //...i nadpiszmy ją naszą  wersją.
                        Entities.AdobeReaderConfig newConfig = new Entities.AdobeReaderConfig()
                        {
                            HideNoSaveWarning = true, // Turn off the save changes dialog box
                            HideDocumentMessageBar = true, // Hide the message bar across the top of the document.
                            HighlightRequiredFields = true
                        };
                        // The new settings object is built from scratch, not copied from the
                        // original, so only these three properties get values here. The original
                        // object itself is left as read, for the restore.
                        adobeReaderHelper.SaveReaderConfig(newConfig);
                    }
                }
                catch (Exception)
                {
                    //Uznajemy że konfiguracja Acrobat Readera nie istnieje, lub nie można jej odczytać.
                }

            }

            // Cleared before the startup checks. Only a restart request made after this point,
            // while the main window is open or by the update worker, triggers another pass.
            Restart = false;
            // When ProgramStartup returns false, Start ends here without selecting a payer,
            // showing the main window or reaching the restore of the reader settings further down.
            if (!ProgramStartup()) return;  //Jeżeli startup zakończy się niepowodzeniem, to kończymy aplikację.
            
            //Tworzymy okno główne.
            TaxPayer = SelectTaxPayer();
            // The assignment above goes through the TaxPayer setter, so a non-null choice is saved
            // as the last used payer. On a first start, and after Start clears mainPresenter for a
            // restart, no main presenter exists yet to be notified. A null choice skips the main
            // window, and Start falls through to the restart check and the restore.
            if (TaxPayer != null)
            {
                // Built once and cached in the static field. On a restart pass it is built again,
                // because Start cleared the field before calling itself.
                mainPresenter = GetMainPresenter();
                // Attached just before ShowView, in the same way SelectTaxPayer attaches the
                // splash to the payer dialog.
                splashPres.AttachToView(mainPresenter);
                // The restart check and the reader restore run only after ShowView returns.
                mainPresenter.ShowView();
            }

            if (Restart)
            {
                // Clearing the cached presenter makes the nested pass build a new main window and
                // stops the TaxPayer setter from notifying the old one.
                mainPresenter = null;
                // The nested call sees Restart true, so it uses the short splash, skips the
                // first-pass block and then resets the flag. Each restart adds one level of
                // recursion, and only the innermost pass restores the reader settings, because
                // every outer pass returns right after its nested call.
                Start(); //Odpalamy metodę Start od początku
                return;
            }

            //Na końcu programu przywracamy oryginalną konfigurację Acrobat Readera, o ile była dostępna.
            if (originalAdobeReaderConfig != null)
            {
                // Restore failures are ignored, so an error while writing the settings back never
                // stops Start from returning.
                try {adobeReaderHelper.SaveReaderConfig(originalAdobeReaderConfig);} 
                catch (Exception) {}
            }
        }


        //Pozostałe metody
        bool ProgramUpdate()
        {
            // Read on the calling thread before the worker starts. The handler captures this
            // local, and RunWorkerAsync also passes it as e.Argument, which the handler does not
            // read.
            Version currentVersion = ApplicationController.ProgramVersion;

            // Added on each first-pass Start. Because the restart pass skips that block, the
            // handler is attached only once in the flow Start follows. It runs on a thread-pool
            // thread, and its only effect on this controller is setting Restart, which Start reads
            // after the main window closes.
            programUpdateWorker.DoWork += delegate(object sender, System.ComponentModel.DoWorkEventArgs e)
            {
                eDeklaracje.Common.UpdateStatus updateStatus = this.UpdateProgram(currentVersion);
                if (updateStatus == UpdateStatus.Restart) this.Restart = true;
            };

            // RunWorkerAsync throws InvalidOperationException if the worker is still busy, so a
            // second call while an update is running would fail.
            programUpdateWorker.RunWorkerAsync(currentVersion);
            // Returns false on its only path, so the check in Start never stops startup and the
            // update runs alongside the rest of it.
            return false;
        }

        /// <summary>
        /// Zwraca implementację wskazanego typu prezenter
        /// </summary>
        /// <typeparam name="T">Typ presentera, którego implementację zwraca ApplicationContext</typeparam>
        /// <returns>Implementacja wskazanego typu prezentera</returns>
        public T GetPresenter<T>() where T:class
        {
            // The null literal binds to the params array itself, so the overload below receives
            // parameters == null, not an array holding one null. The preview branch treats both
            // cases alike.
            return this.GetPresenter<T>(null);
        }

        
        /// <summary>
        /// Zwraca implementację wskazanego typu prezenter
        /// </summary>
        /// <typeparam name="T">Typ presentera, którego implementację zwraca ApplicationContext</typeparam>
        /// <returns>Implementacja wskazanego typu prezentera</returns>
        public T GetPresenter<T>(params object[] parameters) where T : class
        {
            // Matches by exact Type equality, one interface after another, so T must be the listed
            // interface itself. A concrete presenter class or an unlisted interface falls through
            // to the ArgumentException at the end. Each call builds a new presenter with new
            // views, repositories and services, so two calls share nothing except what is passed
            // in, such as this controller or the static catalog.
            Type type = typeof(T);

            #region Formatki edeklaracji

            // Declaration form management is the only declaration presenter here given both this
            // controller and the shared form type catalog. It also gets its own licence manager
            // with a new service proxy.
            if (type == typeof(Presentation.TaxDeclarationFormPres.IFormManagementPresenter))
            {
                Presentation.TaxDeclarationFormPres.FormManagementPresenter formManagmentPres = new Presentation.TaxDeclarationFormPres.FormManagementPresenter(this,
                                                                                                                                                              TaxDeclarationFormTypeCatalog,
                                                                                                                                                              new Presentation.TaxDeclarationFormPres.FormManagementView(),
                                                                                                                                                              new DataAccess.LinqImplementation.TaxPayerRepository(),
                                                                                                                                                              new Model.TaxDeclarationConstructor(),
                                                                                                                                                              new DataAccess.LinqImplementation.TaxDeclarationFormDefaultsRepository(),
                                                                                                                                                              new Model.LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy()),
                                                                                                                                                              new Presentation.HelpPres.HelpPresenter());

                // The as cast cannot yield null here, because T is exactly the interface this
                // presenter was matched against. The same holds for every branch below.
                return formManagmentPres as T;
            }

            // The interface lives in ImportPres but the presenter class in Import. Only the
            // interface type decides the match. The provider is built around a new parser and
            // paired with a text file reader.
            if (type == typeof(eDeklaracje.Presentation.ImportPres.IOpenFilePresenter))
            {
                eDeklaracje.Presentation.Import.OpenFilePresenter openFilePresenter = new eDeklaracje.Presentation.Import.OpenFilePresenter(new TaxDeclarationDataProvider(new TaxDeclarationDataParser()),
                                                                                                                      new TextFileReader(),
                                                                                                                      new eDeklaracje.Presentation.Import.OpenFileView(),
                                                                                                                      new eDeklaracje.DataAccess.LinqImplementation.TaxDeclarationFormDefaultsRepository());

                return openFilePresenter as T;
            }

            // The spelling CertyficatePrsenter is part of the interface name, so callers must
            // request exactly that type.
            if (type == typeof(Presentation.CertyficatePres.ICertyficatePrsenter))
            {
                Presentation.CertyficatePres.CertyficatePresenter certyficatePres = new Presentation.CertyficatePres.CertyficatePresenter(new Model.DigitalSignatureProvider(new TraceExceptionLogger()),
                                                                                                                                            new Presentation.CertyficatePres.CertificateView(),
                                                                                                                                            new Presentation.HelpPres.HelpPresenter());

                return certyficatePres as T;
            }

            // Receives this controller. SelectTaxPayer builds this presenter, calls ShowView(true,
            // null) on it and then reads SelectedTaxPayer.
            if (type == typeof(Presentation.TaxPayerPres.ITaxPayerManagementPresenter))
            {
                Presentation.TaxPayerPres.TaxPayerManagementPresenter taxPayerManagementPres = new Presentation.TaxPayerPres.TaxPayerManagementPresenter(this,
                                                                                                                                                          new Presentation.TaxPayerPres.TaxPayerManagementView(),
                                                                                                                                                          new DataAccess.LinqImplementation.TaxPayerRepository());

                return taxPayerManagementPres as T;
            }

            if (type == typeof(Presentation.TaxPayerPres.IAddEditTaxPayerPresenter))
            {
                Presentation.TaxPayerPres.AddEditTaxPayerPresenter addEditTaxPayerPres = new Presentation.TaxPayerPres.AddEditTaxPayerPresenter(new Presentation.TaxPayerPres.AddEditTaxPayerView(),
                                                                                                                                                  new DataAccess.LinqImplementation.TaxPayerRepository());
                return addEditTaxPayerPres as T;
            }

            // Gets the current configuration when the presenter is built, not when its view is
            // shown, along with certificate providers for the Jpk, ePuap and FenvoFen modules.
            // ShowAndStartConfigurator asks for a new instance on every call.
            if (type == typeof(Presentation.Controls.IConfiguratorPresenter))
            {
                Presentation.Controls.ConfiguratorPresenter configuratorPres = new Presentation.Controls.ConfiguratorPresenter(new Presentation.Controls.ConfiguratorView(),
                                                                                                                              new Model.DatabaseManager(new TraceExceptionLogger()),
                                                                                                                              new Model.DigitalSignatureProvider(new TraceExceptionLogger()),
                                                                                                                              new Jpk.Model.CertificateProvider(),
                                                                                                                              new ePuap.Model.CertificateProvider(),
                                                                                                                              new FenvoFen.Model.CertificateProvider(),
                                                                                                                              Configurator.Configurator.GetCurrentConfiguration(),
                                                                                                                              new Presentation.ErrorPres.ErrorPresenter(new Model.TraceExceptionLogger()),
                                                                                                                              new Presentation.HelpPres.HelpPresenter());

                return configuratorPres as T;
            }

            if (type == typeof(Presentation.TaxDeclarationFormPres.IFormCopyPresenter))
            {
                Presentation.TaxDeclarationFormPres.FormCopyPresenter formCopyPres = new Presentation.TaxDeclarationFormPres.FormCopyPresenter(new Presentation.TaxDeclarationFormPres.FormCopyView(),
                                                                                                                                                new DataAccess.LinqImplementation.TaxPayerRepository(),
                                                                                                                                                new Presentation.HelpPres.HelpPresenter());
                return formCopyPres as T;
            }

            if (type == typeof(Presentation.TaxDeclarationPreviewPres.ITaxDeclarationPreviewPresenter))
            {
                eDeklaracje.Presentation.TaxDeclarationPreviewPres.ITaxDeclarationPreviewView view;
                // Only a first argument that is the bool false selects the online editor view. For
                // example, GetPresenter<ITaxDeclarationPreviewPresenter>(false) gets the editor
                // view, while no arguments, null, true or a non-bool first argument all get the
                // standard view with its progress dialog.
                if ((parameters != null) && (parameters.Length > 0) && (parameters[0] != null) && (parameters[0] is bool) && ((bool)parameters[0] == false))
                {
                    view = new Presentation.TaxDeclarationPreviewPres.TaxDeclarationPreviewOnlineEditorView();
                }
                else
                {
                    view = new Presentation.TaxDeclarationPreviewPres.TaxDeclarationPreviewView(new Common.Controls.ProgressReportPresenter(new Common.Controls.RaportPostepuDialog()));
                }

                // Both view kinds go to the same presenter class. The data extractor gets the
                // fixed prefix string and this controller's UTF-8 inputEncoding, so imported XML
                // is read as UTF-8 whichever view is used.
                eDeklaracje.Presentation.TaxDeclarationPreviewPres.TaxDeclarationPreviewAddEditPresenter previePres = new Presentation.TaxDeclarationPreviewPres.TaxDeclarationPreviewAddEditPresenter(new DataAccess.LinqImplementation.TaxDeclarationRepository(),
                                                                                                                                                                                                              view,
                                                                                                                                                                                                              new Presentation.ErrorPres.ErrorPresenter(new Model.TraceExceptionLogger()),
                                                                                                                                                                                                              new Model.XmlXFADataExtractorFacade("eDeklaracje.", this.inputEncoding),
                                                                                                                                                                                                              new Model.TaxDeclarationConstructor(),
                                                                                                                                                                                                              new Model.LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy()),
                                                                                                                                                                                                              new Model.AdobeReaderHelper(),
                                                                                                                                                                                                              new Model.TaxDeclarationDataProvider(new TaxDeclarationDataParser()));

                return previePres as T;
            }

            #endregion

            if (type == typeof(Presentation.AboutPres.IAboutPresenter))
            {
                // Gets two views, one for the about window and one for the licence terms.
                Presentation.AboutPres.AboutPresenter aboutPres = new eDeklaracje.Presentation.AboutPres.AboutPresenter(new Presentation.AboutPres.AboutView(), new Presentation.AboutPres.LicenseTermsView());
                return aboutPres as T;
            }

            if (type == typeof(Presentation.ErrorPres.IErrorPresenter))
            {
                // SetFirstTimeConfig and ShowAndStartDatabaseUpdate use this branch to report
                // failures, calling SetError and then ShowView on the returned presenter.
                Presentation.ErrorPres.ErrorPresenter errorPres = new Presentation.ErrorPres.ErrorPresenter(new TraceExceptionLogger());
                return errorPres as T;
            }

            if (type == typeof(eDeklaracje.Common.IProgressReportPresenter))
            {
                // Each request gets a new progress dialog, so two progress presenters never share
                // one window.
                Common.Controls.ProgressReportPresenter prog = new Common.Controls.ProgressReportPresenter(new eDeklaracje.Common.Controls.RaportPostepuDialog());
                return prog as T;
            }

            if (type == typeof(Presentation.HelpPres.IHelpPresenter))
            {
                Presentation.HelpPres.HelpPresenter helpPres = new Presentation.HelpPres.HelpPresenter();
                return helpPres as T;
            }

            if (type == typeof(Presentation.TaxDeclarationDefaultsPres.ITaxDeclarationDefaultsPresenter))
            {
                Presentation.TaxDeclarationDefaultsPres.TaxDeclarationDefaultsPresenter taxDeclarationDefaultPres = new eDeklaracje.Presentation.TaxDeclarationDefaultsPres.TaxDeclarationDefaultsPresenter(new eDeklaracje.Presentation.TaxDeclarationDefaultsPres.TaxDeclarationDefaultsView(),
                                                                     new DataAccess.LinqImplementation.TaxDeclarationFormDefaultsRepository(),
                                                                     new eDeklaracje.Presentation.ErrorPres.ErrorPresenter(new Model.TraceExceptionLogger()),
                                                                     new Presentation.HelpPres.HelpPresenter());
                return taxDeclarationDefaultPres as T;
            }

            if (type == typeof(Presentation.PrintPres.IPrintPresenter))
            {
                // The print manager gets a PDF constructor and its own licence manager, so licence
                // checks for printing go through a separate instance from the other presenters.
                Presentation.PrintPres.PrintPresenter printPres = new Presentation.PrintPres.PrintPresenter(new Presentation.PrintPres.PrintView(),
                                                                                                            new PrintManager(new PdfConstructor(),
                                                                                                                new Model.LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy())));
                return printPres as T;
            }

            if (type == typeof(Presentation.RegisterPres.IRegisterPresenter))
            {
                Presentation.RegisterPres.RegisterPresenter registerPres = new Presentation.RegisterPres.RegisterPresenter(new eDeklaracje.Presentation.RegisterPres.RegisterView(),
                                                                                                                        new eDeklaracje.Model.LicenceManager(new TraceExceptionLogger(),  new eDeklaracje.eUslugiProxy.EUslugiProxy()),
                                                                                                                        new Presentation.ErrorPres.ErrorPresenter(new TraceExceptionLogger()),
                                                                                                                        new Presentation.HelpPres.HelpPresenter());
                return registerPres as T;
            }

            if (type == typeof(Presentation.BackupPres.IBackupPresenter))
            {
                Presentation.BackupPres.BackupPresenter backupPres = new Presentation.BackupPres.BackupPresenter(new eDeklaracje.Model.DatabaseManager(new TraceExceptionLogger()),
                                                                                                                  new Presentation.BackupPres.BackupView(),
                                                                                                                  new Presentation.ErrorPres.ErrorPresenter(new TraceExceptionLogger()),
                                                                                                                  new Presentation.HelpPres.HelpPresenter());
                return backupPres as T;
            }

            if (type == typeof(Presentation.RenamePres.IRenamePresenter))
            {
                Presentation.RenamePres.RenamePresenter renamePres = new Presentation.RenamePres.RenamePresenter(new Presentation.RenamePres.RenameView(),
                                                                                                                  new DataAccess.LinqImplementation.TaxDeclarationRepository(),
                                                                                                                  new Presentation.HelpPres.HelpPresenter());
                return renamePres as T;
            }

            if (type == typeof(Presentation.XmlPreviewPres.IXmlPreviewPresenter))
            {
                Presentation.XmlPreviewPres.XmlPreviewPresenter xmlPreviewPres = new Presentation.XmlPreviewPres.XmlPreviewPresenter(new Presentation.XmlPreviewPres.XmlPreviewView(),
                                                                                                                                      new Presentation.HelpPres.HelpPresenter());
                return xmlPreviewPres as T;
            }

            if (type == typeof(Presentation.TaxPayerPres.ITaxPayerPropertiesPresenter))
            {
                eDeklaracje.Presentation.TaxPayerPres.TaxPayerPropertiesPresenter taxPayerPropPres = new Presentation.TaxPayerPres.TaxPayerPropertiesPresenter(this,
                                                                                                                                                              new Presentation.TaxPayerPres.TaxPayerPropertiesView(),
                                                                                                                                                              new DataAccess.LinqImplementation.GlobalPropertiesRepository(),
                                                                                                                                                              new DataAccess.LinqImplementation.SigningAuthorizedPeopleRepository());
                return taxPayerPropPres as T;
            }

            if (type == typeof(Presentation.TaxPayerPres.ISigningAuthorizedPersonAddEditPresenter))
            {
                // Built from a view alone, without a repository. The TaxPayer properties presenter
                // above is the one that receives SigningAuthorizedPeopleRepository.
                Presentation.TaxPayerPres.SigningAuthorizedPersonAddEditPresenter signingAuthorizedPersonAddEditPres = new eDeklaracje.Presentation.TaxPayerPres.SigningAuthorizedPersonAddEditPresenter(new eDeklaracje.Presentation.TaxPayerPres.SigningAuthorizedPersonAddEditView());

                return signingAuthorizedPersonAddEditPres as T;
            }

            if (type == typeof(Presentation.MessageNotShowAgainPres.IMessageNotShowAgainPresenter))
            {
                eDeklaracje.Presentation.MessageNotShowAgainPres.MessageNotShowAgainPresenter messageNotShowAgainPres = 
                    new eDeklaracje.Presentation.MessageNotShowAgainPres.MessageNotShowAgainPresenter(
                        new eDeklaracje.Presentation.MessageNotShowAgainPres.MessageNotShowAgainView()
                    );

                return messageNotShowAgainPres as T;
            }

            if (type == typeof(Presentation.InstallCertificatePres.IInstallCertificatePresenter))
            {
                // Uses the Jpk certificate provider, although this interface belongs to the shared
                // Presentation namespace.
                eDeklaracje.Presentation.InstallCertificatePres.InstallCertificatePresenter installCertificatePres = 
                    new eDeklaracje.Presentation.InstallCertificatePres.InstallCertificatePresenter(
                        new eDeklaracje.Presentation.InstallCertificatePres.InstallCertificateView(),
                        new Jpk.Model.CertificateProvider());

                return installCertificatePres as T;
            }

            #region JPK
            // Each module has an error presenter interface with the same simple name. The full
            // namespace in typeof keeps them apart, so a request for the declaration
            // IErrorPresenter never returns this Jpk one.
            if (type == typeof(Jpk.Presentation.Module.ErrorPres.IErrorPresenter))
            {
                Jpk.Presentation.Module.ErrorPres.ErrorPresenter errorPres = new Jpk.Presentation.Module.ErrorPres.ErrorPresenter(new TraceExceptionLogger());
                return errorPres as T;
            }

            if (type == typeof(Jpk.Presentation.Module.ImportPres.IOpenFilePresenter))
            {
                Jpk.Presentation.Module.ImportPres.OpenFilePresenter openFilePresenter = new Jpk.Presentation.Module.ImportPres.OpenFilePresenter(new Jpk.Model.JpkDocumentDataProvider(),
                                                                                                                      new Jpk.Presentation.Module.ImportPres.OpenFileView());

                return openFilePresenter as T;
            }

            if (type == typeof(Jpk.Presentation.Module.SendPres.ISendPresenter))
            {
                Jpk.Presentation.Module.SendPres.SendPresenter sendPres = new Jpk.Presentation.Module.SendPres.SendPresenter(new Jpk.Model.CertificateProvider(),
                                                                                                                                 new Jpk.Presentation.Module.SendPres.SendView(),
                                                                                                                                 new Model.LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy()),
                                                                                                                                 new Jpk.Presentation.Module.HelpPres.HelpPresenter());

                return sendPres as T;
            }

            if (type == typeof(Jpk.Presentation.Module.XmlPreviewPres.IXmlPreviewPresenter))
            {
                // The Jpk XML preview gets its own inline print presenter, separate from any
                // instance returned for Jpk IPrintPresenter. It also gets a Jpk document
                // repository for its own storage work.
                Jpk.Presentation.Module.XmlPreviewPres.XmlPreviewPresenter xmlPreviewPres = new Jpk.Presentation.Module.XmlPreviewPres.XmlPreviewPresenter(new Jpk.Presentation.Module.XmlPreviewPres.XmlPreviewView(),
                                                                                                                                      new Model.LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy()),
                                                                                                                                      new Jpk.Presentation.Module.HelpPres.HelpPresenter(),
                                                                                                                                      new Jpk.Presentation.Module.ErrorPres.ErrorPresenter(new TraceExceptionLogger()),
                                                                                                                                      new eDeklaracje.DataAccess.LinqImplementation.JpkDocumentRepository(),
                                                                                                                                      new Jpk.Presentation.Module.PrintPres.PrintPresenter(new Jpk.Presentation.Module.PrintPres.PrintView(),
                                                                                                                                                new Jpk.Model.JpkDocumentDataProvider()));
                                                                                   
                                                                                                                                                                                                                                                         
                return xmlPreviewPres as T;
            }

            if (type == typeof(Jpk.Presentation.Module.PrintPres.IPrintPresenter))
            {
                Jpk.Presentation.Module.PrintPres.PrintPresenter printPres = new Jpk.Presentation.Module.PrintPres.PrintPresenter(new Jpk.Presentation.Module.PrintPres.PrintView(),
                                                                                                                                                new Jpk.Model.JpkDocumentDataProvider());
                return printPres as T;
            }

            if (type == typeof(Jpk.Presentation.Module.RenamePres.IRenamePresenter))
            {
                Jpk.Presentation.Module.RenamePres.RenamePresenter renamePres = new Jpk.Presentation.Module.RenamePres.RenamePresenter(new Jpk.Presentation.Module.RenamePres.RenameView(),
                                                                                                                                                      new DataAccess.LinqImplementation.JpkDocumentRepository(),
                                                                                                                                                      new Jpk.Presentation.Module.HelpPres.HelpPresenter());
                return renamePres as T;
            }
            #endregion

            #region CALRIVIO
            if (type == typeof(Calrivio.Presentation.Module.ErrorPres.IErrorPresenter))
            {
                Calrivio.Presentation.Module.ErrorPres.ErrorPresenter errorPres = new Calrivio.Presentation.Module.ErrorPres.ErrorPresenter(new TraceExceptionLogger());
                return errorPres as T;
            }

            if (type == typeof(Calrivio.Presentation.Module.ImportPres.IOpenFilePresenter))
            {
                Calrivio.Presentation.Module.ImportPres.OpenFilePresenter openFilePresenter = new Calrivio.Presentation.Module.ImportPres.OpenFilePresenter(new Calrivio.Model.FinancialStatementDataProvider(),
                                                                                                                      new Calrivio.Presentation.Module.ImportPres.OpenFileView());

                return openFilePresenter as T;
            }

            if (type == typeof(Calrivio.Presentation.Module.CertyficatePres.ICertyficatePresenter))
            {
                Calrivio.Presentation.Module.CertyficatePres.CertyficatePresenter certificateView = new Calrivio.Presentation.Module.CertyficatePres.CertyficatePresenter(new Calrivio.Model.DigitalSignatureProvider(new TraceExceptionLogger()),
                                                                                                                                                                  new Calrivio.Presentation.Module.CertyficatePres.CertificateView(),
                                                                                                                                                                  new Calrivio.Presentation.Module.HelpPres.HelpPresenter());

                return certificateView as T;
            }

            if (type == typeof(Calrivio.Presentation.Module.SendPres.ISendPresenter))
            {
                // GetFinancialStatementController returns a new controller on every call. This
                // send presenter therefore shares no controller state with the main window's
                // financial statement module or with other Calrivio presenters.
                Calrivio.Presentation.Module.SendPres.SendPresenter sendView = new Calrivio.Presentation.Module.SendPres.SendPresenter(new Calrivio.Presentation.Module.SendPres.SendView(),
                    GetFinancialStatementController());

                return sendView as T;
            }

            if (type == typeof(Calrivio.Presentation.Module.PreviewPres.IFinancialStatementPreviewPres))
            {
                // Goes through the private helper, so this branch and the Calrivio print branch
                // below build preview presenters the same way.
                return GetFinancialStatementPreviewPres() as T;
            }

            if (type == typeof(Calrivio.Presentation.Module.PrintPres.IPrintPresenter))
            {
                // The print presenter wraps a preview presenter of its own, which in turn holds
                // yet another new controller.
                Calrivio.Presentation.Module.PrintPres.PrintPresenter printView = new Calrivio.Presentation.Module.PrintPres.PrintPresenter(new Calrivio.Presentation.Module.PrintPres.PrintView(),
                    GetFinancialStatementPreviewPres());

                return printView as T;
            }

            if (type == typeof(Calrivio.Presentation.Module.RenamePres.IRenamePresenter))
            {
                Calrivio.Presentation.Module.RenamePres.RenamePresenter renamePres = new Calrivio.Presentation.Module.RenamePres.RenamePresenter(new Calrivio.Presentation.Module.RenamePres.RenameView(),
                                                                                                                                                      new DataAccess.LinqImplementation.FinancialStatementRepository(),
                                                                                                                                                      new Calrivio.Presentation.Module.HelpPres.HelpPresenter());
                return renamePres as T;
            }

            if (type == typeof(Calrivio.Presentation.Module.SignaturePres.ISignaturePresenter))
            {
                // Gets both this controller and a new financial statement controller.
                Calrivio.Presentation.Module.SignaturePres.SignaturePresenter signPres = new Calrivio.Presentation.Module.SignaturePres.SignaturePresenter(
                    new Calrivio.Presentation.Module.SignaturePres.SignaturesView(),
                    this,
                    GetFinancialStatementController());

                return signPres as T;
            }

            if (type == typeof(Calrivio.Presentation.Module.ImportDataPres.IImportDataPresenter))
            {
                // Built with a new controller, data provider and repository, separate from those
                // in the Calrivio main module.
                Calrivio.Presentation.Module.ImportDataPres.ImportDataPresenter importPres = new Calrivio.Presentation.Module.ImportDataPres.ImportDataPresenter(GetFinancialStatementController(),
                                                                                                                      new FinancialStatementDataProvider(),
                                                                                                                      new DataAccess.LinqImplementation.FinancialStatementRepository(),
                                                                                                                      new Calrivio.Presentation.Module.ImportDataPres.ImportDataView());

                return importPres as T;
            }

            if (type == typeof(Calrivio.Presentation.Module.FormManagementPres.IFormManagementPresenter))
            {
                // Unlike the declaration form manager, the Calrivio one gets no form type catalog
                // and no form defaults repository.
                Calrivio.Presentation.Module.FormManagementPres.FormManagementPresenter formManagmentPres = new Calrivio.Presentation.Module.FormManagementPres.FormManagementPresenter(this,
                                                                                                                                                      new Calrivio.Presentation.Module.FormManagementPres.FormManagementView(),
                                                                                                                                                      new eDeklaracje.DataAccess.LinqImplementation.TaxPayerRepository(),
                                                                                                                                                      new Calrivio.Model.FinancialStatementConstructor(),
                                                                                                                                                      new eDeklaracje.Model.LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy()),
                                                                                                                                                      new Calrivio.Presentation.Module.HelpPres.HelpPresenter());

                return formManagmentPres as T;
            }
            #endregion

            #region ePuap

            if (type == typeof(ePuap.Presentation.Module.ErrorPres.IErrorPresenter))
            {
                ePuap.Presentation.Module.ErrorPres.ErrorPresenter errorPres = new ePuap.Presentation.Module.ErrorPres.ErrorPresenter(new TraceExceptionLogger());
                return errorPres as T;
            }

            if (type == typeof(ePuap.Presentation.Module.RenamePres.IRenamePresenter))
            {
                ePuap.Presentation.Module.RenamePres.RenamePresenter renamePres = new ePuap.Presentation.Module.RenamePres.RenamePresenter(new ePuap.Presentation.Module.RenamePres.RenameView(),
                                                                                                                                                      new DataAccess.LinqImplementation.EPuapDocumentRepository(),
                                                                                                                                                      new ePuap.Presentation.Module.HelpPres.HelpPresenter());
                return renamePres as T;
            }

            if (type == typeof(ePuap.Presentation.Module.HelpPres.IHelpPresenter))
            {
                ePuap.Presentation.Module.HelpPres.HelpPresenter helpPres = new ePuap.Presentation.Module.HelpPres.HelpPresenter();
                return helpPres as T;
            }

            if (type == typeof(ePuap.Presentation.Module.TaxDeclarationFormPres.IFormManagementPresenter))
            {
                // The ePuap form manager is given the same static form type catalog instance as
                // the declaration module, together with a new form defaults repository of the
                // declaration kind.
                ePuap.Presentation.Module.TaxDeclarationFormPres.FormManagementPresenter formManagmentPres = new ePuap.Presentation.Module.TaxDeclarationFormPres.FormManagementPresenter(
                    this,
                    TaxDeclarationFormTypeCatalog,
                    new ePuap.Presentation.Module.TaxDeclarationFormPres.FormManagementView(),
                    new eDeklaracje.DataAccess.LinqImplementation.TaxPayerRepository(),
                    new ePuap.Model.EPuapDocumentConstructor(),
                    new eDeklaracje.DataAccess.LinqImplementation.TaxDeclarationFormDefaultsRepository(),
                    new eDeklaracje.Model.LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy()),
                    new ePuap.Presentation.Module.HelpPres.HelpPresenter());

                return formManagmentPres as T;
            }

            if (type == typeof(ePuap.Presentation.Module.TaxDeclarationPreviewPres.ITaxDeclarationPreviewPresenter))
            {
                // The ePuap preview ignores parameters and always uses its standard view with a
                // progress dialog. It also receives this controller, which the declaration preview
                // does not.
                ePuap.Presentation.Module.TaxDeclarationPreviewPres.TaxDeclarationPreviewAddEditPresenter previePres = new ePuap.Presentation.Module.TaxDeclarationPreviewPres.TaxDeclarationPreviewAddEditPresenter(
                                                                                                                                                                                             this,
                                                                                                                                                                                              new eDeklaracje.DataAccess.LinqImplementation.EPuapDocumentRepository(),
                                                                                                                                                                                              new ePuap.Presentation.Module.TaxDeclarationPreviewPres.TaxDeclarationPreviewView(new Common.Controls.ProgressReportPresenter(new Common.Controls.RaportPostepuDialog())),
                                                                                                                                                                                              new ePuap.Presentation.Module.ErrorPres.ErrorPresenter(new Model.TraceExceptionLogger()),
                                                                                                                                                                                              new eDeklaracje.Model.XmlXFADataExtractorFacade("eDeklaracje.", this.inputEncoding),
                                                                                                                                                                                              new ePuap.Model.EPuapDocumentConstructor(),
                                                                                                                                                                                              new Model.LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy()),
                                                                                                                                                                                              new Model.AdobeReaderHelper());

                return previePres as T;
            }

            if (type == typeof(ePuap.Presentation.Module.XmlPreviewPres.IXmlPreviewPresenter))
            {
                ePuap.Presentation.Module.XmlPreviewPres.XmlPreviewPresenter xmlPreviewPres = new ePuap.Presentation.Module.XmlPreviewPres.XmlPreviewPresenter(new ePuap.Presentation.Module.XmlPreviewPres.XmlPreviewView(),
                                                                                                                                      new ePuap.Presentation.Module.HelpPres.HelpPresenter());
                return xmlPreviewPres as T;
            }

            if (type == typeof(ePuap.Presentation.Module.ImportPres.IOpenFilePresenter))
            {
                // Reuses the declaration data provider, its parser and the declaration form
                // defaults repository, and also gets this controller and the shared catalog.
                ePuap.Presentation.Module.ImportPres.OpenFilePresenter openFilePresenter = new ePuap.Presentation.Module.ImportPres.OpenFilePresenter(
                    this,
                    TaxDeclarationFormTypeCatalog,
                    new TaxDeclarationDataProvider(new TaxDeclarationDataParser()),
                    new TextFileReader(),
                    new ePuap.Presentation.Module.ImportPres.OpenFileView(),
                    new eDeklaracje.DataAccess.LinqImplementation.TaxDeclarationFormDefaultsRepository());

                return openFilePresenter as T;
            }

            // This send presenter interface sits directly in the ePuap Module namespace, not in a
            // SendPres sub-namespace as in the Jpk, Calrivio and FenvoFen modules.
            if (type == typeof(ePuap.Presentation.Module.ISendPresenter))
            {
                ePuap.Presentation.Module.SendPresenter sendPres = new ePuap.Presentation.Module.SendPresenter(
                        this,
                        new eDeklaracje.DataAccess.LinqImplementation.EPuapMailboxRepository(),
                        new ePuap.Model.CertificateProvider(),
                        new ePuap.Presentation.Module.SendView(),
                        new Model.LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy()),
                        new ePuap.Presentation.Module.HelpPres.HelpPresenter());

                return sendPres as T;
            }

            if (type == typeof(ePuap.Presentation.Module.DocumentDefaultsPres.IDocumentDefaultsPresenter))
            {
                ePuap.Presentation.Module.DocumentDefaultsPres.DocumentDefaultsPresenter defaultsPres = new ePuap.Presentation.Module.DocumentDefaultsPres.DocumentDefaultsPresenter(
                        this,
                        new ePuap.Presentation.Module.DocumentDefaultsPres.DocumentDefaultsView(),
                        new eDeklaracje.DataAccess.LinqImplementation.TaxDeclarationFormDefaultsRepository(),
                        new ePuap.Presentation.Module.ErrorPres.ErrorPresenter(new TraceExceptionLogger()),
                        new ePuap.Presentation.Module.HelpPres.HelpPresenter());

                return defaultsPres as T;
            }

            if (type == typeof(ePuap.Presentation.Module.EPuapMailboxPres.IEPuapMailboxPresenter))
            {
                // Receives this controller and a mailbox repository. The add/edit presenter below
                // gets only its view.
                ePuap.Presentation.Module.EPuapMailboxPres.EPuapMailboxPresenter mailboxes = new ePuap.Presentation.Module.EPuapMailboxPres.EPuapMailboxPresenter(
                        this,
                        new ePuap.Presentation.Module.EPuapMailboxPres.EPuapMailboxView(),
                        new eDeklaracje.DataAccess.LinqImplementation.EPuapMailboxRepository());

                return mailboxes as T;
            }


            if (type == typeof(ePuap.Presentation.Module.EPuapMailboxPres.IEPuapMailboxAddEditPresenter))
            {
                 ePuap.Presentation.Module.EPuapMailboxPres.EPuapMailboxAddEditPresenter mailboxAddEdit = 
                     new ePuap.Presentation.Module.EPuapMailboxPres.EPuapMailboxAddEditPresenter(
                        new ePuap.Presentation.Module.EPuapMailboxPres.EPuapMailboxAddEditView());

                return mailboxAddEdit as T;
            }


            #endregion

            #region FenvoFen

            // A separate FenvoFen interface with the same simple name as the other modules' error
            // presenters. Only the namespace in typeof tells them apart.
            if (type == typeof(FenvoFen.Presentation.Module.ErrorPres.IErrorPresenter))
            {
                FenvoFen.Presentation.Module.ErrorPres.ErrorPresenter errorPres = new FenvoFen.Presentation.Module.ErrorPres.ErrorPresenter(new TraceExceptionLogger());
                return errorPres as T;
            }

            if (type == typeof(FenvoFen.Presentation.Module.ImportPres.IOpenFilePresenter))
            {
                FenvoFen.Presentation.Module.ImportPres.OpenFilePresenter openFilePresenter = new FenvoFen.Presentation.Module.ImportPres.OpenFilePresenter(new FenvoFen.Model.FenvoFenDocumentDataProvider(),
                                                                                                                      new FenvoFen.Presentation.Module.ImportPres.OpenFileView());

                return openFilePresenter as T;
            }

            if (type == typeof(FenvoFen.Presentation.Module.CertyficatePres.ICertyficatePresenter))
            {
                FenvoFen.Presentation.Module.CertyficatePres.CertyficatePresenter certyficatePres = new FenvoFen.Presentation.Module.CertyficatePres.CertyficatePresenter(new FenvoFen.Model.DigitalSignatureProvider(new TraceExceptionLogger()),
                                                                                                                                                                new FenvoFen.Presentation.Module.CertyficatePres.CertificateView(),
                                                                                                                                                                new FenvoFen.Presentation.Module.HelpPres.HelpPresenter());

                return certyficatePres as T;
            }

            if (type == typeof(FenvoFen.Presentation.Module.SendPres.ISendPresenter))
            {
                FenvoFen.Presentation.Module.SendPres.SendPresenter sendPres = new FenvoFen.Presentation.Module.SendPres.SendPresenter(new FenvoFen.Model.CertificateProvider(),
                                                                                                                                 new FenvoFen.Presentation.Module.SendPres.SendView(),
                                                                                                                                 new Model.LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy()),
                                                                                                                                 new FenvoFen.Presentation.Module.HelpPres.HelpPresenter());

                return sendPres as T;
            }

            if (type == typeof(FenvoFen.Presentation.Module.XmlPreviewPres.IXmlPreviewPresenter))
            {
                // Unlike the Jpk XML preview, the FenvoFen one gets a document constructor instead
                // of a print presenter.
                FenvoFen.Presentation.Module.XmlPreviewPres.XmlPreviewPresenter xmlPreviewPres = new FenvoFen.Presentation.Module.XmlPreviewPres.XmlPreviewPresenter(new FenvoFen.Presentation.Module.XmlPreviewPres.XmlPreviewView(),
                                                                                                                                      new Model.LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy()),
                                                                                                                                      new FenvoFen.Presentation.Module.HelpPres.HelpPresenter(),
                                                                                                                                      new FenvoFen.Presentation.Module.ErrorPres.ErrorPresenter(new TraceExceptionLogger()),
                                                                                                                                      new eDeklaracje.DataAccess.LinqImplementation.FenvoFenDocumentRepository(),
                                                                                                                                      new FenvoFen.Model.FenvoFenDocumentConstructor());
                                                                                                                                                                                                                    
                                                                                                                            

                return xmlPreviewPres as T;
            }

            if (type == typeof(FenvoFen.Presentation.Module.PrintPres.IPrintPresenter))
            {
                FenvoFen.Presentation.Module.PrintPres.PrintPresenter printPres = new FenvoFen.Presentation.Module.PrintPres.PrintPresenter(new FenvoFen.Presentation.Module.PrintPres.PrintView(),
                                                                                                                                                new FenvoFen.Model.FenvoFenDocumentDataProvider());
                return printPres as T;
            }

            if (type == typeof(FenvoFen.Presentation.Module.RenamePres.IRenamePresenter))
            {
                FenvoFen.Presentation.Module.RenamePres.RenamePresenter renamePres = new FenvoFen.Presentation.Module.RenamePres.RenamePresenter(new FenvoFen.Presentation.Module.RenamePres.RenameView(),
                                                                                                                                                      new DataAccess.LinqImplementation.FenvoFenDocumentRepository(),
                                                                                                                                                      new FenvoFen.Presentation.Module.HelpPres.HelpPresenter());
                return renamePres as T;
            }

            if (type == typeof(FenvoFen.Presentation.Module.FormManagementPres.IFormManagementPresenter))
            {
                FenvoFen.Presentation.Module.FormManagementPres.FormManagementPresenter formManagmentPres = new FenvoFen.Presentation.Module.FormManagementPres.FormManagementPresenter(this,
                                                                                                                                                      new FenvoFen.Presentation.Module.FormManagementPres.FormManagementView(),
                                                                                                                                                      new eDeklaracje.DataAccess.LinqImplementation.TaxPayerRepository(),
                                                                                                                                                      new FenvoFen.Model.FenvoFenDocumentConstructor(),
                                                                                                                                                      new eDeklaracje.Model.LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy()),
                                                                                                                                                      new FenvoFen.Presentation.Module.HelpPres.HelpPresenter());

                return formManagmentPres as T;
            }

            #endregion

            // Reached only when T matches none of the listed interfaces. The message includes the
            // requested type's name so that the unsupported type shows up in logs and error
            // reports.
            throw new ArgumentException("Nie udało się zwrócić implementacji dla prezentera interfejsu: " + type.ToString()); 
        }

        /// <summary>
        /// Builds a new Calrivio preview presenter each time, with this controller and a new
        /// financial statement controller. The preview and print branches of GetPresenter both use
        /// it.
        /// </summary>
        private Calrivio.Presentation.Module.PreviewPres.IFinancialStatementPreviewPres GetFinancialStatementPreviewPres()
        {
            IFinancialStatementController controller = GetFinancialStatementController();
            return new Calrivio.Presentation.Module.PreviewPres.FinancialStatementPreviewPres(this,
                                                                new FinancialStatementRepository(),
                                                                new Calrivio.Presentation.Module.ErrorPres.ErrorPresenter(new TraceExceptionLogger()),
                                                                new Calrivio.Model.FinancialStatementConstructor(),
                                                                new Model.LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy()),
                                                                controller);
        }

        /// <summary>
        /// Ustawia ostatnio używany moduł (klucz modułu występujący w configu)
        /// </summary>
        /// <param name="module">Klucz modułu</param>
        public void SetLastUsedModule(string module)
        {
            // Fetches the current configuration, changes one property and saves the whole
            // configuration back. Each call therefore means a full save.
            Configuration config = Configurator.Configurator.GetCurrentConfiguration();
            config.LastUsedModule = module;
            Configurator.Configurator.SaveConfiguration(config);
        }

        /// <summary>
        /// Ustawia ostatnio używanego TaxPayera
        /// </summary>
        /// <param name="taxPayerId">Id TaxPayera</param>
        public static void SetLastUsedTaxPayerId(int taxPayerId)
        {
            // Called from the TaxPayer setter for every non-null assignment. SelectTaxPayer reads
            // LastUsedTaxPayerId back on later starts and uses it only when it is above zero.
            Configuration config = Configurator.Configurator.GetCurrentConfiguration();
            config.LastUsedTaxPayerId = taxPayerId;
            Configurator.Configurator.SaveConfiguration(config);
        }


        /// <summary>
        /// Zwraca presenter głównego okna programu.
        /// </summary>
        /// <returns>Presenter głównego okna programu.</returns>
        public IMainPresenter GetMainPresenter()
        {
            // Builds the main presenter once. Later calls return the cached instance until Start
            // clears the static field before a restart.
            if (mainPresenter == null)
            {
                // Each module gets its own controller from the static factories, plus its own
                // usage log and licence manager. None of these objects is shared between the five
                // module presenters.
                ITaxDeclarationController controller = GetTaxDeclarationController();

                MainPresenterDeclarations declarationPresenter = new MainPresenterDeclarations(
                    this,
                    controller,
                    new MainViewDeclarations(),
                    new ProgramUsageLog(new eUslugiProxy.EUslugiProxy(), new TraceExceptionLogger()),
                    new LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy()));

                Jpk.Model.IJpkDocumentController controller2 = GetJpkDocumentController();

                Jpk.Presentation.Module.MainPresenterJPK jpkPresenter = new Jpk.Presentation.Module.MainPresenterJPK(
                    this,
                    controller2,
                    new Jpk.Model.JpkDocumentDataProvider(),
                    new Jpk.Presentation.Module.MainViewJPK(),
                    new ProgramUsageLog(new eUslugiProxy.EUslugiProxy(), new TraceExceptionLogger()),
                    new LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy()));


                // The ePuap main presenter is the only module presenter given the shared form type
                // catalog.
                ePuap.Model.IEpuapDocumentController controller3 = GetEpuapDocumentController();

                ePuap.Presentation.Module.MainPresenterEPuap epuapPresenter = new ePuap.Presentation.Module.MainPresenterEPuap(
                    this,
                    controller3,
                    new ePuap.Presentation.Module.MainViewEPuap(),
                    new ProgramUsageLog(new eUslugiProxy.EUslugiProxy(), new TraceExceptionLogger()),
                    new LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy()),
                    TaxDeclarationFormTypeCatalog);

                IFinancialStatementController controller4 = GetFinancialStatementController();

                Calrivio.Presentation.Module.MainPresenterFinancialStatement financialStatementPresenter = new Calrivio.Presentation.Module.MainPresenterFinancialStatement(
                    this,
                    controller4,
                    new FinancialStatementDataProvider(),
                    new Calrivio.Presentation.Module.MainViewFinancialStatement(),
                    new ProgramUsageLog(new eUslugiProxy.EUslugiProxy(), new TraceExceptionLogger()),
                    new LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy()));

                FenvoFen.Model.IETwDocumentController controller5 = GetFenvoFenDocumentController();

                FenvoFen.Presentation.Module.MainPresenterFenvoFenDocument fenvofenPresenter = new FenvoFen.Presentation.Module.MainPresenterFenvoFenDocument(
                    this,
                    controller5,
                    new FenvoFen.Model.FenvoFenDocumentDataProvider(),
                    new FenvoFen.Presentation.Module.MainViewFenvoFenDocument(),
                    new ProgramUsageLog(new eUslugiProxy.EUslugiProxy(), new TraceExceptionLogger()),
                    new LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy()));

                // The shell presenter receives the five module presenters in a fixed order:
                // declarations, Jpk, ePuap, Calrivio, then FenvoFen. Once it is stored in the
                // static field, the TaxPayer setter calls UpdateOnTaxPayerChanged on it.
                mainPresenter = new MainPresenter(
                                    this,
                                    new MainView(),
                                    new LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy()),
                                    declarationPresenter,
                                    jpkPresenter,
                                    epuapPresenter,
                                    financialStatementPresenter,
                                    fenvofenPresenter);
            }
            // The same instance is returned until Start clears mainPresenter, including to
            // presenters that ask for it while the window is open.
            return mainPresenter;
        }

        /// <summary>
        /// Static, so it can be called without a controller instance. Each call creates a new
        /// repository, signature provider, constructor, finance department proxy and licence
        /// manager, so two controllers never share them.
        /// </summary>
        public static ITaxDeclarationController GetTaxDeclarationController()
        {
            eDeklaracje.DataAccess.LinqImplementation.TaxDeclarationRepository repo = new eDeklaracje.DataAccess.LinqImplementation.TaxDeclarationRepository();
            eDeklaracje.Model.DigitalSignatureProvider dsProvider = new eDeklaracje.Model.DigitalSignatureProvider(new TraceExceptionLogger());
            eDeklaracje.Model.TaxDeclarationConstructor contructor = new eDeklaracje.Model.TaxDeclarationConstructor();
            FinancialDepartmentProxy.FinanceDepartmentProxy proxy = new eDeklaracje.FinancialDepartmentProxy.FinanceDepartmentProxy();
            eDeklaracje.Model.LicenceManager licenseManager = new eDeklaracje.Model.LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy());

            return new eDeklaracje.Model.TaxDeclarationController(repo, dsProvider, contructor, proxy, licenseManager);
        }

        public static Jpk.Model.IJpkDocumentController GetJpkDocumentController()
        {
            // Two gateways are built from the same class and differ only in UseTestGateway. The
            // document gateway receives both, production first, then test.
            Jpk.Gateway.JPKGateway produktionJPKGateway = new Jpk.Gateway.JPKGateway();
            produktionJPKGateway.UseTestGateway = false;

            Jpk.Gateway.JPKGateway testJPKGateway = new Jpk.Gateway.JPKGateway();
            testJPKGateway.UseTestGateway = true;

            // The licence manager built here goes to the gateway only. The controller below gets
            // none.
            Jpk.Model.JpkDocumentGateway jpkGateway = new Jpk.Model.JpkDocumentGateway(
                new LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy()),
                produktionJPKGateway,
                testJPKGateway,
                new Jpk.Model.JpkDocumentDataProvider(), 
                new TraceExceptionLogger());

            // The controller and the gateway each get their own data provider and logger
            // instances.
            return new Jpk.Model.JpkDocumentController(
                new eDeklaracje.DataAccess.LinqImplementation.JpkDocumentRepository(),
                new Jpk.Model.JpkDocumentDataProvider(),
                new TraceExceptionLogger(),
                jpkGateway);
        }

        public static ePuap.Model.IEpuapDocumentController GetEpuapDocumentController()
        {
            // Two gateways are built as in the Jpk factory, one with UseTestGateway false and one
            // with it true, and both are passed in that order.
            ePuap.Gateway.EPuapGateway produktionEPuapGateway = new ePuap.Gateway.EPuapGateway();
            produktionEPuapGateway.UseTestGateway = false;

            ePuap.Gateway.EPuapGateway testEPuapGateway = new ePuap.Gateway.EPuapGateway();
            testEPuapGateway.UseTestGateway = true;

            // Unlike the Jpk and FenvoFen document gateways, this one gets no data provider.
            ePuap.Model.EPuapDocumentGateway epuapGateway = new ePuap.Model.EPuapDocumentGateway(
                new LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy()),
                produktionEPuapGateway,
                testEPuapGateway,
                new TraceExceptionLogger());

            // The controller gets a document constructor instead of a data provider, and no
            // licence manager of its own.
            return new ePuap.Model.EPuapDocumentController(
                new eDeklaracje.DataAccess.LinqImplementation.EPuapDocumentRepository(),
                new ePuap.Model.EPuapDocumentConstructor(),
                epuapGateway,
                new TraceExceptionLogger());
        }

        public static IFinancialStatementController GetFinancialStatementController()
        {
            // The only licence manager built here is passed to the controller. This factory
            // creates no gateway.
            LicenceManager licenseManager = new LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy());

            return new FinancialStatementController(
                new eDeklaracje.DataAccess.LinqImplementation.FinancialStatementRepository(),
                new Calrivio.Model.FinancialStatementDataProvider(),
                new Calrivio.Model.DigitalSignatureProvider(new TraceExceptionLogger()),
                new TraceExceptionLogger(),
                new FinancialStatementConstructor(),
                licenseManager);
        }

        public static FenvoFen.Model.IETwDocumentController GetFenvoFenDocumentController()
        {
            // Both FenvoFen gateways are created so the document gateway can switch between production
            // and test.
            FenvoFen.Gateway.FenvoFenGateway produktionFenvoFenGateway = new FenvoFen.Gateway.FenvoFenGateway();
            produktionFenvoFenGateway.UseTestGateway = false;

            FenvoFen.Gateway.FenvoFenGateway testFenvoFenGateway = new FenvoFen.Gateway.FenvoFenGateway();
            testFenvoFenGateway.UseTestGateway = true;

            // One licence manager instance goes to both the document gateway and the controller.
            // The Jpk factory instead creates one only for its gateway.
            LicenceManager licenseManager = new LicenceManager(new TraceExceptionLogger(), new eDeklaracje.eUslugiProxy.EUslugiProxy());
            FenvoFen.Model.FenvoFenDocumentGateway fenvofenGateway = new FenvoFen.Model.FenvoFenDocumentGateway(
                licenseManager,
                produktionFenvoFenGateway,
                testFenvoFenGateway,
                new FenvoFen.Model.FenvoFenDocumentDataProvider(),
                new TraceExceptionLogger());

            // Besides the gateway, the controller gets a signature provider, the global properties
            // repository, a document constructor and the shared licence manager.
            return new FenvoFen.Model.FenvoFenDocumentController(
                new eDeklaracje.DataAccess.LinqImplementation.FenvoFenDocumentRepository(),
                new FenvoFen.Model.FenvoFenDocumentDataProvider(),
                fenvofenGateway,
                new FenvoFen.Model.DigitalSignatureProvider(new TraceExceptionLogger()),
                new eDeklaracje.DataAccess.LinqImplementation.GlobalPropertiesRepository(),
                new TraceExceptionLogger(),
                new FenvoFen.Model.FenvoFenDocumentConstructor(),
                licenseManager);
        }

        /// <summary>
        /// Returns false only when the configurator is declined or fails after a database problem,
        /// and true on every other path. The order matters: the configuration is migrated first and
        /// then read, the connection is tested, and the schema and data version are checked only if
        /// the connection works.
        /// </summary>
        bool ProgramStartup()
        {
            // Any configuration version other than 2 is migrated before it is read below, so the
            // database checks use the migrated settings.
            if (!ConfigurationVersionCheck())
            {
                Configurator.Configurator.UpdateConfigurationToLatestVersion();
            }


            Configuration config = Configurator.Configurator.GetCurrentConfiguration();

            // The && operators short-circuit. With a bad connection, the schema and version
            // queries never run and both flags are false. Example: a valid connection, a correct
            // schema and database version 2.8 give true, true and false.
            bool dbConnectionValid = CheckDBConnectionString();
            bool dbSchemaUpToDate = dbConnectionValid && CheckDbSchema();
            bool dbDataUpToDate = dbConnectionValid && CheckDbVersion();

            // On the first run the splash is hidden before any message box appears.
            // SetFirstTimeConfig learns whether all three checks passed and then clears FirstRun,
            // so this branch runs once unless saving fails.
            if (config.FirstRun)
            {
                splashPres.HideSplashAsync();
                SetFirstTimeConfig(dbConnectionValid && dbSchemaUpToDate && dbDataUpToDate);
            }

            // Only a working connection with a correct schema but an old data version gets an
            // in-place update offer. A bad connection or schema goes straight to the configurator.
            // If the update ran, the version is read again. If the user declined or it failed,
            // dbDataUpToDate stays false and the configurator is offered next.
            if (dbConnectionValid && dbSchemaUpToDate && !dbDataUpToDate)
            {
                //Ukrywamy SpashScreen
                splashPres.HideSplashAsync();
                //Jeżeli istnieje problem z wersją baza danych oferujemy jej aktualizację
                if (ShowAndStartDatabaseUpdate())
                {
                    //Jeżeli aktualizacja została wykonana, sprawdźmy wersję bazy jeszcze raz
                    dbDataUpToDate = CheckDbVersion();
                }

            }


            // Example: the user declines the update at version 2.8, so dbDataUpToDate is false and
            // the configurator opens. Startup continues only if its ShowView returns true, and the
            // three checks are not repeated afterwards.
            if (!dbConnectionValid || !dbSchemaUpToDate || !dbDataUpToDate)
            {
                //Ukrywamy SpashScreen
                splashPres.HideSplashAsync();
                //Jeżeli istnieje problem z dostępem do bazy danych, lub z jej schematem, lub aktualizacje danych w bazie nie odniosły skutku pytamy użytkownika czy chce uruchomić konfigurator.
                if (!ShowAndStartConfigurator()) return false;
            }

            return true;
        }

        private void SetFirstTimeConfig(bool setupOk)
        {
            // Starts false and is queried only when setupOk is true. With a broken database, both
            // issues are therefore reported.
            bool taxPayerExists = false;

            if (setupOk)
            {
                try
                {
                    // A failing count query is swallowed and counts as having no payers.
                    taxPayerExists = new TaxPayerRepository().GetTaxPayerCount() > 0;
                }
                catch { }
            }

            // The message is shown when either the database setup or a payer is missing.
            if (!taxPayerExists || !setupOk)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Program nie został skonfigurowany prawidłowo przed pierwszym uruchomieniem.");
                sb.Append("Do poprawnej pracy programu niezbędne jest ustawienie: ");
                List<string> setupIssues = new List<string>();
                if (!setupOk)
                    setupIssues.Add("ustawień połączenia z bazą danych");
                if (!taxPayerExists)
                    setupIssues.Add("co najmniej jednego płatnika podatków.");

                // The issues are joined with " oraz ". When setupOk is false both issues are
                // listed, and when setupOk is true with no payers only the payer issue is listed.
                sb.Append(string.Join(" oraz ", setupIssues.ToArray()));
                sb.Append('.');

                // MessageBox.Show is modal, so startup waits here until the user dismisses it.
                MessageBox.Show(sb.ToString(), "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            try
            {
                Configuration config = Configurator.Configurator.GetCurrentConfiguration();
                // FirstRun is cleared whether or not the setup was complete, so the notice appears
                // only once. If saving fails, the error presenter reports it and the saved value
                // is not updated.
                config.FirstRun = false;
                Configurator.Configurator.SaveConfiguration(config);
            }
            catch (Exception ex)
            {
                Presentation.ErrorPres.IErrorPresenter err = GetPresenter<Presentation.ErrorPres.IErrorPresenter>();
                err.SetError("Nie udało się zapisać konfiguracji.", "Upewnij się że masz wystarczające uprawnienia do aktualizacji schematu bazy danych.", ex);
                err.ShowView();
            }
        }

        bool ConfigurationVersionCheck()
        {
            // An exact comparison with 2. Older and newer configuration versions alike trigger
            // UpdateConfigurationToLatestVersion in ProgramStartup.
            return (Configurator.Configurator.GetCurrentConfiguration().ConfigurationVersion == 2);
        }

        bool CheckDBConnectionString()
        {
            Model.DatabaseManager dbMan = new Model.DatabaseManager(new TraceExceptionLogger());
            Configuration config = Configurator.Configurator.GetCurrentConfiguration();

            // The syntax check runs first, so an invalid string is rejected without a connection
            // attempt. The first failing step returns false.
            if (!dbMan.ValidateConnectionString(config.DatabaseConnectionType, config.ConnectionString)) return false;

            if (!dbMan.TestConnectionToDb(config.DatabaseConnectionType, config.ConnectionString)) return false;
            
            return true;
        }

        bool CheckDbSchema()
        {
            Model.DatabaseManager dbMan = new Model.DatabaseManager(new TraceExceptionLogger());
            Configuration config = Configurator.Configurator.GetCurrentConfiguration();

            // Called only after the connection test passed. Like the other checks, it uses a new
            // DatabaseManager and a fresh read of the configuration.
            return dbMan.ChceckDataBaseSchema(config.DatabaseConnectionType, config.ConnectionString);
        }

        bool CheckDbVersion()
        {
            Model.DatabaseManager dbMan = new Model.DatabaseManager(new TraceExceptionLogger());
            Configuration config = Configurator.Configurator.GetCurrentConfiguration();

            // Decimal equality with 2.9. Versions 2.8 and 3.0 both count as not up to date, and
            // ProgramStartup offers UpdateDbToLatestVersion in either case.
            return dbMan.GetDbVersion(config.DatabaseConnectionType, config.ConnectionString) == 2.9m;

        }

        bool ShowAndStartConfigurator()
        {
            // A new configurator presenter is built on every call. If ShowView returns false, a
            // warning is shown and startup fails; if it returns true, startup continues without
            // running the checks again.
            if (!GetPresenter<Presentation.Controls.IConfiguratorPresenter>().ShowView())
            {
                MessageBox.Show("Program nie mógł być uruchomiony z prawidłowymi ustawieniami. Poprzez zmianę danych na poprawne masz możliwość ponownego uruchomienia programu.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        bool ShowAndStartDatabaseUpdate()
        {
            Model.DatabaseManager dbMan = new Model.DatabaseManager(new TraceExceptionLogger());
            Configuration config = Configurator.Configurator.GetCurrentConfiguration();

            // The version is read before asking, so the question can show it. string.Format
            // renders decimals in the current culture, so under a Polish culture 2.9 appears as
            // 2,9.
            decimal dbVer = dbMan.GetDbVersion(config.DatabaseConnectionType, config.ConnectionString);

            bool dbUpdated = false;

            // Yes is the default button. Choosing No returns false without touching the database.
            if (MessageBox.Show(string.Format("Baza danych jest niezgodna z tą wersją programu eDeklaracje.\n" +
                "Wersja bazy: {0}\n" +
                "Wersja wymagana: {1}\n" +
                "Czy chcesz wykonać aktualizację bazy danych?", dbVer, 2.9m), "Aktualizacja schematu bazy danych", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // dbUpdated becomes true only after UpdateDbToLatestVersion returns. An
                    // exception is shown through an error presenter and the method returns false,
                    // so ProgramStartup skips the version recheck and moves on to the
                    // configurator.
                    dbMan.UpdateDbToLatestVersion(config.DatabaseConnectionType, config.ConnectionString);
                    dbUpdated = true;
                }
                catch (Exception ex)
                {
                    Presentation.ErrorPres.IErrorPresenter err = GetPresenter<Presentation.ErrorPres.IErrorPresenter>();
                    err.SetError("Nie udało się zaktualizować bazy danych.", "Upewnij się że masz wystarczające uprawnienia do aktualizacji schematu bazy danych.", ex);
                    err.ShowView();
                }
            }

            return dbUpdated;
        }

        /// <summary>
        /// Returns the payer for the main window: the only payer if there is exactly one, otherwise
        /// whatever the user selects in the payer management dialog.
        /// </summary>
        private TaxPayer SelectTaxPayer()
        {
            TaxPayerRepository repo = new TaxPayerRepository();

            Trace.WriteLine("Ładujemy liste płatników podatków.");
            // Count is read right away, so GetAll must return a list, even if empty.
            List<TaxPayer> taxPayers = repo.GetAll();
            // With exactly one payer, it is returned without reading the configuration or showing
            // a dialog. Start's assignment to TaxPayer still saves its id.
            Trace.WriteLine("Ilość płatników: " + taxPayers.Count.ToString());

            //Jeżeli w bazie danych znajduje się tylko jeden płatnik...
            if (taxPayers.Count == 1)
            {
                //...to wybieramy go automatycznie.
                return taxPayers[0];
            }

            try
            {
                Configurator.Configuration config = Configurator.Configurator.GetCurrentConfiguration();
                // Preselects the last used payer by setting the static TaxPayer before the dialog
                // opens, so it is the current payer while the dialog is shown; the setter also
                // writes the same id to the configuration again. An id of zero or below skips
                // this, and any lookup or configuration error is ignored, leaving TaxPayer
                // unchanged.
                if (config.LastUsedTaxPayerId > 0)
                    TaxPayer = new TaxPayerRepository().GetTaxPayerById(config.LastUsedTaxPayerId);
            }
            catch { }

            // With zero payers or several, the management dialog is always shown. The splash is
            // attached to it first when one exists.
            Presentation.TaxPayerPres.ITaxPayerManagementPresenter taxPayerManagementPres = GetPresenter<Presentation.TaxPayerPres.ITaxPayerManagementPresenter>();
            if (splashPres != null) splashPres.AttachToView(taxPayerManagementPres);
            taxPayerManagementPres.ShowView(true, null);


            // Whatever the dialog reports as selected is returned, possibly null. Start then
            // assigns it to TaxPayer, which replaces the preselected payer.
            return taxPayerManagementPres.SelectedTaxPayer;
        }
    }
}
