namespace FenvoFen.Gateway.Internals.RestAPI
{
    /// <summary>
    /// Body of a successful answer: 201 to POST documents, 200 to GET status/{uduid}. Property
    /// names are the JSON field names.
    /// </summary>
    internal class FenvoFenApiResponse
    {
        /// <summary>
        /// The document's id, used as its reference number.
        /// </summary>
        public string uduid { get; set; }
        public string code { get; set; }
        public string description { get; set; }
        public string details { get; set; }
        public string upo { get; set; }
    }
}
