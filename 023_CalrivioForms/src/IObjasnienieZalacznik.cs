/*
 * Declares a record over a data object that pairs two text fields with raw file bytes.
 */
namespace Calrivio.Forms
{
    public interface IObjasnienieZalacznik
    {
        object ObiektDanych { get; }

        string Objasnienie { get; set; }
        string NazwaZalacznika { get; set; }
        byte[] PlikZalacznika { get; set; }

    }


}
