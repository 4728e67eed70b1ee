/*
 * Pairs a Value code with a Text label, and FullText joins them as "Value - Text" for display.
 */
namespace FenvoFen.AktNormatywnySelector.Entities
{
    public class RodzajKlasyfikacjiEntity
    {
        public string Value { get; set; }

        public string Text { get; set; }

        public string FullText
        {
            get
            {
                return Value + " - " + Text;
            }
        }
    }
}
