using C1.Win.C1Report;

namespace Infra.Formy
{
    /// <summary>
    /// Parametry skalowania raportu.
    /// </summary>
    public class ParametrySkalowania : System.ICloneable
    {
        /// <summary>
        /// Sekcje raportu do skalowania. Mozna zostawic jako null - wtedy zostana przeskalowane wszystkie sekcje.
        /// </summary>
        public SectionTypeEnum[] SekcjeDoSkalowania { get; set; }

        /// <summary>
        /// Ustawienie wspolczynnika skali.
        /// </summary>
        public double WspolczynnikSkalowania 
        {
            set
            {
                this.WspolczynnikSkalowaniaCzcionka = value;
                this.WspolczynnikSkalowaniaPion = value;
                this.WspolczynnikSkalowaniaPoziom = value;
            } 
        }

        /// <summary>
        /// Wspolczynnik skalowania w pionie - wysokosc pol i ich odstepow.
        /// </summary>
        public double WspolczynnikSkalowaniaPion { get; set; }

        /// <summary>
        /// Wspolczynnik skalowania w poziomie - szerokosc pol i ich odstepow.
        /// </summary>
        public double WspolczynnikSkalowaniaPoziom { get; set; }
        
        /// <summary>
        /// Wspolczynnik skalowania czcionki.
        /// </summary>
        public double WspolczynnikSkalowaniaCzcionka { get; set; }
        
        /// <summary>
        /// Czy skalowac rowniez podraporty?
        /// </summary>
        public bool SkalowacPodraporty { get; set; }

        /// <summary>
        /// Czy operacja skalowania powoduje zmianę pionu?
        /// </summary>
        public bool SkalujWPionie { get; set; }

        /// <summary>
        /// Czy operacja skalowania powoduje zmianę poziomu?
        /// </summary>
        public bool SkalujWPoziomie { get; set; }

        /// <summary>
        /// Czy operacja skalowania powoduje zmianę rozmiaru czcionki?
        /// </summary>
        public bool SkalujCzcionke { get; set; }

        /// <summary>
        /// Patrz na <see cref="System.ICloneable"/>
        /// </summary>
        public object Clone()
        {
            // The section array is copied so that a clone can change its sections without
            // affecting the source.
            SectionTypeEnum[] sekcje = null;
            if (this.SekcjeDoSkalowania != null)
            {
                sekcje = new SectionTypeEnum[this.SekcjeDoSkalowania.Length];
                this.SekcjeDoSkalowania.CopyTo(sekcje, 0);
            }

            return new ParametrySkalowania()
            {
                SekcjeDoSkalowania = sekcje,
                SkalowacPodraporty = this.SkalowacPodraporty,
                SkalujCzcionke = this.SkalujCzcionke,
                SkalujWPionie = this.SkalujWPionie,
                SkalujWPoziomie = this.SkalujWPoziomie,
                WspolczynnikSkalowaniaCzcionka = this.WspolczynnikSkalowaniaCzcionka,
                WspolczynnikSkalowaniaPion = this.WspolczynnikSkalowaniaPion,
                WspolczynnikSkalowaniaPoziom = this.WspolczynnikSkalowaniaPoziom
            };
       }
    }
}
