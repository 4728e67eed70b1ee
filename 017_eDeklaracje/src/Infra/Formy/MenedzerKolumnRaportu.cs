/*
 * Lays out a list of report columns side by side inside one field area of a report section and
 * fills them with row data while the report renders. Widths come from a throwaway TableLayoutPanel
 * that applies each visible column's ColumnStyle to the area width, leaving one unit between
 * neighbouring columns. The constructor hooks StartReport, StartSection and EndSection.
 * StartReport resets the row index and, in automatic mode, positions the columns. StartSection of
 * the configured section fills the values, taking the current record from the data source's
 * IListSource for Detail sections, and EndSection of a Detail section advances the row index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using C1.Win.C1Report;
using System.Windows.Forms;
using System.Drawing;

namespace Infra.Formy
{
    public class MenedzerKolumnRaportu
    {
        private C1Report raport;
        private Field obszarWydruku;
        private SectionTypeEnum sekcjaRaportu;
        private bool automatycznieWypelniaj;
        /// <summary>
        /// Zero-based position of the detail row being rendered. It is reset on StartReport, read
        /// in StartSection and advanced in EndSection, so it matches the record index in the data
        /// source list.
        /// </summary>
        private int indexWiersza;
        /// <summary>
        /// Columns in left-to-right order. Hidden ones stay in the list but get no width or
        /// position.
        /// </summary>
        private List<KolumnaRaportu> kolumny = new List<KolumnaRaportu>();

        public MenedzerKolumnRaportu(Field obszarWydruku) : this(obszarWydruku, true)
        {
        }

        /// <summary>
        /// Takes the report and section type from the area field itself, so the area must already
        /// belong to a report.
        /// </summary>
        public MenedzerKolumnRaportu(Field obszarWydruku, bool automatycznieWypelniaj)
            : this(obszarWydruku.ParentReport, obszarWydruku.Section, obszarWydruku, automatycznieWypelniaj)
        {
        }

        public MenedzerKolumnRaportu(C1Report raport, SectionTypeEnum sekcjaRaportu, Field obszarWydruku)
            : this(raport, sekcjaRaportu, obszarWydruku, true)
        {
        }

        /// <summary>
        /// The handlers are attached here and never detached, so the manager acts on every run of
        /// the report.
        /// </summary>
        public MenedzerKolumnRaportu(C1Report raport, SectionTypeEnum sekcjaRaportu, Field obszarWydruku, bool automatycznieWypelniaj)
        {
            this.raport = raport;
            this.sekcjaRaportu = sekcjaRaportu;
            this.obszarWydruku = obszarWydruku;
            this.automatycznieWypelniaj = automatycznieWypelniaj;
            this.raport.StartReport += raport_StartReport;
            this.raport.StartSection += new ReportEventHandler(raport_StartSection);
            this.raport.EndSection += new ReportEventHandler(raport_EndSection);
        }

        public IEnumerable<KolumnaRaportu> Kolumny
        {
            get
            {
                return kolumny;
            }
        }

        public KolumnaRaportu this[int indexKolumny]
        {
            get
            {
                return kolumny[indexKolumny];
            }
        }

        public int LiczbaKolumn
        {
            get
            {
                return kolumny.Count();
            }
        }

        public SectionTypeEnum SekcjaRaportu
        {
            get
            {
                return sekcjaRaportu;
            }
        }

        /// <summary>
        /// Row height, top and left follow the area field and fall back to 0 when there is no area.
        /// </summary>
        public double WysokoscWiersza
        {
            get
            {
                if (obszarWydruku == null)
                {
                    return 0;
                }
                else
                {
                    return obszarWydruku.Height;
                }
            }
        }

        /// <summary>
        /// Falls back to 1, not 0, when there is no area.
        /// </summary>
        public double SzerokoscObszaru
        {
            get
            {
                if (obszarWydruku == null)
                {
                    return 1;
                }
                else
                {
                    return obszarWydruku.Width;
                }
            }
        }

        /// <summary>
        /// Adds one separator unit per visible column to the computed widths. For example, widths
        /// 100 and 200 give 302, which is how far PrzygotujKolumny advances from the area's left
        /// edge.
        /// </summary>
        public int SzerokoscObszaruObliczonaZKolumn
        {
            get
            {
                int[] szerokosci = WyznaczSzerokoscKolumn();
                int szerokosc = szerokosci.Sum() + szerokosci.Length;
                return szerokosc; 
            }
        }

        public double PozycjaOdGoryObszaru
        {
            get
            {
                if (obszarWydruku == null)
                {
                    return 0;
                }
                else
                {
                    return obszarWydruku.Top;
                }
            }
        }

        public double PozycjaOdLewejObszaru
        {
            get
            {
                if (obszarWydruku == null)
                {
                    return 0;
                }
                else
                {
                    return obszarWydruku.Left;
                }
            }
        }

        public C1Report Raport
        {
            get
            {
                return raport;
            }
        }

        /// <summary>
        /// The column attaches itself to the report section before it is listed. List order decides
        /// horizontal order.
        /// </summary>
        public void DodajKolumne(KolumnaRaportu kolumna)
        {
            kolumna.INT_DodajDoRaportu(this.raport, this.sekcjaRaportu);
            kolumny.Add(kolumna);
        }

        public void PrzygotujKolumny()
        {
            // The width array holds only visible columns, so indeks advances only for visible ones
            // to stay aligned with it.
            int[] szerokosci = WyznaczSzerokoscKolumn();
            int indeks = 0;

            double poz = PozycjaOdLewejObszaru;
            foreach (KolumnaRaportu kol in this.kolumny)
            {
                if (kol.Widoczna)
                {
                    int szerokosc = szerokosci[indeks];

                    kol.INT_UstawPolozenie(poz, szerokosc, PozycjaOdGoryObszaru, WysokoscWiersza);
                    // With a left edge of 0 and widths 100 and 200, the first column gets Left 0
                    // and the second gets Left 101.
                    poz = poz + szerokosc + 1; //natepna o szerokosc poprzedniej + 1 stala szerokosc oddzielajaca
                    indeks++;
                }
            }
        }

        /// <summary>
        /// Visible columns are shown and filled from the given record, which is null for non-Detail
        /// sections. Hidden columns are hidden so their fields do not print.
        /// </summary>
        public void WypelnijWartosci(object zrodloDanych)
        {
            foreach (KolumnaRaportu kol in this.kolumny)
            {
                if (kol.Widoczna)
                {
                    kol.INT_PokazKolumne();
                    kol.WypelnijWartosc(zrodloDanych);
                }
                else
                {
                    kol.INT_UkryjKolumne();
                }
            }
        }

        public int BiezacyIndexWiersza
        {
            get { return indexWiersza; }
        }

        public object BiezaceDaneWiersza
        {
            get
            {
                return DajDaneDlaWiersza(BiezacyIndexWiersza);
            }
        }

        /// <summary>
        /// Returns null when the recordset is not an IListSource or reading the list fails, for
        /// example when index is past the end, because any exception is swallowed.
        /// </summary>
        public object DajDaneDlaWiersza(int index)
        {
            object rekord = null;
            IListSource ildr = raport.DataSource.Recordset as IListSource;
            if (ildr != null)
            {
                try
                {
                    rekord = ildr.GetList()[index];
                }
                catch 
                {
                }
            }
            return rekord;
        }

        public int LiczbaWszystkichWierszy
        {
            get
            {
                // -1 means the count could not be read, either because the recordset is not an
                // IListSource or because the list threw.
                int liczba = -1;
                IListSource ildr = raport.DataSource.Recordset as IListSource;
                if (ildr != null)
                {
                    try
                    {
                        liczba = ildr.GetList().Count;
                    }
                    catch
                    {
                        //nie mozemy odczytac liczby wszystkich wierszy
                    }
                }
                return liczba;
            }
        }

        /// <summary>
        /// Copies each column's size type and width by position, hidden columns included. Both
        /// managers must hold the same number of columns, or ArgumentException is thrown before
        /// anything changes.
        /// </summary>
        public void SynchronizujKolumnyWgManagera(MenedzerKolumnRaportu menZrodlo)
        {
            if (this.LiczbaKolumn != menZrodlo.LiczbaKolumn) throw new ArgumentException("Niezgodna liczba kolumn");
            for (int i = 0; i < this.LiczbaKolumn; i++)
            {
                KolumnaRaportu destKol = this.kolumny[i];
                KolumnaRaportu zrodloKol = menZrodlo.kolumny[i];

                destKol.StylKolumny.SizeType = zrodloKol.StylKolumny.SizeType;
                destKol.StylKolumny.Width = zrodloKol.StylKolumny.Width;
            }
        }

        //zwraca szerokosci widocznych kolumn (bez rozdzielaczy)
        private int[] WyznaczSzerokoscKolumn()
        {
            // Stays empty when no column is visible, so callers get a zero-length array.
            int[] sizes = new int[0];
            int widocznychKolumn = 0;
            foreach (KolumnaRaportu kol in this.kolumny)
            {
                if (kol.Widoczna)
                {
                    widocznychKolumn++;
                }
            }
            if (widocznychKolumn > 0)
            {
                TableLayoutPanel layoutPanel1 = new TableLayoutPanel();
                //kolumny rozdzielamy o 1 punkt każda
                //rozplanowujemy pola tak jakby miały 1pkt wiec tworzymy szerokosc raportu bez rozdzielaczy
                layoutPanel1.Width = (int) (obszarWydruku.Width - widocznychKolumn); 
                layoutPanel1.RowStyles.Clear();
                layoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
                layoutPanel1.ColumnStyles.Clear();

                int nr = 0;
                //dodajemy tyle kolumn ile potrzeba (rozmiary zgodnie z konfiguracja obszaru)
                foreach (KolumnaRaportu kol in this.kolumny)
                {
                    if (kol.Widoczna)
                    {
                        // The column's own ColumnStyle object is added, so Absolute, Percent and
                        // AutoSize settings are resolved as configured. For example, in a 500-wide
                        // area with two visible columns the panel is 498 wide, and an Absolute 100
                        // column beside a Percent 100 column comes out at about 100 and 398.
                        layoutPanel1.ColumnStyles.Add(kol.StylKolumny);

                        // A zero-size panel with no margin gives each column a cell without adding
                        // any content width.
                        Panel tempPanel = new Panel();
                        tempPanel.Size = new System.Drawing.Size(0, 0);
                        tempPanel.Margin = new System.Windows.Forms.Padding(0);

                        layoutPanel1.Controls.Add(tempPanel, nr, 0);
                        nr++;
                    }
                }
                //trzeba ustawic 1 kolumne resztowa poczatkowa szerokoscia 0 zeby pozostale dopasowaly sie do wymuszonych wszerz szerokosc (jesli sa tylko automatycznymi to nie ma problemu)
                //ale jesli nie ma kolumn resztowych to zostanie ustawiona na wartosc wieksza niz ustalona
                layoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                Panel tempEmptyPanel = new Panel();
                tempEmptyPanel.Size = new System.Drawing.Size(0, 0);
                tempEmptyPanel.Margin = new System.Windows.Forms.Padding(0);
                layoutPanel1.Controls.Add(tempEmptyPanel, layoutPanel1.ColumnStyles.Count - 1, 0);

                //wyniki layoutu
                int[] temp = layoutPanel1.GetColumnWidths();
                // The last width belongs to the trailing AutoSize column and is dropped.
                sizes = new int[temp.Length - 1];
                Array.Copy(temp, sizes, sizes.Length);

                //sprzatanie
                layoutPanel1.Controls.Clear();
                // Removing the styles detaches each column's ColumnStyle object from this panel
                // before the next call adds it to a new one.
                layoutPanel1.ColumnStyles.Clear();
                layoutPanel1.Dispose();
                layoutPanel1 = null;
            }
            return sizes;
        }

        /// <summary>
        /// Runs at each report start. The row counter restarts at 0 and, in automatic mode, the
        /// columns are repositioned, which picks up any change to visibility or styles since the
        /// last run.
        /// </summary>
        private void raport_StartReport(object sender, EventArgs e)
        {
            this.indexWiersza = 0;
            if (this.automatycznieWypelniaj)
            {
                this.PrzygotujKolumny();
            }
        }

        private void raport_StartSection(object sender, ReportEventArgs e)
        {
            if (e.Section == sekcjaRaportu)
            {
                object wiersz = null;
                // Only Detail sections have a current record. For other section types the columns
                // are filled with null.
                if (sekcjaRaportu == SectionTypeEnum.Detail)
                {
                    wiersz = BiezaceDaneWiersza;
                }
                if (this.automatycznieWypelniaj)
                {
                    this.WypelnijWartosci(wiersz);
                }
            }
        }

	    private void raport_EndSection(object sender, ReportEventArgs e)
        {
            // Counts only Detail sections of the configured type, so the index advances once per
            // rendered record, after StartSection has read it.
            if (e.Section == sekcjaRaportu && e.Section == SectionTypeEnum.Detail)
            {
                this.indexWiersza++;
            }
        }
    }
}
