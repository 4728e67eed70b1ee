/*
 * Declares exception logging, with or without an accompanying message.
 */
using System;
using eDeklaracje.Entities;

namespace eDeklaracje.Common
{
    public interface IExceptionLogger
    {
        void LogException( Exception ex );
        void LogException(Exception ex, String message);
    }
}
