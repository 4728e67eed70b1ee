namespace Jpk.Gateway.Internals.RestAPI {
    /// <summary>
    /// Adres, pod który należy wysłać jedną część pliku, z metodą i nagłówkami żądania (odpowiedź InitUpload).
    /// </summary>
    class RequestToUploadFile {
        public RequestToUploadFile() {
        }

        public string BlobName { get; set; }
        public string FileName { get; set; }
        public string Url { get; set; }
        public string Method { get; set; }
        public Header[] HeaderList { get; set; }
    }

    /// <summary>
    /// Status przetwarzania przesłanego pliku, z UPO gdy przetwarzanie zakończyło się przyjęciem pliku.
    /// </summary>
    class StatusResponse {
        public StatusResponse() {
        }

        public int Code { get; set; }
        public string Description { get; set; }
        public string Details { get; set; }
        public string Upo { get; set; }
        public System.DateTime Timestamp { get; set; }
    }
}
