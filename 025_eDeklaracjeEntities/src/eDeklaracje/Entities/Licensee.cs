namespace eDeklaracje.Entities
{
    public class Licensee
    {
    }
}
