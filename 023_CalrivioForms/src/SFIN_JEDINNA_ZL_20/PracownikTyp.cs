using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDINNA_ZL_20 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/")]
[System.Xml.Serialization.XmlRootAttribute("Pracownik", Namespace="http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/", IsNullable=false)]
public class PracownikTyp {
    
    private IdOsobyTyp idOsobyField;
    
    private string imieField;
    
    private NazwiskoTyp[] nazwiskoField;
    
    private KontaktTyp kontaktField;
    
    private string funkcjaField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    public IdOsobyTyp IdOsoby {
        get {
            return this.idOsobyField;
        }
        set {
            this.idOsobyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    public string Imie {
        get {
            return this.imieField;
        }
        set {
            this.imieField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Nazwisko", Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    public NazwiskoTyp[] Nazwisko {
        get {
            return this.nazwiskoField;
        }
        set {
            this.nazwiskoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
    public KontaktTyp Kontakt {
        get {
            return this.kontaktField;
        }
        set {
            this.kontaktField = value;
        }
    }
    
    /// <remarks/>
    public string Funkcja {
        get {
            return this.funkcjaField;
        }
        set {
            this.funkcjaField = value;
        }
    }
}
}
