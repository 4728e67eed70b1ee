/*
 * Declares a unit with a name, its data object and two further properties typed only as object.
 */
namespace Calrivio.Forms
{
    public interface IJednostkaInformacjaDodatkowa
    {
        object ObiektDanych { get; }

        string Nazwa { get; set; }
        object InformacjaDodatkowa { get; set; }
        object InformacjaOPodatku { get; set; }

    }


}
