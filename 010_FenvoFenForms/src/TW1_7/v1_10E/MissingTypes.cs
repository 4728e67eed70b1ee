namespace FenvoFen.Forms.TW1_7.v1_10E {
    using System.Xml.Serialization;
    
    // Types that the common and reference data classes of this folder use and that the folder
    // lacked; members only as far as those classes use them.
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        BrakPierwszegoDokumentu,
        
        PierwszyDokumentPozaSystemem,
        
        PierwszyDokumentWSystemie,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        HipotekaPrzymusowa,
        
        PonowneWszczecie,
        
        ProwadzenieEgzekucji,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    public enum ZalacznikKodowanieTyp {
        
        base64,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/11/25/fenvoFen/Commons/")]
    public class TAdmId2 : TAdmId8 {
        
        private string nrIdZagranicznyField;
        
        public string NrIdZagraniczny {
            get {
                return this.nrIdZagranicznyField;
            }
            set {
                this.nrIdZagranicznyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/11/25/fenvoFen/Commons/")]
    public class TNumerIdInny {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/11/25/fenvoFen/Commons/")]
    public class TNumerTelefonu {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/", AnonymousType=true)]
    public class TDaneReferencyjneTW1RodzajDokumentuTW {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/", AnonymousType=true)]
    public class TDaneReferencyjneTW1RodzajDokumentuZTW {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/03/13598/", AnonymousType=true)]
    public class TDaneReferencyjneTW1RodzajDokumentuDTWDotyczyDokumentuDalszyZTW {
    }
}
