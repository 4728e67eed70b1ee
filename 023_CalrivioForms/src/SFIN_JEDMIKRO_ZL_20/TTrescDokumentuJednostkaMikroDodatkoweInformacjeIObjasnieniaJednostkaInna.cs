namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/08/07/13820/")]
    public class TTrescDokumentuJednostkaMikroDodatkoweInformacjeIObjasnieniaJednostkaInna {
        
        private TInformacjaDodatkowa[] dodatkoweInformacjeIObjasnieniaField;
        
        private TInformacjaDodatkowaDotyczacaPodatkuDochodowego informacjaDodatkowaDotyczacaPodatkuDochodowegoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnienia")]
        public TInformacjaDodatkowa[] DodatkoweInformacjeIObjasnienia {
            get {
                return this.dodatkoweInformacjeIObjasnieniaField;
            }
            set {
                this.dodatkoweInformacjeIObjasnieniaField = value;
            }
        }
        
        /// <remarks/>
        public TInformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego {
            get {
                return this.informacjaDodatkowaDotyczacaPodatkuDochodowegoField;
            }
            set {
                this.informacjaDodatkowaDotyczacaPodatkuDochodowegoField = value;
            }
        }
    }
}
