/*
 * Assembles the JPK document controller for tests the same way on each call: a production and a
 * test JPKGateway, a JpkDocumentGateway over them with a LicenceManager whose e-services proxy
 * points at the fixture's port, and a new repository, data provider and trace logger. It also
 * writes sample data: a taxpayer, a stored JPK_V7M document and a JPK_V7K(2) XML file. AddTaxPayer
 * and AddJpkV7M write through repositories, so the calling test must create its database first.
 */
using System;
using System.Xml;
using eDeklaracje.DataAccess.LinqImplementation;
using eDeklaracje.Entities;
using eDeklaracje.Model;
using eDeklaracje.eUslugiProxy;
using Jpk.Forms;
using Jpk.Gateway;
using Jpk.Model;
using V7K2 = Jpk.Forms.JPK_V7K_2;

namespace eDeklaracje.Tests.Jpk
{
    /// <summary>
    /// The JPK document controller as ApplicationController.GetJpkDocumentController builds it, with
    /// the maker's e-services at the stand-in server of the tests; JPK files to work on.
    /// </summary>
    internal static class JpkChain
    {
        public static JpkDocumentController Controller(JpkApiFixture server)
        {
            // Two gateways, told apart only by UseTestGateway, go to JpkDocumentGateway production
            // first and test second.
            JPKGateway produktionJPKGateway = new JPKGateway();
            produktionJPKGateway.UseTestGateway = false;
            JPKGateway testJPKGateway = new JPKGateway();
            testJPKGateway.UseTestGateway = true;

            JpkDocumentGateway jpkGateway = new JpkDocumentGateway(LicenceManager(server), produktionJPKGateway, testJPKGateway,
                new JpkDocumentDataProvider(), new TraceExceptionLogger());
            return new JpkDocumentController(new JpkDocumentRepository(), new JpkDocumentDataProvider(), new TraceExceptionLogger(), jpkGateway);
        }

        public static LicenceManager LicenceManager(JpkApiFixture server)
        {
            // The e-services URL is the loopback host at the fixture's port with the eUslugi path,
            // so licence queries from this chain go to the test server.
            return new LicenceManager(new TraceExceptionLogger(), new EUslugiProxy { Url = "http://127.0.0.1:" + server.Port + "/eUslugi/" });
        }

        public static TaxPayer AddTaxPayer()
        {
            var taxPayer = new TaxPayer { Name = "Kowalski" };
            new TaxPayerRepository().Add(taxPayer);
            return taxPayer;
        }

        /// <summary>
        /// A JPK_V7M(3) file with one sales row, stored for the taxpayer as an import does.
        /// </summary>
        public static JpkDocument AddJpkV7M(JpkDocumentController controller, TaxPayer taxPayer)
        {
            IJpkForm form = JpkFormCreator.CreateJpkForm(JpkFormsTests.WriteJpkV7M(), "JPK_V7M luty");
            return controller.CreateJpkDocument(form, taxPayer);
        }

        /// <summary>
        /// A JPK_V7K(2) file with one sales row (the version whose printout the tree has).
        /// </summary>
        public static XmlDocument WriteJpkV7K2()
        {
            var jpk = new V7K2.JPK
            {
                Naglowek = new V7K2.TNaglowek { KodFormularza = new V7K2.TNaglowekKodFormularza(), WariantFormularza = 2, DataWytworzeniaJPK = new DateTime(2022, 4, 5, 10, 0, 0), CelZlozenia = new V7K2.TNaglowekCelZlozenia { Value = 1 }, KodUrzedu = "1471", Rok = "2022", Miesiac = 3 },
                Podmiot1 = new V7K2.JPKPodmiot1 { Item = new V7K2.JPKPodmiot1OsobaNiefizyczna { NIP = "1234563218", PelnaNazwa = "Firma", Email = "biuro@firma.pl" } },
            };
            // StworzNowy adds the row to jpk and returns it; the assignment to
            // jpk.Ewidencja.SprzedazCtrl below relies on that call having created Ewidencja.
            var wiersz = (V7K2.JPKEwidencjaSprzedazWiersz)new V7K2.SprzedazWierszOblicz().StworzNowy(jpk);
            wiersz.NrKontrahenta = "5260250274";
            wiersz.NazwaKontrahenta = "Kontrahent";
            wiersz.DowodSprzedazy = "FV/1/2022";
            wiersz.K_19 = 100m;
            // Without the Specified flags XmlSerializer leaves K_19 and K_20 out of the XML.
            wiersz.K_19Specified = true;
            wiersz.K_20 = 23m;
            wiersz.K_20Specified = true;
            // The control totals agree with the single row: one row, and tax due equal to its K_20
            // of 23.
            jpk.Ewidencja.SprzedazCtrl = new V7K2.JPKEwidencjaSprzedazCtrl { LiczbaWierszySprzedazy = "1", PodatekNalezny = 23m };
            return new XmlCreator<V7K2.JPK>(false).Create(jpk);
        }
    }
}
