/*
 * Event data carrying an IJednostkaPowiazanaPolaczenieSpolekRow in Obiekt with a text value, a
 * flag and a method description.
 */
using System;
using eDeklaracje.Entities;
using eDeklaracje.DataAccess.Contracts;
using Calrivio.Forms;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_2
{
    public class JednostkaPowiazanaPolaczenieSpolekArgs : EventArgs
    {
        public IJednostkaPowiazanaPolaczenieSpolekRow Obiekt { get; set; }

        public string JednostkaSiedziba { get; set; }
        /// <summary>
        /// Defaults to false when never set.
        /// </summary>
        public bool CzyPolaczeniePo { get; set; }
        public string MetodaRozliczenia { get; set; }
    }
}
