using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_3 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
    "efinicjeTypySprawozdaniaFinansowe/")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacach))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacach))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych))]
public partial class TNaglowekSprawozdaniaFinansowego {
    
    private System.DateTime okresOdField;
    
    private System.DateTime okresDoField;
    
    private System.DateTime dataSporzadzeniaField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime OkresOd {
        get {
            return this.okresOdField;
        }
        set {
            this.okresOdField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime OkresDo {
        get {
            return this.okresDoField;
        }
        set {
            this.okresDoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime DataSporzadzenia {
        get {
            return this.dataSporzadzeniaField;
        }
        set {
            this.dataSporzadzeniaField = value;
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
public partial class TAdresZOpcZagranicznym {
    
    private TAdresPolski2 adresField;
    
    private TAdresZagraniczny2 adresPrzedsiebiorcyZagranicznegoField;
    
    /// <remarks/>
    public TAdresPolski2 Adres {
        get {
            return this.adresField;
        }
        set {
            this.adresField = value;
        }
    }
    
    /// <remarks/>
    public TAdresZagraniczny2 AdresPrzedsiebiorcyZagranicznego {
        get {
            return this.adresPrzedsiebiorcyZagranicznegoField;
        }
        set {
            this.adresPrzedsiebiorcyZagranicznegoField = value;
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
public partial class TAdresZagraniczny2 {
    
    private TKodKraju kodKrajuField;
    
    private string kodPocztowyField;
    
    private string miejscowoscField;
    
    private string ulicaField;
    
    private string nrDomuField;
    
    private string nrLokaluField;
    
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
    "efinicjeTypySprawozdaniaFinansowe/")]
public partial class TInformacjaDodatkowaDotyczacaPodatkuDochodowego {
    
    private TKwotaOkres p_ID_1Field;
    
    private TPozycjaInformacjiDodatkowej p_ID_2Field;
    
    private TPozycjaInformacjiDodatkowej p_ID_3Field;
    
    private TPozycjaInformacjiDodatkowej p_ID_4Field;
    
    private TPozycjaInformacjiDodatkowej p_ID_5Field;
    
    private TPozycjaInformacjiDodatkowej p_ID_6Field;
    
    private TPozycjaInformacjiDodatkowej p_ID_7Field;
    
    private TPozycjaInformacjiDodatkowej2 p_ID_8Field;
    
    private TPozycjaInformacjiDodatkowej p_ID_9Field;
    
    private TKwotaOkres p_ID_10Field;
    
    private TKwotaOkres p_ID_11Field;
    
    /// <remarks/>
    public TKwotaOkres P_ID_1 {
        get {
            return this.p_ID_1Field;
        }
        set {
            this.p_ID_1Field = value;
        }
    }
    
    /// <remarks/>
    public TPozycjaInformacjiDodatkowej P_ID_2 {
        get {
            return this.p_ID_2Field;
        }
        set {
            this.p_ID_2Field = value;
        }
    }
    
    /// <remarks/>
    public TPozycjaInformacjiDodatkowej P_ID_3 {
        get {
            return this.p_ID_3Field;
        }
        set {
            this.p_ID_3Field = value;
        }
    }
    
    /// <remarks/>
    public TPozycjaInformacjiDodatkowej P_ID_4 {
        get {
            return this.p_ID_4Field;
        }
        set {
            this.p_ID_4Field = value;
        }
    }
    
    /// <remarks/>
    public TPozycjaInformacjiDodatkowej P_ID_5 {
        get {
            return this.p_ID_5Field;
        }
        set {
            this.p_ID_5Field = value;
        }
    }
    
    /// <remarks/>
    public TPozycjaInformacjiDodatkowej P_ID_6 {
        get {
            return this.p_ID_6Field;
        }
        set {
            this.p_ID_6Field = value;
        }
    }
    
    /// <remarks/>
    public TPozycjaInformacjiDodatkowej P_ID_7 {
        get {
            return this.p_ID_7Field;
        }
        set {
            this.p_ID_7Field = value;
        }
    }
    
    /// <remarks/>
    public TPozycjaInformacjiDodatkowej2 P_ID_8 {
        get {
            return this.p_ID_8Field;
        }
        set {
            this.p_ID_8Field = value;
        }
    }
    
    /// <remarks/>
    public TPozycjaInformacjiDodatkowej P_ID_9 {
        get {
            return this.p_ID_9Field;
        }
        set {
            this.p_ID_9Field = value;
        }
    }
    
    /// <remarks/>
    public TKwotaOkres P_ID_10 {
        get {
            return this.p_ID_10Field;
        }
        set {
            this.p_ID_10Field = value;
        }
    }

    /// <remarks/>
    public TKwotaOkres P_ID_11 {
        get {
            return this.p_ID_11Field;
        }
        set {
            this.p_ID_11Field = value;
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
public partial class TInformacjaDodatkowa {
    
    private string opisField;
    
    private TZalacznik plikField;
    
    /// <remarks/>
    public string Opis {
        get {
            return this.opisField;
        }
        set {
            this.opisField = value;
        }
    }
    
    /// <remarks/>
    public TZalacznik Plik {
        get {
            return this.plikField;
        }
        set {
            this.plikField = value;
        }
    }
}
}
