using C1.Win.C1Report;

namespace Infra.Formy
{
    //jesli opozniamy to korzystamy z glowego raportu (w danych do ktorego jestesmy podczepieni)
    internal class ObrotOpozniony
    {
        public ObrotOpozniony(C1Report raport, OrientationEnum orientacja, bool obrocicPodraporty, ISkalowanieRaportow skalowanie)
        {
            this.raport = raport;
            this.orientacja = orientacja;
            this.obrocicPodraporty = obrocicPodraporty;
            this.skalowanie = skalowanie;

            this.raport.StartReport += new System.EventHandler(raport_StartReport);
        }
        
        private C1Report raport;
        private OrientationEnum orientacja;
        private bool obrocicPodraporty;
        private ISkalowanieRaportow skalowanie;
        private bool bylObrot;

        private void raport_StartReport(object sender, System.EventArgs e)
        {
            //moze byc wiele razy wolany (pelny obieg zagniezonych) - bedziemy to odfiltrwyali
            if (!bylObrot)
            {
                bylObrot = true;
                if (obrocicPodraporty)
                {
                    foreach (Field reportField in this.raport.Fields)
                    {
                        if (reportField.Subreport != null)
                        {
                            // Each subreport gets its own delayed rotation, which also covers that
                            // subreport's own children.
                            skalowanie.ObrocRaportZOpoznieniem(reportField.Subreport, orientacja, obrocicPodraporty); //bo skalowanie podpraportu obsluguje tez jego potomne 
                        }
                    }
                    // Cleared so that the rotation below does not scale the subreports again;
                    // their own delayed rotation handles them.
                    obrocicPodraporty = false;
                }
                skalowanie.ObrocRaport(raport, orientacja, obrocicPodraporty);
            }
        }
            
    }
}
