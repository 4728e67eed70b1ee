using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
[System.Xml.Serialization.XmlRootAttribute("OpisDokumentu", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
public class OpisDokumentuTyp {
    
    private string[] cIDField;
    
    private DataTyp[] dataField;
    
    private IdentyfikatorTyp[] identyfikatorField;
    
    private DostepTyp[] dostepField;
    
    private GrupowanieTyp[] grupowanieField;
    
    private StatusTyp[] statusField;
    
    private RodzajDokumentuTyp[] rodzajDokumentuField;
    
    private RelacjaTyp[] relacjaField;
    
    private JezykTyp[] jezykField;
    
    private KwalifikacjaTyp[] kwalifikacjaField;
    
    private string[] opisDokumentuField;
    
    private string[] uprawnieniaField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CID")]
    public string[] CID {
        get {
            return this.cIDField;
        }
        set {
            this.cIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Data", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public DataTyp[] Data {
        get {
            return this.dataField;
        }
        set {
            this.dataField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Identyfikator", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public IdentyfikatorTyp[] Identyfikator {
        get {
            return this.identyfikatorField;
        }
        set {
            this.identyfikatorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Dostep", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public DostepTyp[] Dostep {
        get {
            return this.dostepField;
        }
        set {
            this.dostepField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Grupowanie", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public GrupowanieTyp[] Grupowanie {
        get {
            return this.grupowanieField;
        }
        set {
            this.grupowanieField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Status", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public StatusTyp[] Status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("RodzajDokumentu", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public RodzajDokumentuTyp[] RodzajDokumentu {
        get {
            return this.rodzajDokumentuField;
        }
        set {
            this.rodzajDokumentuField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Relacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public RelacjaTyp[] Relacja {
        get {
            return this.relacjaField;
        }
        set {
            this.relacjaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Jezyk", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public JezykTyp[] Jezyk {
        get {
            return this.jezykField;
        }
        set {
            this.jezykField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Kwalifikacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public KwalifikacjaTyp[] Kwalifikacja {
        get {
            return this.kwalifikacjaField;
        }
        set {
            this.kwalifikacjaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OpisDokumentu", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public string[] OpisDokumentu {
        get {
            return this.opisDokumentuField;
        }
        set {
            this.opisDokumentuField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Uprawnienia", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public string[] Uprawnienia {
        get {
            return this.uprawnieniaField;
        }
        set {
            this.uprawnieniaField = value;
        }
    }
}
}
