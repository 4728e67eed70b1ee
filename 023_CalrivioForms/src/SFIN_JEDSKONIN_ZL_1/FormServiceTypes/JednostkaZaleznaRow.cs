namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_1.FormServiceTypes
{
    using Calrivio.Forms.SFIN_JEDSKONIN_ZL_1;
    /// <summary>Reprezentuje pojedynczy wiersz tabeli jednostek powiązanych</summary>
    public class JednostkaZaleznaRow : IJednostkaZaleznaRow
    {
        /// <summary>Obiekt przechowujacy dane fromularza</summary>
        private SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2 Data;

        /// <summary> Inicjuje obiekt klasy FormServiceTypes.JednostkaZaleznaRow ustawiajac parametry Obiektu danych  </summary>
        public JednostkaZaleznaRow(SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2 data)
        {
            // Edits through this row write straight into the shared data object, so they show up
            // in whatever document holds it.
            this.Data = data;
        }

        /// <summary>Zwraca (nie da sie ustawic) obiekt danych</summary>
        public object ObiektDanych
        {
            get
            {
                // This hands back the wrapped object itself, typed as object, so callers can place
                // it in the serialized tree.
                return this.Data;
            }
        }

        /// <summary>
        /// Pobiera/ustawia informację o nazwie i siedzibie jednostki.
        /// </summary>
        public string NazwaISiedziba
        {
            get
            {
                return this.Data.P_2A;
            }
            set
            {
                this.Data.P_2A = value;
            }
        }

        /// <summary>
        /// Pobiera / ustawia przedmiot działalności jednostki.
        /// </summary>
        public string PrzedmiotDzialanosci
        {
            get
            {
                return this.Data.P_2B;
            }
            set
            {
                this.Data.P_2B = value;
            }
        }

        /// <summary>
        /// Pobiera / ustawia procent udziałów całego kapitału w jednostce powiązanej ogółem w tym dla
        /// jednostek objętych konsolidacją.
        /// </summary>
        public decimal UdzialProcentowyWKapitale
        {
            get
            {
                // P_2C has no Specified flag, so this value is always emitted and a row that was
                // never set reports 0.
                return this.Data.P_2C;
            }
            set
            {
                this.Data.P_2C = value;
            }
        }

        /// <summary>Pobiera / ustawia procent udziałów w liczbie głosów w jednostce powiązanej ogółem w tym dla
        /// jednostek objętych konsolidacją
        /// </summary>
        public decimal? UdzialProcentowyWLiczbieGlosow
        {
            get
            {
                // P_2DSpecified decides whether P_2D is serialized at all, so an unset flag reads
                // as null even if P_2D holds a stale value.
                return this.Data.P_2DSpecified ? (decimal?)this.Data.P_2D : null;
            }
            set
            {
                // A null clears only the flag and leaves P_2D untouched, which is harmless because
                // the getter and the serializer both ignore P_2D while the flag is false.
                if (!value.HasValue)
                {
                    this.Data.P_2DSpecified = false;
                    return;
                }

                // The flag is set before the value so the pair always describes a present value,
                // such as 51.5 for a 51.5 percent share of votes.
                this.Data.P_2DSpecified = true;
                this.Data.P_2D = value.Value;
            }
        }

        /// <summary>
        /// Pobiera / ustawia wzajemne powiązania kapitałowe pomiędzy
        /// jednostkami objętymi konsolidacją.
        /// </summary>
        public string WzajemnePowiazaniaKapitalowe
        {
            get
            {
                return this.Data.P_2E;
            }
            set
            {
                this.Data.P_2E = value;
            }
        }

    }
}
