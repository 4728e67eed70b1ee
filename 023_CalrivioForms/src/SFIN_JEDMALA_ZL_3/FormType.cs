/*
 * Defines one financial statement form variant. Its constant identifying strings and validity
 * start are exposed through properties that return them unchanged. CreateEmptyForm builds a
 * JednostkaMala tree with a header, an empty introduction object and a single
 * additional-information entry. It turns that tree into XML through an XmlCreator for
 * SchemaVersionString. CreateForm instead accepts an existing XmlDocument, and both routes end in
 * the private overload, which attaches the name, document and creator to a new FormInstance bound
 * to this type.
 */
namespace Calrivio.Forms.SFIN_JEDMALA_ZL_3
{
  using System;
  using System.Xml;

  internal class FormType : Calrivio.Forms.FormTypeBase, Calrivio.Forms.IFinancialStatementFormType
  {
    /// <summary>
    /// Serves both as KodSprawozdania in new headers and as FormCode, so the two cannot diverge.
    /// </summary>
    private const string FormCodeString = "SprFinJednostkaMalaWZlotych";
    private const string FormSystemCodeString = "SFJMAZ (1)";
    /// <summary>
    /// Passed to XmlCreator.Create for new documents and returned by SchemaVersion.
    /// </summary>
    private const string SchemaVersionString = "1-3";
    /// <summary>
    /// A readonly field, since C# does not allow DateTime constants.
    /// </summary>
    private readonly DateTime validSince = new DateTime(2025, 1, 1);      
    private const string CompanyProfileString = "Jednostka mała";
    private const string DisplayNameString = "Sprawozdanie finansowe - jednostka mała w złotych";
    private const string DescriptionString = "Zakres informacji wykazywanych w sprawozdaniu finansowym, o którym mowa w art. 45 ustawy, dla jednostek małych korzystających z uproszczeń odnoszących się do sprawozdania finansowego";
    private const string XmlSchemaMainString = "JednostkaMalaWZlotych(1)_v1-3.xsd";
    
    public IFinancialStatementForm CreateEmptyForm(string customName)
    {
      var form = new Calrivio.Forms.SFIN_JEDMALA_ZL_3.JednostkaMala();
      // The header has to exist before the next lines assign its code and dates, which would
      // otherwise dereference null.
      form.Naglowek = new Calrivio.Forms.SFIN_JEDMALA_ZL_3.TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych();
      form.Naglowek.KodSprawozdania = new Calrivio.Forms.SFIN_JEDMALA_ZL_3.TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychKodSprawozdania();
      form.Naglowek.KodSprawozdania.Value = Calrivio.Forms.SFIN_JEDMALA_ZL_3.FormType.FormCodeString;
      form.Naglowek.DataSporzadzenia = DateTime.Today;
      // The dates span the previous calendar year: in year Y, OkresOd is 1 January and OkresDo is
      // 31 December of Y-1.
      form.Naglowek.OkresOd = new DateTime(DateTime.Today.Year - 1, 1, 1);
      form.Naglowek.OkresDo = new DateTime(DateTime.Today.Year - 1, 12, 31);
      var jednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala = new Calrivio.Forms.SFIN_JEDMALA_ZL_3.JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala();
      // The introduction object is stored empty; nothing below fills it.
      form.Item = jednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala;
      // The cast on the next lines succeeds because this line stores exactly that type in Item3.
      // One entry makes index 0 valid, and its Opis is set to Brak.
      form.Item3 = new Calrivio.Forms.SFIN_JEDMALA_ZL_3.JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala();
      ((Calrivio.Forms.SFIN_JEDMALA_ZL_3.JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)(form.Item3)).DodatkoweInformacjeIObjasnienia = new Calrivio.Forms.SFIN_JEDMALA_ZL_3.TInformacjaDodatkowa[] {
                new Calrivio.Forms.SFIN_JEDMALA_ZL_3.TInformacjaDodatkowa()};
      ((Calrivio.Forms.SFIN_JEDMALA_ZL_3.JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala)(form.Item3)).DodatkoweInformacjeIObjasnienia[0].Opis = "Brak";
      // Empty forms pass false, while the loading path passes true. The creator both serializes
      // the tree and remains attached to the form.
      var cc = new XmlCreator<Calrivio.Forms.SFIN_JEDMALA_ZL_3.JednostkaMala>(false);
      var document = cc.Create(form, Calrivio.Forms.SFIN_JEDMALA_ZL_3.FormType.SchemaVersionString);
      return this.CreateForm(customName, cc, document);
    }


    public IFinancialStatementForm CreateForm(string customName, XmlDocument xml)
    {
      // Attaches the given document without inspecting or regenerating it.
      return this.CreateForm(customName, new XmlCreator<Calrivio.Forms.SFIN_JEDMALA_ZL_3.JednostkaMala>(true), xml);
    }

    private IFinancialStatementForm CreateForm(string customName, IXmlCreator xmlCreator, XmlDocument xml)
    {
      // Tying the instance to this type lets FormInstance build its FormService2 later.
      FormInstance form = new FormInstance(this);
      form.CustomName = customName;
      form.Document = xml;
      form.XmlCreator = xmlCreator;
      return form;
    }
    public string FormCode => Calrivio.Forms.SFIN_JEDMALA_ZL_3.FormType.FormCodeString;

    public override string FormSystemCode => Calrivio.Forms.SFIN_JEDMALA_ZL_3.FormType.FormSystemCodeString;

    public override string SchemaVersion => Calrivio.Forms.SFIN_JEDMALA_ZL_3.FormType.SchemaVersionString;

    public DateTime ValidSince => this.validSince;

    public string CompanyProfile => Calrivio.Forms.SFIN_JEDMALA_ZL_3.FormType.CompanyProfileString;

    public string DisplayName => Calrivio.Forms.SFIN_JEDMALA_ZL_3.FormType.DisplayNameString;

    public string Description => Calrivio.Forms.SFIN_JEDMALA_ZL_3.FormType.DescriptionString;

    /// <summary>
    /// The version suffix in this file name matches SchemaVersionString.
    /// </summary>
    public string XmlSchemaDocumentMain => Calrivio.Forms.SFIN_JEDMALA_ZL_3.FormType.XmlSchemaMainString;
  }
}
