/*
 * Serializable taxpayer with an int Id and a Name, as returned by AddTaxPayer and GetAllTaxPayers.
 */
namespace eDeklaracje.API.Contracts
{
    using System;

    [Serializable]
    public class TaxPayer
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
