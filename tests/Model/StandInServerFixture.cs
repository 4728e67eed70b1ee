/*
 * Runs the StandInServer program as a child `dotnet` process so tests have a real HTTP endpoint to
 * call. The constructor picks a free loopback port, finds the built DLL by walking up to the
 * folder that holds `stubs`, and starts the process with that port. It then blocks until a TCP
 * connect to the port succeeds. Port and EUslugiUrl stay fixed for the fixture's lifetime. Dispose
 * kills the process, so every test of the collection shares one running server.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace eDeklaracje.Tests.Model
{
    /// <summary>
    /// Starts the stand-in server (stubs/StandInServer, built with the solution) on a free loopback
    /// port for the tests of one collection, and stops it afterwards.
    /// </summary>
    public sealed class StandInServerFixture : IDisposable
    {
        /// <summary>
        /// Owned by this fixture from start to Dispose; WaitUntilListening reads it to detect an
        /// early exit.
        /// </summary>
        private readonly Process process;

        public StandInServerFixture()
        {
            // The port is chosen before the process starts because it is passed as the server's
            // only argument.
            Port = FreePort();
            // Only the Debug build output is looked for; a missing file fails the constructor with
            // a message instead of a later timeout.
            string dll = Path.Combine(RepositoryFolder(), "stubs", "StandInServer", "bin", "Debug", "StandInServer.dll");
            if (!File.Exists(dll))
                throw new FileNotFoundException("Build the solution first: the stand-in server is missing.", dll);
            // The DLL path is quoted so a repository path with spaces stays one argument, and the
            // port follows it.
            process = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + Port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            // Empty handlers plus the asynchronous reads below keep draining the redirected output
            // and error, so a chatty server never blocks on a full pipe.
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // Returning only after the port accepts connections lets the first test call the
            // server at once.
            WaitUntilListening();
        }

        public int Port { get; private set; }

        /// <summary>Address of the maker's e-services part.</summary>
        public string EUslugiUrl
        {
            get { return "http://127.0.0.1:" + Port + "/eUslugi/"; }
        }

        public void Dispose()
        {
            // Kill on an already exited process throws, hence the check; the wait that follows is
            // bounded to five seconds.
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit(5000);
            process.Dispose();
        }

        /// <summary>A loopback port nothing listens on.</summary>
        public static int FreePort()
        {
            // Port 0 makes the OS assign an unused port, which is read back and released by Stop.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private void WaitUntilListening()
        {
            // 200 tries with a 100 ms pause on each refused connect give the server about twenty
            // seconds.
            for (int i = 0; i < 200; i++)
            {
                // Checked before each connect so a crashed server reports its exit code instead of
                // waiting out the loop.
                if (process.HasExited)
                    throw new InvalidOperationException("The stand-in server stopped at start (exit code " + process.ExitCode + ").");
                try
                {
                    using (TcpClient client = new TcpClient())
                    {
                        // A successful connect is the only sign of readiness; the using block
                        // closes the probe connection at once.
                        client.Connect(IPAddress.Loopback, Port);
                        return;
                    }
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new TimeoutException("The stand-in server did not start listening on port " + Port + ".");
        }

        private static string RepositoryFolder()
        {
            // Walks up from the test output folder, for example from a bin/Debug folder to the
            // repository root, stopping at the first folder that contains `stubs`.
            DirectoryInfo folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (folder != null && !Directory.Exists(Path.Combine(folder.FullName, "stubs")))
                folder = folder.Parent;
            if (folder == null)
                throw new DirectoryNotFoundException("No stubs folder above " + AppDomain.CurrentDomain.BaseDirectory);
            return folder.FullName;
        }
    }

    /// <summary>
    /// Binds the name used in [Collection("StandInServer")] to this fixture, so xUnit creates one
    /// instance for all classes in that collection.
    /// </summary>
    [CollectionDefinition("StandInServer")]
    public class StandInServerCollection : ICollectionFixture<StandInServerFixture>
    {
    }
}
