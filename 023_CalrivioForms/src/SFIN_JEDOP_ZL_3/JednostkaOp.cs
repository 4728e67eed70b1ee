namespace Calrivio.Forms.SFIN_JEDOP_ZL_3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaOrganizacjiPozarzadowejWZlotych")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaOrganizacjiPozarzadowejWZlotych", IsNullable=false)]
    public class JednostkaOp {
        
        private TNaglowekSprawozdaniaFinansowegoOpWZlotych naglowekField;
        
        private object itemField;
        
        private object item1Field;
        
        private object item2Field;
        
        private ZestZmianWKapitaleJednostkaInna zestZmianWKapitaleJednostkaInnaField;
        
        private RachPrzeplywowJednostkaInna rachPrzeplywowField;
        
        private object item3Field;
        
        public TNaglowekSprawozdaniaFinansowegoOpWZlotych Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna", typeof(JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("WprowadzenieDoSprawozdaniaFinansowegoJednostkaOp", typeof(JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BilansJednostkaInna", typeof(BilansJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("BilansJednostkaOp", typeof(BilansJednostkaOp))]
        public object Item1 {
            get {
                return this.item1Field;
            }
            set {
                this.item1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("RZiSJednostkaInna", typeof(RZiSJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("RZiSJednostkaOp", typeof(RZiSJednostkaOp))]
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

        public RachPrzeplywowJednostkaInna RachPrzeplywow {
            get {
                return this.rachPrzeplywowField;
            }
            set {
                this.rachPrzeplywowField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnieniaJednostkaInna", typeof(JednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("InformacjaDodatkowaJednostkaOp", typeof(JednostkaOpInformacjaDodatkowaJednostkaOp))]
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
