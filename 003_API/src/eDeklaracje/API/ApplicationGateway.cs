/*
 * Sets up the application for an embedding host and then opens its main window or a declaration
 * preview. Initialize runs once with host-supplied DocumentOptions. It writes a fresh
 * configuration that points at the host's SQL Server database and prepares that database. It also
 * makes sure a named taxpayer and a selected signing person exist, and it records their ids in a
 * static SelectionState. The CreateMainView and CreatePreview instance methods refuse to run until
 * that static state exists, and they wrap presenters in window contexts for the host.
 */
namespace eDeklaracje.API {
    using eDeklaracje.Common;
    using eDeklaracje.Configurator;
    using eDeklaracje.DataAccess.LinqImplementation;
    using eDeklaracje.Entities;
    using eDeklaracje.Model;
    using eDeklaracje.Presentation;
    using eDeklaracje.Presentation.TaxDeclarationPreviewPres;
    using eDeklaracje.TaxDeclarationFormContracts;
    using eDeklaracje.TaxDeclarationForms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Reflection;
    using AppController = eDeklaracje.Presentation.ApplicationController;

    internal sealed class ApplicationGateway {
        /// <summary>
        /// Static and shared by all instances; a null value means the gateway is not initialized.
        /// </summary>
        static SelectionState applicationGateway;

        public ApplicationGateway() { }

        public static void Initialize(DocumentOptions option) {
            // The field is assigned only after InternalInitialize returns, so a failed
            // initialization leaves IsInitialized false.
            applicationGateway = InternalInitialize(option);
        }


        public static bool IsInitialized() {
            return applicationGateway != null;
        }

        public IWindowOwnerActions CreateMainView(MainViewActionsEnum[] actionsToBlock, System.Collections.Generic.Dictionary<MainViewActionsEnum, string> actionHeaders) {
            if (!IsInitialized())
                throw new InvalidOperationException("Należy zainicjalizować bramę zewnętrzną do aplikacji");

            // The blocked actions and their header names are applied to the presenter before it is
            // wrapped and handed to the host.
            IMainPresenter presenter = new AppController().GetMainPresenter();
            presenter.SetActionsToBlock(actionsToBlock);
            presenter.SetActionNames(actionHeaders);

            return new MainPresenterContext(presenter);
        }

        /// <summary>
        /// These attributes hide the field from IntelliSense and from property grids.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public XmlCreator<string> xmlCreator;

        public IWindowOwnerActions CreatePreview(string formTypename, int? formVer, string signingPerson, Dictionary<string, string> dict) {
            if (!IsInitialized())
                throw new InvalidOperationException("Należy zainicjalizować bramę zewnętrzną do aplikacji");

            ApplicationController controller = new ApplicationController();
            ITaxDeclarationFormTypeCatalog formTypeCat = Presentation.ApplicationController.TaxDeclarationFormTypeCatalog;
            TaxDeclarationConstructor tdc = new TaxDeclarationConstructor();

            //pobieram typ deklaracji (pobieram automatycznie w przypadku gdy nie ma wersji)
            ITaxDeclarationFormType typ;
            // A type with exactly one version is looked up by name alone. Otherwise formVer is
            // required, even if the caller wants the newest version.
            if (formTypeCat.GetFormTypeVersionCount(formTypename) == 1)
                typ = formTypeCat.GetFormType(formTypename);
            else {
                if (!formVer.HasValue)
                    throw new ArgumentException("Formularz ma wiecej niz 1 wersje, nalezy jawnie podawac numer wersji", "formVer");

                typ = formTypeCat.GetFormType(formTypename, formVer.Value);


            }

            // Version 1 adds no suffix. For example, type "X" with Version 3 gives "X_v3", and
            // with Version 1 gives just "X".
            string formNameGen = typ.Type + (typ.Version == 1 ? string.Empty : "_v" + typ.Version.ToString());

            ITaxDeclarationForm form = typ.CreateFromDictionary(dict);

            TaxDeclaration taxDeclaration = tdc.ConstructTaxDeclaration(form, signingPerson);

            // The required signing method is read from the form type and passed as the constructor
            // argument of the preview presenter.
            object signature = typ.GetProperty("wymaganySposobPodpisu");

            IWindowOwnerActions gateway;

            ITaxDeclarationPreviewPresenter presenter = controller.GetPresenter<ITaxDeclarationPreviewPresenter>(new object[] { signature });
            presenter.TaxDeclaration = taxDeclaration;
            presenter.TaxDeclarationFormType = typ;

            gateway = new TaxDeclarationPreviewContext(presenter);


            return gateway;
        }

