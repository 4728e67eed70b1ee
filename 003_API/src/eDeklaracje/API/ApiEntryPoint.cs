/*
 * Exposes the application's services to an external caller, possibly across an application-domain
 * boundary, through one entry object. GetService maps a service name to a private getter. Each
 * getter first runs Init once per instance, then builds its module on first request and returns
 * the cached one later. Init loads the configuration file that sits beside the
 * ApplicationController assembly, checks the database and brings it up to date, and sets a static
 * default taxpayer that the controllers created afterwards depend on.
 */
namespace eDeklaracje.API {
    using eDeklaracje.API.Contracts;
    using eDeklaracje.API.Contracts.DeclarationsModule;
    using eDeklaracje.API.Internals;
    using eDeklaracje.Common;
    using eDeklaracje.Configurator;
    using eDeklaracje.DataAccess.LinqImplementation;
    using eDeklaracje.eUslugiProxy;
    using eDeklaracje.Model;
    using eDeklaracje.Presentation;
    using FenvoFen.Model;
    using System;
    using System.IO;
    using System.Reflection;
    using System.Security.Permissions;
    using AppController = eDeklaracje.Presentation.ApplicationController;

    public class ApiEntryPoint : MarshalByRefObject, IApiGateway {

        /// <summary>
        /// Set only at the end of Init, so if Init throws, the next service request runs the whole
        /// setup again.
        /// </summary>
        private bool isInit;

        /// <summary>
        /// Each of these fields caches one service after its getter first builds it, so repeated
        /// GetService calls with the same name return the same instance.
        /// </summary>
        private IApplication appEPodatnik;

        private object appEDeklaracje;

        private DeclarationsModule declarationsModule;

        private object jpkModule;

        private object fenvofenModule;

        private FinancialStatementModule financialStatementModule;

        /// <summary>
        /// Reported through ApiVersion as 1.2.7.
        /// </summary>
        private Version version = new Version(1, 2, 7);

        public ApiEntryPoint() {
            try {
                // Checks the call against this type's own assembly before any other setup runs; if
                // the check throws, the constructor is aborted with that exception.
                MethodCallVerifier.VerifyCall(MethodBase.GetCurrentMethod().DeclaringType.Assembly);
            } catch (Exception ex) {
                throw ex;
            }

            // włącz protokół TLS 1.2
            TlsTools.TryEnableTls12();
        }

        #region IApiGateway Members

        public Version ApiVersion {
            get { return this.version; }
        }

        /// <summary>
        /// A parameter that is not a string becomes null through the `as` cast, matches none of the
        /// names, and ends in the ArgumentException. Names are compared exactly and
        /// case-sensitively, so "jpk" is rejected while "JPK" is accepted.
        /// </summary>
        public object GetService(object parameter) {
            string name = parameter as string;
            if (name == "ePodatnik")
                return this.GetAppControllerFacade();
            if (name == "eDeklaracje")
                return this.GetAppEDeklaracjeFacade();
            if (name == "JPK")
                return this.GetJPKModule();
            if (name == "FenvoFen")
                return this.GetFenvoFenModule();
            if (name == "Deklaracje")
                return this.GetDeclarationModule();
            if (name == "Sprawozdania")
                return this.GetFinancialStatementModule();
            throw new ArgumentException("Nierozpoznana wartość parametru parameter", "parameter");
        }

        /// <summary>
        /// Returns null for every input.
        /// </summary>
        public object ProcessInput(object input) {
            return null;
        }


        #endregion

        #region Private

        /// <summary>
        /// Creates a new repository and UpdateManager for each facade, so the ePodatnik and
        /// eDeklaracje facades do not share these objects.
        /// </summary>
        private object GetAppControllerFacade() {
            if (!this.isInit) this.Init();
            if (this.appEPodatnik == null) {
                TaxPayerRepository taxPayerRepository = new TaxPayerRepository();
                UpdateManager updateManager = new UpdateManager(new EUslugiProxy());
                this.appEPodatnik = new ePodatnikApplication(taxPayerRepository, updateManager);
            }
            return this.appEPodatnik;
        }

        private object GetAppEDeklaracjeFacade() {
            if (!this.isInit) this.Init();
            if (this.appEDeklaracje == null) {
                TaxPayerRepository taxPayerRepository = new TaxPayerRepository();
                UpdateManager updateManager = new UpdateManager(new EUslugiProxy());
                this.appEDeklaracje = new ApplicationFacade(taxPayerRepository, updateManager);
            }
            return this.appEDeklaracje;
        }

        private object GetJPKModule() {

            if (!this.isInit) this.Init();

