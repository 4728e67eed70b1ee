// Stand-in server: stands in for the outside servers the program talks to and that can't be had
// here (the maker's licence/update/usage service, the e-Deklaracje gateway, ePUAP, the JPK upload API
// and the FenvoFen API). It listens on 127.0.0.1 only, does the real work (stores what it receives,
// answers from what it stored) and keeps its data in memory for as long as it runs.
//
// Start: dotnet StandInServer.dll <http-port> [<https-port> <certificate.pfx> [<pfx-password>]]
// A missing certificate.pfx is made at start (see HttpsCertificate).
using System;
using System.Linq;
using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Logging;

namespace StandInServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1 && args.Length != 3 && args.Length != 4)
            {
                Console.Error.WriteLine("Usage: StandInServer <http-port> [<https-port> <certificate.pfx> [<pfx-password>]]");
                return 2;
            }
            int httpPort = int.Parse(args[0]);

            WebApplicationBuilder builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = new string[0] });
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.WebHost.ConfigureKestrel(kestrel =>
            {
                // Clients that send the full address as request target with a Host header
                // without the port (Infra.Net.BCHttps) are served as real servers serve them.
                kestrel.AllowHostHeaderOverride = true;
                kestrel.Listen(IPAddress.Loopback, httpPort);
                if (args.Length >= 3)
                {
                    string password = args.Length == 4 ? args[3] : null;
                    HttpsCertificate.Ensure(args[2], password);
                    kestrel.Listen(IPAddress.Loopback, int.Parse(args[1]), listen => listen.UseHttps(args[2], password));
                }
            });

            WebApplication app = builder.Build();
            foreach (Type partType in typeof(Program).Assembly.GetTypes()
                .Where(t => typeof(IServicePart).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract)
                .OrderBy(t => t.Name))
            {
                ((IServicePart)Activator.CreateInstance(partType)).Map(app);
            }

            app.Lifetime.ApplicationStarted.Register(() => Console.WriteLine("StandInServer listening on 127.0.0.1:" + httpPort));
            app.Run();
            return 0;
        }
    }
}
