/*
 * Event data carrying an IJednostkaPowiazanaOkresSFRow in Obiekt with a name and two date ranges.
 */
using System;
using eDeklaracje.Entities;
using eDeklaracje.DataAccess.Contracts;
using Calrivio.Forms;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_2
{
    public class JednostkaPowiazanaOkresSFArgs : EventArgs
    {
        public IJednostkaPowiazanaOkresSFRow Obiekt { get; set; }

        public string NazwaISiedziba { get; set; }
        /// <summary>
        /// All four dates are non-nullable and read DateTime.MinValue when never set.
        /// </summary>
        public DateTime DataOd { get; set; }
        public DateTime DataDo { get; set; }
        public DateTime DataOdInna { get; set; }
        public DateTime DataDoInna { get; set; }
    }
}
