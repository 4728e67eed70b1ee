/*
 * Splits trimmed text lines into declarations. Each header line starts a new TaxDeclarationData,
 * and each following "name=value" line adds a field to it.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.Entities;

namespace eDeklaracje.Model
{
    /// <summary>
    /// Odczytuje deklaracje z wierszy pliku tekstowego. Każdą deklarację otwiera wiersz
    /// "[typ formularza]" albo "[typ formularza|nazwa własna]", a po nim następują wiersze
    /// "nazwa pola=wartość". Puste wiersze są pomijane.
    /// </summary>
    public class TaxDeclarationDataParser
    {
        public List<TaxDeclarationData> Parse(List<string> lines)
        {
            if (lines == null) throw new ArgumentNullException("lines");

            List<TaxDeclarationData> result = new List<TaxDeclarationData>();
            TaxDeclarationData current = null;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.Length == 0)
                    continue;

                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // The split is limited to two parts, so only the first '|' separates type from
                    // name. For example, "[TW-1|a|b]" gives type "TW-1" and name "a|b".
                    string[] header = line.Substring(1, line.Length - 2).Split(new[] { '|' }, 2);
                    current = new TaxDeclarationData();
                    current.TaxDeclarationType = header[0].Trim();
                    // Without a name, the declaration is named after its type.
                    current.CustomName = header.Length > 1 ? header[1].Trim() : current.TaxDeclarationType;
                    result.Add(current);
                    continue;
                }

                int separator = line.IndexOf('=');
                // A field line before any header, a line with no '=', or a line starting with '='
                // throws FormatException with the 1-based line number.
                if (current == null || separator <= 0)
                    throw new FormatException(string.Format("Wiersz {0} pliku nie jest nagłówkiem deklaracji ani polem: {1}", i + 1, line));
                // The value is everything after the first '=', so "a=b=c" gives field "a" the
                // value "b=c". A repeated field name overwrites the earlier value.
                current.TaxDeclarationFields[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
            }
            return result;
        }
    }
}
