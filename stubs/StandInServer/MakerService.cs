// Stand-in server part: stands in for the maker's e-services (eUslugi) that the program's
// eDeklaracje.eUslugiProxy.EUslugiProxy talks to: licences, program updates and the usage log.
// Licence: every request is recorded and refused (no licence is ever granted). Update: this
// stand-in publishes no program update. Usage log: every entry it gets is stored and can be read back.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace StandInServer
{
    public sealed class MakerService : IServicePart
    {
        private readonly object sync = new object();
        private readonly List<XElement> licenceRequests = new List<XElement>();
        private readonly List<XElement> usageLog = new List<XElement>();

        public void Map(IEndpointRouteBuilder routes)
        {
            // Licence of an installation: asked for (ask) or registered with a product key (register).
            routes.MapPost("/eUslugi/licence/{operation}", async (string operation, HttpRequest request) =>
            {
                if (operation != "ask" && operation != "register")
                    return Results.NotFound();
                XElement body = await XmlHttp.ReadXml(request);
                if (body == null || string.IsNullOrEmpty(XmlHttp.Value(body, "InstallationId")))
                    return XmlHttp.Xml(new XElement("Error", "LicenceRequest with InstallationId expected"), StatusCodes.Status400BadRequest);

                string message;
                lock (sync)
                {
                    licenceRequests.Add(new XElement("Request", new XAttribute("Operation", operation),
                        new XAttribute("Received", DateTime.Now.ToString("s")), body));
                    message = operation == "register"
                        ? "Klucz produktu nie został przyjęty."
                        : "Brak licencji dla tej instalacji.";
                }
                return XmlHttp.Xml(new XElement("LicenceAnswer", new XElement("Granted", false), new XElement("Message", message)));
            });

            // Program update: the newest published version above the caller's, and its file.
            routes.MapGet("/eUslugi/update", (string version) =>
            {
                Version current;
                if (!Version.TryParse(version, out current))
                    return XmlHttp.Xml(new XElement("Error", "version expected"), StatusCodes.Status400BadRequest);
                return XmlHttp.Xml(new XElement("UpdateAnswer", new XElement("Available", false)));
            });
            routes.MapGet("/eUslugi/update/file", (string version) =>
                XmlHttp.Xml(new XElement("Error", "Brak aktualizacji " + version), StatusCodes.Status404NotFound));

            // Usage log: one entry per post; the stored entries are read back with GET.
            routes.MapPost("/eUslugi/usage", async (HttpRequest request) =>
            {
                XElement body = await XmlHttp.ReadXml(request);
                if (body == null || body.Name != "UsageLog")
                    return XmlHttp.Xml(new XElement("Error", "UsageLog expected"), StatusCodes.Status400BadRequest);
                int number;
                lock (sync)
                {
                    number = usageLog.Count + 1;
                    usageLog.Add(new XElement(body.Name, new XAttribute("Number", number),
                        new XAttribute("Received", DateTime.Now.ToString("s")), body.Elements()));
                }
                return XmlHttp.Xml(new XElement("UsageAnswer", new XElement("Number", number)));
            });
            routes.MapGet("/eUslugi/usage", () =>
            {
                lock (sync)
                    return XmlHttp.Xml(new XElement("UsageLogs", usageLog.Select(e => new XElement(e))));
            });
        }
    }
}
