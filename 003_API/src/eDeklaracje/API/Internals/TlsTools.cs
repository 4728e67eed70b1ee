/*
 * Sets the process-wide ServicePointManager protocol mask to TLS 1.0, 1.1 and 1.2, returning true
 * on success; on failure it traces the exception and returns false.
 */
using System;
using System.Net;
using System.Diagnostics;

namespace eDeklaracje.API.Internals
{
    public static class TlsTools
    {
        public static bool TryEnableTls12()
        {
            try
            {
                ServicePointManager.SecurityProtocol =
                     SecurityProtocolType.Tls | SecurityProtocolType.Tls11
                     | SecurityProtocolType.Tls12;
                return true;
            }
            catch (Exception ex)
            {
                // Tracing is guarded as well, so a failing trace listener cannot stop the method
                // from returning false.
                try
                {
                    Trace.WriteLine("Failed to configure TLS parameters");
                    Trace.WriteLine(ex.ToString());
                }
                catch
                {
                }
            }

            return false;
        }
    }
}
