using Jpk.Presentation.Module.JpkDocumentPreview.Common;

namespace Jpk.Presentation.Module.JpkDocumentPreview.JPK_V7M_3
{
    /// <summary>
    /// Declaration tab of the JPK_V7M_3 preview, calculated by that version's calculation.
    /// </summary>
    public class UcDeklaracja : UcDeklaracjaJpk
    {
        public UcDeklaracja()
            : base(new Jpk.Forms.JPK_V7M_3.ObliczJPK())
        {
        }
    }
}
