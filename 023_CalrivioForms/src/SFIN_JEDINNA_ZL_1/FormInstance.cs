/*
 * Turns a stored jednostka inna form into statement data: its document is deserialized and passed
 * to a new FormService2 built for this form's type.
 */
namespace Calrivio.Forms.SFIN_JEDINNA_ZL_1
{
    internal class FormInstance : GenericFinancialStatementForm
    {
        public FormInstance(IFinancialStatementFormType type)
            : base(type)
        { }

        public override FinancialStatementData GetFinancialStatementData()
        {
            var formService = new FormService2(formType);

            object o = DeserializeDocumentToObject();
            // The as cast yields null when the deserialized object is not a JednostkaInna.
            FinancialStatementData form = formService.GetStatementData(o as JednostkaInna);
            return form;
        }

        public override FormServiceBase CreateFormService()
        {
            return new FormService2(formType);
        }
    }
}
