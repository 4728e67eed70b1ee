/*
 * Sends one program usage entry to the vendor e-service through the proxy. Any exception from that
 * call is caught and handed to the exception logger, so a failed write never reaches the caller.
 */
using System;
using eDeklaracje.Common;
using eDeklaracje.Entities;
using eDeklaracje.eUslugiProxy;

namespace eDeklaracje.Model
{
    /// <summary>
    /// Dziennik użycia programu prowadzony przez e-usługę producenta. Błąd zapisu nie przerywa
    /// pracy programu; trafia do dziennika błędów.
    /// </summary>
    public class ProgramUsageLog : IProgramUsageLog
    {
        private readonly EUslugiProxy proxy;
        private readonly IExceptionLogger logger;

        public ProgramUsageLog(EUslugiProxy proxy, IExceptionLogger logger)
        {
            // Both dependencies are required; a null fails here at construction rather than later
            // inside LogUsage.
            if (proxy == null) throw new ArgumentNullException("proxy");
            if (logger == null) throw new ArgumentNullException("logger");
            this.proxy = proxy;
            this.logger = logger;
        }

        public void LogUsage(UsageLog log)
        {
            try
            {
                // The entry number returned by the service is discarded.
                proxy.LogUsage(log);
            }
            catch (Exception ex)
            {
                // Every exception type lands here, including network timeouts and malformed
                // answers.
                logger.LogException(ex, "Nie udało się zapisać użycia programu.");
            }
        }
    }
}
