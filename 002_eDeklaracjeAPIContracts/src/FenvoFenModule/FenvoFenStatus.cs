/*
 * Serializable status record: code, description, details, an Upo string and a timestamp; its
 * members match JPKStatus one for one.
 */
namespace eDeklaracje.API.Contracts.FenvoFenModule
{
    using System;

    [Serializable]
    public class FenvoFenStatus
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string Details { get; set; }
        public string Upo { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
