using System;
using System.Collections.Generic;
using C1.Win.C1FlexGrid;
using System.Drawing;

namespace Infra.Formy
{
    /// <summary>
    /// Klasa przechowuje informacje o pozycji kursora oraz x i y scrolla w kontrolce FlexGrid.
    /// </summary>
    public class PozycjaSiatki
    {
        internal readonly String[] kolumnyPK;
        /// <summary>
        /// -1 means no row has been stored yet.
        /// </summary>
        internal int indeksWierszGorny = -1;
        internal int indeksWierszWybrany = -1;
        /// <summary>
        /// Stored primary key values let the row be found again after a reload, when indices may
        /// have shifted.
        /// </summary>
        internal Object[] wartosciKolumnWierszGorny;
        internal Object[] wartosciKolumnWierszWybrany;

        // Poza przypadkiem, w którym wyświetlana jest normalna lista,
        // podręczne wiersze, gdy rozwinięte są dane w podgrupach bądź wierszu
        // wybranym pod względem CheckBoxa
        internal List<int> lstIndeksWierszWybrany = new List<int>();
        internal List<Object[]> lstWartosciKolumnWierszWybrany = new List<Object[]>();

        /// <summary>
        /// One inner list per expanded group, kept parallel to lstRozwinieteWartosciWierszy.
        /// </summary>
        internal List<List<int>> lstRozwinieteIndeksyWierszy = new List<List<int>>();
        internal List<List<Object[]>> lstRozwinieteWartosciWierszy = new List<List<Object[]>>();

        internal Point scrollPosition = new Point(0, 0);

        /// <summary>
        /// Set when the grid's redraw was switched off while the position was restored, with redraw
        /// holding the value to put back.
        /// </summary>
        internal bool przywrocRedraw;
        internal bool redraw;

        internal PozycjaSiatki( string[] kolumnyPK ) {
            this.kolumnyPK = kolumnyPK;
        }
    }
}
