/*
 * Formats an address as separator-joined text: postal code with post town first, then locality
 * with street and house and flat numbers, then a country only for a non-PL country code. The
 * shorter DajAdres overload passes Environment.NewLine as the separator to the longer one.
 */
using System;
using System.Linq;
using System.Text;

namespace Jpk.Presentation.Module.JpkDocumentPreview.Common
{
    public class AdresHelper
    {
        public static string DajAdres(string miejscowosc, string poczta, string kodPocztowy, string ulica, string nrDomu, string nrLokalu, string kodKraju, string naKraju)
        {
            return DajAdres(miejscowosc, poczta, kodPocztowy, ulica, nrDomu, nrLokalu, kodKraju, naKraju, Environment.NewLine);
        }

        public static string DajAdres(string miejscowosc, string poczta, string kodPocztowy, string ulica, string nrDomu, string nrLokalu, string kodKraju, string naKraju, string separator)
        {
            // Missing locality and post town fill in from each other, so a single given name can
            // appear in both parts unless the street rule below drops it.
            if (miejscowosc.IsNullOrWhiteSpace())
            {
                miejscowosc = poczta;
            }
            if (poczta.IsNullOrWhiteSpace())
            {
                poczta = miejscowosc;
            }

            StringBuilder miejscowoscPocztaBuilder = new StringBuilder();
            if (!kodPocztowy.IsNullOrWhiteSpace())
            {
                miejscowoscPocztaBuilder.Append(kodPocztowy);
            }
            if (!poczta.IsNullOrWhiteSpace())
            {
                if (miejscowoscPocztaBuilder.Length > 0)
                {
                    miejscowoscPocztaBuilder.Append(" ");
                }
                miejscowoscPocztaBuilder.Append(poczta);
            }

            StringBuilder ulicaNrDomuNrLokaluBuilder = new StringBuilder();

            if (!miejscowosc.IsNullOrWhiteSpace())
            {
                // Locality is left out when it equals the post town (case-insensitive, current
                // culture) and a street is given. For example, code 00-001, town Kraków, locality
                // Kraków, street Długa and house 5 give "00-001 Kraków" and "Długa 5"; without the
                // street the second part is "Kraków 5".
                if (!(string.Equals(miejscowosc, poczta, StringComparison.CurrentCultureIgnoreCase) && !ulica.IsNullOrWhiteSpace()))
                {
                    ulicaNrDomuNrLokaluBuilder.Append(miejscowosc);
                }
            }

            // A street equal to the locality is skipped so the name is not repeated.
            if (!ulica.IsNullOrWhiteSpace() && !string.Equals(ulica, miejscowosc, StringComparison.CurrentCultureIgnoreCase))
            {
                if (ulicaNrDomuNrLokaluBuilder.Length > 0)
                {
                    ulicaNrDomuNrLokaluBuilder.Append(", ");
                }
                ulicaNrDomuNrLokaluBuilder.Append(ulica);
            }
            if (!nrDomu.IsNullOrWhiteSpace())
            {
                if (ulicaNrDomuNrLokaluBuilder.Length > 0)
                {
                    ulicaNrDomuNrLokaluBuilder.Append(" ");
                }
                ulicaNrDomuNrLokaluBuilder.Append(nrDomu);
                // A flat number is written only after a house number, as in 12/3; without a house
                // number it is dropped.
                if (!nrLokalu.IsNullOrWhiteSpace())
                {
                    ulicaNrDomuNrLokaluBuilder.Append("/").Append(nrLokalu);
                }
            }
            

            StringBuilder krajBuilder = new StringBuilder();
            // A country appears only for a non-blank code other than PL, and its name is preferred
            // over the code.
            if (!kodKraju.IsNullOrWhiteSpace() && !string.Equals(kodKraju, "PL", StringComparison.CurrentCultureIgnoreCase))
            {
                if (!naKraju.IsNullOrWhiteSpace())
                {
                    krajBuilder.Append(naKraju);
                }
                else
                {
                    krajBuilder.Append(kodKraju);
                }
            }

            // Both address parts are joined even when empty, so the result can start or end with a
            // bare separator.
            if(krajBuilder.Length == 0)
                return string.Join(separator, new[] { miejscowoscPocztaBuilder.ToString(), ulicaNrDomuNrLokaluBuilder.ToString() });

            return string.Join(separator, new [] { miejscowoscPocztaBuilder.ToString(), ulicaNrDomuNrLokaluBuilder.ToString(), krajBuilder.ToString() });
        }
    }
}
