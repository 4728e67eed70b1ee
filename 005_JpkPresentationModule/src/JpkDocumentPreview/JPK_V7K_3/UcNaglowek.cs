using Jpk.Presentation.Module.JpkDocumentPreview.Common;

namespace Jpk.Presentation.Module.JpkDocumentPreview.JPK_V7K_3
{
    /// <summary>
    /// Header tab of the JPK_V7K_3 preview.
    /// </summary>
    public class UcNaglowek : UcNaglowekJpk
    {
    }
}
