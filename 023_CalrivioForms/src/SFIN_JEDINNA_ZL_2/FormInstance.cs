/*
 * Turns the form's stored XML Document into statement data by deserializing it and passing the
 * JednostkaInna object to a FormService2 built on this form's formType.
 */
namespace Calrivio.Forms.SFIN_JEDINNA_ZL_2
{
  internal class FormInstance : GenericFinancialStatementForm
  {
    #region Constructors

    public FormInstance(IFinancialStatementFormType type) : base(type) { }

    #endregion

    #region Public Methods and Operators

    public override FinancialStatementData GetFinancialStatementData()
    {
      var formService = new FormService2(this.formType);
      object statement = this.DeserializeDocumentToObject();
      // If the deserialized object is of any other type, the as cast yields null instead of
      // throwing.
      return formService.GetStatementData(statement as JednostkaInna);
    }

    public override FormServiceBase CreateFormService()
    {
      return new FormService2(this.formType);
    }

    #endregion
  }
}
