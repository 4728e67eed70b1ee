/*
 * Assembles the FenvoFen document controller for tests from two gateways, one shared licence
 * manager, and the database repositories and providers. Of the two gateways, only the test one is
 * given the fixture server's address. AddTaxPayer stores an owner for the documents that tests
 * create.
 */
using eDeklaracje.DataAccess.LinqImplementation;
using eDeklaracje.Entities;
using eDeklaracje.Model;
using eDeklaracje.eUslugiProxy;
using FenvoFen.Gateway;
using FenvoFen.Model;

namespace eDeklaracje.Tests.FenvoFen
{
    /// <summary>
    /// The FenvoFen document controller as ApplicationController.GetFenvoFenDocumentController builds
    /// it, with the test gateway and the maker's e-services at the stand-in server of the tests.
    /// </summary>
    internal static class FenvoFenChain
    {
        public static FenvoFenDocumentController Controller(FenvoFenApiFixture server)
        {
            FenvoFenGateway produktionFenvoFenGateway = new FenvoFenGateway();
            // The production gateway keeps whatever address it has by default, because no
            // ApiAddress is set on it here.
            produktionFenvoFenGateway.UseTestGateway = false;
            FenvoFenGateway testFenvoFenGateway = new FenvoFenGateway();
            testFenvoFenGateway.UseTestGateway = true;
            testFenvoFenGateway.ApiAddress = server.TestApiAddress;

            // This one LicenceManager instance goes to both the document gateway and the
            // controller, so both ask the same e-services address.
            LicenceManager licenseManager = LicenceManager(server);
            FenvoFenDocumentGateway fenvofenGateway = new FenvoFenDocumentGateway(licenseManager, produktionFenvoFenGateway,
                testFenvoFenGateway, new FenvoFenDocumentDataProvider(), new TraceExceptionLogger());

            return new FenvoFenDocumentController(new FenvoFenDocumentRepository(), new FenvoFenDocumentDataProvider(), fenvofenGateway,
                new global::FenvoFen.Model.DigitalSignatureProvider(new TraceExceptionLogger()), new GlobalPropertiesRepository(), new TraceExceptionLogger(),
                new FenvoFenDocumentConstructor(), licenseManager);
        }

        /// <summary>
        /// Public because the jobs tests also give presenters a licence manager of their own,
        /// pointed at the same server port.
        /// </summary>
        public static LicenceManager LicenceManager(FenvoFenApiFixture server)
        {
            return new LicenceManager(new TraceExceptionLogger(), new EUslugiProxy { Url = "http://127.0.0.1:" + server.Port + "/eUslugi/" });
        }

        public static TaxPayer AddTaxPayer()
        {
            var taxPayer = new TaxPayer { Name = "Kowalski" };
            // The same instance is returned after Add, and tests then use its Id as TaxPayerID on
            // documents.
            new TaxPayerRepository().Add(taxPayer);
            return taxPayer;
        }
    }
}
