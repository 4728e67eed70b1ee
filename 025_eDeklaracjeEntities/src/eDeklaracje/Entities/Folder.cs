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
        // The financial statements module's name of it.
        FSCurrent = Current,
        // The ePUAP module's names of this view.
        WszystkieDeklaracje = Current,
        WszystkieDokumenty = Current,
        Wysylane = Current,
        DoWyslania = Current,

        Drafts,
        Robocze = Drafts,
        FolderDrafts = Drafts,
        Formal = Drafts,
        NotAssigned = Drafts,
        FSDraft = Drafts,
        Konstrukcja = Drafts,
        AttachmentTemplates = Drafts,
        DRF = Drafts,
        Imported,
        /// <summary>
        /// FenvoFen: a new unsigned document (Draft) is kept here, where it is signed.
        /// </summary>
        Wygenerowane = Imported,
        Draft = Imported,
        FolderImported = Imported,
        NotSent = Imported,
        Import = Imported,
        // The financial statements module's names of it; converted statements are completed here.
        NewFinancialStatements = Imported,
        SignedInput = Imported,
        FSInProgress = Imported,
        Working = Imported,
        Kopie = Imported,
        Importowane = Imported,
        Sending = Imported,
        IMP = Imported,
        Signed,
        Podpisane = Signed,
        FolderSigned = Signed,
        ToSend = Signed,
        SignedFinancialStatements = Signed,
        FSSigned = Signed,
        OczekujePotwierdzenia = Signed,
        Sent,
        Wyslane = Sent,
        FolderSent = Sent,
        SentFinancialStatements = Sent,
        FSSend = Sent,
        Confirmed,
        Potwierdzone = Confirmed,
        FolderConfirmed = Confirmed,
        Delivered = Confirmed,
        ConfirmedUPO = Confirmed,
        FSConfirmedByBuisness = Confirmed,
        UPO = Confirmed,
        Error,
        Przetworzone = Error,
        FolderError = Error,
        Unknown = Error,
        RejectedFinancialStatements = Error,
        FSError = Error,
        Rejected = Error,
        Niepoprawne = Error,
        Bin,
        Kosz = Bin,
        FolderBin = Bin,
        TrashCan = Bin,
        BinFinancialStatements = Bin,
        FSDeleted = Bin,
        Usuniete = Bin,
        DEL = Bin,
        Archive,
        Archiwum = Archive,
        FolderArchive = Archive,
        Logs = Archive,
        ArchiveFinancialStatements = Archive,
        FSArchived = Archive,
        Archived = Archive,

        /// <summary>
        /// FenvoFen: a folder of its own that the module's views name (FolderPartial).
        /// </summary>
        Partial,
        FolderPartial = Partial,
        // The declarations module's name of a folder its button sets keep beside the stored ones, and
        // two folder names of its folder title list.
        AcceptedSent = Partial,
        fenvoFen_TaxpayerJournalByTaxpayerID = Partial,
        fenvoFen_TaxpayerJournalByTaxIdNumber,

        // Folders that the ePUAP module's tables name and no document is kept in.
        Temp,
        FPR,
        FRG,
        INF,
        KRJ,
        POB,
        POK,
        TPG,

        /// <summary>
        /// The root of the financial statements' folder tree (a view, not a stored folder).
        /// </summary>
        FSDeclarations,
    }
}
