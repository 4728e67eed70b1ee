namespace Calrivio.Forms
{
    /// <summary>
    /// Service of the form types whose rows show also the groups of positions that have no
    /// amounts of their own (as rows without amounts).
    /// </summary>
    public abstract class FormServiceBase1_2 : FormServiceBase
    {
        protected FormServiceBase1_2(IFinancialStatementFormType formType)
            : base(formType)
        {
        }

        protected override bool HasGroupRows
        {
            get { return true; }
        }
    }
}
