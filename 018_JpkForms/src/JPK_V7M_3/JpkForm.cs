namespace Jpk.Forms.JPK_V7M_3
{
    /// <summary>
    /// Obsługa JPK_V7M(3). All behaviour comes from GenericJpkForm.
    /// </summary>
    internal class JpkForm : GenericJpkForm
    {
    }
}
