using System.Collections.Generic;
using eDeklaracje.Entities;

namespace eDeklaracje.DataAccess.Contracts
{
    /// <summary>
    /// Stores the taxpayers.
    /// </summary>
    public interface ITaxPayerRepository
    {
        void Add(TaxPayer taxPayer);
        void Edit(TaxPayer taxPayer);
        TaxPayer GetTaxPayerById(int id);
        TaxPayer[] GetTaxPayerByName(string name);
        void Update(TaxPayer taxPayer);
        /// <summary>
        /// Refuses (ArgumentException) while the taxpayer still has tax declarations.
        /// </summary>
        void Delete(int id);
        List<TaxPayer> GetAll();
        int GetTaxPayerCount();
    }
}
