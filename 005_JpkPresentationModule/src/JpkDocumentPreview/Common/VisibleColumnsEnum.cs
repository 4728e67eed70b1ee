namespace Jpk.Presentation.Module.JpkDocumentPreview.Common
{
    /// <summary>
    /// Which columns a register grid shows: all of them, or only those holding a value in some row.
    /// </summary>
    public enum VisibleColumnsEnum
    {
        All,
        WithData,
    }
}
