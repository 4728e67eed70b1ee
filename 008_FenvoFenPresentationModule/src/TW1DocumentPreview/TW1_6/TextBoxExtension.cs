/*
 * Extends TextBox so that empty text reads as null instead of an empty string.
 */
using System.Windows.Forms;

namespace FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_6
{
    public static class TextBoxExtension
    {
        public static string NullText(this TextBox tb)
        {
            // Whitespace-only text is not empty here and is returned unchanged.
            if (tb.Text == string.Empty)
            {
                return null;
            }
            return tb.Text;
        }
    }
}
