/*
 * WCF contract, reply types and client for the mailbox send: SkrytkaClient opens a channel on the
 * Skrytka contract with a binding and address from the caller, and the XmlSerializer maps the
 * reply body onto OdpowiedzSkrytkiTyp with its two StatusTyp results, identifiers and attachment.
 */
namespace ePuap.Gateway.WS {
    // The client of the mailbox service's nadajAny operation (SOAP 1.1, document/literal, bare
    // messages): the request message is nadajAnyRequest, the reply carries OdpowiedzSkrytki.

    [System.ServiceModel.ServiceContract(Namespace = "http://ws.epuap.gov.pl/skrytka/", Name = "pk")]
    internal interface Skrytka {
        /// <summary>
        /// ReplyAction * accepts a reply with any action header, and SupportFaults lets the
        /// XmlSerializer also read SOAP faults.
        /// </summary>
        [System.ServiceModel.OperationContract(Action = "nadajAny", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
        nadajAnyResponse nadajAny(nadajAnyRequest request);
    }

    /// <summary>
    /// IsWrapped false puts OdpowiedzSkrytki straight into the SOAP body with no wrapper element.
    /// </summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    internal class nadajAnyResponse {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://wsdl.epuap.gov.pl/obiekty/", Order = 0)]
        [System.Xml.Serialization.XmlElement(Namespace = "http://wsdl.epuap.gov.pl/obiekty/")]
        public OdpowiedzSkrytkiTyp OdpowiedzSkrytki;
    }

    [System.Xml.Serialization.XmlType(Namespace = "http://wsdl.epuap.gov.pl/obiekty/")]
    public class OdpowiedzSkrytkiTyp {
        /// <summary>
        /// Child elements carry no namespace, unlike the type itself, and Order fixes their
        /// sequence: status, statusOdbiorcy, identyfikatorDokumentu, identyfikatorUpp, zalacznik.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public StatusTyp status { get; set; }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public StatusTyp statusOdbiorcy { get; set; }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public string identyfikatorDokumentu { get; set; }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public string identyfikatorUpp { get; set; }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
        public DokumentTyp zalacznik { get; set; }
    }

    [System.Xml.Serialization.XmlType(Namespace = "http://wsdl.epuap.gov.pl/obiekty/")]
    public class StatusTyp {
        /// <summary>
        /// A plain int, so a reply without a kod element deserializes as 0.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public int kod { get; set; }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string komunikat { get; set; }
    }

    internal class SkrytkaClient : System.ServiceModel.ClientBase<Skrytka> {
        /// <summary>
        /// Binding and endpoint come only from the caller; nothing is read from configuration.
        /// </summary>
        public SkrytkaClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) {
        }

        public nadajAnyResponse nadajAny(nadajAnyRequest request) {
            // The call goes through the ClientBase channel, which is opened on first use.
            return Channel.nadajAny(request);
        }
    }
}
