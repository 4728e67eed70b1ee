using C1.Win.C1Report;

namespace Infra.Formy
{
    //jesli opozniamy to korzystamy z glowego raportu (w danych do ktorego jestesmy podczepieni)
    internal class SkalowanieOpoznione
    {
        /// <summary>
        /// konstruktor z parametrem
        /// </summary>
        /// <param name="raport">Raport</param>
        /// <param name="parametrySkalowania">opcje skalowania raportu</param>
        /// <param name="skalowanie">isntancja modulu skalowania</param>
        public SkalowanieOpoznione(C1Report raport, ParametrySkalowania parametrySkalowania, ISkalowanieRaportow skalowanie)
        {
            this.raport = raport;
            this.parametrySkalowania = parametrySkalowania; 
            this.skalowanie = skalowanie; 
            this.byloSkalowanie = false;

            this.raport.StartReport += new System.EventHandler(raport_StartReport); //podpinamy sie pod startreport
        }

        private C1Report raport;
        private ParametrySkalowania parametrySkalowania;
        private ISkalowanieRaportow skalowanie;
        private bool byloSkalowanie;

        /// <summary>
        /// handler
        /// </summary>
        private void raport_StartReport(object sender, System.EventArgs e)
        {
            //moze byc wiele razy wolany (pelny obieg zagniezonych) - bedziemy to odfiltrwyali
            if (!byloSkalowanie)
            {
                byloSkalowanie = true;

                if (parametrySkalowania.SkalowacPodraporty)
                {
                    foreach (Field reportField in this.raport.Fields)
                    {
                        if (reportField.Subreport != null)
                        {
                            // Each subreport gets its own clone, because SkalowacPodraporty is
                            // changed on this instance just below.
                            skalowanie.SkalujRaportZOpoznieniem(reportField.Subreport, (ParametrySkalowania)parametrySkalowania.Clone()); //bo skalowanie podpraportu obsluguje tez jego potomne 
                        }
                    }
                    // Subreports are scaled by their own delayed instances, so turning this off
                    // stops them being scaled twice.
                    parametrySkalowania.SkalowacPodraporty = false;
                }
                skalowanie.SkalujRaport(raport, parametrySkalowania);
            }
        }
    }
}
