namespace eDeklaracje.API.Contracts.FinancialStatementModule
{
    using System;

    /// <summary>
    /// One row of the tax information table. A row is either a main row or a sub-row, as the flags
    /// below mark.
    /// </summary>
    [Serializable]
    public class PodatekRowData
    {
        public string RowName { get; set; }

        // Pola główne
        public decimal KwotaRBA { get; set; }
        /// <summary>
        /// Only KwotaRBA is non-nullable. The other amounts are nullable, so an absent value stays
        /// distinct from zero.
        /// </summary>
        public decimal? KwotaRBB { get; set; }
        public decimal? KwotaRBC { get; set; }
        public decimal? KwotaRPA { get; set; }
        public decimal? KwotaRPB { get; set; }
        public decimal? KwotaRPC { get; set; }

        // Pola informacyjne
        // Wiersz nie jest głównym wierszem tabeli, tylko podwierszem
        public bool IsDetailsNoPodstawaPrawna { get; set; }
        
        // Podwiersz z danymi o podstawie prawnej
        public bool IsDetailsPodstawaPrawna { get; set; }
        
        // Nazwa wiersza rodzica, do którego należy podwiersz
        public string DetailsParentRowName { get; set; }

        // Podstawa prawna
        public string PodstawaPrawna { get; set; }
        /// <summary>
        /// Art, Ust, Pkt and Lit are free strings, not numbers, so values keep any letters or
        /// leading zeros they carry.
        /// </summary>
        public string Art { get; set; }
        public string Ust { get; set; }
        public string Pkt { get; set; }
        public string Lit { get; set; }
    }
}
