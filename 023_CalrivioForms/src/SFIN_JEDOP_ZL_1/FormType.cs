/*
 * Describes the SprFinOpWZlotych form at schema version 1-0E and creates its instances.
 * CreateEmptyForm fills a JednostkaOp skeleton, serializes it with an XmlCreator for SchemaVersion
 * and hands the result to the private CreateForm. The public CreateForm wraps an already loaded
 * document the same way. The constant properties expose the form's metadata.
 */
using System;
using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_1
{
	class FormType : FormTypeBase, Calrivio.Forms.IFinancialStatementFormType
	{
		private readonly DateTime validSince = new DateTime(2019, 1, 1);
		const string FormCodeString = "SprFinOpWZlotych";
		const string FormSystemCodeString = "SFJOPZ (1)";
		const string SchemaVersionString = "1-0E";
		const string CompanyProfileString = "Organizacja pozarządowa";
		const string DisplayNameString = "Sprawozdanie finansowe - organizacja pozarządowa w złotych";
		const string DescriptionString = "Zakres informacji wykazywanych w sprawozdaniu finansowym, o którym mowa w art. 45 ustawy, dla jednostek, o których mowa w art. 3 ust. 2 ustawy z dnia 24 kwietnia 2003 r. o działalności pożytku publicznego i o wolontariacie (…)";
		const string XmlSchemaMainString = "JednostkaOpWZlotych(1)_v1-0.xsd";

		public IFinancialStatementForm CreateEmptyForm(string customName)
		{
			JednostkaOp xmlObject = new JednostkaOp();

			xmlObject.Naglowek = new TNaglowekSprawozdaniaFinansowegoOpWZlotych();
			xmlObject.Naglowek.KodSprawozdania = new TNaglowekSprawozdaniaFinansowegoOpWZlotychKodSprawozdania();
			// The header carries the same code that FormCode exposes.
			xmlObject.Naglowek.KodSprawozdania.Value = FormCodeString;
			xmlObject.Naglowek.DataSporzadzenia = DateTime.Today;
			// The reporting period defaults to the whole previous calendar year: for a today in
			// year Y it runs from 1 January to 31 December of Y-1.
			xmlObject.Naglowek.OkresOd = new DateTime(DateTime.Today.Year - 1, 1, 1);
			xmlObject.Naglowek.OkresDo = new DateTime(DateTime.Today.Year - 1, 12, 31);

			JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp jednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp = new JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp();
			xmlObject.Item = jednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp;

			// P_1 has to exist before its P_1C identifier can be set.
			jednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp.P_1 = new JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_1();
			// The identifier is created as the CALRIVIO choice with an empty value, so the element
			// appears in the document for the user to fill in.
			jednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp.P_1.P_1C = new Calrivio.Forms.SFIN_JEDOP_ZL_1.TIdentyfikatorPodmiotu();
			jednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp.P_1.P_1C.ItemElementName = Calrivio.Forms.SFIN_JEDOP_ZL_1.ItemChoiceType.CALRIVIO;
			jednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp.P_1.P_1C.Item = "";

			// Item3 gets a single InformacjaDodatkowa entry whose Opis is Brak; the casts are
			// needed to reach that member through Item3.
			xmlObject.Item3 = new JednostkaOpInformacjaDodatkowaJednostkaOp();
			((JednostkaOpInformacjaDodatkowaJednostkaOp)xmlObject.Item3).InformacjaDodatkowa = new TInformacjaDodatkowa[] { new TInformacjaDodatkowa() };
			((JednostkaOpInformacjaDodatkowaJednostkaOp)xmlObject.Item3).InformacjaDodatkowa[0].Opis = "Brak";

			Calrivio.Forms.XmlCreator<JednostkaOp> xmlCreator = new XmlCreator<JednostkaOp>(false);
			// The creator is kept with the form, so an empty form holds one built with false,
			// while loaded documents below get one built with true.
			System.Xml.XmlDocument xml = xmlCreator.Create(xmlObject, SchemaVersion);

			return this.CreateForm(customName, xmlCreator, xml);
		}

		public IFinancialStatementForm CreateForm(string customName, System.Xml.XmlDocument xml)
		{
			return this.CreateForm(customName, new XmlCreator<JednostkaOp>(true), xml);
		}

		IFinancialStatementForm CreateForm(string customName, IXmlCreator xmlCreator, System.Xml.XmlDocument xml)
		{
			// Each call returns a new FormInstance bound to this type; the object initializer sets
			// the document and creator after the constructor has run.
			return new Calrivio.Forms.SFIN_JEDOP_ZL_1.FormInstance(this)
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
