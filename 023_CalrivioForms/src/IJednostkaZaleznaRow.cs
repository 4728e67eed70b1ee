/*
 * Declares a row over a data object with three text fields, a required decimal share and a
 * nullable one.
 */
namespace Calrivio.Forms
{
    public interface IJednostkaZaleznaRow
    {
        object ObiektDanych { get; }

        string NazwaISiedziba { get; set; }
        string PrzedmiotDzialanosci { get; set; }
        decimal UdzialProcentowyWKapitale { get; set; }
        decimal? UdzialProcentowyWLiczbieGlosow { get; set; }
        string WzajemnePowiazaniaKapitalowe { get; set; }

    }


}
