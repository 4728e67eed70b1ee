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
        FolderCurrent = Current,
        FSCurrent = Current,

        Drafts,
        FSDraft = Drafts,
        Robocze = Drafts,
        FolderDrafts = Drafts,
        Imported,
        NewFinancialStatements = Imported,
        SignedInput = Imported,
        FSInProgress = Imported,
        // Financial statements converted to a newer form version are saved here, to be completed.
        Working = Imported,
        Kopie = Imported,
        /// <summary>
        /// FenvoFen: a new unsigned document (Draft) is kept here, where it is signed.
        /// </summary>
        Wygenerowane = Imported,
        Draft = Imported,
        FolderImported = Imported,
        Signed,
        SignedFinancialStatements = Signed,
        FSSigned = Signed,
        Podpisane = Signed,
        FolderSigned = Signed,
        Sent,
        SentFinancialStatements = Sent,
        FSSend = Sent,
        Wyslane = Sent,
        FolderSent = Sent,
        Confirmed,
        FSConfirmedByBuisness = Confirmed,
        Potwierdzone = Confirmed,
        FolderConfirmed = Confirmed,
        Error,
        RejectedFinancialStatements = Error,
        FSError = Error,
        Przetworzone = Error,
        FolderError = Error,
        Bin,
        BinFinancialStatements = Bin,
        FSDeleted = Bin,
        Kosz = Bin,
        FolderBin = Bin,
        Archive,
        ArchiveFinancialStatements = Archive,
        FSArchived = Archive,
        Archiwum = Archive,
        FolderArchive = Archive,

        /// <summary>
        /// FenvoFen: a folder of its own that the module's views name (FolderPartial).
        /// </summary>
        Partial,
        FolderPartial = Partial,

        /// <summary>
        /// The root of the financial statements' folder tree (a view, not a stored folder).
        /// </summary>
        FSDeclarations,
    }
}
