/*
 * Extracts statement data by deserializing the form's XML Document and handing it, cast with as to
 * JednostkaMikro, to a FormService2 created for this form's type.
 */
namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_1
{
  internal class FormInstance : GenericFinancialStatementForm
  {
    public FormInstance(IFinancialStatementFormType type) : base(type) { }

    public override FinancialStatementData GetFinancialStatementData()
    {
      var formService = new FormService2(this.formType);
      object statement = this.DeserializeDocumentToObject();
      return formService.GetStatementData(statement as JednostkaMikro);
    }

    public override FormServiceBase CreateFormService()
    {
      return new FormService2(this.formType);
    }
  }
}
