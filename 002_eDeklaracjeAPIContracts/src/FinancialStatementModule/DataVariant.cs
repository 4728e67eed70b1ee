/*
 * Serializable code and description pair returned by the IFinancialStatement data-variant queries,
 * plus an IsEmpty flag.
 */
namespace eDeklaracje.API.Contracts.FinancialStatementModule
{
    using System;

    [Serializable]
    public class DataVariant
    {
        public string Code { get; set; }
        public string Description { get; set; }

        public bool IsEmpty { get; set; }
    }
}
