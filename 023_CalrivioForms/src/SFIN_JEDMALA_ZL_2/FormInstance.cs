/*
 * Produces statement data by deserializing the form's XML Document and giving it, cast to
 * JednostkaMala, to a FormService2 created for this form's type.
 */
namespace Calrivio.Forms.SFIN_JEDMALA_ZL_2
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
      // The as cast hands null to the service, instead of throwing, when the object is not a
      // JednostkaMala.
      return formService.GetStatementData(statement as JednostkaMala);
    }

    public override FormServiceBase CreateFormService()
    {
      return new FormService2(this.formType);
    }

    #endregion
  }
}
