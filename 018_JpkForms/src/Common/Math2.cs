using System;

namespace Jpk.Forms.Common
{
    /// <summary>
    /// Zaokrąglanie wartości, które mogą być puste.
    /// </summary>
    public static class Math2
    {
        /// <summary>
        /// Zaokrągla w sposób, gdzie 2.5 -> 3, a -2.5 -> -3; null daje null.
        /// </summary>
        public static decimal? Round(decimal? liczba, int miejscaPoPrzecinku)
        {
            if (liczba == null)
                return null;
            return Math.Round(liczba.Value, miejscaPoPrzecinku, MidpointRounding.AwayFromZero);
        }
    }
}
