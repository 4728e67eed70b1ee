namespace FenvoFen.Forms.XSD
{
    /// <summary>
    /// An empty class that anchors the embedded XML schemas of the forms (resources named
    /// FenvoFen.Forms.XSD.*).
    /// </summary>
    public class XSD
    {
    }
}
