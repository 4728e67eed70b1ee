internal sealed partial class ProgressReporterAdapter : Jpk.Gateway.IProgressReporter
{
    /// <summary>
    /// Takes the eDeklaracje reporter that this gateway reporter holds.
    /// </summary>
    public ProgressReporterAdapter(eDeklaracje.Common.IProgressReporter instance)
    {
        // Stored as given; a null argument is not rejected here.
        _instance = instance;
    }
}
