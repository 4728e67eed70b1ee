namespace eDeklaracje.Entities
{
    /// <summary>
    /// A named setting kept in the database; TaxPayerId null for one of the whole program, else of one taxpayer.
    /// </summary>
    public class GlobalProperty
    {
        public int Id { get; set; }
        public int? TaxPayerId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
