/*
 * Shows a balance row's local name only at levels below 2. Deeper rows get empty text, since the
 * description column prefixes their name instead.
 */
using Infra.Formy;
using Calrivio.Forms;
using C1.C1Preview;

namespace Calrivio.Presentation.Module.PreviewPres.Print
{
    public class IBilansRowLocalNameColumn : KolumnaWyliczana
    {
        public IBilansRowLocalNameColumn(string nazwaKolumny, string tresc): base(nazwaKolumny, tresc)
        {
            this.poleWartosci.Calculated = false;
        }
        public override void WypelnijWartosc(object zrodloDanych)
        {
            IBilansRow liniabilansu = (IBilansRow)zrodloDanych;
            // Any level under 2, negatives included, returns early with the name.
            if (liniabilansu.Level < 2)
            {
                this.poleWartosci.Text = liniabilansu.LocalName;
                return;
            }
            // Clears text left from a previous row.
            this.poleWartosci.Text = "";
        }
    }
}
