/*
 * Event data carrying an IJednostkaPowiazanaCzasTrwaniaRow in Obiekt with a name, a date range and
 * a text describing the end date.
 */
using System;
using eDeklaracje.Entities;
using eDeklaracje.DataAccess.Contracts;
using Calrivio.Forms;


namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_2
{
    public class JednostkaPowiazanaCzasTrwaniaArgs : EventArgs
    {
        public IJednostkaPowiazanaCzasTrwaniaRow Obiekt { get; set; }

        public string NazwaISiedziba { get; set; }
        public DateTime DataOd { get; set; }
        /// <summary>
        /// Nullable, unlike DataOd, so the range may be left without an end date.
        /// </summary>
        public DateTime? DataDo { get; set; }
        public string OpisDatyDo { get; set; }
    }
}
