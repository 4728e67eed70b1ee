/*
 * Shows an array of KolumnaSortowania in a C1FlexGrid and lets the user cycle each entry's sort
 * direction and change the order of the entries. The array is bound to the grid through
 * kolumnaSortowaniaBindingSource from Load onward; before Load, setting _Kolumny only stores it.
 * Direction changes come from clicks on the arrow area or the space key and raise
 * _ZmianaSortowania directly. Moves come from the side buttons or Shift+Up/Down, swap elements of
 * the same array in place, and raise the event only when the SortZlozonyNarzedzia sort string
 * differs before and after. Owner drawing picks each row's arrow or fade mark from its direction
 * and from hover state kept in Row.UserData.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Imaging;





namespace Infra.Formy.SortZlozonyCtrl
{
    /// <summary>
    /// Kontrolka do prezentacji kolumn dla sortowania złożonego
    /// </summary>
    public partial class UCGridSortZlozony : UserControl
    {
        /// <summary>
        /// Pusta bitmapa maskująca
        /// </summary>
        private Bitmap _BitmapaZnakZanikaniaAsc;

        /// <summary>
        /// Bitmapa strzałki w górę
        /// </summary>
        private Bitmap _BitmapaAsc;

        /// <summary>
        /// Bitmapa strzałki w dół
        /// </summary>
        private Bitmap _BitmapaDesc;

        /// <summary>
        /// Bitmapa znaczka zanikania
        /// </summary>
        private Bitmap _BitmapaZnakZanikania;

        /// <summary>
        /// Styl dla pierwszej kolumny
        /// </summary>
        private CellStyle _StylPierwszyKolumny;

        /// <summary>
        /// Czy wypełniliśmy już siatkę kolumnami
        /// </summary>
        private bool _wypelniliscieGridKolumnami;

        /// <summary>
        /// Backing array for _Kolumny; it is the object handed to the binding source, and the move
        /// handlers reorder it in place by swapping elements.
        /// </summary>
        private KolumnaSortowania[] _kolumny;

        /// <summary>
        /// Czy pokazać przyciski do zmiany kolejności
        /// </summary>
        private Boolean _pozwolNaZmianeKolejnosci = true;

        /// <summary>
        /// Wspolczynnik skalowania
        /// </summary>
        private SizeF _współczynnikSkalowania = SizeF.Empty;

        /// <summary>
        /// Pobiera lub ustawia kolumny wyswietlane na siatce.
        /// </summary>
        [DefaultValue(null)]
        [Description("Pobiera lub ustawia kolumny wyswietlane na siatce.")]
        [Category("INFRA")]
        public KolumnaSortowania[] _Kolumny
        {
            get { return _kolumny; }
            set
            {
                // Before Load has set _wypelniliscieGridKolumnami, only the reference is stored;
                // SortZlozonyUC_Load binds it later, and after that every assignment rebinds the
                // grid at once.
                _kolumny = value;
                if (_wypelniliscieGridKolumnami) UstawKolumnyWSiatce();
            }
        }


        /// <summary>
        /// Pobiera string sortowania do użycia z BindingSource
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string _SortStringDoBindingSource
        {
            // Computed on every read from the current array, so it reflects moves and direction
            // changes with no caching.
            get { return SortZlozonyNarzedzia.DajSortStringBindingSource(_kolumny); }
        }

        /// <summary>
        /// Pobiera string prezentujący kolejne kolumny sortowania
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string _SortStringDoPrezentacji
        {
            get { return SortZlozonyNarzedzia.DajSortStringPrezentacja(_kolumny); }
        }

        /// <summary>
        /// Pobiera lub ustawia czy użytkownik może zmienić kolejność kolumn do sortowania.
        /// </summary>
        [Description("Pobiera lub ustawia czy użytkownik może zmienić kolejność kolumn do sortowania.")]
        [DefaultValue(true)]
        [Category("INFRA")]
        public Boolean _PozwolNaZmianeKolejnosci
        {
            get { return _pozwolNaZmianeKolejnosci; }
            set
            {
                _pozwolNaZmianeKolejnosci = value;
                // The flag also hides and disables the panel that holds both move buttons.
                tableLayoutPanel1.Visible = value;
                tableLayoutPanel1.Enabled = value;
            }
        }

        /// <summary>
        /// Zdarzenie zachodzi, gdy sortowanie zostało zmienione.
        /// </summary>
        [Description("Zdarzenie zachodzi, gdy sortowanie zostało zmienione.")]
        [Category("INFRA")]
        public event EventHandler _ZmianaSortowania;

        /// <summary>
        /// Pobiera współczynnik skalowania
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public SizeF WspolczynnikSkalowania
        {
            // Holds the first factor passed to ScaleControl and stays SizeF.Empty until then; the
            // hit-test width in the click and mouse-move handlers is multiplied by its Width.
            get { return _współczynnikSkalowania; }
        }

        /// <summary>
        /// Pobiera lub ustawia wartość czy odświeżać widok komponentu podczas modyfikacji
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Redraw
        {
            // Passes straight through to the grid, so callers can suspend painting around batches
            // of changes.
            get { return c1FlexGrid1.Redraw; }
            set { c1FlexGrid1.Redraw = value; }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public UCGridSortZlozony()
        {
            InitializeComponent();
            _BitmapaAsc = Properties.Resources.GridGoraFragment;
            _BitmapaDesc = Properties.Resources.GridDolFragment;
            _BitmapaZnakZanikania = Properties.Resources.Zanikanie;
            // The placeholder starts as a copy of the ascending arrow, so it has the same width
            // and height as that arrow.
            _BitmapaZnakZanikaniaAsc = new Bitmap((Image)_BitmapaAsc.Clone());
            // Painting the whole copy in the grid's back colour and then making that colour
            // transparent leaves a fully transparent image of the arrow's size.
            Graphics.FromImage(_BitmapaZnakZanikaniaAsc).FillRectangle(
                new SolidBrush(c1FlexGrid1.BackColor),
                0, 0, _BitmapaZnakZanikaniaAsc.Width,
                _BitmapaZnakZanikaniaAsc.Height);
            _BitmapaZnakZanikaniaAsc.MakeTransparent(c1FlexGrid1.BackColor);
            // The style is based on Normal and is applied by the hover handler to the cell under
            // the mouse.
            _StylPierwszyKolumny = c1FlexGrid1.Styles.Add("FirstColStyle", c1FlexGrid1.Styles.Normal);
        }

        /// <summary>
        /// Wybiera kolumny wskazane w sortStringBindingSource
        /// </summary>
        /// <param name="sortString">String sortowania wygenerowany przez pobranie właściwości <see cref="_SortStringDoBindingSource"/></param>
        /// <returns>Znalezioną wartość</returns>
        public bool _ZastosujSortowanieZSortStringBindingSource(String sortString)
        {
            // The sort string is taken before and after applying, so the grid repaints and the
            // event fires only when the applied string actually changed the columns; the helper's
            // own result is returned either way.
            string stareSortowanie = SortZlozonyNarzedzia.DajSortStringBindingSource(_kolumny);
            bool wynik = SortZlozonyNarzedzia.ZastosujSortowanieZSortStringBindingSource(sortString, _kolumny);
            string noweSortowanie = SortZlozonyNarzedzia.DajSortStringBindingSource(_kolumny);
            if (!String.Equals(stareSortowanie, noweSortowanie))
            {
                c1FlexGrid1.Refresh();
                OnZmianaSortowania(EventArgs.Empty);
            }
            return wynik;
        }

        private void SortZlozonyUC_Load(object sender, EventArgs e)
        {
            // Setting the flag before binding makes later _Kolumny assignments rebind immediately.
            _wypelniliscieGridKolumnami = true;
            UstawKolumnyWSiatce();
            UstawDostepnoscPrzyciskow();
        }

        private void UstawKolumnyWSiatce()
        {
            string stareSortowanie = SortZlozonyNarzedzia.DajSortStringBindingSource(_kolumny);
            // Zapamietanie aktualnej pozycji
            int pos = c1FlexGrid1.Row;
            // Rebinding resets the grid, so the row saved above is put back only if it still
            // exists; for example, saved row 4 with a new three-element array is out of range and
            // is not restored.
            kolumnaSortowaniaBindingSource.DataSource = _Kolumny;
            // Przypisanie poprzedniej pozycji, jak długo jest to aktualne
            if (pos >= c1FlexGrid1.Rows.Fixed && pos < c1FlexGrid1.Rows.Count)
            {
                c1FlexGrid1.Row = pos;
            }
            // Comparing with the string taken before rebinding raises the event when the newly
            // assigned array sorts differently from the old one.
            string noweSortowanie = SortZlozonyNarzedzia.DajSortStringBindingSource(_kolumny);
            if (!String.Equals(stareSortowanie, noweSortowanie))
            {
                OnZmianaSortowania(EventArgs.Empty);
            }
        }

        private void ZmienKierunekSortowania(int pos)
        {
            KolumnaSortowania kolumna = (KolumnaSortowania)c1FlexGrid1.Rows[pos].DataSource;
            // Each call advances one step in the cycle Ascending, then Descending, then None, then
            // Ascending again.
            switch (kolumna.KierunekSortowania)
            {
                case System.Windows.Forms.SortOrder.Ascending:
                    kolumna.KierunekSortowania = System.Windows.Forms.SortOrder.Descending;
                    break;
                case System.Windows.Forms.SortOrder.Descending:
                    kolumna.KierunekSortowania = System.Windows.Forms.SortOrder.None;
                    break;
                case System.Windows.Forms.SortOrder.None:
                    kolumna.KierunekSortowania = System.Windows.Forms.SortOrder.Ascending;
                    break;
            }
            // Odświeżamy zawartość siatki;
            c1FlexGrid1.Refresh();
            // Raised after every step, with no comparison of sort strings.
            OnZmianaSortowania(EventArgs.Empty);
        }

        /// <summary>
        /// Ustawia dostępność przycisków zmiany kolejności
        /// </summary>
        private void UstawDostepnoscPrzyciskow()
        {
            // With Rows.Fixed at 0 and three rows, row 0 enables only the down button, row 2 only
            // the up button and row 1 both; an empty or null array disables both.
            btnRuchGora.Enabled = _kolumny != null && _kolumny.Length > 0 && c1FlexGrid1.Row > c1FlexGrid1.Rows.Fixed;
            btnRuchDol.Enabled = _kolumny != null && _kolumny.Length > 0 && c1FlexGrid1.Row < c1FlexGrid1.Rows.Count - 1;
        }

        protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
        {
            // Only the first factor is kept; later calls still reach the base class but do not
            // change the stored value.
            if (_współczynnikSkalowania == SizeF.Empty)
            {
                _współczynnikSkalowania = factor;
            }
            base.ScaleControl(factor, specified);
        }

        /// <summary>
        /// Raises the <see cref="_ZmianaSortowania"/> event.
        /// </summary>
        /// <param name="eventArgs">EventArgs with data relating to this event</param>
        protected virtual void OnZmianaSortowania(EventArgs eventArgs)
        {
            if (_ZmianaSortowania != null)
            {
                _ZmianaSortowania(this, eventArgs);
            }
        }

        private void c1FlexGrid1_Click(object sender, EventArgs e)
        {
            // The current cursor position is converted to grid coordinates because Click carries
            // no position; DoubleClick uses the same handler, so a double click advances the
            // direction twice.
            HitTestInfo p = c1FlexGrid1.HitTest(c1FlexGrid1.PointToClient(Cursor.Position));
            if (p.Type == HitTestTypeEnum.Cell)
            {
                // Only the strip holding the arrow toggles the direction; for example, a left
                // margin of 2, image spacing of 2, a 12-pixel mark and a factor of 1.25 give (2 +
                // 2 + 12) × 1.25 = 20, so clicks at X below 20 change the direction.
                int szerokoscStrzalki = (int)((c1FlexGrid1.Styles.Normal.Margins.Left + c1FlexGrid1.Styles.Normal.ImageSpacing + _BitmapaZnakZanikania.Width) * _współczynnikSkalowania.Width);
                if (p.X < szerokoscStrzalki)
                {
                    ZmienKierunekSortowania(p.Row);
                }
            }
        }

        private void c1FlexGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Space advances the direction of the selected row, the keyboard counterpart of
            // clicking the arrow.
            if (e.KeyChar == ' ')
            {
                ZmienKierunekSortowania(c1FlexGrid1.Row);
            }
        }

        private void _Siatka_MouseHoverCell(object sender, EventArgs e)
        {
            HitTestInfo hi = c1FlexGrid1.HitTest();
            // Painting is suspended while the style and UserData of every row's first cell are
            // cleared, then only the hovered row is marked, so at most one row shows the hover
            // look.
            c1FlexGrid1.Redraw = false;
            for (int i = 0; i < c1FlexGrid1.Rows.Count; i++)
            {
                c1FlexGrid1.SetCellStyle(i, 0, (string)null);
                c1FlexGrid1.Rows[i].UserData = null;
            }
            if (hi.Type == HitTestTypeEnum.Cell)
            {
                // Any non-null UserData marks the row as hovered for the owner-draw handler.
                c1FlexGrid1.Rows[hi.Row].UserData = true;
                c1FlexGrid1.SetCellStyle(hi.Row, hi.Column, "FirstColStyle");
            }
            c1FlexGrid1.Redraw = true;
        }

        private void c1FlexGrid1_MouseMove(object sender, MouseEventArgs e)
        {
            HitTestInfo ht = c1FlexGrid1.HitTest();
            Cursor c = Cursors.Default;
            if (ht.Type == HitTestTypeEnum.Cell)
            {
                // Same width formula as the click handler, so the hand cursor appears exactly
                // where a click would change the direction.
                int szerokoscStrzalki = (int)((c1FlexGrid1.Styles.Normal.Margins.Left + c1FlexGrid1.Styles.Normal.ImageSpacing + _BitmapaZnakZanikania.Width) * _współczynnikSkalowania.Width);
                if (ht.X < szerokoscStrzalki)
                {
                    c = Cursors.Hand;
                }
            }
            c1FlexGrid1.Cursor = c;
        }

        private void c1FlexGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+Down and Shift+Up reuse the button handlers, which ignore their arguments;
            // marking the key as handled stops the grid from also moving its selection.
            if ((e.Modifiers == Keys.Shift || e.Modifiers == Keys.ShiftKey))
            {
                if (e.KeyCode == Keys.Down)
                {
                    btnRuchDol_Click(null, null);
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Up)
                {
                    btnRuchGora_Click(null, null);
                    e.Handled = true;
                }
            }
        }

        private void c1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            Row row = c1FlexGrid1.Rows[e.Row];
            switch (((KolumnaSortowania)row.DataSource).KierunekSortowania)
            {
                case System.Windows.Forms.SortOrder.Ascending:
                    e.Image = _BitmapaAsc;
                    break;
                case System.Windows.Forms.SortOrder.Descending:
                    e.Image = _BitmapaDesc;
                    break;
                case System.Windows.Forms.SortOrder.None:
                    // A row with no direction shows the fade mark only while hovered or drawn in
                    // the focus style.
                    if (row.UserData != null || e.Style.Name == c1FlexGrid1.Styles.Focus.Name)
                    {
                        e.Image = _BitmapaZnakZanikania;
                    }
                    else
                    {
                        // Otherwise the transparent placeholder is drawn, which keeps the image
                        // area the same size as the arrows.
                        e.Image = _BitmapaZnakZanikaniaAsc;
                    }
                    break;
            }
        }

        private void c1FlexGrid1_RowColChange(object sender, EventArgs e)
        {
            UstawDostepnoscPrzyciskow();
        }

        private void btnRuchGora_Click(object sender, EventArgs e)
        {
            // Row 0 has nothing above it, and -1 means no selection, so neither can move up.
            if (c1FlexGrid1.Row > c1FlexGrid1.Rows.Fixed)
            {
                int i = c1FlexGrid1.Row;
                Row rrow = c1FlexGrid1.Rows[i];
                if (rrow != null && rrow.DataSource != null)
                {
                    // Zapamiętujemy string sortowania
                    String stareSortowanie = SortZlozonyNarzedzia.DajSortStringBindingSource(_kolumny);
                    // Zbieramy dane o bieżącym wierszu
                    c1FlexGrid1.Redraw = false;
                    KolumnaSortowania rowSort = (KolumnaSortowania)rrow.DataSource;
                    int pos = Array.IndexOf(_kolumny, rowSort);
                    // Swaps the item with its predecessor in the bound array, found by reference
                    // with Array.IndexOf.
                    _kolumny[pos] = _kolumny[pos - 1];
                    _kolumny[pos - 1] = rowSort;
                    // The selection follows the moved item to its new position, which also updates
                    // the buttons through RowColChange.
                    c1FlexGrid1.Row = i - 1;
                    c1FlexGrid1.Redraw = true;
                    // Odczytujemy nowy string sortowania i jeżeli jest inny to wywołujemy odpowiednie zdarzenie
                    String noweSortowanie = SortZlozonyNarzedzia.DajSortStringBindingSource(_kolumny);
                    if (!String.Equals(stareSortowanie, noweSortowanie))
                    {
                        OnZmianaSortowania(EventArgs.Empty);
                    }
                }
            }
        }

        private void btnRuchDol_Click(object sender, EventArgs e)
        {
            // The last row has nothing below it and cannot move down.
            if (c1FlexGrid1.Row < c1FlexGrid1.Rows.Count - 1)
            {
                // Zapamiętujemy string sortowania
                String stareSortowanie = SortZlozonyNarzedzia.DajSortStringBindingSource(_kolumny);
                // Zbieramy dane o bieżącym wierszu
                int i = c1FlexGrid1.Row;
                Row rrow = c1FlexGrid1.Rows[i];
                if (rrow != null && rrow.DataSource != null)
                {
                    c1FlexGrid1.Redraw = false;
                    KolumnaSortowania rowSort = (KolumnaSortowania)rrow.DataSource;
                    int pos = Array.IndexOf(_kolumny, rowSort);
                    // Swaps the item with its successor; the selection then follows it one row
                    // down.
                    _kolumny[pos] = _kolumny[pos + 1];
                    _kolumny[pos + 1] = rowSort;
                    c1FlexGrid1.Row = i + 1;
                    c1FlexGrid1.Redraw = true;
                }
                // Odczytujemy nowy string sortowania i jeżeli jest inny to wywołujemy odpowiednie zdarzenie
                String noweSortowanie = SortZlozonyNarzedzia.DajSortStringBindingSource(_kolumny);
                if (!String.Equals(stareSortowanie, noweSortowanie))
                {
                    OnZmianaSortowania(EventArgs.Empty);
                }
            }
        }
    }

}
