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

        Drafts,
        Robocze = Drafts,
        FolderDrafts = Drafts,
        Imported,
        Import = Imported,
        /// <summary>
        /// FenvoFen: a new unsigned document (Draft) is kept here, where it is signed.
        /// </summary>
        Wygenerowane = Imported,
        Draft = Imported,
        FolderImported = Imported,
        Signed,
        Podpisane = Signed,
        FolderSigned = Signed,
        Sent,
        Wyslane = Sent,
        FolderSent = Sent,
        Confirmed,
        Delivered = Confirmed,
        Potwierdzone = Confirmed,
        FolderConfirmed = Confirmed,
        Error,
        Rejected = Error,
        Przetworzone = Error,
        FolderError = Error,
        Bin,
        Kosz = Bin,
        FolderBin = Bin,
        Archive,
        Archived = Archive,
        Archiwum = Archive,
        FolderArchive = Archive,

        /// <summary>
        /// FenvoFen: a folder of its own that the module's views name (FolderPartial).
        /// </summary>
        Partial,
        FolderPartial = Partial,
    }
}
