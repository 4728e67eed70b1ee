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
public class SkonsolidowanaJednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_9 {
    
    private bool p_9AField;
    
    private bool p_9BField;
    
    private string p_9CField;
    
    public bool P_9A {
        get {
            return this.p_9AField;
        }
        set {
            this.p_9AField = value;
        }
    }
    
    public bool P_9B {
        get {
            return this.p_9BField;
        }
        set {
            this.p_9BField = value;
        }
    }
    
    public string P_9C {
        get {
            return this.p_9CField;
        }
        set {
            this.p_9CField = value;
        }
    }
}
}
