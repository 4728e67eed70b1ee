namespace eDeklaracje.Entities
{
    /// <summary>
    /// A taxpayer for whom documents are kept.
    /// </summary>
    public class TaxPayer
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
