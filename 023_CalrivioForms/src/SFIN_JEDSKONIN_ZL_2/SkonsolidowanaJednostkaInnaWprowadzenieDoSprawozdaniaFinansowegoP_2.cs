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
public class SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2 {
    
    private string p_2AField;
    
    private string p_2BField;
    
    private decimal p_2CField;
    
    private decimal p_2DField;
    
    private bool p_2DFieldSpecified;
    
    private string p_2EField;
    
    public string P_2A {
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
    
    public decimal P_2C {
        get {
            return this.p_2CField;
        }
        set {
            this.p_2CField = value;
        }
    }
    
    public decimal P_2D {
        get {
            return this.p_2DField;
        }
        set {
            this.p_2DField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_2DSpecified {
        get {
            return this.p_2DFieldSpecified;
        }
        set {
            this.p_2DFieldSpecified = value;
        }
    }
    
    public string P_2E {
        get {
            return this.p_2EField;
        }
        set {
            this.p_2EField = value;
        }
    }
}
}
