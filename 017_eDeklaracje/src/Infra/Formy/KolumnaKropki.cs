/*
 * A report column with no text, whose value field becomes a one-unit-high backslant line along the
 * bottom edge of the row. For example, with top 100 and row height 20, the line sits at Top 119.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Report;

namespace Infra.Formy
{
    public class KolumnaKropki : KolumnaRaportu
    {
        public KolumnaKropki(string nazwaKolumny) 
            : base(nazwaKolumny)
        {
            poleWartosci.LineSlant = LineSlantEnum.BackSlant;
            poleWartosci.Calculated = false;
        }

        public override void INT_UstawPolozenie(Double pozycjaOdLewej, Double szerokosc, Double pozycjaOdGory, Double wysokoscWiersza)
        {
            base.INT_UstawPolozenie(pozycjaOdLewej, szerokosc, pozycjaOdGory, wysokoscWiersza);
            poleWartosci.Height = 1;
            poleWartosci.Top = pozycjaOdGory + wysokoscWiersza - 1;
        }

        public override void WypelnijWartosc(Object zrodloDanych)
        {

        }
    }
}
