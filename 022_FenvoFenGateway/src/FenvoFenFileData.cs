namespace FenvoFen.Gateway
{
    /// <summary>
    /// A writ file to send: the file as written, the path of its signed copy (the same path when
    /// it is not signed again) and its form codes.
    /// </summary>
    public class FenvoFenFileData
    {
        public string FilePath { get; set; }
        public string SignedFilePath { get; set; }
        public string FormCode { get; set; }
        public string FormSystemCode { get; set; }
        public string SchemaVersion { get; set; }
    }
}
