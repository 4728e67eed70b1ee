/*
 * Event data carrying an IJednostkaPodporzadkowanaWylaczonaRow in Obiekt together with four value
 * properties for that record.
 */
using System;
using eDeklaracje.Entities;
using eDeklaracje.DataAccess.Contracts;
using Calrivio.Forms;


namespace Calrivio.Presentation.Module.PreviewPres.SFIN_JEDSKONIN_ZL_2
{
    public class JednostkaPodporzadkowanaWylaczonaArgs : EventArgs
    {
        public IJednostkaPodporzadkowanaWylaczonaRow Obiekt { get; set; }

        public string NazwaISiedziba { get; set; }
        public string PodstawaPrawnaWylaczenia { get; set; }
        /// <summary>
        /// Non-nullable, so it reads 0 when never set.
        /// </summary>
        public decimal UdzialProcentowyWKapitale { get; set; }
        public string NazwyISiedzibyJednostekPodporzadkowanych { get; set; }
    }
}
