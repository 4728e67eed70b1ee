namespace Calrivio.Forms.SFIN_JEDOP_ZL_20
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/08/07/13819/", AnonymousType=true)]
    public class TTrescDokumentuJednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1P_1B {
        
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FormaPrawna", typeof(TFormaPrawna))]
        [System.Xml.Serialization.XmlElementAttribute("InneNazwa", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("InneWybor", typeof(sbyte))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
