namespace eDeklaracje.Entities
{
    /// <summary>
    /// A FenvoFen (TW-1) form version as the form manager lists it.
    /// </summary>
    public class FenvoFenDocumentForm
    {
        public string FormCode { get; set; }
        public string FormSystemCode { get; set; }
        public string SchemaVersion { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// The newest variant of its form code.
        /// </summary>
        public bool IsCurrent { get; set; }
        public bool IsLicensed { get; set; }
    }
}
