/*
 * Declares a row over a data object with three text fields and one required decimal share.
 */
namespace Calrivio.Forms
{
    public interface IJednostkaPodporzadkowanaWylaczonaRow
    {
        object ObiektDanych { get; }

        string NazwaISiedziba { get; set; }
        string PodstawaPrawnaWylaczenia { get; set; }
        decimal UdzialProcentowyWKapitale { get; set; }
        string NazwyISiedzibyJednostekPodporzadkowanych { get; set; }

    }


}
