using System;
using System.IO;
using eDeklaracje.API.Contracts;
using eDeklaracje.Tests.Jpk;

namespace eDeklaracje.Tests.Api
{
    /// <summary>
    /// A host program's use of the API: ApiEntryPoint created in an application domain of its own
    /// (as a host loads it), whose settings are the program's App.config with the maker's services at
    /// the test's stand-in server, and whose data folder (where the built-in database is kept) is a
    /// new temp folder.
    /// </summary>
    internal sealed class ApiHost : IDisposable
    {
        private readonly AppDomain domain;

        public ApiHost(JpkApiFixture server)
        {
            Folder = Path.Combine(Path.GetTempPath(), "edekl-api-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            string settings = Path.Combine(Folder, "host.exe.config");
            File.WriteAllText(settings, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "eDeklaracje.exe.config"))
                .Replace("127.0.0.1:8990", "127.0.0.1:" + server.Port));

            domain = AppDomain.CreateDomain("host " + Path.GetFileName(Folder), null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = settings,
            });
            domain.SetData("DataDirectory", Folder);
            Gateway = (IApiGateway)domain.CreateInstanceAndUnwrap("eDeklaracje.API", "eDeklaracje.API.ApiEntryPoint");
        }

        public string Folder { get; private set; }

        public IApiGateway Gateway { get; private set; }

        public T Service<T>(string name)
        {
            return (T)Gateway.GetService(name);
        }

        public void Dispose()
        {
            AppDomain.Unload(domain);
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