            if (this.jpkModule == null) {

                // Two gateways are built: one with UseTestGateway off and one with it on. Both go
                // into the document gateway, so it can reach either endpoint.
                Jpk.Gateway.JPKGateway gateway = new Jpk.Gateway.JPKGateway();
                gateway.UseTestGateway = false;

                Jpk.Gateway.JPKGateway testGateway = new Jpk.Gateway.JPKGateway();
                testGateway.UseTestGateway = true;

                Jpk.Model.JpkDocumentGateway jpkGateway = new Jpk.Model.JpkDocumentGateway(new LicenceManager(new TraceExceptionLogger(), new EUslugiProxy()), gateway, testGateway, new Jpk.Model.JpkDocumentDataProvider(), new TraceExceptionLogger());

                Jpk.Model.CertificateProvider certificateProvider = new Jpk.Model.CertificateProvider();

                Jpk.Model.JpkDocumentDataProvider jpkDocumentProvider = new Jpk.Model.JpkDocumentDataProvider();

                ApplicationController controller = new ApplicationController();

                // The document controller comes from a static ApplicationController member, not
                // from the controller instance created just above it.
                Jpk.Model.IJpkDocumentController jpkDocumentController = ApplicationController.GetJpkDocumentController();

                this.jpkModule = new JpkModule(controller, jpkGateway, certificateProvider, jpkDocumentProvider, jpkDocumentController);
            }

            return this.jpkModule;
        }

        private object GetFenvoFenModule() {

            if (!this.isInit) this.Init();

            if (this.fenvofenModule == null) {

                LicenceManager licenceManager = new LicenceManager(new TraceExceptionLogger(), new EUslugiProxy());
                CertificateProvider certificateProvider = new CertificateProvider();

                FenvoFenDocumentDataProvider fenvofenDocumentDataProvider = new FenvoFenDocumentDataProvider();

                ApplicationController controller = new ApplicationController();


                IETwDocumentController fenvofenDocumentController = ApplicationController.GetFenvoFenDocumentController();


                this.fenvofenModule = new FenvofenDocumentModule(controller, certificateProvider, fenvofenDocumentDataProvider, fenvofenDocumentController);
            }

            return this.fenvofenModule;
        }



        /// <summary>
        /// Init must run before the static GetTaxDeclarationController is called, because the
        /// static taxpayer is set during Init.
        /// </summary>
        private object GetDeclarationModule() {
            if (!this.isInit) this.Init();
            if (this.declarationsModule == null) {
                ApplicationController controller = new ApplicationController();
                ITaxDeclarationController taxDeclarationController = ApplicationController.GetTaxDeclarationController();

                this.declarationsModule = new DeclarationsModule(controller, taxDeclarationController);
            }

            return this.declarationsModule;
        }

        private object GetFinancialStatementModule() {
            if (!this.isInit) this.Init();
            if (this.financialStatementModule == null) {
                ApplicationController controller = new ApplicationController();

                this.financialStatementModule = new FinancialStatementModule(controller);
            }
            return this.financialStatementModule;
        }


        /// <summary>
        /// Returning null from InitializeLifetimeService gives the remoted object no lease, so it
        /// is not collected while clients still hold a proxy to it.
        /// </summary>
        [SecurityPermissionAttribute(SecurityAction.Demand, Flags = SecurityPermissionFlag.Infrastructure)]
        public override object InitializeLifetimeService() {
            return null;
        }

        private void Init() {

            string location = typeof(ApplicationController).Assembly.Location;

            // The configuration file is expected in the same directory as the
            // ApplicationController assembly.
            Configurator.Configure(Path.Combine(new FileInfo(location).DirectoryName, "eDeklaracje.Configurator.exe.config"), location, false);
            Configuration configuration = Configurator.GetCurrentConfiguration();
            DatabaseManager databaseManager = new DatabaseManager(new TraceExceptionLogger());
            // Validation of the string comes before the live connection test, and the two checks
            // short-circuit. A malformed string therefore never reaches the test, and either
            // failure produces the same exception.
            if (!databaseManager.ValidateConnectionString(configuration.DatabaseConnectionType, configuration.ConnectionString) || !databaseManager.TestConnectionToDb(configuration.DatabaseConnectionType, configuration.ConnectionString)) {
                throw new ArgumentException("Nieprawidłowy ciąg połączenia.", "dane");
            }
            // When the schema check fails, the schema is created, and the update below still runs
            // on the new database.
            if (!databaseManager.ChceckDataBaseSchema(configuration.DatabaseConnectionType, configuration.ConnectionString)) {
                databaseManager.CreateDbSchema(configuration.ConnectionString);
            }
            databaseManager.UpdateDbToLatestVersion(configuration.DatabaseConnectionType, configuration.ConnectionString);

            // Ustawienie domyślnego podatnika
            TaxPayerRepository rep = new TaxPayerRepository();

            // Takes whichever taxpayer the repository returns first. Only an empty repository
            // leads to a new taxpayer with a fixed name.
            Entities.TaxPayer tp = CollectionHelper.FirstOrDefault<Entities.TaxPayer>(rep.GetAll());

            if (tp != null) {
                ApplicationController.TaxPayer = tp;


            } else {
                tp = new Entities.TaxPayer() { Name = "Podatnik" };

                rep.Add(tp);

                ApplicationController.TaxPayer = tp;

            }

            this.isInit = true;
        }

        #endregion
    }
}
