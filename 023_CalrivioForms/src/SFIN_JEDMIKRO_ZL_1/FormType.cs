/*
 * Defines one financial statement form variant whose identifying strings and validity start are
 * fixed values returned by the properties. CreateEmptyForm builds a JednostkaMikro tree with a
 * header, a general-information object holding an identifier choice, and one supplementary
 * balance-sheet entry. It serializes the tree through an XmlCreator for SchemaVersionString.
 * CreateForm wraps an XmlDocument the caller provides. Both routes finish in the private overload,
 * which returns a FormInstance bound to this type with the name, document and creator set.
 */
namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_1
{
  using System;
  using System.Xml;

  internal class FormType : Calrivio.Forms.FormTypeBase, Calrivio.Forms.IFinancialStatementFormType
  {
    /// <summary>
    /// Written into KodSprawozdania of new headers and returned by FormCode, so both report the
    /// same code.
    /// </summary>
    private const string FormCodeString = "SprFinJednostkaMikroWZlotych";
    private const string FormSystemCodeString = "SFJMIZ (1)";
    /// <summary>
    /// Handed to XmlCreator.Create when building documents and returned by SchemaVersion.
    /// </summary>
    private const string SchemaVersionString = "1-0E";
    /// <summary>
    /// A readonly instance field, because C# cannot declare a DateTime as const.
    /// </summary>
    private readonly DateTime validSince = new DateTime(2019, 1, 1);      
    private const string CompanyProfileString = "Jednostka mikro";
    private const string DisplayNameString = "Sprawozdanie finansowe - jednostka mikro w złotych";
    private const string DescriptionString = "Zakres informacji wykazywanych w sprawozdaniu finansowym, o którym mowa w art. 45 ustawy, dla jednostek mikro";
    private const string XmlSchemaMainString = "JednostkaMikroWZlotych(1)_v1-0.xsd";
    
    public IFinancialStatementForm CreateEmptyForm(string customName)
    {
      var form = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikro();
      // The header must be created before its code and date fields are assigned below.
      form.Naglowek = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.TNaglowekSprawozdaniaFinansowegoJednostkaMikroWZlotych();
      form.Naglowek.KodSprawozdania = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.TNaglowekSprawozdaniaFinansowegoJednostkaMikroWZlotychKodSprawozdania();
      form.Naglowek.KodSprawozdania.Value = Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.FormType.FormCodeString;
      form.Naglowek.DataSporzadzenia = DateTime.Today;
      // The period is the previous calendar year: run in year Y, it spans 1 January to 31 December
      // of Y-1.
      form.Naglowek.OkresOd = new DateTime(DateTime.Today.Year - 1, 1, 1);
      form.Naglowek.OkresDo = new DateTime(DateTime.Today.Year - 1, 12, 31);
      var jednostkaMikroInformacjeOgolneJednostkaMikro = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikroInformacjeOgolneJednostkaMikro();
      // The object is stored in form.Item before it is filled, and the local variable refers to
      // the same instance, so the P_1 assignments below reach the form.
      form.Item = jednostkaMikroInformacjeOgolneJednostkaMikro;
      jednostkaMikroInformacjeOgolneJednostkaMikro.P_1 = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikroInformacjeOgolneJednostkaMikroP_1();
      // P_1 is created before P_1C, and P_1C before its choice fields, because each chained
      // assignment needs its parent to be non-null.
      jednostkaMikroInformacjeOgolneJednostkaMikro.P_1.P_1C = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.TIdentyfikatorPodmiotu();
      // Chooses CALRIVIO as the identifier element in the choice, and leaves its value empty for the
      // user to fill in.
      jednostkaMikroInformacjeOgolneJednostkaMikro.P_1.P_1C.ItemElementName = Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.ItemChoiceType.CALRIVIO;
      jednostkaMikroInformacjeOgolneJednostkaMikro.P_1.P_1C.Item = "";
      // The next lines cast Item3 back to this concrete type, which succeeds because this line
      // stores exactly that type. A single entry makes index 0 valid, and its Opis gets the text
      // Brak.
      form.Item3 = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro();
      ((Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)(form.Item3)).InformacjeUzupelniajaceDoBilansu = new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.TInformacjaDodatkowa[] {
                new Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.TInformacjaDodatkowa()};
      ((Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro)(form.Item3)).InformacjeUzupelniajaceDoBilansu[0].Opis = "Brak";
      // False for new forms, true when loading. This creator serializes the tree and is then kept
      // with the form.
      var cc = new XmlCreator<Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikro>(false);
      var document = cc.Create(form, Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.FormType.SchemaVersionString);
      return this.CreateForm(customName, cc, document);
    }


    public IFinancialStatementForm CreateForm(string customName, XmlDocument xml)
    {
      // Attaches the caller's document unchanged; this method performs no checks on it.
      return this.CreateForm(customName, new XmlCreator<Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.JednostkaMikro>(true), xml);
    }

    private IFinancialStatementForm CreateForm(string customName, IXmlCreator xmlCreator, XmlDocument xml)
    {
      // The reference to this type is what FormInstance later uses to build FormService2.
      FormInstance form = new FormInstance(this);
      form.CustomName = customName;
      form.Document = xml;
      form.XmlCreator = xmlCreator;
      return form;
    }
    public string FormCode => Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.FormType.FormCodeString;

    /// <summary>
    /// FormSystemCode and SchemaVersion override FormTypeBase members.
    /// </summary>
    public override string FormSystemCode => Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.FormType.FormSystemCodeString;

    public override string SchemaVersion => Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.FormType.SchemaVersionString;

    public DateTime ValidSince => this.validSince;

    public string CompanyProfile => Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.FormType.CompanyProfileString;

    public string DisplayName => Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.FormType.DisplayNameString;

    public string Description => Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.FormType.DescriptionString;

    public string XmlSchemaDocumentMain => Calrivio.Forms.SFIN_JEDMIKRO_ZL_1.FormType.XmlSchemaMainString;
  }
}
