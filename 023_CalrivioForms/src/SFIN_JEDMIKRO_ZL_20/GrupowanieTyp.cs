using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [XmlRootAttribute("Grupowanie", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class GrupowanieTyp {
        
        private string kodGrupowaniaField;
        
        private string opisKoduGrupowaniaField;
        
        private string typGrupowaniaField;
        
        public string KodGrupowania {
            get {
                return this.kodGrupowaniaField;
            }
            set {
                this.kodGrupowaniaField = value;
            }
        }
        
        public string OpisKoduGrupowania {
            get {
                return this.opisKoduGrupowaniaField;
            }
            set {
                this.opisKoduGrupowaniaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typGrupowania {
            get {
                return this.typGrupowaniaField;
            }
            set {
                this.typGrupowaniaField = value;
            }
        }
    }
}
