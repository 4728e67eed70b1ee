/*
 * A licence refusal carried as an exception with its message.
 */
using System;
using System.Runtime.Serialization;

namespace eDeklaracje.Model
{
    /// <summary>
    /// Posiadana licencja nie uprawnia do wykonania operacji.
    /// </summary>
    [Serializable]
    public class InvalidLicenseException : Exception
    {
        public InvalidLicenseException()
        {
        }

        public InvalidLicenseException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Together with [Serializable], this constructor lets the exception be rebuilt after
        /// serialization.
        /// </summary>
        protected InvalidLicenseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
