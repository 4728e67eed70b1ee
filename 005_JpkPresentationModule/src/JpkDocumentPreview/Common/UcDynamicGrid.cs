/*
 * Shows and edits a GridData in a virtual-mode DataGridView. The grid keeps no values; it asks for
 * each cell through CellValueNeeded. Edits come back through CellValuePushed, which writes the
 * value into the row wrapper as the user's own value and runs the row's calculation. SetData must
 * come first, and until then the handlers, buttons and export do nothing. Adding and removing rows
 * goes through GridData, so the file's rows change with the grid, and each change raises an event
 * for the owning preview. SaveToExcel writes the same values as an XML spreadsheet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Jpk.Forms.Common;

namespace Jpk.Presentation.Module.JpkDocumentPreview.Common
{
    /// <summary>
    /// Grid of the rows of one JPK register: one column per value descriptor (header, tooltip,
    /// edit type, choice list), rows added and removed with the buttons above it. An edited value
    /// becomes the row's own value and the row is calculated again.
    /// </summary>
    public class UcDynamicGrid : UserControl
    {
        private readonly DataGridView grid;
        private readonly Button btnDodaj;
        private readonly Button btnUsun;
        /// <summary>
        /// Null until SetData; every handler checks for it and returns early.
        /// </summary>
        private GridData gridData;
        private VisibleColumnsEnum visibleColumns = VisibleColumnsEnum.All;
        /// <summary>
        /// While false, Odswiez leaves the row count and painting unchanged.
        /// </summary>
        private bool redraw = true;

        public UcDynamicGrid()
        {
            // In virtual mode RowCount only sets how many rows exist, and the values come from the
            // cell events below.
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                RowHeadersWidth = 24,
            };
            grid.CellValueNeeded += Grid_CellValueNeeded;
            grid.CellValuePushed += Grid_CellValuePushed;
            grid.CellValidating += Grid_CellValidating;
            // Display conversion errors, such as a list value missing from the combo list, are
            // dropped instead of thrown.
            grid.DataError += (s, e) => { e.ThrowException = false; };
            // Committing here raises CellValuePushed at once, so the row is recalculated as soon
            // as a box is ticked or a list item chosen.
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                // Check boxes and lists take the value at once, not when the cell is left.
                if (grid.IsCurrentCellDirty && !(grid.CurrentCell is DataGridViewTextBoxCell))
                    grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };

            btnDodaj = new Button { Text = "Dodaj wiersz", AutoSize = true };
            btnDodaj.Click += (s, e) => DodajWiersz();
            btnUsun = new Button { Text = "Usuń wiersz", AutoSize = true };
            btnUsun.Click += (s, e) => UsunWiersze();
            FlowLayoutPanel przyciski = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            przyciski.Controls.Add(btnDodaj);
            przyciski.Controls.Add(btnUsun);

            Controls.Add(grid);
            // The panel is added after the grid so the Top panel takes its strip before the Fill
            // grid takes the rest.
            Controls.Add(przyciski);
        }

        public event EventHandler ValueChanged;

        public event EventHandler AddClicked;

        public event EventHandler RemoveClicked;

        /// <summary>
        /// Shows each column's description as its header tooltip.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowDescription { get; set; }

        [DefaultValue(VisibleColumnsEnum.All)]
        public VisibleColumnsEnum VisibleColumns
        {
            get { return visibleColumns; }
            // Visibility is worked out again at once; before SetData this does nothing.
            set
            {
                visibleColumns = value;
                UstawWidoczneKolumny();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GridData GridData
        {
            get { return gridData; }
        }

        /// <summary>
        /// False while many rows are added from code; setting it back to true shows them all.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Redraw
        {
            get { return redraw; }
            // SuspendLayout and ResumeLayout are paired by toggling this property, and turning it
            // back on first catches up the row count.
            set
            {
                redraw = value;
                if (value)
                {
                    Odswiez();
                    grid.ResumeLayout();
                }
                else
                {
                    grid.SuspendLayout();
                }
            }
        }

        /// <summary>
        /// Columns are built before rows are counted, and visibility is set last because it needs
        /// the rows. ShowDescription must be set before this call, since tooltips are set only when
        /// columns are built.
        /// </summary>
        public void SetData(GridData data)
        {
            gridData = data;
            grid.Columns.Clear();
            foreach (WartoscDeskryptor deskryptor in data.Wlasciwosci)
                grid.Columns.Add(UtworzKolumne(deskryptor));
            Odswiez();
            UstawWidoczneKolumny();
        }

        /// <summary>
        /// Saves the rows as shown (visible columns, shown values) to an Excel workbook (XML
        /// spreadsheet) chosen by the user.
        /// </summary>
        public void SaveToExcel(string title)
        {
            // Without data no dialog is shown.
            if (gridData == null)
                return;
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Skoroszyt programu Excel (*.xml)|*.xml", FileName = title + ".xml", Title = title })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    ZapiszArkusz(dialog.FileName, title);
            }
        }

        /// <summary>
        /// Writes a header row of visible column headers, then one row per wrapper. It uses the
        /// wrapper values that hold, not the formatted cell text, so the column format does not
        /// apply.
        /// </summary>
        internal void ZapiszArkusz(string path, string title)
        {
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            List<DataGridViewColumn> kolumny = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true, Encoding = Encoding.UTF8 };
            using (XmlWriter writer = XmlWriter.Create(path, settings))
            {
                writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                writer.WriteStartElement("Workbook", ss);
                // Declares the ss prefix on the root, so the ss-qualified attributes below are
                // written with that prefix.
                writer.WriteAttributeString("xmlns", "ss", null, ss);
                writer.WriteStartElement("Worksheet", ss);
                // Worksheet names are limited to 31 characters, so a 40-character title keeps its
                // first 31.
                writer.WriteAttributeString("Name", ss, title.Length > 31 ? title.Substring(0, 31) : title);
                writer.WriteStartElement("Table", ss);
                writer.WriteStartElement("Row", ss);
                foreach (DataGridViewColumn kolumna in kolumny)
                    ZapiszKomorke(writer, ss, kolumna.HeaderText);
                writer.WriteEndElement();
                foreach (GridObjectWrapper wiersz in gridData.GetList())
                {
                    writer.WriteStartElement("Row", ss);
                    foreach (DataGridViewColumn kolumna in kolumny)
                        ZapiszKomorke(writer, ss, wiersz.DajWartoscObowiazujaca((string)kolumna.Tag));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }

        private static void ZapiszKomorke(XmlWriter writer, string ss, object wartosc)
        {
            writer.WriteStartElement("Cell", ss);
            writer.WriteStartElement("Data", ss);
            // Only these four numeric types are written as numbers. Any other value, for example a
            // bool, is written as a String from its ToString.
            bool liczba = wartosc is decimal || wartosc is int || wartosc is long || wartosc is double;
            writer.WriteAttributeString("Type", ss, liczba ? "Number" : "String");
            // The invariant culture keeps the point as decimal separator whatever the user's
            // culture: 1234.5m is written as "1234.5". Dates are written without a time.
            writer.WriteString(wartosc == null ? string.Empty
                : liczba ? Convert.ToString(wartosc, CultureInfo.InvariantCulture)
                : wartosc is DateTime ? ((DateTime)wartosc).ToString("yyyy-MM-dd")
                : wartosc.ToString());
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        private DataGridViewColumn UtworzKolumne(WartoscDeskryptor deskryptor)
        {
            DataGridViewColumn kolumna;
            WartoscWyliczana[] lista = deskryptor.ParametrEdytora as WartoscWyliczana[];
            // A combo column is used only when the editor type is "ComboBox" and its parameter is
            // a WartoscWyliczana array. Otherwise the column falls through to check box or text.
            if (deskryptor.WlasnyTypEdytora == "ComboBox" && lista != null)
            {
                // The cell stores the entry's Nazwa and shows its Opis.
                kolumna = new DataGridViewComboBoxColumn
                {
                    DataSource = lista,
                    ValueMember = "Nazwa",
                    DisplayMember = "Opis",
                    DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing,
                    FlatStyle = FlatStyle.Flat,
                };
            }
            else if (deskryptor.TypDanychEdycji == typeof(bool) || deskryptor.TypDanychEdycji == typeof(bool?))
            {
                kolumna = new DataGridViewCheckBoxColumn();
            }
            else
            {
                kolumna = new DataGridViewTextBoxColumn();
                kolumna.DefaultCellStyle.Format = deskryptor.FormatEdycji;
                Type typ = Nullable.GetUnderlyingType(deskryptor.TypDanychEdycji) ?? deskryptor.TypDanychEdycji;
                // Numeric columns, nullable or not, are right-aligned.
                if (typ == typeof(decimal) || typ == typeof(int))
                    kolumna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            kolumna.Name = deskryptor.Nazwa;
            // The Tag holds the descriptor name, and every cell and export lookup goes through it.
            kolumna.Tag = deskryptor.Nazwa;
            kolumna.HeaderText = deskryptor.Naglowek ?? deskryptor.Nazwa;
            kolumna.ToolTipText = ShowDescription ? deskryptor.Opis : null;
            kolumna.ReadOnly = !deskryptor.CzyEdycja;
            kolumna.SortMode = DataGridViewColumnSortMode.NotSortable;
            // Calculated columns get a light blue background.
            if (deskryptor.CzyObliczana)
                kolumna.DefaultCellStyle.BackColor = Color.FromArgb(240, 245, 255);
            return kolumna;
        }

        private WartoscDeskryptor Deskryptor(int kolumna)
        {
            string nazwa = (string)grid.Columns[kolumna].Tag;
            // Columns are built from Wlasciwosci, so a matching descriptor is always found for a
            // column made by SetData.
            return gridData.Wlasciwosci.First(d => d.Nazwa == nazwa);
        }

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // Rows past the end of the list, for example while RowCount is behind, are left blank.
            if (gridData == null || e.RowIndex >= gridData.GetList().Count)
                return;
            object wartosc = gridData.GetList()[e.RowIndex].DajWartoscObowiazujaca((string)grid.Columns[e.ColumnIndex].Tag);
            // Dates are shown as yyyy-MM-dd text. Check boxes get a real bool, with a null value
            // shown as unticked.
            if (wartosc is DateTime)
                wartosc = ((DateTime)wartosc).ToString("yyyy-MM-dd");
            else if (grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                wartosc = wartosc != null && Convert.ToBoolean(wartosc, CultureInfo.InvariantCulture);
            e.Value = wartosc;
        }

        private void Grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only text cells being edited are checked. Combo and check box values need no
            // parsing.
            if (gridData == null || !(grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn) || !grid.IsCurrentCellInEditMode)
                return;
            object wartosc;
            if (!SprobujOdczytac(e.FormattedValue as string, Deskryptor(e.ColumnIndex), out wartosc))
            {
                MessageBox.Show(this, "Nieprawidłowa wartość: " + e.FormattedValue, grid.Columns[e.ColumnIndex].HeaderText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Cancelling keeps the user in the cell with the text, so an unparsable value
                // never reaches CellValuePushed.
                e.Cancel = true;
            }
        }

        private void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (gridData == null || e.RowIndex >= gridData.GetList().Count)
                return;
            WartoscDeskryptor deskryptor = Deskryptor(e.ColumnIndex);
            object wartosc = e.Value;
            // The text is parsed again into the edit type. If parsing fails, nothing is written.
            if (wartosc is string && grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn && !SprobujOdczytac((string)wartosc, deskryptor, out wartosc))
                return;
            GridObjectWrapper wiersz = gridData.GetList()[e.RowIndex];
            // As an own value it is no longer overwritten by the row's calculated value, and the
            // calculation that follows may fill the row's other columns.
            wiersz.UstawWartoscWlasna(deskryptor.Nazwa, wartosc);
            if (gridData.Oblicz != null)
                gridData.Oblicz.Oblicz(wiersz);
            // Redrawing the whole row shows the recalculated cells, not only the edited one.
            grid.InvalidateRow(e.RowIndex);
            OnEvent(ValueChanged);
        }

        /// <summary>
        /// Text typed in a cell in the column's edit type; an empty text is no value.
        /// </summary>
        internal static bool SprobujOdczytac(string tekst, WartoscDeskryptor deskryptor, out object wartosc)
        {
            wartosc = null;
            // Blank text succeeds with a null value, which clears the property.
            if (string.IsNullOrWhiteSpace(tekst))
                return true;
            tekst = tekst.Trim();
            Type typ = Nullable.GetUnderlyingType(deskryptor.TypDanychEdycji) ?? deskryptor.TypDanychEdycji;
            if (typ == typeof(decimal))
            {
                decimal d;
                // Text the current culture rejects is tried again with commas turned to points
                // under the invariant culture. Example: "12,50" becomes "12.50", which gives
                // 12.50.
                bool ok = decimal.TryParse(tekst, NumberStyles.Number, CultureInfo.CurrentCulture, out d)
                    || decimal.TryParse(tekst.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out d);
                // On failure d is 0 and ok is false, so callers must check the result before using
                // the value.
                wartosc = d;
                return ok;
            }
            if (typ == typeof(int))
            {
                int i;
                // Whole numbers are parsed in the current culture only.
                bool ok = int.TryParse(tekst, NumberStyles.Integer, CultureInfo.CurrentCulture, out i);
                wartosc = i;
                return ok;
            }
            if (typ == typeof(DateTime))
            {
                DateTime data;
                bool ok = DateTime.TryParse(tekst, CultureInfo.CurrentCulture, DateTimeStyles.None, out data)
                    || DateTime.TryParse(tekst, CultureInfo.InvariantCulture, DateTimeStyles.None, out data);
                wartosc = data;
                return ok;
            }
            // For any other edit type the trimmed text is kept. UstawWartoscWlasna then converts
            // it to the edit type.
            wartosc = tekst;
            return true;
        }

        private void DodajWiersz()
        {
            if (gridData == null)
                return;
            GridObjectWrapper wiersz = gridData.AddNew();
            // The new row's calculated properties follow the calculation, which runs once before
            // the row is shown.
            wiersz.UstalPoczatkowyStanObliczenia();
            Odswiez();
            // Scrolls to the last row so the added row is in view.
            if (grid.RowCount > 0)
                grid.FirstDisplayedScrollingRowIndex = grid.RowCount - 1;
            OnEvent(AddClicked);
        }

        private void UsunWiersze()
        {
            if (gridData == null || grid.SelectedRows.Count == 0)
                return;
            // Wrappers are collected before any removal, because each removal shifts the indexes
            // of the rows after it.
            List<GridObjectWrapper> doUsuniecia = grid.SelectedRows.Cast<DataGridViewRow>()
                .Where(r => r.Index < gridData.GetList().Count).Select(r => gridData.GetList()[r.Index]).ToList();
            foreach (GridObjectWrapper wiersz in doUsuniecia)
                gridData.Remove(wiersz);
            Odswiez();
            OnEvent(RemoveClicked);
        }

        private void Odswiez()
        {
            if (!redraw)
                return;
            // Setting RowCount is what adds or drops virtual rows. Invalidate then repaints the
            // values.
            grid.RowCount = gridData == null ? 0 : gridData.GetList().Count;
            grid.Invalidate();
        }

        private void UstawWidoczneKolumny()
        {
            if (gridData == null)
                return;
            // In WithData mode a column shows only if some row has a value for it. When no column
            // has data, all columns stay visible.
            HashSet<string> zDanymi = visibleColumns == VisibleColumnsEnum.WithData ? gridData.WlasciwosciZDanymi() : null;
            foreach (DataGridViewColumn kolumna in grid.Columns)
                kolumna.Visible = zDanymi == null || zDanymi.Count == 0 || zDanymi.Contains((string)kolumna.Tag);
        }

        private void OnEvent(EventHandler handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
