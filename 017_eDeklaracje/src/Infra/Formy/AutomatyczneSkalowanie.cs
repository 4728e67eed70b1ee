using System.Collections.Generic;
using C1.Win.C1Report;

namespace Infra.Formy
{
    /// <summary>
    /// Klasa wlaczajaca automatyczne skalowanie raportu
    /// Umieszczenie jednej instancji tej klasy w traktowanym raporcie zapewnia automatyczne skalowanie w treeviewerze przy zmianie
    /// rozdzielczosi oraz przy uaktywnianiu okna i jego podokien.
    /// Wazne:
    /// - raport uznawany jest za fabryczny (format zostal przygotowany w designerze za pomoca programu autorskiego, nie zostaly do niego recznie dokonczone zmiany)
    /// - raport wyswietlany na pelnym oknie - moze zostac zmieniony rozmiar ale nie nalezy zmieniac rozmiarow okna (bo np. zmiana cykliczna miedzy dwoma stanami)
    /// </summary>
    public class AutomatyczneSkalowanie
    {
        /// <summary>
        /// Uses default parameters: horizontal scale equal to current width divided by design
        /// width.
        /// </summary>
        public AutomatyczneSkalowanie(C1Report raport, ISkalowanieRaportow skalowanie)
            : this(raport, skalowanie, null)
        {   
        }

        public AutomatyczneSkalowanie(C1Report raport, ISkalowanieRaportow skalowanie, WyborParametrowCallback wyborParametrow)
        {
            this.raport = raport;
            this.skalowanieRaportow = skalowanie;

            if (wyborParametrow != null)
            {
                this.dajParametry = wyborParametrow;    
            }
            else
            {
                this.dajParametry = new WyborParametrowCallback(this.DajDomyslneParametrySkalowania);
            }

            this.raport.StartReport += raportGlowny_StartReport;
            this.raport.EndReport += raportGlowny_EndReport;
        }

        /// <summary>
        /// Metoda resetuje caly mechanizm skalowania i wymusza koniecznpsc ponownego wyliczenia skali.
        /// </summary>
        public void Resetuj()
        {
            this.OdlaczSkalowanieOdRaportu(this.raport);
            // Must come after the detach; a negative width marks the design width as not yet
            // known.
            this.szerokoscPoczatkowa = -1;
            this.przeskalowaneRaporty.Clear();
        }

        private C1Report raport;
        private ISkalowanieRaportow skalowanieRaportow;
        private WyborParametrowCallback dajParametry;

        /// <summary>
        /// Negative means no render has finished yet, so the design width is still unknown.
        /// </summary>
        private double szerokoscPoczatkowa = -1d;
        private double szerokoscAktualna = -1d;
        /// <summary>
        /// Reports already scaled in the current render; they are skipped so that scaling is not
        /// applied twice.
        /// </summary>
        private Dictionary<C1Report, bool> przeskalowaneRaporty = new Dictionary<C1Report, bool>();

        private ParametrySkalowania DajDomyslneParametrySkalowania(C1Report raport, double szerokoscPoczatkowa, double szerokoscAktualna)
        {
            ParametrySkalowania param = new ParametrySkalowania();
            param.SkalujWPoziomie = true;
            param.WspolczynnikSkalowaniaPoziom = szerokoscAktualna / szerokoscPoczatkowa;

            return param;
        }

        private void OdlaczSkalowanieOdRaportu(C1Report raport)
        {
            // Removing a handler that was never added does nothing in C#; the try only guards
            // unexpected exceptions.
            try { raport.StartReport -= raport_StartReport; }
            catch { }

            foreach (Field reportField in raport.Fields)
            {
                //subreport obsluguje sie samemu
                if (reportField.Subreport != null)
                {
                    this.OdlaczSkalowanieOdRaportu(reportField.Subreport);
                }
            }
        }

        /// <summary>
        /// Metoda podlacza skalowanie do raportu i jego podraportow (rekurencyjnie).
        /// Nie uzywac dwa razy takiego samego raportu - bedzie robione podwojnie.
        /// </summary>
        private void PodlaczSkalowanieDoRaportu(C1Report raport)
        {
            raport.StartReport += new System.EventHandler(raport_StartReport);

            foreach (Field reportField in raport.Fields)
            {
                //subreport obsluguje sie samemu
                if (reportField.Subreport != null)
                {
                    this.PodlaczSkalowanieDoRaportu(reportField.Subreport);
                }
            }
        }
        
        private void DodajPodraportyDoPrzeskalowanych(C1Report raport, ParametrySkalowania parametry)
        {
            //musimy wszystkie podraporty oznaczyc (rekurencyjnie) jako przeskalowane zeby przy ich wczytaniu sie nei skalowaly
            foreach (Section sekcja in raport.Sections)
            {
                // A null parameter set or null section list means every section counts, matching
                // how the scaling itself selects sections.
                if (parametry == null || parametry.SekcjeDoSkalowania == null || System.Array.IndexOf(parametry.SekcjeDoSkalowania, sekcja.Type) >= 0) //sprawdzamy czy to skalowlana sekcja
                {
                    foreach (Field pole in sekcja.Fields)
                    {
                        C1Report podraport = pole.Subreport;
                        if (podraport != null)
                        {
                            this.przeskalowaneRaporty[podraport] = true;
                            this.DodajPodraportyDoPrzeskalowanych(podraport, parametry);
                        }    
                    }
                }
            }
        }

        #region eventy
        private void raportGlowny_StartReport(object sender, System.EventArgs e)
        {
            // Runs before the per-report handlers, so every render starts with no report marked as
            // scaled.
            this.przeskalowaneRaporty.Clear();
            // szerokość faktyczna
            this.szerokoscAktualna = this.raport.Layout.PageSize.Width - this.raport.Layout.MarginLeft - this.raport.Layout.MarginRight;
        }

        private void raportGlowny_EndReport(object sender, System.EventArgs e)
        {
            // The first render only records the design width; scaling handlers are attached after
            // it, so that render is never scaled.
            if (this.szerokoscPoczatkowa < 0)
            {
                this.PodlaczSkalowanieDoRaportu(this.raport);
            }
            // format fabryczny (design)
            this.szerokoscPoczatkowa = this.raport.Layout.PageSize.Width - this.raport.Layout.MarginLeft - this.raport.Layout.MarginRight;
        }

        private void raport_StartReport(object sender, System.EventArgs e)
        {
            // Does nothing until one full render has recorded the design width.
            if (this.szerokoscPoczatkowa > 0)
            {
                C1Report raportSzczegolowy = (C1Report)sender;

                if (!this.przeskalowaneRaporty.ContainsKey(raportSzczegolowy))
                {
                    // Equal widths mean nothing is scaled, but the report is still marked so that
                    // it is not checked again in this render.
                    if (this.szerokoscPoczatkowa != this.szerokoscAktualna)
                    {
                        // A null result from the callback skips scaling this report, but its
                        // subreports are still marked as done.
                        ParametrySkalowania param = this.dajParametry(raportSzczegolowy, this.szerokoscPoczatkowa, this.szerokoscAktualna);
                        if (param != null)
                        {
                            this.skalowanieRaportow.SkalujRaport(raportSzczegolowy, param);
                        }

                        if (param == null || param.SkalowacPodraporty)
                        {
                            //trzeba zeby sie nie liczyly ponownie bo bylyby traktowane jako bazowe
                            this.DodajPodraportyDoPrzeskalowanych(raportSzczegolowy, param);
                        }
                    }
                    this.przeskalowaneRaporty[raportSzczegolowy] = true;
                }
            }
        }
        #endregion
    }
}
