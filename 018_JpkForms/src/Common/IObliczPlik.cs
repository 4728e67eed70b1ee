namespace Jpk.Forms.Common
{
    /// <summary>
    /// Obliczenia całego pliku: wszystkie kroki albo jeden krok wskazany nazwą.
    /// </summary>
    public interface IObliczPlik
    {
        void Oblicz(object obiektJPK);

        void Oblicz(object obiektJPK, string parametr);
    }
}
