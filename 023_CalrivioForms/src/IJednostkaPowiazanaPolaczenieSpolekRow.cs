/*
 * Declares a row over a data object with two text fields and one boolean flag.
 */
namespace Calrivio.Forms
{
    public interface IJednostkaPowiazanaPolaczenieSpolekRow
    {
        object ObiektDanych { get; }

        string NazwaSiedziba { get; set; }

        bool CzyPolaczeniePo { get; set; }

        string MetodaRozliczenia { get; set; }

    }
}
