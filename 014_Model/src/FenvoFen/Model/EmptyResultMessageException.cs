using System;

namespace FenvoFen.Model
{
    /// <summary>
    /// The service answered without the document asked for (e.g. a delivery note not yet issued),
    /// so the request can be made again later.
    /// </summary>
    public class EmptyResultMessageException : Exception
    {
        public EmptyResultMessageException()
        {
        }

        public EmptyResultMessageException(string message)
            : base(message)
        {
        }
    }
}
