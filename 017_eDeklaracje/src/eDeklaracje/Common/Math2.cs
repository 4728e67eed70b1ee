/*
 * Small numeric and date helpers: a nullable decimal rounding that rounds halves away from zero,
 * and Min/Max over DateTime values. The nullable Min and Max overloads take a
 * PorownywanieDatyNullEnum that decides whether a null input wins or is skipped, and the array
 * overloads apply that same pairwise rule from left to right.
 */
using System;

namespace eDeklaracje.Common
{

    public class Math2
    {
        /// <summary>
        /// Zaokrągla w sposób, gdzie 2.5 -> 3, a -2.5 -> -3
        /// </summary>
        /// <param name="liczba">Liczba do zaokroąglenia</param>
        /// <param name="miejscaPoPrzecinku">Ilość miejsc po przecinku</param>
        /// <returns>Zaokrąglona liczba</returns>
        public static decimal? Round(decimal? liczba, int miejscaPoPrzecinku)
        {
            // Starts as null so a null input comes back as null without calling Math.Round.
            decimal? wynik = null;
            if (liczba != null)
                wynik = Math.Round(liczba.Value, miejscaPoPrzecinku, MidpointRounding.AwayFromZero);
            return wynik;
        }


        #region DATE


        /// <summary>
        /// On a tie the second argument is returned; this is only visible when both values have the
        /// same Ticks but a different Kind, since comparison ignores Kind.
        /// </summary>
        public static DateTime Min(DateTime data1, DateTime data2)
        {
            if (data1 < data2)
            {
                return data1;
            }

            return data2;
        }

        /// <summary>
        /// Ties likewise return the second argument.
        /// </summary>
        public static DateTime Max(DateTime data1, DateTime data2)
        {
            if (data1 > data2)
            {
                return data1;
            }
            else
            {
                return data2;
            }
        }

        /// <summary>
        /// With Najmniejsza a null on either side makes the result null, so null acts as smaller
        /// than any date; with NullJesliWszystkieRowne nulls are skipped as described below. Any
        /// other enum value throws ArgumentException.
        /// </summary>
        public static DateTime? Min(DateTime? data1, DateTime? data2, PorownywanieDatyNullEnum jakPorownywac)
        {
            switch (jakPorownywac)
            {
                case PorownywanieDatyNullEnum.Najmniejsza:
                    if (data1 == null || data2 == null)
                    {
                        return null;
                    }
                    else
                    {
                        return Min(data1.Value, data2.Value);
                    }
                // wybieram NOT NULL, jak oba null to NULL
                case PorownywanieDatyNullEnum.NullJesliWszystkieRowne:
                    if (data1 == null && data2 == null)
                    {
                        return null;
                    }
                    else if (data1 == null && data2 != null)
                    {
                        return data2;
                    }
                    else if (data1 != null && data2 == null)
                    {
                        return data1;
                    }
                    else
                    {
                        return Min(data1.Value, data2.Value);
                    }
                default:
                    throw new ArgumentException("Niedopuszczalna wartosc parametru jakPorownywac: " + jakPorownywac.ToString());
            }
        }

        /// <summary>
        /// Applies the pairwise Min across the array starting from index 0. For {A, null, B} with B
        /// earlier than A, Najmniejsza gives null after the second element and keeps it, while
        /// NullJesliWszystkieRowne gives B. A one-element array returns that element unchanged,
        /// even when it is null.
        /// </summary>
        public static DateTime? Min(DateTime?[] daty, PorownywanieDatyNullEnum jakPorownywac)
        {
            if (daty == null || daty.Length == 0)
            {
                return null;
            }
            else
            {
                DateTime? wynik = daty[0];
                for (int i = 1; i < daty.Length; i++)
                {
                    wynik = Min(wynik, daty[i], jakPorownywac);
                }
                return wynik;
            }
        }

        /// <summary>
        /// Here the modes map the other way round from Min: under NullJesliWszystkieRowne any null
        /// makes the result null, while under Najmniejsza nulls are skipped and the later of the
        /// non-null dates is returned.
        /// </summary>
        public static DateTime? Max(DateTime? data1, DateTime? data2, PorownywanieDatyNullEnum jakPorownywac)
        {
            switch (jakPorownywac)
            {
                case PorownywanieDatyNullEnum.NullJesliWszystkieRowne:
                    if (data1 == null || data2 == null)
                    {
                        return null;
                    }
                    else
                    {
                        return Max(data1.Value, data2.Value);
                    }
                // wybieram NOT NULL, jak oba null to NULL
                case PorownywanieDatyNullEnum.Najmniejsza:
                    if (data1 == null && data2 == null)
                    {
                        return null;
                    }
                    else if (data1 == null && data2 != null)
                    {
                        return data2;
                    }
                    else if (data1 != null && data2 == null)
                    {
                        return data1;
                    }
                    else
                    {
                        return Max(data1.Value, data2.Value);
                    }
                default:
                    throw new ArgumentException("Niedopuszczalna wartosc parametru jakPorownywac: " + jakPorownywac.ToString());
            }
        }

        /// <summary>
        /// Same left-to-right pass as the array Min, using the pairwise Max rules above; null or
        /// empty input gives null.
        /// </summary>
        public static DateTime? Max(DateTime?[] daty, PorownywanieDatyNullEnum jakPorownywac)
        {
            if (daty == null || daty.Length == 0)
            {
                return null;
            }
            else
            {
                DateTime? wynik = daty[0];
                for (int i = 1; i < daty.Length; i++)
                {
                    wynik = Max(wynik, daty[i], jakPorownywac);
                }
                return wynik;
            }
        }
        #endregion
    }
}
