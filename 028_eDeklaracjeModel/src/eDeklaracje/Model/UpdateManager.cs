/*
 * Checks the vendor e-service for a newer program version, downloads the installer to the
 * configured path with a ".version" file beside it, and launches it. BeginUpdateProgram works only
 * after GetProgramUpdate has finished, since it compares that saved version with the running
 * assembly's version. The volatile flag lets another thread poll whether a download is running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using eDeklaracje.Common;
using eDeklaracje.eUslugiProxy;

namespace eDeklaracje.Model
{
    /// <summary>
    /// Aktualizacja programu: sprawdzenie w e-usłudze producenta, czy jest nowsza wersja, pobranie
    /// jej do pliku <c>UpdateProgramPath</c> z konfiguracji i uruchomienie instalacji.
    /// </summary>
    public class UpdateManager
    {
        private readonly EUslugiProxy proxy;
        /// <summary>
        /// Volatile so a thread polling IsDownloadingProgram sees what the downloading thread
        /// wrote; only GetProgramUpdate changes it.
        /// </summary>
        private volatile bool isDownloadingProgram;

        public UpdateManager(EUslugiProxy proxy)
        {
            if (proxy == null) throw new ArgumentNullException("proxy");
            this.proxy = proxy;
        }

        /// <summary>Trwa pobieranie aktualizacji programu.</summary>
        public bool IsDownloadingProgram
        {
            get { return isDownloadingProgram; }
        }

        /// <summary>
        /// E-usługa ma wersję nowszą od podanej. Gdy usługa jest nieosiągalna, aktualizacji nie ma,
        /// a program działa dalej.
        /// </summary>
        public bool IsProgramUpdateAvailableOnLine(Version currentVersion)
        {
            try
            {
                return proxy.GetProgramUpdateVersion(currentVersion) != null;
            }
            catch (Exception ex)
            {
                // Any failure, such as a timeout, reads as "no update" and traces only the
                // message.
                Trace.WriteLine("Nie udało się sprawdzić dostępności aktualizacji programu: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Pobrano już aktualizację w wersji nowszej od podanej.
        /// </summary>
        public bool IsProgramUpdateAvailableDownloaded(Version currentVersion)
        {
            Version downloaded = GetDownloadedProgramVersion();
            return downloaded != null && downloaded > currentVersion;
        }

        /// <summary>
        /// Pobiera najnowszą wersję programu z e-usługi, raportując postęp w kilobajtach.
        /// </summary>
        public void GetProgramUpdate(IProgressReporter reporter)
        {
            // Set before any network call; the finally block clears it even when the download
            // throws.
            isDownloadingProgram = true;
            try
            {
                // Compares against the installed metadata assembly's version. Returns quietly with
                // no progress reported when nothing newer exists.
                Version version = proxy.GetProgramUpdateVersion(ProgramVersion);
                if (version == null)
                    return;

                string path = UpdateProgramPath;
                // Data goes to a ".part" file first, so an interrupted download never replaces a
                // finished installer at path.
                string partPath = path + ".part";
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                long length;
                using (Stream source = proxy.OpenProgramUpdate(version, out length))
                using (FileStream target = File.Create(partPath))
                {
                    // Progress is counted in whole kilobytes. Unknown length (-1) gives 0, raised
                    // to 1. Example: 3,500,000 bytes gives 3417.
                    ProgressReportHelper.ReportStartWork(reporter, (int)Math.Max(length / 1024, 1));
                    byte[] buffer = new byte[64 * 1024];
                    int read;
                    while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        target.Write(buffer, 0, read);
                        // Integer division: a read of 800 bytes reports 0 kilobytes.
                        ProgressReportHelper.ReportProgress(reporter, read / 1024);
                    }
                }
                // File.Move throws when the target exists, so the old installer is deleted first.
                if (File.Exists(path))
                    File.Delete(path);
                File.Move(partPath, path);
                // Written after the move; GetDownloadedProgramVersion needs both files.
                File.WriteAllText(VersionFilePath, version.ToString());
                ProgressReportHelper.ReportEndWork(reporter);
            }
            finally
            {
                isDownloadingProgram = false;
            }
        }

        /// <summary>
        /// Uruchamia instalację pobranej aktualizacji; restartProgram przekazuje instalatorowi
        /// ścieżkę programu do ponownego uruchomienia. Zwraca identyfikator procesu instalatora.
        /// </summary>
        public int BeginUpdateProgram(bool restartProgram)
        {
            if (!IsProgramUpdateAvailableDownloaded(ProgramVersion))
                throw new InvalidOperationException("Nie pobrano aktualizacji programu.");

            ProcessStartInfo startInfo = new ProcessStartInfo(UpdateProgramPath);
            if (restartProgram)
                startInfo.Arguments = "\"" + Assembly.GetEntryAssembly().Location + "\"";
            // Only the Process handle is disposed; the installer keeps running.
            using (Process process = Process.Start(startInfo))
                return process.Id;
        }

        private static Version ProgramVersion
        {
            // Reads the version from the assembly file's metadata.
            get { return AssemblyName.GetAssemblyName(Configurator.Configurator.ApplicationMetadataAssemblyLocation).Version; }
        }

        private static string UpdateProgramPath
        {
            get { return Configurator.Configurator.GetCurrentConfiguration().UpdateProgramPath; }
        }

        /// <summary>Plik z wersją pobranej aktualizacji, obok niej.</summary>
        private static string VersionFilePath
        {
            // Example: C:\x\setup.exe gives C:\x\setup.exe.version.
            get { return UpdateProgramPath + ".version"; }
        }

        private static Version GetDownloadedProgramVersion()
        {
            string versionFile = VersionFilePath;
            // Gives null if either file is missing or the text isn't a valid version.
            if (!File.Exists(versionFile) || !File.Exists(UpdateProgramPath))
                return null;
            Version version;
            return Version.TryParse(File.ReadAllText(versionFile).Trim(), out version) ? version : null;
        }
    }
}
