/*
 * Serializable result of CheckStatus: a code with description and details, an Upo string and a
 * timestamp.
 */
namespace eDeklaracje.API.Contracts.JPKModule
{
    using System;

    [Serializable]
    public class JPKStatus
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string Details { get; set; }
        public string Upo { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
