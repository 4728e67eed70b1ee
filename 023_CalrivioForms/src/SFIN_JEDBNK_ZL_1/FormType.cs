/*
 * Describes the bank statement form type at schema 1-0E. Its codes, names and schema file name are
 * constants exposed through read-only properties. It has two factories for form instances.
 * CreateEmptyForm builds a Bank object with a filled header and one additional-information entry,
 * serializes it with an XmlCreator and passes both on. CreateForm instead wraps XML the caller
 * supplies, pairing it with a newly built creator. Both routes end in the three-argument
 * CreateForm overload, which receives the creator together with the document.
 */
using System;
using System.Xml;

namespace Calrivio.Forms.SFIN_JEDBNK_ZL_1
{
    internal partial class FormType
    {
        private readonly DateTime validSince = new DateTime(2019, 1, 1);

        private const string FormCodeString = "SprFinBankWZlotych";
        private const string FormSystemCodeString = "SFBNKZ (1)";
        private const string SchemaVersionString = "1-0E";
        private const string CompanyProfileString = "Bank";
        private const string DisplayNameString = "Sprawozdanie finansowe - bank w złotych";
        private const string DescriptionString = "Zakres informacji wykazywanych w sprawozdaniu finansowym, o którym mowa w art. 45 ustawy, dla banków";
        private const string XmlSchemaMainString = "BankWZlotych(1)_v1-0.xsd";

        /// <summary>
        /// Creates empty form of this type.
        /// </summary>
        public IFinancialStatementForm CreateEmptyForm(string customName)
        {
            Bank empty = new Bank();
            empty.Naglowek = new TNaglowekSprawozdaniaFinansowegoBankWZlotych();
            empty.Naglowek.KodSprawozdania = new TNaglowekSprawozdaniaFinansowegoBankWZlotychKodSprawozdania();
            empty.Naglowek.KodSprawozdania.Value = FormCodeString;
            empty.Naglowek.DataSporzadzenia = DateTime.Today;
            // The reporting period is the whole previous calendar year: if today falls in year Y,
            // OkresOd is 1 January of Y−1 and OkresDo is 31 December of Y−1, while
            // DataSporzadzenia stays today.
            empty.Naglowek.OkresOd = new DateTime(DateTime.Today.Year - 1, 1, 1);
            empty.Naglowek.OkresDo = new DateTime(DateTime.Today.Year - 1, 12, 31);
            empty.WprowadzenieDoSprawozdaniaFinansowego = new BankWprowadzenieDoSprawozdaniaFinansowego();
            empty.DodatkoweInformacjeIObjasnieniaBank = new BankDodatkoweInformacjeIObjasnieniaBank();
            // The additional-information list starts with exactly one entry carrying a fixed Opis
            // text, not an empty array.
            empty.DodatkoweInformacjeIObjasnieniaBank.DodatkoweInformacjeIObjasnienia = new TInformacjaDodatkowa[] 
            { new TInformacjaDodatkowa() };
            empty.DodatkoweInformacjeIObjasnieniaBank.DodatkoweInformacjeIObjasnienia[0].Opis = "Brak";

            // This creator is built with false, unlike the one CreateForm builds with true, and
            // the same instance that serialized the object is then handed to the form.
            var xmlCreator = new XmlCreator<Bank>(false);
            // SchemaVersion, 1-0E for this type, is passed to the serializer together with the
            // object.
            XmlDocument xml = xmlCreator.Create(empty, SchemaVersion);
            return CreateForm(customName, xmlCreator, xml);
        }

        public IFinancialStatementForm CreateForm(string customName, XmlDocument xml)
        {
            return CreateForm(customName, new XmlCreator<Bank>(true), xml);
        }

        public string FormCode
        {
            get { return FormCodeString; }
        }

        public string FormSystemCode
        {
            get { return FormSystemCodeString; }
        }

        public string SchemaVersion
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
