// Stand-in server part: stands in for the ePUAP mailbox service (SOAP 1.1 operation nadajAny) that
// the program's ePuap.Gateway sends documents to, at /ePuap/skrytka (production address) and
// /ePuapTest/skrytka (test address). It checks the WS-Security signature of a request that carries
// one, keeps every document it accepts, and answers with a status, the document identifier and the
// identifier of the UPP (the confirmation of submission), computed from what it stored, with the
// UPP itself as the attachment. GET /{gateway}/skrytka lists what it stored.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace StandInServer
{
    public sealed class EPuapMailbox : IServicePart
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ObjectsNamespace = "http://wsdl.epuap.gov.pl/obiekty/";
        private const string ExtNamespace = "http://wsdl.epuap.gov.pl/obiekty/ext/";
        private const string SecurityNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private const string UtilityNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

        private const int StatusAccepted = 1;
        private const int StatusNoMailbox = 2;
        private const int StatusNoDocument = 3;
        private const int StatusBadSignature = 4;

        private readonly object sync = new object();
        /// <summary>
        /// Accepted documents for both gateways live only in this list, for the life of the
        /// process, while the ePUAP service keeps delivered documents in the recipient's mailbox.
        /// </summary>
        private readonly List<StoredDocument> documents = new List<StoredDocument>();

        public void Map(IEndpointRouteBuilder routes)
        {
            routes.MapPost("/{gateway}/skrytka", async (string gateway, HttpRequest request) =>
            {
                if (gateway != "ePuap" && gateway != "ePuapTest")
                    return Results.NotFound();
                string action = ((string)request.Headers["SOAPAction"] ?? string.Empty).Trim('"');
                if (action != "nadajAny")
                    return Fault("Client", "Nieznana operacja: " + action);

                XmlDocument envelope = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
                try
                {
                    using (var reader = new StreamReader(request.Body, Encoding.UTF8))
                        envelope.LoadXml(await reader.ReadToEndAsync());
                }
                catch (XmlException ex)
                {
                    return Fault("Client", "Żądanie nie jest dokumentem XML: " + ex.Message);
                }
                XmlElement header = Child(envelope.DocumentElement, SoapNamespace, "Header");
                XmlElement body = Child(envelope.DocumentElement, SoapNamespace, "Body");
                if (envelope.DocumentElement.LocalName != "Envelope" || envelope.DocumentElement.NamespaceURI != SoapNamespace || body == null)
                    return Fault("Client", "Oczekiwano koperty SOAP 1.1");

                StoredDocument document = new StoredDocument
                {
                    Test = gateway == "ePuapTest",
                    Received = DateTime.Now,
                    Sender = Text(header, ObjectsNamespace, "IdentyfikatorPodmiotu"),
                    Mailbox = Text(header, ObjectsNamespace, "AdresSkrytki"),
                    ResponseAddress = Text(header, ObjectsNamespace, "AdresOdpowiedzi"),
                    Trial = string.Equals(Text(header, ObjectsNamespace, "CzyProbne"), "true", StringComparison.OrdinalIgnoreCase),
                    FileName = Text(header, ObjectsNamespace, "NazwaPliku"),
                };

                string signatureProblem;
                document.Signer = CheckSignature(envelope, header, body, out signatureProblem);
                if (signatureProblem != null)
                    return Answer(StatusBadSignature, signatureProblem, null);
                // Any non-empty mailbox address is accepted here, whereas the ePUAP service
                // answers with an error for an address that has no mailbox.
                if (string.IsNullOrEmpty(document.Mailbox))
                    return Answer(StatusNoMailbox, "Brak adresu skrytki odbiorcy", null);
                XmlElement wrapper = Child(body, ExtNamespace, "Dokument");
                XmlElement content = wrapper == null ? null : wrapper.ChildNodes.OfType<XmlElement>().FirstOrDefault();
                if (content == null)
                    return Answer(StatusNoDocument, "Brak dokumentu w żądaniu", null);
                document.Content = Encoding.UTF8.GetBytes(content.OuterXml);

                lock (sync)
                {
                    document.Id = documents.Count + 1;
                    document.Upp = Upp(document);
                    documents.Add(document);
                }
                return Answer(StatusAccepted, "Dokument został przyjęty do skrytki " + document.Mailbox, document);
            });

            routes.MapGet("/{gateway}/skrytka", (string gateway) =>
            {
                lock (sync)
                    return XmlHttp.Xml(new XElement("Dokumenty", documents.Where(d => d.Test == (gateway == "ePuapTest")).Select(d =>
                        new XElement("Dokument",
                            new XAttribute("Id", d.Id),
                            new XAttribute("IdentyfikatorUpp", d.UppId),
                            new XAttribute("Przyjety", d.Received.ToString("s")),
                            new XElement("IdentyfikatorPodmiotu", d.Sender),
                            new XElement("AdresSkrytki", d.Mailbox),
                            new XElement("AdresOdpowiedzi", d.ResponseAddress),
                            new XElement("CzyProbne", d.Trial),
                            new XElement("NazwaPliku", d.FileName),
                            new XElement("Podpisal", d.Signer),
                            new XElement("Zawartosc", Convert.ToBase64String(d.Content))))));
            });
        }

        /// <summary>
        /// Checks the WS-Security header when there is one: its XML signature must verify with the
        /// certificate of its binary security token and must cover the SOAP body. Returns the
        /// signer's subject (null for an unsigned request); problem is null when nothing is wrong.
        /// </summary>
        private static string CheckSignature(XmlDocument envelope, XmlElement header, XmlElement body, out string problem)
        {
            problem = null;
            XmlElement security = Child(header, SecurityNamespace, "Security");
            // A request with no Security header is accepted with a null signer, whereas the ePUAP
            // service takes only requests signed with WS-Security.
            if (security == null)
                return null;
            XmlElement token = Child(security, SecurityNamespace, "BinarySecurityToken");
            XmlElement signature = Child(security, SignedXml.XmlDsigNamespaceUrl, "Signature");
            if (token == null || signature == null)
            {
                problem = "Nagłówek bezpieczeństwa bez tokenu lub podpisu";
                return null;
            }
            X509Certificate2 certificate;
            bool valid;
            try
            {
                certificate = X509CertificateLoader.LoadCertificate(Convert.FromBase64String(token.InnerText.Trim()));
                WsuSignedXml signedXml = new WsuSignedXml(envelope);
                signedXml.LoadXml(signature);
                // Passing true to CheckSignature verifies only the signature against the token's
                // key and skips checks of the certificate's chain and validity, whereas the ePUAP
                // service accepts only certificates registered with it for the sending entity.
                valid = signedXml.CheckSignature(certificate, true)
                    && signedXml.SignedInfo.References.OfType<Reference>().Any(r => !string.IsNullOrEmpty(r.Uri) && signedXml.GetIdElement(envelope, r.Uri.TrimStart('#')) == body);
            }
            catch (Exception ex) when (ex is CryptographicException || ex is FormatException)
            {
                problem = "Podpis żądania jest nieprawidłowy: " + ex.Message;
                return null;
            }
            if (!valid)
            {
                problem = "Podpis żądania jest nieprawidłowy";
                return null;
            }
            return certificate.Subject;
        }

        /// <summary>
        /// The UPP of a stored document: what was received, when, from whom and for which mailbox,
        /// with the digest of the document. Its identifier is made from the digest of the UPP.
        /// </summary>
        private static byte[] Upp(StoredDocument document)
        {
            // The UPP built here is plain, unsigned XML made from the stored fields, whereas a UPP
            // issued by ePUAP is a signed document.
            XElement upp = new XElement("UPP",
                new XElement("IdentyfikatorDokumentu", document.Id),
                new XElement("DataPrzyjecia", document.Received.ToString("s")),
                new XElement("IdentyfikatorPodmiotu", document.Sender),
                new XElement("AdresSkrytki", document.Mailbox),
                new XElement("NazwaPliku", document.FileName),
                new XElement("Podpisal", document.Signer),
                new XElement("SkrotDokumentu", Convert.ToBase64String(SHA256.HashData(document.Content))));
            byte[] bytes = Encoding.UTF8.GetBytes(upp.ToString(SaveOptions.DisableFormatting));
            document.UppId = "UPP-" + Convert.ToHexString(SHA256.HashData(bytes), 0, 10);
            return bytes;
        }

        private static IResult Answer(int code, string message, StoredDocument document)
        {
            XNamespace objects = ObjectsNamespace;
            XElement answer = new XElement(objects + "OdpowiedzSkrytki",
                new XAttribute(XNamespace.Xmlns + "ns", ObjectsNamespace),
                new XElement("status", new XElement("kod", code), new XElement("komunikat", message)));
            if (document != null)
                answer.Add(
                    new XElement("statusOdbiorcy", new XElement("kod", code), new XElement("komunikat", "Dokument dostarczony do skrytki")),
                    new XElement("identyfikatorDokumentu", document.Id),
                    new XElement("identyfikatorUpp", document.UppId),
                    new XElement("zalacznik",
                        new XElement("nazwaPliku", document.UppId + ".xml"),
                        new XElement("typPliku", "text/xml"),
                        new XElement("zawartosc", Convert.ToBase64String(document.Upp))));
            return Soap(answer, StatusCodes.Status200OK);
        }

        private static IResult Fault(string code, string message)
        {
            return Soap(new XElement(XName.Get("Fault", SoapNamespace),
                new XElement("faultcode", "soap:" + code),
                new XElement("faultstring", message)), StatusCodes.Status500InternalServerError);
        }

        private static IResult Soap(XElement content, int statusCode)
        {
            XElement envelope = new XElement(XName.Get("Envelope", SoapNamespace),
                new XAttribute(XNamespace.Xmlns + "soap", SoapNamespace),
                new XElement(XName.Get("Body", SoapNamespace), content));
            return Results.Text("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting),
                "text/xml; charset=utf-8", Encoding.UTF8, statusCode);
        }

        private static XmlElement Child(XmlElement parent, string namespaceUri, string localName)
        {
            return parent == null ? null : parent.ChildNodes.OfType<XmlElement>()
                .FirstOrDefault(e => e.LocalName == localName && e.NamespaceURI == namespaceUri);
        }

        private static string Text(XmlElement parent, string namespaceUri, string localName)
        {
            XmlElement child = Child(parent, namespaceUri, localName);
            return child == null ? null : child.InnerText;
        }

        /// <summary>SignedXml that also finds the elements a reference names by their wsu:Id.</summary>
        private sealed class WsuSignedXml : SignedXml
        {
            public WsuSignedXml(XmlDocument document) : base(document)
            {
            }

            public override XmlElement GetIdElement(XmlDocument document, string idValue)
            {
                XmlElement element = base.GetIdElement(document, idValue);
                if (element != null)
                    return element;
                foreach (XmlElement candidate in document.SelectNodes("//*[@*[local-name()='Id']]"))
                    if (candidate.GetAttribute("Id", UtilityNamespace) == idValue)
                        return candidate;
                return null;
            }
        }

        private sealed class StoredDocument
        {
            public int Id;
            public bool Test;
            public DateTime Received;
            public string Sender;
            public string Mailbox;
            public string ResponseAddress;
            public bool Trial;
            public string FileName;
            public string Signer;
            public byte[] Content;
            public byte[] Upp;
            public string UppId;
        }
    }
}
