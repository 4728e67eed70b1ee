/*
 * Event data carrying an IJednostkaZaleznaRow in Obiekt plus the same five value properties that
 * FrmJednostkaZalezna exposes, with the same types.
 */
using System;
using eDeklaracje.Entities;
using eDeklaracje.DataAccess.Contracts;
using Calrivio.Forms;

namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_2
{
    public class JednostkaZaleznaArgs : EventArgs
    {
        public IJednostkaZaleznaRow Obiekt { get; set; }
        public string NazwaISiedziba { get; set; }
        public string PrzedmiotDzialanosci { get; set; }
        public decimal UdzialProcentowyWKapitale { get; set; }
        /// <summary>
        /// Nullable to match the form, where null stands for an empty share-in-votes field.
        /// </summary>
        public decimal? UdzialProcentowyWLiczbieGlosow { get; set; }
        public string WzajemnePowiazaniaKapitalowe { get; set; }
    }
}
