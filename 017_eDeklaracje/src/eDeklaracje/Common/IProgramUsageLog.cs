/*
 * Declares a sink that records one UsageLog entry per LogUsage call.
 */
using eDeklaracje.Entities;

namespace eDeklaracje.Common
{
    public interface IProgramUsageLog
    {
        void LogUsage(UsageLog log);
    }
}
