/*
 * Maps one row of table EPuapMailbox to a LINQ to SQL entity with an identity key and three
 * optional text columns.
 */
namespace eDeklaracje.DataAccess.LinqImplementation.DataModel
{
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Table EPuapMailbox: an ePUAP mailbox of the address book.
    /// </summary>
    [Table(Name = "EPuapMailbox")]
    public class EPuapMailboxDto
    {
        /// <summary>
        /// AutoSync.OnInsert copies the generated identity back into Id after the insert.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY", AutoSync = AutoSync.OnInsert)]
        public int Id { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string MailboxAddress { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string MailboxName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string MailboxOwnerName { get; set; }
    }
}
