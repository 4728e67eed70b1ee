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
public class SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5 {
    
    private string p_5AField;
    
    private string p_5BField;
    
    private decimal p_5CField;
    
    private string p_5DField;
    
    public string P_5A {
        get {
            return this.p_5AField;
        }
        set {
            this.p_5AField = value;
        }
    }
    
    public string P_5B {
        get {
            return this.p_5BField;
        }
        set {
            this.p_5BField = value;
        }
    }
    
    public decimal P_5C {
        get {
            return this.p_5CField;
        }
        set {
            this.p_5CField = value;
        }
    }
    
    public string P_5D {
        get {
            return this.p_5DField;
        }
        set {
            this.p_5DField = value;
        }
    }
}
}
