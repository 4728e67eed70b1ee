using System;
using System.Xml;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_20
{
    /// <summary>
    /// Describes one financial statement form variant and creates its instances. The constants back
    /// the code, schema version and text properties. CreateEmptyForm builds and serializes a
    /// minimal TDokument. The public CreateForm wraps existing XML. Both end in the private
    /// CreateForm, which puts the XmlDocument into a FormInstance bound to this type.
    /// </summary>
    class FormType : FormTypeBase, IFinancialStatementFormType
    {
        const string FormCodeString = "SprFinOpWZlotych";
        const string FormSystemCodeString = "SFJOPZ (2)";
        const string SchemaVersionString = "1-0E";
        /// <summary>
        /// ValidSince exposes this field. It is readonly because DateTime values cannot be const in
        /// C#.
        /// </summary>
        readonly DateTime validSince = new DateTime(2025, 8, 7);
        const string CompanyProfileString = "Organizacja pozarządowa";
        const string DisplayNameString = "Sprawozdanie finansowe - organizacja pozarządowa w złotych";
        const string DescriptionString = "Zakres informacji wykazywanych w sprawozdaniu finansowym, o którym mowa w art. 45 ustawy, dla jednostek, o których mowa w art. 3 ust. 2 ustawy z dnia 24 kwietnia 2003 r. o działalności pożytku publicznego i o wolontariacie (…)";
        const string XmlSchemaMainString = "JednostkaOpWZlotych(1)_v2-0.xsd";
        /// <summary>
        /// Creates each node before assigning its members, so no assignment goes through an unset
        /// reference.
        /// </summary>
        public IFinancialStatementForm CreateEmptyForm(string customName)
        {
            var doc = new TDokument();
            doc.OpisDokumentu = new OpisDokumentuTyp();
            doc.DaneDokumentu = new DaneDokumentuTyp();
            doc.TrescDokumentu = new TTrescDokumentu();
            doc.TrescDokumentu.kodowanie = kodowanieTyp.XML;
            doc.TrescDokumentu.format = "text/xml";

            doc.TrescDokumentu.JednostkaOp = new TTrescDokumentuJednostkaOp();
            var f = doc.TrescDokumentu.JednostkaOp;
            f.Naglowek = new TNaglowekSprawozdaniaFinansowegoOpWZlotych();
            f.Naglowek.KodSprawozdania = new TNaglowekSprawozdaniaFinansowegoOpWZlotychKodSprawozdania();
            // The header holds the same FormCodeString that FormCode returns, keeping the document
            // and its type consistent.
            f.Naglowek.KodSprawozdania.Value = FormCodeString;
            // The preparation date is today, and the period spans the whole previous calendar
            // year. In year Y, OkresOd becomes 1 January of Y-1 and OkresDo 31 December of Y-1.
            f.Naglowek.DataSporzadzenia = DateTime.Today;
            f.Naglowek.OkresOd = new DateTime(DateTime.Today.Year - 1, 1, 1);
            f.Naglowek.OkresDo = new DateTime(DateTime.Today.Year - 1, 12, 31);

            // In this variant the sections are held in Item and Item3. The introduction node goes
            // in Item.
            f.Item = new TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp();

            // Item3 gets the additional-information node, then is cast back to reach
            // InformacjaDodatkowa. The cast is sound because the object was assigned just before.
            // The array starts with exactly one entry, and its Opis is filled.
            f.Item3 = new TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp();
            ((TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)f.Item3).InformacjaDodatkowa = new TInformacjaDodatkowa[] { new TInformacjaDodatkowa() };
            ((TTrescDokumentuJednostkaOpInformacjaDodatkowaJednostkaOp)f.Item3).InformacjaDodatkowa[0].Opis = "Brak";


            // The document is serialized with the SchemaVersion value. The new form keeps this
            // creator, built with false, whereas forms loaded from XML get one built with true.
            var creator = new XmlCreator<TDokument>(false);
            var xml = creator.Create(doc, SchemaVersion);
            return CreateForm(customName, creator, xml);
        }
        /// <summary>
        /// Wraps the caller's XmlDocument as it is. It is neither rebuilt nor checked against
        /// TDokument here.
        /// </summary>
        public IFinancialStatementForm CreateForm(string customName, XmlDocument xml)
        {
            return CreateForm(customName, new XmlCreator<TDokument>(true), xml);
        }
        /// <summary>
        /// This is the only place FormInstance objects of this variant are made, and this type is
        /// passed to the constructor. It becomes formType for FormService2.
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
        /// CreateEmptyForm also passes this value to XmlCreator.Create.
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
