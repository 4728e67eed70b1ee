namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/08/07/13817/")]
    public class TTrescDokumentuJednostkaInna {
        
        private TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych naglowekField;
        
        private TTrescDokumentuJednostkaInnaWprowadzenieDoSprawozdaniaFinansowego wprowadzenieDoSprawozdaniaFinansowegoField;
        
        private BilansJednostkaInna bilansField;
        
        private RZiSJednostkaInna rZiSField;
        
        private ZestZmianWKapitaleJednostkaInna zestZmianWKapitaleField;
        
        private RachPrzeplywowJednostkaInna rachPrzeplywowField;
        
        private TTrescDokumentuJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna dodatkoweInformacjeIObjasnieniaJednostkaInnaField;
        
        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public TTrescDokumentuJednostkaInnaWprowadzenieDoSprawozdaniaFinansowego WprowadzenieDoSprawozdaniaFinansowego {
            get {
                return this.wprowadzenieDoSprawozdaniaFinansowegoField;
            }
            set {
                this.wprowadzenieDoSprawozdaniaFinansowegoField = value;
            }
        }
        
        public BilansJednostkaInna Bilans {
            get {
                return this.bilansField;
            }
            set {
                this.bilansField = value;
            }
        }
        
        public RZiSJednostkaInna RZiS {
            get {
                return this.rZiSField;
            }
            set {
                this.rZiSField = value;
            }
        }
        
        public ZestZmianWKapitaleJednostkaInna ZestZmianWKapitale {
            get {
                return this.zestZmianWKapitaleField;
            }
            set {
                this.zestZmianWKapitaleField = value;
            }
        }
        
        public RachPrzeplywowJednostkaInna RachPrzeplywow {
            get {
                return this.rachPrzeplywowField;
            }
            set {
                this.rachPrzeplywowField = value;
            }
        }
        
        public TTrescDokumentuJednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna DodatkoweInformacjeIObjasnieniaJednostkaInna {
            get {
                return this.dodatkoweInformacjeIObjasnieniaJednostkaInnaField;
            }
            set {
                this.dodatkoweInformacjeIObjasnieniaJednostkaInnaField = value;
            }
        }
    }
}
