using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;

namespace eDeklaracje.Tests.Jpk
{
    /// <summary>
    /// Starts the stand-in server (stubs/StandInServer, built with the solution) with HTTPS on the port
    /// of the program's JPK addresses (appSettings Jpk*Url of App.config, which Jpk.Gateway reads); the
    /// server makes its certificate in a temp folder, and this fixture has Mono trust it (the user's
    /// Root store) while the tests run.
    /// </summary>
    public sealed class JpkApiFixture : IDisposable
    {
        private readonly Process process;
        private readonly string folder;
        private readonly X509Certificate2 httpsCertificate;

        public JpkApiFixture()
        {
            int httpsPort = new Uri(ConfigurationManager.AppSettings["JpkInitUploadUrl"]).Port;
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            folder = Path.Combine(Path.GetTempPath(), "jpkapi-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);

            DirectoryInfo repository = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(repository.FullName, "stubs")))
                repository = repository.Parent;
            RepositoryFolder = repository.FullName;
            string dll = Path.Combine(RepositoryFolder, "stubs", "StandInServer", "bin", "Debug", "StandInServer.dll");
            process = Process.Start(new ProcessStartInfo("dotnet",
                "\"" + dll + "\" " + Port + " " + httpsPort + " \"" + Path.Combine(folder, "https.pfx") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            process.ErrorDataReceived += (s, e) => { };
            process.BeginErrorReadLine();
            // The server writes one line once it listens.
            string line = process.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("StandInServer listening"))
            {
                if (!process.HasExited)
                    process.Kill();
                throw new InvalidOperationException("The stand-in server did not start (is port " + httpsPort + " free?): " + line);
            }

            httpsCertificate = new X509Certificate2(Path.Combine(folder, "https.cer"));
            X509Store store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(httpsCertificate);
            store.Close();
        }

        /// <summary>The server's HTTP port (the maker's e-services).</summary>
        public int Port { get; private set; }

        public string RepositoryFolder { get; private set; }

        public void Dispose()
        {
            X509Store store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Remove(httpsCertificate);
            store.Close();
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit(5000);
            process.Dispose();
            Directory.Delete(folder, true);
        }
    }
}
