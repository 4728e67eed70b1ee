/*
 * Extension helpers for reading trimmed TextBox input and for testing a string for null, empty or
 * whitespace-only content.
 */
using System.Linq;
using System.Windows.Forms;

namespace Jpk.Presentation.Module.JpkDocumentPreview.Common
{
    public static class Extensions
    {
        public static string NullOrTrimmedText(this TextBox textBox)
        {
            // A box holding only whitespace yields null rather than an empty string.
            string trimmedText = textBox.Text.Trim();
            if (!string.IsNullOrEmpty(trimmedText))
            {
                return trimmedText;

            }
            return null;
        }

        public static bool IsNullOrWhiteSpace(this string text)
        {
            // True for null, for empty, or when every char passes char.IsWhiteSpace.
            return (text == null)
                   || (text == string.Empty)
                   || ((text ?? string.Empty).All(c => char.IsWhiteSpace(c)));
        }
    } 
}
