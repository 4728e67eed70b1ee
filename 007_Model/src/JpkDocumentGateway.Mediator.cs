internal sealed partial class ProgressReporterAdapter : Jpk.Gateway.IProgressReporter
{
    public ProgressReporterAdapter(eDeklaracje.Common.IProgressReporter progressReporter)
    {
        // Stores the reporter unchecked; the gateway constructs this only when non-null.
        this.progressReporter = progressReporter;
    }
}
