/*
 * A column showing fixed text. Calculated is turned off so the field holds literal text, and each
 * WypelnijWartosc copies Tresc into it without reading the data source. A change to Tresc appears
 * at the next fill.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Report;

namespace Infra.Formy
{
    public class KolumnaStala : KolumnaRaportu
    {
        private String tresc;

        public KolumnaStala(string nazwaKolumny, String tresc) 
            : base(nazwaKolumny)
        {
            poleWartosci.Calculated = false;
            this.tresc = tresc;
        }

        public String Tresc
        {
            get
            {
                return tresc;
            }
            set
            {
                tresc = value;
            }
        }

        public override void WypelnijWartosc(Object zrodloDanych)
        {
            poleWartosci.Text = tresc;
        }
    }
}
