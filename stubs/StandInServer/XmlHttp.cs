// Stand-in server: XML request and answer helpers that the parts share.
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Http;

namespace StandInServer
{
    public static class XmlHttp
    {
        /// <summary>Reads the request body as an XML document; null when the body is no XML.</summary>
        public static async Task<XElement> ReadXml(HttpRequest request)
        {
            using (var reader = new StreamReader(request.Body, Encoding.UTF8))
            {
                string text = await reader.ReadToEndAsync();
                try { return XElement.Parse(text); }
                catch (System.Xml.XmlException) { return null; }
            }
        }

        /// <summary>An XML answer with the given status code.</summary>
        public static IResult Xml(XElement body, int statusCode = StatusCodes.Status200OK)
        {
            return Results.Text(new XDocument(new XDeclaration("1.0", "utf-8", null), body).Declaration + body.ToString(),
                "application/xml; charset=utf-8", Encoding.UTF8, statusCode);
        }

        public static string Value(XElement element, string name)
        {
            XElement child = element == null ? null : element.Element(name);
            return child == null ? null : child.Value;
        }
    }
}
