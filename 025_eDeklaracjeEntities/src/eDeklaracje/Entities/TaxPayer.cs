namespace eDeklaracje.Entities
{
    public class TaxPayer
    {
    }
}
