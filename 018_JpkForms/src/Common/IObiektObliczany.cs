namespace Jpk.Forms.Common
{
    /// <summary>
    /// Obiekt w trakcie obliczeń: edytowany obiekt, dane całego pliku oraz wartości obowiązujące
    /// (własne lub obliczone) jego właściwości.
    /// </summary>
    public interface IObiektObliczany
    {
        /// <summary>
        /// Edytowany obiekt (np. wiersz ewidencji).
        /// </summary>
        object Obiekt { get; }

        /// <summary>
        /// Dane dodatkowe, zwykle obiekt całego pliku JPK.
        /// </summary>
        object DaneDodatkowe { get; }

        /// <summary>
        /// Wartość właściwości, która obowiązuje: własna użytkownika albo obliczona.
        /// </summary>
        object DajWartoscObowiazujaca(string nazwa);

        void UstawWartoscObliczona(string nazwa, object wartosc);
    }
}
