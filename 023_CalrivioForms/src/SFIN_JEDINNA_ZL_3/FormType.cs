/*
 * Describes one financial statement form variant. Its identifying strings and its validity start
 * are fixed values that the properties return unchanged. It offers two ways to get a form
 * instance. CreateEmptyForm builds a minimal JednostkaInna object tree and serializes it to XML
 * through an XmlCreator for SchemaVersionString, while the public CreateForm wraps an XmlDocument
 * the caller already holds. Both end in the private CreateForm, which binds a new FormInstance to
 * this type and attaches the name, document and creator.
 */
namespace Calrivio.Forms.SFIN_JEDINNA_ZL_3
{
  using System;
  using System.Xml;

  internal class FormType : Calrivio.Forms.FormTypeBase, Calrivio.Forms.IFinancialStatementFormType
  {
    /// <summary>
    /// The same constant fills KodSprawozdania in the header of new forms and is returned by
    /// FormCode, so the two always agree.
    /// </summary>
    private const string FormCodeString = "SprFinJednostkaInnaWZlotych";
    private const string FormSystemCodeString = "SFJINZ (1)";
    /// <summary>
    /// Passed to XmlCreator.Create for new documents and returned by SchemaVersion.
    /// </summary>
    private const string SchemaVersionString = "1-3";
    /// <summary>
    /// This is a readonly instance field rather than a const, because C# does not allow DateTime
    /// constants.
    /// </summary>
    private readonly DateTime validSince = new DateTime(2025, 1, 1);      
    private const string CompanyProfileString = "Jednostka inna";
    private const string DisplayNameString = "Sprawozdanie finansowe - jednostka inna w złotych";
    private const string DescriptionString = "Zakres informacji wykazywanych w sprawozdaniu finansowym, o którym mowa w art. 45 ustawy, dla jednostek innych niż banki, zakłady ubezpieczeń i zakłady reasekuracji";
    private const string XmlSchemaMainString = "JednostkaInnaWZlotych(1)_v1-3.xsd";
    
    public IFinancialStatementForm CreateEmptyForm(string customName)
    {
      var form = new Calrivio.Forms.SFIN_JEDINNA_ZL_3.JednostkaInna();
      // The header object must exist before the next lines set its KodSprawozdania and date
      // fields; otherwise they would dereference null.
      form.Naglowek = new Calrivio.Forms.SFIN_JEDINNA_ZL_3.TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych();
      form.Naglowek.KodSprawozdania = new Calrivio.Forms.SFIN_JEDINNA_ZL_3.TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania();
      form.Naglowek.KodSprawozdania.Value = Calrivio.Forms.SFIN_JEDINNA_ZL_3.FormType.FormCodeString;
      form.Naglowek.DataSporzadzenia = DateTime.Today;
      // The reporting period is the whole previous calendar year. Run in year Y, OkresOd is 1
      // January of Y-1 and OkresDo is 31 December of Y-1.
      form.Naglowek.OkresOd = new DateTime(DateTime.Today.Year - 1, 1, 1);
      form.Naglowek.OkresDo = new DateTime(DateTime.Today.Year - 1, 12, 31);
      form.WprowadzenieDoSprawozdaniaFinansowego = new Calrivio.Forms.SFIN_JEDINNA_ZL_3.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego();
      form.DodatkoweInformacjeIObjasnieniaJednostkaInna = new Calrivio.Forms.SFIN_JEDINNA_ZL_3.JednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna();
      // Exactly one entry is created, so index 0 on the next line is valid; that entry's Opis gets
      // the fixed text Brak.
      form.DodatkoweInformacjeIObjasnieniaJednostkaInna.DodatkoweInformacjeIObjasnienia = new Calrivio.Forms.SFIN_JEDINNA_ZL_3.TInformacjaDodatkowa[] {
                new Calrivio.Forms.SFIN_JEDINNA_ZL_3.TInformacjaDodatkowa()};
      form.DodatkoweInformacjeIObjasnieniaJednostkaInna.DodatkoweInformacjeIObjasnienia[0].Opis = "Brak";
      // This path passes false, while the XML-loading CreateForm passes true. The same creator
      // instance both produces the document and stays attached to the form.
      var cc = new XmlCreator<Calrivio.Forms.SFIN_JEDINNA_ZL_3.JednostkaInna>(false);
      var document = cc.Create(form, Calrivio.Forms.SFIN_JEDINNA_ZL_3.FormType.SchemaVersionString);
      return this.CreateForm(customName, cc, document);
    }


    /// <summary>
    /// Wraps a document obtained elsewhere as it is; this method neither inspects nor rebuilds it.
    /// </summary>
    public IFinancialStatementForm CreateForm(string customName, XmlDocument xml)
    {
      return this.CreateForm(customName, new XmlCreator<Calrivio.Forms.SFIN_JEDINNA_ZL_3.JednostkaInna>(true), xml);
    }

    /// <summary>
    /// The instance is bound to this type, which FormInstance later hands to FormService2.
    /// </summary>
    private IFinancialStatementForm CreateForm(string customName, IXmlCreator xmlCreator, XmlDocument xml)
    {
      FormInstance form = new FormInstance(this);
      form.CustomName = customName;
      form.Document = xml;
      form.XmlCreator = xmlCreator;
      return form;
    }
    public string FormCode => Calrivio.Forms.SFIN_JEDINNA_ZL_3.FormType.FormCodeString;

    public override string FormSystemCode => Calrivio.Forms.SFIN_JEDINNA_ZL_3.FormType.FormSystemCodeString;

    public override string SchemaVersion => Calrivio.Forms.SFIN_JEDINNA_ZL_3.FormType.SchemaVersionString;

    public DateTime ValidSince => this.validSince;

    public string CompanyProfile => Calrivio.Forms.SFIN_JEDINNA_ZL_3.FormType.CompanyProfileString;

    public string DisplayName => Calrivio.Forms.SFIN_JEDINNA_ZL_3.FormType.DisplayNameString;

    public string Description => Calrivio.Forms.SFIN_JEDINNA_ZL_3.FormType.DescriptionString;

    /// <summary>
    /// Its version suffix matches SchemaVersionString.
    /// </summary>
    public string XmlSchemaDocumentMain => Calrivio.Forms.SFIN_JEDINNA_ZL_3.FormType.XmlSchemaMainString;
  }
}
