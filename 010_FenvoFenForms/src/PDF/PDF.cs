namespace FenvoFen.Forms.PDF
{
    /// <summary>
    /// An empty class that anchors the embedded PDF templates (resources named FenvoFen.Forms.PDF.*).
    /// </summary>
    public class PDF
    {
    }
}
