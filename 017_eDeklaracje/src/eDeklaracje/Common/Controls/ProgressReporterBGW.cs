using System;
using System.ComponentModel;

namespace eDeklaracje.Common.Controls
{
    /// <summary>
    /// BackgroundWorker that the work reports to through IProgressReporter; every report raises
    /// ProgressChanged with the percentage done and a RaportPostepuBGWDane copy of the state.
    /// </summary>
    public class ProgressReporterBGW : BackgroundWorker, IProgressReporter
    {
        private readonly RaportPostepuBGWDane stan = new RaportPostepuBGWDane();

        public void ReportStartWork(Int32 liczbaKrokow)
        {
            stan.LiczbaKrokow = liczbaKrokow;
            stan.WykonanaLiczbaKrokow = 0;
            Raportuj();
        }

        /// <summary>
        /// Adds the given number of steps to those done.
        /// </summary>
        public new void ReportProgress(Int32 kroki)
        {
            stan.WykonanaLiczbaKrokow += kroki;
            Raportuj();
        }

        public void ReportMessage(String wiadomosc)
        {
            stan.OstatniaWiadomosc = wiadomosc;
            Raportuj();
        }

        public void ReportEndWork()
        {
            stan.WykonanaLiczbaKrokow = stan.LiczbaKrokow;
            Raportuj();
        }

        public Boolean IsCancellationPending()
        {
            return CancellationPending;
        }

        private void Raportuj()
        {
            if (!WorkerReportsProgress)
                return;
            // E.g. 3 of 12 steps give 25; no step count gives 0, more steps than counted give 100.
            int procent = stan.LiczbaKrokow > 0 ? Math.Max(0, Math.Min(100, stan.WykonanaLiczbaKrokow * 100 / stan.LiczbaKrokow)) : 0;
            base.ReportProgress(procent, new RaportPostepuBGWDane
            {
                LiczbaKrokow = stan.LiczbaKrokow,
                WykonanaLiczbaKrokow = stan.WykonanaLiczbaKrokow,
                OstatniaWiadomosc = stan.OstatniaWiadomosc
            });
        }
    }
}
