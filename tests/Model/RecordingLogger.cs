using System;
using System.Collections.Generic;
using eDeklaracje.Common;

namespace eDeklaracje.Tests.Model
{
    /// <summary>Keeps what the Model reports, for the tests to look at.</summary>
    public sealed class RecordingLogger : IExceptionLogger
    {
        public readonly List<Exception> Exceptions = new List<Exception>();

        public void LogException(Exception ex)
        {
            Exceptions.Add(ex);
        }

        public void LogException(Exception ex, string message)
        {
            Exceptions.Add(ex);
        }
    }
}
