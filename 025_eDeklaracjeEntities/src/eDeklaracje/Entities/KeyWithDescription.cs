namespace eDeklaracje.Entities
{
    public class KeyWithDescription
    {
        public string Key { get; set; }
    }
}
