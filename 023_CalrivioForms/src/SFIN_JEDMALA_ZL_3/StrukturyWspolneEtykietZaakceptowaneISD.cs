using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_3 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
    "efinicjeTypySprawozdaniaFinansowe/")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TPozycjaSprawozdania))]
public partial class TKwotyPozycji {
    
    private decimal kwotaAField;
    
    private decimal kwotaBField;
    
    private decimal kwotaB1Field;
    
    private bool kwotaB1FieldSpecified;
    
    /// <remarks/>
    public decimal KwotaA {
        get {
            return this.kwotaAField;
        }
        set {
            this.kwotaAField = value;
        }
    }
    
    /// <remarks/>
    public decimal KwotaB {
        get {
            return this.kwotaBField;
        }
        set {
            this.kwotaBField = value;
        }
    }
    
    /// <remarks/>
    public decimal KwotaB1 {
        get {
            return this.kwotaB1Field;
        }
        set {
            this.kwotaB1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KwotaB1Specified {
        get {
            return this.kwotaB1FieldSpecified;
        }
        set {
            this.kwotaB1FieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
    "efinicjeTypySprawozdaniaFinansowe/")]
public partial class TKwotaOkres {
    
    private decimal rbField;
    
    private decimal rpField;
    
    private bool rpFieldSpecified;
    
    /// <remarks/>
    public decimal RB {
        get {
            return this.rbField;
        }
        set {
            this.rbField = value;
        }
    }
    
    /// <remarks/>
    public decimal RP {
        get {
            return this.rpField;
        }
        set {
            this.rpField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RPSpecified {
        get {
            return this.rpFieldSpecified;
        }
        set {
            this.rpFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
    "efinicjeTypySprawozdaniaFinansowe/")]
public partial class TKwotaOkresUzytkownikaInformacjiDodatkowej {
    
    private string nazwaPozycjiField;
    
    private TKwotaOkresInformacjiDodatkowej kwotyField;
    
    private TKwotaOkresUzytkownikaInformacjiDodatkowej[] podpozycjaField;
    
    /// <remarks/>
    public string NazwaPozycji {
        get {
            return this.nazwaPozycjiField;
        }
        set {
            this.nazwaPozycjiField = value;
        }
    }
    
    /// <remarks/>
    public TKwotaOkresInformacjiDodatkowej Kwoty {
        get {
            return this.kwotyField;
        }
        set {
            this.kwotyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Podpozycja")]
    public TKwotaOkresUzytkownikaInformacjiDodatkowej[] Podpozycja {
        get {
            return this.podpozycjaField;
        }
        set {
            this.podpozycjaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
    "efinicjeTypySprawozdaniaFinansowe/")]
public partial class TKwotyPozycjiSprawozdania {
    
    private string nazwaPozycjiField;
    
    private TKwotyPozycji kwotyPozycjiField;
    
    private TKwotyPozycjiSprawozdania[] podpozycjaField;
    
    /// <remarks/>
    public string NazwaPozycji {
        get {
            return this.nazwaPozycjiField;
        }
        set {
            this.nazwaPozycjiField = value;
        }
    }
    
    /// <remarks/>
    public TKwotyPozycji KwotyPozycji {
        get {
            return this.kwotyPozycjiField;
        }
        set {
            this.kwotyPozycjiField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Podpozycja")]
    public TKwotyPozycjiSprawozdania[] Podpozycja {
        get {
            return this.podpozycjaField;
        }
        set {
            this.podpozycjaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
    "efinicjeTypySprawozdaniaFinansowe/")]
public partial class TKwotaInformacjiDodatkowej {
    
    private decimal kwotaAField;
    
    private decimal kwotaBField;
    
    private bool kwotaBFieldSpecified;
    
    private decimal kwotaCField;
    
    private bool kwotaCFieldSpecified;
    
    /// <remarks/>
    public decimal KwotaA {
        get {
            return this.kwotaAField;
        }
        set {
            this.kwotaAField = value;
        }
    }
    
    /// <remarks/>
    public decimal KwotaB {
        get {
            return this.kwotaBField;
        }
        set {
            this.kwotaBField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KwotaBSpecified {
        get {
            return this.kwotaBFieldSpecified;
        }
        set {
            this.kwotaBFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal KwotaC {
        get {
            return this.kwotaCField;
        }
        set {
            this.kwotaCField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KwotaCSpecified {
        get {
            return this.kwotaCFieldSpecified;
        }
        set {
            this.kwotaCFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
    "efinicjeTypySprawozdaniaFinansowe/")]
public partial class TKwotaOkresInformacjiDodatkowej {
    
    private TKwotaInformacjiDodatkowej rbField;
    
    private TKwotaInformacjiDodatkowej rpField;
    
    /// <remarks/>
    public TKwotaInformacjiDodatkowej RB {
        get {
            return this.rbField;
        }
        set {
            this.rbField = value;
        }
    }
    
    /// <remarks/>
    public TKwotaInformacjiDodatkowej RP {
        get {
            return this.rpField;
        }
        set {
            this.rpField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
    "efinicjeTypySprawozdaniaFinansowe/")]
public partial class TKwotaOkresInformacjiDodatkowejZPodstawaPrawna {
    
    private TKwotaInformacjiDodatkowejZPodstawaPrawna rbField;
    
    private TKwotaInformacjiDodatkowej rpField;
    
    /// <remarks/>
    public TKwotaInformacjiDodatkowejZPodstawaPrawna RB {
        get {
            return this.rbField;
        }
        set {
            this.rbField = value;
        }
    }
    
    /// <remarks/>
    public TKwotaInformacjiDodatkowej RP {
        get {
            return this.rpField;
        }
        set {
            this.rpField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
    "efinicjeTypySprawozdaniaFinansowe/")]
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
    "efinicjeTypySprawozdaniaFinansowe/")]
public partial class TAdresPolski2 {
    
    private TKodKraju kodKrajuField;
    
    private string wojewodztwoField;
    
    private string powiatField;
    
    private string gminaField;
    
    private string ulicaField;
    
    private string nrDomuField;
    
    private string nrLokaluField;
    
    private string miejscowoscField;
    
    private string kodPocztowyField;
    
    private string pocztaField;
    
    /// <remarks/>
    public TAdresPolski2() {
        this.kodKrajuField = TKodKraju.PL;
    }
    
    /// <remarks/>
    public TKodKraju KodKraju {
        get {
            return this.kodKrajuField;
        }
        set {
            this.kodKrajuField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Wojewodztwo {
        get {
            return this.wojewodztwoField;
        }
        set {
            this.wojewodztwoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Powiat {
        get {
            return this.powiatField;
        }
        set {
            this.powiatField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Gmina {
        get {
            return this.gminaField;
        }
        set {
            this.gminaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Ulica {
        get {
            return this.ulicaField;
        }
        set {
            this.ulicaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string NrDomu {
        get {
            return this.nrDomuField;
        }
        set {
            this.nrDomuField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string NrLokalu {
        get {
            return this.nrLokaluField;
        }
        set {
            this.nrLokaluField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Miejscowosc {
        get {
            return this.miejscowoscField;
        }
        set {
            this.miejscowoscField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string KodPocztowy {
        get {
            return this.kodPocztowyField;
        }
        set {
            this.kodPocztowyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Poczta {
        get {
            return this.pocztaField;
        }
        set {
            this.pocztaField = value;
        }
    }
}
}
