/*
 * Deserializes the form's XML Document and passes it, cast to JednostkaInna, to a FormService2 for
 * this form's type; CreateFormService returns a fresh FormService2 on each call.
 */
namespace Calrivio.Forms.SFIN_JEDINNA_ZL_3
{
  internal class FormInstance : GenericFinancialStatementForm
  {
    public FormInstance(IFinancialStatementFormType type) : base(type) { }

    public override FinancialStatementData GetFinancialStatementData()
    {
      var formService = new FormService2(this.formType);
      object statement = this.DeserializeDocumentToObject();
      return formService.GetStatementData(statement as JednostkaInna);
    }

    public override FormServiceBase CreateFormService()
    {
      return new FormService2(this.formType);
    }
  }
}
