namespace eDeklaracje.Entities
{
    /// <summary>
    /// The type of a tax declaration, as the default values copy dialog asks its licence for.
    /// </summary>
    public class TaxDeclarationType
    {
    }
}
