using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace eDeklaracje.FinancialDepartmentProxy
{
    /// <summary>
    /// Klient bramki e-Deklaracje: wysyła podpisany dokument (sendDocument) i pyta o jego status
    /// i UPO (requestUPO). Adres bramki pochodzi z ustawień programu (appSettings, klucz
    /// <see cref="UrlSettingKey"/>). Żądania i odpowiedzi są dokumentami XML przesyłanymi przez HTTP.
    /// </summary>
    public class FinanceDepartmentProxy
    {
        /// <summary>Klucz ustawienia z adresem bramki.</summary>
        public const string UrlSettingKey = "FinanceDepartmentProxyUrl";


        public FinanceDepartmentProxy()
        {
            Url = ConfigurationManager.AppSettings[UrlSettingKey];
            Timeout = 30000;
        }

        /// <summary>Adres bazowy bramki.</summary>
        public string Url { get; set; }

        /// <summary>Czas oczekiwania na odpowiedź w milisekundach.</summary>
        public int Timeout { get; set; }

        /// <summary>
        /// Wysyła podpisany dokument; testGateway kieruje go do bramki testowej. Zwraca numer
        /// referencyjny nadany dokumentowi przez bramkę i status przyjęcia.
        /// </summary>
        public GatewayAnswer SendDocument(byte[] document, bool testGateway)
        {
            if (document == null) throw new ArgumentNullException("document");
            XElement answer = Post("sendDocument", new XElement("sendDocument",
                new XElement("document", Convert.ToBase64String(document)),
                new XElement("test", testGateway)));
            return GatewayAnswer.FromXml(answer);
        }

        /// <summary>
        /// Status dokumentu o numerze referencyjnym; gdy bramka wydała UPO, jest ono w odpowiedzi.
        /// </summary>
        public GatewayAnswer RequestUPO(string referenceNumber)
        {
            if (string.IsNullOrEmpty(referenceNumber)) throw new ArgumentNullException("referenceNumber");
            XElement answer = Post("requestUPO", new XElement("requestUPO",
                new XElement("refId", referenceNumber)));
            return GatewayAnswer.FromXml(answer);
        }

        private XElement Post(string path, XElement body)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(new Uri(Url.EndsWith("/") ? Url : Url + "/"), path));
            request.Method = "POST";
            request.Timeout = Timeout;
            request.ReadWriteTimeout = Timeout;
            request.ContentType = "application/xml; charset=utf-8";
            byte[] data = Encoding.UTF8.GetBytes(body.ToString(SaveOptions.DisableFormatting));
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
                stream.Write(data, 0, data.Length);
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
                return XElement.Load(stream);
        }
    }
}
