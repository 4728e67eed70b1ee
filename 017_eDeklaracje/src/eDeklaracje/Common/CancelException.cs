using System;

namespace eDeklaracje.Common
{
    /// <summary>
    /// Thrown to the running work when the user has cancelled it (see ProgressReportHelper.CheckCancel).
    /// </summary>
    [Serializable]
    public class CancelException : Exception
    {
        public CancelException()
            : base("Operacja została anulowana.")
        {
        }
    }
}
