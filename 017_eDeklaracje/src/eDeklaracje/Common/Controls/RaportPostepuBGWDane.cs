using System;

namespace eDeklaracje.Common.Controls
{
    /// <summary>
    /// State of the work that ProgressReporterBGW hands to ProgressChanged as UserState.
    /// </summary>
    public class RaportPostepuBGWDane
    {
        public Int32 LiczbaKrokow { get; set; }
        public Int32 WykonanaLiczbaKrokow { get; set; }
        public String OstatniaWiadomosc { get; set; }
    }
}
