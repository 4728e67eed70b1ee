/*
 * Describes the SprFinSkonsolidowanaJednostkaInnaWZlotych form at schema version 1-2 and creates
 * its instances. CreateEmptyForm fills a SkonsolidowanaJednostkaInna skeleton, serializes it with
 * an XmlCreator for SchemaVersion and hands the result to the private CreateForm. The public
 * CreateForm wraps an already loaded document the same way.
 */
using System;
using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_2
{
    class FormType: FormTypeBase, Calrivio.Forms.IFinancialStatementFormType
    {
        private readonly DateTime validSince = new DateTime(2019, 9, 1);
        const string FormCodeString = "SprFinSkonsolidowanaJednostkaInnaWZlotych";
        const string FormSystemCodeString = "SFSINZ (1)";
        const string SchemaVersionString = "1-2";
        const string CompanyProfileString = "Skonsolidowana jednostka inna";
        const string DisplayNameString = "Sprawozdanie finansowe - skonsolidowana jednostka inna w złotych";
        const string DescriptionString = "Zakres informacji wykazywanych w sprawozdaniu finansowym, o którym mowa w rozporządzeniu ministra finansów w sprawie szczegółowych zasad sporządzania przez jednostki inne niż banki, zakłady ubezpieczeń i zakłady reasekuracji skonsolidowanych sprawozdań finansowych grup kapitałowych";
        const string XmlSchemaMainString = "SkonsolidowanaJednostkaInnaWZlotych(1)_v1-2.xsd";

        public IFinancialStatementForm CreateEmptyForm(string customName)
        {
            SkonsolidowanaJednostkaInna xmlObject = new SkonsolidowanaJednostkaInna();

            xmlObject.Naglowek = new TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWZlotych();
            xmlObject.Naglowek.KodSprawozdania = new TNaglowekSkonsolidowanegoSprawozdaniaFinansowegoJednostkiInnejWZlotychKodSprawozdania();
            // The header carries the same code that FormCode exposes.
            xmlObject.Naglowek.KodSprawozdania.Value = FormCodeString;
            xmlObject.Naglowek.DataSporzadzenia = DateTime.Today;
            // The reporting period defaults to the whole previous calendar year: for a today in
            // year Y it runs from 1 January to 31 December of Y-1.
            xmlObject.Naglowek.OkresOd = new DateTime(DateTime.Today.Year - 1, 1, 1);
            xmlObject.Naglowek.OkresDo = new DateTime(DateTime.Today.Year - 1, 12, 31);

            // The skeleton holds only the header and an empty P_1 inside
            // WprowadzenieDoSprawozdaniaFinansowego.
            xmlObject.WprowadzenieDoSprawozdaniaFinansowego = new SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowego();
            xmlObject.WprowadzenieDoSprawozdaniaFinansowego.P_1 = new SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1();

            Calrivio.Forms.XmlCreator<SkonsolidowanaJednostkaInna> xmlCreator = new XmlCreator<SkonsolidowanaJednostkaInna>(false);
            // The creator is kept with the form, so an empty form holds one built with false,
            // while loaded documents below get one built with true.
            System.Xml.XmlDocument xml = xmlCreator.Create(xmlObject, SchemaVersion);

            return this.CreateForm(customName, xmlCreator, xml);
        }

        public IFinancialStatementForm CreateForm(string customName, System.Xml.XmlDocument xml)
		{
			return this.CreateForm(customName, new XmlCreator<SkonsolidowanaJednostkaInna>(true), xml);
		}

        IFinancialStatementForm CreateForm(string customName, IXmlCreator xmlCreator, System.Xml.XmlDocument xml)
        {
            // Each call returns a new FormInstance bound to this type; the object initializer sets
            // the document and creator after the constructor has run.
            return new Calrivio.Forms.SFIN_JEDSKONIN_ZL_2.FormInstance(this)
            {
                CustomName = customName,
                Document = xml,
                XmlCreator = xmlCreator,
            };
        }

        public string FormCode { get { return FormCodeString; } }
        public override string FormSystemCode { get { return FormSystemCodeString; } }
        /// <summary>
        /// This is the version passed to XmlCreator.Create and to SchemaCatalogue when FormTypeBase
        /// finds the schema file.
        /// </summary>
        public override string SchemaVersion { get { return SchemaVersionString; } }
        public DateTime ValidSince { get { return validSince; } }
        public string CompanyProfile { get { return CompanyProfileString; } }
        public string DisplayName { get { return DisplayNameString; } }
        public string Description { get { return DescriptionString; } }
        public string XmlSchemaDocumentMain { get { return XmlSchemaMainString; } }
    }
}
