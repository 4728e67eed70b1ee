/*
 * Declares a row over a data object with three text fields and two decimal shares, the second of
 * them nullable.
 */
namespace Calrivio.Forms
{
    public interface IJednostkaInnaNizPodporzadkowanaRow
    {
        object ObiektDanych { get; }

        string NazwaISiedzibaJednostkiInnej { get; set; }
        string NazwyISiedzibyJednostekPodporzadkowanych { get; set; }
        /// <summary>
        /// WysokoscKapitalu is held as a string, not a decimal.
        /// </summary>
        string WysokoscKapitalu { get; set; }
        decimal UdzialProcentowyWKapitale { get; set; }
        decimal? UdzialProcentowyWLiczbieGlosow { get; set; }

    }


}
