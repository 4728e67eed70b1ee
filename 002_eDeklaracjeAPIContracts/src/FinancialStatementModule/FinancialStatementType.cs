/*
 * Serializable description of one financial statement form, as listed by
 * GetAllFinancialStatementFormTypes.
 */
namespace eDeklaracje.API.Contracts.FinancialStatementModule
{
    using System;

    [Serializable]
    public class FinancialStatementType
    {
        public string FormCode { get; set; }
        /// <summary>
        /// FormSystemCode and SchemaVersion match the formSystemCode and schemaVersion parameters
        /// of CreateFinancialStatement.
        /// </summary>
        public string FormSystemCode { get; set; }
        public string SchemaVersion { get; set; }
        public DateTime ValidSince { get; set; }
        public string CompanyProfile { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
    }
}
