using System;

namespace FenvoFen.Forms
{
    /// <summary>
    /// Thrown when a document's data does not make a writ of any known form type.
    /// </summary>
    [Serializable]
    public class FenvoFenDocumentFormException : Exception
    {
        public FenvoFenDocumentFormException(string message)
            : base(message)
        {
        }
    }
}
