/*
 * Serializable row passed to the statement import methods: a row name, amounts KwotaA and KwotaB,
 * optional KwotaB1, and details fields that name a parent row.
 */
namespace eDeklaracje.API.Contracts.FinancialStatementModule
{
    using System;

    [Serializable]
    public class RowData
    {
        public string RowName { get; set; }

        public decimal KwotaA { get; set; }
        public decimal KwotaB { get; set; }

        public decimal? KwotaB1 { get; set; }

        // Pola informacyjne
        public bool IsDetails { get; set; }
        public string DetailsParentRowName { get; set; }
        public string DetailsDescription { get; set; }
    }

}
