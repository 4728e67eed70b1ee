namespace Jpk.Forms.JPK_V7K_3
{
    /// <summary>
    /// Obsługa JPK_V7K(3). All behaviour comes from GenericJpkForm.
    /// </summary>
    internal class JpkForm : GenericJpkForm
    {
    }
}
