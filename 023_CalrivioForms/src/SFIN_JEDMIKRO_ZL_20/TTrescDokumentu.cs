namespace Calrivio.Forms.SFIN_JEDMIKRO_ZL_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/08/07/13820/")]
    public class TTrescDokumentu : TrescDokumentuTyp {
        
        private TTrescDokumentuJednostkaMikro jednostkaMikroField;

        public TTrescDokumentuJednostkaMikro JednostkaMikro {
            get {
                return this.jednostkaMikroField;
            }
            set {
                this.jednostkaMikroField = value;
            }
        }
    }
}
