/*
 * Converts between arrays of KolumnaSortowania and sort strings. DajSortStringBindingSource and
 * DajSortStringPrezentacja join each column with its direction into one string, taking the name
 * from Nazwa or WyswietlanaNazwa, and skip columns whose direction is None. The two parse methods
 * split a sort string on four separators and strip a direction suffix from each part. One applies
 * the result to existing columns, changing their directions and their order in place; the other
 * builds new columns. ZnajdzKolumne matches names without regard to case.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace Infra.Formy
{
    public class SortZlozonyNarzedzia
    {
        /// <summary>
        /// Each active column adds its Nazwa, a space and a direction string, with the separator
        /// between columns. The method returns null when the array is null or empty, or when no
        /// column has a direction.
        /// </summary>
        public static string DajSortStringBindingSource(KolumnaSortowania[] kolumny)
        {
            if (kolumny == null || kolumny.Length == 0)
                return null;

            StringBuilder builder = new StringBuilder();
            foreach (KolumnaSortowania column in kolumny)
            {
                if (column.KierunekSortowania == SortOrder.None)
                    continue;

                if (builder.Length > 0)
                    builder.Append(global::f.da(925932989));

                string direction = column.KierunekSortowania == SortOrder.Ascending
                    ? global::f.da(925932969)
                    : global::f.da(925932982);
                builder.Append(column.Nazwa).Append(' ').Append(direction);
            }

            return builder.Length > 0 ? builder.ToString() : null;
        }

        /// <summary>
        /// Joins the columns the same way, but uses WyswietlanaNazwa and other direction strings.
        /// When nothing is sorted it returns an empty string rather than null.
        /// </summary>
        public static string DajSortStringPrezentacja(KolumnaSortowania[] kolumny)
        {
            if (kolumny == null || kolumny.Length == 0)
                return string.Empty;

            StringBuilder builder = new StringBuilder();
            foreach (KolumnaSortowania column in kolumny)
            {
                if (column.KierunekSortowania == SortOrder.None)
                    continue;

                if (builder.Length > 0)
                    builder.Append(global::f.da(925932989));

                string direction = column.KierunekSortowania == SortOrder.Ascending
                    ? global::f.da(925932938)
                    : global::f.da(925932963);
                builder.Append(column.WyswietlanaNazwa).Append(' ').Append(direction);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Sets every column to None first, then applies the direction of each named part. It
        /// returns false if any name has no matching column, but the other parts are still applied.
        /// </summary>
        public static bool ZastosujSortowanieZSortStringBindingSource(string sortString, KolumnaSortowania[] kolumny)
        {
            // With no columns, only a null or empty sort string counts as success.
            if (kolumny == null || kolumny.Length == 0)
                return string.IsNullOrEmpty(sortString);

            foreach (KolumnaSortowania column in kolumny)
                column.KierunekSortowania = SortOrder.None;

            if (string.IsNullOrEmpty(sortString))
                return true;

            bool result = true;
            string[] parts = sortString.Split(
                new string[] { global::f.da(925932663), global::f.da(925932649), global::f.da(925932989), global::f.da(925932643) },
                StringSplitOptions.RemoveEmptyEntries);

            int lastIndex = -1;
            foreach (string part in parts)
            {
                string name;
                SortOrder order;
                // The part is upper-cased before the suffix test. A descending match drops the
                // last four characters and trims the rest.
                if (part.ToUpper().EndsWith(global::f.da(925932982)))
                {
                    order = SortOrder.Descending;
                    name = part.Substring(0, part.Length - 4).Trim();
                }
                else
                {
                    order = SortOrder.Ascending;
                    // An ascending suffix drops the last three characters, and the rest is
                    // trimmed. A part with neither suffix is treated as ascending and used whole,
                    // without trimming.
                    name = part.ToUpper().EndsWith(global::f.da(925932969))
                        ? part.Substring(0, part.Length - 3).Trim()
                        : part;
                }

                int index = ZnajdzKolumne(name, kolumny);
                if (index < 0)
                {
                    result = false;
                    continue;
                }

                KolumnaSortowania found = kolumny[index];
                found.KierunekSortowania = order;

                // Moves the found column to just after the columns already applied, so applied
                // columns follow the order of the string. For [A, B, C] and a string naming C then
                // A: C stays at index 2, then A at index 0 shifts B and C left, which gives [B, C,
                // A].
                if (index < lastIndex)
                {
                    for (int i = index; i < lastIndex; i++)
                        kolumny[i] = kolumny[i + 1];
                    kolumny[lastIndex] = found;
                }

                lastIndex = Math.Max(lastIndex, index);
            }

            return result;
        }

        public static KolumnaSortowania[] DajKolumnySortowaniaZSortStringa(string sortString)
        {
            List<KolumnaSortowania> columns = new List<KolumnaSortowania>();

            if (sortString != null)
            {
                string[] parts = sortString.Split(
                    new string[] { global::f.da(925932663), global::f.da(925932649), global::f.da(925932989), global::f.da(925932643) },
                    StringSplitOptions.RemoveEmptyEntries);

                foreach (string part in parts)
                {
                    string name;
                    SortOrder order;
                    if (part.ToUpper().EndsWith(global::f.da(925932982)))
                    {
                        order = SortOrder.Descending;
                        name = part.Substring(0, part.Length - 4).Trim();
                    }
                    else
                    {
                        order = SortOrder.Ascending;
                        name = part.ToUpper().EndsWith(global::f.da(925932969))
                            ? part.Substring(0, part.Length - 3).Trim()
                            : part;
                    }

                    // Each new column uses the parsed name as both its names. A null string yields
                    // an empty array.
                    columns.Add(new KolumnaSortowania { Nazwa = name, WyswietlanaNazwa = name, KierunekSortowania = order });
                }
            }

            return columns.ToArray();
        }

        public static int ZnajdzKolumne(string nazwaKolumny, KolumnaSortowania[] kolumny)
        {
            if (kolumny == null)
                return -1;

            for (int i = 0; i < kolumny.Length; i++)
            {
                // Compares through ToUpper, so case does not matter. The first match wins, and -1
                // means no match or a null array.
                if (kolumny[i].Nazwa.ToUpper() == nazwaKolumny.ToUpper())
                    return i;
            }

            return -1;
        }
    }
}
