namespace eDeklaracje.Presentation
{
    /// <summary>
    /// Counts of an import of declarations, as the import summary shows them.
    /// </summary>
    public class ImportResult
    {
        public int SuccessCount { get; set; }
        public int ErrorCount { get; set; }
        public int InvalidDeclarationTypeCount { get; set; }
    }

    /// <summary>
    /// Counts of a signing, saving or delivery note operation on several declarations.
    /// </summary>
    public class ConfirmationResult
    {
        public int SuccessCount { get; set; }
        public int ErrorCount { get; set; }
        public int ConfirmationNotReadyCount { get; set; }
    }

    /// <summary>
    /// Counts of a sending of several declarations.
    /// </summary>
    public class SendResult
    {
        public int SendCount { get; set; }
        public int NotSupportedForSendCount { get; set; }
        public int NoLicenseCount { get; set; }
    }
}
