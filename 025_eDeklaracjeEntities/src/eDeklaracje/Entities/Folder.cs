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
        // Names the declarations module gives it: no folder chosen yet, the top of the folder tree.
        None = Current,
        Top = Current,
        Unified = Current,

        Drafts,
        Robocze = Drafts,
        FolderDrafts = Drafts,
        Formal = Drafts,
        NotAssigned = Drafts,
        Imported,
        /// <summary>
        /// FenvoFen: a new unsigned document (Draft) is kept here, where it is signed.
        /// </summary>
        Wygenerowane = Imported,
        Draft = Imported,
        FolderImported = Imported,
        NotSent = Imported,
        Signed,
        Podpisane = Signed,
        FolderSigned = Signed,
        ToSend = Signed,
        Sent,
        Wyslane = Sent,
        FolderSent = Sent,
        AcceptedSent = Sent,
        Confirmed,
        Potwierdzone = Confirmed,
        FolderConfirmed = Confirmed,
        AcceptedAll = Confirmed,
        ConfirmedUPO = Confirmed,
        Error,
        Przetworzone = Error,
        FolderError = Error,
        Removed = Error,
        Unknown = Error,
        Bin,
        Kosz = Bin,
        FolderBin = Bin,
        TrashCan = Bin,
        Archive,
        Archiwum = Archive,
        FolderArchive = Archive,
        Logs = Archive,

        /// <summary>
        /// FenvoFen: a folder of its own that the module's views name (FolderPartial).
        /// </summary>
        Partial,
        FolderPartial = Partial,
        // The declarations module's names of the two folders its folder lists keep beside the others.
        AcceptedSigned = Partial,
        fenvoFen_TaxpayerJournalByTaxpayerID = Partial,
        fenvoFen_TaxpayerJournalByTaxIdNumber,
    }
}
