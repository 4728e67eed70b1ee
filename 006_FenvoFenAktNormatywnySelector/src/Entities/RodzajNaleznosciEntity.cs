/*
 * Holds a code, a label and its RodzajKlasyfikacjiEntity, with FullText rendering "Value - Text".
 */
namespace FenvoFen.AktNormatywnySelector.Entities
{
    public class RodzajNaleznosciEntity
    {
        public string Value { get; set; }

        public string Text { get; set; }

        public RodzajKlasyfikacjiEntity RodzajKlasyfikacji { get; set; }

        public string FullText
        {
            get
            {
                return Value + " - " + Text;
            }
        }
    }
}
