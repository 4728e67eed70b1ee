/*
 * Drives an InfraFlexGrid inside a shown form in three tests, each binding a fresh two-row table
 * and checking the grid's own counters, cell editing and its veto, current record, filter row and
 * subtotal-aware sorting against the data source. The first test also feeds the grid's non-fixed
 * column names into a report column manager and renders the report to text and PDF.
 * Application.DoEvents after Show lets the grid lay out its bound rows before any assert reads
 * them.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Report;
using Infra.Formy;
using Xunit;

namespace eDeklaracje.Tests.Common
{
    /// <summary>
    /// Tests in the "WinForms" collection run one after another, so their forms and message pumping
    /// don't interleave.
    /// </summary>
    [Collection("WinForms")]
    public class InfraFlexGridTests
    {
        /// <summary>
        /// The tests change the rows they get (an edit, a filter, an added row), so each call
        /// builds a new table.
        /// </summary>
        private static DataTable Pozycje()
        {
            var table = new DataTable("Pozycje");
            table.Columns.Add("Nazwa", typeof(string));
            table.Columns.Add("Kwota", typeof(decimal));
            table.Rows.Add("Czynsz", 1200m);
            table.Rows.Add("Media", 310.5m);
            return table;
        }

        [Fact]
        public void GridShowsBoundRowsEditsAndValidatesCellsAndBuildsAReportFromItsColumns()
        {
            var table = Pozycje();
            using (var form = new Form())
            {
                var grid = new InfraFlexGrid { Dock = DockStyle.Fill };
                // Columns 1 and 2 carry the table's column names so binding fills them by name;
                // Nazwa's AllowEditing:False is what the later StartEditing check expects to fail.
                grid.ColumnInfo = "3,1,0,0,0,85,Columns:0{Width:20;AllowEditing:False;}\t1{Name:\"Nazwa\";Caption:\"Nazwa\";AllowEditing:False;}\t2{Name:\"Kwota\";Caption:\"Kwota\";}\t";
                grid.DataSource = new BindingSource(table, null);
                form.Controls.Add(grid);
                form.Show();
                Application.DoEvents();

                // Bound rows follow the fixed rows (header and the hidden filter row).
                Assert.Equal(grid.Rows.Fixed + 2, grid.Rows.Count);
                Assert.Equal("Czynsz", grid[grid.Rows.Fixed, "Nazwa"]);
                // Counts only data rows: the two table rows, not the fixed ones.
                Assert.Equal(2, grid._LiczbaRekordow);

                // A cell of an editable column takes a typed value into the data source.
                grid.AllowEditing = true;
                // The second data row is Media, so the edit below must land in table.Rows[1].
                int row = grid.Rows.Fixed + 1, kwota = grid.Cols["Kwota"].Index;
                Assert.True(grid.StartEditing(row, kwota));
                // Formatting with the current culture lets the grid parse the text back as 99.75
                // whatever the decimal separator.
                grid.Editor.Text = 99.75m.ToString(CultureInfo.CurrentCulture);
                Assert.True(grid.FinishEditing());
                Assert.Equal(99.75m, table.Rows[1]["Kwota"]);

                // A column that does not allow editing, and a cell vetoed by the validation event, stay closed.
                Assert.False(grid.StartEditing(row, grid.Cols["Nazwa"].Index));
                // Vetoes only the first data row, so the same column still opens on row, as the
                // next two asserts check.
                grid.TestujMozliwoscEdycjiDlaTabulacji += (s, e) => e.Cancel = e.Row == grid.Rows.Fixed;
                Assert.False(grid.StartEditing(grid.Rows.Fixed, kwota));
                Assert.True(grid.CzyKomorkeMoznaEdytowac(row, kwota));

                // The report column manager lays out one report column per grid column and fills them per record.
                var raport = new C1Report();
                raport.DataSource.Recordset = table;
                // The hidden field is the area the manager shares out among the report columns.
                var obszar = raport.Sections[SectionTypeEnum.Detail].Fields.Add(new Field { Name = "obszar", Width = 6000, Height = 300, Visible = false });
                var menedzer = new MenedzerKolumnRaportu(raport, SectionTypeEnum.Detail, obszar);
                menedzer.DodajKolumne(new KolumnaLP("Lp", menedzer));
                // Skipping the fixed column leaves Nazwa and Kwota; with Lp that makes the 3
                // columns asserted later.
                foreach (Column kolumna in grid.Cols)
                    if (kolumna.Index >= grid.Cols.Fixed)
                        menedzer.DodajKolumne(new KolumnaWyliczana(kolumna.Name, kolumna.Name) { Format = "0.00" });

                // RenderToFile needs the folder to exist; each run overwrites the same two files.
                string dir = Path.Combine(Path.GetTempPath(), "eDeklaracjeTests");
                Directory.CreateDirectory(dir);
                string txt = Path.Combine(dir, "raport.txt"), pdf = Path.Combine(dir, "raport.pdf");
                raport.RenderToFile(txt, FileFormatEnum.Text);
                raport.RenderToFile(pdf, FileFormatEnum.PDF);

                Assert.Equal(3, menedzer.LiczbaKolumn);
                Assert.True(menedzer[1].ObszarKolumny.Left > menedzer[0].ObszarKolumny.Left);
                // Lp numbers records 1 and 2, the "0.00" format gives 1200.00, and Media shows the
                // edited 99.75; swapping commas for dots keeps the check independent of culture.
                Assert.Equal(new[] { "1\tCzynsz\t1200.00", "2\tMedia\t99.75" },
                    File.ReadAllLines(txt).Select(l => l.Replace(',', '.')).ToArray());
                Assert.StartsWith("%PDF", File.ReadAllText(pdf));
            }
        }

        [Fact]
        public void GridBoundToAPlainDataTableGivesTheCurrentRecordAndFiltersItsView()
        {
            var table = Pozycje();
            using (var form = new Form())
            {
                var grid = new InfraFlexGrid { Dock = DockStyle.Fill, _PozwalajNaNiezaznaczoneWiersze = true };
                grid.ColumnInfo = "3,1,0,0,0,85,Columns:0{Width:20;}\t1{Name:\"Nazwa\";Caption:\"Nazwa\";}\t2{Name:\"Kwota\";Caption:\"Kwota\";}\t";
                // Bound straight to the DataTable, so the current record is the table's own
                // DataRow object, which Assert.Same relies on.
                grid.DataSource = table;
                form.Controls.Add(grid);
                form.Show();
                Application.DoEvents();

                grid.Row = grid.Rows.Fixed + 1;
                Assert.Same(table.Rows[1], grid._BiezacyRekord);
                // With the cursor on no data row there is no current record.
                grid.Row = -1;
                Assert.Null(grid._BiezacyRekord);

                // A value typed in the filter row narrows the table's view.
                grid._WidocznyWierszFiltra = true;
                // The filter row is the last fixed row; "Med" matches only Media, leaving one row
                // in the view.
                grid[grid.Rows.Fixed - 1, "Nazwa"] = "Med";
                grid.UpdateFilter();
                Assert.Equal(1, table.DefaultView.Count);
                Assert.Equal(1, grid._LiczbaRekordow);
            }
        }

        [Fact]
        public void SortingAGridWithSubtotalsKeepsItsRowsInTheirGroups()
        {
            var table = Pozycje();
            // A second Czynsz row gives that group two members, so sorting has rows to keep
            // together.
            table.Rows.Add("Czynsz", 50m);
            using (var form = new Form())
            {
                var grid = new InfraFlexGrid { Dock = DockStyle.Fill };
                grid.ColumnInfo = "3,1,0,0,0,85,Columns:0{Width:20;}\t1{Name:\"Nazwa\";Caption:\"Nazwa\";}\t2{Name:\"Kwota\";Caption:\"Kwota\";}\t";
                var source = new BindingSource(table, null);
                grid.DataSource = source;
                form.Controls.Add(grid);
                form.Show();
                Application.DoEvents();

                // The current row's fixed cell is empty.
                grid.Row = grid.Rows.Fixed;
                // Sums Kwota for each Nazwa group.
                grid.Subtotal(AggregateEnum.Sum, 0, grid.Cols["Nazwa"].Index, grid.Cols["Kwota"].Index);
                grid.Sort(SortFlags.Descending, grid.Cols["Kwota"].Index);
                // The grid puts the group column first, ascending, ahead of the requested
                // descending Kwota, so rows are ordered only within their groups.
                Assert.Equal("Nazwa ASC, Kwota DESC", source.Sort);
            }
        }
    }
}
