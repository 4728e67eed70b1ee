// Stand-in server part: stands in for the FenvoFen REST API that FenvoFen.Gateway's FenvoFenProxy
// talks to, in its production (/FenvoFen/) and test (/FenvoFenTest/) forms, each with its own store.
// POST documents: checks the X-API-Key header against the keys issued to taxpayers (the server's
// setting FenvoFen:ApiKeys, e.g. the environment variable FenvoFen__ApiKeys="key1;key2"), decrypts
// the AES key with the private half of the key the gateway embeds (FenvoFenApiPrivateKey.pem, RSA-OAEP
// SHA-256/MGF1-SHA-256), decrypts the document (AES-256-CBC, PKCS7), keeps it and answers 201 with its
// id (uduid). A well-formed XML document is processed at once: its status is 200 with a delivery note
// (UPO) naming the document's SHA-256 digest; any other content is refused with status 422.
// GET status/{uduid}: the stored status of a document sent with the same key.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json;
using System.Xml;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace StandInServer
{
    public sealed class FenvoFenApi : IServicePart
    {
        private sealed class StoredDocument
        {
            public string Uduid;
            public string ApiKey;
            public DateTime Received;
            public string FormCode;
            public string FormVersion;
            public byte[] Content;
            public string Code;
            public string Description;
            public string Details;
            public string Upo;
        }

        private readonly object sync = new object();
        private HashSet<string> apiKeys;
        private RSA privateKey;

        public void Map(IEndpointRouteBuilder routes)
        {
            IConfiguration configuration = routes.ServiceProvider.GetRequiredService<IConfiguration>();
            apiKeys = new HashSet<string>((configuration["FenvoFen:ApiKeys"] ?? string.Empty)
                .Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(k => k.Trim()), StringComparer.Ordinal);
            privateKey = RSA.Create();
            privateKey.ImportFromPem(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "FenvoFenApiPrivateKey.pem")));

            MapService(routes, "/FenvoFen/");
            MapService(routes, "/FenvoFenTest/");
        }

        private void MapService(IEndpointRouteBuilder routes, string prefix)
        {
            Dictionary<string, StoredDocument> store = new Dictionary<string, StoredDocument>();

            routes.MapPost(prefix + "documents", async (HttpRequest request) =>
            {
                string apiKey = request.Headers["X-API-Key"];
                if (!IsIssued(apiKey))
                    return Problem(StatusCodes.Status401Unauthorized, "Unauthorized", "Nieprawidłowy klucz API.");

                StoredDocument document;
                try
                {
                    using (JsonDocument json = await JsonDocument.ParseAsync(request.Body))
                        document = Decrypt(json.RootElement.GetProperty("fenvofenDocument"));
                }
                catch (Exception e) when (e is JsonException || e is KeyNotFoundException || e is InvalidOperationException
                    || e is FormatException || e is CryptographicException)
                {
                    return Problem(StatusCodes.Status400BadRequest, "Bad Request", "Nie można odczytać dokumentu: " + e.Message);
                }

                document.Uduid = Guid.NewGuid().ToString();
                document.ApiKey = apiKey;
                document.Received = DateTime.Now;
                Process(document);
                lock (sync)
                    store.Add(document.Uduid, document);
                return Results.Json(new { uduid = document.Uduid, code = "201", description = "Dokument przyjęty." },
                    statusCode: StatusCodes.Status201Created);
            });

            routes.MapGet(prefix + "status/{uduid}", (string uduid, HttpRequest request) =>
            {
                string apiKey = request.Headers["X-API-Key"];
                if (!IsIssued(apiKey))
                    return Problem(StatusCodes.Status401Unauthorized, "Unauthorized", "Nieprawidłowy klucz API.");
                StoredDocument document;
                lock (sync)
                    store.TryGetValue(uduid, out document);
                if (document == null || document.ApiKey != apiKey)
                    return Problem(StatusCodes.Status404NotFound, "Not Found", "Brak dokumentu " + uduid + ".");
                return Results.Json(new { uduid = document.Uduid, code = document.Code, description = document.Description,
                    details = document.Details, upo = document.Upo });
            });
        }

        private bool IsIssued(string apiKey)
        {
            return !string.IsNullOrEmpty(apiKey) && apiKeys.Contains(apiKey);
        }

        /// <summary>The document of a request body: its form and its decrypted content.</summary>
        private StoredDocument Decrypt(JsonElement fenvofenDocument)
        {
            JsonElement encryption = fenvofenDocument.GetProperty("encryption");
            byte[] key = privateKey.Decrypt(Convert.FromBase64String(encryption.GetProperty("encryptionKey").GetProperty("key").GetString()),
                RSAEncryptionPadding.OaepSHA256);
            byte[] iv = Convert.FromBase64String(encryption.GetProperty("encryptionDetails").GetProperty("aes").GetProperty("aesIV").GetProperty("iv").GetString());

            JsonElement document = fenvofenDocument.GetProperty("document");
            byte[] encrypted = Convert.FromBase64String(document.GetProperty("formContent").GetProperty("content").GetString());
            using (Aes aes = Aes.Create())
            {
                aes.Key = key;
                return new StoredDocument
                {
                    FormCode = document.GetProperty("formType").GetProperty("code").GetString(),
                    FormVersion = document.GetProperty("formType").GetProperty("version").GetString(),
                    Content = aes.DecryptCbc(encrypted, iv, PaddingMode.PKCS7),
                };
            }
        }

        /// <summary>Processes a received document: a well-formed XML document gets its delivery note.</summary>
        private static void Process(StoredDocument document)
        {
            try
            {
                using (XmlReader reader = XmlReader.Create(new MemoryStream(document.Content)))
                    while (reader.Read()) { }
            }
            catch (XmlException e)
            {
                document.Code = "422";
                document.Description = "Dokument odrzucony.";
                document.Details = "Dokument nie jest poprawnym dokumentem XML: " + e.Message;
                return;
            }

            document.Code = "200";
            document.Description = "Dokument przetworzony.";
            document.Details = string.Empty;
            document.Upo = new XElement("Lieferschein",
                new XElement("Lieferung",
                    new XElement("Uduid", document.Uduid),
                    new XElement("KodFormularza", document.FormCode),
                    new XElement("WersjaSchemy", document.FormVersion),
                    new XElement("DataPrzyjecia", document.Received.ToString("s")),
                    new XElement("SkrotDokumentu", new XAttribute("algorytm", "SHA-256"), Convert.ToBase64String(SHA256.HashData(document.Content))))).ToString();
        }

        private static IResult Problem(int status, string title, string detail)
        {
            return Results.Json(new { type = "about:blank", title = title, status = status, detail = detail },
                statusCode: status, contentType: "application/problem+json");
        }
    }
}
