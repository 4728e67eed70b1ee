namespace Jpk.Forms.JPK_V7M_1
{
    /// <summary>
    /// Obsługa JPK_V7M(1). All behaviour comes from GenericJpkForm.
    /// </summary>
    internal class JpkForm : GenericJpkForm
    {
    }
}
