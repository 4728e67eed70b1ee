/*
 * Exercises the TW-1 form types in versions 1.2 and 1.3. The tests build documents from field
 * dictionaries, check schema validation and version detection, check that chosen fields land in
 * the right elements, and round-trip documents through the 1.2↔1.3 schema transforms. XmlCreator
 * turns the XML into typed objects, which the tests edit before serializing them back.
 */
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using global::ePuap.Forms;
using global::ePuap.Forms.Tw1_3;
using Xunit;

namespace eDeklaracje.Tests.ePuap
{
    public class Tw1FormTypeTests
    {
        [Theory]
        [InlineData(2)]
        [InlineData(3)]
        public void DocumentFromFieldsValidatesAndABrokenOneIsRefused(int version)
        {
            // Picks the 1.2 or 1.3 form type from the theory's version, so both share the same
            // input and checks.
            ITaxDeclarationFormType type = version == 2 ? (ITaxDeclarationFormType)new global::ePuap.Forms.Tw1_2.FormType() : new global::ePuap.Forms.Tw1_3.FormType();
            var values = new Dictionary<string, string>
            {
                { "Data", "2024-05-06" }, { "I_6", "TW/1/2024" }, { "I_22", "Gmina" }, { "I_709", "Warszawa" },
                { "I_25_31", "7" }, { "I_25_3601_1", "120,50" }, { "I_25_3605_1", "2024-01-01" },
                { "II_1203", "Jan" }, { "II_1204", "Kowalski" },
            };

            ITaxDeclarationForm form = type.CreateFromDictionary(values);

            Assert.Empty(form.Validate());
            // The XML goes through its text into an XDocument, so SelectVersion must recognise the
            // version from the serialized document alone.
            Assert.Equal(version, type.SelectVersion(System.Xml.Linq.XDocument.Parse(form.XML.OuterXml)));

            // The clone keeps form.XML unchanged; only the copy is damaged.
            var broken = (XmlDocument)form.XML.Clone();
            // local-name() matches regardless of namespace, so one XPath serves both versions; it
            // takes the first child element of the first Pozycja.
            XmlNode amount = broken.SelectSingleNode("//*[local-name()='Pozycja']/*[1]");
            // Letters where the schema expects a value it can check, so validation must report at
            // least one error.
            amount.InnerText = "sto";
            Assert.NotEmpty(type.CreateFromXML(broken).Validate());
        }

        [Fact]
        public void SingleDeliveryDateAndAPartnerFirmWithItsRegonAreWritten()
        {
            var values = new Dictionary<string, string>
            {
                { "I_25_26", "2" }, { "I_25_28", "2024-02-03" },
                { "I_13", "2" }, { "II_1204", "Spolka" }, { "II_23002_1", "Wspolnik" }, { "II_23014_1", "123456785" },
            };

            XmlDocument xml = new global::ePuap.Forms.Tw1_2.FormType().CreateFromDictionary(values).XML;

            Assert.Equal("2024-02-03", xml.SelectSingleNode("//*[local-name()='DataDoreczenia']").InnerText);
            // The predicate picks the non-physical person whose Nazwa is the partner's, not just
            // the first such element in the document.
            XmlNode partner = xml.SelectSingleNode("//*[local-name()='OsobaNiefizyczna'][*[local-name()='Nazwa']='Wspolnik']");
            Assert.Equal("123456785", partner.SelectSingleNode("*[local-name()='REGON']").InnerText);
        }

        [Fact]
        public void VersionTransformsKeepAttachments()
        {
            var values = new Dictionary<string, string> { { "I_6", "TW/1/2024" }, { "II_1203", "Jan" }, { "II_1204", "Kowalski" } };
            // Create(XmlDocument) deserializes into the typed document, and Create(object)
            // serializes it back.
            var creator12 = new XmlCreator<global::ePuap.Forms.Tw1_2.DokumentTyp>(true);
            var dok12 = creator12.Create(new global::ePuap.Forms.Tw1_2.FormType().CreateFromDictionary(values).XML);
            dok12.TrescDokumentu.Zalaczniki = new[] { new global::ePuap.Forms.Tw1_2.ZalacznikTyp { DaneZalacznika = "QUJD", nazwaPliku = "a.txt" } };

            XmlDocument xml13 = new SchemaTransform12to13().TransformFrom12To13(creator12.Create(dok12));
            // The null-conditional makes a missing attachment fail the assertion with null instead
            // of throwing NullReferenceException.
            Assert.Equal("QUJD", xml13.SelectSingleNode("//*[local-name()='DaneZalacznika']")?.InnerText);

            var creator13 = new XmlCreator<DokumentTyp>(true);
            var dok13 = creator13.Create(xml13);
            // The reverse direction gets a different payload, so a value carried over from the
            // first transform cannot pass the check.
            dok13.TrescDokumentu.Zalaczniki = new[] { new global::ePuap.Forms.Tw1_2.ZalacznikTyp { DaneZalacznika = "REVG", nazwaPliku = "b.txt" } };
            XmlDocument xml12 = new SchemaTransform13to12().TransformFrom13To12(creator13.Create(dok13));
            Assert.Equal("REVG", xml12.SelectSingleNode("//*[local-name()='DaneZalacznika']")?.InnerText);
        }

        [Fact]
        public void TransformTo12KeepsAPersonWithoutIdentifier()
        {
            var values = new Dictionary<string, string> { { "I_6", "TW/1/2024" }, { "II_1203", "Jan" }, { "II_1204", "Kowalski" } };
            var creator13 = new XmlCreator<DokumentTyp>(true);
            var dok13 = creator13.Create(new FormType().CreateFromDictionary(values).XML);
            // The sender is replaced by a person with a first name and no identifier, the case the
            // 1.3→1.2 transform must not drop.
            dok13.DaneDokumentu.Nadawcy = new[] { new PodmiotTyp { Item = new OsobaTyp { Imie = "Anna" } } };

            XmlDocument xml12 = new SchemaTransform13to12().TransformFrom13To12(creator13.Create(dok13));
            Assert.Equal("Anna", xml12.SelectSingleNode("//*[local-name()='Nadawcy']//*[local-name()='Imie']")?.InnerText);
        }
    }
}
