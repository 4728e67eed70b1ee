/*
 * Builds the LINQ to SQL data context used by the repository. For MsSqlCe the context is given a
 * SqlCeConnection made from the string; otherwise the DataContext constructor that takes a string
 * creates its own SQL Server connection.
 */
using System.Data.Linq;
using System.Data.SqlServerCe;

using eDeklaracje.DataAccess.LinqImplementation.DataModel;
using eDeklaracje.Entities;

namespace eDeklaracje.DataAccess.LinqImplementation
{
    class Helper
    {
        public static eDeklaracjeDataContext GetDataContext(DatabaseConnectionType connectionType, string connectionString)
        {
            if (connectionType == DatabaseConnectionType.MsSqlCe)
            {                
				return new eDeklaracjeDataContext(new SqlCeConnection(connectionString));
            }
            else
            {
                return new eDeklaracjeDataContext(connectionString);
            }
        }
    }
}
