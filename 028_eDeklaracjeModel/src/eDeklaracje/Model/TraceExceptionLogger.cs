using System;
using System.Diagnostics;
using eDeklaracje.Common;

namespace eDeklaracje.Model
{
    /// <summary>
    /// Rejestrator wyjątków zapisujący je w śladzie programu (<see cref="Trace"/>).
    /// </summary>
    public class TraceExceptionLogger : IExceptionLogger
    {
        public void LogException(Exception ex)
        {
            Trace.WriteLine(ex.ToString());
        }

        public void LogException(Exception ex, String message)
        {
            Trace.WriteLine(message + Environment.NewLine + ex.ToString());
        }
    }
}
