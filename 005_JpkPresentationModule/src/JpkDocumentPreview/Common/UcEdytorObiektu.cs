/*
 * Lists every simple value of an object tree as an editable row, and writes each confirmed edit
 * back to its object. DodajPozycje walks the public read/write properties by reflection and
 * recurses into class-typed values, building the path of each row as it goes. It fills two lists:
 * pozycje, one entry per row, and obiekty, one wrapper per object visited. The grid runs in
 * virtual mode, so it keeps no values of its own and asks the handlers for them by row index. Text
 * the user types is parsed by SprobujOdczytac twice: once to validate it and once before it is
 * written through the row's wrapper, which then raises WartoscZmieniona. Callers fill the lists
 * with UstawObiekt or DodajObiekt, each of which ends with Odswiez so the grid's row count stays
 * equal to pozycje.Count.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jpk.Forms.Common;

namespace Jpk.Presentation.Module.JpkDocumentPreview.Common
{
    /// <summary>
    /// Editor of the simple values of a part of a JPK file (header, subject, declaration): one row
    /// per value, parts inside it flattened under their path (e.g. "Naglowek.CelZlozenia.Value").
    /// Values go through a GridObjectWrapper per object, so an "...Specified" flag follows its value.
    /// </summary>
    public class UcEdytorObiektu : UserControl
    {
        /// <summary>
        /// One grid row, whose index in pozycje is its row index: the path shown in column 0, the
        /// wrapper that reads and writes the owning object, and the descriptor whose Nazwa names
        /// the property.
        /// </summary>
        private sealed class Pozycja
        {
            public string Sciezka;
            public GridObjectWrapper Obiekt;
            public WartoscDeskryptor Deskryptor;
        }

        private readonly DataGridView grid;
        /// <summary>
        /// Rows in display order; the grid's handlers index into this list directly.
        /// </summary>
        private readonly List<Pozycja> pozycje = new List<Pozycja>();
        /// <summary>
        /// One wrapper per object visited, including nested parts; DajOpakowanie searches this
        /// list.
        /// </summary>
        private readonly List<GridObjectWrapper> obiekty = new List<GridObjectWrapper>();

        public UcEdytorObiektu()
        {
            // In VirtualMode the grid asks for each value through CellValueNeeded and hands back
            // each edit through CellValuePushed, so RowCount must be kept in step with pozycje.
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Pole", ReadOnly = true, FillWeight = 40, SortMode = DataGridViewColumnSortMode.NotSortable });
            // Only this column is editable; the handlers act on column index 1 alone.
            grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Wartość", FillWeight = 60, SortMode = DataGridViewColumnSortMode.NotSortable });
            grid.CellValueNeeded += Grid_CellValueNeeded;
            grid.CellValuePushed += Grid_CellValuePushed;
            // CellValidating runs before CellValuePushed, so unparsable text is refused while the
            // cell is still in edit mode.
            grid.CellValidating += Grid_CellValidating;
            // Setting ThrowException to false means the grid's own formatting and parsing errors
            // are not rethrown.
            grid.DataError += (s, e) => { e.ThrowException = false; };
            Controls.Add(grid);
        }

        /// <summary>
        /// Raised after the user changed a value; the argument is the value's path.
        /// </summary>
        public event EventHandler<WartoscZmienionaEventArgs> WartoscZmieniona;

        /// <summary>
        /// Shows the simple values of the object and of the objects inside it.
        /// </summary>
        public void UstawObiekt(string nazwa, object obiekt, object daneDodatkowe)
        {
            // Both lists are cleared so rows and wrappers of a previously shown object do not
            // remain.
            pozycje.Clear();
            obiekty.Clear();
            DodajPozycje(nazwa, obiekt, daneDodatkowe);
            Odswiez();
        }

        /// <summary>
        /// Adds the values of one more object below those shown.
        /// </summary>
        public void DodajObiekt(string nazwa, object obiekt, object daneDodatkowe)
        {
            DodajPozycje(nazwa, obiekt, daneDodatkowe);
            Odswiez();
        }

        /// <summary>
        /// The wrapper through which the editor writes the given object; null when it shows no such object.
        /// </summary>
        public GridObjectWrapper DajOpakowanie(object obiekt)
        {
            // Matching is by reference, so a distinct but equal object gives null; if the same
            // object was added twice, the first wrapper is returned.
            return obiekty.FirstOrDefault(o => ReferenceEquals(o.Obiekt, obiekt));
        }

        public void Odswiez()
        {
            // Setting RowCount makes the grid request the values again; Invalidate repaints rows
            // even when the count is unchanged.
            grid.RowCount = pozycje.Count;
            grid.Invalidate();
        }

        public void ZatwierdzEdycje()
        {
            // EndEdit commits the text being typed through CellValidating and CellValuePushed, so
            // it reaches the object before the caller uses it.
            if (grid.IsCurrentCellInEditMode)
                grid.EndEdit();
        }

        public bool ReadOnly
        {
            // Makes every cell read-only; column 0 already is.
            get { return grid.ReadOnly; }
            set { grid.ReadOnly = value; }
        }

        private void DodajPozycje(string sciezka, object obiekt, object daneDodatkowe)
        {
            // A null object adds neither rows nor a wrapper, so an absent part simply does not
            // appear.
            if (obiekt == null)
                return;
            List<WartoscDeskryptor> deskryptory = new List<WartoscDeskryptor>();
            List<KeyValuePair<string, object>> czesci = new List<KeyValuePair<string, object>>();
            foreach (PropertyInfo wlasciwosc in obiekt.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Get-only, set-only and indexed properties are never listed.
                if (!wlasciwosc.CanRead || !wlasciwosc.CanWrite || wlasciwosc.GetIndexParameters().Length > 0)
                    continue;
                // "Specified" has 9 characters, so for example "DataSpecified" is hidden when a
                // "Data" property exists; a Specified property with no partner stays as a row.
                if (wlasciwosc.Name.EndsWith("Specified") && obiekt.GetType().GetProperty(wlasciwosc.Name.Substring(0, wlasciwosc.Name.Length - 9)) != null)
                    continue;
                Type typ = wlasciwosc.PropertyType;
                // Arrays (repeated elements) get no rows.
                if (typ.IsArray)
                    continue;
                // For an object-typed property, the type of its current value decides how it is
                // shown; a null value is skipped, so it gets no row until the object is shown
                // again.
                if (typ == typeof(object))
                {
                    object wartosc = wlasciwosc.GetValue(obiekt, null);
                    if (wartosc == null)
                        continue;
                    typ = wartosc.GetType();
                }
                // Class-typed values other than string count as parts. They are recursed into
                // after this object's own values, so an object's rows come before its parts' rows;
                // null parts are skipped.
                if (typ.IsClass && typ != typeof(string))
                {
                    object czesc = wlasciwosc.GetValue(obiekt, null);
                    if (czesc != null)
                        czesci.Add(new KeyValuePair<string, object>(wlasciwosc.Name, czesc));
                    continue;
                }
                // For a non-enum value type that is not already nullable, the edit type is wrapped
                // in Nullable (for example decimal becomes decimal?), so an emptied cell can mean
                // null; enums, strings and nullable types keep their type.
                deskryptory.Add(new WartoscDeskryptor
                {
                    Nazwa = wlasciwosc.Name,
                    Naglowek = wlasciwosc.Name,
                    CzyEdycja = true,
                    CzyDozwolonyNull = true,
                    TypDanychWartosci = typ,
                    TypDanychEdycji = typ.IsValueType && !typ.IsEnum && Nullable.GetUnderlyingType(typ) == null ? typeof(Nullable<>).MakeGenericType(typ) : typ,
                });
            }

            GridObjectWrapper opakowanie = new GridObjectWrapper(obiekt, deskryptory) { DaneDodatkowe = daneDodatkowe };
            obiekty.Add(opakowanie);
            foreach (WartoscDeskryptor deskryptor in deskryptory)
                pozycje.Add(new Pozycja { Sciezka = sciezka + "." + deskryptor.Nazwa, Obiekt = opakowanie, Deskryptor = deskryptor });
            // Recursion is depth first and extends the path by the property name, e.g. "Naglowek"
            // plus ".CelZlozenia"; every nested wrapper gets the same daneDodatkowe.
            foreach (KeyValuePair<string, object> czesc in czesci)
                DodajPozycje(sciezka + "." + czesc.Key, czesc.Value, daneDodatkowe);
        }

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // An index past the list gets no value.
            if (e.RowIndex >= pozycje.Count)
                return;
            Pozycja pozycja = pozycje[e.RowIndex];
            if (e.ColumnIndex == 0)
            {
                e.Value = pozycja.Sciezka;
                return;
            }
            object wartosc = pozycja.Obiekt.DajWartoscObowiazujaca(pozycja.Deskryptor.Nazwa);
            // A DateTime at midnight shows as a date only ("yyyy-MM-dd"), otherwise with hours,
            // minutes and seconds; a decimal uses N2 in the current culture, e.g. 1234.5 shows as
            // "1,234.50" under en-US; any other value is passed unchanged.
            e.Value = wartosc is DateTime ? ((DateTime)wartosc).ToString(((DateTime)wartosc).TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss")
                : wartosc is decimal ? ((decimal)wartosc).ToString("N2", CultureInfo.CurrentCulture)
                : wartosc;
        }

        private void Grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The grid also raises CellValidating when focus merely leaves a cell; the edit-mode
            // check limits parsing to text actually typed in column 1.
            if (e.ColumnIndex != 1 || e.RowIndex >= pozycje.Count || !grid.IsCurrentCellInEditMode)
                return;
            object wartosc;
            // A FormattedValue that is not a string becomes null, which SprobujOdczytac accepts as
            // an empty value.
            if (!SprobujOdczytac(e.FormattedValue as string, pozycje[e.RowIndex].Deskryptor, out wartosc))
            {
                MessageBox.Show(this, "Nieprawidłowa wartość: " + e.FormattedValue, pozycje[e.RowIndex].Sciezka, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Cancelling keeps the cell in edit mode so the text can be corrected.
                e.Cancel = true;
            }
        }

        private void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.ColumnIndex != 1 || e.RowIndex >= pozycje.Count)
                return;
            Pozycja pozycja = pozycje[e.RowIndex];
            object wartosc;
            // The pushed value is the typed text and is parsed again; if parsing fails, the object
            // is left as it was and no event is raised.
            if (!SprobujOdczytac(e.Value as string, pozycja.Deskryptor, out wartosc))
                return;
            pozycja.Obiekt.UstawWartoscWlasna(pozycja.Deskryptor.Nazwa, wartosc);
            // Repainting the row fetches the stored value again, so it shows in the formatted form
            // from Grid_CellValueNeeded.
            grid.InvalidateRow(e.RowIndex);
            // The handler is copied to a local so it cannot become null between the check and the
            // call.
            EventHandler<WartoscZmienionaEventArgs> handler = WartoscZmieniona;
            if (handler != null)
                handler(this, new WartoscZmienionaEventArgs(pozycja.Sciezka));
        }

        private static bool SprobujOdczytac(string tekst, WartoscDeskryptor deskryptor, out object wartosc)
        {
            // Parsing uses the underlying type of the edit type, e.g. decimal? is parsed as
            // decimal.
            Type typ = Nullable.GetUnderlyingType(deskryptor.TypDanychEdycji) ?? deskryptor.TypDanychEdycji;
            wartosc = null;
            // Blank or whitespace-only text counts as valid and gives null.
            if (string.IsNullOrWhiteSpace(tekst))
                return true;
            if (typ.IsEnum)
            {
                try
                {
                    // Enum members are matched by name after trimming, ignoring case; text that
                    // does not match fails.
                    wartosc = Enum.Parse(typ, tekst.Trim(), true);
                    return true;
                }
                catch (ArgumentException)
                {
                    return false;
                }
            }
            if (typ == typeof(bool))
            {
                // "1", "true" and "tak" give true; "0", "false" and "nie" give false; any other
                // text, e.g. "yes", sets false but returns false, so it is rejected.
                string t = tekst.Trim().ToLowerInvariant();
                wartosc = t == "1" || t == "true" || t == "tak";
                return wartosc.Equals(true) || t == "0" || t == "false" || t == "nie";
            }
            if (typ == typeof(decimal) || typ == typeof(int) || typ == typeof(DateTime) || typ == typeof(string))
                return UcDynamicGrid.SprobujOdczytac(tekst, deskryptor, out wartosc);
            try
            {
                // Any other type goes through Convert.ChangeType with the current culture; for a
                // long, for example, "99999999999999999999" overflows and fails.
                wartosc = Convert.ChangeType(tekst.Trim(), typ, CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is InvalidCastException)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Carries the changed value's path, the same text shown in the row's first column.
    /// </summary>
    public class WartoscZmienionaEventArgs : EventArgs
    {
        public WartoscZmienionaEventArgs(string sciezka)
        {
            this.Sciezka = sciezka;
        }

        public string Sciezka { get; private set; }
    }
}
