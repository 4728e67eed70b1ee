/// <summary>
/// Sends one XML document to a mailbox through the SOAP nadajAny operation and turns the reply into
/// an EPuapSendDocumentReceipt. On each call the endpoint address is read from appSettings, a SOAP
/// 1.1 UTF-8 binding is built for HTTP or HTTPS, and WsseEndpointBehavior is attached so that its
/// inspector signs the outgoing request with the given certificate.
/// </summary>
internal sealed class EPuapDocumentSender {
    /// <summary>
    /// The addresses of the mailbox service come from the program's settings under these keys.
    /// </summary>
    internal const string AddressKey = "ePuapGatewayAddress";
    internal const string TestAddressKey = "ePuapTestGatewayAddress";

    public EPuapDocumentSender() {
    }

    /// <summary>
    /// Sends the document to the mailbox with nadajAny; the message inspector signs the request
    /// with the certificate. The reply's status, document and UPP identifiers and attachment make
    /// the receipt.
    /// </summary>
    public ePuap.Gateway.EPuapSendDocumentReceipt y(bool useTestGateway, string idPodmiotuNadawcy, string adresSkrytkiOdbiory, string adresSkrytkiOdpowiedzi, bool czyProbne, string nazwaDokumentu, System.Xml.XmlDocument dokumentXML, System.Security.Cryptography.X509Certificates.X509Certificate2 podpis) {
        // useTestGateway selects which appSettings key is read; a missing or empty value throws
        // ConfigurationErrorsException before any client is created.
        string key = useTestGateway ? TestAddressKey : AddressKey;
        string address = System.Configuration.ConfigurationManager.AppSettings[key];
        if (string.IsNullOrEmpty(address)) {
            throw new System.Configuration.ConfigurationErrorsException("Brak adresu usługi ePUAP w ustawieniach programu (klucz " + key + ").");
        }
        System.ServiceModel.EndpointAddress endpoint = new System.ServiceModel.EndpointAddress(address);
        // The transport follows the URI scheme, so an https address gets TLS and an http one plain
        // HTTP; MaxReceivedMessageSize is raised to int.MaxValue so that large replies carrying
        // attachments are not rejected.
        System.ServiceModel.Channels.HttpTransportBindingElement transport = endpoint.Uri.Scheme == System.Uri.UriSchemeHttps ? new System.ServiceModel.Channels.HttpsTransportBindingElement() : new System.ServiceModel.Channels.HttpTransportBindingElement();
        transport.MaxReceivedMessageSize = int.MaxValue;
        System.ServiceModel.Channels.CustomBinding binding = new System.ServiceModel.Channels.CustomBinding(new System.ServiceModel.Channels.TextMessageEncodingBindingElement(System.ServiceModel.Channels.MessageVersion.Soap11, System.Text.Encoding.UTF8), transport);
        ePuap.Gateway.WS.SkrytkaClient client = new ePuap.Gateway.WS.SkrytkaClient(binding, endpoint);
        // The behavior has to be in place before the first call opens the channel, so that the
        // request passes through the signing inspector.
        client.Endpoint.Behaviors.Add(new WsseEndpointBehavior(podpis));
        try {
            // Only the document's root element is sent, as the single body element; DaneDodatkowe
            // is passed as null.
            ePuap.Gateway.WS.nadajAnyRequest request = new ePuap.Gateway.WS.nadajAnyRequest(idPodmiotuNadawcy, adresSkrytkiOdbiory, adresSkrytkiOdpowiedzi, czyProbne, null, nazwaDokumentu, new System.Xml.XmlNode[] { dokumentXML.DocumentElement });
            ePuap.Gateway.WS.OdpowiedzSkrytkiTyp reply = client.nadajAny(request).OdpowiedzSkrytki;
            // The client is closed only on success; on any exception it is aborted, because Close
            // on a faulted channel can throw, and the original exception is then rethrown.
            client.Close();
            return ToReceipt(reply);
        } catch {
            client.Abort();
            throw;
        }
    }

    /// <summary>
    /// Status, recipient status and attachment are copied only when present, so a missing part
    /// leaves its codes at 0 and its strings and content at null.
    /// </summary>
    private static ePuap.Gateway.EPuapSendDocumentReceipt ToReceipt(ePuap.Gateway.WS.OdpowiedzSkrytkiTyp reply) {
        ePuap.Gateway.EPuapSendDocumentReceipt receipt = new ePuap.Gateway.EPuapSendDocumentReceipt();
        if (reply.status != null) {
            receipt.StatusKod = reply.status.kod;
            receipt.StatusKomunikat = reply.status.komunikat;
        }
        if (reply.statusOdbiorcy != null) {
            receipt.StatusOdbiorcyKod = reply.statusOdbiorcy.kod;
            receipt.StatusOdbiorcyKomunikat = reply.statusOdbiorcy.komunikat;
        }
        receipt.IdentyfikatorDokumentu = reply.identyfikatorDokumentu;
        receipt.IdentyfikatorUPP = reply.identyfikatorUpp;
        if (reply.zalacznik != null) {
            receipt.ZalacznikNazwaPliku = reply.zalacznik.nazwaPliku;
            receipt.ZalacznikTypPliku = reply.zalacznik.typPliku;
            receipt.ZalacznikZawartosc = reply.zalacznik.zawartosc;
        }
        return receipt;
    }
}
