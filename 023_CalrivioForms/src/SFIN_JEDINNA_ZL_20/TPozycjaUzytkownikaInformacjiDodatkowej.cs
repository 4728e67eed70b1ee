namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TPozycjaUzytkownikaInformacjiDodatkowej {
        
        private string nazwaPozycjiField;
        
        private TKwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotyField;
        
        private TPozycjaUzytkownikaInformacjiDodatkowej[] podpozycjaField;
        public string NazwaPozycji {
            get {
                return this.nazwaPozycjiField;
            }
            set {
                this.nazwaPozycjiField = value;
            }
        }
        public TKwotaOkresInformacjiDodatkowejZPodstawaPrawna Kwoty {
            get {
                return this.kwotyField;
            }
            set {
                this.kwotyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Podpozycja")]
        public TPozycjaUzytkownikaInformacjiDodatkowej[] Podpozycja {
            get {
                return this.podpozycjaField;
            }
            set {
                this.podpozycjaField = value;
            }
        }
    }
}
