using System.Xml.Serialization;

namespace Calrivio.Forms.SFIN_JEDOP_ZL_1 {

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaOrganizacjiPozarzadowejWZlotych")]
public class JednostkaOpInformacjaDodatkowaJednostkaOp {
    
    private TInformacjaDodatkowa[] informacjaDodatkowaField;
    
    private TInformacjaDodatkowaDotyczacaPodatkuDochodowego informacjaDodatkowaDotyczacaPodatkuDochodowegoField;
    
    [System.Xml.Serialization.XmlElementAttribute("InformacjaDodatkowa")]
    public TInformacjaDodatkowa[] InformacjaDodatkowa {
        get {
            return this.informacjaDodatkowaField;
        }
        set {
            this.informacjaDodatkowaField = value;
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
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaOrganizacjiPozarzadowejWZlotych")]
public class JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna {
    
    private JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 p_1Field;
    
    private TZakresDatOpcjonalnych p_2Field;
    
    private TZakresDatSF p_3Field;
    
    private bool p_4Field;
    
    private JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5 p_5Field;
    
    private JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 p_6Field;
    
    private JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 p_7Field;
    
    private TPozycjaUzytkownika[] p_8Field;
    
    public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 P_1 {
        get {
            return this.p_1Field;
        }
        set {
            this.p_1Field = value;
        }
    }
    
    public TZakresDatOpcjonalnych P_2 {
        get {
            return this.p_2Field;
        }
        set {
            this.p_2Field = value;
        }
    }
    
    public TZakresDatSF P_3 {
        get {
            return this.p_3Field;
        }
        set {
            this.p_3Field = value;
        }
    }
    
    public bool P_4 {
        get {
            return this.p_4Field;
        }
        set {
            this.p_4Field = value;
        }
    }
    
    public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5 P_5 {
        get {
            return this.p_5Field;
        }
        set {
            this.p_5Field = value;
        }
    }
    
    public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 P_6 {
        get {
            return this.p_6Field;
        }
        set {
            this.p_6Field = value;
        }
    }
    
    public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 P_7 {
        get {
            return this.p_7Field;
        }
        set {
            this.p_7Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_8")]
    public TPozycjaUzytkownika[] P_8 {
        get {
            return this.p_8Field;
        }
        set {
            this.p_8Field = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaOrganizacjiPozarzadowejWZlotych")]
public class JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 {
    
    private TNazwaSiedziba p_1AField;
    
    private TAdresZOpcZagranicznym p_1BField;
    
    private PodklasyPKD_Type[] p_1CField;
    
    private TIdentyfikatorPodmiotu p_1DField;
    
    public TNazwaSiedziba P_1A {
        get {
            return this.p_1AField;
        }
        set {
            this.p_1AField = value;
        }
    }
    
    public TAdresZOpcZagranicznym P_1B {
        get {
            return this.p_1BField;
        }
        set {
            this.p_1BField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("KodPKD", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", IsNullable=false)]
    public PodklasyPKD_Type[] P_1C {
        get {
            return this.p_1CField;
        }
        set {
            this.p_1CField = value;
        }
    }
    
    public TIdentyfikatorPodmiotu P_1D {
        get {
            return this.p_1DField;
        }
        set {
            this.p_1DField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaOrganizacjiPozarzadowejWZlotych")]
public class JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5 {
    
    private bool p_5AField;
    
    private bool p_5BField;
    
    private string p_5CField;
    
    public bool P_5A {
        get {
            return this.p_5AField;
        }
        set {
            this.p_5AField = value;
        }
    }
    
    public bool P_5B {
        get {
            return this.p_5BField;
        }
        set {
            this.p_5BField = value;
        }
    }
    
    public string P_5C {
        get {
            return this.p_5CField;
        }
        set {
            this.p_5CField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaOrganizacjiPozarzadowejWZlotych")]
public class JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 {
    
    private bool p_6AField;
    
    private string p_6BField;
    
    public bool P_6A {
        get {
            return this.p_6AField;
        }
        set {
            this.p_6AField = value;
        }
    }
    
    public string P_6B {
        get {
            return this.p_6BField;
        }
        set {
            this.p_6BField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaOrganizacjiPozarzadowejWZlotych")]
public class JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 {
    
    private string[] p_7AField;
    
    private string[] p_7BField;
    
    private string[] p_7CField;
    
    private string[] p_7DField;
    
    [System.Xml.Serialization.XmlElementAttribute("P_7A")]
    public string[] P_7A {
        get {
            return this.p_7AField;
        }
        set {
            this.p_7AField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_7B")]
    public string[] P_7B {
        get {
            return this.p_7BField;
        }
        set {
            this.p_7BField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_7C")]
    public string[] P_7C {
        get {
            return this.p_7CField;
        }
        set {
            this.p_7CField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_7D")]
    public string[] P_7D {
        get {
            return this.p_7DField;
        }
        set {
            this.p_7DField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaOrganizacjiPozarzadowejWZlotych")]
public class JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp {
    
    private JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_1 p_1Field;
    
    private TZakresDatOpcjonalnych p_2Field;
    
    private TZakresDatSF p_3Field;
    
    private JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_4 p_4Field;
    
    private JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_5 p_5Field;
    
    private TPozycjaUzytkownika[] p_6Field;
    
    public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_1 P_1 {
        get {
            return this.p_1Field;
        }
        set {
            this.p_1Field = value;
        }
    }
    
    public TZakresDatOpcjonalnych P_2 {
        get {
            return this.p_2Field;
        }
        set {
            this.p_2Field = value;
        }
    }
    
    public TZakresDatSF P_3 {
        get {
            return this.p_3Field;
        }
        set {
            this.p_3Field = value;
        }
    }
    
    public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_4 P_4 {
        get {
            return this.p_4Field;
        }
        set {
            this.p_4Field = value;
        }
    }
    
    public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_5 P_5 {
        get {
            return this.p_5Field;
        }
        set {
            this.p_5Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_6")]
    public TPozycjaUzytkownika[] P_6 {
        get {
            return this.p_6Field;
        }
        set {
            this.p_6Field = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaOrganizacjiPozarzadowejWZlotych")]
public class JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_1 {
    
    private TNazwaSiedziba p_1AField;
    
    private TAdresZOpcZagranicznym p_1BField;
    
    private TIdentyfikatorPodmiotu p_1CField;
    
    public TNazwaSiedziba P_1A {
        get {
            return this.p_1AField;
        }
        set {
            this.p_1AField = value;
        }
    }
    
    public TAdresZOpcZagranicznym P_1B {
        get {
            return this.p_1BField;
        }
        set {
            this.p_1BField = value;
        }
    }
    
    public TIdentyfikatorPodmiotu P_1C {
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
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaOrganizacjiPozarzadowejWZlotych")]
public class JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_4 {
    
    private bool p_4AField;
    
    private bool p_4BField;
    
    private string p_4CField;
    
    public bool P_4A {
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
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaOrganizacjiPozarzadowejWZlotych")]
public class JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_5 {
    
    private string[] p_5AField;
    
    private string[] p_5BField;
    
    private string[] p_5CField;
    
    [System.Xml.Serialization.XmlElementAttribute("P_5A")]
    public string[] P_5A {
        get {
            return this.p_5AField;
        }
        set {
            this.p_5AField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_5B")]
    public string[] P_5B {
        get {
            return this.p_5BField;
        }
        set {
            this.p_5BField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("P_5C")]
    public string[] P_5C {
        get {
            return this.p_5CField;
        }
        set {
            this.p_5CField = value;
        }
    }
}
}
