namespace Jpk.Forms.JPK_V7M_2
{
    /// <summary>
    /// Obsługa JPK_V7M(2). All behaviour comes from GenericJpkForm.
    /// </summary>
    internal class JpkForm : GenericJpkForm
    {
    }
}
