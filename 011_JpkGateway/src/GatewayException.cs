namespace Jpk.Gateway {
    using System;

    /// <summary>
    /// Błąd bramki JPK, o którym komunikat można pokazać użytkownikowi.
    /// </summary>
    public class GatewayException : Exception {
        public GatewayException(string message) : base(message) {
        }

        public GatewayException(string message, Exception innerException) : base(message, innerException) {
        }
    }
}
