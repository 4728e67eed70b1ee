// Stand-in server part: stands in for the JPK upload API that Jpk.Gateway's JPKProxy talks to over
// HTTPS, in its production (/jpk/) and test (/jpkTest/) forms, each with its own store and its own
// encryption key (JpkApiPrivateKey.pem, JpkApiTestPrivateKey.pem: the private halves of the
// certificates MF_ROSA.cer and MF_ROSA_Test.cer that Jpk.Model embeds).
// POST InitUploadSigned: checks the enveloped XML signature (certificate in KeyInfo) of the InitUpload
// document, decrypts its AES key (RSA PKCS#1 v1.5), opens a session with a reference number and
// answers where each part goes (PUT blob/{reference}/{part name}).
// POST FinishUpload: the parts named in the request must be those of the session; each is checked
// (length, MD5), decrypted (AES-256-CBC, PKCS7, the session's key and IV), and the joined archive is
// unzipped; the file's length and SHA-256 must match InitUpload, the file must be XML whose
// KodFormularza matches FormCode. Status 200 with a UPO naming what was received, or a 4xx status
// telling what failed. GET Status/{reference}: the session's status.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Text.Json;
using System.Xml;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace StandInServer
{
    public sealed class JpkApi : IServicePart
    {
        private static readonly XNamespace Mf = "http://e-dokumenty.mf.gov.pl";

        private sealed class Part
        {
            public int OrdinalNumber;
            public string FileName;
            public long ContentLength;
            public string Md5;
            public byte[] Content;
        }

        private sealed class Session
        {
            public string ReferenceNumber;
            public DateTime Received;
            public string DocumentType;
            public string Signer;
            public XElement FormCode;
            public string FileName;
            public long ContentLength;
            public string Sha256;
            public byte[] Key;
            public byte[] IV;
            public List<Part> Parts;
            public int Code;
            public string Description;
            public string Details;
            public string Upo;
            public DateTime Timestamp;
        }

        private readonly object sync = new object();

        public void Map(IEndpointRouteBuilder routes)
        {
            MapService(routes, "/jpk/", "JpkApiPrivateKey.pem");
            MapService(routes, "/jpkTest/", "JpkApiTestPrivateKey.pem");
        }

        private void MapService(IEndpointRouteBuilder routes, string prefix, string keyFile)
        {
            RSA privateKey = RSA.Create();
            privateKey.ImportFromPem(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, keyFile)));
            Dictionary<string, Session> store = new Dictionary<string, Session>();

            routes.MapPost(prefix + "InitUploadSigned", async (HttpRequest request) =>
            {
                Session session;
                try
                {
                    XmlDocument document = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
                    using (var reader = new StreamReader(request.Body, Encoding.UTF8))
                        document.LoadXml(await reader.ReadToEndAsync());
                    session = Open(document, privateKey);
                }
                catch (Exception e) when (e is XmlException || e is CryptographicException || e is FormatException
                    || e is InvalidDataException || e is NullReferenceException)
                {
                    return Json(new { Code = 400, Message = "Dokument InitUpload odrzucony: " + e.Message }, StatusCodes.Status400BadRequest);
                }
                lock (sync)
                    store.Add(session.ReferenceNumber, session);

                // In this stub the parts are PUT to this server's own blob route under the
                // session's reference number, while the real JPK gateway hands out Azure Blob
                // Storage URLs for them. The x-ms-blob-type header is still listed so that the
                // client sends what Azure expects.
                string baseUrl = request.Scheme + "://" + request.Host + prefix + "blob/" + session.ReferenceNumber + "/";
                return Json(new
                {
                    session.ReferenceNumber,
                    TimeoutInSec = 900,
                    RequestToUploadFileList = session.Parts.Select(p => new
                    {
                        BlobName = p.FileName,
                        p.FileName,
                        Url = baseUrl + Uri.EscapeDataString(p.FileName),
                        Method = "PUT",
                        HeaderList = new[] { new { Key = "x-ms-blob-type", Value = "BlockBlob" } },
                    }).ToArray(),
                });
            });

            // This stub ignores all request headers, unlike Azure Blob Storage's Put Blob, which
            // requires x-ms-blob-type and refuses a request without it. A second PUT of the same
            // part replaces the stored content, as a Put Blob to an existing blob does in Azure.
            routes.MapPut(prefix + "blob/{reference}/{name}", async (string reference, string name, HttpRequest request) =>
            {
                Session session;
                lock (sync)
                    store.TryGetValue(reference, out session);
                Part part = session == null ? null : session.Parts.FirstOrDefault(p => p.FileName == name);
                if (part == null)
                    return Json(new { Code = 404, Message = "Brak części " + name + " w sesji " + reference + "." }, StatusCodes.Status404NotFound);
                var content = new MemoryStream();
                await request.Body.CopyToAsync(content);
                lock (sync)
                    part.Content = content.ToArray();
                return Results.Text(string.Empty, "text/plain", Encoding.UTF8, StatusCodes.Status201Created);
            });

            routes.MapPost(prefix + "FinishUpload", async (HttpRequest request) =>
            {
                string reference;
                string[] names;
                try
                {
                    using (JsonDocument json = await JsonDocument.ParseAsync(request.Body))
                    {
                        reference = json.RootElement.GetProperty("ReferenceNumber").GetString();
                        names = json.RootElement.GetProperty("AzureBlobNameList").EnumerateArray().Select(n => n.GetString()).ToArray();
                    }
                }
                catch (Exception e) when (e is JsonException || e is KeyNotFoundException || e is InvalidOperationException)
                {
                    return Json(new { Code = 400, Message = "Nieprawidłowe żądanie FinishUpload: " + e.Message }, StatusCodes.Status400BadRequest);
                }
                Session session;
                lock (sync)
                    store.TryGetValue(reference ?? string.Empty, out session);
                if (session == null)
                    return Json(new { Code = 404, Message = "Brak sesji " + reference + "." }, StatusCodes.Status404NotFound);
                lock (sync)
                {
                    if (session.Code != 100)
                        return Json(new { Code = 400, Message = "Sesja " + reference + " została już zakończona." }, StatusCodes.Status400BadRequest);
                    Process(session, names);
                }
                return Json(new { session.ReferenceNumber, session.Code });
            });

            routes.MapGet(prefix + "Status/{reference}", (string reference) =>
            {
                Session session;
                lock (sync)
                    store.TryGetValue(reference, out session);
                if (session == null)
                    return Json(new { Code = 404, Message = "Brak sesji " + reference + "." }, StatusCodes.Status404NotFound);
                lock (sync)
                    return Json(new { session.Code, session.Description, session.Details, session.Upo, session.Timestamp });
            });
        }

        /// <summary>A session from a signed InitUpload document; throws when the document is refused.</summary>
        private static Session Open(XmlDocument document, RSA privateKey)
        {
            XmlElement signature = document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl).OfType<XmlElement>().FirstOrDefault();
            if (signature == null)
                throw new CryptographicException("brak podpisu.");
            SignedXml signedXml = new SignedXml(document);
            signedXml.LoadXml(signature);
            X509Certificate2 signer = signedXml.KeyInfo.OfType<KeyInfoX509Data>().SelectMany(d => d.Certificates.Cast<X509Certificate2>()).FirstOrDefault();
            if (signer == null || !signedXml.CheckSignature(signer, true))
                throw new CryptographicException("podpis nie jest prawidłowy.");

            XElement root = XElement.Parse(document.OuterXml);
            if (root.Name != Mf + "InitUpload")
                throw new FormatException("oczekiwano elementu InitUpload.");
            XElement file = root.Element(Mf + "DocumentList").Element(Mf + "Document");
            XElement list = file.Element(Mf + "FileSignatureList");
            Session session = new Session
            {
                ReferenceNumber = Guid.NewGuid().ToString("N"),
                Received = DateTime.Now,
                DocumentType = (string)root.Element(Mf + "DocumentType"),
                Signer = signer.Subject,
                FormCode = file.Element(Mf + "FormCode"),
                FileName = (string)file.Element(Mf + "FileName"),
                ContentLength = (long)file.Element(Mf + "ContentLength"),
                Sha256 = (string)file.Element(Mf + "HashValue"),
                Key = privateKey.Decrypt(Convert.FromBase64String((string)root.Element(Mf + "EncryptionKey")), RSAEncryptionPadding.Pkcs1),
                IV = Convert.FromBase64String((string)list.Element(Mf + "Encryption").Element(Mf + "AES").Element(Mf + "IV")),
                Parts = list.Elements(Mf + "FileSignature").Select(s => new Part
                {
                    OrdinalNumber = (int)s.Element(Mf + "OrdinalNumber"),
                    FileName = (string)s.Element(Mf + "FileName"),
                    ContentLength = (long)s.Element(Mf + "ContentLength"),
                    Md5 = (string)s.Element(Mf + "HashValue"),
                }).OrderBy(p => p.OrdinalNumber).ToList(),
                Code = 100,
                Description = "Rozpoczęto sesję przesyłania plików.",
                Timestamp = DateTime.Now,
            };
            if (session.Parts.Count == 0 || session.Parts.Count != (int)list.Attribute("filesNumber"))
                throw new FormatException("liczba plików nie zgadza się z listą FileSignature.");
            return session;
        }

        /// <summary>Checks what the session received and sets its status (200 with a UPO, or 4xx).</summary>
        private static void Process(Session session, string[] names)
        {
            session.Timestamp = DateTime.Now;
            if (!names.OrderBy(n => n).SequenceEqual(session.Parts.Select(p => p.FileName).OrderBy(n => n)))
            {
                Refuse(session, 410, "Lista plików w FinishUpload nie zgadza się z InitUpload.", string.Join(", ", names));
                return;
            }
            var archive = new MemoryStream();
            foreach (Part part in session.Parts)
            {
                if (part.Content == null)
                {
                    Refuse(session, 411, "Nie przesłano części pliku.", part.FileName);
                    return;
                }
                if (part.Content.Length != part.ContentLength || Convert.ToBase64String(MD5.HashData(part.Content)) != part.Md5)
                {
                    Refuse(session, 412, "Część pliku różni się od opisanej w InitUpload (długość lub skrót MD5).", part.FileName);
                    return;
                }
                try
                {
                    using (Aes aes = Aes.Create())
                    {
                        aes.Key = session.Key;
                        aes.IV = session.IV;
                        byte[] plain = aes.DecryptCbc(part.Content, session.IV, PaddingMode.PKCS7);
                        archive.Write(plain, 0, plain.Length);
                    }
                }
                catch (CryptographicException e)
                {
                    Refuse(session, 413, "Nie można odszyfrować części pliku.", part.FileName + ": " + e.Message);
                    return;
                }
            }

            byte[] content;
            try
            {
                archive.Position = 0;
                using (var zip = new ZipArchive(archive, ZipArchiveMode.Read))
                {
                    if (zip.Entries.Count != 1)
                        throw new InvalidDataException("archiwum ma " + zip.Entries.Count + " plików zamiast jednego.");
                    var unpacked = new MemoryStream();
                    using (Stream entry = zip.Entries[0].Open())
                        entry.CopyTo(unpacked);
                    content = unpacked.ToArray();
                }
            }
            catch (InvalidDataException e)
            {
                Refuse(session, 414, "Nie można rozpakować przesłanego archiwum ZIP.", e.Message);
                return;
            }

            string sha256 = Convert.ToBase64String(SHA256.HashData(content));
            if (content.Length != session.ContentLength || sha256 != session.Sha256)
            {
                Refuse(session, 415, "Plik różni się od opisanego w InitUpload (długość lub skrót SHA-256).", sha256);
                return;
            }

            XElement jpk;
            try
            {
                jpk = XElement.Load(new MemoryStream(content));
            }
            catch (XmlException e)
            {
                Refuse(session, 420, "Przesłany plik nie jest dokumentem XML.", e.Message);
                return;
            }
            XElement kod = jpk.Descendants().FirstOrDefault(e => e.Name.LocalName == "KodFormularza");
            if (kod == null || kod.Value != session.FormCode.Value
                || (string)kod.Attribute("kodSystemowy") != (string)session.FormCode.Attribute("systemCode")
                || (string)kod.Attribute("wersjaSchemy") != (string)session.FormCode.Attribute("schemaVersion"))
            {
                Refuse(session, 421, "Kod formularza w pliku nie zgadza się z FormCode w InitUpload.", kod == null ? "brak KodFormularza" : kod.ToString());
                return;
            }

            XElement nip = jpk.Descendants().FirstOrDefault(e => e.Name.LocalName == "NIP");
            session.Code = 200;
            session.Description = "Przetwarzanie dokumentu zakończone poprawnie, pobierz UPO.";
            session.Details = string.Empty;
            // This stub's UPO is plain, unsigned XML text built from the session, whereas the
            // gateway's UPO is a signed document.
            session.Upo = new XElement("Potwierdzenie",
                new XElement("NazwaPodmiotuPrzyjmujacego", "Bramka JPK (StandInServer, 127.0.0.1)"),
                new XElement("NumerReferencyjny", session.ReferenceNumber),
                new XElement("DataWplyniecia", session.Received.ToString("s")),
                new XElement("DataPrzetworzenia", session.Timestamp.ToString("s")),
                new XElement("RodzajDokumentu", session.DocumentType),
                new XElement("KodFormularza", new XAttribute("kodSystemowy", (string)kod.Attribute("kodSystemowy")),
                    new XAttribute("wersjaSchemy", (string)kod.Attribute("wersjaSchemy")), kod.Value),
                new XElement("NazwaPliku", session.FileName),
                new XElement("DlugoscPliku", content.Length),
                new XElement("SkrotDokumentu", new XAttribute("algorytm", "SHA-256"), sha256),
                new XElement("NIP", nip == null ? string.Empty : nip.Value),
                new XElement("Podpisujacy", session.Signer)).ToString(SaveOptions.DisableFormatting);
        }

        private static void Refuse(Session session, int code, string description, string details)
        {
            session.Code = code;
            session.Description = description;
            session.Details = details;
            session.Upo = null;
        }

        /// <summary>A JSON answer with its length given (the client reads exactly Content-Length bytes).</summary>
        private static IResult Json(object body, int statusCode = StatusCodes.Status200OK)
        {
            return Results.Text(JsonSerializer.Serialize(body), "application/json; charset=utf-8", Encoding.UTF8, statusCode);
        }
    }
}
