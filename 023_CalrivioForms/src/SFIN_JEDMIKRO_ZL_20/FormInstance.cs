/*
 * Links a form type to its stored XML. GetFinancialStatementData deserializes the document and
 * casts it with as, so a result that is not a TDokument is passed to FormService2.GetStatementData
 * as null. CreateFormService returns a new FormService2 for the same type.
 */
using Calrivio.Forms;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20
{
    class FormInstance : GenericFinancialStatementForm
    {
        public FormInstance(IFinancialStatementFormType type)
            : base(type)
        {
        }
        public override FinancialStatementData GetFinancialStatementData()
        {
            var fs = new FormService2(this.formType);
            var xmlObject = DeserializeDocumentToObject() as TDokument;
            return fs.GetStatementData(xmlObject);
        }
        public override FormServiceBase CreateFormService()
        {
            return new FormService2(this.formType);
        }
    }
}
