namespace Calrivio.Forms.SFIN_JEDOP_ZL_1
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TKwotaInformacjiDodatkowejZPodstawaPrawna {
        
        private TKwotaInformacjiDodatkowej kwotaField;
        
        private TPodstawaPrawna podstawaPrawnaField;
        
        /// <remarks/>
        public TKwotaInformacjiDodatkowej Kwota {
            get {
                return this.kwotaField;
            }
            set {
                this.kwotaField = value;
            }
        }
        
        /// <remarks/>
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
