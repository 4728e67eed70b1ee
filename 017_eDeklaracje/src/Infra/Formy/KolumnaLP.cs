/*
 * Writes the row number into its field: the manager's current row index plus one, so index 0
 * prints "1". The data source is never read.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Report;

namespace Infra.Formy
{
    /// <summary>
    /// Kolumna specjalna, która automatycznie wpisuje Lp.
    /// </summary>
    public class KolumnaLP : KolumnaRaportu
    {
        private MenedzerKolumnRaportu menedzer;

        public KolumnaLP(string nazwaKolumny, MenedzerKolumnRaportu menedzer)
            : base(nazwaKolumny)
        {
            this.menedzer = menedzer;
        }

        public override void WypelnijWartosc(Object zrodloDanych)
        {
            poleWartosci.Text = (menedzer.BiezacyIndexWiersza + 1).ToString();
        }
    }
}
