/*
 * Declares a row over a data object with two settable text fields.
 */
namespace Calrivio.Forms
{
    public interface IPozycjaUzytkownikaRow
    {
        object ObiektDanych { get; }

        string NazwaPozycji { get; set; }
        string Opis { get; set; }

    }


}
