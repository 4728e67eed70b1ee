namespace eDeklaracje.Entities
{
    /// <summary>
    /// Folder a stored document is kept in; stored by name.
    /// </summary>
    public enum Folder
    {
        /// <summary>
        /// The documents still in work (a view over several folders, not a stored folder).
        /// </summary>
        Current,
        Previous = Current,
        Deleted = Current,
        ImportedOrUpoReceived = Current,

        Drafts,
        Imported,
        NewFinancialStatements = Imported,
        SignedInput = Imported,
        Signed,
        SignedFinancialStatements = Signed,
        Sent,
        SentFinancialStatements = Sent,
        Confirmed,
        Error,
        RejectedFinancialStatements = Error,
        Bin,
        BinFinancialStatements = Bin,
        Archive,
        ArchiveFinancialStatements = Archive,
    }
}
