namespace eDeklaracje.Entities
{
    public class UsageLog
    {
    }
}
