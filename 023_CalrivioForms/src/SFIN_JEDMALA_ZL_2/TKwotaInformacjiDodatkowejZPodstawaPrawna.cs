namespace Calrivio.Forms.SFIN_JEDMALA_ZL_2 {
    using System.Xml.Serialization;
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definic" +
        "jeTypySprawozdaniaFinansowe/")]
    public class TKwotaInformacjiDodatkowejZPodstawaPrawna {
        private TKwotaInformacjiDodatkowej kwotaField;        
        private TPodstawaPrawna podstawaPrawnaField;

        public TKwotaInformacjiDodatkowej Kwota {
            get {
                return this.kwotaField;
            }
            set {
                this.kwotaField = value;
            }
        }
        
        public TPodstawaPrawna PodstawaPrawna {
            get {
                return this.podstawaPrawnaField;
            }
            set {
                this.podstawaPrawnaField = value;
            }
        }
    }
}
