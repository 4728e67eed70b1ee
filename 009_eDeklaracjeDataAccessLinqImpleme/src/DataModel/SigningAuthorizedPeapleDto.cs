/*
 * Maps one row of table SigningAuthorizedPeople to a LINQ to SQL entity tied to a taxpayer by
 * TaxPayerId.
 */
namespace eDeklaracje.DataAccess.LinqImplementation.DataModel
{
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Table SigningAuthorizedPeople: a person authorised to sign for a taxpayer.
    /// </summary>
    [Table(Name = "SigningAuthorizedPeople")]
    public class SigningAuthorizedPeapleDto
    {
        /// <summary>
        /// Identity key read back into Id on insert.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY", AutoSync = AutoSync.OnInsert)]
        public int Id { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int TaxPayerId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Name { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Surname { get; set; }

        [Column(DbType = "NVarChar(100)")]
        public string PESEL { get; set; }

        [Column(DbType = "NVarChar(100)")]
        public string Telephone { get; set; }

        /// <summary>
        /// Required bit; an unset value is stored as false.
        /// </summary>
        [Column(DbType = "Bit NOT NULL")]
        public bool IsSelected { get; set; }
    }
}
