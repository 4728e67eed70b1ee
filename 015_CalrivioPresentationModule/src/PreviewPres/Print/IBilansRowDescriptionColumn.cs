/*
 * Fills a print column's text from a balance row. Level 0 shows the description upper-cased,
 * deeper levels show it unchanged, each level indents 200 units, and levels 2 and up gain a
 * local-name prefix.
 */
using System;
using Infra.Formy;
using Calrivio.Forms;
using C1.C1Preview;

namespace Calrivio.Presentation.Module.PreviewPres.Print
{
    public class IBilansRowDescriptionColumn : KolumnaWyliczana
    {
        public IBilansRowDescriptionColumn(string nazwaKolumny, string tresc): base(nazwaKolumny, tresc)
        {
            this.poleWartosci.Calculated = false;
        }
        public override void WypelnijWartosc(object zrodloDanych)
        {
            IBilansRow liniabilansu = (IBilansRow)zrodloDanych;

            if (liniabilansu.Level == 0)
            {
                // Only level 0 calls ToUpper, which would throw on a null description, so null
                // becomes an empty string here.
                if (liniabilansu.Description != null)
                {
                    this.poleWartosci.Text = liniabilansu.Description.ToUpper();
                }
                else
                {
                    this.poleWartosci.Text = "";
                }
            }
            else
            {
                this.poleWartosci.Text = liniabilansu.Description;
            }
            // Example: level 3 gives MarginLeft 600.
            this.poleWartosci.MarginLeft = liniabilansu.Level * 200;
            // Runs after the text is chosen, so level 2 reads as LocalName + ")   " + description,
            // even when the description is null.
            if (liniabilansu.Level >= 2)
                this.poleWartosci.Text = liniabilansu.LocalName + ")   " + this.poleWartosci.Text;
        }
    }
}
