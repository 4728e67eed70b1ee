/*
 * Four update states from none to ready, plus four aliases sharing their values, so NoUpdates and
 * NoDownloadNoUpdate are both 0 and compare equal.
 */
namespace eDeklaracje.API.Contracts
{
    using System;

    [Serializable]
    public enum UpdateStatusEnum
    {
        NoUpdates,
        UpdateOnLine,
        UpdateDownloading,
        UpdateReady,
        NoDownloadNoUpdate = NoUpdates,
        AvailableOnLine = UpdateOnLine,
        Downloading = UpdateDownloading,
        DownloadedInstallOnRestart = UpdateReady
    }
}
