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
        FSCurrent = Current,

        Drafts,
        FSDraft = Drafts,
        Imported,
        NewFinancialStatements = Imported,
        SignedInput = Imported,
        FSInProgress = Imported,
        Signed,
        SignedFinancialStatements = Signed,
        FSSigned = Signed,
        Sent,
        SentFinancialStatements = Sent,
        FSSend = Sent,
        Confirmed,
        FSConfirmedByBuisness = Confirmed,
        Error,
        RejectedFinancialStatements = Error,
        FSError = Error,
        Bin,
        BinFinancialStatements = Bin,
        FSDeleted = Bin,
        Archive,
        ArchiveFinancialStatements = Archive,
        FSArchived = Archive,

        /// <summary>
        /// The root of the financial statements' folder tree (a view, not a stored folder).
        /// </summary>
        FSDeclarations,
    }
}
