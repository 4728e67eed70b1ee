/*
 * A column whose field text is set once in the constructor with Calculated on. WypelnijWartosc
 * leaves that text untouched, so the data source is never read.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Report;

namespace Infra.Formy
{
    public class KolumnaWyliczana : KolumnaRaportu
    {
        public KolumnaWyliczana(String nazwaKolumny, String tresc)
            : base(nazwaKolumny)
        {
            poleWartosci.Calculated = true;
            poleWartosci.Text = tresc;
        }

        public override void WypelnijWartosc(Object zrodloDanych)
        {
            //bez żadnych akcji - kolumna wyliczana
        }
    }
}
