/*
 * Maps the TaxPayer table for LINQ to SQL: the database assigns Id on insert and it is synced
 * back, while Name is required text.
 */
namespace eDeklaracje.DataAccess.LinqImplementation.DataModel
{
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Table TaxPayer: a taxpayer.
    /// </summary>
    [Table(Name = "TaxPayer")]
    public class TaxPayerDto
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY", AutoSync = AutoSync.OnInsert)]
        public int Id { get; set; }

        [Column(DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string Name { get; set; }
    }
}
