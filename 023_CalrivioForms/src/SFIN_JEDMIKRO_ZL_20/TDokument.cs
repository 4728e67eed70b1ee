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
    [System.Xml.Serialization.XmlRootAttribute("Dokument", Namespace="http://crd.gov.pl/wzor/2025/08/07/13820/", IsNullable=false)]
    public class TDokument {
        
        private OpisDokumentuTyp opisDokumentuField;
        
        private DaneDokumentuTyp daneDokumentuField;
        
        private TTrescDokumentu trescDokumentuField;
        
        public OpisDokumentuTyp OpisDokumentu {
            get {
                return this.opisDokumentuField;
            }
            set {
                this.opisDokumentuField = value;
            }
        }
        
        public DaneDokumentuTyp DaneDokumentu {
            get {
                return this.daneDokumentuField;
            }
            set {
                this.daneDokumentuField = value;
            }
        }
        
        public TTrescDokumentu TrescDokumentu {
            get {
                return this.trescDokumentuField;
            }
            set {
                this.trescDokumentuField = value;
            }
        }
    }
}
