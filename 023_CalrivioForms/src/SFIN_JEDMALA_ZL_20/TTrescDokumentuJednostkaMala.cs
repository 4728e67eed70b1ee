namespace Calrivio.Forms.SFIN_JEDMALA_ZL_20 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/08/07/13818/")]
    public class TTrescDokumentuJednostkaMala {
        
        private TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych naglowekField;
        
        private object itemField;
        
        private object item1Field;
        
        private object item2Field;
        
        private ZestZmianWKapitaleJednostkaInna zestZmianWKapitaleJednostkaInnaField;
        
        private RachPrzeplywowJednostkaInna rachPrzeplywowJednostkaInnaField;
        
        private object item3Field;
        
        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna", typeof(TTrescDokumentuJednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala", typeof(TTrescDokumentuJednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BilansJednostkaInna", typeof(BilansJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("BilansJednostkaMala", typeof(BilansJednostkaMala))]
        public object Item1 {
            get {
                return this.item1Field;
            }
            set {
                this.item1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RZiSJednostkaInna", typeof(RZiSJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("RZiSJednostkaMala", typeof(RZiSJednostkaMala))]
        public object Item2 {
            get {
                return this.item2Field;
            }
            set {
                this.item2Field = value;
            }
        }
        
        public ZestZmianWKapitaleJednostkaInna ZestZmianWKapitaleJednostkaInna {
            get {
                return this.zestZmianWKapitaleJednostkaInnaField;
            }
            set {
                this.zestZmianWKapitaleJednostkaInnaField = value;
            }
        }
        
        public RachPrzeplywowJednostkaInna RachPrzeplywowJednostkaInna {
            get {
                return this.rachPrzeplywowJednostkaInnaField;
            }
            set {
                this.rachPrzeplywowJednostkaInnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnieniaJednostkaInna", typeof(TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnieniaJednostkaMala", typeof(TTrescDokumentuJednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala))]
        public object Item3 {
            get {
                return this.item3Field;
            }
            set {
                this.item3Field = value;
            }
        }
    }
}
