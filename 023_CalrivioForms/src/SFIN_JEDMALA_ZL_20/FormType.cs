/*
 * Describes one financial statement form variant and creates its instances. The constants feed the
 * code, schema version and label properties. CreateEmptyForm assembles a minimal TDokument and
 * serializes it. The public CreateForm takes existing XML instead. Both routes finish in the
 * private CreateForm, which wraps the XmlDocument in a FormInstance tied to this type.
 */
using System;
using System.Xml;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20
{
    class FormType : FormTypeBase, IFinancialStatementFormType
    {
        const string FormCodeString = "SprFinJednostkaMalaWZlotych";
        const string FormSystemCodeString = "SFJMAZ (2)";
        const string SchemaVersionString = "1-0E";
        /// <summary>
        /// ValidSince returns this field. It is readonly because a DateTime cannot be declared
        /// const in C#.
        /// </summary>
        readonly DateTime validSince = new DateTime(2025, 8, 7);
        const string CompanyProfileString = "Jednostka mała";
        const string DisplayNameString = "Sprawozdanie finansowe - jednostka mała w złotych";
        const string DescriptionString = "Zakres informacji wykazywanych w sprawozdaniu finansowym, o którym mowa w art. 45 ustawy, dla jednostek małych korzystających z uproszczeń odnoszących się do sprawozdania finansowego";
        const string XmlSchemaMainString = "JednostkaMalaWZlotych(1)_v2-0.xsd";
        /// <summary>
        /// Creates each node of the document before setting its members, so no assignment goes
        /// through an unset reference.
        /// </summary>
        public IFinancialStatementForm CreateEmptyForm(string customName)
        {
            var doc = new TDokument();
            doc.OpisDokumentu = new OpisDokumentuTyp();
            doc.DaneDokumentu = new DaneDokumentuTyp();
            doc.TrescDokumentu = new TTrescDokumentu();
            doc.TrescDokumentu.kodowanie = kodowanieTyp.XML;
            doc.TrescDokumentu.format = "text/xml";

            doc.TrescDokumentu.JednostkaMala = new TTrescDokumentuJednostkaMala();
            var f = doc.TrescDokumentu.JednostkaMala;
            f.Naglowek = new TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych();
            f.Naglowek.KodSprawozdania = new TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychKodSprawozdania();
            // The header stores the same FormCodeString that FormCode reports, so the document and
            // its type agree.
            f.Naglowek.KodSprawozdania.Value = FormCodeString;
            // The preparation date is today, and the period is the whole previous calendar year.
            // For a current year Y, OkresOd is 1 January of Y-1 and OkresDo is 31 December of Y-1.
            f.Naglowek.DataSporzadzenia = DateTime.Today;
            f.Naglowek.OkresOd = new DateTime(DateTime.Today.Year - 1, 1, 1);
            f.Naglowek.OkresDo = new DateTime(DateTime.Today.Year - 1, 12, 31);

            // In this variant the sections sit in the members Item and Item3 rather than in
            // properties named after them.
            f.Item = new TTrescDokumentuJednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala();

            // Item3 is assigned and then cast back to its concrete type to reach
            // DodatkoweInformacjeIObjasnienia. The cast cannot fail because the object was created
            // on the line before. The array holds exactly one entry, and that entry's Opis is
            // filled.
            f.Item3 = new TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala();
            ((TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)f.Item3).DodatkoweInformacjeIObjasnienia = new TInformacjaDodatkowa[] { new TInformacjaDodatkowa() };
            ((TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)f.Item3).DodatkoweInformacjeIObjasnienia[0].Opis = "Brak";


            // The document is serialized with the SchemaVersion value. The new form keeps this
            // creator, built with false, while loaded forms get one built with true.
            var creator = new XmlCreator<TDokument>(false);
            var xml = creator.Create(doc, SchemaVersion);
            return CreateForm(customName, creator, xml);
        }
        /// <summary>
        /// Wraps a caller-supplied XmlDocument unchanged. It does not rebuild the document or
        /// compare it with TDokument at this point.
        /// </summary>
        public IFinancialStatementForm CreateForm(string customName, XmlDocument xml)
        {
            return CreateForm(customName, new XmlCreator<TDokument>(true), xml);
        }
        /// <summary>
        /// This is the only place FormInstance objects of this variant are created, and this type
        /// is passed to the constructor. FormInstance later uses it as formType.
        /// </summary>
        private IFinancialStatementForm CreateForm(string customName, IXmlCreator xmlCreator, XmlDocument xml)
        {
            return new FormInstance(this) { CustomName = customName, Document = xml, XmlCreator = xmlCreator };
        }
        public string FormCode
        {
            get { return FormCodeString; }
        }
        public override string FormSystemCode
        {
            get { return FormSystemCodeString; }
        }
        /// <summary>
        /// CreateEmptyForm also hands this value to XmlCreator.Create.
        /// </summary>
        public override string SchemaVersion
        {
            get { return SchemaVersionString; }
        }
        public DateTime ValidSince
        {
            get { return validSince; }
        }
        public string CompanyProfile
        {
            get { return CompanyProfileString; }
        }
        public string DisplayName
        {
            get { return DisplayNameString; }
        }
        public string Description
        {
            get { return DescriptionString; }
        }
        public string XmlSchemaDocumentMain
        {
            get { return XmlSchemaMainString; }
        }
    }
}
