using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using eDeklaracje.Configurator;
using eDeklaracje.DataAccess.LinqImplementation;
using eDeklaracje.Presentation;

namespace eDeklaracje.Start.net_4
{
    public static class Program
    {
        /// <summary>
        /// The SSL 3.0 security protocol. SSL 3.0 has been superseded by the TLS protocol.
        /// </summary>
        private const int Ssl3 = 48;
        /// <summary>
        /// The TLS 1.0 security protocol. The TLS protocol is defined in IETF RFC 2246.
        /// </summary>
        private const int Tls = 192;
        /// <summary>
        /// The TLS 1.1 security protocol. The TLS protocol is defined in IETF RFC 4346.
        /// </summary>
        private const int Tls11 = 768;
        /// <summary>
        /// The TLS 1.2 security protocol. The TLS protocol is defined in IETF RFC 5246.
        /// </summary>
        private const int Tls12 = 3072;

        [STAThread]
        private static void Main(string[] args)
        {
            try {
                // .NET 4.0's SecurityProtocolType has no TLS 1.1 or 1.2 members, so the raw values
                // are cast. If the installed runtime rejects them, the exception is caught and the
                // default protocols stay in force.
                ServicePointManager.SecurityProtocol = (SecurityProtocolType) (Tls | Tls11 | Tls12);
            }
            catch(Exception ex) {
                Trace.WriteLine("Failed to enable TLS version 1.2");
                Trace.WriteLine(ex.ToString());
            }
            try
            {
                // Handlers are attached before any work so that failures during import or
                // configuration are also traced.
                Application.ThreadException += Application_ThreadException;
                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException; 
                Trace.WriteLine("Rozpoczęcie pracy programu");
                
                // Any argument at all selects the headless import path. It is configured as the
                // windowed start is; no visual styles or window are set up for it.
                if(args != null && args.Length > 0)
                {
                    Configurator.Configurator.Configure(Application.ExecutablePath, Assembly.GetAssembly(typeof(ApplicationController)).Location, true);
                    new CommandLineImporter(new TaxPayerRepository()).Import(args);
                }
                else
                {
                    // Both calls must come before the first window is created, or they have no
                    // effect or throw.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    string awe = Assembly.GetAssembly(typeof(ApplicationController)).Location;

                    Configurator.Configurator.Configure(Application.ExecutablePath, awe, true);
                    Trace.WriteLine("Konfiguracja zakończona, inicjalizacja programu");
                    new ApplicationController().Start();
                }
            }
            catch(Exception ex)
            {
                // Startup exceptions are only traced. The process then exits normally without
                // showing anything to the user.
                Trace.WriteLine(ex.ToString());
            }
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // This handler only logs. The runtime still terminates the process after it returns.
            Trace.WriteLine("AppDomain UnhandledException: " + (e.ExceptionObject != null ? e.ExceptionObject.ToString() : "null"));
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Trace.WriteLine("Application ThreadException: " + (e.Exception != null ? e.Exception.ToString() : "null"));
        }
    }
}
