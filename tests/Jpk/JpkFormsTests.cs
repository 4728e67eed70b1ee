/*
 * Builds a JPK_V7M variant 3 document in memory with one sales row, serialises it, reads it back
 * with JpkFormCreator and checks the reported header data and schema validation; a second test
 * corrupts one amount and expects one schema error naming it. WriteJpkV7M is internal so other
 * test classes use it as their sample file.
 */
using System;
using System.Xml;
using Jpk.Forms;
using Jpk.Forms.JPK_V7M_3;
using Xunit;

namespace eDeklaracje.Tests.Jpk
{
    /// <summary>
    /// A JPK_V7M(3) file as 018 writes it (XmlCreator, a row added by SprzedazWierszOblicz) and reads it
    /// (JpkFormCreator), checked against its embedded schema.
    /// </summary>
    public class JpkFormsTests
    {
        internal static XmlDocument WriteJpkV7M()
        {
            var jpk = new JPK
            {
                Naglowek = new TNaglowek { KodFormularza = new TNaglowekKodFormularza(), WariantFormularza = 3, DataWytworzeniaJPK = new DateTime(2026, 3, 5, 10, 0, 0), CelZlozenia = new TNaglowekCelZlozenia { Value = 1 }, KodUrzedu = "1471", Rok = "2026", Miesiac = 2 },
                Podmiot1 = new JPKPodmiot1 { Item = new JPKPodmiot1OsobaNiefizyczna { NIP = "123-456-32-18", PelnaNazwa = "Firma", Email = "biuro@firma.pl" } },
            };
            var wiersz = (JPKEwidencjaSprzedazWiersz)new SprzedazWierszOblicz().StworzNowy(jpk);
            wiersz.NrKontrahenta = "5260250274";
            wiersz.NazwaKontrahenta = "Kontrahent";
            wiersz.DowodSprzedazy = "FV/1/2026";
            // ItemElementName picks which element of the XML choice Item is written as, here
            // NrKSeF.
            wiersz.ItemElementName = ItemChoiceType1.NrKSeF;
            wiersz.Item = "5260250274-20260301-0100C0A1B2-2F";
            wiersz.K_19 = 100m;
            wiersz.K_19Specified = true;
            wiersz.K_20 = 23m;
            wiersz.K_20Specified = true;
            jpk.Ewidencja.SprzedazCtrl = new JPKEwidencjaSprzedazCtrl { LiczbaWierszySprzedazy = "1", PodatekNalezny = 23m };
            return new XmlCreator<JPK>(false).Create(jpk);
        }

        [Fact]
        public void WrittenJpkV7MIsReadAndValidatesAgainstItsSchema()
        {
            var form = JpkFormCreator.CreateJpkForm(WriteJpkV7M(), "luty");

            Assert.Equal("JPK_V7M (3)", form.FormSystemCode);
            Assert.Equal("1-0E", form.SchemaVersion);
            Assert.Equal("1234563218", form.NIP);
            // Month 2 of the header year, a non-leap year, gives a period from the 1st to the
            // 28th.
            Assert.Equal(new DateTime(2026, 2, 1), form.DateFrom);
            Assert.Equal(new DateTime(2026, 2, 28), form.DateTo);
            Assert.Empty(form.Validate());
            Assert.NotNull(form.GetXmlSchemaDocument());
        }

        [Fact]
        public void BrokenJpkV7MIsRefusedByItsSchema()
        {
            var document = WriteJpkV7M();
            document.SelectSingleNode("//*[local-name()='K_19']").InnerText = "sto";

            string[] errors = JpkFormCreator.CreateJpkForm(document, "luty").Validate();

            // A single error only, because K_19 is the one changed value.
            Assert.Single(errors);
            Assert.Contains("K_19", errors[0]);
        }
    }
}
