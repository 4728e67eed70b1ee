/*
 * Supplies the module's images as static properties, and each read creates a fresh blank 16x16
 * bitmap.
 */
using System.Drawing;

namespace Calrivio.Presentation.Module.Properties
{
    /// <summary>
    /// Obrazki modułu. Oryginalnych obrazków brak: każdy jest pustym (przezroczystym) obrazkiem 16x16.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// A new Bitmap is created on each call, so every caller gets its own instance and can
        /// dispose it without affecting the others.
        /// </summary>
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap DodajSprawe { get { return Blank(); } }
        internal static Bitmap EdycjaSprawy { get { return Blank(); } }
        internal static Bitmap Usun { get { return Blank(); } }
        internal static Bitmap WarningHS { get { return Blank(); } }
        internal static Bitmap epDrukuj { get { return Blank(); } }
        internal static Bitmap epImport { get { return Blank(); } }
        internal static Bitmap epPodpisane16_3 { get { return Blank(); } }
        internal static Bitmap epPokazDeklaracje { get { return Blank(); } }
        internal static Bitmap excel { get { return Blank(); } }
    }
}
