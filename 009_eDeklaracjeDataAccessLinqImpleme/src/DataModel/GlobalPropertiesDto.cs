namespace eDeklaracje.DataAccess.LinqImplementation.DataModel
{
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Table GlobalProperties: a named setting of the program (TaxPayerId null) or of one taxpayer.
    /// </summary>
    [Table(Name = "GlobalProperties")]
    public class GlobalPropertiesDto
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY", AutoSync = AutoSync.OnInsert)]
        public int Id { get; set; }

        [Column(DbType = "Int")]
        public int? TaxPayerId { get; set; }

        [Column(DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string Name { get; set; }

        [Column(DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string Value { get; set; }
    }
}
