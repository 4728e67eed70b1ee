/*
 * Describes the jednostka inna statement form type at schema 1-0E and builds its form instances.
 * CreateEmptyForm fills a JednostkaInna object with a header, an introduction whose P_1 identifier
 * is prefilled and one additional-information entry. It then serializes that object and wraps the
 * result. CreateForm wraps XML the caller supplies instead. Both routes meet in the private
 * CreateForm, which binds a new FormInstance to this type. FormSystemCode and SchemaVersion
 * override FormTypeBase members.
 */
using System;
using System.Xml;

namespace Calrivio.Forms.SFIN_JEDINNA_ZL_1
{
    internal class FormType : FormTypeBase, IFinancialStatementFormType
    {
        private readonly DateTime validSince = new DateTime(2019, 1, 1);

        private const string FormCodeString = "SprFinJednostkaInnaWZlotych";
        private const string FormSystemCodeString = "SFJINZ (1)";
        private const string SchemaVersionString = "1-0E";
        private const string CompanyProfileString = "Jednostka inna";
        private const string DisplayNameString = "Sprawozdanie finansowe - jednostka inna w złotych";
        private const string DescriptionString = "Zakres informacji wykazywanych w sprawozdaniu finansowym, o którym mowa w art. 45 ustawy, dla jednostek innych niż banki, zakłady ubezpieczeń i zakłady reasekuracji";
        private const string XmlSchemaMainString = "JednostkaInnaWZlotych(1)_v1-0.xsd";

        /// <summary>
        /// Creates empty form of this type.
        /// </summary>
        public IFinancialStatementForm CreateEmptyForm(string customName)
        {
            var empty = new JednostkaInna();
            empty.Naglowek = new TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych();
            empty.Naglowek.KodSprawozdania = new TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania();
            empty.Naglowek.KodSprawozdania.Value = FormCodeString;
            empty.Naglowek.DataSporzadzenia = DateTime.Today;
            // The reporting period is the whole previous calendar year: if today falls in year Y,
            // OkresOd is 1 January of Y−1 and OkresDo is 31 December of Y−1, while
            // DataSporzadzenia stays today.
            empty.Naglowek.OkresOd = new DateTime(DateTime.Today.Year - 1, 1, 1);
            empty.Naglowek.OkresDo = new DateTime(DateTime.Today.Year - 1, 12, 31);
            empty.WprowadzenieDoSprawozdaniaFinansowego = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego();
            // Unlike the 1-2 type, this version prefills the entity identifier in P_1 with its
            // choice set to CALRIVIO and an empty value.
            empty.WprowadzenieDoSprawozdaniaFinansowego.P_1 = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1();
            empty.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1D = new TIdentyfikatorPodmiotu();
            empty.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1D.ItemElementName = ItemChoiceType.CALRIVIO;
            empty.WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1D.Item = "";
            empty.DodatkoweInformacjeIObjasnieniaJednstkaInna = new JednostkaInnaDodatkoweInformacjeIObjasnieniaJednstkaInna();
            // The additional-information list starts with exactly one entry carrying a fixed Opis
            // text, not an empty array.
            empty.DodatkoweInformacjeIObjasnieniaJednstkaInna.DodatkoweInformacjeIObjasnienia = new TInformacjaDodatkowa[] { new TInformacjaDodatkowa() };
            empty.DodatkoweInformacjeIObjasnieniaJednstkaInna.DodatkoweInformacjeIObjasnienia[0].Opis = "Brak";

            // This creator is built with false, unlike the one the public CreateForm builds with
            // true, and the same instance that serialized the object is then handed to the form.
            var xmlCreator = new XmlCreator<JednostkaInna>(false);
            XmlDocument xml = xmlCreator.Create(empty, SchemaVersion);
            return CreateForm(customName, xmlCreator, xml);
        }

        /// <summary>
        /// Used for XML that already exists: no object is built, and a new creator constructed with
        /// true is paired with the document as given.
        /// </summary>
        public IFinancialStatementForm CreateForm(string customName, XmlDocument xml)
        {
            return CreateForm(customName, new XmlCreator<JednostkaInna>(true), xml);
        }

        /// <summary>
        /// Shared by both public factories; the new form receives this type through its
        /// constructor, and the caller's name, the XML document and the creator paired with it
        /// through an object initializer.
        /// </summary>
        private IFinancialStatementForm CreateForm(string customName, IXmlCreator xmlCreator, XmlDocument xml)
        {
            return new FormInstance(this)
            {
                CustomName = customName,
                Document = xml,
                XmlCreator = xmlCreator
            };
        }

        public string FormCode
        {
            get { return FormCodeString; }
        }

        public override string FormSystemCode
        {
            get { return FormSystemCodeString; }
        }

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
