using System.Linq;
using System.Xml;
using FenvoFen.Forms;
using Xunit;

namespace eDeklaracje.Tests.FenvoFen
{
    public class TW1DocumentValidationTests
    {
        [Fact]
        public void NewTW1FromCatalogueValidatesAndBrokenContentIsRefused()
        {
            IETwDocumentFormType formType = FenvoFenDocumentFormTypeCatalog.GetFormType("TW-1 (7)", "1-10E");
            IETwDocumentForm form = formType.CreateEmptyForm("TW-1 test");

            // The liability data as the editor writes it, serialized through the form.
            var doc = (global::FenvoFen.Forms.TW1_7.v1_10E.TDokument)form.DeserializeDocumentToObject();
            doc.TrescDokumentu.Wniosek.TW1.Zobowiazany = new global::FenvoFen.Forms.TW1_7.v1_10E.TTW1Zobowiazany
            {
                Items = new object[]
                {
                    new global::FenvoFen.Forms.TW1_7.v1_10E.TOsobaFizycznaTW(),
                    new global::FenvoFen.Forms.TW1_7.v1_10E.TOdpowiedzialnosc
                    {
                        ItemElementName = global::FenvoFen.Forms.TW1_7.v1_10E.ItemChoiceType3.OsobaTrzecia,
                        Item = new global::FenvoFen.Forms.TW1_7.v1_10E.TOdpowiedzialnoscOsobaTrzecia()
                    }
                }
            };
            form.SerializeObjectToDocument(doc);
            Assert.Empty(form.Validate());

            // Read back through the catalogue, as an imported file is.
            var xml = new XmlDocument();
            xml.LoadXml(form.Document.OuterXml);
            IETwDocumentForm imported = FenvoFenDocumentFormTypeCatalog.CreateFenvoFenDocument("import", xml);
            Assert.Equal("TW-1 (7)", imported.FormType.FormSystemCode);
            Assert.Empty(imported.Validate());

            // Writ content that its classes don't describe is refused: an unknown element, a
            // value outside an enumeration.
            XmlNode tw1 = xml.SelectSingleNode("//*[local-name()='TW1']");
            tw1.PrependChild(xml.CreateElement("Nieznany", tw1.NamespaceURI));
            Assert.Contains(imported.Validate(), e => e.Contains("Nieznany"));
            tw1.RemoveChild(tw1.FirstChild);
            ((XmlElement)tw1.ParentNode.ParentNode).SetAttribute("kodowanie", "UTF-16");
            Assert.Contains(imported.Validate(), e => e.Contains("UTF-16"));

            // A document of no known form type is not taken.
            var other = new XmlDocument();
            other.LoadXml("<Dokument xmlns=\"urn:other\"/>");
            Assert.Throws<FenvoFenDocumentFormException>(() => FenvoFenDocumentFormTypeCatalog.CreateFenvoFenDocument("x", other));
        }
    }
}
