using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Linq;
using eDeklaracje.Entities;

namespace eDeklaracje.eUslugiProxy
{
    /// <summary>
    /// Klient e-usług producenta programu: licencje, aktualizacje programu i dziennik użycia.
    /// Adres usługi pochodzi z ustawień programu (appSettings, klucz <see cref="UrlSettingKey"/>).
    /// Żądania i odpowiedzi są dokumentami XML przesyłanymi przez HTTP.
    /// </summary>
    public class EUslugiProxy
    {
        /// <summary>Klucz ustawienia z adresem usługi.</summary>
        public const string UrlSettingKey = "EUslugiProxyUrl";


        public EUslugiProxy()
        {
            Url = ConfigurationManager.AppSettings[UrlSettingKey];
            Timeout = 15000;
        }

        /// <summary>Adres bazowy usługi.</summary>
        public string Url { get; set; }

        /// <summary>Czas oczekiwania na odpowiedź w milisekundach.</summary>
        public int Timeout { get; set; }

        /// <summary>
        /// Pyta o licencję instalacji.
        /// </summary>
        public LicenceAnswer AskLicence(string installationId)
        {
            return LicenceAnswer.FromXml(Post("licence/ask", new XElement("LicenceRequest",
                new XElement("InstallationId", installationId))));
        }

        /// <summary>
        /// Rejestruje instalację kluczem produktu.
        /// </summary>
        public LicenceAnswer RegisterLicence(string installationId, string productKey)
        {
            return LicenceAnswer.FromXml(Post("licence/register", new XElement("LicenceRequest",
                new XElement("InstallationId", installationId),
                new XElement("ProductKey", productKey))));
        }

        /// <summary>
        /// Najnowsza opublikowana wersja programu wyższa od podanej albo null, gdy takiej nie ma.
        /// </summary>
        public Version GetProgramUpdateVersion(Version currentVersion)
        {
            XElement answer = Get("update?version=" + Uri.EscapeDataString(currentVersion.ToString()));
            if (!(bool)answer.Element("Available"))
                return null;
            return new Version((string)answer.Element("Version"));
        }

        /// <summary>
        /// Otwiera do odczytu plik aktualizacji programu w podanej wersji; length to jego długość
        /// (-1, gdy nieznana). Strumień zamyka wołający.
        /// </summary>
        public Stream OpenProgramUpdate(Version version, out long length)
        {
            HttpWebResponse response = (HttpWebResponse)CreateRequest("update/file?version=" + Uri.EscapeDataString(version.ToString()), "GET").GetResponse();
            length = response.ContentLength;
            return response.GetResponseStream();
        }

        /// <summary>
        /// Zapisuje wpis dziennika użycia programu; zwraca numer nadany mu przez usługę.
        /// </summary>
        public int LogUsage(UsageLog log)
        {
            XElement answer = Post("usage", new XElement("UsageLog",
                new XElement("UserName", log.UserName),
                new XElement("NIP", log.NIP),
                new XElement("TaxPayerName", log.TaxPayerName),
                new XElement("TaxDeclarationType", log.TaxDeclarationType),
                new XElement("NumberOfDeclarations", log.NumberOfDeclarations),
                new XElement("SignerName", log.SignerName == null ? null : (log.SignerName.Name + " " + log.SignerName.Surname).Trim())));
            return (int)answer.Element("Number");
        }

        private XElement Post(string path, XElement body)
        {
            HttpWebRequest request = CreateRequest(path, "POST");
            request.ContentType = "application/xml; charset=utf-8";
            byte[] data = Encoding.UTF8.GetBytes(body.ToString(SaveOptions.DisableFormatting));
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
                stream.Write(data, 0, data.Length);
            return Read(request);
        }

        private XElement Get(string path)
        {
            return Read(CreateRequest(path, "GET"));
        }

        private HttpWebRequest CreateRequest(string path, string method)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(new Uri(Url.EndsWith("/") ? Url : Url + "/"), path));
            request.Method = method;
            request.Timeout = Timeout;
            request.ReadWriteTimeout = Timeout;
            return request;
        }

        private static XElement Read(HttpWebRequest request)
        {
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
                return XElement.Load(stream);
        }
    }
}
