// Stand-in server part: stands in for the e-Deklaracje gateway of the Ministry of Finance that the
// program's eDeklaracje.FinancialDepartmentProxy.FinanceDepartmentProxy talks to (sendDocument,
// requestUPO). It keeps every document it receives, gives it a reference number, checks that it is
// an XML document whose XML signatures verify, and answers the status and the UPO (the official
// confirmation of receipt) from what it stored.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace StandInServer
{
    public sealed class FinanceDepartmentGateway : IServicePart
    {
        private const int StatusInProgress = 301;
        private const int StatusNoDocument = 300;
        private const int StatusUpoIssued = 200;
        private const int StatusNotXml = 401;
        private const int StatusBadSignature = 403;

        private readonly object sync = new object();
        /// <summary>
        /// Documents are kept only in memory for the life of the process, so a reference number is
        /// unknown after a restart, unlike the e-Deklaracje gateway, which keeps what it received.
        /// </summary>
        private readonly Dictionary<string, ReceivedDocument> documents = new Dictionary<string, ReceivedDocument>();

        public void Map(IEndpointRouteBuilder routes)
        {
            // A signed document: stored under a new reference number and checked at once.
            routes.MapPost("/eDeklaracje/sendDocument", async (HttpRequest request) =>
            {
                XElement body = await XmlHttp.ReadXml(request);
                byte[] content;
                try
                {
                    content = Convert.FromBase64String(XmlHttp.Value(body, "document") ?? string.Empty);
                }
                catch (FormatException)
                {
                    content = new byte[0];
                }
                if (body == null || body.Name != "sendDocument" || content.Length == 0)
                    return XmlHttp.Xml(new XElement("Error", "sendDocument with a base64 document expected"), StatusCodes.Status400BadRequest);

                ReceivedDocument document = Check(new ReceivedDocument
                {
                    ReferenceNumber = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant(),
                    Received = DateTime.Now,
                    Content = content,
                    Test = string.Equals(XmlHttp.Value(body, "test"), "true", StringComparison.OrdinalIgnoreCase),
                });
                lock (sync)
                    documents.Add(document.ReferenceNumber, document);
                return XmlHttp.Xml(new XElement("sendDocumentResponse",
                    new XElement("refId", document.ReferenceNumber),
                    new XElement("status", StatusInProgress),
                    new XElement("statusOpis", "Dokument w trakcie przetwarzania, sprawdź wynik następnej weryfikacji dokumentu")));
            });

            // Status and UPO of a stored document.
            routes.MapPost("/eDeklaracje/requestUPO", async (HttpRequest request) =>
            {
                XElement body = await XmlHttp.ReadXml(request);
                string referenceNumber = XmlHttp.Value(body, "refId");
                if (body == null || body.Name != "requestUPO" || string.IsNullOrEmpty(referenceNumber))
                    return XmlHttp.Xml(new XElement("Error", "requestUPO with refId expected"), StatusCodes.Status400BadRequest);

                ReceivedDocument document;
                lock (sync)
                    documents.TryGetValue(referenceNumber, out document);
                if (document == null)
                    return XmlHttp.Xml(new XElement("requestUPOResponse",
                        new XElement("status", StatusNoDocument),
                        new XElement("statusOpis", "Brak dokumentu o numerze referencyjnym " + referenceNumber)));
                return XmlHttp.Xml(new XElement("requestUPOResponse",
                    new XElement("refId", document.ReferenceNumber),
                    new XElement("upo", document.Upo == null ? null : document.Upo.ToString(SaveOptions.DisableFormatting)),
                    new XElement("status", document.Status),
                    new XElement("statusOpis", document.StatusDescription)));
            });
        }

        /// <summary>
        /// Checks a received document: XML with at least one XML signature, every one of which
        /// verifies with the certificate it carries. A document that passes gets its UPO.
        /// </summary>
        private static ReceivedDocument Check(ReceivedDocument document)
        {
            // Only well-formedness and the XML signatures are checked here, whereas the
            // e-Deklaracje gateway also validates a document against the schema of its form.
            XmlDocument xml = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            try
            {
                using (var stream = new System.IO.MemoryStream(document.Content))
                    xml.Load(stream);
            }
            catch (XmlException ex)
            {
                return Refuse(document, StatusNotXml, "Dokument nie jest poprawnym dokumentem XML: " + ex.Message);
            }

            XmlNodeList signatures = xml.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            if (signatures.Count == 0)
                return Refuse(document, StatusBadSignature, "Dokument nie jest podpisany");
            foreach (XmlElement signature in signatures)
            {
                SignedXml signedXml = new SignedXml(xml);
                bool valid;
                try
                {
                    signedXml.LoadXml(signature);
                    // With no argument, CheckSignature verifies with the key in the signature's
                    // own KeyInfo and does not validate the certificate, unlike the e-Deklaracje
                    // gateway, which checks the signer's certificate.
                    valid = signedXml.CheckSignature();
                }
                catch (CryptographicException)
                {
                    valid = false;
                }
                if (!valid)
                    return Refuse(document, StatusBadSignature, "Podpis dokumentu jest nieprawidłowy");
            }

            document.Status = StatusUpoIssued;
            document.StatusDescription = "Przetwarzanie dokumentu zakończone poprawnie, pobierz UPO";
            // The UPO built here is an unsigned element made from the stored fields, whereas a UPO
            // issued by the e-Deklaracje gateway is signed by the Ministry of Finance.
            document.Upo = new XElement("Potwierdzenie",
                new XElement("NumerReferencyjny", document.ReferenceNumber),
                new XElement("DataWplyniecia", document.Received.ToString("s")),
                new XElement("SkrotDokumentu", new XAttribute("algorytm", "SHA-256"), Convert.ToBase64String(SHA256.HashData(document.Content))),
                new XElement("DokumentGlowny", new XAttribute("przestrzenNazw", xml.DocumentElement.NamespaceURI), xml.DocumentElement.LocalName),
                new XElement("BramkaTestowa", document.Test));
            return document;
        }

        private static ReceivedDocument Refuse(ReceivedDocument document, int status, string description)
        {
            document.Status = status;
            document.StatusDescription = description;
            return document;
        }

        private sealed class ReceivedDocument
        {
            public string ReferenceNumber;
            public DateTime Received;
            public byte[] Content;
            public bool Test;
            public int Status;
            public string StatusDescription;
            public XElement Upo;
        }
    }
}
