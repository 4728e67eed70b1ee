using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDMALA_ZL_3 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01" +
    "/JednostkaMalaStruktury")]
public partial class RZiSJednostkaMalaRZiSPorFF_I : TKwotyPozycji {
    
    private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
    
    private TPozycjaSprawozdania f_I_1Field;
    
    private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
        get {
            return this.pozycjaUszczegolawiajaca_1Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_1Field = value;
        }
    }
    
    /// <remarks/>
    public TPozycjaSprawozdania F_I_1 {
        get {
            return this.f_I_1Field;
        }
        set {
            this.f_I_1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
        get {
            return this.pozycjaUszczegolawiajaca_2Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01" +
    "/JednostkaMalaStruktury")]
public partial class RZiSJednostkaMalaRZiSPorFF_II : TKwotyPozycji {
    
    private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
    
    private TPozycjaSprawozdania f_II_1Field;
    
    private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
        get {
            return this.pozycjaUszczegolawiajaca_1Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_1Field = value;
        }
    }
    
    /// <remarks/>
    public TPozycjaSprawozdania F_II_1 {
        get {
            return this.f_II_1Field;
        }
        set {
            this.f_II_1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
        get {
            return this.pozycjaUszczegolawiajaca_2Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01" +
    "/JednostkaMalaStruktury")]
public partial class RZiSJednostkaMalaRZiSPorFF_III : TKwotyPozycji {
    
    private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
    
    private TPozycjaSprawozdania f_III_1Field;
    
    private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
        get {
            return this.pozycjaUszczegolawiajaca_1Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_1Field = value;
        }
    }
    
    /// <remarks/>
    public TPozycjaSprawozdania F_III_1 {
        get {
            return this.f_III_1Field;
        }
        set {
            this.f_III_1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
        get {
            return this.pozycjaUszczegolawiajaca_2Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01" +
    "/JednostkaMalaStruktury")]
public partial class RZiSJednostkaMalaRZiSPorG : TKwotyPozycji {
    
    private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
    
    private RZiSJednostkaMalaRZiSPorGG_I g_IField;
    
    private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
    
    private RZiSJednostkaMalaRZiSPorGG_II g_IIField;
    
    private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
    
    private TPozycjaSprawozdania g_IIIField;
    
    private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
        get {
            return this.pozycjaUszczegolawiajaca_1Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_1Field = value;
        }
    }
    
    /// <remarks/>
    public RZiSJednostkaMalaRZiSPorGG_I G_I {
        get {
            return this.g_IField;
        }
        set {
            this.g_IField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
        get {
            return this.pozycjaUszczegolawiajaca_2Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }
    
    /// <remarks/>
    public RZiSJednostkaMalaRZiSPorGG_II G_II {
        get {
            return this.g_IIField;
        }
        set {
            this.g_IIField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_3 {
        get {
            return this.pozycjaUszczegolawiajaca_3Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_3Field = value;
        }
    }
    
    /// <remarks/>
    public TPozycjaSprawozdania G_III {
        get {
            return this.g_IIIField;
        }
        set {
            this.g_IIIField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
    public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_4 {
        get {
            return this.pozycjaUszczegolawiajaca_4Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_4Field = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01" +
    "/JednostkaMalaStruktury")]
public partial class RZiSJednostkaMalaRZiSPorGG_I : TKwotyPozycji {
    
    private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
    
    private TPozycjaSprawozdania g_I_1Field;
    
    private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
        get {
            return this.pozycjaUszczegolawiajaca_1Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_1Field = value;
        }
    }
    
    /// <remarks/>
    public TPozycjaSprawozdania G_I_1 {
        get {
            return this.g_I_1Field;
        }
        set {
            this.g_I_1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
        get {
            return this.pozycjaUszczegolawiajaca_2Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01" +
    "/JednostkaMalaStruktury")]
public partial class RZiSJednostkaMalaRZiSPorGG_II : TKwotyPozycji {
    
    private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
    
    private TPozycjaSprawozdania g_II_1Field;
    
    private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
        get {
            return this.pozycjaUszczegolawiajaca_1Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_1Field = value;
        }
    }
    
    /// <remarks/>
    public TPozycjaSprawozdania G_II_1 {
        get {
            return this.g_II_1Field;
        }
        set {
            this.g_II_1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
        get {
            return this.pozycjaUszczegolawiajaca_2Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }
}
}
