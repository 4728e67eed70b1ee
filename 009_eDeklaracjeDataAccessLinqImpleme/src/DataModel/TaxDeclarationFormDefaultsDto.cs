namespace eDeklaracje.DataAccess.LinqImplementation.DataModel
{
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Table TaxDeclarationFormDefaults: a default value of a form field for a taxpayer and form type (with version).
    /// </summary>
    [Table(Name = "TaxDeclarationFormDefaults")]
    public class TaxDeclarationFormDefaultsDto
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY", AutoSync = AutoSync.OnInsert)]
        public int Id { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int TaxPayerId { get; set; }

        [Column(DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
        public string TaxDeclarationType { get; set; }

        [Column(DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string FieldName { get; set; }

        [Column(DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string DefaultValue { get; set; }
    }
}
