/*
 * Event data carrying an IJednostkaInnaNizPodporzadkowanaRow in Obiekt alongside five value
 * properties for that record.
 */
using System;
using eDeklaracje.Entities;
using eDeklaracje.DataAccess.Contracts;
using Calrivio.Forms;


namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_2
{
    public class JednostkaInnaNizPodporzadkowanaArgs : EventArgs
    {
        public IJednostkaInnaNizPodporzadkowanaRow Obiekt { get; set; }

        public string NazwaISiedzibaJednostkiInnej { get; set; }
        public string NazwyISiedzibyJednostekPodporzadkowanych { get; set; }
        public string WysokoscKapitalu { get; set; }
        public decimal UdzialProcentowyWKapitale { get; set; }
        /// <summary>
        /// Null means no separate share in votes. The capital share, by contrast, is non-nullable
        /// and defaults to 0.
        /// </summary>
        public decimal? UdzialProcentowyWLiczbieGlosow { get; set; }
    }
}
