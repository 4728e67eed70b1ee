namespace Jpk.Forms.JPK_V7K_1
{
    /// <summary>
    /// Obsługa JPK_V7K(1). All behaviour comes from GenericJpkForm.
    /// </summary>
    internal class JpkForm : GenericJpkForm
    {
    }
}
