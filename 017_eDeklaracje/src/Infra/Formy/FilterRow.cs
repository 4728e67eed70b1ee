using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace Infra.Formy
{
    /// <summary>
    /// Wiersz filtra siatki: stały wiersz pod nagłówkiem, w którym wpisuje się wartości filtrowane
    /// w kolumnach. Wpisane wartości zawężają DataView lub BindingSource siatki, łącznie z filtrem
    /// pierwotnym (originalFilter).
    /// </summary>
    public class FilterRow
    {
        private readonly InfraFlexGrid grid;
        internal string originalFilter = "";

        /// <summary>
        /// Adds the filter row as the last fixed row of the grid, hidden until Visible is set.
        /// </summary>
        public FilterRow(InfraFlexGrid grid)
        {
            this.grid = grid;
            grid.Rows.Fixed = grid.Rows.Fixed + 1;
            RowNumber = grid.Rows.Fixed - 1;
            var row = grid.Rows[RowNumber];
            row.Style = grid.Styles["Filter"] ?? grid.Styles.Add("Filter");
            row.Visible = false;
            grid.AfterEdit += (s, e) => { if (e.Row == RowNumber) UpdateFilter(); };
            grid.Click += (s, e) =>
            {
                var hit = grid.HitTest();
                if (Visible && hit.Row == RowNumber && hit.Column >= grid.Cols.Fixed)
                    grid.StartEditing(hit.Row, hit.Column);
            };
        }

        /// <summary>
        /// Index of the filter row in the grid.
        /// </summary>
        public int RowNumber { get; private set; }

        public bool Visible
        {
            get { return grid.Rows[RowNumber].Visible; }
            set { grid.Rows[RowNumber].Visible = value; }
        }

        /// <summary>
        /// Empties every filter cell and puts the original filter back.
        /// </summary>
        public void Clear()
        {
            for (int c = 0; c < grid.Cols.Count; c++)
                grid[RowNumber, c] = null;
            UpdateFilter();
        }

        /// <summary>
        /// Applies the values typed in the filter row: text columns match a part of the text
        /// (LIKE '*value*'), other columns an equal value.
        /// </summary>
        public void UpdateFilter()
        {
            var warunki = new List<string>();
            if (!string.IsNullOrEmpty(originalFilter))
                warunki.Add("(" + originalFilter + ")");
            for (int c = grid.Cols.Fixed; c < grid.Cols.Count; c++)
            {
                var kolumna = grid.Cols[c];
                object wartosc = grid[RowNumber, c];
                string tekst = wartosc == null ? "" : Convert.ToString(wartosc, CultureInfo.CurrentCulture).Trim();
                if (tekst.Length == 0 || kolumna.Name.Length == 0 || kolumna.Name == grid.FiltrIgnorujKolumne)
                    continue;
                string pole = "[" + kolumna.Name.Replace("]", "\\]") + "]";
                Type typ = kolumna.DataType == null ? typeof(string) : (Nullable.GetUnderlyingType(kolumna.DataType) ?? kolumna.DataType);
                decimal liczba;
                DateTime data;
                if (typ == typeof(string) || typ == typeof(object))
                    warunki.Add(pole + " LIKE '*" + EscapeLike(tekst) + "*'");
                else if (typ == typeof(DateTime) && DateTime.TryParse(tekst, CultureInfo.CurrentCulture, DateTimeStyles.None, out data))
                    warunki.Add(pole + " = #" + data.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#");
                else if (typ != typeof(bool) && decimal.TryParse(tekst, NumberStyles.Number, CultureInfo.CurrentCulture, out liczba))
                    warunki.Add(pole + " = " + liczba.ToString(CultureInfo.InvariantCulture));
                else
                    warunki.Add("CONVERT(" + pole + ", 'System.String') LIKE '*" + EscapeLike(tekst) + "*'");
            }
            string filtr = string.Join(" AND ", warunki.ToArray());
            DataView widok = grid._DataView;
            if (widok != null)
                widok.RowFilter = filtr;
            else
            {
                var bs = grid.DataSource as BindingSource;
                if (bs != null && bs.SupportsFiltering)
                    bs.Filter = filtr;
            }
        }

        private static string EscapeLike(string tekst)
        {
            var sb = new System.Text.StringBuilder();
            foreach (char ch in tekst)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']') sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'') sb.Append("''");
                else sb.Append(ch);
            }
            return sb.ToString();
        }
    }
}
