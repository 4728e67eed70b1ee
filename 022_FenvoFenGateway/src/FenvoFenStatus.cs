namespace FenvoFen.Gateway
{
    /// <summary>
    /// Code and description of a writ's processing status, with its delivery note (UPO) once
    /// there is one.
    /// </summary>
    public class FenvoFenStatus
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string Details { get; set; }
        public string Upo { get; set; }
        public System.DateTime Timestamp { get; set; }
    }
}
