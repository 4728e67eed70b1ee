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
        // The ePUAP module's names of this view.
        WszystkieDeklaracje = Current,
        WszystkieDokumenty = Current,
        Wysylane = Current,
        DoWyslania = Current,

        Drafts,
        Robocze = Drafts,
        FolderDrafts = Drafts,
        Konstrukcja = Drafts,
        AttachmentTemplates = Drafts,
        DRF = Drafts,
        Imported,
        Import = Imported,
        /// <summary>
        /// FenvoFen: a new unsigned document (Draft) is kept here, where it is signed.
        /// </summary>
        Wygenerowane = Imported,
        Draft = Imported,
        FolderImported = Imported,
        Importowane = Imported,
        Sending = Imported,
        IMP = Imported,
        Signed,
        Podpisane = Signed,
        FolderSigned = Signed,
        OczekujePotwierdzenia = Signed,
        Sent,
        Wyslane = Sent,
        FolderSent = Sent,
        Confirmed,
        Delivered = Confirmed,
        Potwierdzone = Confirmed,
        FolderConfirmed = Confirmed,
        UPO = Confirmed,
        Error,
        Przetworzone = Error,
        FolderError = Error,
        Rejected = Error,
        Niepoprawne = Error,
        Bin,
        Kosz = Bin,
        FolderBin = Bin,
        Usuniete = Bin,
        DEL = Bin,
        Archive,
        Archiwum = Archive,
        FolderArchive = Archive,
        Archived = Archive,

        /// <summary>
        /// FenvoFen: a folder of its own that the module's views name (FolderPartial).
        /// </summary>
        Partial,
        FolderPartial = Partial,

        // Folders that the ePUAP module's tables name and no document is kept in.
        Temp,
        FPR,
        FRG,
        INF,
        KRJ,
        POB,
        POK,
        TPG,
    }
}
