namespace eDeklaracje.Entities
{
    /// <summary>
    /// The settings of Adobe Reader that the program sets while it shows declarations.
    /// </summary>
    public class AdobeReaderConfig
    {
        public bool HideNoSaveWarning { get; set; }

        public bool HideDocumentMessageBar { get; set; }

        public bool HighlightRequiredFields { get; set; }
    }
}
