using Jpk.Presentation.Module.JpkDocumentPreview.Common;

namespace Jpk.Presentation.Module.JpkDocumentPreview.JPK_V7K_2
{
    /// <summary>
    /// Header tab of the JPK_V7K_2 preview.
    /// </summary>
    public class UcNaglowek : UcNaglowekJpk
    {
    }
}
