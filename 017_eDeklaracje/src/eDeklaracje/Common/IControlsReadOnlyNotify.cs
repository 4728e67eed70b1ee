namespace eDeklaracje.Common
{
    /// <summary>
    /// Declares hooks around a read-only change; the one run before it returns a bool.
    /// </summary>
    public interface IControlsReadOnlyNotify
    {
        bool BeforeSetReadOnly();
        void AfterReadOnly();
    }
}
