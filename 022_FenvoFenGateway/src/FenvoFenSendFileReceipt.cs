namespace FenvoFen.Gateway
{
    /// <summary>
    /// Confirmation that a writ was received: its reference number and the status it was given.
    /// </summary>
    public class FenvoFenSendFileReceipt
    {
        internal FenvoFenSendFileReceipt(string referenceNumber, FenvoFenStatus status)
        {
            ReferenceNumber = referenceNumber;
            Status = status;
        }

        public string ReferenceNumber { get; private set; }

        public FenvoFenStatus Status { get; private set; }
    }
}
