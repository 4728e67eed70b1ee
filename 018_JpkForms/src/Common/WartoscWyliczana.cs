namespace Jpk.Forms.Common
{
    /// <summary>
    /// Jedna pozycja listy wyboru: Nazwa jest wartością zapisywaną w pliku, Opis tekstem pokazywanym
    /// użytkownikowi. Nazwa null oznacza brak wartości.
    /// </summary>
    public class WartoscWyliczana
    {
        public WartoscWyliczana()
        {
        }

        public WartoscWyliczana(string nazwa, string opis)
        {
            this.Nazwa = nazwa;
            this.Opis = opis;
        }

        public string Nazwa { get; set; }

        public string Opis { get; set; }
    }
}
