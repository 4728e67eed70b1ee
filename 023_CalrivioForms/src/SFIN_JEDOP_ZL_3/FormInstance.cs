/*
 * Form instance for the SFIN_JEDOP_ZL_3 form type; it turns its stored XML document into statement
 * data through that type's FormService2.
 */
namespace Calrivio.Forms.SFIN_JEDOP_ZL_3
{
	class FormInstance : GenericFinancialStatementForm
	{
		public FormInstance(Calrivio.Forms.IFinancialStatementFormType type)
			:base(type)
		{
		}

		public override FinancialStatementData GetFinancialStatementData()
		{
			Calrivio.Forms.SFIN_JEDOP_ZL_3.FormService2 s = new Calrivio.Forms.SFIN_JEDOP_ZL_3.FormService2(this.formType);
			object o = this.DeserializeDocumentToObject();
			// The as cast passes null when the deserialized object is not a JednostkaOp.
			return s.GetStatementData(o as Calrivio.Forms.SFIN_JEDOP_ZL_3.JednostkaOp);
		}

		public override FormServiceBase CreateFormService()
		{
			return new Calrivio.Forms.SFIN_JEDOP_ZL_3.FormService2(this.formType);
		}
	}
}
