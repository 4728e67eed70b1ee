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
        // The ePUAP module's names of this view.
        WszystkieDeklaracje = Current,
        WszystkieDokumenty = Current,
        Wysylane = Current,
        DoWyslania = Current,

        Drafts,
        Konstrukcja = Drafts,
        AttachmentTemplates = Drafts,
        DRF = Drafts,
        Imported,
        Importowane = Imported,
        Sending = Imported,
        IMP = Imported,
        Signed,
        OczekujePotwierdzenia = Signed,
        Sent,
        Wyslane = Sent,
        Confirmed,
        Potwierdzone = Confirmed,
        UPO = Confirmed,
        Error,
        Rejected = Error,
        Niepoprawne = Error,
        Bin,
        Usuniete = Bin,
        DEL = Bin,
        Archive,
        Archived = Archive,
        Archiwum = Archive,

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
