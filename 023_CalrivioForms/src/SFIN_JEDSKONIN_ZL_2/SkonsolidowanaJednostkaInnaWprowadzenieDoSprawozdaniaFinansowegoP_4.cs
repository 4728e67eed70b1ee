namespace Calrivio.Forms.SFIN_JEDSKONIN_ZL_2
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaWZlotych", AnonymousType=true)]
public class SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_4 {
    
    private string p_4AField;
    
    private string p_4BField;
    
    private string p_4CField;
    
    private decimal p_4DField;
    
    private decimal p_4EField;
    
    private bool p_4EFieldSpecified;
    
    public string P_4A {
        get {
            return this.p_4AField;
        }
        set {
            this.p_4AField = value;
        }
    }
    
    public string P_4B {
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
    
    public decimal P_4D {
        get {
            return this.p_4DField;
        }
        set {
            this.p_4DField = value;
        }
    }
    
    public decimal P_4E {
        get {
            return this.p_4EField;
        }
        set {
            this.p_4EField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_4ESpecified {
        get {
            return this.p_4EFieldSpecified;
        }
        set {
            this.p_4EFieldSpecified = value;
        }
    }
}
}
