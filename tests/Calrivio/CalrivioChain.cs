/*
 * Acts as the application controller for the financial statement tests. It builds the statement
 * controller and every presenter the module asks for, with the licence manager's e-services proxy
 * aimed at the fixture's EUslugiUrl. Dialogs are replaced by fixed answers: the file dialog
 * returns ImportFile and the certificate dialog returns Certificate. Any error the program would
 * show fails the test by throwing. Each call builds new repositories, providers and controllers,
 * so presenters share only the taxpayer and these two answers.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Calrivio.Model;
using Calrivio.Presentation.Module.CertyficatePres;
using Calrivio.Presentation.Module.ErrorPres;
using Calrivio.Presentation.Module.ImportDataPres;
using Calrivio.Presentation.Module.ImportPres;
using Calrivio.Presentation.Module.PreviewPres;
using eDeklaracje.Common;
using eDeklaracje.DataAccess.LinqImplementation;
using eDeklaracje.Entities;
using eDeklaracje.eUslugiProxy;
using eDeklaracje.Model;
using eDeklaracje.Tests.Model;

namespace eDeklaracje.Tests.Calrivio
{
    /// <summary>
    /// The financial statement controller as ApplicationController.GetFinancialStatementController
    /// builds it, with the maker's e-services (the licence) at the stand-in server of the tests, and
    /// the presenters the module asks the application controller for, built as it builds them.
    /// </summary>
    internal class CalrivioChain : IApplicationController
    {
        /// <summary>
        /// Supplies EUslugiUrl for every LicenceManager built here.
        /// </summary>
        private readonly StandInServerFixture server;

        public CalrivioChain(StandInServerFixture server, TaxPayer taxPayer)
        {
            this.server = server;
            CurrentTaxPayer = taxPayer;
        }

        public TaxPayer CurrentTaxPayer { get; private set; }

        /// <summary>The file the file dialog of the import answers with.</summary>
        public string ImportFile { get; set; }

        /// <summary>The certificate the certificate dialog answers with.</summary>
        public X509Certificate2 Certificate { get; set; }

        public LicenceManager LicenceManager()
        {
            // Builds a new manager on every call, logging through TraceExceptionLogger and asking
            // the proxy at the fixture's URL.
            return new LicenceManager(new TraceExceptionLogger(), new EUslugiProxy { Url = server.EUslugiUrl });
        }

        public FinancialStatementController Controller()
        {
            // Each call builds a new controller with a new repository, data provider, signature
            // provider, constructor and licence manager.
            return new FinancialStatementController(new FinancialStatementRepository(), new FinancialStatementDataProvider(),
                new global::Calrivio.Model.DigitalSignatureProvider(new TraceExceptionLogger()), new TraceExceptionLogger(), new FinancialStatementConstructor(), LicenceManager());
        }

        public FinancialStatementPreviewPres PreviewPresenter()
        {
            // The preview presenter gets this object as its application controller, so the
            // presenters it asks for come from GetPresenter below.
            return new FinancialStatementPreviewPres(this, new FinancialStatementRepository(), new ThrowingErrorPresenter(),
                new FinancialStatementConstructor(), LicenceManager(), Controller());
        }

        /// <summary>
        /// Chooses by the exact requested interface type. Any other type throws ArgumentException
        /// carrying the type's name, so an unexpected request fails the test at once.
        /// </summary>
        public T GetPresenter<T>() where T : class
        {
            if (typeof(T) == typeof(IErrorPresenter))
                return new ThrowingErrorPresenter() as T;
            if (typeof(T) == typeof(IFinancialStatementPreviewPres))
                return PreviewPresenter() as T;
            if (typeof(T) == typeof(ICertyficatePresenter))
                return new CertificateAnswer(Certificate) as T;
            // The file answer takes ImportFile as it is at the moment of the request, so
            // ImportFile must be set before the presenter is asked for.
            if (typeof(T) == typeof(IOpenFilePresenter))
                return new OpenFilePresenter(new FinancialStatementDataProvider(), new OpenFileAnswer(ImportFile)) as T;
            if (typeof(T) == typeof(IImportDataPresenter))
                return new ImportDataPresenter(Controller(), new FinancialStatementDataProvider(), new FinancialStatementRepository(), new ImportDataView()) as T;
            throw new ArgumentException(typeof(T).Name);
        }

        /// <summary>
        /// The parameters are ignored; the same presenter is built as without them.
        /// </summary>
        public T GetPresenter<T>(params object[] parameters) where T : class
        {
            return GetPresenter<T>();
        }

        public void SetLastUsedModule(string module)
        {
        }

        public static TaxPayer AddTaxPayer()
        {
            var taxPayer = new TaxPayer { Name = "Fundacja" };
            // The taxpayer is saved through TaxPayerRepository, not only created in memory, before
            // it is returned.
            new TaxPayerRepository().Add(taxPayer);
            return taxPayer;
        }

        /// <summary>Fails the test with the error the program would show.</summary>
        internal class ThrowingErrorPresenter : IErrorPresenter
        {
            public string Caption { get; set; }
            public string Message { get; set; }
            public Exception Error { get; set; }

            public void SetError(string message, string caption, Exception error)
            {
                // Keeps the values for ShowView, which throws them.
                Message = message;
                Caption = caption;
                Error = error;
            }

            public void ShowView()
            {
                // Throws instead of showing a dialog. Message becomes the exception text and Error
                // its inner exception, so the failing test reports the program's own message.
                throw new Exception(Message, Error);
            }
        }

        /// <summary>The file dialog, answered with one file.</summary>
        private class OpenFileAnswer : IOpenFileView
        {
            private readonly string path;
            private IOpenFilePresenter presenter;

            public OpenFileAnswer(string path)
            {
                this.path = path;
            }

            public string[] FilePaths { get { return new[] { path }; } }
            public void AttachPresenter(IOpenFilePresenter presenter) { this.presenter = presenter; }
            /// <summary>
            /// Does not wait for a user: it runs the presenter's import at once, and the import
            /// reads FilePaths. AttachPresenter must come first, or presenter is null here.
            /// </summary>
            public void ShowDialog() { presenter.ImportFinancialStatementData(); }
            /// <summary>
            /// Any message the presenter would show fails the test.
            /// </summary>
            public void ShowMessage(string message, string title) { throw new Exception(message); }
        }

        /// <summary>The certificate dialog, answered with the given certificate and no PIN.</summary>
        private class CertificateAnswer : ICertyficatePresenter
        {
            public CertificateAnswer(X509Certificate2 certificate)
            {
                Certificate = certificate;
            }

            public X509Certificate2 Certificate { get; private set; }
            public string PINCode { get { return null; } }
            /// <summary>
            /// Counts as confirmed only when a certificate was given; a null certificate acts as a
            /// cancelled dialog.
            /// </summary>
            public bool ShowView() { return Certificate != null; }
            public void SearchForCertificate() { }
            public void SetCertificateAsDefault() { }
            public void ShowHelp() { }
            /// <summary>
            /// Every certificate passes validation.
            /// </summary>
            public bool ValidateCertificate() { return true; }
        }
    }
}
