using System.Linq;
using System.Xml;
using FenvoFen.Forms;
using Xunit;

namespace eDeklaracje.Tests.FenvoFen
{
    public class TW1DocumentValidationTests
    {
        [Fact]
        public void NewTW1FromCatalogueValidatesAndBrokenOneIsRefused()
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

            // Without the form header the document is refused.
            XmlNode header = xml.SelectSingleNode("//*[local-name()='Naglowek']");
            header.ParentNode.RemoveChild(header);
            Assert.NotEmpty(imported.Validate());

            // A document of no known form type is not taken.
            var other = new XmlDocument();
            other.LoadXml("<Dokument xmlns=\"urn:other\"/>");
            Assert.Throws<FenvoFenDocumentFormException>(() => FenvoFenDocumentFormTypeCatalog.CreateFenvoFenDocument("x", other));
        }
    }
}
