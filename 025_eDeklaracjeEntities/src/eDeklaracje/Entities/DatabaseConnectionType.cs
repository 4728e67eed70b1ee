namespace eDeklaracje.Entities
{
    /// <summary>
    /// Kind of database the program works on. Callers name each kind differently; the other
    /// names are aliases of the same value.
    /// </summary>
    public enum DatabaseConnectionType
    {
        /// <summary>
        /// The built-in database in the program's data folder.
        /// </summary>
        Built_In = 0,
        MsSqlCe = Built_In,
        SqlCe = Built_In,
        SqlCompactEdition = Built_In,
        LocalFile = Built_In,

        /// <summary>
        /// A database server given by its connection string.
        /// </summary>
        Client_Connection = 1,
        SqlServer = Client_Connection,
        MS_SQL = Client_Connection,
        MsSql = Client_Connection,
    }
}
