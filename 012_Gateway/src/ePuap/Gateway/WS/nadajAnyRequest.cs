namespace ePuap.Gateway.WS {
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class nadajAnyRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://wsdl.epuap.gov.pl/obiekty/")]
        public string IdentyfikatorPodmiotu;

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://wsdl.epuap.gov.pl/obiekty/")]
        public string AdresSkrytki;

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://wsdl.epuap.gov.pl/obiekty/")]
        public string AdresOdpowiedzi;

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://wsdl.epuap.gov.pl/obiekty/")]
        public bool CzyProbne;

        [System.Xml.Serialization.XmlElement(DataType = "base64Binary")]
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://wsdl.epuap.gov.pl/obiekty/")]
        public byte[] DaneDodatkowe;

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://wsdl.epuap.gov.pl/obiekty/")]
        public string NazwaPliku;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://wsdl.epuap.gov.pl/obiekty/ext/", Order = 0)]
        [System.Xml.Serialization.XmlElement(Namespace = "http://wsdl.epuap.gov.pl/obiekty/ext/")]
        public object Dokument;

        public nadajAnyRequest() {
        }

        public nadajAnyRequest(string IdentyfikatorPodmiotu, string AdresSkrytki, string AdresOdpowiedzi, bool CzyProbne, byte[] DaneDodatkowe, string NazwaPliku, object Dokument) {
            this.IdentyfikatorPodmiotu = IdentyfikatorPodmiotu;
            this.AdresSkrytki = AdresSkrytki;
            this.AdresOdpowiedzi = AdresOdpowiedzi;
            this.CzyProbne = CzyProbne;
            this.DaneDodatkowe = DaneDodatkowe;
            this.NazwaPliku = NazwaPliku;
            this.Dokument = Dokument;
        }
    }
}
