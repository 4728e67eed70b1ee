namespace Calrivio.Forms
{
    /// <summary>
    /// One imported row of the balance sheet (and of the other statements that use balance sheet
    /// rows): the row name, the amounts and, for a detail row, the parent row and its text.
    /// </summary>
    public class BilansRowData
    {
        public string RowName { get; set; }

        public decimal KwotaA { get; set; }

        public decimal KwotaB { get; set; }

        public decimal? KwotaB1 { get; set; }

        public bool IsDetails { get; set; }

        public string DetailsParentRowName { get; set; }

        public string DetailsDescription { get; set; }
    }
}
