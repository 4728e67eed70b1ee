namespace Calrivio.Forms.SFIN_JEDINNA_ZL_3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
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
}
