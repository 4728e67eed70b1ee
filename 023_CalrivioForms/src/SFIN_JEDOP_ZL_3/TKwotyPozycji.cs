namespace Calrivio.Forms.SFIN_JEDOP_ZL_3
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
}
