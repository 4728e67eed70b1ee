namespace Jpk.Forms.Common
{
    /// <summary>
    /// Tworzenie, usuwanie i obliczanie obiektów (wierszy) jednego rodzaju.
    /// </summary>
    public interface IObliczObiekt
    {
        object StworzNowy(object daneDodatkowe);

        void Usun(object obiekt, object daneDodatkowe);

        void Oblicz(IObiektObliczany obiekt);
    }
}
