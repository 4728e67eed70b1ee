namespace eDeklaracje.Common
{
    /// <summary>
    /// Outcome of a program update: Restart when the updated program has to be started again.
    /// </summary>
    public enum UpdateStatus
    {
        NoUpdate,
        Restart
    }
}
