/*
 * Declares the entry point for financial statements: list the form types, create an
 * IFinancialStatement from a form system code, and get a window for adding it.
 */
namespace eDeklaracje.API.Contracts.FinancialStatementModule
{
    public interface IFinancialStatementModule
    {
        FinancialStatementType[] GetAllFinancialStatementFormTypes();

        /// <summary>
        /// This overload omits schemaVersion.
        /// </summary>
        IFinancialStatement CreateFinancialStatement(
            string formSystemCode,
            string customName);

        IFinancialStatement CreateFinancialStatement(
            string formSystemCode,
            string schemaVersion,
            string customName);

        IApplicationWindow GetEditFinancialStatementWindowForAdd(IFinancialStatement statement);

        object ProcessInput(object input);
    }
}
