namespace Jpk.Forms.JPK_MAG_1 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKWZWZWartosc {
        
        private string numerWZField;
        
        private System.DateTime dataWZField;
        
        private decimal wartoscWZField;
        
        private System.DateTime dataWydaniaWZField;
        
        private string odbiorcaWZField;
        
        private string numerFaWZField;
        
        private System.DateTime dataFaWZField;
        
        private bool dataFaWZFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NumerWZ {
            get {
                return this.numerWZField;
            }
            set {
                this.numerWZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWZ {
            get {
                return this.dataWZField;
            }
            set {
                this.dataWZField = value;
            }
        }
        
        public decimal WartoscWZ {
            get {
                return this.wartoscWZField;
            }
            set {
                this.wartoscWZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWydaniaWZ {
            get {
                return this.dataWydaniaWZField;
            }
            set {
                this.dataWydaniaWZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OdbiorcaWZ {
            get {
                return this.odbiorcaWZField;
            }
            set {
                this.odbiorcaWZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NumerFaWZ {
            get {
                return this.numerFaWZField;
            }
            set {
                this.numerFaWZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataFaWZ {
            get {
                return this.dataFaWZField;
            }
            set {
                this.dataFaWZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataFaWZSpecified {
            get {
                return this.dataFaWZFieldSpecified;
            }
            set {
                this.dataFaWZFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKWZWZWiersz {
        
        private string numer2WZField;
        
        private string kodTowaruWZField;
        
        private string nazwaTowaruWZField;
        
        private decimal iloscWydanaWZField;
        
        private string jednostkaMiaryWZField;
        
        private decimal cenaJednWZField;
        
        private decimal wartoscPozycjiWZField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Numer2WZ {
            get {
                return this.numer2WZField;
            }
            set {
                this.numer2WZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KodTowaruWZ {
            get {
                return this.kodTowaruWZField;
            }
            set {
                this.kodTowaruWZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NazwaTowaruWZ {
            get {
                return this.nazwaTowaruWZField;
            }
            set {
                this.nazwaTowaruWZField = value;
            }
        }
        
        public decimal IloscWydanaWZ {
            get {
                return this.iloscWydanaWZField;
            }
            set {
                this.iloscWydanaWZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string JednostkaMiaryWZ {
            get {
                return this.jednostkaMiaryWZField;
            }
            set {
                this.jednostkaMiaryWZField = value;
            }
        }
        
        public decimal CenaJednWZ {
            get {
                return this.cenaJednWZField;
            }
            set {
                this.cenaJednWZField = value;
            }
        }
        
        public decimal WartoscPozycjiWZ {
            get {
                return this.wartoscPozycjiWZField;
            }
            set {
                this.wartoscPozycjiWZField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKRWRWWartosc {
        
        private string numerRWField;
        
        private System.DateTime dataRWField;
        
        private decimal wartoscRWField;
        
        private System.DateTime dataWydaniaRWField;
        
        private string skadRWField;
        
        private string dokadRWField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NumerRW {
            get {
                return this.numerRWField;
            }
            set {
                this.numerRWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataRW {
            get {
                return this.dataRWField;
            }
            set {
                this.dataRWField = value;
            }
        }
        
        public decimal WartoscRW {
            get {
                return this.wartoscRWField;
            }
            set {
                this.wartoscRWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWydaniaRW {
            get {
                return this.dataWydaniaRWField;
            }
            set {
                this.dataWydaniaRWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SkadRW {
            get {
                return this.skadRWField;
            }
            set {
                this.skadRWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DokadRW {
            get {
                return this.dokadRWField;
            }
            set {
                this.dokadRWField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKRWRWWiersz {
        
        private string numer2RWField;
        
        private string kodTowaruRWField;
        
        private string nazwaTowaruRWField;
        
        private decimal iloscWydanaRWField;
        
        private string jednostkaMiaryRWField;
        
        private decimal cenaJednRWField;
        
        private decimal wartoscPozycjiRWField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Numer2RW {
            get {
                return this.numer2RWField;
            }
            set {
                this.numer2RWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KodTowaruRW {
            get {
                return this.kodTowaruRWField;
            }
            set {
                this.kodTowaruRWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NazwaTowaruRW {
            get {
                return this.nazwaTowaruRWField;
            }
            set {
                this.nazwaTowaruRWField = value;
            }
        }
        
        public decimal IloscWydanaRW {
            get {
                return this.iloscWydanaRWField;
            }
            set {
                this.iloscWydanaRWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string JednostkaMiaryRW {
            get {
                return this.jednostkaMiaryRWField;
            }
            set {
                this.jednostkaMiaryRWField = value;
            }
        }
        
        public decimal CenaJednRW {
            get {
                return this.cenaJednRWField;
            }
            set {
                this.cenaJednRWField = value;
            }
        }
        
        public decimal WartoscPozycjiRW {
            get {
                return this.wartoscPozycjiRWField;
            }
            set {
                this.wartoscPozycjiRWField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKMMMMWartosc {
        
        private string numerMMField;
        
        private System.DateTime dataMMField;
        
        private decimal wartoscMMField;
        
        private System.DateTime dataWydaniaMMField;
        
        private string skadMMField;
        
        private string dokadMMField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NumerMM {
            get {
                return this.numerMMField;
            }
            set {
                this.numerMMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataMM {
            get {
                return this.dataMMField;
            }
            set {
                this.dataMMField = value;
            }
        }
        
        public decimal WartoscMM {
            get {
                return this.wartoscMMField;
            }
            set {
                this.wartoscMMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWydaniaMM {
            get {
                return this.dataWydaniaMMField;
            }
            set {
                this.dataWydaniaMMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SkadMM {
            get {
                return this.skadMMField;
            }
            set {
                this.skadMMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DokadMM {
            get {
                return this.dokadMMField;
            }
            set {
                this.dokadMMField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKMMMMWiersz {
        
        private string numer2MMField;
        
        private string kodTowaruMMField;
        
        private string nazwaTowaruMMField;
        
        private decimal iloscWydanaMMField;
        
        private string jednostkaMiaryMMField;
        
        private decimal cenaJednMMField;
        
        private decimal wartoscPozycjiMMField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Numer2MM {
            get {
                return this.numer2MMField;
            }
            set {
                this.numer2MMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KodTowaruMM {
            get {
                return this.kodTowaruMMField;
            }
            set {
                this.kodTowaruMMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NazwaTowaruMM {
            get {
                return this.nazwaTowaruMMField;
            }
            set {
                this.nazwaTowaruMMField = value;
            }
        }
        
        public decimal IloscWydanaMM {
            get {
                return this.iloscWydanaMMField;
            }
            set {
                this.iloscWydanaMMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string JednostkaMiaryMM {
            get {
                return this.jednostkaMiaryMMField;
            }
            set {
                this.jednostkaMiaryMMField = value;
            }
        }
        
        public decimal CenaJednMM {
            get {
                return this.cenaJednMMField;
            }
            set {
                this.cenaJednMMField = value;
            }
        }
        
        public decimal WartoscPozycjiMM {
            get {
                return this.wartoscPozycjiMMField;
            }
            set {
                this.wartoscPozycjiMMField = value;
            }
        }
    }
}
