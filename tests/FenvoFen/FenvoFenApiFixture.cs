using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace eDeklaracje.Tests.FenvoFen
{
    /// <summary>
    /// Starts the stand-in server (stubs/StandInServer, built with the solution) on a free loopback
    /// port with one FenvoFen API key issued (ApiKey), for the tests of one class.
    /// </summary>
    public sealed class FenvoFenApiFixture : IDisposable
    {
        private readonly Process process;

        public FenvoFenApiFixture()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            ApiKey = Guid.NewGuid().ToString("N");
            DirectoryInfo folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(folder.FullName, "stubs")))
                folder = folder.Parent;
            ProcessStartInfo start = new ProcessStartInfo("dotnet",
                "\"" + Path.Combine(folder.FullName, "stubs", "StandInServer", "bin", "Debug", "StandInServer.dll") + "\" " + Port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.EnvironmentVariables["FenvoFen__ApiKeys"] = ApiKey;
            process = Process.Start(start);
            process.ErrorDataReceived += (s, e) => { };
            process.BeginErrorReadLine();
            // The server writes one line once it listens.
            string line = process.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("StandInServer listening"))
                throw new InvalidOperationException("The stand-in server did not start: " + line);
        }

        public int Port { get; private set; }

        public string ApiKey { get; private set; }

        /// <summary>Address of the test FenvoFen API.</summary>
        public string TestApiAddress
        {
            get { return "http://127.0.0.1:" + Port + "/FenvoFenTest/"; }
        }

        public void Dispose()
        {
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit(5000);
            process.Dispose();
        }
    }
}