        static SelectionState InternalInitialize(DocumentOptions option) {
            SelectionState gateway = new SelectionState();

            // The configuration file goes into the host's temp directory instead of the
            // application directory.
            string appConfig = Path.Combine(option.GetTempDir(), "eDeklaracje.Configurator.exe.config");

            // File.Create truncates any existing file to zero length, and Dispose releases the
            // handle before Configurator opens the path. Every initialization therefore starts
            // from an empty configuration.
            File.Create(appConfig).Dispose();

            Configurator.Configure(appConfig, Assembly.GetAssembly(typeof(ApplicationController)).Location, false);

            Configuration configuration = null;
            try {
                // Any failure to read the now-empty file falls back to a default configuration
                // built in code.
                configuration = Configurator.GetCurrentConfiguration();
            } catch {
                configuration = new Configuration() {
                    FirstRun = false,
                    CodePageTXT = CodePage.Win852,
                    CodePageDBF = CodePage.Win852,
                    DefaultValuesImportOptions = DefaultValuesImportOptions.MainSigningWithSpousesSignature,
                    ConfigurationVersion = 2,
                };
            }

            // Whether the configuration was read or built, the database type and connection string
            // are overwritten with SQL Server and the host's string, then saved.
            configuration.DatabaseConnectionType = DatabaseConnectionType.MsSql;
            configuration.ConnectionString = option.GetConnectionString();

            Configurator.SaveConfiguration(configuration);

            DatabaseManager databaseManager = new DatabaseManager(new TraceExceptionLogger());
            if (!databaseManager.ValidateConnectionString(configuration.DatabaseConnectionType, configuration.ConnectionString) || !databaseManager.TestConnectionToDb(configuration.DatabaseConnectionType, configuration.ConnectionString)) {
                throw new ArgumentException("Nieprawidłowy ciąg połączenia.", "dane");
            }

            if (!databaseManager.ChceckDataBaseSchema(configuration.DatabaseConnectionType, configuration.ConnectionString)) {
                // Unlike ApiEntryPoint.Init, a missing schema is created only when the host allows
                // it; otherwise initialization stops with an exception.
                if (option.CheckCreateDbSchema())
                    databaseManager.CreateDbSchema(configuration.ConnectionString);
                else
                    throw new ArgumentException("Nieprawidłowy ciąg połączenia", "dane");
            }

            databaseManager.UpdateDbToLatestVersion(configuration.DatabaseConnectionType, configuration.ConnectionString);

            // Ustawienie domyślnego podatnika
            TaxPayerRepository taxpayerRep = new TaxPayerRepository();

            TaxPayer[] taxpayers = taxpayerRep.GetTaxPayerByName(option.GetTaxPayerName());


            // Taxpayers are matched by name. With no match, a new one is added, and its Id is read
            // after Add. With several matches, the first one is used.
            if (taxpayers == null ||
               taxpayers.Length == 0) {

                TaxPayer taxpayer = new TaxPayer() {
                    Name = option.GetTaxPayerName(),
                };

                taxpayerRep.Add(taxpayer);

                gateway.SetTaxpayerId(taxpayer.Id);

                ApplicationController.TaxPayer = taxpayer;


            } else {
                ApplicationController.TaxPayer = taxpayers[0];
                gateway.SetTaxpayerId(taxpayers[0].Id);
            }

            SigningAuthorizedPeopleRepository rep = new SigningAuthorizedPeopleRepository();

            // Looks only among the chosen taxpayer's signing people and matches on PESEL alone. A
            // found person keeps their stored name and telephone, even if the options supply
            // different values.
            var signingPerson = rep.GetAll(gateway.GetTaxpayerId())
                                               .Where(e => e.PESEL.Equals(option.GetSigningPersonPesel())).FirstOrDefault();

            if (signingPerson == null) {
                signingPerson = new SigningAuthorizedPerson() {
                    IsSelected = false,
                    Name = option.GetSigningPersonName(),
                    Surname = option.GetSigningPersonSurname(),
                    PESEL = option.GetSigningPersonPesel(),
                    Telephone = option.GetSigningPersonTelephone(),
                    TaxPayerId = gateway.GetTaxpayerId(),
                };

                rep.Add(signingPerson);
            }


            // The person is marked as selected for the taxpayer only when not already selected,
            // and its id is recorded in every case.
            if (!signingPerson.IsSelected) {
                rep.SetSelected(gateway.GetTaxpayerId(), signingPerson);
            }
            gateway.SetSignPersonId(signingPerson.Id);

            // The returned form type is discarded; only the call on the static catalog takes
            // effect here.
            ApplicationController.TaxDeclarationFormTypeCatalog.GetFormType(String.Empty);

            if (option.CheckChangeAdID()) {
                try {
                    AdobeReaderHelper helper = new AdobeReaderHelper();
                    AdobeReaderConfig conf = helper.GetReaderConfig();
                    // A reader configuration is written only if one could be read. The new object
                    // carries only these three flags and none of the settings that were read.
                    if (conf != null) {
                        conf = new AdobeReaderConfig() {
                            HideNoSaveWarning = true,
                            HideDocumentMessageBar = true,
                            HighlightRequiredFields = true,
                        };

                        helper.SaveReaderConfig(conf);
                    }
                } catch (Exception ex) {
                    TraceExceptionLogger log = new TraceExceptionLogger();
                    log.LogException(ex, "Błąd konfiguracji czytnika dokumentów formatu PDF");
                }
            }

            // When no default proxy is set for WebRequest, the system proxy settings are used
            // instead, so later web calls have a proxy.
            if (WebRequest.DefaultWebProxy == null)
                WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();

            return gateway;
        }
    }
}
