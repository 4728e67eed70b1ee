using System.Diagnostics;
using System.Xml.Serialization;
using System;
namespace Calrivio.Forms.SFIN_JEDBNK_ZL_1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
        "7/09/BankWZlotych")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankWZlotych", IsNullable=false)]
    public class Bank {
        
        private TNaglowekSprawozdaniaFinansowegoBankWZlotych naglowekField;
        
        private BankWprowadzenieDoSprawozdaniaFinansowego wprowadzenieDoSprawozdaniaFinansowegoField;
        
        private BilansBank bilansField;
        
        private PozabilansoweBank pozabilansoweField;
        
        private RZiSBank rZiSField;
        
        private ZestZmianWKapitaleBank zestZmianWKapitaleField;
        
        private RachunekPrzeplywowBank rachunekPrzeplywowBankField;
        
        private BankDodatkoweInformacjeIObjasnieniaBank dodatkoweInformacjeIObjasnieniaBankField;
        
        public TNaglowekSprawozdaniaFinansowegoBankWZlotych Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public BankWprowadzenieDoSprawozdaniaFinansowego WprowadzenieDoSprawozdaniaFinansowego {
            get {
                return this.wprowadzenieDoSprawozdaniaFinansowegoField;
            }
            set {
                this.wprowadzenieDoSprawozdaniaFinansowegoField = value;
            }
        }
        
        public BilansBank Bilans {
            get {
                return this.bilansField;
            }
            set {
                this.bilansField = value;
            }
        }
        
        public PozabilansoweBank Pozabilansowe {
            get {
                return this.pozabilansoweField;
            }
            set {
                this.pozabilansoweField = value;
            }
        }
        
        public RZiSBank RZiS {
            get {
                return this.rZiSField;
            }
            set {
                this.rZiSField = value;
            }
        }
        
        public ZestZmianWKapitaleBank ZestZmianWKapitale {
            get {
                return this.zestZmianWKapitaleField;
            }
            set {
                this.zestZmianWKapitaleField = value;
            }
        }
        
        public RachunekPrzeplywowBank RachunekPrzeplywowBank {
            get {
                return this.rachunekPrzeplywowBankField;
            }
            set {
                this.rachunekPrzeplywowBankField = value;
            }
        }
        
        public BankDodatkoweInformacjeIObjasnieniaBank DodatkoweInformacjeIObjasnieniaBank {
            get {
                return this.dodatkoweInformacjeIObjasnieniaBankField;
            }
            set {
                this.dodatkoweInformacjeIObjasnieniaBankField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
        "7/09/BankWZlotych")]
    public class BankDodatkoweInformacjeIObjasnieniaBank {
        
        private TInformacjaDodatkowa[] dodatkoweInformacjeIObjasnieniaField;
        
        private TInformacjaDodatkowaDotyczacaPodatkuDochodowego informacjaDodatkowaDotyczacaPodatkuDochodowegoField;
        
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnienia")]
        public TInformacjaDodatkowa[] DodatkoweInformacjeIObjasnienia {
            get {
                return this.dodatkoweInformacjeIObjasnieniaField;
            }
            set {
                this.dodatkoweInformacjeIObjasnieniaField = value;
            }
        }
        
        public TInformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego {
            get {
                return this.informacjaDodatkowaDotyczacaPodatkuDochodowegoField;
            }
            set {
                this.informacjaDodatkowaDotyczacaPodatkuDochodowegoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
        "7/09/BankWZlotych")]
    public class BankWprowadzenieDoSprawozdaniaFinansowego {
        
        private BankWprowadzenieDoSprawozdaniaFinansowegoP_1 p_1Field;
        
        private BankWprowadzenieDoSprawozdaniaFinansowegoP_2 p_2Field;
        
        private bool p_3Field;
        
        private bool p_3FieldSpecified;
        
        private BankWprowadzenieDoSprawozdaniaFinansowegoP_4 p_4Field;
        
        private BankWprowadzenieDoSprawozdaniaFinansowegoP_5 p_5Field;
        
        private BankWprowadzenieDoSprawozdaniaFinansowegoP_6 p_6Field;
        
        private string p_7Field;
        
        private string p_8Field;
        
        private BankWprowadzenieDoSprawozdaniaFinansowegoP_9 p_9Field;
        
        private string p_10Field;
        
        private string p_11Field;
        
        private BankWprowadzenieDoSprawozdaniaFinansowegoP_12 p_12Field;
        
        private TPozycjaUzytkownika[] p_13Field;
        
        public BankWprowadzenieDoSprawozdaniaFinansowegoP_1 P_1 {
            get {
                return this.p_1Field;
            }
            set {
                this.p_1Field = value;
            }
        }
        
        public BankWprowadzenieDoSprawozdaniaFinansowegoP_2 P_2 {
            get {
                return this.p_2Field;
            }
            set {
                this.p_2Field = value;
            }
        }
        
        public bool P_3 {
            get {
                return this.p_3Field;
            }
            set {
                this.p_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_3Specified {
            get {
                return this.p_3FieldSpecified;
            }
            set {
                this.p_3FieldSpecified = value;
            }
        }
        
        public BankWprowadzenieDoSprawozdaniaFinansowegoP_4 P_4 {
            get {
                return this.p_4Field;
            }
            set {
                this.p_4Field = value;
            }
        }
        
        public BankWprowadzenieDoSprawozdaniaFinansowegoP_5 P_5 {
            get {
                return this.p_5Field;
            }
            set {
                this.p_5Field = value;
            }
        }
        
        public BankWprowadzenieDoSprawozdaniaFinansowegoP_6 P_6 {
            get {
                return this.p_6Field;
            }
            set {
                this.p_6Field = value;
            }
        }
        
        public string P_7 {
            get {
                return this.p_7Field;
            }
            set {
                this.p_7Field = value;
            }
        }
        
        public string P_8 {
            get {
                return this.p_8Field;
            }
            set {
                this.p_8Field = value;
            }
        }
        
        public BankWprowadzenieDoSprawozdaniaFinansowegoP_9 P_9 {
            get {
                return this.p_9Field;
            }
            set {
                this.p_9Field = value;
            }
        }
        
        public string P_10 {
            get {
                return this.p_10Field;
            }
            set {
                this.p_10Field = value;
            }
        }
        
        public string P_11 {
            get {
                return this.p_11Field;
            }
            set {
                this.p_11Field = value;
            }
        }
        
        public BankWprowadzenieDoSprawozdaniaFinansowegoP_12 P_12 {
            get {
                return this.p_12Field;
            }
            set {
                this.p_12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_13")]
        public TPozycjaUzytkownika[] P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
        "7/09/BankWZlotych")]
    public class BankWprowadzenieDoSprawozdaniaFinansowegoP_1 {
        
        private TNazwaSiedziba p_1AField;
        
        private string p_1BField;
        
        private string p_1CField;
        
        public TNazwaSiedziba P_1A {
            get {
                return this.p_1AField;
            }
            set {
                this.p_1AField = value;
            }
        }
        
        public string P_1B {
            get {
                return this.p_1BField;
            }
            set {
                this.p_1BField = value;
            }
        }
        
        public string P_1C {
            get {
                return this.p_1CField;
            }
            set {
                this.p_1CField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
        "7/09/BankWZlotych")]
    public class BankWprowadzenieDoSprawozdaniaFinansowegoP_12 {
        
        private decimal[] p_12AField;

        private string[] p_12A_OpisField;

        private decimal[] p_12BField;

        private string[] p_12B_OpisField;

        private decimal[] p_12CField;

        private string[] p_12C_OpisField;

        private decimal[] p_12DField;

        private string[] p_12D_OpisField;
        
        [System.Xml.Serialization.XmlElementAttribute("P_12A")]
        public decimal[] P_12A {
            get {
                return this.p_12AField;
            }
            set {
                this.p_12AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_12A_Opis")]
        public string[] P_12A_Opis {
            get {
                return this.p_12A_OpisField;
            }
            set {
                this.p_12A_OpisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_12B")]
        public decimal[] P_12B {
            get {
                return this.p_12BField;
            }
            set {
                this.p_12BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_12B_Opis")]
        public string[] P_12B_Opis {
            get {
                return this.p_12B_OpisField;
            }
            set {
                this.p_12B_OpisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_12C")]
        public decimal[] P_12C {
            get {
                return this.p_12CField;
            }
            set {
                this.p_12CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_12C_Opis")]
        public string[] P_12C_Opis {
            get {
                return this.p_12C_OpisField;
            }
            set {
                this.p_12C_OpisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_12D")]
        public decimal[] P_12D {
            get {
                return this.p_12DField;
            }
            set {
                this.p_12DField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_12D_Opis")]
        public string[] P_12D_Opis {
            get {
                return this.p_12D_OpisField;
            }
            set {
                this.p_12D_OpisField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
        "7/09/BankWZlotych")]
    public class BankWprowadzenieDoSprawozdaniaFinansowegoP_2 {
        
        private BankWprowadzenieDoSprawozdaniaFinansowegoP_2P_2A p_2AField;
        
        private string p_2BField;
        
        public BankWprowadzenieDoSprawozdaniaFinansowegoP_2P_2A P_2A {
            get {
                return this.p_2AField;
            }
            set {
                this.p_2AField = value;
            }
        }
        
        public string P_2B {
            get {
                return this.p_2BField;
            }
            set {
                this.p_2BField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
        "7/09/BankWZlotych")]
    public class BankWprowadzenieDoSprawozdaniaFinansowegoP_2P_2A : TZakresDatSF {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
        "7/09/BankWZlotych")]
    public class BankWprowadzenieDoSprawozdaniaFinansowegoP_4 {
        
        private string p_4AField;
        
        private bool p_4BField;
        
        private string p_4CField;
        
        public string P_4A {
            get {
                return this.p_4AField;
            }
            set {
                this.p_4AField = value;
            }
        }
        
        public bool P_4B {
            get {
                return this.p_4BField;
            }
            set {
                this.p_4BField = value;
            }
        }
        
        public string P_4C {
            get {
                return this.p_4CField;
            }
            set {
                this.p_4CField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
        "7/09/BankWZlotych")]
    public class BankWprowadzenieDoSprawozdaniaFinansowegoP_5 {
        
        private bool p_5AField;
        
        private string p_5BField;
        
        public bool P_5A {
            get {
                return this.p_5AField;
            }
            set {
                this.p_5AField = value;
            }
        }
        
        public string P_5B {
            get {
                return this.p_5BField;
            }
            set {
                this.p_5BField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/0" +
        "7/09/BankWZlotych")]
    public class BankWprowadzenieDoSprawozdaniaFinansowegoP_6 {
        
        private string[] p_6AField;
        
        private string[] p_6BField;
        
        private string[] p_6CField;
        
        private string[] p_6DField;
        
        private string[] p_6EField;
        
        [System.Xml.Serialization.XmlElementAttribute("P_6A")]
        public string[] P_6A {
            get {
                return this.p_6AField;
            }
            set {
                this.p_6AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_6B")]
        public string[] P_6B {
            get {
                return this.p_6BField;
            }
            set {
                this.p_6BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_6C")]
        public string[] P_6C {
            get {
                return this.p_6CField;
            }
            set {
                this.p_6CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_6D")]
        public string[] P_6D {
            get {
                return this.p_6DField;
            }
            set {
                this.p_6DField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_6E")]
        public string[] P_6E {
            get {
                return this.p_6EField;
            }
            set {
                this.p_6EField = value;
            }
        }
    }
}
