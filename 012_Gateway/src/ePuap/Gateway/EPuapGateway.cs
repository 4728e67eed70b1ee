/*
 * Public entry point: SendDocument makes TLS 1.2 available, then passes its arguments and the
 * UseTestGateway choice to a new EPuapDocumentSender and returns the resulting receipt.
 */
namespace ePuap.Gateway {
    public class EPuapGateway {
        /// <summary>
        /// A new instance targets the test gateway until UseTestGateway is set to false.
        /// </summary>
        private bool useTestGateway = true;

        public EPuapGateway() {
        }

        public bool UseTestGateway {
            get {
                return useTestGateway;
            }

            set {
                useTestGateway = value;
            }
        }

        public EPuapSendDocumentReceipt SendDocument(string idPodmiotuNadawcy, string adresSkrytkiOdbiory, string adresSkrytkiOdpowiedzi, bool czyProbne, string nazwaDokumentu, System.Xml.XmlDocument dokumentXML, System.Security.Cryptography.X509Certificates.X509Certificate2 podpis) {
            GatewayBootstrap.aa();
            EPuapDocumentSender sender = new EPuapDocumentSender();
            try {
                return sender.y(UseTestGateway, idPodmiotuNadawcy, adresSkrytkiOdbiory, adresSkrytkiOdpowiedzi, czyProbne, nazwaDokumentu, dokumentXML, podpis);
            } catch (System.Exception exception) {
                throw exception;
            }
        }
    }
}
