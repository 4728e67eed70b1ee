namespace Jpk.Forms.Common
{
    /// <summary>
    /// Odczyt i zapis wartości właściwości obiektu; false oznacza, że ta implementacja nie obsługuje
    /// właściwości o tej nazwie.
    /// </summary>
    public interface IUstawPobierzWartosc
    {
        bool DajWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, out object wartosc);

        bool UstawWartosc(string nazwa, object obiekt, object daneDodatkowe, WartoscDeskryptor deskryptor, object wartosc);
    }
}
