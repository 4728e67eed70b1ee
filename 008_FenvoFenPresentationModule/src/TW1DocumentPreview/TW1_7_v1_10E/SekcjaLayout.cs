/*
 * Lays out one label-and-field pair per row: the caller keeps a running y that each call advances,
 * so fields stack in call order with 6 pixels between them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FenvoFen.Presentation.Module.TW1DocumentPreview.TW1_7_v1_10E
{
    /// <summary>
    /// Places the labelled fields of the TW-1 sections one under another.
    /// </summary>
    internal static class SekcjaLayout
    {
        public const int LabelWidth = 150;

        public static T Add<T>(Control parent, string label, T field, ref int y) where T : Control
        {
            parent.Controls.Add(new Label { Text = label, Location = new Point(3, y + 3), Size = new Size(LabelWidth - 6, 17) });
            field.Location = new Point(LabelWidth, y);
            // Fields 100 pixels wide or narrower, such as a default TextBox, are widened to 300;
            // wider ones keep their width.
            if (field.Width <= 100)
                field.Width = 300;
            parent.Controls.Add(field);
            // Example: a field 20 high placed at y = 3 leaves y at 29 for the next row.
            y += field.Height + 6;
            return field;
        }

        public static TextBox AddText(Control parent, string name, string label, ref int y)
        {
            return Add(parent, label, new TextBox { Name = name }, ref y);
        }

        /// <summary>
        /// An empty box reads as missing.
        /// </summary>
        public static string Value(TextBox box)
        {
            // Only an exact empty string counts; a box holding spaces is returned as it is.
            return box.Text == string.Empty ? null : box.Text;
        }
    }
}
