namespace FenvoFen.Gateway.Internals.RestAPI
{
    /// <summary>
    /// Body of an answer that reports a problem (RFC 7807 problem details).
    /// </summary>
    internal class ProblemDetails
    {
        public string type { get; set; }
        public string title { get; set; }
        public int status { get; set; }
        public string detail { get; set; }
        public string instance { get; set; }
    }
}
